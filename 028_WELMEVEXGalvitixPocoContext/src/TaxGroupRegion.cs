            using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WELMEVEX.Core.Validation;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Association between the TaxGroup and the Regions the TaxGroup has been applied to.
	/// </summary>
namespace WELMEVEX.Galvitix.PocoContext
{
		[KnownType(typeof(TaxGroup))]
		[DataContract(IsReference=true)]
		[KnownType(typeof(Region))]
	public class TaxGroupRegion : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		private  PocoMetadata cd4d17e6ffcf144d4a18d4ee402ff80ed;
		#pragma warning disable 169
		//Used for WCF serialization/deserialization memberwise
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
		#pragma warning restore 169
		private Guid cbf707b0e5181301e3d160596e9bd6a87;//Id
		private long c21cc402a46486ea2f7323c75dd8ec6cd;//TimeStamp
		private Guid c882eefa10d71cadcb191c22c374b3c62;//RegionId
		private Guid cac1d1c8d3ad7fc8d345d859efd49d514;//TaxGroupId
		private Region c47abf48e8f4f6cbeba8dd4ef16a22cb0;//Region
		private TaxGroup ce0615baf5129fddb4b023a63d2e167c8;//TaxGroup
		private ObjectChangeTracker _changeTracker;

		#pragma warning disable 67

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public TaxGroupRegion()
		{
			cbf707b0e5181301e3d160596e9bd6a87 = Guid.NewGuid();

			//Call OnCreated() if it exists

			var method = this.GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (method != null)
				method.Invoke(this, null);

		}

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false, Order = 99)]
		public PocoMetadata Metadata
		{
			get
			{
				return ((PocoMetadata)(cd4d17e6ffcf144d4a18d4ee402ff80ed));
			}
			set
			{
				cd4d17e6ffcf144d4a18d4ee402ff80ed = value;
			}
		}
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Dictionary<string, object> ExtendedColumns { get { if (extendedColumns == null) extendedColumns = new Dictionary<string, object>(); return extendedColumns; } }
		[DataMember(EmitDefaultValue=false)]
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Guid Id
		{
			get { return cbf707b0e5181301e3d160596e9bd6a87; }
			set
			{
				if(cbf707b0e5181301e3d160596e9bd6a87 != value)
				{
					if(ChangeTracker.ChangeTrackingEnabled)
					{
						if(ChangeTracker.State != ObjectState.Added)
						{
							throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
						}
					}
					cbf707b0e5181301e3d160596e9bd6a87 = value;
					OnPropertyChanged("Id");
				}
			}
		}
		[DataMember(EmitDefaultValue=false)]
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public long TimeStamp
		{
			get { return c21cc402a46486ea2f7323c75dd8ec6cd; }
			set
			{
				if(c21cc402a46486ea2f7323c75dd8ec6cd != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", c21cc402a46486ea2f7323c75dd8ec6cd);
					c21cc402a46486ea2f7323c75dd8ec6cd = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		[DataMember(EmitDefaultValue=false)]
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset="Graph")]
		public Guid RegionId
		{
			get { return c882eefa10d71cadcb191c22c374b3c62; }
			set
			{
				if(c882eefa10d71cadcb191c22c374b3c62 != value)
				{
					ChangeTracker.RecordOriginalValue("RegionId", c882eefa10d71cadcb191c22c374b3c62);
					if(!IsDeserializing)
					{
						if(this.Region != null)
						{
							if(this.Region.Id != value)
							{
								this.Region = null;
							}
						}
					}
					c882eefa10d71cadcb191c22c374b3c62 = value;
					OnPropertyChanged("RegionId");
				}
			}
		}
		[DataMember(EmitDefaultValue=false)]
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[GuidValidator(Ruleset="Graph")]
		public Guid TaxGroupId
		{
			get { return cac1d1c8d3ad7fc8d345d859efd49d514; }
			set
			{
				if(cac1d1c8d3ad7fc8d345d859efd49d514 != value)
				{
					ChangeTracker.RecordOriginalValue("TaxGroupId", cac1d1c8d3ad7fc8d345d859efd49d514);
					if(!IsDeserializing)
					{
						if(this.TaxGroup != null)
						{
							if(this.TaxGroup.Id != value)
							{
								this.TaxGroup = null;
							}
						}
					}
					cac1d1c8d3ad7fc8d345d859efd49d514 = value;
					OnPropertyChanged("TaxGroupId");
				}
			}
		}		
		/// <summary>
		/// Region navigation property.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public  Region Region
		{
			get { return c47abf48e8f4f6cbeba8dd4ef16a22cb0; }
			set
			{
				if(c47abf48e8f4f6cbeba8dd4ef16a22cb0 != value)
				{
					var oldValue = c47abf48e8f4f6cbeba8dd4ef16a22cb0;
					c47abf48e8f4f6cbeba8dd4ef16a22cb0 = value;
					FixupRegion(oldValue);
					OnNavigationPropertyChanged("Region");
				}
			}
		}
		/// <summary>
		/// TaxGroup navigation property.
		/// </summary>
		[DataMember(EmitDefaultValue=false)]
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public TaxGroup TaxGroup
		{
			get { return ce0615baf5129fddb4b023a63d2e167c8; }
			set
			{
				if(ce0615baf5129fddb4b023a63d2e167c8 != value)
				{
					var oldValue = ce0615baf5129fddb4b023a63d2e167c8;
					ce0615baf5129fddb4b023a63d2e167c8 = value;
					FixupTaxGroup(oldValue);
					OnNavigationPropertyChanged("TaxGroup");
				}
			}
		}

		#pragma warning restore 67
		#region PropertyChanged event implmentation


		

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;
			}
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { this._propertyChanged += value; }
			remove { this._propertyChanged -= value; }
		}
		private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		#endregion
		
		#region ChangeTracking
		
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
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
		
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if(e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		[ExcludeFromCodeCoverage]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		[ExcludeFromCodeCoverage]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing { get; private set; }

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerializing]
		[ExcludeFromCodeCoverage]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerialized]
		[ExcludeFromCodeCoverage]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}
		#endregion
	
		#region Association Fixup
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			this.Region = null;
			this.TaxGroup = null;
		}

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		void FixupRegion(Region previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (Region != null)
			{
				RegionId = Region.Id;
			}
			else
			{
				RegionId = Guid.Empty;
			}

			if(ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("Region")
					&& ChangeTracker.OriginalValues["Region"] == Region)
				{
					// Restoring modified navigation property to the original one - so no need to log this change.
					ChangeTracker.OriginalValues.Remove("Region");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("Region", previousValue);
				}
				
				if (Region != null && !Region.ChangeTracker.ChangeTrackingEnabled)
				{
					Region.StartTracking();
				}
			}						
		}	

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		void FixupTaxGroup(TaxGroup previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (TaxGroup != null)
			{
				TaxGroupId = TaxGroup.Id;
			}
			else
			{
				TaxGroupId = Guid.Empty;
			}

			if(ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("TaxGroup")
					&& ChangeTracker.OriginalValues["TaxGroup"] == TaxGroup)
				{
					// Restoring modified navigation property to the original one - so no need to log this change.
					ChangeTracker.OriginalValues.Remove("TaxGroup");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("TaxGroup", previousValue);
				}
				
				if (TaxGroup != null && !TaxGroup.ChangeTracker.ChangeTrackingEnabled)
				{
					TaxGroup.StartTracking();
				}
			}						
		}	

		#endregion
		#region Validation

		/// <summary>
		/// Validates this instance.  Should not be necessary to invoke manually as we hook into the ValidationBehavior.
		/// </summary>
		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			return this.Validate<TaxGroupRegion>((System.Type[])null, this.GetAllRulesets());
		}

		#endregion

		[SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Generated code.")]
		[GeneratedCodeAttribute("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery => "";
	}
}
