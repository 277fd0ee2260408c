namespace WELMEVEX.Galvitix.PocoContext
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Collections.Specialized;

	using WELMEVEX.Core;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using System.Reflection;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
	using System.ServiceModel;
	using System.Security;
	using System.Data.Entity;
	using System.Data.Services.Client;
	using System.Data.Services.Common;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using WELMEVEX.Core.Poco;

	#endregion

	/// <summary>
	/// There are no comments for WELMEVEX.Galvitix.PocoContext.LinePrinterConfig in the schema.
	/// </summary>
	[DataContract(IsReference = true)]
	[KnownType(typeof(SCDocument))]
	[MultiLanguage("Description")]
	public class LinePrinterConfig : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
	{
	    #region Constructors
	    
        #region Constructors
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public LinePrinterConfig()
        {
            this._Id = Guid.NewGuid();
            var pocoInitMethodInfo = this.GetType().GetMethod("PocoInit", BindingFlags.Public | BindingFlags.Instance);
            if (pocoInitMethodInfo != null)
                pocoInitMethodInfo.Invoke(this, null);
        }
        #endregion
    #endregion

	    #region State
		[ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ObjectState State
		{
			get { return this.ChangeTracker.State; }
		}
		#endregion

		#region Metadata
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false, Order=99)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata
		{
			get { return this._Metadata; }
			set { this._Metadata = value; }
		}
		private PocoMetadata _Metadata;
		#endregion

		#region ExtendedColumns
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (this.extendedColumns == null)
				{
					this.extendedColumns = new Dictionary<string,object> {};
				}
				return this.extendedColumns;
			}
		}

		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
		#endregion

		#region Id
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid Id
		{
			get { return this._Id; }
			set
			{
				if (this._Id != value)
				{
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (this.ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("Id cannot be set, the object's identity is already fixed.");
					}
					this._Id = value;
					this.OnPropertyChanged("Id");
				}
			}
		}

		private Guid _Id;
		#endregion

		#region TimeStamp
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public long TimeStamp
		{
			get { return this._TimeStamp; }
			set
			{
				if (this._TimeStamp != value)
				{
					this.ChangeTracker.RecordOriginalValue("TimeStamp", this._TimeStamp);
					this._TimeStamp = value;
					this.OnPropertyChanged("TimeStamp");
				}
			}
		}

		private long _TimeStamp;
		#endregion

		#region Number
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigNumberLength__")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigNumberLength__")]
		public string Number
		{
			get { return this._Number; }
			set
			{
				if (this._Number != value)
				{
					this._Number = value;
					this.OnPropertyChanged("Number");
				}
			}
		}

		private string _Number;
		#endregion

		#region Description
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigDescriptionLength__")]
		[IgnoreNulls]
		public string Description_0
		{
			get { return this._Description_0; }
			set
			{
				if (this._Description_0 != value)
				{
					this._Description_0 = value;
					this.OnPropertyChanged("Description_0");
				}
			}
		}

		private string _Description_0;
		#endregion

		#region Description_FR
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigDescriptionLength__")]
		[IgnoreNulls]
		public string Description_1
		{
			get { return this._Description_1; }
			set
			{
				if (this._Description_1 != value)
				{
					this._Description_1 = value;
					this.OnPropertyChanged("Description_1");
				}
			}
		}

		private string _Description_1;
		#endregion

		#region Description_SP
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigDescriptionLength__")]
		[IgnoreNulls]
		public string Description_2
		{
			get { return this._Description_2; }
			set
			{
				if (this._Description_2 != value)
				{
					this._Description_2 = value;
					this.OnPropertyChanged("Description_2");
				}
			}
		}

		private string _Description_2;
		#endregion

		#region Description_DE
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigDescriptionLength__")]
		[IgnoreNulls]
		public string Description_3
		{
			get { return this._Description_3; }
			set
			{
				if (this._Description_3 != value)
				{
					this._Description_3 = value;
					this.OnPropertyChanged("Description_3");
				}
			}
		}

		private string _Description_3;
		#endregion

		#region Description_AR
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigDescriptionLength__")]
		[IgnoreNulls]
		public string Description_4
		{
			get { return this._Description_4; }
			set
			{
				if (this._Description_4 != value)
				{
					this._Description_4 = value;
					this.OnPropertyChanged("Description_4");
				}
			}
		}

		private string _Description_4;
		#endregion

		#region IsSlipPrinter
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool IsSlipPrinter
		{
			get { return this._IsSlipPrinter; }
			set
			{
				if (this._IsSlipPrinter != value)
				{
					this._IsSlipPrinter = value;
					this.OnPropertyChanged("IsSlipPrinter");
				}
			}
		}

		private bool _IsSlipPrinter;
		#endregion

		#region HasPaperCutter
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool HasPaperCutter
		{
			get { return this._HasPaperCutter; }
			set
			{
				if (this._HasPaperCutter != value)
				{
					this._HasPaperCutter = value;
					this.OnPropertyChanged("HasPaperCutter");
				}
			}
		}

		private bool _HasPaperCutter;
		#endregion

		#region InitailizationCode
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigInitailizationCodeLength_")]
		[IgnoreNulls]
		public string InitailizationCode
		{
			get { return this._InitailizationCode; }
			set
			{
				if (this._InitailizationCode != value)
				{
					this._InitailizationCode = value;
					this.OnPropertyChanged("InitailizationCode");
				}
			}
		}

		private string _InitailizationCode;
		#endregion

		#region NormalCode
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigNormalCodeLength_")]
		[IgnoreNulls]
		public string NormalCode
		{
			get { return this._NormalCode; }
			set
			{
				if (this._NormalCode != value)
				{
					this._NormalCode = value;
					this.OnPropertyChanged("NormalCode");
				}
			}
		}

		private string _NormalCode;
		#endregion

		#region TenCPICode
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigTenCPICodeLength_")]
		[IgnoreNulls]
		public string TenCPICode
		{
			get { return this._TenCPICode; }
			set
			{
				if (this._TenCPICode != value)
				{
					this._TenCPICode = value;
					this.OnPropertyChanged("TenCPICode");
				}
			}
		}

		private string _TenCPICode;
		#endregion

		#region TwelveCPICode
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigTwelveCPICodeLength_")]
		[IgnoreNulls]
		public string TwelveCPICode
		{
			get { return this._TwelveCPICode; }
			set
			{
				if (this._TwelveCPICode != value)
				{
					this._TwelveCPICode = value;
					this.OnPropertyChanged("TwelveCPICode");
				}
			}
		}

		private string _TwelveCPICode;
		#endregion

		#region CompressedCode
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigCompressedCodeLength_")]
		[IgnoreNulls]
		public string CompressedCode
		{
			get { return this._CompressedCode; }
			set
			{
				if (this._CompressedCode != value)
				{
					this._CompressedCode = value;
					this.OnPropertyChanged("CompressedCode");
				}
			}
		}

		private string _CompressedCode;
		#endregion

		#region FinalizationCode
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLinePrinterConfigFinalizationCodeLength_")]
		[IgnoreNulls]
		public string FinalizationCode
		{
			get { return this._FinalizationCode; }
			set
			{
				if (this._FinalizationCode != value)
				{
					this._FinalizationCode = value;
					this.OnPropertyChanged("FinalizationCode");
				}
			}
		}

		private string _FinalizationCode;
		#endregion

		#region PaperWidth
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int PaperWidth
		{
			get { return this._PaperWidth; }
			set
			{
				if (this._PaperWidth != value)
				{
					this._PaperWidth = value;
					this.OnPropertyChanged("PaperWidth");
				}
			}
		}

		private int _PaperWidth;
		#endregion

		#region PageHeight
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int PageHeight
		{
			get { return this._PageHeight; }
			set
			{
				if (this._PageHeight != value)
				{
					this._PageHeight = value;
					this.OnPropertyChanged("PageHeight");
				}
			}
		}

		private int _PageHeight;
		#endregion

		#region MarginLeft
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int MarginLeft
		{
			get { return this._MarginLeft; }
			set
			{
				if (this._MarginLeft != value)
				{
					this._MarginLeft = value;
					this.OnPropertyChanged("MarginLeft");
				}
			}
		}

		private int _MarginLeft;
		#endregion

		#region MarginRight
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int MarginRight
		{
			get { return this._MarginRight; }
			set
			{
				if (this._MarginRight != value)
				{
					this._MarginRight = value;
					this.OnPropertyChanged("MarginRight");
				}
			}
		}

		private int _MarginRight;
		#endregion

		#region MarginTop
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int MarginTop
		{
			get { return this._MarginTop; }
			set
			{
				if (this._MarginTop != value)
				{
					this._MarginTop = value;
					this.OnPropertyChanged("MarginTop");
				}
			}
		}

		private int _MarginTop;
		#endregion

		#region MarginBottom
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int MarginBottom
		{
			get { return this._MarginBottom; }
			set
			{
				if (this._MarginBottom != value)
				{
					this._MarginBottom = value;
					this.OnPropertyChanged("MarginBottom");
				}
			}
		}

		private int _MarginBottom;
		#endregion

		#region PaperCutterLineSkip
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public int? PaperCutterLineSkip
		{
			get { return this._PaperCutterLineSkip; }
			set
			{
				if (this._PaperCutterLineSkip != value)
				{
					this._PaperCutterLineSkip = value;
					this.OnPropertyChanged("PaperCutterLineSkip");
				}
			}
		}

		private int? _PaperCutterLineSkip;
		#endregion

		#region SCDocuments
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ObjectCollectionValidator(typeof(SCDocument), Ruleset="Graph")]
		public TrackableCollection<SCDocument> SCDocuments
		{
			get
			{
				if (this._SCDocuments == null)
				{
					this._SCDocuments = new TrackableCollection<SCDocument>();
					this._SCDocuments.CollectionChanged += FixupSCDocuments;
				}
				return this._SCDocuments;
			}
			set
			{
				if (!ReferenceEquals(this._SCDocuments, value))
				{
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when change tracking is enabled");
					}
					if (this._SCDocuments != null)
					{
						this._SCDocuments.CollectionChanged -= FixupSCDocuments;
					}
					this._SCDocuments = value;
					if (this._SCDocuments != null)
					{
						this._SCDocuments.CollectionChanged += FixupSCDocuments;
					}
					this.OnNavigationPropertyChanged("SCDocuments");
				}
			}
		}
		private TrackableCollection<SCDocument> _SCDocuments;
		#endregion

		#region Description
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ITranslatable Description
		{
			get
			{
			    if (this._Description == null)
			    {
				    this._Description = new Translatable<LinePrinterConfig>(
				        this,
				        "Description",
				        t => t.Description_0,
				        t => t.Description_1,
				        t => t.Description_2,
				        t => t.Description_3,
				        t => t.Description_4
                    );			        
			    }
				return this._Description;
			}
		}
		private ITranslatable _Description;
        #endregion

        #region Methods

        #region OnPropertyChanged
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
			{
				this.ChangeTracker.State = ObjectState.Modified;
			}
			if (this._propertyChangedHandler != null)
			{
				this._propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (this._propertyChangedHandler != null)
			{
				this._propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { this._propertyChangedHandler += value; }
			remove { this._propertyChangedHandler -= value; }
		}
		private event PropertyChangedEventHandler _propertyChangedHandler;
		#endregion

		#region ChangeTracking
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if (this._changeTracker == null)
				{
					this._changeTracker = new ObjectChangeTracker();
					this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
				return this._changeTracker;
			}
			set
			{
				if (this._changeTracker != null)
				{
					this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
				}
				this._changeTracker = value;
				if (this._changeTracker != null)
				{
					this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
				}
			}
		}
		private ObjectChangeTracker _changeTracker;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				this.ClearNavigationProperties();
			}
		}
		#endregion

		#region Deserializing
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsDeserializing { get; private set; }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			this.IsDeserializing = true;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			this.IsDeserializing = false;
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}
		#endregion

		#region Serializing
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected bool IsSerializing { get; private set; }

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			this.IsSerializing = true;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			this.IsSerializing = false;
		}
		#endregion

		#region ClearNavigationProperties
        /// <summary>
        /// Clears all navigation properties.
        /// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			this.SCDocuments.Clear();
		}
		#endregion

		#region FixUp
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		void FixupSCDocuments(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (SCDocument item in e.NewItems)
				{
					item.LinePrinterConfig = this;
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						item.StartTracking();
						this.ChangeTracker.RecordAdditionToCollectionProperties("SCDocuments", item);
					}
				}
			}	
			if (e.OldItems != null)
			{
				foreach (SCDocument item in e.OldItems)
				{
					if (ReferenceEquals(item.LinePrinterConfig, this))
					{
						item.LinePrinterConfig = null;
					}
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						this.ChangeTracker.RecordRemovalFromCollectionProperties("SCDocuments", item);
					}
				}
			}	
		}
		#endregion

		#region Validation

		/// <summary>
		/// Validate this instance of LinePrinterConfig.
		/// </summary>
		/// <returns>A <see cref="ValidationResults"/> instance containing the validation errors if validation fails.</returns>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
		    return IPocoExtension.Validate<LinePrinterConfig>(this, null, IPocoExtension.GetAllRulesets<LinePrinterConfig>(this));
		}
		
		#endregion

        #endregion

        #region ISearchable Members

        /// <summary>
        /// Gets the search query for this poco.
        /// </summary>
        /// <value>The search query.</value>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return "Search"; }
        }

        #endregion
    }
}
