/*
 * Defines a fee line entity that tracks its own changes and links to at most one Fee, one Product
 * and one ProductCategory, keeping each link's Guid key and the linked object's FeeItems
 * collection in step. Scalar setters write the field and call OnPropertyChanged, which moves the
 * tracker to Modified and raises PropertyChanged; some also record the prior value first.
 * Reference setters swap the field, then a Fixup method moves this item between FeeItems
 * collections, copies the linked Id into the key, and records or cancels the original reference.
 * Serialization callbacks set IsDeserializing so key setters and fixups leave links alone while
 * fields are being filled, and they turn tracking on afterwards. A tracker state change to Deleted
 * clears all three references.
 */
namespace WELMEVEX.Galvitix.PocoContext
{
  #region FeeItem

  /// <summary>
  /// IsReference preserves object identity, so the cycle FeeItem to Fee to FeeItems back to the
  /// same FeeItem is written once instead of looping. The known types let the related entities
  /// appear in the serialized graph.
  /// </summary>
  [global::System.Runtime.Serialization.DataContract(IsReference = true)]
  [global::System.Runtime.Serialization.KnownType(typeof(global::WELMEVEX.Galvitix.PocoContext.Product))]
  [global::System.Runtime.Serialization.KnownType(typeof(global::WELMEVEX.Galvitix.PocoContext.ProductCategory))]
  [global::System.Runtime.Serialization.KnownType(typeof(global::WELMEVEX.Galvitix.PocoContext.Fee))]
  public class FeeItem : global::WELMEVEX.Core.Poco.IObjectWithChangeTracker, global::WELMEVEX.Core.Poco.IPoco
                                 , global::WELMEVEX.Core.Poco.ISearchable, global::System.ComponentModel.INotifyPropertyChanged
  {
    #region Primitive Properties
    /// <summary>
    /// Order 99 places Metadata after the unordered data members in the serialized output.
    /// </summary>
    private global::WELMEVEX.Core.Poco.PocoMetadata _metadata;

    #region Metadata
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Order = 99)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::WELMEVEX.Core.Poco.PocoMetadata Metadata
    {
      get
      {
        return this._metadata;
      }
      set
      {
        this._metadata = value;
      }
    }
    #endregion

    #region ExtendedColumns
    /// <summary>
    /// The backing field, not the property, is the data member, so deserialization fills it
    /// directly; EmitDefaultValue false omits it while it is still null.
    /// </summary>
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    private global::System.Collections.Generic.Dictionary<string, object> extendedColumns;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::System.Collections.Generic.Dictionary<string, object> ExtendedColumns
    {
      get
      {
        // Created on first read, so callers never get null, and a never-read dictionary stays null
        // and is not emitted.
        if (extendedColumns == null)
          extendedColumns = new global::System.Collections.Generic.Dictionary<string, object>();
        return extendedColumns;
      }
    }
    #endregion


    #region Id

    private global::System.Guid _id;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::System.Guid Id
    {
      get
      {
        return _id;
      }
      set
      {
        // Only a real change of key is checked and raised; assigning the same Guid does nothing.
        if (_id != value)
        {
          if (ChangeTracker.ChangeTrackingEnabled)
          {
            // Once tracking is on, the key may change only while the entity is Added; for example,
            // a deserialized item, which has tracking turned on, throws here unless its state is
            // Added.
            if (ChangeTracker.State != global::WELMEVEX.Core.Poco.ObjectState.Added)
              throw new global::System.InvalidOperationException("The property 'Id' cannot be changed when the root object is being tracked." +
              " This can happen when an entity is attached or 'ApplyChanges' is called after you start tracking the entity.");
          }
          // Id is not passed to RecordOriginalValue, unlike TimeStamp and the foreign keys.
          _id = value;
          OnPropertyChanged("Id");
        }
      }
    }
    #endregion

    #region TimeStamp

    private long _timeStamp;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
          // The prior value is recorded before the overwrite, so the tracker sees the old stamp,
          // not the new one.
          ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
          _timeStamp = value;
          OnPropertyChanged("TimeStamp");
        }
      }
    }
    #endregion

    #region Sequence

    /// <summary>
    /// Sequence, IsExcluded and IsFixedFee record no original value; a change only moves the state
    /// through OnPropertyChanged.
    /// </summary>
    private int _sequence;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public int Sequence
    {
      get
      {
        return _sequence;
      }
      set
      {
        if (_sequence != value)
        {
          _sequence = value;
          OnPropertyChanged("Sequence");
        }
      }
    }
    #endregion

    #region IsExcluded

    private bool _isExcluded;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public bool IsExcluded
    {
      get
      {
        return _isExcluded;
      }
      set
      {
        if (_isExcluded != value)
        {
          _isExcluded = value;
          OnPropertyChanged("IsExcluded");
        }
      }
    }
    #endregion

    #region ProductId

    private global::System.Nullable<global::System.Guid> _productId;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::System.Nullable<global::System.Guid> ProductId
    {
      get
      {
        return _productId;
      }
      set
      {
        // The comparison is on Guid?, so null to null counts as no change and null to a Guid
        // counts as one.
        if (_productId != value)
        {
          ChangeTracker.RecordOriginalValue("ProductId", _productId);
          // Skipped during deserialization because Product may not be filled yet or may be filled
          // in any order relative to this key.
          if (!IsDeserializing)
          {
            // A loaded Product whose Id differs from the new key is dropped. Example: Product has
            // Id A and ProductId is set to B, so Product becomes null; FixupProduct then sets
            // ProductId to null through this setter, and on return the outer call still stores B.
            // When Product already has Id B, as when FixupProduct itself assigns the key, nothing
            // is cleared.
            if (Product != null && Product.Id != value)
            {
              Product = null;
            }
          }
          // Written after the clearing step, so the nested null assignment from FixupProduct is
          // overwritten by the requested value.
          _productId = value;
          OnPropertyChanged("ProductId");
        }
      }
    }
    #endregion

    #region FeeId

    private global::System.Guid _feeId;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::System.Guid FeeId
    {
      get
      {
        return _feeId;
      }
      set
      {
        if (_feeId != value)
        {
          ChangeTracker.RecordOriginalValue("FeeId", _feeId);
          // Same rule as ProductId: a loaded Fee with another Id is dropped, but FeeId keeps the
          // new value, because FixupFee never writes the key when Fee becomes null.
          if (!IsDeserializing)
          {
            if (Fee != null)
            {
              if (Fee.Id != value)
              {
                Fee = null;
              }
            }
          }
          // FeeId is a non-nullable Guid, so an item with no Fee still holds its last key value.
          _feeId = value;
          OnPropertyChanged("FeeId");
        }
      }
    }
    #endregion

    #region ProductCategoryId

    private global::System.Nullable<global::System.Guid> _productCategoryId;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::System.Nullable<global::System.Guid> ProductCategoryId
    {
      get
      {
        return _productCategoryId;
      }
      set
      {
        if (_productCategoryId != value)
        {
          ChangeTracker.RecordOriginalValue("ProductCategoryId", _productCategoryId);
          if (!IsDeserializing)
          {
            // Mirrors ProductId: a mismatched ProductCategory is set to null, its fixup nulls the
            // key, and the outer setter then stores the requested value.
            if (ProductCategory != null && ProductCategory.Id != value)
            {
              ProductCategory = null;
            }
          }
          _productCategoryId = value;
          OnPropertyChanged("ProductCategoryId");
        }
      }
    }
    #endregion

    #region IsFixedFee

    private bool _isFixedFee;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public bool IsFixedFee
    {
      get
      {
        return _isFixedFee;
      }
      set
      {
        if (_isFixedFee != value)
        {
          _isFixedFee = value;
          OnPropertyChanged("IsFixedFee");
        }
      }
    }
    #endregion

    #endregion

    #region Navigation Properties

    #region Fee

    private global::WELMEVEX.Galvitix.PocoContext.Fee _fee;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::WELMEVEX.Galvitix.PocoContext.Fee Fee
    {
      get
      {
        return _fee;
      }
      set
      {
        // Compared by reference, so assigning another instance with the same Id still counts as a
        // change and runs the fixup.
        if (!object.ReferenceEquals(_fee, value))
        {
          var previousValue = _fee;
          _fee = value;
          // Runs after the field is written, because the fixup reads Fee for the new side and
          // receives the old one as previousValue.
          FixupFee(previousValue);
          // Raises the event without going through OnPropertyChanged, so the state change comes
          // from the FeeId assignment inside the fixup, not from here.
          OnNavigationPropertyChanged("Fee");
        }
      }
    }
    #endregion

    #region Product

    private global::WELMEVEX.Galvitix.PocoContext.Product _product;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::WELMEVEX.Galvitix.PocoContext.Product Product
    {
      get
      {
        return _product;
      }
      set
      {
        if (!object.ReferenceEquals(_product, value))
        {
          var previousValue = _product;
          _product = value;
          FixupProduct(previousValue);
          OnNavigationPropertyChanged("Product");
        }
      }
    }
    #endregion

    #region ProductCategory

    private global::WELMEVEX.Galvitix.PocoContext.ProductCategory _productCategory;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::WELMEVEX.Galvitix.PocoContext.ProductCategory ProductCategory
    {
      get
      {
        return _productCategory;
      }
      set
      {
        if (!object.ReferenceEquals(_productCategory, value))
        {
          var previousValue = _productCategory;
          _productCategory = value;
          FixupProductCategory(previousValue);
          OnNavigationPropertyChanged("ProductCategory");
        }
      }
    }
    #endregion

    #endregion
    #region ChangeTracking

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void OnPropertyChanged(string propertyName)
    {
      // Added and Deleted are kept as they are; any other state becomes Modified. This state write
      // does not check ChangeTrackingEnabled.
      if (ChangeTracker.State != global::WELMEVEX.Core.Poco.ObjectState.Added
            && ChangeTracker.State != global::WELMEVEX.Core.Poco.ObjectState.Deleted)
      {
        ChangeTracker.State = global::WELMEVEX.Core.Poco.ObjectState.Modified;
      }
      if (_propertyChanged != null)
      {
        _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// Navigation changes only notify listeners and leave the tracker state to the key setters.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void OnNavigationPropertyChanged(string propertyName)
    {
      if (_propertyChanged != null)
      {
        _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// Explicit interface event, reachable only through an INotifyPropertyChanged reference;
    /// handlers are stored on the private _propertyChanged event.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
    private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

    private global::WELMEVEX.Core.Poco.ObjectChangeTracker _changeTracker;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
    {
      get
      {
        // Created on first access, which every tracked setter triggers, so ChangeTracker is never
        // null when read through this property.
        if (_changeTracker == null)
        {
          _changeTracker = new global::WELMEVEX.Core.Poco.ObjectChangeTracker();
          // Subscribing here and in the setter keeps exactly the current tracker wired to
          // HandleObjectStateChanging.
          _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
        }
        return _changeTracker;
      }
      set
      {
        // The old tracker is unhooked first so its later Deleted transition cannot clear this
        // entity's references.
        if (_changeTracker != null)
        {
          _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
        }
        _changeTracker = value;
        if (_changeTracker != null)
        {
          _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
        }
      }
    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void HandleObjectStateChanging(object sender, global::WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
    {
      if (e.NewState == global::WELMEVEX.Core.Poco.ObjectState.Deleted)
      {
        // Setting each reference to null runs its fixup, removing this item from the related
        // FeeItems collections and nulling ProductId and ProductCategoryId; FeeId keeps its value.
        ClearNavigationProperties();
      }
    }

    /// <summary>
    /// True only between the OnDeserializing and OnDeserialized callbacks; key setters and all
    /// three fixups consult it.
    /// </summary>
    private bool _isDeserializing;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [global::System.Runtime.Serialization.OnDeserializing]
    public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
    {
      IsDeserializing = true;
    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [global::System.Runtime.Serialization.OnDeserialized]
    public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
    {
      // Lowered before tracking is enabled, so later setter calls again run link maintenance.
      IsDeserializing = false;
      // After deserialization, changes are tracked and Id may change only in the Added state.
      ChangeTracker.ChangeTrackingEnabled = true;
    }

    private bool _isSerializing;
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [global::System.Runtime.Serialization.OnSerializing]
    public void OnSerializingMethod(global::System.Runtime.Serialization.StreamingContext context)
    {
      IsSerializing = true;
    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    [global::System.Runtime.Serialization.OnSerialized]
    public void OnSerializedMethod(global::System.Runtime.Serialization.StreamingContext context)
    {
      IsSerializing = false;
    }

    #endregion

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public FeeItem()
    {
      // Written to the field, not the property, so the Id guard and OnPropertyChanged are skipped.
      // The data contract serializer creates instances without calling this constructor, so
      // deserialized items keep their serialized Id.
      _id = global::System.Guid.NewGuid();
      // Looks up a public instance method by name on the runtime type; GetMethod throws
      // AmbiguousMatchException if the name is overloaded.
      var constructor = GetType().GetMethod("ScalarConstructor", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public);
      if (constructor != null)
      {
        // Invoked with no arguments, so a found method must take no parameters or Invoke throws.
        constructor.Invoke(this, null);
      }
    }

    /// <summary>
    /// Order does not matter here; each reference's fixup is independent of the others.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected virtual void ClearNavigationProperties()
    {
      Fee = null;
      Product = null;
      ProductCategory = null;
    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::WELMEVEX.Core.Poco.ObjectState State
    {
      get
      {
        return ChangeTracker.State;
      }
    }

    #region Association Fixup
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void FixupFee(global::WELMEVEX.Galvitix.PocoContext.Fee previousValue)
    {
      // During deserialization the collections and keys arrive from the stream, so rewiring them
      // here would duplicate or overwrite them.
      if (IsDeserializing)
      {
        return;
      }
      // The item is removed from the old Fee's collection before it is added to the new one, so it
      // ends up in at most the current Fee's FeeItems.
      if (previousValue != null)
      {
        if (previousValue.FeeItems.Contains(this))
        {
          previousValue.FeeItems.Remove(this);
        }
      }
      if (Fee != null)
      {
        if (!Fee.FeeItems.Contains(this))
        {
          Fee.FeeItems.Add(this);
        }
        // This goes through the FeeId setter, which sees Fee.Id equal to the new key and so does
        // not clear Fee again.
        FeeId = Fee.Id;
      }
      if (ChangeTracker.ChangeTrackingEnabled)
      {
        // Uses reference equality on object. Example: Fee goes from A to B, so A is recorded;
        // later B back to A finds the stored original equal to the current Fee and removes the
        // entry, cancelling the change.
        if (ChangeTracker.OriginalValues.ContainsKey("Fee") && ChangeTracker.OriginalValues["Fee"] == Fee)
        {
          ChangeTracker.OriginalValues.Remove("Fee");
        }
        else
        {
          ChangeTracker.RecordOriginalValue("Fee", previousValue);
        }
        // A newly linked Fee that is not yet tracked starts tracking, so changes made through the
        // link are recorded.
        if (Fee != null && !Fee.ChangeTracker.ChangeTrackingEnabled)
        {
          global::WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(Fee);
        }
      }
    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void FixupProduct(global::WELMEVEX.Galvitix.PocoContext.Product previousValue, bool skipKeys = false)
    {
      // Unlike FixupFee, this takes skipKeys; the Product setter leaves it false, so a null
      // Product also clears ProductId.
      if (IsDeserializing)
      {
        return;
      }
      if (previousValue != null)
      {
        if (previousValue.FeeItems.Contains(this))
        {
          previousValue.FeeItems.Remove(this);
        }
      }
      if (Product != null)
      {
        if (!Product.FeeItems.Contains(this))
        {
          Product.FeeItems.Add(this);
        }
        // Goes through the ProductId setter; because Product.Id already equals the value, that
        // setter keeps the reference.
        ProductId = Product.Id;
      }
      else if (!skipKeys)
      {
        // Assigning null re-enters the ProductId setter, where Product is already null, so only
        // the key and the state change.
        ProductId = null;
      }
      if (ChangeTracker.ChangeTrackingEnabled)
      {
        if (ChangeTracker.OriginalValues.ContainsKey("Product") && ChangeTracker.OriginalValues["Product"] == Product)
        {
          ChangeTracker.OriginalValues.Remove("Product");
        }
        else
        {
          ChangeTracker.RecordOriginalValue("Product", previousValue);
        }
        if (Product != null && !Product.ChangeTracker.ChangeTrackingEnabled)
        {
          global::WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(Product);
        }
      }
    }

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void FixupProductCategory(global::WELMEVEX.Galvitix.PocoContext.ProductCategory previousValue, bool skipKeys = false)
    {
      // Same sequence as FixupProduct: leave the old collection, join the new one, sync the key,
      // then record or cancel the original reference.
      if (IsDeserializing)
      {
        return;
      }
      if (previousValue != null && previousValue.FeeItems.Contains(this))
      {
        previousValue.FeeItems.Remove(this);
      }
      if (ProductCategory != null)
      {
        if (!ProductCategory.FeeItems.Contains(this))
        {
          ProductCategory.FeeItems.Add(this);
        }
        // The key setter sees a matching Id and does not drop the reference just assigned.
        ProductCategoryId = ProductCategory.Id;
      }
      else if (!skipKeys)
      {
        // Skipped only when a caller passes skipKeys true; the ProductCategory setter does not.
        ProductCategoryId = null;
      }

      if (ChangeTracker.ChangeTrackingEnabled)
      {
        if (ChangeTracker.OriginalValues.ContainsKey("ProductCategory") && ChangeTracker.OriginalValues["ProductCategory"] == ProductCategory)
        {
          ChangeTracker.OriginalValues.Remove("ProductCategory");
        }
        else
        {
          ChangeTracker.RecordOriginalValue("ProductCategory", previousValue);
        }
        if (ProductCategory != null && !ProductCategory.ChangeTracker.ChangeTrackingEnabled)
        {
          global::WELMEVEX.Core.Poco.ObjectWithChangeTrackerExtensions.StartTracking(ProductCategory);
        }
      }
    }
    #endregion
    #region Validation
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public global::Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
    {
      // Runs every ruleset the extension reports for this type, so attribute rules such as the
      // Graph ruleset on FeeId are included.
      return global::WELMEVEX.Core.Poco.IPocoExtension.Validate<FeeItem>(this, null, global::WELMEVEX.Core.Poco.IPocoExtension.GetAllRulesets<FeeItem>(this));
    }

    #endregion

    #region ISearchable Members
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public string SearchQuery
    {
      // The query text comes from the project's resources, not from the entity's field values.
      get { return Properties.Resources.SearchQueryFeeItem; }
    }

    #endregion

  }
  #endregion
}
