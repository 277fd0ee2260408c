using System;
using System.Runtime.Serialization;
using System.Data.Services.Common;
using System.ComponentModel;
using WELMEVEX.Core.Poco;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
    [DataContract(IsReference=true)]
    public class ViewARReceipt : IPoco, ISearchable {
        #region Fields

        private Translatable _ARAccountingSetupDescription;
        private Translatable _PaymentModeName;
        private PocoMetadata _metadata;
        private Guid _Id;
        private long _TimeStamp;
        private DateTime _Date;
        private string _Number;
        private string _ReceiptType;
        private string _CustomerNumber;
        private string _CustomerSortKey;
        private string _CustomerName;
        private string _CustomerCareOf;
        private int _ARAccountingSetupNumber;
        private string _Reference;
        private decimal _Amount;
        private string _CurrencyCode;
        private string _Description;
        private string _Module;
        private bool _IsSuspended;
        private string _UsedStatus;
        private string _ARAccountingSetupDescription_0;
        private string _ARAccountingSetupDescription_1;
        private string _ARAccountingSetupDescription_2;
        private string _ARAccountingSetupDescription_3;
        private string _ARAccountingSetupDescription_4;
        private string _PaymentModeName_0;
        private string _PaymentModeName_1;
        private string _PaymentModeName_2;
        private string _PaymentModeName_3;
        private string _PaymentModeName_4;

        #endregion

        #region Translatable properties

        public Translatable ARAccountingSetupDescription {
            get {
                if (_ARAccountingSetupDescription == null) {
                    _ARAccountingSetupDescription = new Translatable<ViewARReceipt>(this, "ARAccountingSetupDescription",
                                                new Func<ViewARReceipt, string>(entity => entity.ARAccountingSetupDescription_0),
                                                new Func<ViewARReceipt, string>(entity => entity.ARAccountingSetupDescription_1),
                                                new Func<ViewARReceipt, string>(entity => entity.ARAccountingSetupDescription_2),
                                                new Func<ViewARReceipt, string>(entity => entity.ARAccountingSetupDescription_3),
                                                new Func<ViewARReceipt, string>(entity => entity.ARAccountingSetupDescription_4));
                }
                return _ARAccountingSetupDescription;
            }
        }

        public Translatable PaymentModeName {
            get {
                if (_PaymentModeName == null) {
                    _PaymentModeName = new Translatable<ViewARReceipt>(this, "PaymentModeName",
                                                new Func<ViewARReceipt, string>(entity => entity.PaymentModeName_0),
                                                new Func<ViewARReceipt, string>(entity => entity.PaymentModeName_1),
                                                new Func<ViewARReceipt, string>(entity => entity.PaymentModeName_2),
                                                new Func<ViewARReceipt, string>(entity => entity.PaymentModeName_3),
                                                new Func<ViewARReceipt, string>(entity => entity.PaymentModeName_4));
                }
                return _PaymentModeName;
            }
        }

        #endregion

        #region IPoco Members

        public PocoMetadata Metadata {
            get { return _metadata; }
            set { _metadata = value; }
        }

        public ObjectState State { get { return ObjectState.Created; } }

        public ValidationResults Validate() {
            return new ValidationResults();
        }

        #endregion

        #region ISearchable Members

        public string SearchQuery {
            get { return string.Empty; } // The web service has no way to override this, it will only return an empty string
        }

        #endregion

        #region Primitive properties

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public Guid Id {
            get { return _Id; }
            set { _Id = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public long TimeStamp {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public DateTime Date {
            get { return _Date; }
            set { _Date = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string Number {
            get { return _Number; }
            set { _Number = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string ReceiptType {
            get { return _ReceiptType; }
            set { _ReceiptType = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string CustomerNumber {
            get { return _CustomerNumber; }
            set { _CustomerNumber = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string CustomerSortKey {
            get { return _CustomerSortKey; }
            set { _CustomerSortKey = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string CustomerName {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string CustomerCareOf {
            get { return _CustomerCareOf; }
            set { _CustomerCareOf = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public int ARAccountingSetupNumber {
            get { return _ARAccountingSetupNumber; }
            set { _ARAccountingSetupNumber = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string Reference {
            get { return _Reference; }
            set { _Reference = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public decimal Amount {
            get { return _Amount; }
            set { _Amount = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string CurrencyCode {
            get { return _CurrencyCode; }
            set { _CurrencyCode = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string Description {
            get { return _Description; }
            set { _Description = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string Module {
            get { return _Module; }
            set { _Module = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public bool IsSuspended {
            get { return _IsSuspended; }
            set { _IsSuspended = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string UsedStatus {
            get { return _UsedStatus; }
            set { _UsedStatus = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string ARAccountingSetupDescription_0 {
            get { return _ARAccountingSetupDescription_0; }
            set { _ARAccountingSetupDescription_0 = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string ARAccountingSetupDescription_1 {
            get { return _ARAccountingSetupDescription_1; }
            set { _ARAccountingSetupDescription_1 = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string ARAccountingSetupDescription_2 {
            get { return _ARAccountingSetupDescription_2; }
            set { _ARAccountingSetupDescription_2 = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string ARAccountingSetupDescription_3 {
            get { return _ARAccountingSetupDescription_3; }
            set { _ARAccountingSetupDescription_3 = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string ARAccountingSetupDescription_4 {
            get { return _ARAccountingSetupDescription_4; }
            set { _ARAccountingSetupDescription_4 = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string PaymentModeName_0 {
            get { return _PaymentModeName_0; }
            set { _PaymentModeName_0 = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string PaymentModeName_1 {
            get { return _PaymentModeName_1; }
            set { _PaymentModeName_1 = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string PaymentModeName_2 {
            get { return _PaymentModeName_2; }
            set { _PaymentModeName_2 = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string PaymentModeName_3 {
            get { return _PaymentModeName_3; }
            set { _PaymentModeName_3 = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string PaymentModeName_4 {
            get { return _PaymentModeName_4; }
            set { _PaymentModeName_4 = value; }
        }

        #endregion

    }
}
