namespace WELMEVEX.Galvitix.PocoContext
{
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
[DataContract(IsReference = true)]
[KnownType(typeof(CashRegister))]
[KnownType(typeof(Currency))]
public class CashOnHandLine : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
{
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
public CashOnHandLine()
{
    _id = System.Guid.NewGuid();
    MethodInfo initializer = GetType().GetMethod("Initialize", BindingFlags.Instance | BindingFlags.Public);
    if (initializer != null)
    {
        initializer.Invoke(this, null);
    }
}

#region Primitive Properties
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
public ObjectState State
{
    get { return ChangeTracker.State; }
}
[DataMember(EmitDefaultValue = false, Order = 99)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
public PocoMetadata Metadata { get; set; }

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
public Dictionary<string, object> ExtendedColumns
{
    get { return extendedColumns ?? (extendedColumns = new Dictionary<string, object>()); }
}
[DataMember(EmitDefaultValue = false)]
private Dictionary<string, object> extendedColumns;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
                    throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                }
            }
            _id = value;
            OnPropertyChanged("Id");
        }
    }
}
private System.Guid _id;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
[DataMember(EmitDefaultValue = false)]
public decimal Amount
{
    get { return _amount; }
    set
    {
        if (_amount != value)
        {
            _amount = value;
            OnPropertyChanged("Amount");
        }
    }
}
private decimal _amount;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
[GuidValidator(Ruleset = "Graph")]
public System.Guid CashRegisterId
{
    get { return _cashRegisterId; }
    set
    {
        if (_cashRegisterId != value)
        {
            ChangeTracker.RecordOriginalValue("CashRegisterId", _cashRegisterId);
            if (!IsDeserializing)
            {
                if (CashRegister != null)
                {
                    if (CashRegister.Id != value)
                    {
                        CashRegister = null;
                    }
                }
            }
            _cashRegisterId = value;
            OnPropertyChanged("CashRegisterId");
        }
    }
}
private System.Guid _cashRegisterId;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
[GuidValidator(Ruleset = "Graph")]
public System.Guid CurrencyId
{
    get { return _currencyId; }
    set
    {
        if (_currencyId != value)
        {
            ChangeTracker.RecordOriginalValue("CurrencyId", _currencyId);
            if (!IsDeserializing)
            {
                if (Currency != null)
                {
                    if (Currency.Id != value)
                    {
                        Currency = null;
                    }
                }
            }
            _currencyId = value;
            OnPropertyChanged("CurrencyId");
        }
    }
}
private System.Guid _currencyId;

#endregion
#region Navigation Properties

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
public CashRegister CashRegister
{
    get { return _cashRegister; }
    set
    {
        if (!ReferenceEquals(_cashRegister, value))
        {
            var previousValue = _cashRegister;
            _cashRegister = value;
            FixupCashRegister(previousValue);
            OnNavigationPropertyChanged("CashRegister");
        }
    }
}
private CashRegister _cashRegister;

[DataMember(EmitDefaultValue = false)]
[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
public Currency Currency
{
    get { return _currency; }
    set
    {
        if (!ReferenceEquals(_currency, value))
        {
            var previousValue = _currency;
            _currency = value;
            FixupCurrency(previousValue);
            OnNavigationPropertyChanged("Currency");
        }
    }
}
private Currency _currency;

#endregion
#region ChangeTracking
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
        add
        {
            _propertyChanged += value;
        }
        remove
        {
            _propertyChanged -= value;
        }
    }
event PropertyChangedEventHandler _propertyChanged;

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
private ObjectChangeTracker _changeTracker;

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }

    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsDeserializing { get; private set; }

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
    [ExcludeFromCodeCoverage]
    [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    protected bool IsSerializing { get; private set; }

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
        CashRegister = null;
        Currency = null;
    }
#endregion
#region Association Fixup
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupCashRegister(CashRegister previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                previousValue.CashOnHandLines.Remove(this);
            }

            if (CashRegister != null)
            {
                if (!CashRegister.CashOnHandLines.Contains(this))
                {
                    CashRegister.CashOnHandLines.Add(this);
                }
                CashRegisterId = CashRegister.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("CashRegister")
                    && (ChangeTracker.OriginalValues["CashRegister"] == (object)CashRegister))
                {
                    ChangeTracker.OriginalValues.Remove("CashRegister");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("CashRegister", previousValue);
                }
                if (CashRegister != null && !CashRegister.ChangeTracker.ChangeTrackingEnabled)
                {
                    CashRegister.StartTracking();
                }
            }
        }

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        private void FixupCurrency(Currency previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (Currency != null)
            {
                CurrencyId = Currency.Id;
            }
            else
            {
                CurrencyId = System.Guid.Empty;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Currency")
                    && (ChangeTracker.OriginalValues["Currency"] == (object)Currency))
                {
                    ChangeTracker.OriginalValues.Remove("Currency");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Currency", previousValue);
                }
                if (Currency != null && !Currency.ChangeTracker.ChangeTrackingEnabled)
                {
                    Currency.StartTracking();
                }
            }
        }
#endregion
#region IValidatable 

        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public ValidationResults Validate()
        {
            return this.Validate(null, this.GetAllRulesets());
        }

#endregion
#region ISearchable

[ExcludeFromCodeCoverage]
[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
    public string SearchQuery
    {
        get
        {
            return @"select [Id], [TimeStamp], [Amount], [CashRegisterId], [CurrencyId]
from [dbo].[CashOnHandLine] 
where {0}";
        }
    }
#endregion
}
}
