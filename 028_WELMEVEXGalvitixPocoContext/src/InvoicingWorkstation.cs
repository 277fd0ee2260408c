namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Transactions;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using WELMEVEX.Galvitix.PocoContext.Properties;
    using WELMEVEX.Core.Poco;

    /// <summary>
    /// Represents the business workstation that provide business layer logic for <see cref="InvoicingWorkstation"/> entity.
    /// </summary>
    [DataContract(IsReference = true)]
    public class InvoicingWorkstation : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Instance Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoicingWorkstation"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public InvoicingWorkstation()
        {
            this.id = Guid.NewGuid();

            MethodInfo customPoco_Initialize = this.GetType().GetMethod("Initialize", BindingFlags.Public | BindingFlags.Instance);

            if (customPoco_Initialize != null)
            {
                object result = customPoco_Initialize.Invoke(this, null);
            }
        }
        #endregion 
		
        #region Instance Properties
        /// <summary>
        /// Gets the object state.
        /// </summary>
        /// <value>
        /// The read-only state of the object.
        /// </value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }
        #endregion

        #region PocoMetadata Members
        /// <summary>
        /// Holds the metadata for this poco entity
        /// </summary>
		private PocoMetadata metadata;

        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return this.metadata; }
            set { this.metadata = value; }
        }
        #endregion

        #region Extended Columns
        /// <summary>
        /// Holds the Extended columns dictionary
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
        #endregion
		
        #region Id
        /// <summary>
        /// Backing field.
        /// </summary>
        private Guid id;

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get
            {
                return this.id;
            }

            set
            {
                if (this.id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException(Resources.ErrorCantUpdateIdentityPKChange);
                        }
                    }

                    this.id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        #endregion 

        #region TimeStamp
        /// <summary>
        /// Backing field.
        /// </summary>
        private long timeStamp;

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStamp);
                    this.timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        #endregion

        #region MachineSID
        /// <summary>
        /// Backing field.
        /// </summary>
        private string machineSID;

        /// <summary>
        /// Gets or sets the MachineSID.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorInvoicingWorkstationMachineSIDLength_")]
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorInvoicingWorkstationMachineSIDLength_")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string MachineSID
        {
            get
            {
                return this.machineSID;
            }

            set
            {
                if (this.machineSID != value)
                {
                    this.machineSID = value;
                    this.OnPropertyChanged("MachineSID");
                }
            }
        }
        #endregion 

        #region HasCashRegister
        /// <summary>
        /// Backing field.
        /// </summary>
        private bool hasCashRegister;

        /// <summary>
        /// Gets or sets the HasCashRegister.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool HasCashRegister
        {
            get
            {
                return this.hasCashRegister;
            }

            set
            {
                if (this.hasCashRegister != value)
                {
                    this.hasCashRegister = value;
                    this.OnPropertyChanged("HasCashRegister");
                }
            }
        }
        #endregion 

        #region INotifyPropertyChanged
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        private event PropertyChangedEventHandler PocoPropertyChanged;

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.PocoPropertyChanged += value;
            }

            remove
            {
                this.PocoPropertyChanged -= value;
            }
        }

        /// <summary>
        /// This method is called by the Set accessor of each property.
        /// </summary>
        /// <param name="propertyName">The propertyName parameter is the name of the property.</param>
        /// <remarks>
        /// The OnPropertyChanged method raises the event PropertyChanged and also
        /// notifies that that IsDirty property value has changed.
        /// </remarks>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }

            if (this.PocoPropertyChanged != null)
            {
                this.PocoPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This method is called when a Navigation property changes.
        /// </summary>
        /// <param name="propertyName">The propertyName parameter is the name of the property.</param>
        /// <remarks>
        /// The OnPropertyChanged method raises the event PropertyChanged and also
        /// notifies that that IsDirty property value has changed.
        /// </remarks>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (this.PocoPropertyChanged != null)
            {
                this.PocoPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region ChangeTrackingMembers
        /// <summary>
        /// Holds the ObjectChangeTracker instance
        /// </summary>
        private ObjectChangeTracker changeTracker;

        /// <summary>
        /// Gets or sets the change tracker.
        /// </summary>
        /// <value>
        /// The change tracker.
        /// </value>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (this.changeTracker == null)
                {
                    this.changeTracker = new ObjectChangeTracker();

                    this.changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }

                return this.changeTracker;
            }

            set
            {
                if (this.changeTracker != null)
                {
                    this.changeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
                }

                this.changeTracker = value;

                if (this.changeTracker != null)
                {
                    this.changeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
                }
            }
        }

        /// <summary>
        /// Clears the navigation properties when the object is being deleted.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The state changing event arguments.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this object is deserializing.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deserializing; otherwise, <c>false</c>.
        /// </value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get;
            private set;
        }

        /// <summary>
        /// Called when [deserializing method].
        /// </summary>
        /// <param name="context">The context.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Called when [deserialized method].
        /// </summary>
        /// <param name="context">The context.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is serializing.
        /// </summary>
        /// <value><c>true</c> if this instance is serializing; otherwise, <c>false</c>.</value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get;
            private set;
        }

        /// <summary>
        /// Called when [serializing method].
        /// </summary>
        /// <param name="context">The context.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        /// <summary>
        /// Called when [serialized method].
        /// </summary>
        /// <param name="context">The context.</param>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }
        
        /// <summary>
        /// When overridden in agregate root class clears the values of the navigation properties for the purpose of network transfer.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

        #region Validation
        /// <summary>
        /// Validates current instance of the business entity.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }
		#endregion

        #region ISearchable
        /// <summary>
        /// Gets the search query.
        /// </summary>
        /// <value>
        /// The search query.
        /// </value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return null; }
        }
        #endregion
    }
}
