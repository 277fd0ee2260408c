/*
 * Defines serializable data contracts that carry enterprise names, per-property validation errors
 * and several service fault types. The fault classes build on StandardFault and BusinessRuleFault,
 * setting their own fields through constructor chains after the base has been initialised.
 */
namespace WELMEVEX{using System;using System.Runtime.Serialization;
using System.Collections.Generic;
/// <summary>
/// IsReference=true makes DataContractSerializer keep object identity, so an Enterprise shared by
/// several parents is written once and referenced after that. EmitDefaultValue=false leaves Name
/// out of the output when it is null.
/// </summary>
[SerializableAttribute] [DataContractAttribute(IsReference=true)]public class Enterprise{[DataMemberAttribute(EmitDefaultValue=false,Name="Name")]
public String Name { get; set; }
} 
} 
namespace WELMEVEX{using System;using System.Runtime.Serialization;
using System.Collections.Generic;
/// <summary>
/// Each record links one error message to one named property of one entity, which is identified by
/// both its Guid and its type name.
/// </summary>
[DataContractAttribute] public class ValidationData
    {
        private String _propertyName;
        private String _errorMessage;
        private Guid _entityId;

        private String _entityTypeName;

        [DataMemberAttribute] public String PropertyName { get{return _propertyName;} set{_propertyName = value;}}

        [DataMemberAttribute] public String ErrorMessage { get{return _errorMessage;} set{_errorMessage = value;}}

        [DataMemberAttribute] public Guid EntityId { get{return _entityId;} set{_entityId = value;}}
        [DataMemberAttribute] public String EntityTypeName { get{return _entityTypeName;} set{_entityTypeName = value;}}
    } 
} 
namespace WELMEVEX.Core.Common.Faults{using System;using System.ServiceModel;using System.Runtime.Serialization;[DataContractAttribute] public class OptimisticConcurrencyFault:StandardFault {
        /// <summary>
        /// Chains to the full constructor with code 547, an empty message and source, no inner
        /// exception and SilentConcurrency off.
        /// </summary>
        public OptimisticConcurrencyFault()
           : this(547, String.Empty, null, String.Empty, false)
        {
        }

        /// <summary>
        /// The base receives the code and message first, and this constructor then assigns Source,
        /// SilentConcurrency and InnerException.
        /// </summary>
        public OptimisticConcurrencyFault(int errorCode, string message, Exception inner, string source, bool silentConcurrency)
            : base(errorCode, message)
        {
            this.Source = source;
            this.SilentConcurrency = silentConcurrency;
            this.InnerException = inner;
        }

    private Boolean _silentConcurrency;
private String _source;
                
        [DataMemberAttribute]
        public Boolean SilentConcurrency
        {
            get { return _silentConcurrency; }
            set { _silentConcurrency = value; }
        }
            
              [DataMemberAttribute]
        public String Source
        {
            get { return _source; }
            set { _source = value; }
        }
            
           

} } 
namespace WELMEVEX.Core.Common.Faults{using System;using System.Runtime.Serialization;[DataContractAttribute] public class ServiceFault:StandardFault{
private Exception _exception;
                
        public ServiceFault()
        {
        }

        public ServiceFault(int id)
            : this()
        {
            this.Id = id;
        }

        public ServiceFault(int id, string message)
            : this(id)
        {
            this.Message = message;
        }

        /// <summary>
        /// Reads ex.Message directly, so a null ex throws a NullReferenceException after Id has
        /// been set.
        /// </summary>
        public ServiceFault(int id, Exception ex)
            : this(id)
        {
            this.Message = ex.Message;
            this.Exception = ex;
        }

        public Exception Exception
        {
            get { return _exception; }
            set { _exception = value; }
        }      
    } 
} 
namespace WELMEVEX.Core.Common.Faults{using System.Linq;using System.ServiceModel;using System.Runtime.Serialization;[DataContractAttribute] public class ValidationFault:BusinessRuleFault {
        public ValidationFault()
        {
        }

        /// <summary>
        /// Returns true only when the inherited validationData holds at least one element; LINQ
        /// Count() may enumerate the whole sequence to find that out.
        /// </summary>
        public bool IsValid
        {
            get { return validationData.Count() > 0; }
        }
    } 
} 
