#pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
        using System;
        using System.Collections.Generic;
        using System.ComponentModel;
        using System.ComponentModel.DataAnnotations;
        using System.Data.Services.Common;
        using System.Data.SqlTypes;
        using System.Diagnostics.CodeAnalysis;
        using System.Linq;
        using System.Reflection;
        using System.Runtime.CompilerServices;
        using System.Runtime.Serialization;
        using WELMEVEX.Core.Poco;
        using WELMEVEX.Galvitix.PocoContext.Metrics;
        using Microsoft.Practices.EnterpriseLibrary.Validation;
        using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
        using WELMEVEX.Core.Validation.Validators;
        using System.CodeDom.Compiler;
    /// <summary>
    /// There are no comments for WELMEVEX.Galvitix.PocoContext.Compta.AccountingColumn in the schema.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(PeriodicAmountSource))]
    [MultiLanguage("Description")]
    [KnownType(typeof(AccountColumnSet))]
    [UpdateType(typeof(PeriodicAmountSource))]
    public class AccountingColumn : IObjectWithChangeTracker
    	, IPoco
        , ISearchable
        , INotifyPropertyChanged
        {
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public AccountingColumn()
        {
            id = Guid.NewGuid();
            MethodInfo initializer = GetType().GetMethod("InitializerMethod", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }

        /// <summary>
        /// The change state of this object.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return ChangeTracker.State;
            }
        }

        private PocoMetadata metadata_;
        /// <summary>
        /// There are no comments for Metadata in the schema.
        /// </summary>
        [DataMember(EmitDefaultValue = false,Order=99)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get
            {
                #line hidden
                return this.metadata_;
            }

            set
            {
                #line hidden
                this.metadata_ = value;
            }
        }
        [DataMember(EmitDefaultValue = false)]
        private  Dictionary<string, object> extendedColumns;
        /// <summary>
        /// The extended columns defined for AccountingColumn.
        /// </summary>
         [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Dictionary<string, object> ExtendedColumns
        {
             get {
                if (extendedColumns == null)
                {
                    extendedColumns = new Dictionary<string, object>();
                }
                return extendedColumns;
             }
        }
    	#region Primitive Properties

        	private Guid id;
			/// <summary>
			/// There are no comments for Guid in the schema.
			/// </summary>
		    /// <remarks>
			/// PrimaryKey
			/// </remarks>
    		[DataMember(EmitDefaultValue = false)]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public  Guid Id
			{
			    get
			    {
			    	#line hidden
				    return id;
			    }
			    set
			    {
			        #line hidden
			        if (id != value)
                    {
                        if (ChangeTracker.ChangeTrackingEnabled)
                        {
                            if (ChangeTracker.State != ObjectState.Added)
                            {
		                        throw new InvalidOperationException(@"The value of the property Id cannot be modified, it is the primary key of this table.");
                            }
                        }
        
                        id = value;
				        OnPropertyChanged("Id");
			        }
			    }
            }
            private long timeStamp_;

    		/// <summary>
			/// There are no comments for TimeStamp in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public long TimeStamp
			{
			    get
			    {
			    	#line hidden
				    return timeStamp_;
			    }
			    set
			    {
			        #line hidden
			        if (timeStamp_ != value)
                    {
                        ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp_);
                        timeStamp_ = value;
				        OnPropertyChanged("TimeStamp");
			        }
			    }
            }
            private int sequence;

    		/// <summary>
			/// There are no comments for AccountingColumn.Sequence in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public int Sequence
			{
			    get
			    {
			    	#line hidden
				    return sequence;
			    }
			    set
			    {
			        #line hidden
			        if (sequence != value)
                    {
                        
                        sequence = value;
				        OnPropertyChanged("Sequence");
			        }
			    }
            }
            private string type_;
			/// <summary>
			/// There are no comments for AccountingColumn.Type in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
    		[NotNullValidator(MessageTemplateResourceName = "ErrorAccountingColumnTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
			[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountingColumnTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public string Type
			{
			    get
			    {
			    	#line hidden
				    return type_;
			    }
			    set
			    {
			        #line hidden
			        if (type_ != value)
                    {
                        
                        type_ = value;
				        OnPropertyChanged("Type");
			        }
			    }
            }
            private string display;
			/// <summary>
			/// There are no comments for AccountingColumn.Display in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
    		[NotNullValidator(MessageTemplateResourceName = "ErrorAccountingColumnDisplayLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
			[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountingColumnDisplayLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public string Display
			{
			    get
			    {
			    	#line hidden
				    return display;
			    }
			    set
			    {
			        #line hidden
			        if (display != value)
                    {
                        
                        display = value;
				        OnPropertyChanged("Display");
			        }
			    }
            }
            private string comparisionType;
			/// <summary>
			/// There are no comments for AccountingColumn.ComparisionType in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
    		[NotNullValidator(MessageTemplateResourceName = "ErrorAccountingColumnComparisionTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
			[StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorAccountingColumnComparisionTypeLength_", MessageTemplateResourceType = typeof(Properties.Resources))]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public string ComparisionType
			{
			    get
			    {
			    	#line hidden
				    return comparisionType;
			    }
			    set
			    {
			        #line hidden
			        if (comparisionType != value)
                    {
                        
                        comparisionType = value;
				        OnPropertyChanged("ComparisionType");
			        }
			    }
            }
            private Guid accountColumnSetId;
            /// <remarks>
            /// ForeignKey
            /// </remarks>
    		[DataMember(EmitDefaultValue = false)]
    		[GuidValidator(Ruleset = "Graph")]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public  Guid AccountColumnSetId
			{
			    get
			    {
			    	#line hidden
                    #pragma warning disable 1591

				    return accountColumnSetId;
                    #pragma warning restore 1591

			    }
			    set
			    {
			        #line hidden
			        if (accountColumnSetId != value)
                    {
                        ChangeTracker.RecordOriginalValue("AccountColumnSetId", accountColumnSetId);
                        if (!IsDeserializing && AccountColumnSet != null)
                        {
                            if (AccountColumnSet.Id != value)
                            {
                                AccountColumnSet = null;
                            }
                        }
        
                        accountColumnSetId = value;
				        OnPropertyChanged("AccountColumnSetId");
			        }
			    }
            }
            private Guid sourcePeriodicAmountSourceId;
            /// <remarks>
            /// ForeignKey
            /// </remarks>
    		[DataMember(EmitDefaultValue = false)]
    		[GuidValidator(Ruleset = "Graph")]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public  Guid SourcePeriodicAmountSourceId
			{
			    get
			    {
			    	#line hidden
				    return sourcePeriodicAmountSourceId;
			    }
			    set
			    {
			        #line hidden
			        if (sourcePeriodicAmountSourceId != value)
                    {
                        ChangeTracker.RecordOriginalValue("SourcePeriodicAmountSourceId", sourcePeriodicAmountSourceId);
                        if (!IsDeserializing)
                        {
                            if (SourcePeriodicAmountSource != null)
                            {
                                if (SourcePeriodicAmountSource.Id != value)
                                {
                                    SourcePeriodicAmountSource = null;
                                }
                            }
                        }
        
                        sourcePeriodicAmountSourceId = value;
				        OnPropertyChanged("SourcePeriodicAmountSourceId");
			        }
			    }
            }
            private Guid destinationPeriodicAmountSourceId;
            /// <remarks>
            /// ForeignKey
            /// </remarks>
    		[DataMember(EmitDefaultValue = false)]
    		[GuidValidator(Ruleset = "Graph")]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public  Guid DestinationPeriodicAmountSourceId
			{
			    get
			    {
			    	#line hidden
				    return destinationPeriodicAmountSourceId;
			    }
			    set
			    {
			        #line hidden
			        if (destinationPeriodicAmountSourceId != value)
                    {
                        ChangeTracker.RecordOriginalValue("DestinationPeriodicAmountSourceId", destinationPeriodicAmountSourceId);
                        if (!IsDeserializing)
                        {
                            if (DestinationPeriodicAmountSource != null)
                            {
                                if (DestinationPeriodicAmountSource.Id != value)
                                {
                                    DestinationPeriodicAmountSource = null;
                                }
                            }
                        }
        
                        destinationPeriodicAmountSourceId = value;
				        OnPropertyChanged("DestinationPeriodicAmountSourceId");
			        }
			    }
            }
            private string description;
    		/// <summary>
			/// There are no comments for AccountingColumn.Description in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
    		[IgnoreNulls]
			[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountingColumnDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public string Description_0
			{
			    get
			    {
			    	#line hidden
				    return description;
			    }
			    set
			    {
			        #line hidden
			        if (description != value)
                    {
                        
                        description = value;
				        OnPropertyChanged("Description_0");
			        }
			    }
            }
            private string description2;
    		/// <summary>
			/// There are no comments for AccountingColumn.Description2 in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
    		[IgnoreNulls]
			[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountingColumnDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public string Description_1
			{
			    get
			    {
			    	#line hidden
				    return description2;
			    }
			    set
			    {
			        #line hidden
			        if (description2 != value)
                    {
                        
                        description2 = value;
				        OnPropertyChanged("Description_1");
			        }
			    }
            }
            private string description3;
    		/// <summary>
			/// There are no comments for AccountingColumn.Description3 in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
    		[IgnoreNulls]
			[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountingColumnDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public string Description_2
			{
			    get
			    {
			    	#line hidden
				    return description3;
			    }
			    set
			    {
			        #line hidden
			        if (description3 != value)
                    {
                        
                        description3 = value;
				        OnPropertyChanged("Description_2");
			        }
			    }
            }
            private string description4;
    		/// <summary>
			/// There are no comments for AccountingColumn.Description4 in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
    		[IgnoreNulls]
			[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountingColumnDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public string Description_3
			{
			    get
			    {
			    	#line hidden
				    return description4;
			    }
			    set
			    {
			        #line hidden
			        if (description4 != value)
                    {
                        
                        description4 = value;
				        OnPropertyChanged("Description_3");
			        }
			    }
            }
            private string description5;
    		/// <summary>
			/// There are no comments for AccountingColumn.Description5 in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
    		[IgnoreNulls]
			[StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorAccountingColumnDescriptionLength__", MessageTemplateResourceType = typeof(Properties.Resources))]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public string Description_4
			{
			    get
			    {
			    	#line hidden
				    return description5;
			    }
			    set
			    {
			        #line hidden
			        if (description5 != value)
                    {
                        
                        description5 = value;
				        OnPropertyChanged("Description_4");
			        }
			    }
            }
            private bool visible;

    		/// <summary>
			/// There are no comments for AccountingColumn.Visible in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public bool Visible
			{
			    get
			    {
			    	#line hidden
				    return visible;
			    }
			    set
			    {
			        #line hidden
			        if (visible != value)
                    {
                        
                        visible = value;
				        OnPropertyChanged("Visible");
			        }
			    }
            }
            private bool isDefaultCurrency;

    		/// <summary>
			/// There are no comments for AccountingColumn.IsDefaultCurrency in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public bool IsDefaultCurrency
			{
			    get
			    {
			    	#line hidden
				    return isDefaultCurrency;
			    }
			    set
			    {
			        #line hidden
			        if (isDefaultCurrency != value)
                    {
                        
                        isDefaultCurrency = value;
				        OnPropertyChanged("IsDefaultCurrency");
			        }
			    }
            }
            private bool isCumulative;

    		/// <summary>
			/// There are no comments for AccountingColumn.IsCumulative in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public bool IsCumulative
			{
			    get
			    {
			    	#line hidden
				    return isCumulative;
			    }
			    set
			    {
			        #line hidden
			        if (isCumulative != value)
                    {
                        
                        isCumulative = value;
				        OnPropertyChanged("IsCumulative");
			        }
			    }
            }

    	#endregion

    	#region Navigation Properties

            private AccountColumnSet accountColumnSet;
    		/// <summary>
			/// There are no comments for AccountColumnSet in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public AccountColumnSet AccountColumnSet
			{
			    get
			    {
			    	#line hidden
				    return accountColumnSet;
			    }
			    set
			    {
			        #line hidden
			        if (accountColumnSet != value)
                    {
                        var oldValue = accountColumnSet;
                        accountColumnSet = value;
                        FixupAccountColumnSet(oldValue);
				        OnNavigationPropertyChanged("AccountColumnSet");
			        }
                }
            }
            private PeriodicAmountSource destinationPeriodicAmountSource;
    		/// <summary>
			/// There are no comments for DestinationPeriodicAmountSource in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public PeriodicAmountSource DestinationPeriodicAmountSource
			{
			    get
			    {
			    	#line hidden
				    return destinationPeriodicAmountSource;
			    }
			    set
			    {
			        #line hidden
			        if (destinationPeriodicAmountSource != value)
                    {
                        var oldValue = destinationPeriodicAmountSource;
                        destinationPeriodicAmountSource = value;
                        FixupDestinationPeriodicAmountSource(oldValue);
				        OnNavigationPropertyChanged("DestinationPeriodicAmountSource");
			        }
                }
            }
            private PeriodicAmountSource sourcePeriodicAmountSource;
    		/// <summary>
			/// There are no comments for SourcePeriodicAmountSource in the schema.
			/// </summary>
    		[DataMember(EmitDefaultValue = false)]
             [ExcludeFromCodeCoverage]
            [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
            public PeriodicAmountSource SourcePeriodicAmountSource
			{
			    get
			    {
			    	#line hidden
				    return sourcePeriodicAmountSource;
			    }
			    set
			    {
			        #line hidden
			        if (sourcePeriodicAmountSource != value)
                    {
                        var oldValue = sourcePeriodicAmountSource;
                        sourcePeriodicAmountSource = value;
                        FixupSourcePeriodicAmountSource(oldValue);
				        OnNavigationPropertyChanged("SourcePeriodicAmountSource");
			        }
                }
            }
    	#endregion

        private Translatable _cachedTranslatableDescription;
        /// <summary>
        /// Translatable version of DescriptionDescription with multi language support.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                if (_cachedTranslatableDescription == null)
                {
                    _cachedTranslatableDescription = new Translatable<AccountingColumn>(this, "Description", t => t.Description_0, t => t.Description_1, t => t.Description_2, t => t.Description_3, t => t.Description_4);
                }
                return _cachedTranslatableDescription;
            }
        }
	    #region ChangeTracking

			#pragma warning disable 67
        /// <summary>
        /// Raised when a property on this object is changed.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                propertyChanged_ += value;
            }

            remove
            {
                propertyChanged_ -= value;
            }
        }
		private event PropertyChangedEventHandler propertyChanged_;

        /// <summary>
        /// Called when a property is changed on this object.
        /// </summary>
        /// <param name="propertyName"> The name of the property being changed. </param>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (propertyChanged_ != null)
            {
                propertyChanged_(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called when a navigation property is changed on this object, and
        /// causes DataServiceMaterializer to setup the inverse reference.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the navigation property being changed.
        /// </param>
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (propertyChanged_ != null)
            {
                propertyChanged_(this, new PropertyChangedEventArgs(propertyName));
            }
        }    
		#pragma warning restore 67

		#pragma warning disable 169
        [IgnoreDataMember]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private ObjectChangeTracker objectChangeTracker_;

        /// <summary>
        /// This object's ChangeTracker which records/maintains it's change state
        /// and it's original values.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (objectChangeTracker_ == null)
                {
                    objectChangeTracker_ = new ObjectChangeTracker();
                    objectChangeTracker_.ObjectStateChanging += HandleObjectStateChanging;
                }
                return objectChangeTracker_;
            }
            set
            {
                if (objectChangeTracker_ != null)
                {
                    objectChangeTracker_.ObjectStateChanging -= HandleObjectStateChanging;
                }
                objectChangeTracker_ = value;
                if (objectChangeTracker_ != null)
                {
                    objectChangeTracker_.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
		    if (e.NewState == ObjectState.Deleted)
		    {
		        ClearNavigationProperties();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private bool _isDeserializing;
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private bool _isSerializing;
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
		#pragma warning restore 169

		#pragma warning disable 169

        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
               AccountColumnSet = null;
            
               DestinationPeriodicAmountSource = null;
            
               SourcePeriodicAmountSource = null;
        
        }
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAccountColumnSet(AccountColumnSet oldValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (oldValue != null)
            {
                if (oldValue.AccountingColumns.Contains(this))
                {
                    oldValue.AccountingColumns.Remove(this);
                }
            }
        
            if (this.AccountColumnSet != null)
            {
                if (!this.AccountColumnSet.AccountingColumns.Contains(this))
                {
                    this.AccountColumnSet.AccountingColumns.Add(this);
                }
                this.AccountColumnSetId = this.AccountColumnSet.Id;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("AccountColumnSet")
                    && (ChangeTracker.OriginalValues["AccountColumnSet"] == this.AccountColumnSet))
                {
                    ChangeTracker.OriginalValues.Remove("AccountColumnSet");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("AccountColumnSet", oldValue);
                }
                if (this.AccountColumnSet != null)
                {
                    if (!this.AccountColumnSet.ChangeTracker.ChangeTrackingEnabled)
                    {
                        this.AccountColumnSet.StartTracking();
                    }
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupDestinationPeriodicAmountSource(PeriodicAmountSource oldValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (DestinationPeriodicAmountSource != null)
            {
                DestinationPeriodicAmountSourceId = DestinationPeriodicAmountSource.Id;
            }
            else
            {
                DestinationPeriodicAmountSourceId = Guid.Empty;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("DestinationPeriodicAmountSource")
                    && (ChangeTracker.OriginalValues["DestinationPeriodicAmountSource"] == DestinationPeriodicAmountSource))
                {
                    ChangeTracker.OriginalValues.Remove("DestinationPeriodicAmountSource");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("DestinationPeriodicAmountSource", oldValue);
                }
                if (DestinationPeriodicAmountSource != null)
                {
                    if (!DestinationPeriodicAmountSource.ChangeTracker.ChangeTrackingEnabled)
                    {
                        DestinationPeriodicAmountSource.StartTracking();
                    }
                }
            }
        }
        [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupSourcePeriodicAmountSource(PeriodicAmountSource oldValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (SourcePeriodicAmountSource != null)
            {
                SourcePeriodicAmountSourceId = SourcePeriodicAmountSource.Id;
            }
            else
            {
                SourcePeriodicAmountSourceId = Guid.Empty;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SourcePeriodicAmountSource")
                    && (ChangeTracker.OriginalValues["SourcePeriodicAmountSource"] == SourcePeriodicAmountSource))
                {
                    ChangeTracker.OriginalValues.Remove("SourcePeriodicAmountSource");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SourcePeriodicAmountSource", oldValue);
                }
                if (SourcePeriodicAmountSource != null)
                {
                    if (!SourcePeriodicAmountSource.ChangeTracker.ChangeTrackingEnabled)
                    {
                        SourcePeriodicAmountSource.StartTracking();
                    }
                }
            }
        }
		#pragma warning restore 169
	    #endregion

    	#region Helpers


         [ExcludeFromCodeCoverage]
        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
			return this.Validate(null, this.GetAllRulesets());
        }
    	#endregion

	/// <summary>
	/// This property is used for search.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
    [ExcludeFromCodeCoverage]
        	public string SearchQuery { 
			get { 
				return "Description";
			} 
		}
     public SysEnumPair DisplayType
     {
          get
          {
               return SysEnumBase<AccountColumnType>.Items.FirstOrDefault(d => d.WorkingValue == Type);
          }
      }
     public SysEnumPair DisplayDisplay
     {
          get
          {
               return SysEnumBase<AccountColumnDisplayType>.Items.FirstOrDefault(d => d.WorkingValue == Display);
          }
      }
     public SysEnumPair DisplayComparisionType
     {
          get
          {
               return SysEnumBase<AccountComparisonType>.Items.FirstOrDefault(d => d.WorkingValue == ComparisionType);
          }
      }
		}
}

#pragma warning restore 1591
