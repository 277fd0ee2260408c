using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace WELMEVEX.Galvitix.PocoContext
{
    /// <summary>
    /// Singular of RatioRanges
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Ratio))]
    [MultiLanguage("Comment")]
    public class RatioRange : IObjectWithChangeTracker, INotifyPropertyChanged, IPoco, ISearchable
    {
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public RatioRange()
        {
            this._Id = Guid.NewGuid();
            MethodInfo initializeMethod = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
            if (initializeMethod != null)
            {
                initializeMethod.Invoke(this, null);
            }
        }

        #region Primitive Properties

        /// <summary>
        /// Return the state of the object.
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        private PocoMetadata _Metadata;
        /// <summary>
        /// Metadata of the object.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return this._Metadata; }
            set { this._Metadata = value; }
        }

        /// <summary>
        /// Collection of extended columns for this entity
        /// </summary>
        /// <value>
        /// Extended columns as a dictionary of string and objects
        /// </value>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<String, object> ExtendedColumns
        {
            get
            {
                if (extendedColumns == null) extendedColumns = new Dictionary<string, object>();
                return extendedColumns;
            }
        }

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        private Guid _Id;

        /// <summary>
        /// Primary key for the RatioRanges
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid Id
        {
            get { return this._Id; }
            set
            {
                if (this._Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("The ID cannot be changed during tracking");
                    }
                    this._Id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private long _TimeStamp;

        /// <summary>
        /// Record change indicator for the ratio range.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return this._TimeStamp; }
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

        private Guid _RatioId;

        /// <summary>
        /// Foreign key to the Ratios table
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GuidValidator(Ruleset = "Graph"), GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Guid RatioId
        {
            get { return this._RatioId; }
            set
            {
                if (this._RatioId != value)
                {
                    ChangeTracker.RecordOriginalValue("RatioId", this._RatioId);
                    if (!IsDeserializing)
                    {
                        if (Ratio != null && Ratio.Id != value)
                        {
                            Ratio = null;
                        }
                    }
                    this._RatioId = value;
                    OnPropertyChanged("RatioId");
                }
            }
        }

        private string _Comment_0;

        /// <summary>
        /// Comment in language 0
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorRatioRangeCommentLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Comment_0
        {
            get { return this._Comment_0; }
            set
            {
                if (this._Comment_0 != value)
                {
                    this._Comment_0 = value;
                    OnPropertyChanged("Comment_0");
                }
            }
        }

        private string _Comment_1;

        /// <summary>
        /// Comment in language 1
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorRatioRangeCommentLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Comment_1
        {
            get { return this._Comment_1; }
            set
            {
                if (this._Comment_1 != value)
                {
                    this._Comment_1 = value;
                    OnPropertyChanged("Comment_1");
                }
            }
        }

        private string _Comment_2;

        /// <summary>
        /// Comment in language 2
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorRatioRangeCommentLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Comment_2
        {
            get { return this._Comment_2; }
            set
            {
                if (this._Comment_2 != value)
                {
                    this._Comment_2 = value;
                    OnPropertyChanged("Comment_2");
                }
            }
        }

        private string _Comment_3;

        /// <summary>
        /// Comment in language 3
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorRatioRangeCommentLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Comment_3
        {
            get { return this._Comment_3; }
            set
            {
                if (this._Comment_3 != value)
                {
                    this._Comment_3 = value;
                    OnPropertyChanged("Comment_3");
                }
            }
        }

        private string _Comment_4;

        /// <summary>
        /// Comment in language 4
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorRatioRangeCommentLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
        [IgnoreNulls]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string Comment_4
        {
            get { return this._Comment_4; }
            set
            {
                if (this._Comment_4 != value)
                {
                    this._Comment_4 = value;
                    OnPropertyChanged("Comment_4");
                }
            }
        }

        private double _RatioLow;

        /// <summary>
        /// Low end of ratio range
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public double RatioLow
        {
            get { return this._RatioLow; }
            set
            {
                if (this._RatioLow != value)
                {
                    this._RatioLow = value;
                    OnPropertyChanged("RatioLow");
                }
            }
        }

        private double _RatioHigh;

        /// <summary>
        /// High end of ratio range
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public double RatioHigh
        {
            get { return this._RatioHigh; }
            set
            {
                if (this._RatioHigh != value)
                {
                    this._RatioHigh = value;
                    OnPropertyChanged("RatioHigh");
                }
            }
        }

        private byte[] _Image;

        /// <summary>
        /// Image of the ratio range
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public byte[] Image
        {
            get { return this._Image; }
            set
            {
                if (this._Image != value)
                {
                    this._Image = value;
                    OnPropertyChanged("Image");
                }
            }
        }

        #endregion

        #region Navigation Properties

        private Ratio _Ratio;

        /// <summary>
        /// One to many from Ratio to RatioRange
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Ratio Ratio
        {
            get { return this._Ratio; }
            set
            {
                if (!ReferenceEquals(this._Ratio, value))
                {
                    var previousValue = this._Ratio;
                    this._Ratio = value;
                    FixupRatio(previousValue);
                    OnNavigationPropertyChanged("Ratio");
                }
            }
        }

        #endregion

        #region Translatable Properties

        private Translatable<RatioRange> _Translatables_Comment;
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ITranslatable Comment
        {
            get { return this._Translatables_Comment ?? (this._Translatables_Comment = new Translatable<RatioRange>(this, "Comment", q => q.Comment_0, q => q.Comment_1, q => q.Comment_2, q => q.Comment_3, q => q.Comment_4)); }
        }
        
        #endregion

        #region Change Tracking

        /// <summary>
        /// Property is called after a change to the object's primitive property has been made other than the primary key.
        /// </summary>
        /// <param name="propertyName">Property changed</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(String propertyName)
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

        /// <summary>
        /// Property is called after a navigational property on the object has been changed.
        /// </summary>
        /// <param name="propertyName">Navigation Property Changed</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Change tracker centralizes actions related containting entities
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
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

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Allows detection of serialization/deserialization events
        /// </summary>
        private bool _isDeserializing;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Allows detection of serialization/deserialization events
        /// </summary>
        private bool _isSerializing;

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing
        {
            get { return _isSerializing; }
            private set { _isSerializing = value; }
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }

        /// <summary>
        /// Clear object's navigation properties
        /// </summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            Ratio = null;
        }

        #endregion

        #region Association Fixup

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupRatio(Ratio previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.RatioRanges.Contains(this))
                {
                    previousValue.RatioRanges.Remove(this);
                }
            }

            if (Ratio != null)
            {
                if (!Ratio.RatioRanges.Contains(this))
                {
                    Ratio.RatioRanges.Add(this);
                }
                if (RatioId != Ratio.Id)
                {
                    RatioId = Ratio.Id;
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ratio")
                    && (ChangeTracker.OriginalValues["Ratio"] == (object)Ratio))
                {
                    ChangeTracker.OriginalValues.Remove("Ratio");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ratio", previousValue);
                }
                if (Ratio != null && !Ratio.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ratio.StartTracking();
                }
            }
        }

        #endregion

        #region Validation

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
        }

        #endregion
        
        #region Searchable

        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public string SearchQuery
        {
            get
            {
                return @"
                SELECT
                    PartA,
                    PartB,
                    Rank
                FROM
                    [RatioRanges]
                INNER JOIN
                    containstable([RatioRanges], [PartA], @query)
                ON
                    [RatioRanges].Id = Containstable.[Key]
                WHERE
                    [RatioRanges].[Comment_0] <> ''
                UNION
                SELECT
                    PartA,
                    PartB,
                    Rank
                FROM
                    [RatioRanges]
                INNER JOIN
                    containstable([RatioRanges], [PartB], @query)
                ON
                    [RatioRanges].Id = Containstable.[Key]
                WHERE
                    [RatioRanges].[Comment_0] <> ''
                ORDER BY
                    Rank DESC
                ";
            }
        }

        #endregion
    }
}
