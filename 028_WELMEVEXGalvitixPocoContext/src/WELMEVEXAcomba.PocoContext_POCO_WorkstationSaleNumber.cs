namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using WELMEVEX.Core.Poco;
    #pragma warning disable 1591, 0109, 0169, 0414, 108, 114
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[System.Runtime.Serialization.KnownType(typeof(Workstation))]
	[System.Runtime.Serialization.KnownType(typeof(ARAccountingSetup))]
	public class WorkstationSaleNumber : WELMEVEX.Core.Poco.IObjectWithChangeTracker, WELMEVEX.Core.Poco.IPoco, WELMEVEX.Core.Poco.ISearchable, System.ComponentModel.INotifyPropertyChanged
	{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public WorkstationSaleNumber()
		{
			this.id = System.Guid.NewGuid();
			System.Reflection.MethodInfo initializeMethod = GetType().GetMethod(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ConstructorInitializeMethod, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (initializeMethod != null)
			{
				initializeMethod.Invoke(this, null);
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public WELMEVEX.Core.Poco.ObjectState State
		{
			get
			{
				return ChangeTracker.State;
			}
		}

		/// <summary>
		/// Metadata that contains information about the object suitable 
		/// for UI data binding.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false, Order = 99)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public WELMEVEX.Core.Poco.PocoMetadata Metadata { get; set; }

		// Extended properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Collections.Generic.Dictionary<string, object> ExtendedColumns
        {
            get
            {
                if (this.extendedColumns == null)
                {
                    this.extendedColumns = new System.Collections.Generic.Dictionary<string, object>();
                }
                return this.extendedColumns;
            }
        }
		
		// Primitive properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid Id
		{
    		get
    		{
        		return this.id;
    		}
    		set
    		{
        		if (this.id != value)
        		{
            		if (ChangeTracker.ChangeTrackingEnabled)
            		{
                		if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added)
                		{
                    		throw new System.InvalidOperationException(WELMEVEX.Galvitix.PocoContext.Properties.Resources.ChangeTrackingObjectStateUnchanged);
                		}
                	}
           			this.id = value;
            		OnPropertyChanged(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldId);
        		}
   			}
		}	private System.Guid id;
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public long TimeStamp
		{
    		get
    		{
        		return this.timeStamp;
    		}
    		set
    		{
        		if (this.timeStamp != value)
        		{
            		ChangeTracker.RecordOriginalValue(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldTimeStamp, this.timeStamp);
           			this.timeStamp = value;
            		OnPropertyChanged(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldTimeStamp);
        		}
   			}
		}	private long timeStamp;
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName="ErrorWorkstationSaleNumberSaleNumberEndLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName="ErrorWorkstationSaleNumberSaleNumberEndLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string SaleNumberEnd
		{
    		get
    		{
        		return this.saleNumberEnd;
    		}
    		set
    		{
        		if (this.saleNumberEnd != value)
        		{
           			this.saleNumberEnd = value;
            		OnPropertyChanged(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldSaleNumberEnd);
        		}
   			}
		}	private string saleNumberEnd;
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName="ErrorWorkstationSaleNumberSaleNumberStartLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName="ErrorWorkstationSaleNumberSaleNumberStartLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string SaleNumberStart
		{
    		get
    		{
        		return this.saleNumberStart;
    		}
    		set
    		{
        		if (this.saleNumberStart != value)
        		{
           			this.saleNumberStart = value;
            		OnPropertyChanged(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldSaleNumberStart);
        		}
   			}
		}	private string saleNumberStart;
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidatorAttribute(MessageTemplateResourceName="ErrorWorkstationSaleNumberSaleNumberNextLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(1, 255, MessageTemplateResourceName="ErrorWorkstationSaleNumberSaleNumberNextLength_", MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string SaleNumberNext
		{
    		get
    		{
        		return this.saleNumberNext;
    		}
    		set
    		{
        		if (this.saleNumberNext != value)
        		{
           			this.saleNumberNext = value;
            		OnPropertyChanged(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldSaleNumberNext);
        		}
   			}
		}	private string saleNumberNext;
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		[WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid WorkstationId
		{
    		get
    		{
        		return this.workstationId;
    		}
    		set
    		{
        		if (this.workstationId != value)
        		{
					ChangeTracker.RecordOriginalValue(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldWorkstationId, this.workstationId);
					if (!IsDeserializing)
					{
						if (this.Workstation != null)
						{
							if (this.Workstation.Id != value)
							{
								this.Workstation = null;
							}
						}
					}
           			this.workstationId = value;
            		OnPropertyChanged(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldWorkstationId);
        		}
   			}
		}	private System.Guid workstationId;
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		[WELMEVEX.Core.Validation.Validators.GuidValidatorAttribute(Ruleset="Graph")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid ARAccountingSetupId
		{
    		get
    		{
        		return this.aRAccountingSetupId;
    		}
    		set
    		{
        		if (this.aRAccountingSetupId != value)
        		{
					ChangeTracker.RecordOriginalValue(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldARAccountingSetupId, this.aRAccountingSetupId);
					if (!IsDeserializing)
					{
						if (this.ARAccountingSetup != null)
						{
							if (this.ARAccountingSetup.Id != value)
							{
								this.ARAccountingSetup = null;
							}
						}
					}
           			this.aRAccountingSetupId = value;
            		OnPropertyChanged(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldARAccountingSetupId);
        		}
   			}
		}	private System.Guid aRAccountingSetupId;
		
		// Navigation properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public WELMEVEX.Galvitix.PocoContext.ARAccountingSetup ARAccountingSetup
		{
			get
			{
				return this.aRAccountingSetup;
			}
			set
			{
				if (!ReferenceEquals(this.aRAccountingSetup, value))
				{
					var previousValue = this.aRAccountingSetup;
					this.aRAccountingSetup = value;
					FixupARAccountingSetup(previousValue);
					OnNavigationPropertyChanged(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldARAccountingSetup);
				}
			}
		}
		private WELMEVEX.Galvitix.PocoContext.ARAccountingSetup aRAccountingSetup;
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public WELMEVEX.Galvitix.PocoContext.Workstation Workstation
		{
			get
			{
				return this.workstation;
			}
			set
			{
				if (!ReferenceEquals(this.workstation, value))
				{
					var previousValue = this.workstation;
					this.workstation = value;
					FixupWorkstation(previousValue);
					OnNavigationPropertyChanged(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldWorkstation);
				}
			}
		}
		private WELMEVEX.Galvitix.PocoContext.Workstation workstation;
		
		// ChangeTracking
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public WELMEVEX.Core.Poco.ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (this.changeTracker == null)
				{
					this.changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
					this.changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
				}
				return this.changeTracker;
			}
			set
			{
				// Removing Handler created in ChangeTracker_Get since the old ChangeTracker may still be referenced somewhere.
				if (this.changeTracker != null)
				{
					this.changeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
				}
				this.changeTracker = value;
				// Adding Handler created in ChangeTracker_Get to avoid NullReference when new ObjectChangeTracker is set.
				if (this.changeTracker != null)
				{
					this.changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
				}
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, WELMEVEX.Core.Poco.ObjectStateChangingEventArgs e)
		{
		    if (e.NewState == WELMEVEX.Core.Poco.ObjectState.Deleted)
		    {
		        this.ClearNavigationProperties();
		    }
		}

		// Deserialization methods
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage][System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage][System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.OnDeserializing]
		public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
		{
			this.IsDeserializing = true;
		}
		
		/// <summary>
		/// Sets the IsDeserializing property to false and starts reinstated the tracking after
		/// the object was deserialized.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
		{
			this.IsDeserializing = false;
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}

		// Serialization methods
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage][System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage][System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.OnSerializing]
		public void OnSerializingMethod(System.Runtime.Serialization.StreamingContext context)
		{
			this.IsSerializing = true;
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage][System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Runtime.Serialization.OnSerialized]
		public void OnSerializedMethod(System.Runtime.Serialization.StreamingContext context)
		{
			this.IsSerializing = false;
		}
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
		private System.Collections.Generic.Dictionary<string, object> extendedColumns;
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
		{
			return WELMEVEX.Core.Poco.IPocoExtension.Validate(this, null, WELMEVEX.Core.Poco.IPocoExtension.GetAllRulesets(this));
		}
		
		#region PropertyChanged, NavigationPropertyParentSet, ClearNavigationProperties and Fixup methods
		
		private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage][System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
			add { this.PropertyChanged += value; }
			remove { this.PropertyChanged -= value; }
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage][System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Added && ChangeTracker.State != WELMEVEX.Core.Poco.ObjectState.Deleted)
			{
		    	ChangeTracker.State = WELMEVEX.Core.Poco.ObjectState.Modified;
			}
		    if (PropertyChanged != null)
    		{
        		PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    		}
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage][System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
		    if (this.PropertyChanged != null)
		    {
		        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		    }
		}
		private WELMEVEX.Core.Poco.ObjectChangeTracker changeTracker;
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			this.ARAccountingSetup = null;
			this.Workstation = null;
		}
		
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupARAccountingSetup(ARAccountingSetup previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
				
			if (ARAccountingSetup != null)
			{
				this.ARAccountingSetupId = ARAccountingSetup.Id;
			}
			else
			{
				this.ARAccountingSetupId = System.Guid.Empty;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldARAccountingSetup)
		        	&& ChangeTracker.OriginalValues[WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldARAccountingSetup] == ARAccountingSetup)
				{
					ChangeTracker.OriginalValues.Remove(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldARAccountingSetup);
				}
				else
				{
					ChangeTracker.RecordOriginalValue(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldARAccountingSetup, previousValue);
				}
				if (ARAccountingSetup != null && !ARAccountingSetup.ChangeTracker.ChangeTrackingEnabled)
				{
					ARAccountingSetup.StartTracking();
				}
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupWorkstation(Workstation previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
				
			if (previousValue != null && previousValue.WorkstationSaleNumbers.Contains(this))
			{
				previousValue.WorkstationSaleNumbers.Remove(this);
			}
			
			if (Workstation != null)
			{
				if (!Workstation.WorkstationSaleNumbers.Contains(this))
				{
					Workstation.WorkstationSaleNumbers.Add(this);
				}
				this.WorkstationId = Workstation.Id;
			}
			
			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldWorkstation)
		        	&& ChangeTracker.OriginalValues[WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldWorkstation] == Workstation)
				{
					ChangeTracker.OriginalValues.Remove(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldWorkstation);
				}
				else
				{
					ChangeTracker.RecordOriginalValue(WELMEVEX.Galvitix.PocoContext.Properties.Resources.FieldWorkstation, previousValue);
				}
				if (Workstation != null && !Workstation.ChangeTracker.ChangeTrackingEnabled)
				{
					Workstation.StartTracking();
				}
			}
		}
		#endregion
		
		#region Searchable
			/// <summary>
			/// Query a entity will be considered for searching
			/// </summary>
			[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
			[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
			public string SearchQuery { get { return WELMEVEX.Galvitix.PocoContext.Properties.Resources.SearchQueryWorkstationSaleNumbers; } }
		#endregion
    }
}
#pragma warning restore 1591, 0109, 0169, 0414, 108, 114
