using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{

    /// <summary>
    /// There are no comments for Expression in the schema.
    /// </summary>
    [KnownType(typeof(AccountingBudgetScenario))]
    [DataContract(IsReference=true)]
    [MultiLanguageAttribute("Description")]
    public class Expression : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {


        #region Fields

        private PocoMetadata _metadata;

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;

        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        private Guid _id;

        /// <summary>
        /// There are no comments for TimeStamp in the schema.
        /// </summary>
        private long _timeStamp;

        /// <summary>
        /// There are no comments for Type in the schema.
        /// </summary>
        private string _type;

        /// <summary>
        /// There are no comments for Description_0 in the schema.
        /// </summary>
        private string _description_0;

        /// <summary>
        /// There are no comments for Description_1 in the schema.
        /// </summary>
        private string _description_1;

        /// <summary>
        /// There are no comments for Description_2 in the schema.
        /// </summary>
        private string _description_2;

        /// <summary>
        /// There are no comments for Description_3 in the schema.
        /// </summary>
        private string _description_3;

        /// <summary>
        /// There are no comments for Description_4 in the schema.
        /// </summary>
        private string _description_4;

        /// <summary>
        /// There are no comments for Body in the schema.
        /// </summary>
        private string _body;

        /// <summary>
        /// There are no comments for AccountingBudgetScenarioId in the schema.
        /// </summary>
        private Nullable<Guid> _accountingBudgetScenarioId;

        /// <summary>
        /// There are no comments for AccountingBudgetScenario in the schema.
        /// </summary>
        private AccountingBudgetScenario _accountingBudgetScenario;

        private Translatable _description;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Expression"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Expression()
        {
            this._id = Guid.NewGuid();

            //calls OnCreated() if exists (It should be defined in a partial class)
            var method = GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (method != null)
            {
                method.Invoke(this, null);
            }            
        }

        #endregion
        #region Change Tracking





        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }



        [DataMember(EmitDefaultValue = false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get { return this._metadata; }
            set { this._metadata = value; }
        }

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

        #region Primitive Properties

        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Guid Id
        {
            get { return this._id; }
            set { if (this._id != value) 
            { 
                if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
                    }
                }
         this._id = value;  OnPropertyChanged("Id"); } }
        }

        /// <summary>
        /// There are no comments for TimeStamp in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public long TimeStamp
        {
            get { return this._timeStamp; }
            set { if (this._timeStamp != value) 
            {
            ChangeTracker.RecordOriginalValue("TimeStamp", this._timeStamp); 
        this._timeStamp = value; 
         OnPropertyChanged("TimeStamp"); 
         
         } 
         }
        }

        /// <summary>
        /// There are no comments for Type in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorExpressionTypeLength_", MessageTemplateResourceType = typeof(Resources))]

        [NotNullValidator(MessageTemplateResourceName = "ErrorExpressionTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        [DataMember(EmitDefaultValue = false)]
        public string Type
        {
            get { return this._type; }
            set { if (this._type != value) { this._type = value; OnPropertyChanged("Type"); } }
        }

        /// <summary>
        /// There are no comments for Description_0 in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorExpressionDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        [DataMember(EmitDefaultValue = false)]
        public string Description_0
        {
            get { return this._description_0; }
            set { if (this._description_0 != value) { this._description_0 = value; OnPropertyChanged("Description_0"); } }
        }

        /// <summary>
        /// There are no comments for Description_1 in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorExpressionDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        [DataMember(EmitDefaultValue = false)]
        public string Description_1
        {
            get { return this._description_1; }
            set { if (this._description_1 != value) { this._description_1 = value; OnPropertyChanged("Description_1"); } }
        }

        /// <summary>
        /// There are no comments for Description_2 in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorExpressionDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        [DataMember(EmitDefaultValue = false)]
        public string Description_2
        {
            get { return this._description_2; }
            set { if (this._description_2 != value) { this._description_2 = value; OnPropertyChanged("Description_2"); } }
        }

        /// <summary>
        /// There are no comments for Description_3 in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorExpressionDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        [DataMember(EmitDefaultValue = false)]
        public string Description_3
        {
            get { return this._description_3; }
            set { if (this._description_3 != value) { this._description_3 = value; OnPropertyChanged("Description_3"); } }
        }

        /// <summary>
        /// There are no comments for Description_4 in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [IgnoreNulls]
        [StringLengthValidator(0, 255, MessageTemplateResourceName = "ErrorExpressionDescriptionLength__", MessageTemplateResourceType = typeof(Resources))]
        [DataMember(EmitDefaultValue = false)]
        public string Description_4
        {
            get { return this._description_4; }
            set { if (this._description_4 != value) { this._description_4 = value; OnPropertyChanged("Description_4"); } }
        }

        /// <summary>
        /// There are no comments for Body in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [NotNullValidator]
        public string Body
        {
            get { return this._body; }
            set { if (this._body != value) { this._body = value; OnPropertyChanged("Body"); } }
        }

        #endregion
        #region Navigation Properties

        /// <summary>
        /// There are no comments for AccountingBudgetScenarioId in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Nullable<Guid> AccountingBudgetScenarioId
        {
            get { return _accountingBudgetScenarioId; }
            set
            {
                if (_accountingBudgetScenarioId != value)
                {
                    ChangeTracker.RecordOriginalValue("AccountingBudgetScenarioId", _accountingBudgetScenarioId);
                    if (!IsDeserializing && this.AccountingBudgetScenario != null && this.AccountingBudgetScenario.Id != value)
                    {
                        this.AccountingBudgetScenario = null;
                    }

                    _accountingBudgetScenarioId = value;
                    OnPropertyChanged("AccountingBudgetScenarioId");
                }
            }
        }

        /// <summary>
        /// There are no comments for AccountingBudgetScenario in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue = false)]
        public AccountingBudgetScenario AccountingBudgetScenario
        {
            get { return this._accountingBudgetScenario; }
            set { if (!ReferenceEquals(this._accountingBudgetScenario, value))
                {
                    var previousValue = this._accountingBudgetScenario;
                    this._accountingBudgetScenario = value;
                    FixupAccountingBudgetScenario(previousValue);
                    OnNavigationPropertyChanged("AccountingBudgetScenario");
                }
            }
        }

        #endregion
        #region ITranslatable Properties

        /// <summary>
        /// There are no comments for Description in the schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ITranslatable Description
        {
            get
            {
                if (this._description == null)
                {
                    this._description = new Translatable<Expression>(this, "Description",
                        p => p.Description_0,
                        p => p.Description_1,
                        p => p.Description_2,
                        p => p.Description_3,
                        p => p.Description_4
                    );
                }
                return this._description;
            }
        }

        #endregion
        #region ChangeTracking

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(string propertyName)
        {
          if (ChangeTracker.State != ObjectState.Added &&
          ChangeTracker.State != ObjectState.Deleted) 
          { ChangeTracker.State = ObjectState.Modified;
                }
            
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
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

        #region INotifyPropertyChanged Members

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        #endregion

        #region ObjectWithChangeTracker Members

        private ObjectChangeTracker _changeTracker;
        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
                }
        }

        #endregion

        bool _isDeserializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing { get { return this._isDeserializing; } private set { _isDeserializing = value; } }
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

            ChangeTracker.ChangeTrackingEnabled = true;
        }
        bool _isSerializing;
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing { get { return this._isSerializing; } private set { _isSerializing = value; } }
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

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void ClearNavigationProperties()
        {
            this.AccountingBudgetScenario = null;
            }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void FixupAccountingBudgetScenario(AccountingBudgetScenario previousValue,  bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (this.AccountingBudgetScenario != null)
            {
                this.AccountingBudgetScenarioId = this.AccountingBudgetScenario.Id;
                                            }
            else
            if (!skipKeys)
            {
                this.AccountingBudgetScenarioId = null;
                }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("AccountingBudgetScenario")
                    && ReferenceEquals(ChangeTracker.OriginalValues["AccountingBudgetScenario"], this.AccountingBudgetScenario))
                {
                    ChangeTracker.OriginalValues.Remove("AccountingBudgetScenario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("AccountingBudgetScenario", previousValue);
                }
                if (this.AccountingBudgetScenario != null && !this.AccountingBudgetScenario.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.AccountingBudgetScenario.StartTracking();
                }
            }
        }

        #endregion
        
        #region IPoco Members

        /// <summary>
        /// Does an IPocoExtension.Validate() and returns validation result.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate<Expression>(this, null, IPocoExtension.GetAllRulesets<Expression>(this));
        }

        #endregion

        #region ISearchable Members

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get { return ""; }
        }

        #endregion
        
                    
        /// <summary>
        /// There are no comments for DisplayType in the schema.
        /// </summary>
        public SysEnumPair DisplayType
        {
            get
            {
                return Metrics.ExpressionType.Items.FirstOrDefault(p => p.WorkingValue == this.Type);
            }
        }
    }
}

//------------------------------------------------------------------------------
// <auto-generated>
//     This code was generated from a template.
//
//     Manual changes to this file may cause unexpected behavior in your application.
//     Manual changes to this file will be overwritten if the code is regenerated.
// </auto-generated>
//------------------------------------------------------------------------------
