using System;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Report;
using System.ComponentModel;

namespace WELMEVEX.Inv.Common.Shared {
  /// <summary>
  /// Plain data holder for one report row. Setters store values as given with no validation, so
  /// until assigned, strings and object references are null, Quantity and Price are 0m, Ratio is
  /// 0.0 and Sequence is 0.
  /// </summary>
  public class OrderPurchaseLine : ReportPocoBase, INotifyPropertyChanged {

    /// <summary>
    /// Initializes a new instance of the <see cref="OrderPurchaseLine"/> class.
    /// </summary>
    public OrderPurchaseLine() {
    }

    /// <summary>
    /// Gets or sets the product.
    /// </summary>
    /// <value>The product.</value>
    public Product Product {
      get { return _product; }
      set { _product = value; }
    }

    /// <summary>
    /// Gets or sets the description_0.
    /// </summary>
    /// <value>The description_0.</value>
    public String Description_0 {
      // The five description lines are independent fields, each may be null, and nothing here
      // trims or joins them.
      get { return _description_0; }
      set { _description_0 = value; }
    }

    /// <summary>
    /// Gets or sets the description_1.
    /// </summary>
    /// <value>The description_1.</value>
    public String Description_1 {
      get { return _description_1; }
      set { _description_1 = value; }
    }

    /// <summary>
    /// Gets or sets the description_2.
    /// </summary>
    /// <value>The description_2.</value>
    public String Description_2 {
      get { return _description_2; }
      set { _description_2 = value; }
    }

    /// <summary>
    /// Gets or sets the description_3.
    /// </summary>
    /// <value>The description_3.</value>
    public String Description_3 {
      get { return _description_3; }
      set { _description_3 = value; }
    }

    /// <summary>
    /// Gets or sets the description_4.
    /// </summary>
    /// <value>The description_4.</value>
    public String Description_4 {
      get { return _description_4; }
      set { _description_4 = value; }
    }

    /// <summary>
    /// Gets or sets the supplier.
    /// </summary>
    /// <value>The supplier.</value>
    public Supplier Supplier {
      get { return _supplier; }
      set { _supplier = value; }
    }

    /// <summary>
    /// Gets or sets the supplier product.
    /// </summary>
    /// <value>The supplier product.</value>
    public SupplierProduct SupplierProduct {
      get { return _supplierProduct; }
      set { _supplierProduct = value; }
    }

    /// <summary>
    /// Gets or sets the product item.
    /// </summary>
    /// <value>The product item.</value>
    public Product ProductItem {
      // ProductItem is stored apart from Product, so setting one leaves the other unchanged even
      // though both are Product.
      get { return _productItem; }
      set { _productItem = value; }
    }

    /// <summary>
    /// Gets or sets the quantity.
    /// </summary>
    /// <value>The quantity.</value>
    public Decimal Quantity {
      get { return _quantity; }
      set { _quantity = value; }
    }

    /// <summary>
    /// Gets or sets the ratio.
    /// </summary>
    /// <value>The ratio.</value>
    public double Ratio {
      // Ratio is a double while Quantity and Price are decimal, so C# will not combine them
      // without an explicit cast, and casting to decimal throws OverflowException for NaN or
      // infinity.
      get { return _ratio; }
      set { _ratio = value; }
    }

    /// <summary>
    /// Gets or sets the price.
    /// </summary>
    /// <value>The price.</value>
    public Decimal Price {
      get { return _price; }
      set { _price = value; }
    }

    /// <summary>
    /// Gets or sets the product category.
    /// </summary>
    /// <value>The product category.</value>
    public ProductCategory ProductCategory {
      get { return _productCategory; }
      set { _productCategory = value; }
    }

    /// <summary>
    /// Gets or sets the activity.
    /// </summary>
    /// <value>The activity.</value>
    public Activity Activity {
      get { return _activity; }
      set { _activity = value; }
    }

    /// <summary>
    /// Gets or sets the price decimal place.
    /// </summary>
    /// <value>The price decimal place.</value>
    public String PriceDecimalPlace {
      // The decimal place count is kept as text and is never parsed here, so a value that is not a
      // number is accepted and only fails wherever it is later converted.
      get { return _priceDecimalPlace; }
      set { _priceDecimalPlace = value; }
    }

    /// <summary>
    /// Gets or sets the sequence.
    /// </summary>
    /// <value>The sequence.</value>
    public int Sequence {
      // Nothing makes Sequence unique, so rows that are never assigned one all share 0, and any
      // ordering among them depends on the sort used.
      get { return _sequence; }
      set { _sequence = value; }
    }

    #region Private Member Variables
    /// <summary>
    /// Gets or sets the product.
    /// </summary>
    /// <value>The product.</value>
    private Product _product;


    /// <summary>
    /// Gets or sets the description_0.
    /// </summary>
    /// <value>The description_0.</value>
    private String _description_0;

    /// <summary>
    /// Gets or sets the description_1.
    /// </summary>
    /// <value>The description_1.</value>
    private String _description_1;

    /// <summary>
    /// Gets or sets the description_2.
    /// </summary>
    /// <value>The description_2.</value>
    private String _description_2;

    /// <summary>
    /// Gets or sets the description_3.
    /// </summary>
    /// <value>The description_3.</value>
    private String _description_3;

    /// <summary>
    /// Gets or sets the description_4.
    /// </summary>
    /// <value>The description_4.</value>
    private String _description_4;

    /// <summary>
    /// Gets or sets the supplier.
    /// </summary>
    /// <value>The supplier.</value>
    private Supplier _supplier;

    /// <summary>
    /// Gets or sets the supplier product.
    /// </summary>
    /// <value>The supplier product.</value>
    private SupplierProduct _supplierProduct;

    /// <summary>
    /// Gets or sets the product item.
    /// </summary>
    /// <value>The product item.</value>
    private Product _productItem;

    /// <summary>
    /// Gets or sets the quantity.
    /// </summary>
    /// <value>The quantity.</value>
    private Decimal _quantity;

    /// <summary>
    /// Gets or sets the ratio.
    /// </summary>
    /// <value>The ratio.</value>
    private double _ratio;

    /// <summary>
    /// Gets or sets the price.
    /// </summary>
    /// <value>The price.</value>
    private Decimal _price;

    /// <summary>
    /// Gets or sets the product category.
    /// </summary>
    /// <value>The product category.</value>
    private ProductCategory _productCategory;

    /// <summary>
    /// Gets or sets the activity.
    /// </summary>
    /// <value>The activity.</value>
    private Activity _activity;

    /// <summary>
    /// Gets or sets the price decimal place.
    /// </summary>
    /// <value>The price decimal place.</value>
    private String _priceDecimalPlace;

    /// <summary>
    /// Gets or sets the sequence.
    /// </summary>
    /// <value>The sequence.</value>
    private int _sequence;
    #endregion


    #region INotifyPropertyChanged Members

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raises the PropertyChanged event.
    /// </summary>
    /// <param name="name">The name.</param>
    protected virtual void OnPropertyChanged(string name) {
      // The handler is copied to a local first so that a subscriber removed on another thread
      // between the null check and the call cannot cause a NullReferenceException.
      var tmp = PropertyChanged;
      // With no subscribers nothing is raised. Listeners following the usual binding convention
      // treat a null or empty name as meaning that every property changed.
      if (tmp != null) { tmp(this, new PropertyChangedEventArgs(name)); }
    }

    #endregion
  }
}
