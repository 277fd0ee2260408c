using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{		
    [DataContract(IsReference = true)]
    [KnownType(typeof(EFT))]
	public class EFTOriginator : IObjectWithChangeTracker, IPoco, ISearchable, INotifyPropertyChanged
    {    
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public EFTOriginator()
        {
			Id = Guid.NewGuid();
        		System.Reflection.MethodInfo onCreatedMethod = this.GetType().GetMethod("OnCreated", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
			if(onCreatedMethod != null)
			{
				object result = onCreatedMethod.Invoke(this, null);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public ObjectState State
		{
			get { return this.ChangeTracker.State; }
		}

		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(Order=99, EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public PocoMetadata Metadata { get; set; }
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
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
		[DataMember(EmitDefaultValue=false)]	
		private Dictionary<string, object> extendedColumns;
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid Id
		{
			get { return this.idValue; }
			set
			{
				if (this.idValue != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or the object is in the Added state.");
					}
					
					this.idValue = value;    
					OnPropertyChanged("Id");
				}
			}
		}
		private System.Guid idValue;
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public long TimeStamp
		{
			get { return this.timeStampValue; }
			set
			{
				if (this.timeStampValue != value)
				{
					ChangeTracker.RecordOriginalValue("TimeStamp", this.timeStampValue);
					this.timeStampValue = value;    
					OnPropertyChanged("TimeStamp");
				}
			}
		}
		private long timeStampValue;
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(int), "1", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "9999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTOriginatorFileCreationNumberOutOfRange", Tag = "")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public int FileCreationNumber
		{
			get { return this.fileCreationNumberValue; }
			set
			{
				if (this.fileCreationNumberValue != value)
				{
					this.fileCreationNumberValue = value;    
					OnPropertyChanged("FileCreationNumber");
				}
			}
		}
		private int fileCreationNumberValue;
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTOriginatorOriginatorLongNameLength_")]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 30, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTOriginatorOriginatorLongNameLength_")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string OriginatorLongName
		{
			get { return this.originatorLongNameValue; }
			set
			{
				if (this.originatorLongNameValue != value)
				{
					this.originatorLongNameValue = value;    
					OnPropertyChanged("OriginatorLongName");
				}
			}
		}
		private string originatorLongNameValue;
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTOriginatorOriginatorNumberLength_")]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 10, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTOriginatorOriginatorNumberLength_")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string OriginatorNumber
		{
			get { return this.originatorNumberValue; }
			set
			{
				if (this.originatorNumberValue != value)
				{
					this.originatorNumberValue = value;    
					OnPropertyChanged("OriginatorNumber");
				}
			}
		}
		private string originatorNumberValue;
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.NotNullValidator(MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTOriginatorOriginatorShortNameLength_")]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 15, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTOriginatorOriginatorShortNameLength_")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public string OriginatorShortName
		{
			get { return this.originatorShortNameValue; }
			set
			{
				if (this.originatorShortNameValue != value)
				{
					this.originatorShortNameValue = value;    
					OnPropertyChanged("OriginatorShortName");
				}
			}
		}
		private string originatorShortNameValue;
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(typeof(int), "1", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, "9999", Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(WELMEVEX.Galvitix.PocoContext.Properties.Resources), MessageTemplateResourceName = "ErrorEFTOriginatorTestFileCreationNumberOutOfRange", Tag = "")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public int TestFileCreationNumber
		{
			get { return this.testFileCreationNumberValue; }
			set
			{
				if (this.testFileCreationNumberValue != value)
				{
					this.testFileCreationNumberValue = value;    
					OnPropertyChanged("TestFileCreationNumber");
				}
			}
		}
		private int testFileCreationNumberValue;
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[WELMEVEX.Core.Validation.Validators.GuidValidator(Ruleset = "Graph")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public System.Guid EFTId
		{
			get { return this.eftIdValue; }
			set
			{
				if (this.eftIdValue != value)
				{
					ChangeTracker.RecordOriginalValue("EFTId", this.eftIdValue);
					if (!IsDeserializing)
					{
						if (this.EFT != null)
						{
							if (this.EFT.Id != value)
							{
								this.EFT = null;
							}
						}
					}
					this.eftIdValue = value;    
					OnPropertyChanged("EFTId");
				}
			}
		}
		private System.Guid eftIdValue;
		
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[DataMember(EmitDefaultValue=false)]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public int Sequence
		{
			get { return this.sequenceValue; }
			set
			{
				if (this.sequenceValue != value)
				{
					this.sequenceValue = value;    
					OnPropertyChanged("Sequence");
				}
			}
		}
		private int sequenceValue;
		
        #region Navigation Properties

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public EFT EFT
        {
            get { return this.eft; }
            set {
				if(this.eft != value)
				{
                EFT previousValue = this.eft;
                this.eft = value;
                FixupEFT(previousValue);
				OnNavigationPropertyChanged("EFT");
				}
			}
        }
        private EFT eft;


        #endregion

        #region Change Tracking
    
        #region INotifyPropertyChanged implementation


        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.ChangeTracker.State != ObjectState.Added && this.ChangeTracker.State != ObjectState.Deleted)
            {
				this.ChangeTracker.State = ObjectState.Modified;
            }
			if(PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
        }

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

	    [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
	    {
	    	add 
            { 
                PropertyChanged += value; 
            } 
		    remove 
            { 
                PropertyChanged -= value; 
            }
	    }    

		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private event PropertyChangedEventHandler PropertyChanged;	

		#endregion
    
        #region IObjectWithChangeTracker implementation

		#pragma warning disable 168

		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [DataMember(EmitDefaultValue=false)]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                if(this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
		{
			if (e.NewState == ObjectState.Deleted)
			{
				ClearNavigationProperties();
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsDeserializing { get; private set; }
			
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserializing]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
			
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[OnDeserialized]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
			
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        protected bool IsSerializing { get; private set; }
			
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[OnSerializing]
		public void OnSerializingMethod(StreamingContext context)
        {
            IsSerializing = true;
        }
			
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		[OnSerialized]
		public void OnSerializedMethod(StreamingContext context)
        {
            IsSerializing = false;
        }
			
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		protected virtual void ClearNavigationProperties()
		{
			this.EFT = null;
		}


		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		private void FixupEFT(EFT previousValue)
		{
			if (IsDeserializing)
			{
				return;
			}
	
			if (previousValue != null)
			{
				if (previousValue.EFTOriginators.Contains(this))
				{
					previousValue.EFTOriginators.Remove(this);
				}
			}

			if (this.EFT != null)
			{
				if (!this.EFT.EFTOriginators.Contains(this))
				{
					this.EFT.EFTOriginators.Add(this);
				}
				EFTId = this.EFT.Id;
			}

			if (ChangeTracker.ChangeTrackingEnabled)
			{
				if (ChangeTracker.OriginalValues.ContainsKey("EFT")
					&& (ChangeTracker.OriginalValues["EFT"] == this.EFT))
				{
					ChangeTracker.OriginalValues.Remove("EFT");
				}
				else
				{
					ChangeTracker.RecordOriginalValue("EFT", previousValue);
				}
				if (this.EFT != null && !this.EFT.ChangeTracker.ChangeTrackingEnabled)
				{
					this.EFT.StartTracking();
				}
			}
		}
		#pragma warning restore 168
		#endregion
		#endregion
		
		#region Validation

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ValidationResults Validate()
        {
            return this.Validate((Type[])null, this.GetAllRulesets());
        }


		#endregion

		#region Search

        [System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public string SearchQuery 
        {
            get
            {
                return "";
            }
        }
		#endregion
	}
}
