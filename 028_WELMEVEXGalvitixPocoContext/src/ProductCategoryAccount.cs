using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Product category account for specified location
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Location))]
    [KnownType(typeof(ProductCategory))]
    [KnownType(typeof(InventoryControlAccountSet))]
    public class ProductCategoryAccount : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
    		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ProductCategoryAccount()
		{
			this._Id = Guid.NewGuid();
			var InitializeMethod = this.GetType().GetMethod("Initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			if (InitializeMethod != null)
			{
				var result = InitializeMethod.Invoke(this, null);
			}
		}
		/// <summary>
        /// Object change tracker property
        /// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get
			{
				return this.ChangeTracker.State;
			}
		}
		[DataMember(EmitDefaultValue = false, Order = 99)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public PocoMetadata Metadata 
		{ 
			get
			{
				return this._Metadata;
			}
			set
			{
				this._Metadata = value;
			}
		}
        private PocoMetadata _Metadata;
        /// <summary>
        /// Accessor for the dictionary containing the extended columns.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (extendedColumns == null)
					extendedColumns = new Dictionary<string, object>();
                
				return extendedColumns;
			}
		}
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
		[DataMember(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if (this._Id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("Cannot modify the identity property after OnPropertyChanged object has been saved.");
					}
					this._Id = value;
					OnPropertyChanged("Id");
				}
			}
		}
        private System.Guid _Id;
        /// <summary>
        /// Keeps track of the optimistic concurrency token when changes are made.
        /// </summary>
        [DataMember(EmitDefaultValue= false)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public long TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if (this._TimeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
					this._TimeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
        private long _TimeStamp;
        [DataMember(EmitDefaultValue= false)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Nullable<System.Guid> ProductCategoryId
		{
			get
			{
				return this._ProductCategoryId;
			}
			set
			{
				if (this._ProductCategoryId != value)
				{
					ChangeTracker.RecordOriginalValue("ProductCategoryId", this._ProductCategoryId);
					if (!IsDeserializing)
					{
						if (this.ProductCategory != null && value != this.ProductCategory.Id)
						{
							this.ProductCategory = null;
						}
					}
					this._ProductCategoryId = value;
					OnPropertyChanged("ProductCategoryId");
				}
			}
		}
        private System.Nullable<System.Guid> _ProductCategoryId = null;
        [DataMember(EmitDefaultValue= false)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset = "Graph")]
		public System.Guid LocationId
		{
			get
			{
				return this._LocationId;
			}
			set
			{
				if (this._LocationId != value)
				{
					ChangeTracker.RecordOriginalValue("LocationId", this._LocationId);
					if (!IsDeserializing)
					{
						if (this.Location != null && this.Location.Id != value)
						{
							this.Location = null;
						}
					}
					this._LocationId = value;
					OnPropertyChanged("LocationId");
				}
			}
		}
        private System.Guid _LocationId;
        [DataMember(EmitDefaultValue = false)]
		[GuidValidator(Ruleset = "Graph")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid InventoryControlAccountSetId
		{
			get
			{
				return this._InventoryControlAccountSetId;
			}
			set
			{
				if (this._InventoryControlAccountSetId != value)
				{
					ChangeTracker.RecordOriginalValue("InventoryControlAccountSetId", this._InventoryControlAccountSetId);
					if (!IsDeserializing)
					{
						if (this.InventoryControlAccountSet != null && this.InventoryControlAccountSet.Id != value)
						{
							this.InventoryControlAccountSet = null;
						}
					}
					this._InventoryControlAccountSetId = value;
					OnPropertyChanged("InventoryControlAccountSetId");
				}
			}
		}
        private System.Guid _InventoryControlAccountSetId;
        /// <summary>
        /// Required by the POCO T4 template.
        /// For more information visit the following link:
        /// http://go.microsoft.com/fwlink/?LinkID=226499
        /// </summary>
		[DataMember(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public InventoryControlAccountSet InventoryControlAccountSet
		{
			get
			{
				return this._InventoryControlAccountSet;
			}
			set
			{
				if (!object.ReferenceEquals(this._InventoryControlAccountSet, value))
				{
					var previousValue = this._InventoryControlAccountSet;
					this._InventoryControlAccountSet = value;
					FixupInventoryControlAccountSet(previousValue);
					OnNavigationPropertyChanged("InventoryControlAccountSet");
				}
			}
		}
        private InventoryControlAccountSet _InventoryControlAccountSet;
        /// <summary>
        /// Required by the POCO T4 template.
        /// For more information visit the following link:
        /// http://go.microsoft.com/fwlink/?LinkID=226499
        /// </summary>
		[DataMember(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ProductCategory ProductCategory
		{
			get
			{
				return this._ProductCategory;
			}
			set
			{
				if (!object.ReferenceEquals(this._ProductCategory, value))
				{
					var previousValue = this._ProductCategory;
					this._ProductCategory = value;
					FixupProductCategory(previousValue, false);
					OnNavigationPropertyChanged("ProductCategory");
				}
			}
		}
        private ProductCategory _ProductCategory;
        /// <summary>
        /// Required by the POCO T4 template.
        /// For more information visit the following link:
        /// http://go.microsoft.com/fwlink/?LinkID=226499
        /// </summary>
		[DataMember(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public Location Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if (!object.ReferenceEquals(this._Location, value))
				{
					var previousValue = this._Location;
					this._Location = value;
					FixupLocation(previousValue);
					OnNavigationPropertyChanged("Location");
				}
			}
		}
        private Location _Location;
        /// <summary>
        /// This method is called when a simple property changes.  It will set the ObjectState to Dirty and check to see if any properties are changing that would warrant a change to any related Properties.
        /// </summary>
        /// <param name="propertyName"></param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			//Set the state.  Objects in the Added or Deleted ObjectState will be unaffected.
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;

			if(PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
        /// <summary>
        /// This method is called when a Navigation property changes.
        /// </summary>
        /// <param name="propertyName"></param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Required by the POCO T4 template.
        /// For more information visit the following link:
        /// http://go.microsoft.com/fwlink/?LinkID=226499
        /// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { this.PropertyChanged += value; }
			remove { this.PropertyChanged -= value; }
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private event PropertyChangedEventHandler PropertyChanged;
        #endregion
        /// <summary>
        /// Utilized by the POCO data-binding mechanism of the T4 template for two-way binding support.
        /// </summary>
		[DataMember(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (_ChangeTracker == null)
				{
					_ChangeTracker = new ObjectChangeTracker();
					_ChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
				}
				return _ChangeTracker;
			}
			set
			{
				if (_ChangeTracker != null)
				{
					_ChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				_ChangeTracker = value;
				if (_ChangeTracker != null)
				{
					_ChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
        private ObjectChangeTracker _ChangeTracker;
		/// <summary>
        /// Required by the POCO T4 template.
        /// For more information visit the following link:
        /// http://go.microsoft.com/fwlink/?LinkID=226499
        /// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				this.ClearNavigationProperties();
			}
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected bool IsDeserializing
		{
			get
			{
				return this._IsDeserializing;
			}
			private set
			{
				this._IsDeserializing = value;
			}
		}
        private bool _IsDeserializing;
        /// <summary>
        /// This method is invoked by the WCF and Entity Framework 4+ deserializer when deserializing an existing object graph.
        /// For more information, see the following links:
        /// http://msdn.microsoft.com/en-us/library/system.servicemodel.dispatcher.ioperationinvoker.isynchronousinvoke.aspx
        /// http://msdn.microsoft.com/en-us/library/system.data.entity.design.ientityobjectcreator.aspx
        /// </summary>
		[OnDeserializing()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public void OnDeserializingMethod(StreamingContext context)
		{
			this.IsDeserializing = true;
		}
        /// <summary>
        /// This method is invoked by the WCF and Entity Framework deserializer after the object is deserialized and all properties are populated with values.
		/// http://msdn.microsoft.com/en-us/library/system.servicemodel.dispatcher.ioperationinvoker.isynchronousinvoke.aspx
        /// http://msdn.microsoft.com/en-us/library/system.data.entity.design.ientityobjectcreator.aspx
        /// </summary>
		[OnDeserialized()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public void OnDeserializedMethod(StreamingContext context)
		{
			this.IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
        /// <summary>
        /// Accessor to know if the poco is in the middle of serializing an object.
        /// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected bool IsSerializing
		{
			get
			{
				return this._IsSerializing;
			}
			private set
			{
				this._IsSerializing = value;
			}
		}
        private bool _IsSerializing;
        /// <summary>
        /// This method is invoked by the WCF and Entity Framework serializer when beginning to serialize an object.
        /// For more information, see the following links:
        /// http://msdn.microsoft.com/en-us/library/system.servicemodel.dispatcher.ioperationinvoker.isynchronousinvoke.aspx
        /// http://msdn.microsoft.com/en-us/library/system.data.entity.design.ientityobjectcreator.aspx
        /// </summary>
		[OnSerializing()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public void OnSerializingMethod(StreamingContext context)
		{
			this.IsSerializing = true;
		}
        /// <summary>
        /// This method is invoked by the WCF and Entity Framework serializer after the object is done serializing any object graph.
        /// For more information, see the following links:
        /// http://msdn.microsoft.com/en-us/library/system.servicemodel.dispatcher.ioperationinvoker.isynchronousinvoke.aspx
        /// http://msdn.microsoft.com/en-us/library/system.data.entity.design.ientityobjectcreator.aspx
        /// </summary>
		[OnSerialized()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public void OnSerializedMethod(StreamingContext context)
		{
			this.IsSerializing = false;
		}
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
												InventoryControlAccountSet = null;
            			ProductCategory = null;
            			Location = null;
        }
        // Foreign keys
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void FixupInventoryControlAccountSet(InventoryControlAccountSet previousValue)
		{
            if (IsDeserializing)
            {
                return;
            }
            
            
            if (this.InventoryControlAccountSet != null)
            {
                this.InventoryControlAccountSetId = this.InventoryControlAccountSet.Id;
            }
            else
            {
				this.InventoryControlAccountSetId = Guid.Empty;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("InventoryControlAccountSet")
                    && (ChangeTracker.OriginalValues["InventoryControlAccountSet"] == this.InventoryControlAccountSet))
                {
                    // Restore the original value in an association.
                    ChangeTracker.OriginalValues.Remove("InventoryControlAccountSet");
                }
                else
                {
                    // Take a snapshot of the current value in an association.
                    ChangeTracker.RecordOriginalValue("InventoryControlAccountSet", previousValue);
                }
                if (this.InventoryControlAccountSet != null && !this.InventoryControlAccountSet.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.InventoryControlAccountSet.StartTracking();
                }
            }
		}
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void FixupProductCategory(ProductCategory previousValue, bool skipKeys = false)
		{
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.ProductCategoryAccounts.Contains(this))
            {
                var old = previousValue.ProductCategoryAccounts.Remove(this);
            }
            
            
            if (this.ProductCategory != null)
            {
                if (!this.ProductCategory.ProductCategoryAccounts.Contains(this))
                {
                    this.ProductCategory.ProductCategoryAccounts.Add(this);
                }
                this.ProductCategoryId = this.ProductCategory.Id;
            }
            else if (!skipKeys)
            {
                this.ProductCategoryId = null;
            }
            
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ProductCategory")
                    && (ChangeTracker.OriginalValues["ProductCategory"] == this.ProductCategory))
                {
                    // Restore the original value in an association.
                    ChangeTracker.OriginalValues.Remove("ProductCategory");
                }
                else
                {
                    // Take a snapshot of the current value in an association.
                    ChangeTracker.RecordOriginalValue("ProductCategory", previousValue);
                }
                if (this.ProductCategory != null && !this.ProductCategory.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.ProductCategory.StartTracking();
                }
            }
		}
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void FixupLocation(Location previousValue)
		{
            if (IsDeserializing)
            {
                return;
            }
            
            
            if (this.Location != null)
            {
                this.LocationId = this.Location.Id;
            }
            else
            {
				this.LocationId = Guid.Empty;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Location")
                    && (ChangeTracker.OriginalValues["Location"] == this.Location))
                {
                    // Restore the original value in an association.
                    ChangeTracker.OriginalValues.Remove("Location");
                }
                else
                {
                    // Take a snapshot of the current value in an association.
                    ChangeTracker.RecordOriginalValue("Location", previousValue);
                }
                //Fire StartTracking on disconnected object.
                if (this.Location != null && !this.Location.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Location.StartTracking();
                }
            }
		}
        #region Validate helpers
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			return IPocoExtension.Validate<ProductCategoryAccount>(this, null, IPocoExtension.GetAllRulesets<ProductCategoryAccount>(this));
		}
        #endregion
        #region Search helper methods
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get
			{
				return "";
			}
		}
        #endregion
    }
}
