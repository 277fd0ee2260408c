using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.Serialization;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext.Properties;

namespace WELMEVEX.Galvitix.PocoContext
{
    [KnownType(typeof(SPXSetup))]
    [DataContract(IsReference = true)]
    public class SPXSynchroDetail : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        #region Default constructor.

        /// <summary>Создаёт новый экземпляр класса <see cref="SPXSynchroDetail"/>.</summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public SPXSynchroDetail()
        {
            _id = System.Guid.NewGuid();
            var method = GetType().GetMethod("Constructor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
            if (method != null)
            {
                // ReSharper disable once UnusedVariable
                var result = method.Invoke(this, null);
            }
        }

        #endregion

        #region Extended properties.

        /// <summary>The display pair matching the synchronization type.</summary>
        public SysEnumPair DisplayType => SysEnumBase<SynchroType>.Items.FirstOrDefault(item => item.WorkingValue == Type);
        #endregion

        #region Primitive properties.

        /// <summary>The current state of the object.</summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public ObjectState State => ChangeTracker.State;
        
                
        [DataMember(EmitDefaultValue = false, Order = 99)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public PocoMetadata Metadata
        {
            get { return _metadata; }
            set { _metadata = value; }
        }

        private PocoMetadata _metadata;
        
        
                
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public Dictionary<string, object> ExtendedColumns
        {
            get { return extendedColumns ?? (extendedColumns = new Dictionary<string, object>()); }
        }

        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("Property Id is read only when a change tracker is present!");
                        }
                    }

                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private System.Guid _id;
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get { return _timeStamp; }
            set
            {
                if (_timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
                    _timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        private long _timeStamp;

        #endregion
        
        #region Detail properties.
                
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                if (_isChecked != value)
                {
                    _isChecked = value;
                    OnPropertyChanged("IsChecked");
                }
            }
        }

        private bool _isChecked;
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceName = "ErrorSPXSynchroDetailTypeLength_", MessageTemplateResourceType = typeof(Resources))]
        // ReSharper disable once StringLiteralTypo
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 64, MessageTemplateResourceName = "ErrorSPXSynchroDetailTypeLength_", MessageTemplateResourceType = typeof(Resources))]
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

        private string _type;
        
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [GuidValidator(Ruleset = "Graph")]
        public System.Guid SPXSetupId
        {
            get { return _sPXSetupId; }
            set
            {
                if (_sPXSetupId != value)
                {
                    ChangeTracker.RecordOriginalValue("SPXSetupId", _sPXSetupId);
                    if (!IsDeserializing)
                    {
                        if (SPXSetup != null)
                        {
                            if (SPXSetup.Id != value)
                            {
                                SPXSetup = null;
                            }
                        }
                    }

                    _sPXSetupId = value;
                    OnPropertyChanged("SPXSetupId");
                }
            }
        }

        private System.Guid _sPXSetupId;
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public bool IsFrozen
        {
            get { return _isFrozen; }
            set
            {
                if (_isFrozen != value)
                {
                    _isFrozen = value;
                    OnPropertyChanged("IsFrozen");
                }
            }
        }

        private bool _isFrozen;
        #endregion
        
        #region Navigation properties.
                
        [DataMember(EmitDefaultValue = false)]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public SPXSetup SPXSetup
        {
            get { return _sPXSetup; }
            set
            {
                if (!ReferenceEquals(_sPXSetup, value))
                {
                    var previousValue = _sPXSetup;
                    _sPXSetup = value;
                    FixupSPXSetup(previousValue);
                    OnNavigationPropertyChanged("SPXSetup");
                }
            }
        }

        private SPXSetup _sPXSetup;
        #endregion

        #region ChangeTracking

        /// <summary>Обработчик события, возникающего при изменении объекта.</summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Обработчик события, возникающего при изменении навигационного свойства объекта.</summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>Возникает в случае если объект изменяется.</summary>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
        
        /// <summary>Возникает в случае если объект изменяется.</summary>
        private event PropertyChangedEventHandler PropertyChanged;
                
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

        private ObjectChangeTracker _changeTracker;
        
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

        #region Serialization helper.
        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }

        /// <summary>Occurs before deserialization.</summary>
        /// <param name="context">The object that is used to store the serialized data and specify the streaming context.</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>Occurs after deserialization.</summary>
        /// <param name="context">The object that is used to store the serialized data and specify the streaming context.</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
                
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }

        /// <summary>Occurs before serialization.</summary>
        /// <param name="context">The object that is used to store the serialized data and specify the streaming context.</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerializing]
        public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }

        /// <summary>Occurs after serialization.</summary>
        /// <param name="context">The object that is used to store the serialized data and specify the streaming context.</param>
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        [OnSerialized]
        public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
        #endregion

        #region Association fixup.
                
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        protected virtual void ClearNavigationProperties()
        {
            SPXSetup = null;
        }

        
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        private void FixupSPXSetup(SPXSetup previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if (previousValue.SPXSynchroDetails.Contains(this))
                {
                    // ReSharper disable once UnusedVariable
                    var result = previousValue.SPXSynchroDetails.Remove(this);
                }
            }
            if (SPXSetup != null)
            {
                if (!SPXSetup.SPXSynchroDetails.Contains(this))
                {
                    SPXSetup.SPXSynchroDetails.Add(this);
                }
                SPXSetupId = SPXSetup.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("SPXSetup") && ChangeTracker.OriginalValues["SPXSetup"] == SPXSetup)
                {
                    // ReSharper disable once UnusedVariable
                    var result = ChangeTracker.OriginalValues.Remove("SPXSetup");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("SPXSetup", previousValue);
                }

                if (SPXSetup != null)
                {
                    if (!SPXSetup.ChangeTracker.ChangeTrackingEnabled)
                    {
                        SPXSetup.StartTracking();
                    }
                }
            }
        }
        #endregion

        #region Поддержка валидации.

        /// <summary>Проверяет корректность заполнения объекта.</summary>
        /// <returns>Данные результата валидации.</returns>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate<SPXSynchroDetail>(null, this.GetAllRulesets<SPXSynchroDetail>());
        }

        #endregion

        #region Поддержка поиска.

        /// <summary>Получает строку для поиска.</summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            // ReSharper disable once StringLiteralTypo
            get { return "Id:[{Id}] TimeStamp:[{TimeStamp}] IsChecked:[{IsChecked}] Type:[{Type}] SPXSetupId:[{SPXSetupId}] IsFrozen:[{IsFrozen}]"; }
        }

        #endregion
    }
}
