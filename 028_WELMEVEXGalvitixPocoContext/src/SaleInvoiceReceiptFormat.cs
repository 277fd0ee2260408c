using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Spatial;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;


using WELMEVEX.Galvitix.PocoContext.Properties;
namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true)]
	[KnownType(typeof(ReportTemplate))]
	[KnownType(typeof(ARSetup))]
	[KnownType(typeof(InvoicingSetup))]
	[MultiLanguageAttribute("Message")]
	[MultiLanguageAttribute("CopyLabel")]
	[MultiLanguageAttribute("CustomTitle")]
	public class SaleInvoiceReceiptFormat: IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		public SaleInvoiceReceiptFormat()
		{
			this._Id = Guid.NewGuid();
			

			var methods = GetType().GetMethod("StartTracking", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
			if (methods != null)
			{
				var ret = methods.Invoke(this, null);
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State { get {return this.ChangeTracker.State;}}
        
        #region POCO Metadata
        private PocoMetadata _Metadata;
        [DataMember(EmitDefaultValue=false,Order=99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        #region POCO To Non POCO Extended properties data container
        [DataMember(EmitDefaultValue=false)]
        Dictionary<string,object> extendedColumns;

        [ExcludeFromCodeCoverage]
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

        #endregion
        #endregion

		#region Primitive Properties
		#region Id
		private System.Guid _Id;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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
						throw new InvalidOperationException("The key property 'Id' can only be changed while the object is not tracked or is in the Added state.");
					}
					this._Id = value;
					this.OnPropertyChanged("Id");
				}
			}
		}
		#endregion
		#region TimeStamp
		private System.Int64 _TimeStamp;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public System.Int64 TimeStamp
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
					this.OnPropertyChanged("TimeStamp");
				}
			}
		}
		#endregion
		#region ReportTemplateId
		private Nullable<System.Guid> _ReportTemplateId;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Nullable<System.Guid> ReportTemplateId
		{
			get 
			{
				return this._ReportTemplateId; 
			}
			set
			{
				if (this._ReportTemplateId != value)
				{
					ChangeTracker.RecordOriginalValue("ReportTemplateId", this._ReportTemplateId);
					if (!IsDeserializing)
					{
						if (this.ReportTemplate != null && value != this.ReportTemplate.Id)
						{
							this.ReportTemplate = null;
						}
					}
					
					this._ReportTemplateId = value;
					this.OnPropertyChanged("ReportTemplateId");
				}
			}
		}
		#endregion
		#region Message--String
		private String _Message_0;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatMessageLength_")]
		public String Message_0
		{
			get 
			{
				return this._Message_0; 
			}
			set
			{
				if (this._Message_0 != value)
				{
					this._Message_0 = value;
					this.OnPropertyChanged("Message_0");
				}
			}
		}
		#endregion
		#region Message--String
		private String _Message_1;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatMessageLength_")]
		public String Message_1
		{
			get 
			{
				return this._Message_1; 
			}
			set
			{
				if (this._Message_1 != value)
				{
					this._Message_1 = value;
					this.OnPropertyChanged("Message_1");
				}
			}
		}
		#endregion
		#region Message--String
		private String _Message_2;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatMessageLength_")]
		public String Message_2
		{
			get 
			{
				return this._Message_2; 
			}
			set
			{
				if (this._Message_2 != value)
				{
					this._Message_2 = value;
					this.OnPropertyChanged("Message_2");
				}
			}
		}
		#endregion
		#region Message--String
		private String _Message_3;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatMessageLength_")]
		public String Message_3
		{
			get 
			{
				return this._Message_3; 
			}
			set
			{
				if (this._Message_3 != value)
				{
					this._Message_3 = value;
					this.OnPropertyChanged("Message_3");
				}
			}
		}
		#endregion
		#region Message--String
		private String _Message_4;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatMessageLength_")]
		public String Message_4
		{
			get 
			{
				return this._Message_4; 
			}
			set
			{
				if (this._Message_4 != value)
				{
					this._Message_4 = value;
					this.OnPropertyChanged("Message_4");
				}
			}
		}
		#endregion
		#region PrintCustomerPhone
		private Boolean _PrintCustomerPhone;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Boolean PrintCustomerPhone
		{
			get 
			{
				return this._PrintCustomerPhone; 
			}
			set
			{
				if (this._PrintCustomerPhone != value)
				{
					this._PrintCustomerPhone = value;
					this.OnPropertyChanged("PrintCustomerPhone");
				}
			}
		}
		#endregion
		#region PrintCompanyAddress
		private Boolean _PrintCompanyAddress;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Boolean PrintCompanyAddress
		{
			get 
			{
				return this._PrintCompanyAddress; 
			}
			set
			{
				if (this._PrintCompanyAddress != value)
				{
					this._PrintCompanyAddress = value;
					this.OnPropertyChanged("PrintCompanyAddress");
				}
			}
		}
		#endregion
		#region PrintCompanyNameOnHeader
		private Boolean _PrintCompanyNameOnHeader;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Boolean PrintCompanyNameOnHeader
		{
			get 
			{
				return this._PrintCompanyNameOnHeader; 
			}
			set
			{
				if (this._PrintCompanyNameOnHeader != value)
				{
					this._PrintCompanyNameOnHeader = value;
					this.OnPropertyChanged("PrintCompanyNameOnHeader");
				}
			}
		}
		#endregion
		#region PrintCustomerZipCode
		private Boolean _PrintCustomerZipCode;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Boolean PrintCustomerZipCode
		{
			get 
			{
				return this._PrintCustomerZipCode; 
			}
			set
			{
				if (this._PrintCustomerZipCode != value)
				{
					this._PrintCustomerZipCode = value;
					this.OnPropertyChanged("PrintCustomerZipCode");
				}
			}
		}
		#endregion
		#region BottomMargin
		private Int32 _BottomMargin;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Int32 BottomMargin
		{
			get 
			{
				return this._BottomMargin; 
			}
			set
			{
				if (this._BottomMargin != value)
				{
					this._BottomMargin = value;
					this.OnPropertyChanged("BottomMargin");
				}
			}
		}
		#endregion
		#region TopMargin
		private Int32 _TopMargin;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Int32 TopMargin
		{
			get 
			{
				return this._TopMargin; 
			}
			set
			{
				if (this._TopMargin != value)
				{
					this._TopMargin = value;
					this.OnPropertyChanged("TopMargin");
				}
			}
		}
		#endregion
		#region PrintProductNumber
		private Boolean _PrintProductNumber;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Boolean PrintProductNumber
		{
			get 
			{
				return this._PrintProductNumber; 
			}
			set
			{
				if (this._PrintProductNumber != value)
				{
					this._PrintProductNumber = value;
					this.OnPropertyChanged("PrintProductNumber");
				}
			}
		}
		#endregion
		#region CopyLabel--String
		private String _CopyLabel_0;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorFormatCopyLabelOutOfRange", Tag="")]
		public String CopyLabel_0
		{
			get 
			{
				return this._CopyLabel_0; 
			}
			set
			{
				if (this._CopyLabel_0 != value)
				{
					this._CopyLabel_0 = value;
					this.OnPropertyChanged("CopyLabel_0");
				}
			}
		}
		#endregion
		#region CopyLabel--String
		private String _CopyLabel_1;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorFormatCopyLabelOutOfRange", Tag="")]
		public String CopyLabel_1
		{
			get 
			{
				return this._CopyLabel_1; 
			}
			set
			{
				if (this._CopyLabel_1 != value)
				{
					this._CopyLabel_1 = value;
					this.OnPropertyChanged("CopyLabel_1");
				}
			}
		}
		#endregion
		#region CopyLabel--String
		private String _CopyLabel_2;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorFormatCopyLabelOutOfRange", Tag="")]
		public String CopyLabel_2
		{
			get 
			{
				return this._CopyLabel_2; 
			}
			set
			{
				if (this._CopyLabel_2 != value)
				{
					this._CopyLabel_2 = value;
					this.OnPropertyChanged("CopyLabel_2");
				}
			}
		}
		#endregion
		#region CopyLabel--String
		private String _CopyLabel_3;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorFormatCopyLabelOutOfRange", Tag="")]
		public String CopyLabel_3
		{
			get 
			{
				return this._CopyLabel_3; 
			}
			set
			{
				if (this._CopyLabel_3 != value)
				{
					this._CopyLabel_3 = value;
					this.OnPropertyChanged("CopyLabel_3");
				}
			}
		}
		#endregion
		#region CopyLabel--String
		private String _CopyLabel_4;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorFormatCopyLabelOutOfRange", Tag="")]
		public String CopyLabel_4
		{
			get 
			{
				return this._CopyLabel_4; 
			}
			set
			{
				if (this._CopyLabel_4 != value)
				{
					this._CopyLabel_4 = value;
					this.OnPropertyChanged("CopyLabel_4");
				}
			}
		}
		#endregion
		#region UseCustomTitle
		private Boolean _UseCustomTitle;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Boolean UseCustomTitle
		{
			get 
			{
				return this._UseCustomTitle; 
			}
			set
			{
				if (this._UseCustomTitle != value)
				{
					this._UseCustomTitle = value;
					this.OnPropertyChanged("UseCustomTitle");
				}
			}
		}
		#endregion
		#region CustomTitle--String
		private String _CustomTitle_0;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatCustomTitleLength_")]
		public String CustomTitle_0
		{
			get 
			{
				return this._CustomTitle_0; 
			}
			set
			{
				if (this._CustomTitle_0 != value)
				{
					this._CustomTitle_0 = value;
					this.OnPropertyChanged("CustomTitle_0");
				}
			}
		}
		#endregion
		#region CustomTitle--String
		private String _CustomTitle_1;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatCustomTitleLength_")]
		public String CustomTitle_1
		{
			get 
			{
				return this._CustomTitle_1; 
			}
			set
			{
				if (this._CustomTitle_1 != value)
				{
					this._CustomTitle_1 = value;
					this.OnPropertyChanged("CustomTitle_1");
				}
			}
		}
		#endregion
		#region CustomTitle--String
		private String _CustomTitle_2;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatCustomTitleLength_")]
		public String CustomTitle_2
		{
			get 
			{
				return this._CustomTitle_2; 
			}
			set
			{
				if (this._CustomTitle_2 != value)
				{
					this._CustomTitle_2 = value;
					this.OnPropertyChanged("CustomTitle_2");
				}
			}
		}
		#endregion
		#region CustomTitle--String
		private String _CustomTitle_3;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatCustomTitleLength_")]
		public String CustomTitle_3
		{
			get 
			{
				return this._CustomTitle_3; 
			}
			set
			{
				if (this._CustomTitle_3 != value)
				{
					this._CustomTitle_3 = value;
					this.OnPropertyChanged("CustomTitle_3");
				}
			}
		}
		#endregion
		#region CustomTitle--String
		private String _CustomTitle_4;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[IgnoreNulls]
		[StringLengthValidator(0, 255, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatCustomTitleLength_")]
		public String CustomTitle_4
		{
			get 
			{
				return this._CustomTitle_4; 
			}
			set
			{
				if (this._CustomTitle_4 != value)
				{
					this._CustomTitle_4 = value;
					this.OnPropertyChanged("CustomTitle_4");
				}
			}
		}
		#endregion
		#region PrintSpecificationItem
		private Boolean _PrintSpecificationItem;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Boolean PrintSpecificationItem
		{
			get 
			{
				return this._PrintSpecificationItem; 
			}
			set
			{
				if (this._PrintSpecificationItem != value)
				{
					this._PrintSpecificationItem = value;
					this.OnPropertyChanged("PrintSpecificationItem");
				}
			}
		}
		#endregion
		#region UseCustomCopyLabel
		private Boolean _UseCustomCopyLabel;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public Boolean UseCustomCopyLabel
		{
			get 
			{
				return this._UseCustomCopyLabel; 
			}
			set
			{
				if (this._UseCustomCopyLabel != value)
				{
					this._UseCustomCopyLabel = value;
					this.OnPropertyChanged("UseCustomCopyLabel");
				}
			}
		}
		#endregion
		#region Type
		private String _Type;
		[DataMember(EmitDefaultValue=false)]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[NotNullValidator(MessageTemplateResourceType=typeof (global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatTypeLength_")]
		[StringLengthValidator(1, 64, MessageTemplateResourceType=typeof(global::WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorSaleInvoiceReceiptFormatTypeLength_")]
		public String Type
		{
			get 
			{
				return this._Type; 
			}
			set
			{
				if (this._Type != value)
				{
					this._Type = value;
					this.OnPropertyChanged("Type");
				}
			}
		}
		#endregion
		#endregion Primitive Properties

		#region Navigation Properties
		#region ReportTemplate
		private ReportTemplate _ReportTemplate;
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue=false)]
		public ReportTemplate ReportTemplate
		{
			get
			{
				return this._ReportTemplate;
			}
			set
			{
				if (!ReferenceEquals(this._ReportTemplate, value))
				{
					var previousValue = this._ReportTemplate;
					this._ReportTemplate = value;
					FixupReportTemplate(previousValue);
					this.OnNavigationPropertyChanged("ReportTemplate");
				}
			}
		}
		#endregion
		#region InvoicingSetups
		private TrackableCollection<InvoicingSetup> _InvoicingSetups;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ObjectCollectionValidator(typeof (global::WELMEVEX.Galvitix.PocoContext.InvoicingSetup), Ruleset="Graph")]
		[DataMember(EmitDefaultValue=false)]
		public TrackableCollection<InvoicingSetup> InvoicingSetups
		{
			get 
			{
				if (this._InvoicingSetups == null)
				{
					this._InvoicingSetups = new TrackableCollection<InvoicingSetup>();
					this._InvoicingSetups.CollectionChanged += FixupInvoicingSetups;
				}
				return this._InvoicingSetups;
			}
			set
			{
				if (!ReferenceEquals(this._InvoicingSetups, value))
				{
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
					}

					if (this._InvoicingSetups != null)
					{
						this._InvoicingSetups.CollectionChanged -= FixupInvoicingSetups;
					}
					this._InvoicingSetups = value;
					if (this._InvoicingSetups != null)
					{
						this._InvoicingSetups.CollectionChanged += FixupInvoicingSetups;
					}
					this.OnNavigationPropertyChanged("InvoicingSetups");
				}
			}
		}
		#endregion
		#region ARSetups
		private TrackableCollection<ARSetup> _ARSetups;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		[ObjectCollectionValidator(typeof (global::WELMEVEX.Galvitix.PocoContext.ARSetup), Ruleset="Graph")]
		[DataMember(EmitDefaultValue=false)]
		public TrackableCollection<ARSetup> ARSetups
		{
			get 
			{
				if (this._ARSetups == null)
				{
					this._ARSetups = new TrackableCollection<ARSetup>();
					this._ARSetups.CollectionChanged += FixupARSetups;
				}
				return this._ARSetups;
			}
			set
			{
				if (!ReferenceEquals(this._ARSetups, value))
				{
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						throw new InvalidOperationException("Cannot set the FixupCollection when ChangeTracking is enabled");
					}

					if (this._ARSetups != null)
					{
						this._ARSetups.CollectionChanged -= FixupARSetups;
					}
					this._ARSetups = value;
					if (this._ARSetups != null)
					{
						this._ARSetups.CollectionChanged += FixupARSetups;
					}
					this.OnNavigationPropertyChanged("ARSetups");
				}
			}
		}
		#endregion
		#endregion Navigation Properties

		#region Multi Language Properties
		#region Message
		private Translatable _Message;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		public ITranslatable Message
		{
			get 
			{
				if(this._Message == null)
					this._Message = new Translatable<SaleInvoiceReceiptFormat>(this, "Message", new Func<SaleInvoiceReceiptFormat, string>[] { x => x.Message_0, x => x.Message_1, x => x.Message_2, x => x.Message_3, x => x.Message_4 });
				return this._Message;
			}
		}
		#endregion
		#region CopyLabel
		private Translatable _CopyLabel;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		public ITranslatable CopyLabel
		{
			get 
			{
				if(this._CopyLabel == null)
					this._CopyLabel = new Translatable<SaleInvoiceReceiptFormat>(this, "CopyLabel", new Func<SaleInvoiceReceiptFormat, string>[] { x => x.CopyLabel_0, x => x.CopyLabel_1, x => x.CopyLabel_2, x => x.CopyLabel_3, x => x.CopyLabel_4 });
				return this._CopyLabel;
			}
		}
		#endregion
		#region CustomTitle
		private Translatable _CustomTitle;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		public ITranslatable CustomTitle
		{
			get 
			{
				if(this._CustomTitle == null)
					this._CustomTitle = new Translatable<SaleInvoiceReceiptFormat>(this, "CustomTitle", new Func<SaleInvoiceReceiptFormat, string>[] { x => x.CustomTitle_0, x => x.CustomTitle_1, x => x.CustomTitle_2, x => x.CustomTitle_3, x => x.CustomTitle_4 });
				return this._CustomTitle;
			}
		}
		#endregion
		#endregion Multi Language Properties

		#region INotifyPropertyChanged

		private event PropertyChangedEventHandler _propertyChanged;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { this._propertyChanged += value; }
			remove { this._propertyChanged -= value; }
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		protected virtual void OnPropertyChanged(String propertyName)
		{
			if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
			{
				ChangeTracker.State = ObjectState.Modified;  
			}

			if (this._propertyChanged != null)
			{
				this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		#endregion
        #region Change Tracking

		private ObjectChangeTracker _ChangeTracker;
        [DataMember(EmitDefaultValue=false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		public ObjectChangeTracker ChangeTracker
		{
			get
			{
				if(this._ChangeTracker == null)
				{
					this._ChangeTracker =  new ObjectChangeTracker();
					this._ChangeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
				}
				return this._ChangeTracker;
			}
			set
			{
				if (this._ChangeTracker != null)
				{
					this._ChangeTracker.ObjectStateChanging -= this.HandleObjectStateChanging;
				}
				this._ChangeTracker = value;
				if (this._ChangeTracker != null)
				{
					this._ChangeTracker.ObjectStateChanging += this.HandleObjectStateChanging;
				}
			}
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				this.ClearNavigationProperties();
			}
		}
		#endregion

		#region Serialization & Deserialization methods
		private Boolean _isDeserializing;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
        protected Boolean IsDeserializing
		{
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
		}
        [OnDeserializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		public void OnDeserializingMethod(StreamingContext context)
		{
            IsDeserializing = true;
		}
		[OnDeserialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		public void OnDeserializedMethod(StreamingContext context)
		{
            IsDeserializing = false;
			this.ChangeTracker.ChangeTrackingEnabled = true;
		}

		private Boolean _isSerializing;
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
        protected Boolean IsSerializing
		{
            get { return _isSerializing; }
            private set { _isSerializing = value; }
		}
        [OnSerializing]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		public void OnSerializingMethod(StreamingContext context)
		{
            IsSerializing = true;
		}
        [OnSerialized]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		public void OnSerializedMethod(StreamingContext context)
		{
		    IsSerializing = false;
		}
		#endregion

		#region Navigation clearing methods
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			this.ReportTemplate = null;
			this.InvoicingSetups.Clear();
			this.ARSetups.Clear();
		}

		#endregion

		#region Association Fixup
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		private void FixupReportTemplate(ReportTemplate previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (this.ReportTemplate != null)
			{
				this.ReportTemplateId = this.ReportTemplate.Id;
			}
			else if(!skipKeys)
			{
				 this.ReportTemplateId = null;
			}


			if (this.ChangeTracker.ChangeTrackingEnabled)
			{
				if (this.ChangeTracker.OriginalValues.ContainsKey("ReportTemplate") 
					&& (object)this.ChangeTracker.OriginalValues["ReportTemplate"] == this.ReportTemplate)
				{
					this.ChangeTracker.OriginalValues.Remove("ReportTemplate");
				}
				else
				{
					this.ChangeTracker.RecordOriginalValue("ReportTemplate", previousValue);
				}
				if (this.ReportTemplate != null)
				{
					if (!this.ReportTemplate.ChangeTracker.ChangeTrackingEnabled)
					{						
						this.ReportTemplate.StartTracking();
					}
				}
			}
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		private void FixupInvoicingSetups(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (InvoicingSetup item in e.NewItems)
				{
					item.SaleInvoiceReceiptFormat = this;
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						this.ChangeTracker.RecordAdditionToCollectionProperties("InvoicingSetups", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (InvoicingSetup item in e.OldItems)
				{
					if (ReferenceEquals(item.SaleInvoiceReceiptFormat, this))
					{
						item.SaleInvoiceReceiptFormat = null;
					}
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						this.ChangeTracker.RecordRemovalFromCollectionProperties("InvoicingSetups", item);
					}
				}
			}
		}
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		private void FixupARSetups(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (e.NewItems != null)
			{
				foreach (ARSetup item in e.NewItems)
				{
					item.SaleInvoiceReceiptFormat = this;
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						if (!item.ChangeTracker.ChangeTrackingEnabled)
						{
							item.StartTracking();
						}
						this.ChangeTracker.RecordAdditionToCollectionProperties("ARSetups", item);
					}
				}
			}

			if (e.OldItems != null)
			{
				foreach (ARSetup item in e.OldItems)
				{
					if (ReferenceEquals(item.SaleInvoiceReceiptFormat, this))
					{
						item.SaleInvoiceReceiptFormat = null;
					}
					if (this.ChangeTracker.ChangeTrackingEnabled)
					{
						this.ChangeTracker.RecordRemovalFromCollectionProperties("ARSetups", item);
					}
				}
			}
		}

		#endregion
		
		#region Validation
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]				
		public ValidationResults Validate()
		{
			return this.Validate((Type[])null, this.GetAllRulesets());
		}
		#endregion

		#region SearchQuery

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]		
		public string SearchQuery { get { return ""; } }
		#endregion
	}
}
