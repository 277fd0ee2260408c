using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Galvitix.PocoContext
{
     [KnownType(typeof(Location))]
     [DataContract(IsReference = true)]
     public class SCGLAccount :   IObjectWithChangeTracker, IPoco,  ISearchable, INotifyPropertyChanged
     {
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public SCGLAccount()
          {
              id = Guid.NewGuid();
              var method = GetType().GetMethod( A.Z(1579635), BindingFlags.Public | BindingFlags.Instance);
              if (method != null)
              {
                 var erstellt = method.Invoke(this, null);
              }
              
          }
          
#region State
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public ObjectState State
          {
              get { return ChangeTracker.State; }
          }
#endregion

#region Metadata
          [DataMember(EmitDefaultValue = false, Order = 99)]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public PocoMetadata Metadata { get; set; }
#endregion

#region ExtendedColumns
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

          [DataMember(EmitDefaultValue = false)]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          private Dictionary<string, object> extendedColumns;
#endregion

#region Id
          [DataMember(EmitDefaultValue = false)]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public Guid Id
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
                               throw new InvalidOperationException( A.Z(1580090));
                           }
                       }
                       id = value;
                      OnPropertyChanged( A.Z(1579152));
                  }
              }
          }
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          private Guid id;
#endregion

#region TimeStamp
          [DataMember(EmitDefaultValue = false)]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public Int64 TimeStamp
          {
              get
              {
                   return timeStamp;
              }
              set
              {
                  if (timeStamp != value)
                  {
                      ChangeTracker.RecordOriginalValue( A.Z(1579157),timeStamp);
					  timeStamp = value;
                      OnPropertyChanged( A.Z(1579157));
                  }
              }
          }
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          private Int64 timeStamp;
#endregion

#region AccountNumber
          [DataMember(EmitDefaultValue = false)]
          [NotNullValidator(MessageTemplateResourceName = "ErrorSCGLAccountAccountNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources) )]
          [StringLengthValidator(1, 255,MessageTemplateResourceName = "ErrorSCGLAccountAccountNumberLength__", MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources))]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public string AccountNumber
          {
              get
              {
                   return accountNumber;
              }
              set
              {
                  if (accountNumber != value)
                  {
                       accountNumber = value;
                      OnPropertyChanged( A.Z(1625747));
                  }
              }
          }
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          private string accountNumber;
#endregion

#region Owner
          [DataMember(EmitDefaultValue = false)]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public Guid Owner
          {
              get
              {
                   return owner;
              }
              set
              {
                  if (owner != value)
                  {
                       owner = value;
                      OnPropertyChanged( A.Z(1683922));
                  }
              }
          }
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          private Guid owner;
#endregion

#region LocationId
          [DataMember(EmitDefaultValue = false)]
          [GuidValidator(Ruleset = "Graph")]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public Guid LocationId
          {
              get
              {
                   return locationId;
              }
              set
              {
                  if (locationId != value)
                  {
                      ChangeTracker.RecordOriginalValue( A.Z(1642888),locationId);
#region Navigation Change Fixup
                if (!IsDeserializing)
                {
                    if (this.Location != null)
                    {
                        if (this.Location.Id != value)
                        {
                            this.Location = null;
                        }
                    }
                }
#endregion
					  locationId = value;
                      OnPropertyChanged( A.Z(1642888));
                  }
              }
          }
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          private Guid locationId;
#endregion

#region LocationReference
          [DataMember(EmitDefaultValue = false)]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public Location Location
          {
              get
              {
                  return this.location;
              }
              set
              {
                  if (!object.ReferenceEquals(this.location, value))
                  {
                      var previousValue = this.location;
                      this.location = value;
                      FixupLocation(previousValue);
                      OnNavigationPropertyChanged( A.Z(1642991));
                  }
              }
          }
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          private Location location;
#endregion

#region INotifyPropertyChanged Members

          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          protected virtual void OnPropertyChanged(string propertyName)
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

          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          protected virtual void OnNavigationPropertyChanged(string propertyName)
          {
              if (propertyChanged != null)
              {
                  propertyChanged(this, new PropertyChangedEventArgs(propertyName));
              }
          }

          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
          {
              add
              {
                  PropertyChangedEventHandler original;
                  PropertyChangedEventHandler combined;
                  do
                  {
                      original = this.propertyChanged;
                      combined = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                  } while (Interlocked.CompareExchange(ref this.propertyChanged, combined, original) != original);
              }
              remove
              {
                  PropertyChangedEventHandler original;
                  PropertyChangedEventHandler combined;
                  do
                  {
                      original = this.propertyChanged;
                      combined = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                  } while (Interlocked.CompareExchange(ref this.propertyChanged, combined, original) != original);
              }
          }
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          private event PropertyChangedEventHandler propertyChanged;
#endregion

#region ObjectWithChangeTracker members
#region ChangeTracker
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          [DataMember(EmitDefaultValue = false)]
          public ObjectChangeTracker ChangeTracker 
          {
              get 
              {
                  if (objectChangeTracker == null)
                  {
                      objectChangeTracker = new ObjectChangeTracker();
                      objectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
                  }
                  return objectChangeTracker; 
              }
              set 
              {
                  if(objectChangeTracker != null)
                  {
                      objectChangeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                  }
                  objectChangeTracker = value; 
                  if(objectChangeTracker != null)
                  {
                      objectChangeTracker.ObjectStateChanging += HandleObjectStateChanging;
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
          private ObjectChangeTracker objectChangeTracker;
#endregion
#region IsDeserializing

          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          protected bool IsDeserializing
          {
              get { return isDeserializing; }
              private set { isDeserializing = value; }
          }
          
          [OnDeserializing]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public void OnDeserializingMethod(StreamingContext context)
          {
              IsDeserializing = true;
          }
          
          [OnDeserialized]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public void OnDeserializedMethod(StreamingContext context)
          {
              IsDeserializing = false;
              ChangeTracker.ChangeTrackingEnabled = true;
          }

          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          private bool isDeserializing;
#endregion
#region IsSerializing

          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          protected bool IsSerializing
          {
              get { return isSerializing; }
              private set { isSerializing = value; }
          }
          
          [OnSerializing]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public void OnSerializingMethod(StreamingContext context)
          {
              IsSerializing = true;
          }
          
          [OnSerialized]
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public void OnSerializedMethod(StreamingContext context)
          {
              IsSerializing = false;
          }

          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          private bool isSerializing;
#endregion
#region ClearNavigationProperties

          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          protected virtual void ClearNavigationProperties() 
          {
              this.Location = null;
          }
#endregion
#endregion
#region ValidationSupport
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          private void FixupLocation(Location previousValue)
          {
              if (IsDeserializing)
              {
                  return;
              }
              if (this.Location != null)
              {
                  LocationId = this.Location.Id;
              }
              else
              {
                  LocationId = System.Guid.Empty;
              }
              if (ChangeTracker.ChangeTrackingEnabled)
              {
                  if (ChangeTracker.OriginalValues.ContainsKey( A.Z(1642991)) && ChangeTracker.OriginalValues[ A.Z(1642991)] == (object)this.Location)
                  {
                      ChangeTracker.OriginalValues.Remove( A.Z(1642991));
                  }
                   else
                   {
                       ChangeTracker.RecordOriginalValue( A.Z(1642991), previousValue);
                   }
                   if (this.Location != null)
                   {
                       if (!this.Location.ChangeTracker.ChangeTrackingEnabled)
                       {
                           this.Location.StartTracking();
                       }
                   }
              }
          }
          [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public ValidationResults Validate()
          {
              return IPocoExtension.Validate(this, null, IPocoExtension.GetAllRulesets(this));
          }

#endregion
           [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
          [ExcludeFromCodeCoverage]
          public string SearchQuery
          {
              get { return  A.Z(1737626); }
          }
     }
}
