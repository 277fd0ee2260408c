  #pragma warning disable 1591

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Linq;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation.Validators;
    using System.Diagnostics.CodeAnalysis;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Runtime.Serialization;
    
    [KnownType(typeof(ReportTemplate))]
    [DataContract(IsReference = true)]
    public class LabelFormat : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private Guid _id;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private long _timeStamp;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private int _height;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private int _horizontalPitch;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private bool _isCustomized;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private string _labelId;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private string _labelProductId;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private string _paperKindId;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private int _sideMargin;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private int _topMargin;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private int _width;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private Guid _reportTemplateId;
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private int _verticalPitch;

        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public LabelFormat()
        {
            this._id = Guid.NewGuid();

            var thisConstructor = this.GetType().GetMethod("OnCreate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (thisConstructor != null)
            {
                thisConstructor.Invoke(this, null);
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get
            {
                return this.ChangeTracker.State;
            }
        }

        private PocoMetadata _Metadata;
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public WELMEVEX.Core.Poco.PocoMetadata Metadata { get { return this._Metadata; } set { this._Metadata = value; } }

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

        // Unique identifier
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get
            {
                return this._id;
            }

            set
            {
                if (this._id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (this.ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("Changing the Id of an object unintentionally is not allowed while ChangeTrackingEnabled == true.");
                        }
                    }

                    this._id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get
            {
                return this._timeStamp;
            }

            set
            {
                if (this._timeStamp != value)
                {
                    this.ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp);
                    this._timeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, Tag = "", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatHeightOutOfRange")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int Height
        {
            get
            {
                return this._height;
            }

            set
            {
                if (this._height != value)
                {
                    this._height = value;
                    this.OnPropertyChanged("Height");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, Tag = "", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatHorizontalPitchOutOfRange")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int HorizontalPitch
        {
            get
            {
                return this._horizontalPitch;
            }

            set
            {
                if (this._horizontalPitch != value)
                {
                    this._horizontalPitch = value;
                    this.OnPropertyChanged("HorizontalPitch");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public bool IsCustomized
        {
            get
            {
                return this._isCustomized;
            }

            set
            {
                if (this._isCustomized != value)
                {
                    this._isCustomized = value;
                    this.OnPropertyChanged("IsCustomized");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatLabelIdLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatLabelIdLength_")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string LabelId
        {
            get
            {
                return this._labelId;
            }

            set
            {
                if (this._labelId != value)
                {
                    this._labelId = value;
                    this.OnPropertyChanged("LabelId");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatLabelProductIdLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatLabelProductIdLength_")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string LabelProductId
        {
            get
            {
                return this._labelProductId;
            }

            set
            {
                if (this._labelProductId != value)
                {
                    this._labelProductId = value;
                    this.OnPropertyChanged("LabelProductId");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatPaperKindIdLength_")]
        [NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatPaperKindIdLength_")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string PaperKindId
        {
            get
            {
                return this._paperKindId;
            }

            set
            {
                if (this._paperKindId != value)
                {
                    this._paperKindId = value;
                    this.OnPropertyChanged("PaperKindId");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, Tag = "", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatSideMarginOutOfRange")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int SideMargin
        {
            get
            {
                return this._sideMargin;
            }

            set
            {
                if (this._sideMargin != value)
                {
                    this._sideMargin = value;
                    this.OnPropertyChanged("SideMargin");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(int), "0", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, Tag = "", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatTopMarginOutOfRange")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int TopMargin
        {
            get
            {
                return this._topMargin;
            }

            set
            {
                if (this._topMargin != value)
                {
                    this._topMargin = value;
                    this.OnPropertyChanged("TopMargin");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, Tag = "", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatWidthOutOfRange")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int Width
        {
            get
            {
                return this._width;
            }

            set
            {
                if (this._width != value)
                {
                    this._width = value;
                    this.OnPropertyChanged("Width");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid ReportTemplateId
        {
            get
            {
                return this._reportTemplateId;
            }

            set
            {
                if (this._reportTemplateId != value)
                {
                    this.ChangeTracker.RecordOriginalValue("ReportTemplateId", this._reportTemplateId);
                    if (!IsDeserializing)
                    {
                        if (this.ReportTemplate != null)
                        {
                            if (this.ReportTemplate.Id != value)
                            {
                                this.ReportTemplate = null;
                            }
                        }
                    }

                    this._reportTemplateId = value;
                    this.OnPropertyChanged("ReportTemplateId");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [RangeValidator(typeof(int), "1", RangeBoundaryType.Inclusive, "9999", RangeBoundaryType.Inclusive, Tag = "", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorLabelFormatVerticalPitchOutOfRange")]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public int VerticalPitch
        {
            get
            {
                return this._verticalPitch;
            }

            set
            {
                if (this._verticalPitch != value)
                {
                    this._verticalPitch = value;
                    this.OnPropertyChanged("VerticalPitch");
                }
            }
        }
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Deleted && this.ChangeTracker.State != ObjectState.Added)
            {
                this.ChangeTracker.State = ObjectState.Modified;
            }

            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }

            remove
            {
                this._propertyChanged -= value;
            }
        }

        private ObjectChangeTracker _changeTracker;
        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new WELMEVEX.Core.Poco.ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private bool _isDeserializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }

            private set
            {
                this._isDeserializing = value;
            }
        }

        [OnDeserializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private bool _isSerializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get
            {
                return this._isSerializing;
            }

            private set
            {
                this._isSerializing = value;
            }
        }

        [OnSerializing]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializingMethod(StreamingContext context)
        {
            this.IsSerializing = true;
        }

        [OnSerialized]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public void OnSerializedMethod(StreamingContext context)
        {
            this.IsSerializing = false;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.ReportTemplate = null;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupReportTemplate(ReportTemplate previousValue)
        {
            if (this.IsDeserializing)
            {
                return;
            }

            if (this.ReportTemplate != null)
            {
                this.ReportTemplateId = this.ReportTemplate.Id;
            }
            else
            {
                this.ReportTemplateId = Guid.Empty;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("ReportTemplate")
                    && this.ChangeTracker.OriginalValues["ReportTemplate"] == this.ReportTemplate)
                {
                    this.ChangeTracker.OriginalValues.Remove("ReportTemplate");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("ReportTemplate", previousValue);
                }

                if (this.ReportTemplate != null && !this.ReportTemplate.ChangeTracker.ChangeTrackingEnabled)
                {
                    ObjectWithChangeTrackerExtensions.StartTracking(this.ReportTemplate);
                }
            }
        }

        [DataMember(EmitDefaultValue = false)]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1121:UseBuiltInTypeAlias", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private Dictionary<string, object> extendedColumns;
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1121:UseBuiltInTypeAlias", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1306:Field names must begin with lower-case letter", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1101:PrefixLocalCallsWithThis", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1309:FieldNamesMustNotBeginWithUnderscore", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        private ReportTemplate _ReportTemplate;

        [ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1314:TypeParameterNamesMustBeginWithT", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Reviewed.")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed.")]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return @"select f.Id as Id, f.LabelId as labelId, f.LabelProductId as labelProductId
            from LabelFormats f
            where f.LabelId like {0}
            or f.LabelProductId like {0}
            order by f.Id";
            }
        }
    }
}
