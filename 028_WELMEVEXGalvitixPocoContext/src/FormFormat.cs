using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;
using System.CodeDom.Compiler;

namespace WELMEVEX.Galvitix.PocoContext
{  
	/// <summary>
	///  The object representing the  FormFormat.
	/// </summary>
	[DataContractAttribute(IsReference=true)]
	[KnownType(typeof(FormFormatColumn))]
	[MultiLanguageAttribute("Message")]
	[UpdateTypeAttribute(typeof(FormFormatColumn))]
	[MultiLanguageAttribute("CopyLabel")]
	[MultiLanguageAttribute("CustomTitle")]
	[KnownType(typeof(ReportTemplate))]
	public class FormFormat: IObjectWithChangeTracker, IPoco, INotifyPropertyChanged, ISearchable
	{
		#region Constructor

		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public FormFormat()
		{
			_id = Guid.NewGuid();
			MethodInfo initializer = GetType().GetMethod("UNREADABLE_INITIALIZER_NAME", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		#endregion
		#region Primitive Properties

		/// <summary>
		/// PocoMetadata
		/// </summary>
		[DataMember(EmitDefaultValue=false, Order=99)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public PocoMetadata Metadata { get; set; }
		
		[DataMember(EmitDefaultValue=false)]
		private Dictionary<string, object> extendedColumns;
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
		{
			get
			{
				if (extendedColumns == null)
				{
					extendedColumns = new Dictionary<string, object>();
				}
				return extendedColumns;
			}
		}
	
		private Guid _id;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("The Id property cannot be updated after it has been set. ");
					}
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		
		private long _systemTimestamp;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public long TimeStamp
		{
			get { return _systemTimestamp; }
			set
			{
				if (_systemTimestamp != value)
				{
                    ChangeTracker.RecordOriginalValue("TimeStamp", _systemTimestamp);
					_systemTimestamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}

		private Guid? _reportTemplateId;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public Guid? ReportTemplateId
		{
			get { return _reportTemplateId; }
			set
			{
				if (_reportTemplateId != value)
				{
					ChangeTracker.RecordOriginalValue("ReportTemplateId", _reportTemplateId);
					if (!IsDeserializing)
						if (ReportTemplate != null && ReportTemplate.Id != value)
							ReportTemplate = null;
                    this._reportTemplateId = value;
					OnPropertyChanged("ReportTemplateId");
				}
			}
		}
	
		private string _message0;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatMessageLength_")]
		public string Message_0
		{
			get { return _message0; }
			set
			{
				if (_message0 != value)
				{
					_message0 = value;
					OnPropertyChanged("Message_0");
				}
			}
		}
	
		private string _message1;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatMessageLength_")]
		public string Message_1
		{
			get { return _message1; }
			set
			{
				if (_message1 != value)
				{
					_message1 = value;
					OnPropertyChanged("Message_1");
				}
			}
		}
	
		private string _message2;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatMessageLength_")]
		public string Message_2
		{
			get { return _message2; }
			set
			{
				if (_message2 != value)
				{
					_message2 = value;
					OnPropertyChanged("Message_2");
				}
			}
		}
	
		private string _message3;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatMessageLength_")]
		public string Message_3
		{
			get { return _message3; }
			set
			{
				if (_message3 != value)
				{
					_message3 = value;
					OnPropertyChanged("Message_3");
				}
			}
		}
	
		private string _message4;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatMessageLength_")]
		public string Message_4
		{
			get { return _message4; }
			set
			{
				if (_message4 != value)
				{
					_message4 = value;
					OnPropertyChanged("Message_4");
				}
			}
		}
	
		private bool _printCustomerPhone;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintCustomerPhone
		{
			get { return _printCustomerPhone; }
			set
			{
				if (_printCustomerPhone != value)
				{
					_printCustomerPhone = value;
					OnPropertyChanged("PrintCustomerPhone");
				}
			}
		}
	
		private bool _printColumnsHeaderBackgroundColor;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintColumnsHeaderBackgroundColor
		{
			get { return _printColumnsHeaderBackgroundColor; }
			set
			{
				if (_printColumnsHeaderBackgroundColor != value)
				{
					_printColumnsHeaderBackgroundColor = value;
					OnPropertyChanged("PrintColumnsHeaderBackgroundColor");
				}
			}
		}
	
		private bool _printColumnsName;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintColumnsName
		{
			get { return _printColumnsName; }
			set
			{
				if (_printColumnsName != value)
				{
					_printColumnsName = value;
					OnPropertyChanged("PrintColumnsName");
				}
			}
		}
	
		private bool _printCompanyName;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintCompanyName
		{
			get { return _printCompanyName; }
			set
			{
				if (_printCompanyName != value)
				{
					_printCompanyName = value;
					OnPropertyChanged("PrintCompanyName");
				}
			}
		}
	
		private bool _printFormName;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintFormName
		{
			get { return _printFormName; }
			set
			{
				if (_printFormName != value)
				{
					_printFormName = value;
					OnPropertyChanged("PrintFormName");
				}
			}
		}
	
		private bool _printTaxesDescription;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintTaxesDescription
		{
			get { return _printTaxesDescription; }
			set
			{
				if (_printTaxesDescription != value)
				{
					_printTaxesDescription = value;
					OnPropertyChanged("PrintTaxesDescription");
				}
			}
		}
	
		private bool _printZipCodeAfterCity;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintZipCodeAfterCity
		{
			get { return _printZipCodeAfterCity; }
			set
			{
				if (_printZipCodeAfterCity != value)
				{
					_printZipCodeAfterCity = value;
					OnPropertyChanged("PrintZipCodeAfterCity");
				}
			}
		}
	
		private bool _printReferencePrice;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintReferencePrice
		{
			get { return _printReferencePrice; }
			set
			{
				if (_printReferencePrice != value)
				{
					_printReferencePrice = value;
					OnPropertyChanged("PrintReferencePrice");
				}
			}
		}
	
		private byte[] _companyLogo;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public byte[] CompanyLogo
		{
			get { return _companyLogo; }
			set
			{
				if (_companyLogo != value)
				{
					_companyLogo = value;
					OnPropertyChanged("CompanyLogo");
				}
			}
		}
	
		private string _copyLabel0;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources),Tag="", MessageTemplateResourceName = "ErrorFormatCopyLabelOutOfRange")]
		public string CopyLabel_0
		{
			get { return _copyLabel0; }
			set
			{
				if (_copyLabel0 != value)
				{
					_copyLabel0 = value;
					OnPropertyChanged("CopyLabel_0");
				}
			}
		}
	
		private string _copyLabel1;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources),Tag="", MessageTemplateResourceName = "ErrorFormatCopyLabelOutOfRange")]
		public string CopyLabel_1
		{
			get { return _copyLabel1; }
			set
			{
				if (_copyLabel1 != value)
				{
					_copyLabel1 = value;
					OnPropertyChanged("CopyLabel_1");
				}
			}
		}
	
		private string _copyLabel2;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources),Tag="", MessageTemplateResourceName = "ErrorFormatCopyLabelOutOfRange")]
		public string CopyLabel_2
		{
			get { return _copyLabel2; }
			set
			{
				if (_copyLabel2 != value)
				{
					_copyLabel2 = value;
					OnPropertyChanged("CopyLabel_2");
				}
			}
		}
	
		private string _copyLabel3;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources),Tag="", MessageTemplateResourceName = "ErrorFormatCopyLabelOutOfRange")]
		public string CopyLabel_3
		{
			get { return _copyLabel3; }
			set
			{
				if (_copyLabel3 != value)
				{
					_copyLabel3 = value;
					OnPropertyChanged("CopyLabel_3");
				}
			}
		}
	
		private string _copyLabel4;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources),Tag="", MessageTemplateResourceName = "ErrorFormatCopyLabelOutOfRange")]
		public string CopyLabel_4
		{
			get { return _copyLabel4; }
			set
			{
				if (_copyLabel4 != value)
				{
					_copyLabel4 = value;
					OnPropertyChanged("CopyLabel_4");
				}
			}
		}
	
		private bool _useCustomTitle;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool UseCustomTitle
		{
			get { return _useCustomTitle; }
			set
			{
				if (_useCustomTitle != value)
				{
					_useCustomTitle = value;
					OnPropertyChanged("UseCustomTitle");
				}
			}
		}
	
		private string _customTitle0;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatCustomTitleLength_")]
		public string CustomTitle_0
		{
			get { return _customTitle0; }
			set
			{
				if (_customTitle0 != value)
				{
					_customTitle0 = value;
					OnPropertyChanged("CustomTitle_0");
				}
			}
		}
	
		private string _customTitle1;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatCustomTitleLength_")]
		public string CustomTitle_1
		{
			get { return _customTitle1; }
			set
			{
				if (_customTitle1 != value)
				{
					_customTitle1 = value;
					OnPropertyChanged("CustomTitle_1");
				}
			}
		}
	
		private string _customTitle2;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatCustomTitleLength_")]
		public string CustomTitle_2
		{
			get { return _customTitle2; }
			set
			{
				if (_customTitle2 != value)
				{
					_customTitle2 = value;
					OnPropertyChanged("CustomTitle_2");
				}
			}
		}
	
		private string _customTitle3;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatCustomTitleLength_")]
		public string CustomTitle_3
		{
			get { return _customTitle3; }
			set
			{
				if (_customTitle3 != value)
				{
					_customTitle3 = value;
					OnPropertyChanged("CustomTitle_3");
				}
			}
		}
	
		private string _customTitle4;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatCustomTitleLength_")]
		public string CustomTitle_4
		{
			get { return _customTitle4; }
			set
			{
				if (_customTitle4 != value)
				{
					_customTitle4 = value;
					OnPropertyChanged("CustomTitle_4");
				}
			}
		}
	
		private bool _printSpecificationItem;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintSpecificationItem
		{
			get { return _printSpecificationItem; }
			set
			{
				if (_printSpecificationItem != value)
				{
					_printSpecificationItem = value;
					OnPropertyChanged("PrintSpecificationItem");
				}
			}
		}
	
		private string _type;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatTypeLength_")]
        [StringLengthValidator(1, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatTypeLength_")]
        public string Type
		{
			get { return _type; }
			set
			{
				if (_type != value)
				{
					_type = value;
					OnPropertyChanged("Type");
				}
			}
		}
	
		private bool _printPrintingDate;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintPrintingDate
		{
			get { return _printPrintingDate; }
			set
			{
				if (_printPrintingDate != value)
				{
					_printPrintingDate = value;
					OnPropertyChanged("PrintPrintingDate");
				}
			}
		}
	
		private bool _printProductNumber;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintProductNumber
		{
			get { return _printProductNumber; }
			set
			{
				if (_printProductNumber != value)
				{
					_printProductNumber = value;
					OnPropertyChanged("PrintProductNumber");
				}
			}
		}
	
		private bool _useCustomCopyLabel;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool UseCustomCopyLabel
		{
			get { return _useCustomCopyLabel; }
			set
			{
				if (_useCustomCopyLabel != value)
				{
					_useCustomCopyLabel = value;
					OnPropertyChanged("UseCustomCopyLabel");
				}
			}
		}
	
		private bool _printCompanyAddress;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintCompanyAddress
		{
			get { return _printCompanyAddress; }
			set
			{
				if (_printCompanyAddress != value)
				{
					_printCompanyAddress = value;
					OnPropertyChanged("PrintCompanyAddress");
				}
			}
		}
	
		private bool _printCompanyCountry;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintCompanyCountry
		{
			get { return _printCompanyCountry; }
			set
			{
				if (_printCompanyCountry != value)
				{
					_printCompanyCountry = value;
					OnPropertyChanged("PrintCompanyCountry");
				}
			}
		}
	
		private bool _printCompanyPhone;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintCompanyPhone
		{
			get { return _printCompanyPhone; }
			set
			{
				if (_printCompanyPhone != value)
				{
					_printCompanyPhone = value;
					OnPropertyChanged("PrintCompanyPhone");
				}
			}
		}
	
		private bool _printCompanyEmail;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintCompanyEmail
		{
			get { return _printCompanyEmail; }
			set
			{
				if (_printCompanyEmail != value)
				{
					_printCompanyEmail = value;
					OnPropertyChanged("PrintCompanyEmail");
				}
			}
		}
	
		private bool _printSalesRep;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintSalesRep
		{
			get { return _printSalesRep; }
			set
			{
				if (_printSalesRep != value)
				{
					_printSalesRep = value;
					OnPropertyChanged("PrintSalesRep");
				}
			}
		}
	
		private bool _printTerritory;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintTerritory
		{
			get { return _printTerritory; }
			set
			{
				if (_printTerritory != value)
				{
					_printTerritory = value;
					OnPropertyChanged("PrintTerritory");
				}
			}
		}
	
		private bool _useCustomColumn;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool UseCustomColumn
		{
			get { return _useCustomColumn; }
			set
			{
				if (_useCustomColumn != value)
				{
					_useCustomColumn = value;
					OnPropertyChanged("UseCustomColumn");
				}
			}
		}
	
		private double _saleLineLeftMargin;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public double SaleLineLeftMargin
		{
			get { return _saleLineLeftMargin; }
			set
			{
				if (_saleLineLeftMargin != value)
				{
					_saleLineLeftMargin = value;
					OnPropertyChanged("SaleLineLeftMargin");
				}
			}
		}
	
		private double _saleLineRightMargin;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public double SaleLineRightMargin
		{
			get { return _saleLineRightMargin; }
			set
			{
				if (_saleLineRightMargin != value)
				{
					_saleLineRightMargin = value;
					OnPropertyChanged("SaleLineRightMargin");
				}
			}
		}
	
		private bool _printAllIncludedProducts;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public bool PrintAllIncludedProducts
		{
			get { return _printAllIncludedProducts; }
			set
			{
				if (_printAllIncludedProducts != value)
				{
					_printAllIncludedProducts = value;
					OnPropertyChanged("PrintAllIncludedProducts");
				}
			}
		}
	
		private string _deliverySlipLinesFilter;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[IgnoreNulls]
		[StringLengthValidator(0, 64, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorFormFormatDeliverySlipLinesFilterLength_")]		
		public string DeliverySlipLinesFilter
		{
			get { return _deliverySlipLinesFilter; }
			set
			{
				if (_deliverySlipLinesFilter != value)
				{
					_deliverySlipLinesFilter = value;
					OnPropertyChanged("DeliverySlipLinesFilter");
				}
			}
		}
	
		#endregion
		#region Navigation Properties

		private ReportTemplate _reportTemplate;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ReportTemplate ReportTemplate
		{
			get
			{
				return _reportTemplate;
			}
			set
			{
				if (!ReferenceEquals(_reportTemplate, value))
				{
					var previousValue = _reportTemplate;
					_reportTemplate = value;
					FixupReportTemplate(previousValue);
					OnNavigationPropertyChanged("ReportTemplate");
				}
			}
		}
	
		private TrackableCollection<FormFormatColumn> _formFormatColumns;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ObjectCollectionValidator(typeof(FormFormatColumn), Ruleset = "Graph")]
		public TrackableCollection<FormFormatColumn> FormFormatColumns
		{
			get
			{
				if (_formFormatColumns == null)
				{
					_formFormatColumns = new TrackableCollection<FormFormatColumn>();
					_formFormatColumns.CollectionChanged += FixupFormFormatColumns;
				}
				return _formFormatColumns;
			}
			set
			{
				if (!ReferenceEquals(_formFormatColumns, value))
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set TrackableCollection property FormFormatColumns when ChangeTracker.ChangeTrackingEnabled is true. First disable change tracking then attach the new collection, then re-enable change tracking if you wish to track changes on the new object graph.");
					}
					if (_formFormatColumns != null)
					{
						_formFormatColumns.CollectionChanged -= FixupFormFormatColumns;
					}
					_formFormatColumns = value;
					if (_formFormatColumns != null)
					{
						_formFormatColumns.CollectionChanged += FixupFormFormatColumns;
					}
					OnNavigationPropertyChanged("FormFormatColumns");
				}
			}
		}

		#endregion
		#region Translations

		private Translatable _message;
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ITranslatable Message
		{
			get { return _message ?? (_message = new Translatable<FormFormat>(this, "Message", o => o.Message_0, o => o.Message_1, o => o.Message_2, o => o.Message_3, o => o.Message_4)); }
		}
		private Translatable _copyLabel;
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ITranslatable CopyLabel
		{
			get { return _copyLabel ?? (_copyLabel = new Translatable<FormFormat>(this, "CopyLabel", o => o.CopyLabel_0, o => o.CopyLabel_1, o => o.CopyLabel_2, o => o.CopyLabel_3, o => o.CopyLabel_4)); }
		}
		private Translatable _customTitle;
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public ITranslatable CustomTitle
		{
			get { return _customTitle ?? (_customTitle = new Translatable<FormFormat>(this, "CustomTitle", o => o.CustomTitle_0, o => o.CustomTitle_1, o => o.CustomTitle_2, o => o.CustomTitle_3, o => o.CustomTitle_4)); }
		}

		#endregion
		#region ChangeTracking

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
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
        private ObjectChangeTracker _changeTracker;

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
		private bool _isDeserializing;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get { return _isDeserializing; } private set { _isDeserializing = value; } }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

		private bool _isSerializing;
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get { return _isSerializing; } private set { _isSerializing = value; } }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [OnSerialized()]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		#endregion

		#region ChangeTracking Methods

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
			ReportTemplate = null;
			FormFormatColumns.Clear();
        }

		#endregion

        #region Association Fixup

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupReportTemplate(ReportTemplate previousValue, bool skipKeys = false)
        {
			if (IsDeserializing)
			{
				return;
			}
			if (ReportTemplate != null)
			{
				ReportTemplateId = ReportTemplate.Id;
			}
			else if(!skipKeys)
			{
				ReportTemplateId = null;
			}


            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("ReportTemplate")
                    && ChangeTracker.OriginalValues["ReportTemplate"] == (object)ReportTemplate)
                {
                    // Restoring tracked item to its original parent so remove the modified property
                    ChangeTracker.OriginalValues.Remove("ReportTemplate");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("ReportTemplate", previousValue);
                }
				if (ReportTemplate != null)
				{
					if (!ReportTemplate.ChangeTracker.ChangeTrackingEnabled)
					{
						ReportTemplate.StartTracking();
                    }
                }
            }
        }

        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupFormFormatColumns(object sender, NotifyCollectionChangedEventArgs e)
        {
			if (IsDeserializing)
			{
				return;
			}
			if (e.NewItems != null)
			{
				foreach (FormFormatColumn item in e.NewItems)
				{
					item.FormFormat = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FormFormatColumns", item);
                    }
				}
			}
			if (e.OldItems != null)
			{
				foreach (FormFormatColumn item in e.OldItems)
				{
					if (ReferenceEquals(item.FormFormat, this))
					{
						item.FormFormat = null;
					}
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FormFormatColumns", item);
                    }
				}
			}
        }

        #endregion
	
		#region Validation Methods
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
         
        public ValidationResults Validate()
        {
			return this.Validate(null, this.GetAllRulesets());
        }
		#endregion
		#region ISearchable Implementation
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        
        public string SearchQuery { get { return "Id: {Id}; {ReportTemplateName}; {Message_0}; {Message_1}; {Message_2}; {Message_3}; {Message_4}; {PrintCustomerPhone}; {PrintColumnsHeaderBackgroundColor}; {PrintColumnsName}; {PrintCompanyName}; {PrintFormName}; {PrintTaxesDescription}; {PrintZipCodeAfterCity}; {PrintReferencePrice}; {CompanyLogo}; {CopyLabel_0}; {CopyLabel_1}; {CopyLabel_2}; {CopyLabel_3}; {CopyLabel_4}; {UseCustomTitle}; {CustomTitle_0}; {CustomTitle_1}; {CustomTitle_2}; {CustomTitle_3}; {CustomTitle_4}; {PrintSpecificationItem}; {Type}; {PrintPrintingDate}; {PrintProductNumber}; {UseCustomCopyLabel}; {PrintCompanyAddress}; {PrintCompanyCountry}; {PrintCompanyPhone}; {PrintCompanyEmail}; {PrintSalesRep}; {PrintTerritory}; {UseCustomColumn}; {SaleLineLeftMargin}; {SaleLineRightMargin}; {PrintAllIncludedProducts}; {DeliverySlipLinesFilter}; "; } }
		#endregion

		#region EntitySpecific Code
		//Properties
		/// <summary>
		/// Retourne le type d'affichage du document [FormType] à partir du type stocké.
		/// </summary>
        public SysEnumPair DisplayType => FormType.Items.FirstOrDefault(x => x.WorkingValue == Type);
		#endregion
	}
}
