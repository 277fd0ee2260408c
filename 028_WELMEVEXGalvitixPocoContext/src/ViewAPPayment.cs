namespace WELMEVEX.Galvitix.PocoContext
{
    using System;

using System.CodeDom.Compiler;

using System.Data.Services.Client;

using WELMEVEX.Core.Poco;

using System.Runtime.Serialization;

using System.ServiceModel;


using System.Data.Services;

using Microsoft.Practices.EnterpriseLibrary.Validation;

using WELMEVEX.Core.Common.Utils;




using System.Data.Entity;

using System.Diagnostics.CodeAnalysis;

using System.Transactions;

using WELMEVEX.Core.Validation;

using WELMEVEX.Core;

    
[DataContract(IsReference=true)]
public class ViewAPPayment: IPoco, ISearchable
{
    public ViewAPPayment()
    {
    }
    
    public string SearchQuery 
    { 
		get 
		{
		    return String.Empty;
		} 
    }
    
    private Translatable _paymentModeName;
    public Translatable PaymentModeName
    {
        get
        {
            return _paymentModeName ?? (_paymentModeName = new Translatable<ViewAPPayment>(this, "PaymentModeName", p => p.PaymentModeName_0, p => p.PaymentModeName_1, p => p.PaymentModeName_2, p => p.PaymentModeName_3, p => p.PaymentModeName_4));
        }
    }
    
    public ValidationResults Validate()
    {
		return new ValidationResults();
    }


    
    private long _timeStamp;
    public long TimeStamp
    {
        get
        {
            return _timeStamp;
        }

        set
        {
               _timeStamp = value;
        }
    }
    
    private WELMEVEX.Core.Poco.PocoMetadata _metadata;
    public WELMEVEX.Core.Poco.PocoMetadata Metadata
    {
        get
        {
            return _metadata;
        }

        set
        {
               _metadata = value;
        }
    }
    
    public WELMEVEX.Core.Poco.ObjectState State
    {
        get
        {return (WELMEVEX.Core.Poco.ObjectState)ObjectState.Clean;}
    }
    
    private System.Guid _id;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.Guid Id
    {
        get
        {
            return _id;
        }

        set
        {
               _id = value;
        }
    }
    
    private System.DateTime _date;
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.DateTime Date
    {
        get
        {
            return _date;
        }

        set
        {
               _date = value;
        }
    }
    
    private System.String _number;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.String Number
    {
        get
        {
            return _number;
        }

        set
        {
               _number = value;
        }
    }
    
    
    private System.String _supplierNumber;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.String SupplierNumber
    {
        get
        {
            return _supplierNumber;
        }

        set
        {
               _supplierNumber = value;
        }
    }
    
    private System.String _supplierSortKey;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.String SupplierSortKey
    {
        get
        {
            return _supplierSortKey;
        }

        set
        {
               _supplierSortKey = value;
        }
    }
    
    private System.String _supplierName;
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.String SupplierName
    {
        get
        {
            return _supplierName;
        }

        set
        {
               _supplierName = value;
        }
    }
    
    private System.String _supplierCareOf;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.String SupplierCareOf
    {
        get
        {
            return _supplierCareOf;
        }

        set
        {
               _supplierCareOf = value;
        }
    }
    
    private System.String _paymentModeName_0;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.String PaymentModeName_0
    {
        get
        {
            return _paymentModeName_0;
        }

        set
        {
               _paymentModeName_0 = value;
        }
    }
    
    private System.String _paymentModeName_1;
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.String PaymentModeName_1
    {
        get
        {
            return _paymentModeName_1;
        }

        set
        {
               _paymentModeName_1 = value;
        }
    }
    
    private System.String _paymentModeName_2;
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.String PaymentModeName_2
    {
        get
        {
            return _paymentModeName_2;
        }

        set
        {
               _paymentModeName_2 = value;
        }
    }
    
    private System.String _paymentModeName_3;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.String PaymentModeName_3
    {
        get
        {
            return _paymentModeName_3;
        }

        set
        {
               _paymentModeName_3 = value;
        }
    }
    
    private System.String _paymentModeName_4;
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.String PaymentModeName_4
    {
        get
        {
            return _paymentModeName_4;
        }

        set
        {
               _paymentModeName_4 = value;
        }
    }
    
    private System.String _bank;
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.String Bank
    {
        get
        {
            return _bank;
        }

        set
        {
               _bank = value;
        }
    }
    
    private System.Int64 _sequence;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.Int64 Sequence
    {
        get
        {
            return _sequence;
        }

        set
        {
               _sequence = value;
        }
    }
    
    private System.Decimal _totalAmount;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.Decimal TotalAmount
    {
        get
        {
            return _totalAmount;
        }

        set
        {
               _totalAmount = value;
        }
    }
    
    private System.String _reference;
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.String Reference
    {
        get
        {
            return _reference;
        }

        set
        {
               _reference = value;
        }
    }
    
    private System.Int32 _payable;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.Int32 Payable
    {
        get
        {
            return _payable;
        }

        set
        {
               _payable = value;
        }
    }
    
    private System.String _currency;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.String Currency
    {
        get
        {
            return _currency;
        }

        set
        {
               _currency = value;
        }
    }
    
    private System.Boolean _isOnHold;
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.Boolean IsOnHold
    {
        get
        {
            return _isOnHold;
        }

        set
        {
               _isOnHold = value;
        }
    }
    
    private System.Decimal _totalDiscount;
    [DataMember(EmitDefaultValue = false)]
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public System.Decimal TotalDiscount
    {
        get
        {
            return _totalDiscount;
        }

        set
        {
               _totalDiscount = value;
        }
    }
    
    private System.Decimal _totalWriteOff;
    [DataMember(EmitDefaultValue = false)]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0"), ExcludeFromCodeCoverage]
    public System.Decimal TotalWriteOff
    {
        get
        {
            return _totalWriteOff;
        }

        set
        {
               _totalWriteOff = value;
        }
    }
    
}
}
