using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Galvitix.PocoContext.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference = true)]
	[KnownType(typeof(SCOperation))]
	[KnownType(typeof(LinePrinterConfig))]
	[KnownType(typeof(SCDocumentFormat))]
	public class SCDocument : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		private PocoMetadata _metadata;
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;
		private Guid _id;
		private long _timeStamp;
		private string _type;
		private int? _numberOfCopies;
		private string _printerName;
		private int? _paperBin;
		private Guid _scOperationId;
		private Guid? _linePrinterConfigId;
		private Guid? _scDocumentFormatId;
		private SCOperation _scOperation;
		private SCDocumentFormat _scDocumentFormat;
		private LinePrinterConfig _linePrinterConfig;
		private ObjectChangeTracker _changeTracker;
		private bool _isDeserializing;
		private bool _isSerializing;

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public SCDocument()
		{
			_id = Guid.NewGuid();
			MethodInfo initializer = GetType().GetMethod("INITIALIZER_METHOD_NAME", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		#region Public Properties
		public SysEnumPair DisplayType
		{
			get
			{
				return SCDocumentType.Items.FirstOrDefault(p => p.WorkingValue == Type);
			}
		}
		#endregion

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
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

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public Guid Id
		{
			get { return _id; }
			set
			{
				if (_id != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The key property cannot be changed while the object is tracked and not in the Added state.");
					}
					_id = value;
					OnPropertyChanged(nameof(Id));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public long TimeStamp
		{
			get { return _timeStamp; }
			set
			{
				if (_timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue(nameof(TimeStamp), _timeStamp);
					_timeStamp = value;
					OnPropertyChanged(nameof(TimeStamp));
				}
			}
		}

		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSCDocumentTypeLength_", MessageTemplateResourceType = typeof(Resources))]
		[NotNullValidator(MessageTemplateResourceName = "ErrorSCDocumentTypeLength_", MessageTemplateResourceType = typeof(Resources))]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string Type
		{
			get { return _type; }
			set
			{
				if (_type != value)
				{
					_type = value;
					OnPropertyChanged(nameof(Type));
				}
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public int? NumberOfCopies
		{
			get { return _numberOfCopies; }
			set
			{
				if (_numberOfCopies != value)
				{
					_numberOfCopies = value;
					OnPropertyChanged(nameof(NumberOfCopies));
				}
			}
		}

		[NotNullValidator(MessageTemplateResourceName = "ErrorSCDocumentPrinterNameLength_", MessageTemplateResourceType = typeof(Resources))]
		[StringLengthValidator(1, 255, MessageTemplateResourceName = "ErrorSCDocumentPrinterNameLength_", MessageTemplateResourceType = typeof(Resources))]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public string PrinterName
		{
			get { return _printerName; }
			set
			{
				if (_printerName != value)
				{
					_printerName = value;
					OnPropertyChanged(nameof(PrinterName));
				}
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public int? PaperBin
		{
			get { return _paperBin; }
			set
			{
				if (_paperBin != value)
				{
					_paperBin = value;
					OnPropertyChanged(nameof(PaperBin));
				}
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[GuidValidator(Ruleset = "Graph")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public Guid SCOperationId
		{
			get { return _scOperationId; }
			set
			{
				if (_scOperationId != value)
				{
					ChangeTracker.RecordOriginalValue(nameof(SCOperationId), _scOperationId);
					if (!IsDeserializing)
					{
						if (SCOperation != null && SCOperation.Id != value)
						{
							SCOperation = null;
						}
					}
					_scOperationId = value;
					OnPropertyChanged(nameof(SCOperationId));
				}
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public Guid? LinePrinterConfigId
		{
			get { return _linePrinterConfigId; }
			set
			{
				if (_linePrinterConfigId != value)
				{
					ChangeTracker.RecordOriginalValue(nameof(LinePrinterConfigId), _linePrinterConfigId);
					if (!IsDeserializing)
					{
						if (LinePrinterConfig != null && LinePrinterConfig.Id != value)
						{
							LinePrinterConfig = null;
						}
					}
					_linePrinterConfigId = value;
					OnPropertyChanged(nameof(LinePrinterConfigId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Guid? SCDocumentFormatId
		{
			get { return _scDocumentFormatId; }
			set
			{
				if (_scDocumentFormatId != value)
				{
					ChangeTracker.RecordOriginalValue(nameof(SCDocumentFormatId), _scDocumentFormatId);
					if (!IsDeserializing)
					{
						if (SCDocumentFormat != null && SCDocumentFormat.Id != value)
						{
							SCDocumentFormat = null;
						}
					}
					_scDocumentFormatId = value;
					OnPropertyChanged(nameof(SCDocumentFormatId));
				}
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public SCOperation SCOperation
		{
			get { return _scOperation; }
			set
			{
				if (!ReferenceEquals(_scOperation, value))
				{
					SCOperation previousValue = _scOperation;
					_scOperation = value;
					FixupSCOperation(previousValue);
					OnNavigationPropertyChanged(nameof(SCOperation));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		public SCDocumentFormat SCDocumentFormat
		{
			get { return _scDocumentFormat; }
			set
			{
				if (!ReferenceEquals(_scDocumentFormat, value))
				{
					SCDocumentFormat previousValue = _scDocumentFormat;
					_scDocumentFormat = value;
					FixupSCDocumentFormat(previousValue);
					OnNavigationPropertyChanged(nameof(SCDocumentFormat));
				}
			}
		}

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public LinePrinterConfig LinePrinterConfig
		{
			get { return _linePrinterConfig; }
			set
			{
				if (!ReferenceEquals(_linePrinterConfig, value))
				{
					LinePrinterConfig previousValue = _linePrinterConfig;
					_linePrinterConfig = value;
					FixupLinePrinterConfig(previousValue);
					OnNavigationPropertyChanged(nameof(LinePrinterConfig));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void OnNavigationPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		private event PropertyChangedEventHandler _propertyChanged;

		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing
		{
			get { return _isDeserializing; }
			private set { _isDeserializing = value; }
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing
		{
			get { return _isSerializing; }
			private set { _isSerializing = value; }
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		protected virtual void ClearNavigationProperties()
		{
			SCOperation = null;
			SCDocumentFormat = null;
			LinePrinterConfig = null;
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupSCOperation(SCOperation previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null && previousValue.SCDocuments.Contains(this))
			{
				previousValue.SCDocuments.Remove(this);
			}

			if (SCOperation != null)
			{
				if (!SCOperation.SCDocuments.Contains(this))
				{
					SCOperation.SCDocuments.Add(this);
				}
				SCOperationId = SCOperation.Id;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(nameof(SCOperation))
					&& ChangeTracker.OriginalValues[nameof(SCOperation)] == SCOperation)
				{
					ChangeTracker.OriginalValues.Remove(nameof(SCOperation));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(nameof(SCOperation), previousValue);
				}
				if (SCOperation != null && !SCOperation.ChangeTracker.ChangeTrackingEnabled)
				{
					SCOperation.StartTracking();
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		private void FixupSCDocumentFormat(SCDocumentFormat previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (SCDocumentFormat != null)
			{
				SCDocumentFormatId = SCDocumentFormat.Id;
			}
			else if (!skipKeys)
			{
				SCDocumentFormatId = null;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(nameof(SCDocumentFormat))
					&& ChangeTracker.OriginalValues[nameof(SCDocumentFormat)] == SCDocumentFormat)
				{
					ChangeTracker.OriginalValues.Remove(nameof(SCDocumentFormat));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(nameof(SCDocumentFormat), previousValue);
				}
				if (SCDocumentFormat != null && !SCDocumentFormat.ChangeTracker.ChangeTrackingEnabled)
				{
					SCDocumentFormat.StartTracking();
				}
			}
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void FixupLinePrinterConfig(LinePrinterConfig previousValue, bool skipKeys = false)
		{
			if (IsDeserializing)
			{
				return;
			}

			if (previousValue != null && previousValue.SCDocuments.Contains(this))
			{
				previousValue.SCDocuments.Remove(this);
			}

			if (LinePrinterConfig != null)
			{
				if (!LinePrinterConfig.SCDocuments.Contains(this))
				{
					LinePrinterConfig.SCDocuments.Add(this);
				}
				LinePrinterConfigId = LinePrinterConfig.Id;
			}
			else if (!skipKeys)
			{
				LinePrinterConfigId = null;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey(nameof(LinePrinterConfig))
					&& ChangeTracker.OriginalValues[nameof(LinePrinterConfig)] == LinePrinterConfig)
				{
					ChangeTracker.OriginalValues.Remove(nameof(LinePrinterConfig));
				}
				else
				{
					ChangeTracker.RecordOriginalValue(nameof(LinePrinterConfig), previousValue);
				}
				if (LinePrinterConfig != null && !LinePrinterConfig.ChangeTracker.ChangeTrackingEnabled)
				{
					LinePrinterConfig.StartTracking();
				}
			}
		}

		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
			return IPocoExtension.Validate<SCDocument>(this, (Type[])null, IPocoExtension.GetAllRulesets<SCDocument>(this));
		}

		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery
		{
			get { return "SEARCH_QUERY"; }
		}
	}
}
