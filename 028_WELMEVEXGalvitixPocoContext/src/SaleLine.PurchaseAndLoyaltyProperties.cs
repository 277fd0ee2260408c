using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
  public partial class SaleLine
  {
    #region Primitive Properties
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineItem3ValueLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String Item3Value
    {
      get { return cdd3050172ee74ecb2082c29672bf612d; }
      set
      {
        if (cdd3050172ee74ecb2082c29672bf612d != value)
        {
          cdd3050172ee74ecb2082c29672bf612d = value;
          OnPropertyChanged("Item3Value");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineItem3DescriptionLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String Item3Description
    {
      get { return c213b5bf98bad19529998822316eadaba; }
      set
      {
        if (c213b5bf98bad19529998822316eadaba != value)
        {
          c213b5bf98bad19529998822316eadaba = value;
          OnPropertyChanged("Item3Description");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Nullable<Int32> LegacySequence
    {
      get { return cbaf73829e838988d30ff1e0720b841a7; }
      set
      {
        if (!Nullable.Equals(cbaf73829e838988d30ff1e0720b841a7, value))
        {
          cbaf73829e838988d30ff1e0720b841a7 = value;
          OnPropertyChanged("LegacySequence");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Boolean IsQtyBOToPurchase
    {
      get { return c5f177d4dae7306fe6e3ac619b9aeb8eb; }
      set
      {
        if (c5f177d4dae7306fe6e3ac619b9aeb8eb != value)
        {
          c5f177d4dae7306fe6e3ac619b9aeb8eb = value;
          OnPropertyChanged("IsQtyBOToPurchase");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Nullable<Guid> SupplierId
    {
      get { return c93056002ac1e29677f26725a2639b254; }
      set
      {
        if (c93056002ac1e29677f26725a2639b254 != value)
        {
          ChangeTracker.RecordOriginalValue("SupplierId", c93056002ac1e29677f26725a2639b254);
          if (!IsDeserializing)
          {
            if (Supplier != null && Supplier.Id != value)
            {
              Supplier = null;
            }
          }
          c93056002ac1e29677f26725a2639b254 = value;
          OnPropertyChanged("SupplierId");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Boolean IsBOAllowed
    {
      get { return ce8a5d236c52efd8154b13e88ef889824; }
      set
      {
        if (ce8a5d236c52efd8154b13e88ef889824 != value)
        {
          ce8a5d236c52efd8154b13e88ef889824 = value;
          OnPropertyChanged("IsBOAllowed");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Boolean IsPOSentToLegacy
    {
      get { return c3094d2711c91a1d4e5e30ad22addf120; }
      set
      {
        if (c3094d2711c91a1d4e5e30ad22addf120 != value)
        {
          c3094d2711c91a1d4e5e30ad22addf120 = value;
          OnPropertyChanged("IsPOSentToLegacy");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLinePONumberLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String PONumber
    {
      get { return ca83c7d5ecd255010487b87ef88be1468; }
      set
      {
        if (ca83c7d5ecd255010487b87ef88be1468 != value)
        {
          ca83c7d5ecd255010487b87ef88be1468 = value;
          OnPropertyChanged("PONumber");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Nullable<DateTime> PORequiredDate
    {
      get { return cb45cc490f0033153ced5c88417683f82; }
      set
      {
        if (!Nullable.Equals(cb45cc490f0033153ced5c88417683f82, value))
        {
          cb45cc490f0033153ced5c88417683f82 = value;
          OnPropertyChanged("PORequiredDate");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineLegacyAccountNumber_Length_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String LegacyAccountNumber_
    {
      get { return c1286d9cf30528b33ad92c13ad5b81d8d; }
      set
      {
        if (c1286d9cf30528b33ad92c13ad5b81d8d != value)
        {
          c1286d9cf30528b33ad92c13ad5b81d8d = value;
          OnPropertyChanged("LegacyAccountNumber_");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Boolean IsSaleDistribution
    {
      get { return c4daa20b0c52be0c93543da511f43dc1c; }
      set
      {
        if (c4daa20b0c52be0c93543da511f43dc1c != value)
        {
          c4daa20b0c52be0c93543da511f43dc1c = value;
          OnPropertyChanged("IsSaleDistribution");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Boolean IsReturnFee
    {
      get { return c3b58855a1794c26b5d3c74587740ce2f; }
      set
      {
        if (c3b58855a1794c26b5d3c74587740ce2f != value)
        {
          c3b58855a1794c26b5d3c74587740ce2f = value;
          OnPropertyChanged("IsReturnFee");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Boolean IsReturnFeeFixed
    {
      get { return c1ff3ec57df55f040bfb5f195dab79ef2; }
      set
      {
        if (c1ff3ec57df55f040bfb5f195dab79ef2 != value)
        {
          c1ff3ec57df55f040bfb5f195dab79ef2 = value;
          OnPropertyChanged("IsReturnFeeFixed");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [RangeValidator(typeof (decimal), "0.000", RangeBoundaryType.Inclusive, "9999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineReturnFeePercentageOutOfRange", MessageTemplateResourceType = typeof (Properties.Resources), Tag = "")]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public Nullable<Decimal> ReturnFeePercentage
    {
      get { return c8b1aca06a19f1392332cb9bf259b49be; }
      set
      {
        if (!Nullable.Equals(c8b1aca06a19f1392332cb9bf259b49be, value))
        {
          c8b1aca06a19f1392332cb9bf259b49be = value;
          OnPropertyChanged("ReturnFeePercentage");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [RangeValidator(typeof (decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLinePurchasePriceOfRange", MessageTemplateResourceType = typeof (Properties.Resources), Tag = "")]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public Nullable<Decimal> PurchasePrice
    {
      get { return c47361b7d71a723de7954854a27dcc537; }
      set
      {
        if (!Nullable.Equals(c47361b7d71a723de7954854a27dcc537, value))
        {
          c47361b7d71a723de7954854a27dcc537 = value;
          OnPropertyChanged("PurchasePrice");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [RangeValidator(typeof (decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorSaleLineProductCostOfRange", MessageTemplateResourceType = typeof (Properties.Resources), Tag = "")]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public Nullable<Decimal> ProductCost
    {
      get { return ce1e7f2144c5f0588e33d4b048e7b122a; }
      set
      {
        if (!Nullable.Equals(ce1e7f2144c5f0588e33d4b048e7b122a, value))
        {
          ce1e7f2144c5f0588e33d4b048e7b122a = value;
          OnPropertyChanged("ProductCost");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Nullable<Guid> FeeId
    {
      get { return cc85415b97c5a40915912ebf47675a570; }
      set
      {
        if (cc85415b97c5a40915912ebf47675a570 != value)
        {
          ChangeTracker.RecordOriginalValue("FeeId", cc85415b97c5a40915912ebf47675a570);
          if (!IsDeserializing)
          {
            if (Fee != null && Fee.Id != value)
            {
              Fee = null;
            }
          }
          cc85415b97c5a40915912ebf47675a570 = value;
          OnPropertyChanged("FeeId");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineLoyaltyCardNumberLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String LoyaltyCardNumber
    {
      get { return cb8d9c929191727745a77545dd507e424; }
      set
      {
        if (cb8d9c929191727745a77545dd507e424 != value)
        {
          cb8d9c929191727745a77545dd507e424 = value;
          OnPropertyChanged("LoyaltyCardNumber");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineLoyaltyAuthorizationNumberLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String LoyaltyAuthorizationNumber
    {
      get { return c5509b9c456678903d5ef3cbabe06d49c; }
      set
      {
        if (c5509b9c456678903d5ef3cbabe06d49c != value)
        {
          c5509b9c456678903d5ef3cbabe06d49c = value;
          OnPropertyChanged("LoyaltyAuthorizationNumber");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineLoyaltyIdLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String LoyaltyId
    {
      get { return c2dd79b5b0a8c846e37b2f1cd7185206c; }
      set
      {
        if (c2dd79b5b0a8c846e37b2f1cd7185206c != value)
        {
          c2dd79b5b0a8c846e37b2f1cd7185206c = value;
          OnPropertyChanged("LoyaltyId");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineLoyaltyOriginalInvoiceLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String LoyaltyOriginalInvoice
    {
      get { return cbae38793e0276ecd163fc036ebb4fa72; }
      set
      {
        if (cbae38793e0276ecd163fc036ebb4fa72 != value)
        {
          cbae38793e0276ecd163fc036ebb4fa72 = value;
          OnPropertyChanged("LoyaltyOriginalInvoice");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Boolean IsPrintSerialNumber
    {
      get { return c0f7695cc25b5f76c4e9254cc6881bc15; }
      set
      {
        if (c0f7695cc25b5f76c4e9254cc6881bc15 != value)
        {
          c0f7695cc25b5f76c4e9254cc6881bc15 = value;
          OnPropertyChanged("IsPrintSerialNumber");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [ExcludeFromCodeCoverage]
    public Boolean IsAlreadyInvoiced
    {
      get { return c3c18364762186a8c5d43e27c7f039610; }
      set
      {
        if (c3c18364762186a8c5d43e27c7f039610 != value)
        {
          c3c18364762186a8c5d43e27c7f039610 = value;
          OnPropertyChanged("IsAlreadyInvoiced");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineBarCodeLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String BarCode
    {
      get { return ced8fcf3b3b329be2bb0d4f2ad15a533c; }
      set
      {
        if (ced8fcf3b3b329be2bb0d4f2ad15a533c != value)
        {
          ced8fcf3b3b329be2bb0d4f2ad15a533c = value;
          OnPropertyChanged("BarCode");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLinePositionLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String Position
    {
      get { return cb559bccf7913896dabbd8a407f9ff3e0; }
      set
      {
        if (cb559bccf7913896dabbd8a407f9ff3e0 != value)
        {
          cb559bccf7913896dabbd8a407f9ff3e0 = value;
          OnPropertyChanged("Position");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineUnitCodeLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String UnitCode
    {
      get { return c89cca8cfc220233da416967275dd7609; }
      set
      {
        if (c89cca8cfc220233da416967275dd7609 != value)
        {
          c89cca8cfc220233da416967275dd7609 = value;
          OnPropertyChanged("UnitCode");
        }
      }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [DataMember(EmitDefaultValue = false)]    
    [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorSaleLineProductTypeLength_", MessageTemplateResourceType = typeof (Properties.Resources))]
    [IgnoreNulls]
    [ExcludeFromCodeCoverage]
    public String ProductType
    {
      get { return c28da2e9eb31732c18bc761282ec3844f; }
      set
      {
        if (c28da2e9eb31732c18bc761282ec3844f != value)
        {
          c28da2e9eb31732c18bc761282ec3844f = value;
          OnPropertyChanged("ProductType");
        }
      }
    }
    #endregion
  }
}
