#pragma warning disable 1591
using System;
using Globalization = System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ServiceModel;
using WELMEVEX.Core.Poco;

using System.Reflection;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Core;
namespace WELMEVEX.Galvitix.PocoContext {
[KnownType(typeof(Product))]
[KnownType(typeof(Location))]
[KnownType(typeof(SerialNumber))]
[KnownType(typeof(Activity))]
[KnownType(typeof(Sale))]
[KnownType(typeof(SupplierProduct))]
[KnownType(typeof(AccountingTransaction))]
[DataContract(IsReference = true)]
[KnownType(typeof(Account))]
public class ProductMovement : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged, IAccountingTransaction, ICommitToGL {
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
public ProductMovement() {
    _id = Guid.NewGuid();
    MethodInfo initializeMethod = GetType().GetMethod(EncodedStrings.Decode("PtNJCEif8R"), BindingFlags.Instance | BindingFlags.Public);
    if (initializeMethod != null) {
        object result = initializeMethod.Invoke(this, null);
    }
}

public SysEnumPair DisplayType
{
    get { return SysEnumBase<Metrics.ProductMovementType>.Items.FirstOrDefault(pair => pair.WorkingValue == Type); }
}

public SysEnumPair DisplayCostType
{
    get { return SysEnumBase<Metrics.ProductMovementCostType>.Items.FirstOrDefault(pair => pair.WorkingValue == CostType); }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
public ObjectState State {
    get {
         return ChangeTracker.State;
    }
}

[DataMember(EmitDefaultValue = false, Order = 99)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public PocoMetadata Metadata {
    get {
        return _metadata;
    }
    set {
        _metadata = value;
    }
}
private PocoMetadata _metadata;

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
public Dictionary<String, object> ExtendedColumns
{
    get {        
        if (extendedColumns == null) { 
            extendedColumns = new Dictionary<String, object>();    
        }        
        return extendedColumns;    
    }
}
[DataMember(EmitDefaultValue = false)]
private Dictionary<String, object> extendedColumns;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Guid Id
{
    get {
        return _id;
    }
    set {
        if (_id != value) {
            if (ChangeTracker.ChangeTrackingEnabled) {
                if (ChangeTracker.State != ObjectState.Added) {
                    throw new InvalidOperationException(EncodedStrings.Decode("PtNJCEiCQiDcTIefjKlJ8aiQuPWWnjlV0kG-prDCnpN6R_YbNTrcwZ0KvmLtkPYaH76jlLLqsuKbxVJ77YShjsYWU-4"));
                }
            }

            _id = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJCEiT0Vc"));
        }
    }
}
private Guid _id;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Int64 TimeStamp
{
    get {
        return _timeStamp;
    }
    set {
        if (_timeStamp != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJCEiQ0lnM"), _timeStamp);

            _timeStamp = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJCEiQ0lnM"));
        }
    }
}
private Int64 _timeStamp;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Int64 Sequence
{
    get {
        return _sequence;
    }
    set {
        if (_sequence != value) {
            _sequence = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJCEiMg6rUbNEKKzLdlCqHU2_WcGOe"));
        }
    }
}
private Int64 _sequence;

[NotNullValidator(MessageTemplateResourceName = "ErrorProductMovementTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorProductMovementTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public String Type
{
    get {
        return _type;
    }
    set {
        if (_type != value) {
            _type = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJCEiNcPzfJ8KdHYAkK32GE2o"));
        }
    }
}
private String _type;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public DateTime Date
{
    get {
        return _date;
    }
    set {
        if (_date != value) {
            _date = value;

            OnPropertyChanged(EncodedStrings.Decode("_vXML3hyoNw"));
        }
    }
}
private DateTime _date;

[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductMovementQuantityOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Decimal Quantity
{
    get {
        return _quantity;
    }
    set {
        if (_quantity != value) {
            _quantity = value;

            OnPropertyChanged(EncodedStrings.Decode("ld3O9rYkxSw"));
        }
    }
}
private Decimal _quantity;

[RangeValidator(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "999999999999.999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductMovementCostOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Decimal Cost
{
    get {
        return _cost;
    }
    set {
        if (_cost != value) {
            _cost = value;

            OnPropertyChanged(EncodedStrings.Decode("0X1NCCoXCN8"));
        }
    }
}
private Decimal _cost;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Boolean IsCommitedToGL
{
    get {
        return _isCommitedToGL;
    }
    set {
        if (_isCommitedToGL != value) {
            _isCommitedToGL = value;

            OnPropertyChanged(EncodedStrings.Decode("Rmmp3yPrn2nhsBif8_S5vgTbLv7wtLG3qCeuChr0VbA"));
        }
    }
}
private Boolean _isCommitedToGL;

[IgnoreNulls]
[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorProductMovementCommentLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public String Comment
{
    get {
        return _comment;
    }
    set {
        if (_comment != value) {
            _comment = value;

            OnPropertyChanged(EncodedStrings.Decode("0gEq4cY1s2M"));
        }
    }
}
private String _comment;

[NotNullValidator(MessageTemplateResourceName = "ErrorProductMovementCostTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorProductMovementCostTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public String CostType
{
    get {
        return _costType;
    }
    set {
        if (_costType != value) {
            _costType = value;

            OnPropertyChanged(EncodedStrings.Decode("Ua09t3ut0_M"));
        }
    }
}
private String _costType;

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[DataMember(EmitDefaultValue = false)]
[GuidValidator(Ruleset = "Graph")]
public Guid LocationId
{
    get {
        return _locationId;
    }
    set {
        if (_locationId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_Ri9CFRoI_3XzosqLVXxSXO_J8MJCMg"), _locationId);

            if (!IsDeserializing) {
                if (Location != null && Location.Id != value) {                  
                    Location = null;
                }
            }
            _locationId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJwS2_Ri9CFRoI_3XzosqLVXxSXO_J8MJCMg"));
        }
    }
}
private Guid _locationId;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[GuidValidator(Ruleset = "Graph")]
public Guid ActivityId
{
    get {
        return _activityId;
    }
    set {
        if (_activityId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJCEiTi72NbMTCIwojIyeI2UQ"), _activityId);

            if (!IsDeserializing) {
                if (Activity != null) {
                    if (Activity.Id != value) {                      
                        Activity = null;
                    }
                }
            }
            _activityId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJCEiTi72NbMTCIwojIyeI2UQ"));
        }
    }
}
private Guid _activityId;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Guid? AccountId
{
    get {
        return _accountId;
    }
    set {
        if (_accountId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJCEiFNT1sNs_kJ5k72YaWn3E"), _accountId);

            if (!IsDeserializing) {
                if (Account != null) {
                    if (Account.Id != value) {                      
                        Account = null;
                    }
                }
            }
            _accountId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJCEiFNT1sNs_kJ5k72YaWn3E"));
        }
    }
}
private Guid? _accountId;

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[GuidValidator(Ruleset = "Graph")]
[DataMember(EmitDefaultValue = false)]
public Guid ProductId
{
    get {
        return _productId;
    }
    set {
        if (_productId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RCFV6LiDxIGsMcV6KEuVBbR_7vU61g"), _productId);

            if (!IsDeserializing) {
                if (Product != null) {
                    if (Product.Id != value) {                      
                        Product = null;
                    }
                }
            }
            _productId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJwS2_RCFV6LiDxIGsMcV6KEuVBbR_7vU61g"));
        }
    }
}
private Guid _productId;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Boolean IsAccountSetByInventoryClosingReport
{
    get {
        return _isAccountSetByInventoryClosingReport;
    }
    set {
        if (_isAccountSetByInventoryClosingReport != value) {
            _isAccountSetByInventoryClosingReport = value;

            OnPropertyChanged(EncodedStrings.Decode("0EPUSuJzTgNvPP8gZx3lL5qayfq8SmO5C8xQ6u9QdkYM_xIrQq8bh87nTZPQvFp2"));
        }
    }
}
private Boolean _isAccountSetByInventoryClosingReport;

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[DataMember(EmitDefaultValue = false)]
public Guid? ProductItemId
{
    get {
        return _productItemId;
    }
    set {
        if (_productItemId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RC1H3bffJpPcbE4ia_RSn9vr69bxVVNFEqJSbg"), _productItemId);

            if (!IsDeserializing) {
                if (ProductItem != null) {
                    if (ProductItem.Id != value) {                      
                        ProductItem = null;
                    }
                }
            }
            _productItemId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJwS2_RC1H3bffJpPcbE4ia_RSn9vr69bxVVNFEqJSbg"));
        }
    }
}
private Guid? _productItemId;

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[DataMember(EmitDefaultValue = false)]
public Guid? SupplierProductId
{
    get {
        return _supplierProductId;
    }
    set {
        if (_supplierProductId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RC1H3bffJpPcbE4iPDYrkjGeQnfAN8x21vLcGg"), _supplierProductId);

            if (!IsDeserializing) {
                if (SupplierProduct != null) {
                    if (SupplierProduct.Id != value) {                      
                        SupplierProduct = null;
                    }
                }
            }
            _supplierProductId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJwS2_RC1H3bffJpPcbE4iPDYrkjGeQnfAN8x21vLcGg"));
        }
    }
}
private Guid? _supplierProductId;

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[DataMember(EmitDefaultValue = false)]
public Guid? SerialNumberId
{
    get {
        return _serialNumberId;
    }
    set {
        if (_serialNumberId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RC1H3bffJpPcbE4iwOdYco2G5t_zrpnhDejiWA"), _serialNumberId);

            if (!IsDeserializing) {
                if (SerialNumber != null) {
                    if (SerialNumber.Id != value) {                      
                        SerialNumber = null;
                    }
                }
            }
            _serialNumberId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJwS2_RC1H3bffJpPcbE4iwOdYco2G5t_zrpnhDejiWA"));
        }
    }
}
private Guid? _serialNumberId;

[RangeValidator(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductMovementPreviousAverageCostOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Decimal PreviousAverageCost
{
    get {
        return _previousAverageCost;
    }
    set {
        if (_previousAverageCost != value) {
            _previousAverageCost = value;

            OnPropertyChanged(EncodedStrings.Decode("12jcOdqGg7An3rxZc4-kMzJTgZeVzdUFEG-6O_DQPLI0j4dY2a_RSI8kDYNsXdpZ"));
        }
    }
}
private Decimal _previousAverageCost;

[RangeValidator(typeof(Decimal), "0", RangeBoundaryType.Inclusive, "999999999999.9999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductMovementPreviousLastCostOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Decimal PreviousLastCost
{
    get {
        return _previousLastCost;
    }
    set {
        if (_previousLastCost != value) {
            _previousLastCost = value;

            OnPropertyChanged(EncodedStrings.Decode("Dsl_gMj5FNisKISQjvvh2tNvpzL2mIlgf8FR8y6YrRpy4C6WfzQe72T9yel-ZcDq"));
        }
    }
}
private Decimal _previousLastCost;

[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductMovementPreviousQuantityLinkedOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Decimal PreviousQuantityLinked
{
    get {
        return _previousQuantityLinked;
    }
    set {
        if (_previousQuantityLinked != value) {
            _previousQuantityLinked = value;

            OnPropertyChanged(EncodedStrings.Decode("Dsl_gMj5FNisKISQjvvh2s7k7a__Ws_UjnoutAwthwbNEA"));
        }
    }
}
private Decimal _previousQuantityLinked;

[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductMovementPreviousQuantityOnHandOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Decimal PreviousQuantityOnHand
{
    get {
        return _previousQuantityOnHand;
    }
    set {
        if (_previousQuantityOnHand != value) {
            _previousQuantityOnHand = value;

            OnPropertyChanged(EncodedStrings.Decode("Dsl_gMj5FNisKISQjvvh2g2rqwlimliYAVction2hODtPO43GBs-Aj1yt_ferwhX"));
        }
    }
}
private Decimal _previousQuantityOnHand;

[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductMovementPreviousQuantityUnlinkedOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Decimal PreviousQuantityUnlinked
{
    get {
        return _previousQuantityUnlinked;
    }
    set {
        if (_previousQuantityUnlinked != value) {
            _previousQuantityUnlinked = value;

            OnPropertyChanged(EncodedStrings.Decode("Dsl_gMj5FNisKISQjvvh2mSb3pAmpYqih_6cF6KQtC73qusn4iHh9ILUIRka-W_h"));
        }
    }
}
private Decimal _previousQuantityUnlinked;

[RangeValidator(typeof(Decimal), "-999999999.99999", RangeBoundaryType.Inclusive, "999999999.99999", RangeBoundaryType.Inclusive, MessageTemplateResourceName = "ErrorProductMovementPreviousItemQuantityOutOfRange", MessageTemplateResourceType = typeof(Properties.Resources), Tag = "")]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Decimal PreviousItemQuantity
{
    get {
        return _previousItemQuantity;
    }
    set {
        if (_previousItemQuantity != value) {
            _previousItemQuantity = value;

            OnPropertyChanged(EncodedStrings.Decode("Dsl_gMj5FNisKISQjvvh2hVIwkJyVzJSfoieXOpRAe78SudtqNyGyv3Pz3KVkK9g"));
        }
    }
}
private Decimal _previousItemQuantity;

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[DataMember(EmitDefaultValue = false)]
public Guid? PurchaseId
{
    get {
        return _purchaseId;
    }
    set {
        if (_purchaseId != value) {
            _purchaseId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJwS2_RChA3JkT3KCpD2DndeV1hDQKGQ7z6vp3ks7TsQ"));
        }
    }
}
private Guid? _purchaseId;

[IgnoreNulls]
[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorProductMovementReferenceNumberLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public String ReferenceNumber
{
    get {
        return _referenceNumber;
    }
    set {
        if (_referenceNumber != value) {
            _referenceNumber = value;

            OnPropertyChanged(EncodedStrings.Decode("2B-3bLKTI6mXsTiU5dZRFdI2DCp5-7eH"));
        }
    }
}
private String _referenceNumber;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Guid? SaleId
{
    get {
        return _saleId;
    }
    set {
        if (_saleId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RChG-l6CVBK9cP2AXilPa7xwwRPSnw"), _saleId);

            if (!IsDeserializing) {
                if (Sale != null) {
                    if (Sale.Id != value) {                      
                        Sale = null;
                    }
                }
            }
            _saleId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJwS2_RChG-l6CVBK9cP2AXilPa7xwwRPSnw"));
        }
    }
}
private Guid? _saleId;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Guid? InventoryAccountId
{
    get {
        return _inventoryAccountId;
    }
    set {
        if (_inventoryAccountId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RChI5KcHdHl1Dvum6M5TenQgk5gGF7fgwHrxZbP1XfAR"), _inventoryAccountId);

            if (!IsDeserializing) {
                if (InventoryAccount != null) {
                    if (InventoryAccount.Id != value) {                      
                        InventoryAccount = null;
                    }
                }
            }
            _inventoryAccountId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJwS2_RChI5KcHdHl1Dvum6M5TenQgk5gGF7fgwHrxZbP1XfAR"));
        }
    }
}
private Guid? _inventoryAccountId;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Guid? AccountingTransactionId
{
    get {
        return _accountingTransactionId;
    }
    set {
        if (_accountingTransactionId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RC9I9YkdvwBF1fRqtxJE6I2wfGD0WDZ3"), _accountingTransactionId);

            if (!IsDeserializing) {
                if (AccountingTransaction != null) {
                    if (AccountingTransaction.Id != value) {                      
                        AccountingTransaction = null;
                    }
                }
            }
            _accountingTransactionId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJwS2_RC9I9YkdvwBF1fRqtxJE6I2wfGD0WDZ3"));
        }
    }
}
private Guid? _accountingTransactionId;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Boolean IsFromStocktaking
{
    get {
        return _isFromStocktaking;
    }
    set {
        if (_isFromStocktaking != value) {
            _isFromStocktaking = value;

            OnPropertyChanged(EncodedStrings.Decode("2WDFSyzEmrs"));
        }
    }
}
private Boolean _isFromStocktaking;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Boolean IsAccountingTransferOn
{
    get {
        return _isAccountingTransferOn;
    }
    set {
        if (_isAccountingTransferOn != value) {
            _isAccountingTransferOn = value;

            OnPropertyChanged(EncodedStrings.Decode("0fWi4RDbbe8Ya6M4EQL-24nnpK6gtZLP6HNqm0Q8RD0"));
        }
    }
}
private Boolean _isAccountingTransferOn;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Guid? UnlinkedParentProductId
{
    get {
        return _unlinkedParentProductId;
    }
    set {
        if (_unlinkedParentProductId != value) {
            ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJCu5H55csW72A-IfRxrpRNLztlyipcjfBfdLTX8IJQ-7fNcRuwQHyublKOvd2M0c"), _unlinkedParentProductId);

            if (!IsDeserializing) {
                if (UnlinkedParentProduct != null) {
                    if (UnlinkedParentProduct.Id != value) {                      
                        UnlinkedParentProduct = null;
                    }
                }
            }
            _unlinkedParentProductId = value;

            OnPropertyChanged(EncodedStrings.Decode("PtNJCu5H55csW72A-IfRxrpRNLztlyipcjfBfdLTX8IJQ-7fNcRuwQHyublKOvd2M0c"));
        }
    }
}
private Guid? _unlinkedParentProductId;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Account Account
{
    get 
    {
        return _account;
    }
    set 
    {
        if (_account != value) 
        {
            var oldValue = _account;
            _account = value;
            FixupAccount(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJwS2_Rj4"));
        }
    }
}
private Account _account;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Activity Activity
{
    get 
    {
        return _activity;
    }
    set 
    {
        if (_activity != value) 
        {
            var oldValue = _activity;
            _activity = value;
            FixupActivity(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJwS2_Qe8"));
        }
    }
}
private Activity _activity;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Product Product
{
    get 
    {
        return _product;
    }
    set 
    {
        if (_product != value) 
        {
            var oldValue = _product;
            _product = value;
            FixupProduct(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJwS2_RCE"));
        }
    }
}
private Product _product;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Location Location
{
    get 
    {
        return _location;
    }
    set 
    {
        if (_location != value) 
        {
            var oldValue = _location;
            _location = value;
            FixupLocation(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJwS2_Ri8"));
        }
    }
}
private Location _location;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Product ProductItem
{
    get 
    {
        return _productItem;
    }
    set 
    {
        if (_productItem != value) 
        {
            var oldValue = _productItem;
            _productItem = value;
            FixupProductItem(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJwS2_RChYZVl6wqGyDzoke-sIN3TB"));
        }
    }
}
private Product _productItem;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public SupplierProduct SupplierProduct
{
    get 
    {
        return _supplierProduct;
    }
    set 
    {
        if (_supplierProduct != value) 
        {
            var oldValue = _supplierProduct;
            _supplierProduct = value;
            FixupSupplierProduct(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJwS2_RChpLvGAJrlgGxH4-VZk2vhcXU89yZjpqQkNun82PYqx8ldJ1RpWr1l2ZDFdwB0"));
        }
    }
}
private SupplierProduct _supplierProduct;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public SerialNumber SerialNumber
{
    get 
    {
        return _serialNumber;
    }
    set 
    {
        if (_serialNumber != value) 
        {
            var oldValue = _serialNumber;
            _serialNumber = value;
            FixupSerialNumber(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJwS2_RChuBcXhjPHcqGtXRQu6fNH0"));
        }
    }
}
private SerialNumber _serialNumber;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Sale Sale
{
    get 
    {
        return _sale;
    }
    set 
    {
        if (_sale != value) 
        {
            var oldValue = _sale;
            _sale = value;
            FixupSale(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJwS2_RCh4NhV7fUgq7qm9gD4TffW8sHjkC5t1"));
        }
    }
}
private Sale _sale;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Account InventoryAccount
{
    get 
    {
        return _inventoryAccount;
    }
    set 
    {
        if (_inventoryAccount != value) 
        {
            var oldValue = _inventoryAccount;
            _inventoryAccount = value;
            FixupInventoryAccount(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJwS2_RCj64ouGEZItikO9VQRmMToRj1pU2ZZfmPHMd_keVDZtD-EDSYw4mEpyjvUPP25RsRlC0EqK_DXVeyI1q3I"));
        }
    }
}
private Account _inventoryAccount;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public AccountingTransaction AccountingTransaction
{
    get 
    {
        return _accountingTransaction;
    }
    set 
    {
        if (_accountingTransaction != value) 
        {
            var oldValue = _accountingTransaction;
            _accountingTransaction = value;
            FixupAccountingTransaction(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJCEiSD3X8VR9P6EkNPtaQr23PaA"));
        }
    }
}
private AccountingTransaction _accountingTransaction;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public Product UnlinkedParentProduct
{
    get 
    {
        return _unlinkedParentProduct;
    }
    set 
    {
        if (_unlinkedParentProduct != value) 
        {
            var oldValue = _unlinkedParentProduct;
            _unlinkedParentProduct = value;
            FixupUnlinkedParentProduct(oldValue);
            OnNavigationPropertyChanged(EncodedStrings.Decode("PtNJCu5H55csW72A-IfRxrpRNLztlyipcjfBfdLTX8IJ"));
        }
    }
}
private Product _unlinkedParentProduct;

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
protected virtual void OnPropertyChanged(String propertyName)
{
    if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
    {
        this.ChangeTracker.State = ObjectState.Modified;
    }

    var handler = _propertyChanged;
    if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
protected virtual void OnNavigationPropertyChanged(String propertyName)
{
    var handler = _propertyChanged;
    if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
{
    add         { _propertyChanged += value; }
    remove      { _propertyChanged -= value; }
}
private event PropertyChangedEventHandler _propertyChanged;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public ObjectChangeTracker ChangeTracker
{
  get
  {
            if (_changeTracker == null)
            {
                _changeTracker = new ObjectChangeTracker();
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
    return _changeTracker;
  }
  set
  {
    if(_changeTracker != null)
      _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
    _changeTracker = value;
    if(_changeTracker != null)
      _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
  }
}
private ObjectChangeTracker _changeTracker;

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
private void HandleObjectStateChanging(Object sender, ObjectStateChangingEventArgs e)
{
    if (e.NewState == ObjectState.Deleted)
    {
        ClearNavigationProperties();
    }
}

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
protected Boolean IsDeserializing
{
    get { return _isDeserializing; }
    private set { _isDeserializing = value; }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
[OnDeserializing]
public void OnDeserializingMethod(StreamingContext context)
{
    IsDeserializing = true;
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
[OnDeserialized]
public void OnDeserializedMethod(StreamingContext context)
{
    IsDeserializing = false;

    ChangeTracker.ChangeTrackingEnabled = true;
}
private Boolean _isDeserializing;

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
protected Boolean IsSerializing
{
    get { return _isSerializing; }
    private set { _isSerializing = value; }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
[OnSerializing]
public void OnSerializingMethod(StreamingContext context)
{
    IsSerializing = true;
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
[OnSerialized]
public void OnSerializedMethod(StreamingContext context)
{
    IsSerializing = false;
}
private Boolean _isSerializing;

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
protected virtual void ClearNavigationProperties()
{
    Account = null;
    Activity = null;
    Product = null;
    Location = null;
    ProductItem = null;
    SupplierProduct = null;
    SerialNumber = null;
    Sale = null;
    InventoryAccount = null;
    AccountingTransaction = null;
    UnlinkedParentProduct = null;
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupAccount(Account previousValue, Boolean skipKeys = false)
{
    if (IsDeserializing) return;

    if (this.Account != null)
    {
        AccountId = this.Account.Id;
    }
    else if (!skipKeys)
    {
        AccountId = null;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJwS2_Rj4"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJwS2_Rj4")] == this.Account)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJwS2_Rj4"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_Rj4"), previousValue);
        if (Account != null)
        {
            if (!Account.ChangeTracker.ChangeTrackingEnabled)
                Account.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupActivity(Activity previousValue)
{
    if (IsDeserializing) return;

    if (this.Activity != null)
    {
        ActivityId = this.Activity.Id;
    }
    else
    {
        ActivityId = System.Guid.Empty;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJwS2_Qe8"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJwS2_Qe8")] == this.Activity)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJwS2_Qe8"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_Qe8"), previousValue);
        if (Activity != null)
        {
            if (!Activity.ChangeTracker.ChangeTrackingEnabled)
                Activity.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupProduct(Product previousValue)
{
    if (IsDeserializing) return;

    if (this.Product != null)
    {
        ProductId = this.Product.Id;
    }
    else
    {
        ProductId = System.Guid.Empty;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJwS2_RCE"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJwS2_RCE")] == this.Product)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJwS2_RCE"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RCE"), previousValue);
        if (Product != null)
        {
            if (!Product.ChangeTracker.ChangeTrackingEnabled)
                Product.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupLocation(Location previousValue)
{
    if (IsDeserializing) return;

    if (this.Location != null)
    {
        LocationId = this.Location.Id;
    }
    else
    {
        LocationId = System.Guid.Empty;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJwS2_Ri8"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJwS2_Ri8")] == this.Location)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJwS2_Ri8"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_Ri8"), previousValue);
        if (Location != null)
        {
            if (!Location.ChangeTracker.ChangeTrackingEnabled)
                Location.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupProductItem(Product previousValue, Boolean skipKeys = false)
{
    if (IsDeserializing) return;

    if (this.ProductItem != null)
    {
        ProductItemId = this.ProductItem.Id;
    }
    else if (!skipKeys)
    {
        ProductItemId = null;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJwS2_RChYZVl6wqGyDzoke-sIN3TB"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJwS2_RChYZVl6wqGyDzoke-sIN3TB")] == this.ProductItem)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJwS2_RChYZVl6wqGyDzoke-sIN3TB"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RChYZVl6wqGyDzoke-sIN3TB"), previousValue);
        if (ProductItem != null)
        {
            if (!ProductItem.ChangeTracker.ChangeTrackingEnabled)
                ProductItem.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupSupplierProduct(SupplierProduct previousValue, Boolean skipKeys = false)
{
    if (IsDeserializing) return;

    if (this.SupplierProduct != null)
    {
        SupplierProductId = this.SupplierProduct.Id;
    }
    else if (!skipKeys)
    {
        SupplierProductId = null;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJwS2_RChpLvGAJrlgGxH4-VZk2vhcXU89yZjpqQkNun82PYqx8ldJ1RpWr1l2ZDFdwB0"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJwS2_RChpLvGAJrlgGxH4-VZk2vhcXU89yZjpqQkNun82PYqx8ldJ1RpWr1l2ZDFdwB0")] == this.SupplierProduct)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJwS2_RChpLvGAJrlgGxH4-VZk2vhcXU89yZjpqQkNun82PYqx8ldJ1RpWr1l2ZDFdwB0"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RChpLvGAJrlgGxH4-VZk2vhcXU89yZjpqQkNun82PYqx8ldJ1RpWr1l2ZDFdwB0"), previousValue);
        if (SupplierProduct != null)
        {
            if (!SupplierProduct.ChangeTracker.ChangeTrackingEnabled)
                SupplierProduct.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupSerialNumber(SerialNumber previousValue, Boolean skipKeys = false)
{
    if (IsDeserializing) return;

    if (this.SerialNumber != null)
    {
        SerialNumberId = this.SerialNumber.Id;
    }
    else if (!skipKeys)
    {
        SerialNumberId = null;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJwS2_RChuBcXhjPHcqGtXRQu6fNH0"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJwS2_RChuBcXhjPHcqGtXRQu6fNH0")] == this.SerialNumber)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJwS2_RChuBcXhjPHcqGtXRQu6fNH0"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RChuBcXhjPHcqGtXRQu6fNH0"), previousValue);
        if (SerialNumber != null)
        {
            if (!SerialNumber.ChangeTracker.ChangeTrackingEnabled)
                SerialNumber.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupSale(Sale previousValue, Boolean skipKeys = false)
{
    if (IsDeserializing) return;

    if (this.Sale != null)
    {
        SaleId = this.Sale.Id;
    }
    else if (!skipKeys)
    {
        SaleId = null;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJwS2_RCh4NhV7fUgq7qm9gD4TffW8sHjkC5t1"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJwS2_RCh4NhV7fUgq7qm9gD4TffW8sHjkC5t1")] == this.Sale)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJwS2_RCh4NhV7fUgq7qm9gD4TffW8sHjkC5t1"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RCh4NhV7fUgq7qm9gD4TffW8sHjkC5t1"), previousValue);
        if (Sale != null)
        {
            if (!Sale.ChangeTracker.ChangeTrackingEnabled)
                Sale.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupInventoryAccount(Account previousValue, Boolean skipKeys = false)
{
    if (IsDeserializing) return;

    if (this.InventoryAccount != null)
    {
        InventoryAccountId = this.InventoryAccount.Id;
    }
    else if (!skipKeys)
    {
        InventoryAccountId = null;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJwS2_RCj64ouGEZItikO9VQRmMToRj1pU2ZZfmPHMd_keVDZtD-EDSYw4mEpyjvUPP25RsRlC0EqK_DXVeyI1q3I"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJwS2_RCj64ouGEZItikO9VQRmMToRj1pU2ZZfmPHMd_keVDZtD-EDSYw4mEpyjvUPP25RsRlC0EqK_DXVeyI1q3I")] == this.InventoryAccount)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJwS2_RCj64ouGEZItikO9VQRmMToRj1pU2ZZfmPHMd_keVDZtD-EDSYw4mEpyjvUPP25RsRlC0EqK_DXVeyI1q3I"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJwS2_RCj64ouGEZItikO9VQRmMToRj1pU2ZZfmPHMd_keVDZtD-EDSYw4mEpyjvUPP25RsRlC0EqK_DXVeyI1q3I"), previousValue);
        if (InventoryAccount != null)
        {
            if (!InventoryAccount.ChangeTracker.ChangeTrackingEnabled)
                InventoryAccount.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupAccountingTransaction(AccountingTransaction previousValue, Boolean skipKeys = false)
{
    if (IsDeserializing) return;

    if (this.AccountingTransaction != null)
    {
        AccountingTransactionId = this.AccountingTransaction.Id;
    }
    else if (!skipKeys)
    {
        AccountingTransactionId = null;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJCEiSD3X8VR9P6EkNPtaQr23PaA"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJCEiSD3X8VR9P6EkNPtaQr23PaA")] == this.AccountingTransaction)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJCEiSD3X8VR9P6EkNPtaQr23PaA"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJCEiSD3X8VR9P6EkNPtaQr23PaA"), previousValue);
        if (AccountingTransaction != null)
        {
            if (!AccountingTransaction.ChangeTracker.ChangeTrackingEnabled)
                AccountingTransaction.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
private void FixupUnlinkedParentProduct(Product previousValue, Boolean skipKeys = false)
{
    if (IsDeserializing) return;

    if (this.UnlinkedParentProduct != null)
    {
        UnlinkedParentProductId = this.UnlinkedParentProduct.Id;
    }
    else if (!skipKeys)
    {
        UnlinkedParentProductId = null;
    }

    if (ChangeTracker.ChangeTrackingEnabled)
    {
        if (ChangeTracker.OriginalValues.ContainsKey(EncodedStrings.Decode("PtNJCu5H55csW72A-IfRxrpRNLztlyipcjfBfdLTX8IJ"))
            && ChangeTracker.OriginalValues[EncodedStrings.Decode("PtNJCu5H55csW72A-IfRxrpRNLztlyipcjfBfdLTX8IJ")] == this.UnlinkedParentProduct)
                ChangeTracker.OriginalValues.Remove(EncodedStrings.Decode("PtNJCu5H55csW72A-IfRxrpRNLztlyipcjfBfdLTX8IJ"));
            else
                ChangeTracker.RecordOriginalValue(EncodedStrings.Decode("PtNJCu5H55csW72A-IfRxrpRNLztlyipcjfBfdLTX8IJ"), previousValue);
        if (UnlinkedParentProduct != null)
        {
            if (!UnlinkedParentProduct.ChangeTracker.ChangeTrackingEnabled)
                UnlinkedParentProduct.StartTracking();
        }
    }
}

[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
[ExcludeFromCodeCoverage]
public ValidationResults Validate()
{
    return IPocoExtension.Validate<ProductMovement>(this, null, IPocoExtension.GetAllRulesets<ProductMovement>(this));
}

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
public string SearchQuery
{
    get
    {
        return EncodedStrings.Decode("PtNJwS2_RCjQiuIZuzTuwOs9XYvwZAmNjuIz4lTInoC5i4FbhIoZT32DmI_RElqd_AYmLNspDyV6jIzt380-LnjF98dTL1eDRUu6KcFGI5--pNxs");
    }
}
}
}
#pragma warning restore 1591
