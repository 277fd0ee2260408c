#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Data.Entity;
    using System.Runtime.Serialization;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Collections.Generic;
    using WELMEVEX.Core.Validation;
    using WELMEVEX.Core.Poco;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    
	
    /// <summary>
    /// SCSetup POCO object.
    /// </summary>
    [WELMEVEX.Core.Poco.UpdateType(typeof(Workstation))]
    [WELMEVEX.Core.Poco.MultiLanguage("Txt_COD")]
    [WELMEVEX.Core.Poco.MultiLanguage("Txt_CashAndCarry")]
    [WELMEVEX.Core.Poco.MultiLanguage("Txt_SpecialOrder")]
    [WELMEVEX.Core.Poco.MultiLanguage("Txt_Layaway")]
    [WELMEVEX.Core.Poco.MultiLanguage("Txt_Quotation")]
    [WELMEVEX.Core.Poco.MultiLanguage("Txt_OnHold")]
    [WELMEVEX.Core.Poco.MultiLanguage("Txt_OpenOrder")]
    [WELMEVEX.Core.Poco.MultiLanguage("Txt_ChargeAndCarry")]
    [WELMEVEX.Core.Poco.MultiLanguage("Txt_CashAndDeliver")]
    [WELMEVEX.Core.Poco.MultiLanguage("Txt_ChargeAndDeliver")]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Workstation))]
    public class SCSetup: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public SCSetup()
        {
            _id = System.Guid.NewGuid();
            System.Reflection.MethodInfo initializer = GetType().GetMethod("UnreadableInitializerName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        #region Primitive Properties
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public PocoMetadata Metadata { get; set; }
    
        #region Extended Columns
        /// <summary>
        /// Gets the extended columns container. This can be used to store arbitrary properties not defined on the object model.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                   this.extendedColumns = new Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        #endregion
    
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked by a DbContext or shortly before adding the object to the DbContext. For more details, see http://go.microsoft.com/fwlink/?LinkId=317598.");
                        }
                    }
					_id = value;
					OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get
            {
                return _timeStamp;
            }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
					OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long _timeStamp;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public bool IsPINOn_CancelTransaction
        {
            get
            {
                return _isPINOn_CancelTransaction;
            }
            set
            {
                if (_isPINOn_CancelTransaction != value)
                {
                    _isPINOn_CancelTransaction = value;
                    OnPropertyChanged("IsPINOn_CancelTransaction");
                }
            }
        }
        private bool _isPINOn_CancelTransaction;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public bool IsPINOn_ChangeProtectedPrice
        {
            get
            {
                return _isPINOn_ChangeProtectedPrice;
            }
            set
            {
                if (_isPINOn_ChangeProtectedPrice != value)
                {
                    _isPINOn_ChangeProtectedPrice = value;
                    OnPropertyChanged("IsPINOn_ChangeProtectedPrice");
                }
            }
        }
        private bool _isPINOn_ChangeProtectedPrice;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public bool IsPINOn_ChangeUnitPrice
        {
            get
            {
                return _isPINOn_ChangeUnitPrice;
            }
            set
            {
                if (_isPINOn_ChangeUnitPrice != value)
                {
                    _isPINOn_ChangeUnitPrice = value;
                    OnPropertyChanged("IsPINOn_ChangeUnitPrice");
                }
            }
        }
        private bool _isPINOn_ChangeUnitPrice;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public bool IsPINOn_GlobalDiscount
        {
            get
            {
                return _isPINOn_GlobalDiscount;
            }
            set
            {
                if (_isPINOn_GlobalDiscount != value)
                {
                    _isPINOn_GlobalDiscount = value;
                    OnPropertyChanged("IsPINOn_GlobalDiscount");
                }
            }
        }
        private bool _isPINOn_GlobalDiscount;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public bool IsPINOn_ModifyOrder
        {
            get
            {
                return _isPINOn_ModifyOrder;
            }
            set
            {
                if (_isPINOn_ModifyOrder != value)
                {
                    _isPINOn_ModifyOrder = value;
                    OnPropertyChanged("IsPINOn_ModifyOrder");
                }
            }
        }
        private bool _isPINOn_ModifyOrder;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public bool IsPINOn_RecallOrder
        {
            get
            {
                return _isPINOn_RecallOrder;
            }
            set
            {
                if (_isPINOn_RecallOrder != value)
                {
                    _isPINOn_RecallOrder = value;
                    OnPropertyChanged("IsPINOn_RecallOrder");
                }
            }
        }
        private bool _isPINOn_RecallOrder;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public bool IsPINOn_ReprintDocument
        {
            get
            {
                return _isPINOn_ReprintDocument;
            }
            set
            {
                if (_isPINOn_ReprintDocument != value)
                {
                    _isPINOn_ReprintDocument = value;
                    OnPropertyChanged("IsPINOn_ReprintDocument");
                }
            }
        }
        private bool _isPINOn_ReprintDocument;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public int NextOrderNumber
        {
            get
            {
                return _nextOrderNumber;
            }
            set
            {
                if (_nextOrderNumber != value)
                {
                    _nextOrderNumber = value;
                    OnPropertyChanged("NextOrderNumber");
                }
            }
        }
        private int _nextOrderNumber;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Nullable<bool> IsPINOn_CostVisible
        {
            get
            {
                return _isPINOn_CostVisible;
            }
            set
            {
                if (_isPINOn_CostVisible != value)
                {
                    _isPINOn_CostVisible = value;
                    OnPropertyChanged("IsPINOn_CostVisible");
                }
            }
        }
        private Nullable<bool> _isPINOn_CostVisible;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CashAndCarryLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_CashAndCarry_0
        {
            get
            {
                return _txt_CashAndCarry_0;
            }
            set
            {
                if (_txt_CashAndCarry_0 != value)
                {
                    _txt_CashAndCarry_0 = value;
                    OnPropertyChanged("Txt_CashAndCarry_0");
                }
            }
        }
        private string _txt_CashAndCarry_0;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CashAndCarryLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_CashAndCarry_1
        {
            get
            {
                return _txt_CashAndCarry_1;
            }
            set
            {
                if (_txt_CashAndCarry_1 != value)
                {
                    _txt_CashAndCarry_1 = value;
                    OnPropertyChanged("Txt_CashAndCarry_1");
                }
            }
        }
        private string _txt_CashAndCarry_1;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CashAndCarryLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_CashAndCarry_2
        {
            get
            {
                return _txt_CashAndCarry_2;
            }
            set
            {
                if (_txt_CashAndCarry_2 != value)
                {
                    _txt_CashAndCarry_2 = value;
                    OnPropertyChanged("Txt_CashAndCarry_2");
                }
            }
        }
        private string _txt_CashAndCarry_2;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CashAndCarryLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_CashAndCarry_3
        {
            get
            {
                return _txt_CashAndCarry_3;
            }
            set
            {
                if (_txt_CashAndCarry_3 != value)
                {
                    _txt_CashAndCarry_3 = value;
                    OnPropertyChanged("Txt_CashAndCarry_3");
                }
            }
        }
        private string _txt_CashAndCarry_3;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CashAndCarryLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_CashAndCarry_4
        {
            get
            {
                return _txt_CashAndCarry_4;
            }
            set
            {
                if (_txt_CashAndCarry_4 != value)
                {
                    _txt_CashAndCarry_4 = value;
                    OnPropertyChanged("Txt_CashAndCarry_4");
                }
            }
        }
        private string _txt_CashAndCarry_4;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CashAndDeliverLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_CashAndDeliver_0
        {
            get
            {
                return _txt_CashAndDeliver_0;
            }
            set
            {
                if (_txt_CashAndDeliver_0 != value)
                {
                    _txt_CashAndDeliver_0 = value;
                    OnPropertyChanged("Txt_CashAndDeliver_0");
                }
            }
        }
        private string _txt_CashAndDeliver_0;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CashAndDeliverLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_CashAndDeliver_1
        {
            get
            {
                return _txt_CashAndDeliver_1;
            }
            set
            {
                if (_txt_CashAndDeliver_1 != value)
                {
                    _txt_CashAndDeliver_1 = value;
                    OnPropertyChanged("Txt_CashAndDeliver_1");
                }
            }
        }
        private string _txt_CashAndDeliver_1;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CashAndDeliverLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_CashAndDeliver_2
        {
            get
            {
                return _txt_CashAndDeliver_2;
            }
            set
            {
                if (_txt_CashAndDeliver_2 != value)
                {
                    _txt_CashAndDeliver_2 = value;
                    OnPropertyChanged("Txt_CashAndDeliver_2");
                }
            }
        }
        private string _txt_CashAndDeliver_2;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CashAndDeliverLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_CashAndDeliver_3
        {
            get
            {
                return _txt_CashAndDeliver_3;
            }
            set
            {
                if (_txt_CashAndDeliver_3 != value)
                {
                    _txt_CashAndDeliver_3 = value;
                    OnPropertyChanged("Txt_CashAndDeliver_3");
                }
            }
        }
        private string _txt_CashAndDeliver_3;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CashAndDeliverLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_CashAndDeliver_4
        {
            get
            {
                return _txt_CashAndDeliver_4;
            }
            set
            {
                if (_txt_CashAndDeliver_4 != value)
                {
                    _txt_CashAndDeliver_4 = value;
                    OnPropertyChanged("Txt_CashAndDeliver_4");
                }
            }
        }
        private string _txt_CashAndDeliver_4;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_ChargeAndCarryLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_ChargeAndCarry_0
        {
            get
            {
                return _txt_ChargeAndCarry_0;
            }
            set
            {
                if (_txt_ChargeAndCarry_0 != value)
                {
                    _txt_ChargeAndCarry_0 = value;
                    OnPropertyChanged("Txt_ChargeAndCarry_0");
                }
            }
        }
        private string _txt_ChargeAndCarry_0;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_ChargeAndCarryLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_ChargeAndCarry_1
        {
            get
            {
                return _txt_ChargeAndCarry_1;
            }
            set
            {
                if (_txt_ChargeAndCarry_1 != value)
                {
                    _txt_ChargeAndCarry_1 = value;
                    OnPropertyChanged("Txt_ChargeAndCarry_1");
                }
            }
        }
        private string _txt_ChargeAndCarry_1;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_ChargeAndCarryLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_ChargeAndCarry_2
        {
            get
            {
                return _txt_ChargeAndCarry_2;
            }
            set
            {
                if (_txt_ChargeAndCarry_2 != value)
                {
                    _txt_ChargeAndCarry_2 = value;
                    OnPropertyChanged("Txt_ChargeAndCarry_2");
                }
            }
        }
        private string _txt_ChargeAndCarry_2;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_ChargeAndCarryLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_ChargeAndCarry_3
        {
            get
            {
                return _txt_ChargeAndCarry_3;
            }
            set
            {
                if (_txt_ChargeAndCarry_3 != value)
                {
                    _txt_ChargeAndCarry_3 = value;
                    OnPropertyChanged("Txt_ChargeAndCarry_3");
                }
            }
        }
        private string _txt_ChargeAndCarry_3;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_ChargeAndCarryLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_ChargeAndCarry_4
        {
            get
            {
                return _txt_ChargeAndCarry_4;
            }
            set
            {
                if (_txt_ChargeAndCarry_4 != value)
                {
                    _txt_ChargeAndCarry_4 = value;
                    OnPropertyChanged("Txt_ChargeAndCarry_4");
                }
            }
        }
        private string _txt_ChargeAndCarry_4;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_ChargeAndDeliverLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_ChargeAndDeliver_0
        {
            get
            {
                return _txt_ChargeAndDeliver_0;
            }
            set
            {
                if (_txt_ChargeAndDeliver_0 != value)
                {
                    _txt_ChargeAndDeliver_0 = value;
                    OnPropertyChanged("Txt_ChargeAndDeliver_0");
                }
            }
        }
        private string _txt_ChargeAndDeliver_0;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_ChargeAndDeliverLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_ChargeAndDeliver_1
        {
            get
            {
                return _txt_ChargeAndDeliver_1;
            }
            set
            {
                if (_txt_ChargeAndDeliver_1 != value)
                {
                    _txt_ChargeAndDeliver_1 = value;
                    OnPropertyChanged("Txt_ChargeAndDeliver_1");
                }
            }
        }
        private string _txt_ChargeAndDeliver_1;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_ChargeAndDeliverLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_ChargeAndDeliver_2
        {
            get
            {
                return _txt_ChargeAndDeliver_2;
            }
            set
            {
                if (_txt_ChargeAndDeliver_2 != value)
                {
                    _txt_ChargeAndDeliver_2 = value;
                    OnPropertyChanged("Txt_ChargeAndDeliver_2");
                }
            }
        }
        private string _txt_ChargeAndDeliver_2;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_ChargeAndDeliverLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_ChargeAndDeliver_3
        {
            get
            {
                return _txt_ChargeAndDeliver_3;
            }
            set
            {
                if (_txt_ChargeAndDeliver_3 != value)
                {
                    _txt_ChargeAndDeliver_3 = value;
                    OnPropertyChanged("Txt_ChargeAndDeliver_3");
                }
            }
        }
        private string _txt_ChargeAndDeliver_3;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_ChargeAndDeliverLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_ChargeAndDeliver_4
        {
            get
            {
                return _txt_ChargeAndDeliver_4;
            }
            set
            {
                if (_txt_ChargeAndDeliver_4 != value)
                {
                    _txt_ChargeAndDeliver_4 = value;
                    OnPropertyChanged("Txt_ChargeAndDeliver_4");
                }
            }
        }
        private string _txt_ChargeAndDeliver_4;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CODLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_COD_0
        {
            get
            {
                return _txt_COD_0;
            }
            set
            {
                if (_txt_COD_0 != value)
                {
                    _txt_COD_0 = value;
                    OnPropertyChanged("Txt_COD_0");
                }
            }
        }
        private string _txt_COD_0;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CODLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_COD_1
        {
            get
            {
                return _txt_COD_1;
            }
            set
            {
                if (_txt_COD_1 != value)
                {
                    _txt_COD_1 = value;
                    OnPropertyChanged("Txt_COD_1");
                }
            }
        }
        private string _txt_COD_1;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CODLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_COD_2
        {
            get
            {
                return _txt_COD_2;
            }
            set
            {
                if (_txt_COD_2 != value)
                {
                    _txt_COD_2 = value;
                    OnPropertyChanged("Txt_COD_2");
                }
            }
        }
        private string _txt_COD_2;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CODLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_COD_3
        {
            get
            {
                return _txt_COD_3;
            }
            set
            {
                if (_txt_COD_3 != value)
                {
                    _txt_COD_3 = value;
                    OnPropertyChanged("Txt_COD_3");
                }
            }
        }
        private string _txt_COD_3;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_CODLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_COD_4
        {
            get
            {
                return _txt_COD_4;
            }
            set
            {
                if (_txt_COD_4 != value)
                {
                    _txt_COD_4 = value;
                    OnPropertyChanged("Txt_COD_4");
                }
            }
        }
        private string _txt_COD_4;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_LayawayLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_Layaway_0
        {
            get
            {
                return _txt_Layaway_0;
            }
            set
            {
                if (_txt_Layaway_0 != value)
                {
                    _txt_Layaway_0 = value;
                    OnPropertyChanged("Txt_Layaway_0");
                }
            }
        }
        private string _txt_Layaway_0;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_LayawayLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_Layaway_1
        {
            get
            {
                return _txt_Layaway_1;
            }
            set
            {
                if (_txt_Layaway_1 != value)
                {
                    _txt_Layaway_1 = value;
                    OnPropertyChanged("Txt_Layaway_1");
                }
            }
        }
        private string _txt_Layaway_1;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_LayawayLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_Layaway_2
        {
            get
            {
                return _txt_Layaway_2;
            }
            set
            {
                if (_txt_Layaway_2 != value)
                {
                    _txt_Layaway_2 = value;
                    OnPropertyChanged("Txt_Layaway_2");
                }
            }
        }
        private string _txt_Layaway_2;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_LayawayLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_Layaway_3
        {
            get
            {
                return _txt_Layaway_3;
            }
            set
            {
                if (_txt_Layaway_3 != value)
                {
                    _txt_Layaway_3 = value;
                    OnPropertyChanged("Txt_Layaway_3");
                }
            }
        }
        private string _txt_Layaway_3;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_LayawayLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_Layaway_4
        {
            get
            {
                return _txt_Layaway_4;
            }
            set
            {
                if (_txt_Layaway_4 != value)
                {
                    _txt_Layaway_4 = value;
                    OnPropertyChanged("Txt_Layaway_4");
                }
            }
        }
        private string _txt_Layaway_4;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_OpenOrderLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_OpenOrder_0
        {
            get
            {
                return _txt_OpenOrder_0;
            }
            set
            {
                if (_txt_OpenOrder_0 != value)
                {
                    _txt_OpenOrder_0 = value;
                    OnPropertyChanged("Txt_OpenOrder_0");
                }
            }
        }
        private string _txt_OpenOrder_0;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_OpenOrderLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_OpenOrder_1
        {
            get
            {
                return _txt_OpenOrder_1;
            }
            set
            {
                if (_txt_OpenOrder_1 != value)
                {
                    _txt_OpenOrder_1 = value;
                    OnPropertyChanged("Txt_OpenOrder_1");
                }
            }
        }
        private string _txt_OpenOrder_1;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_OpenOrderLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_OpenOrder_2
        {
            get
            {
                return _txt_OpenOrder_2;
            }
            set
            {
                if (_txt_OpenOrder_2 != value)
                {
                    _txt_OpenOrder_2 = value;
                    OnPropertyChanged("Txt_OpenOrder_2");
                }
            }
        }
        private string _txt_OpenOrder_2;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_OpenOrderLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_OpenOrder_3
        {
            get
            {
                return _txt_OpenOrder_3;
            }
            set
            {
                if (_txt_OpenOrder_3 != value)
                {
                    _txt_OpenOrder_3 = value;
                    OnPropertyChanged("Txt_OpenOrder_3");
                }
            }
        }
        private string _txt_OpenOrder_3;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_OpenOrderLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_OpenOrder_4
        {
            get
            {
                return _txt_OpenOrder_4;
            }
            set
            {
                if (_txt_OpenOrder_4 != value)
                {
                    _txt_OpenOrder_4 = value;
                    OnPropertyChanged("Txt_OpenOrder_4");
                }
            }
        }
        private string _txt_OpenOrder_4;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_QuotationLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_Quotation_0
        {
            get
            {
                return _txt_Quotation_0;
            }
            set
            {
                if (_txt_Quotation_0 != value)
                {
                    _txt_Quotation_0 = value;
                    OnPropertyChanged("Txt_Quotation_0");
                }
            }
        }
        private string _txt_Quotation_0;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_QuotationLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_Quotation_1
        {
            get
            {
                return _txt_Quotation_1;
            }
            set
            {
                if (_txt_Quotation_1 != value)
                {
                    _txt_Quotation_1 = value;
                    OnPropertyChanged("Txt_Quotation_1");
                }
            }
        }
        private string _txt_Quotation_1;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_QuotationLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_Quotation_2
        {
            get
            {
                return _txt_Quotation_2;
            }
            set
            {
                if (_txt_Quotation_2 != value)
                {
                    _txt_Quotation_2 = value;
                    OnPropertyChanged("Txt_Quotation_2");
                }
            }
        }
        private string _txt_Quotation_2;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_QuotationLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_Quotation_3
        {
            get
            {
                return _txt_Quotation_3;
            }
            set
            {
                if (_txt_Quotation_3 != value)
                {
                    _txt_Quotation_3 = value;
                    OnPropertyChanged("Txt_Quotation_3");
                }
            }
        }
        private string _txt_Quotation_3;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_QuotationLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_Quotation_4
        {
            get
            {
                return _txt_Quotation_4;
            }
            set
            {
                if (_txt_Quotation_4 != value)
                {
                    _txt_Quotation_4 = value;
                    OnPropertyChanged("Txt_Quotation_4");
                }
            }
        }
        private string _txt_Quotation_4;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_SpecialOrderLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_SpecialOrder_0
        {
            get
            {
                return _txt_SpecialOrder_0;
            }
            set
            {
                if (_txt_SpecialOrder_0 != value)
                {
                    _txt_SpecialOrder_0 = value;
                    OnPropertyChanged("Txt_SpecialOrder_0");
                }
            }
        }
        private string _txt_SpecialOrder_0;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_SpecialOrderLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_SpecialOrder_1
        {
            get
            {
                return _txt_SpecialOrder_1;
            }
            set
            {
                if (_txt_SpecialOrder_1 != value)
                {
                    _txt_SpecialOrder_1 = value;
                    OnPropertyChanged("Txt_SpecialOrder_1");
                }
            }
        }
        private string _txt_SpecialOrder_1;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_SpecialOrderLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_SpecialOrder_2
        {
            get
            {
                return _txt_SpecialOrder_2;
            }
            set
            {
                if (_txt_SpecialOrder_2 != value)
                {
                    _txt_SpecialOrder_2 = value;
                    OnPropertyChanged("Txt_SpecialOrder_2");
                }
            }
        }
        private string _txt_SpecialOrder_2;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_SpecialOrderLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_SpecialOrder_3
        {
            get
            {
                return _txt_SpecialOrder_3;
            }
            set
            {
                if (_txt_SpecialOrder_3 != value)
                {
                    _txt_SpecialOrder_3 = value;
                    OnPropertyChanged("Txt_SpecialOrder_3");
                }
            }
        }
        private string _txt_SpecialOrder_3;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_SpecialOrderLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_SpecialOrder_4
        {
            get
            {
                return _txt_SpecialOrder_4;
            }
            set
            {
                if (_txt_SpecialOrder_4 != value)
                {
                    _txt_SpecialOrder_4 = value;
                    OnPropertyChanged("Txt_SpecialOrder_4");
                }
            }
        }
        private string _txt_SpecialOrder_4;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_OnHoldLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_OnHold_0
        {
            get
            {
                return _txt_OnHold_0;
            }
            set
            {
                if (_txt_OnHold_0 != value)
                {
                    _txt_OnHold_0 = value;
                    OnPropertyChanged("Txt_OnHold_0");
                }
            }
        }
        private string _txt_OnHold_0;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_OnHoldLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_OnHold_1
        {
            get
            {
                return _txt_OnHold_1;
            }
            set
            {
                if (_txt_OnHold_1 != value)
                {
                    _txt_OnHold_1 = value;
                    OnPropertyChanged("Txt_OnHold_1");
                }
            }
        }
        private string _txt_OnHold_1;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_OnHoldLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_OnHold_2
        {
            get
            {
                return _txt_OnHold_2;
            }
            set
            {
                if (_txt_OnHold_2 != value)
                {
                    _txt_OnHold_2 = value;
                    OnPropertyChanged("Txt_OnHold_2");
                }
            }
        }
        private string _txt_OnHold_2;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_OnHoldLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_OnHold_3
        {
            get
            {
                return _txt_OnHold_3;
            }
            set
            {
                if (_txt_OnHold_3 != value)
                {
                    _txt_OnHold_3 = value;
                    OnPropertyChanged("Txt_OnHold_3");
                }
            }
        }
        private string _txt_OnHold_3;
        
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorSCSetupTxt_OnHoldLength_")]
        [IgnoreNulls()]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string Txt_OnHold_4
        {
            get
            {
                return _txt_OnHold_4;
            }
            set
            {
                if (_txt_OnHold_4 != value)
                {
                    _txt_OnHold_4 = value;
                    OnPropertyChanged("Txt_OnHold_4");
                }
            }
        }
        private string _txt_OnHold_4;
        #endregion
    
        #region Navigation Properties
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(Workstation), Ruleset = "Graph")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public TrackableCollection<Workstation> Workstations
        {
            get
            {
                if (_workstations == null)
                {
                    _workstations = new TrackableCollection<Workstation>();
                    _workstations.CollectionChanged += FixupWorkstations;
                }
                return _workstations;
            }
            set
            {
                if (!ReferenceEquals(_workstations, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_workstations != null)
                    {
                        _workstations.CollectionChanged -= FixupWorkstations;
                    }
                    _workstations = value;
                    if (_workstations != null)
                    {
                        _workstations.CollectionChanged += FixupWorkstations;
                    }
                    OnNavigationPropertyChanged("Workstations");
                }
            }
        }
        private TrackableCollection<Workstation> _workstations;

        #endregion


        #region Translatable Properties
        /// <summary>
        /// The translatable Txt_CashAndCarry
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ITranslatable Txt_CashAndCarry
        {
            get
            {
                return _txt_CashAndCarry ?? (_txt_CashAndCarry = new Translatable<SCSetup>(this, "Txt_CashAndCarry", sc => sc.Txt_CashAndCarry_0, sc => sc.Txt_CashAndCarry_1, sc => sc.Txt_CashAndCarry_2, sc => sc.Txt_CashAndCarry_3, sc => sc.Txt_CashAndCarry_4));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _txt_CashAndCarry;
    
        /// <summary>
        /// The translatable Txt_CashAndDeliver
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ITranslatable Txt_CashAndDeliver
        {
            get
            {
                return _txt_CashAndDeliver ?? (_txt_CashAndDeliver = new Translatable<SCSetup>(this, "Txt_CashAndDeliver", sc => sc.Txt_CashAndDeliver_0, sc => sc.Txt_CashAndDeliver_1, sc => sc.Txt_CashAndDeliver_2, sc => sc.Txt_CashAndDeliver_3, sc => sc.Txt_CashAndDeliver_4));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _txt_CashAndDeliver;
    
        /// <summary>
        /// The translatable Txt_ChargeAndCarry
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ITranslatable Txt_ChargeAndCarry
        {
            get
            {
                return _txt_ChargeAndCarry ?? (_txt_ChargeAndCarry = new Translatable<SCSetup>(this, "Txt_ChargeAndCarry", sc => sc.Txt_ChargeAndCarry_0, sc => sc.Txt_ChargeAndCarry_1, sc => sc.Txt_ChargeAndCarry_2, sc => sc.Txt_ChargeAndCarry_3, sc => sc.Txt_ChargeAndCarry_4));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _txt_ChargeAndCarry;
    
        /// <summary>
        /// The translatable Txt_ChargeAndDeliver
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ITranslatable Txt_ChargeAndDeliver
        {
            get
            {
                return _txt_ChargeAndDeliver ?? (_txt_ChargeAndDeliver = new Translatable<SCSetup>(this, "Txt_ChargeAndDeliver", sc => sc.Txt_ChargeAndDeliver_0, sc => sc.Txt_ChargeAndDeliver_1, sc => sc.Txt_ChargeAndDeliver_2, sc => sc.Txt_ChargeAndDeliver_3, sc => sc.Txt_ChargeAndDeliver_4));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _txt_ChargeAndDeliver;
    
        /// <summary>
        /// The translatable Txt_COD
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ITranslatable Txt_COD
        {
            get
            {
                return _txt_COD ?? (_txt_COD = new Translatable<SCSetup>(this, "Txt_COD", sc => sc.Txt_COD_0, sc => sc.Txt_COD_1, sc => sc.Txt_COD_2, sc => sc.Txt_COD_3, sc => sc.Txt_COD_4));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _txt_COD;
    
        /// <summary>
        /// The translatable Txt_Layaway
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ITranslatable Txt_Layaway
        {
            get
            {
                return _txt_Layaway ?? (_txt_Layaway = new Translatable<SCSetup>(this, "Txt_Layaway", sc => sc.Txt_Layaway_0, sc => sc.Txt_Layaway_1, sc => sc.Txt_Layaway_2, sc => sc.Txt_Layaway_3, sc => sc.Txt_Layaway_4));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _txt_Layaway;
    
        /// <summary>
        /// The translatable Txt_OpenOrder
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ITranslatable Txt_OpenOrder
        {
            get
            {
                return _txt_OpenOrder ?? (_txt_OpenOrder = new Translatable<SCSetup>(this, "Txt_OpenOrder", sc => sc.Txt_OpenOrder_0, sc => sc.Txt_OpenOrder_1, sc => sc.Txt_OpenOrder_2, sc => sc.Txt_OpenOrder_3, sc => sc.Txt_OpenOrder_4));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _txt_OpenOrder;
    
        /// <summary>
        /// The translatable Txt_Quotation
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ITranslatable Txt_Quotation
        {
            get
            {
                return _txt_Quotation ?? (_txt_Quotation = new Translatable<SCSetup>(this, "Txt_Quotation", sc => sc.Txt_Quotation_0, sc => sc.Txt_Quotation_1, sc => sc.Txt_Quotation_2, sc => sc.Txt_Quotation_3, sc => sc.Txt_Quotation_4));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _txt_Quotation;
    
        /// <summary>
        /// The translatable Txt_SpecialOrder
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ITranslatable Txt_SpecialOrder
        {
            get
            {
                return _txt_SpecialOrder ?? (_txt_SpecialOrder = new Translatable<SCSetup>(this, "Txt_SpecialOrder", sc => sc.Txt_SpecialOrder_0, sc => sc.Txt_SpecialOrder_1, sc => sc.Txt_SpecialOrder_2, sc => sc.Txt_SpecialOrder_3, sc => sc.Txt_SpecialOrder_4));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _txt_SpecialOrder;
    
        /// <summary>
        /// The translatable Txt_OnHold
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ITranslatable Txt_OnHold
        {
            get
            {
                return _txt_OnHold ?? (_txt_OnHold = new Translatable<SCSetup>(this, "Txt_OnHold", sc => sc.Txt_OnHold_0, sc => sc.Txt_OnHold_1, sc => sc.Txt_OnHold_2, sc => sc.Txt_OnHold_3, sc => sc.Txt_OnHold_4));
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private Translatable _txt_OnHold;
    
        #endregion
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #region ChangeTracking
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if(e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private ObjectChangeTracker _changeTracker;
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private bool _isDeserializing;
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializingMethod(StreamingContext context) 
        {
            IsDeserializing = true;
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get
            {
                return _isSerializing;
            }
            private set
            {
                _isSerializing = value;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private bool _isSerializing;
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Workstations.Clear();
        }
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        void FixupWorkstations(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Workstation item in e.NewItems)
                {
                    item.SCSetup = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Workstations", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Workstation item in e.OldItems)
                {
                    if (ReferenceEquals(item.SCSetup, this))
                    {
                        item.SCSetup = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Workstations", item);
                    }
                }
            }
        }
        #endregion
    
    
        #region Validation
        
        /// <summary>
        /// Check if this POCO is valid based on the validation attributes on the POCO's properties
        ///	and the registered property object validator. For additional validation, please
        /// implement the methods OnValidate and OnGraphValidate
        /// </summary>
        /// <returns>The validation results</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
        #endregion
        

        #region Search Implementation

        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return String.Empty;
            }
        }

        #endregion
    }

}

#pragma warning restore 1591
