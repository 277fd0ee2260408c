using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using WELMEVEX.Galvitix.PocoContext.Properties;


namespace WELMEVEX.Galvitix.PocoContext
{
	[DataContract(IsReference=true)]
	public class WorkstationInfo : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
	{
		private PocoMetadata _metadata;
		
		[DataMember(EmitDefaultValue = false)]
		private Dictionary<string, object> extendedColumns;

        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public WorkstationInfo()
		{
			this._id = Guid.NewGuid();
			MethodInfo initializer = GetType().GetMethod("", BindingFlags.Instance | BindingFlags.Public);
			if (initializer != null)
			{
				initializer.Invoke(this, null);
			}
		}

		/// <summary>
		/// The current state of the object
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return ChangeTracker.State; }
		}

		/// <summary>
		/// The metadata of the object
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false, Order = 99)]
		public PocoMetadata Metadata
		{
			get { return _metadata; }
			set { _metadata = value; }
		}

		/// <summary>
		/// The dictionary for all extended columns
		/// </summary>
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public Dictionary<string, object> ExtendedColumns
    	{
		    get 
		    {
			    if(this.extendedColumns == null)
		    	{
			       this.extendedColumns = new Dictionary<string, object>();
		    	}
		    	return this.extendedColumns;
	    	}
    	}
		
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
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
							throw new InvalidOperationException("The ID cannot be updated when changes are being tracked. Set the ChangeTracker.ChangeTrackingEnabled = false if you need to update the ID.");						}
					}
					
					this._id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid _id;
		
		/// <summary>
		/// Time Stamp
		/// </summary>
		[GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public long TimeStamp
		{
			get { return _timeStamp; }
			set
			{
				if (_timeStamp != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", _timeStamp);
					this._timeStamp = value;
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private long _timeStamp;
		
		/// <summary>
		/// Workstation name instead we can use server name
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[StringLengthValidator(1, 255, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWorkstationInfoWorkstationNameLength_")]
		[DataMember(EmitDefaultValue = false)]
		[NotNullValidator(MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "ErrorWorkstationInfoWorkstationNameLength_")]
		[ExcludeFromCodeCoverage]
		public string WorkstationName
		{
			get { return _workstationName; }
			set
			{
				if (_workstationName != value)
				{
					this._workstationName = value;
					OnPropertyChanged("WorkstationName");
				}
			}
		}
		private string _workstationName;
		
		/// <summary>
		/// Application accessable folder for acomba
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue = false)]
		[ExcludeFromCodeCoverage]
		public string GalvitixPath
		{
			get { return _acombaPath; }
			set
			{
				if (_acombaPath != value)
				{
					this._acombaPath = value;
					OnPropertyChanged("GalvitixPath");
				}
			}
		}
		private string _acombaPath;
		
		#region Change Tracking
		
		private event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		///  Occurs when a property value changes.
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add { PropertyChanged += value; }
			remove { PropertyChanged -= value; }
		}

		/// <summary>
		///  A protected method called when a property value changes.
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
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
		
		/// <summary>
		///  A protected method called when a navigation property value changes.
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void OnNavigationPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private ObjectChangeTracker _changeTracker;
		
		/// <summary>
		/// Track the changes to fields
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		[DataMember(EmitDefaultValue = false)]
		public ObjectChangeTracker ChangeTracker
		{
		    get 
		    {
		    	if (_changeTracker == null)
		    	{
		    	    this._changeTracker = new ObjectChangeTracker();
		    		this.ChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
		    	}
		    	return _changeTracker; 
		    }
		
		    set 
		    {
		    	if (_changeTracker != null)
		    	{
		    	    _changeTracker.ObjectStateChanging -= new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
		    	}
		    	
		        _changeTracker = value;
		    	
		    	if (_changeTracker != null)
		    	{
		            _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
		        }
		    }
		}
		
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}
		#endregion
		
		
		
		#region Serialization
		/// <summary>
		/// Is this instance deserializing
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsDeserializing { get; private set; }
		    
		/// <summary>
		/// OnDeserializing Method
		/// </summary>
		/// <param name="context"></param>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [OnDeserializing]
		public void OnDeserializingMethod(StreamingContext context)
		{
			IsDeserializing = true;
		}



		/// <summary>
		/// OnDeserialized Method
		/// </summary>
		/// <param name="context"></param>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			IsDeserializing = false;
			ChangeTracker.ChangeTrackingEnabled = true;
		}
		
		/// <summary>
		/// Is this instance serializing
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected bool IsSerializing { get; private set; }
		
		/// <summary>
		/// OnSerializing Method
		/// </summary>
		/// <param name="context"></param>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
		{
			IsSerializing = true;
		}

		/// <summary>
		/// OnSerialized Method
		/// </summary>
		/// <param name="context"></param>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
        [OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
		{
			IsSerializing = false;
		}		
		#endregion

		/// <summary>
		/// Clear all navigation properties
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			
		}
		
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public ValidationResults Validate()
		{
			return IPocoExtension.Validate<WorkstationInfo>(this, (Type[])null, IPocoExtension.GetAllRulesets<WorkstationInfo>(this));
		}

		
		/// <summary>
		/// Text for searching column(s)
		/// </summary>
        [GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[ExcludeFromCodeCoverage]
		public string SearchQuery
		{
		    get{ return "All property(s) has no searchQuery specified in Northwind.edmx or .edmx files are not configured ok";}
		}

	}

}
