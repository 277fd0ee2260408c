#pragma warning disable

namespace WELMEVEX.Galvitix.PocoContext
{
    using System;
    using System.Linq;

    using System.Collections.Generic;

    using WELMEVEX.Galvitix.PocoContext.Properties;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    
    using WELMEVEX.Core;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Common.Utils;

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.Serialization;

    using StringLengthValidator = Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator;

    [DataContract(IsReference = true)]
    public class CreditLine :  IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {
        [DataMember(EmitDefaultValue = false)]
        private Dictionary<string, object> extendedColumns;
        private PocoMetadata metadata;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public CreditLine()
        {
            id = Guid.NewGuid();
            var initializer = GetType().GetMethod("UNREADABLE_METHOD_NAME", BindingFlags.Instance | BindingFlags.Public);
            if (initializer != null)
            {
                initializer.Invoke(this, null);
            }
        }
        
        #region Primitive Properties
    
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public System.Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                if (id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException(Resources.ExceptionChangingKeys);
                        }
                       
                    }
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid id;
        
        [DataMember(EmitDefaultValue=false)]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [ExcludeFromCodeCoverage]
        public long TimeStamp
        {
            get
            {
                return timeStamp;
            }
            set
            {
                if (timeStamp != value)
                {
                    ChangeTracker.RecordOriginalValue("TimeStamp", timeStamp);
                    timeStamp = value;
                    OnPropertyChanged("TimeStamp");
                }
            }
        }
        private long timeStamp;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorCreditLineTypeLength_")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1,64, MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorCreditLineTypeLength_")]
        [ExcludeFromCodeCoverage]
        [DataMember(EmitDefaultValue=false)]
        public string Type
        {
            get
            {
                if (this.IsServerSide())
                {
                    if (IsSerializing)
                    {
                        var rights = PocoRightsManager.PocoRights;
                        if (rights != null)
                        {
                            if (rights.HasPartialRights("CreditLine.Type"))
                            {
                                if (Metadata == null)
                                {
                                    Metadata = new PocoMetadata();
                                }
                                if(!Metadata.SpecificAccess.ContainsKey("CreditLine.Type"))
                                {
                                    Metadata.SpecificAccess["CreditLine.Type"] = rights.EncryptToBytes(type);
                                }
                                if (!rights.CanRead("CreditLine.Type"))
                                {
                                    type = string.Empty;
                                }
                            }
                        }
                    }
                }
    
                return type;
            }
            set
            {
                if (this.IsServerSide())
                {
                    if (!IsDeserializing)
                    {
                        if (!this.IsDoingCUD())
                        {
                            var rights = PocoRightsManager.PocoRights;
                            if (rights != null)
                            {
                                if (rights.HasPartialRights("CreditLine.Type"))
                                {
                                    if (Metadata == null)
                                    {
                                        Metadata = new PocoMetadata();
                                    }
                                    if(!Metadata.SpecificAccess.ContainsKey("CreditLine.Type"))
                                    {
                                        Metadata.SpecificAccess["CreditLine.Type"] = rights.EncryptToBytes(value);
                                    }
    
                                    if (!rights.CanRead("CreditLine.Type"))
                                    {
                                        value = string.Empty;
                                    }
                                }
                            }
                        }
                    }
                }
                if (type != value)
                {
                    type = value;
                    OnPropertyChanged("Type");
                }
            }
        }
        private string type;
        
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidatorAttribute(typeof(decimal), "0", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "9999999999999.999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType=typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName="ErrorCreditLineLimitOutOfRange", Tag="")]
        [DataMember(EmitDefaultValue=false)]
        [ExcludeFromCodeCoverage]
        public decimal Limit
        {
            get
            {
                if (this.IsServerSide())
                {
                    if (IsSerializing)
                    {
                        var rights = PocoRightsManager.PocoRights;
                        if (rights != null)
                        {
                            if (rights.HasPartialRights("CreditLine.Limit"))
                            {
                                if (Metadata == null)
                                {
                                    Metadata = new PocoMetadata();
                                }
                                if(!Metadata.SpecificAccess.ContainsKey("CreditLine.Limit"))
                                {
                                    Metadata.SpecificAccess["CreditLine.Limit"] = rights.EncryptToBytes(limit);
                                }
                                if (!rights.CanRead("CreditLine.Limit"))
                                {
                                    limit = default(decimal);
                                }
                            }
                        }
                    }
                }
    
                return limit;
            }
            set
            {
                if (this.IsServerSide())
                {
                    if (!IsDeserializing)
                    {
                        if (!this.IsDoingCUD())
                        {
                            var rights = PocoRightsManager.PocoRights;
                            if (rights != null)
                            {
                                if (rights.HasPartialRights("CreditLine.Limit"))
                                {
                                    if (Metadata == null)
                                    {
                                        Metadata = new PocoMetadata();
                                    }
                                    if(!Metadata.SpecificAccess.ContainsKey("CreditLine.Limit"))
                                    {
                                        Metadata.SpecificAccess["CreditLine.Limit"] = rights.EncryptToBytes(value);
                                    }
    
                                    if (!rights.CanRead("CreditLine.Limit"))
                                    {
                                        value = default(decimal);
                                    }
                                }
                            }
                        }
                    }
                }
                if (limit != value)
                {
                    limit = value;
                    OnPropertyChanged("Limit");
                }
            }
        }
        private decimal limit;
        
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnPropertyChanged(String propertyName)
        {            
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        event PropertyChangedEventHandler
        INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }
            remove
            {
                this.propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler propertyChanged;
        #endregion Primitive Properties

        #region Object state management

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectState State
        {
            get { return ChangeTracker.State; }
        }

        [DataMember(EmitDefaultValue = false)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public ObjectChangeTracker ChangeTracker
        {
            get { 
                    if (changeTracker == null)
                    {
                        changeTracker = new ObjectChangeTracker();
                        changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                    }
                    return changeTracker;
                }
            set { 
                    if (changeTracker != null)
                    {
                        changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                    }
                    changeTracker = value;
                    if (changeTracker != null)
                    {
                        changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                    }
                }
        }
        private ObjectChangeTracker changeTracker;

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsDeserializing
        {
            get
            {
                return isDeserializing;
            }

            private set
            {
                isDeserializing = value;
            }
        }
        private bool isDeserializing;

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

            if (this.IsServerSide())
            {
                var rights = PocoRightsManager.PocoRights;

                if (rights != null && ChangeTracker.State == ObjectState.Modified)
                {
                    if (!rights.CanWrite("CreditLine.Type"))
                    {
                        bool result = false;
                        if (Metadata != null)
                        {
                            byte[] value;
                            if (Metadata.SpecificAccess.TryGetValue("CreditLine.Type", out value))
                            {
                                if (value != null)
                                {
                                    type = rights.DecryptFromBytes(value, out result);
                                }
                            }
                        }
                        if (!result)
                        {
                            throw new InvalidOperationException(Resources.ExceptionWritingToReadOnlyProperty);
                        }

                        var removed = Metadata.SpecificAccess.Remove("CreditLine.Type");
                        
                    }
                }

                if (rights != null && ChangeTracker.State == ObjectState.Modified)
                {
                    if (!rights.CanWrite("CreditLine.Limit"))
                    {
                        bool result = false;
                        if (Metadata != null)
                        {
                            byte[] value;
                            if (Metadata.SpecificAccess.TryGetValue("CreditLine.Limit", out value))
                            {
                                if (value != null)
                                {
                                    limit = decimal.Parse(rights.DecryptFromBytes(value, out result));
                                }
                            }
                        }
                        if (!result)
                        {
                            throw new InvalidOperationException(Resources.ExceptionWritingToReadOnlyProperty);
                        }

                        var removed = Metadata.SpecificAccess.Remove("CreditLine.Limit");
                        
                    }
                }
            }

            ChangeTracker.ChangeTrackingEnabled = true;
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        protected bool IsSerializing
        {
            get
            {
                return isSerializing;
            }

            private set
            {
                isSerializing = value;
            }
        }
        private bool isSerializing;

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
        }
        #endregion


        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            return IPocoExtension.Validate<CreditLine>(this, (System.Type[])null, IPocoExtension.GetAllRulesets<CreditLine>(this));
        }
        [DataMember(EmitDefaultValue=false, Order = 99)]
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public PocoMetadata Metadata
        {
            get
            {
                return metadata;
            }
            set
            {
                metadata = value;
            }
        }
        
        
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

        public SysEnumPair DisplayType 
        {
            get
            {
                return WELMEVEX.Core.Poco.SysEnumBase<WELMEVEX.Galvitix.PocoContext.Metrics.CreditLineType>.Items.FirstOrDefault(x => x.WorkingValue == Type);
            }
        }


        [SelfValidation]
        public void SelfValidation(ValidationResults validationResults)
        {
        }
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Galvitix.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
        get
        {
        return "SELECT [Id], [TIMESTAMP], [TYPE], [LIMIT] FROM CreditLine WHERE [CreditLine].[Discriminator] = 'CreditLine'";
        }
        }
    }
    
}

#pragma warning restore
