using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using System.Linq.Expressions;

namespace WELMEVEX.Galvitix.PocoContext
{
    // Product
    public partial class Product: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IFileAttachment
    {
        #region Primitive Properties
    
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductSortKey1Length_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public string SortKey1
        {
            get { return c9a7e20faf8713aa4a729dea812d08a75; }
            set
            {
                if (c9a7e20faf8713aa4a729dea812d08a75 != value)
                {
                    c9a7e20faf8713aa4a729dea812d08a75 = value;
                    OnPropertyChanged("SortKey1");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductSortKey2Length_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public string SortKey2
        {
            get { return c1f5dff649895df3b97cd0432412117f0; }
            set
            {
                if (c1f5dff649895df3b97cd0432412117f0 != value)
                {
                    c1f5dff649895df3b97cd0432412117f0 = value;
                    OnPropertyChanged("SortKey2");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public bool IsTaxIncluded
        {
            get { return cc3bcb15cd6e9ee0493cd1e7822af8578; }
            set
            {
                if (cc3bcb15cd6e9ee0493cd1e7822af8578 != value)
                {
                    cc3bcb15cd6e9ee0493cd1e7822af8578 = value;
                    OnPropertyChanged("IsTaxIncluded");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public bool IsSatellite
        {
            get { return ce152cbb6b854a1bd5e2e6085d766d7e8; }
            set
            {
                if (ce152cbb6b854a1bd5e2e6085d766d7e8 != value)
                {
                    ce152cbb6b854a1bd5e2e6085d766d7e8 = value;
                    OnPropertyChanged("IsSatellite");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductWidthOutOfRange", Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public double Width
        {
            get { return c98c9079130e6dfa774bebfc5a79b8f79; }
            set
            {
                if (c98c9079130e6dfa774bebfc5a79b8f79 != value)
                {
                    c98c9079130e6dfa774bebfc5a79b8f79 = value;
                    OnPropertyChanged("Width");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductThicknessOutOfRange", Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public double Thickness
        {
            get { return c64ff718b16f4b3e6a61e0365ea2ec56f; }
            set
            {
                if (c64ff718b16f4b3e6a61e0365ea2ec56f != value)
                {
                    c64ff718b16f4b3e6a61e0365ea2ec56f = value;
                    OnPropertyChanged("Thickness");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductQuantityInPackageOutOfRange", Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public double QuantityInPackage
        {
            get { return cc5cbc24dcf8f1fb23685959025e01068; }
            set
            {
                if (cc5cbc24dcf8f1fb23685959025e01068 != value)
                {
                    cc5cbc24dcf8f1fb23685959025e01068 = value;
                    OnPropertyChanged("QuantityInPackage");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductWeightOutOfRange", Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public double Weight
        {
            get { return c6b9551cf622b533159f0d4e330e72580; }
            set
            {
                if (c6b9551cf622b533159f0d4e330e72580 != value)
                {
                    c6b9551cf622b533159f0d4e330e72580 = value;
                    OnPropertyChanged("Weight");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductVolumeOutOfRange", Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public double Volume
        {
            get { return cf23b352455261067a9f96f5f3c1b75aa; }
            set
            {
                if (cf23b352455261067a9f96f5f3c1b75aa != value)
                {
                    cf23b352455261067a9f96f5f3c1b75aa = value;
                    OnPropertyChanged("Volume");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(double), "0", RangeBoundaryType.Inclusive, "999999999999", RangeBoundaryType.Ignore, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductLengthOutOfRange", Tag = "")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public double Length
        {
            get { return c6fb475b2213ae69a8f3aa5d9e43bbd0b; }
            set
            {
                if (c6fb475b2213ae69a8f3aa5d9e43bbd0b != value)
                {
                    c6fb475b2213ae69a8f3aa5d9e43bbd0b = value;
                    OnPropertyChanged("Length");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public bool IsBO
        {
            get { return c58083bc7f16e6cead651f8c127c6a5c3; }
            set
            {
                if (c58083bc7f16e6cead651f8c127c6a5c3 != value)
                {
                    c58083bc7f16e6cead651f8c127c6a5c3 = value;
                    OnPropertyChanged("IsBO");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public bool IsBOFromCategory
        {
            get { return c9ae1aedf8b58c8da1667e6e50e5e138e; }
            set
            {
                if (c9ae1aedf8b58c8da1667e6e50e5e138e != value)
                {
                    c9ae1aedf8b58c8da1667e6e50e5e138e = value;
                    OnPropertyChanged("IsBOFromCategory");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductLegacyTaxCodeLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public string LegacyTaxCode
        {
            get { return c3947209201ff5820cb0d6b10c3979062; }
            set
            {
                if (c3947209201ff5820cb0d6b10c3979062 != value)
                {
                    c3947209201ff5820cb0d6b10c3979062 = value;
                    OnPropertyChanged("LegacyTaxCode");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public double? ProfitMargin
        {
            get { return c7081de7ca4883e998f397aff29eadc03; }
            set
            {
                if (c7081de7ca4883e998f397aff29eadc03 != value)
                {
                    c7081de7ca4883e998f397aff29eadc03 = value;
                    OnPropertyChanged("ProfitMargin");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public Guid? SupplierId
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
    
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 64, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "ErrorProductFeeToUseLength_")]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public string FeeToUse
        {
            get { return c7266dc535a489ce4ab098cca82b6c005; }
            set
            {
                if (c7266dc535a489ce4ab098cca82b6c005 != value)
                {
                    c7266dc535a489ce4ab098cca82b6c005 = value;
                    OnPropertyChanged("FeeToUse");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public bool IsQuantityInteger
        {
            get { return c01adc5a37e4e4e4e9ffdf983149c8c2c; }
            set
            {
                if (c01adc5a37e4e4e4e9ffdf983149c8c2c != value)
                {
                    c01adc5a37e4e4e4e9ffdf983149c8c2c = value;
                    OnPropertyChanged("IsQuantityInteger");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public bool IsLabelPrintingEnabled
        {
            get { return c8b20b773cd0a5b1858f2850f47c3440d; }
            set
            {
                if (c8b20b773cd0a5b1858f2850f47c3440d != value)
                {
                    c8b20b773cd0a5b1858f2850f47c3440d = value;
                    OnPropertyChanged("IsLabelPrintingEnabled");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public int NumberId
        {
            get { return ca546f51ad8fd10310f67170b83d2c267; }
            set
            {
                if (ca546f51ad8fd10310f67170b83d2c267 != value)
                {
                    ca546f51ad8fd10310f67170b83d2c267 = value;
                    OnPropertyChanged("NumberId");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public bool IsSerialNumberMandatory
        {
            get { return ca3b795dc0473e2163672963c2b4d1933; }
            set
            {
                if (ca3b795dc0473e2163672963c2b4d1933 != value)
                {
                    ca3b795dc0473e2163672963c2b4d1933 = value;
                    OnPropertyChanged("IsSerialNumberMandatory");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public bool UseExistingSerialNumberOnly
        {
            get { return ce49afe9b73a850d137b01c0d7767f0ff; }
            set
            {
                if (ce49afe9b73a850d137b01c0d7767f0ff != value)
                {
                    ce49afe9b73a850d137b01c0d7767f0ff = value;
                    OnPropertyChanged("UseExistingSerialNumberOnly");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public bool IsPrintSerialNumber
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
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public Guid? DefaultImageId
        {
            get { return c4096a725e4769327a6238ed4150bf4f5; }
            set
            {
                if (c4096a725e4769327a6238ed4150bf4f5 != value)
                {
                    ChangeTracker.RecordOriginalValue("DefaultImageId", c4096a725e4769327a6238ed4150bf4f5);
                    if (!IsDeserializing)
                    {
                        if (DefaultImage != null && DefaultImage.Id != value)
                        {
                            DefaultImage = null;
                        }
                    }
                    c4096a725e4769327a6238ed4150bf4f5 = value;
                    OnPropertyChanged("DefaultImageId");
                }
            }
        }

        #endregion
        #region Navigation Properties
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public NoteSet NoteSet
        {
            get { return c176ed08bfca76e76525b9885237fe10a; }
            set
            {
                if (!ReferenceEquals(c176ed08bfca76e76525b9885237fe10a, value))
                {
                    var previousValue = c176ed08bfca76e76525b9885237fe10a;
                    c176ed08bfca76e76525b9885237fe10a = value;
                    FixupNoteSet(previousValue);
                    OnNavigationPropertyChanged("NoteSet");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public TaxException TaxException
        {
            get { return c6a8a9ca80229726bb3db32882bdd6398; }
            set
            {
                if (!ReferenceEquals(c6a8a9ca80229726bb3db32882bdd6398, value))
                {
                    var previousValue = c6a8a9ca80229726bb3db32882bdd6398;
                    c6a8a9ca80229726bb3db32882bdd6398 = value;
                    FixupTaxException(previousValue);
                    OnNavigationPropertyChanged("TaxException");
                }
            }
        }
    
        [DataMember(EmitDefaultValue = false)]
        [ObjectCollectionValidator(typeof(BarCode), Ruleset = "Graph")]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
    	public TrackableCollection<BarCode> BarCodes
        {
            get
            {
                if (c1a4d53cbe512e29cec71d356d60ef65e == null)
                {
                    c1a4d53cbe512e29cec71d356d60ef65e = new TrackableCollection<BarCode>();
                    c1a4d53cbe512e29cec71d356d60ef65e.CollectionChanged += FixupBarCodes;
                }
                return c1a4d53cbe512e29cec71d356d60ef65e;
            }
            set
            {
                if (!ReferenceEquals(c1a4d53cbe512e29cec71d356d60ef65e, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set a Navigation Property while ChangeTracking is Enabled.");
                    }

                    if (c1a4d53cbe512e29cec71d356d60ef65e != null)
                    {
                        c1a4d53cbe512e29cec71d356d60ef65e.CollectionChanged -= FixupBarCodes;
                    }
                    c1a4d53cbe512e29cec71d356d60ef65e = value;
                    if (c1a4d53cbe512e29cec71d356d60ef65e != null)
                    {
                        c1a4d53cbe512e29cec71d356d60ef65e.CollectionChanged += FixupBarCodes;
                    }
                    OnNavigationPropertyChanged("BarCodes");
                }
            }
        }

        #endregion
    }
}
