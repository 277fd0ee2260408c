/*
 * Abstract base of the data-contract faults. It holds a message, a numeric id and an inner
 * exception, each a data member over a plain backing field. Its constructors chain, so the (id,
 * message) form sets both values.
 */
namespace WELMEVEX.Core.Common.Faults{using System;using System.Runtime.Serialization;[DataContractAttribute] public abstract class StandardFault {
    private String _message;
private Int32 _id;
private Exception _innerException;
                
        public StandardFault()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor. Whatever is not set keeps its default: Message
        /// and InnerException stay null.
        /// </summary>
        public StandardFault(int id)
            : this()
        {
            this.Id = id;
        }

        /// <summary>
        /// Id is set first, through the (id) constructor, then Message.
        /// </summary>
        public StandardFault(int id, string message)
            : this(id)
        {
            this.Message = message;
        }

        [DataMemberAttribute]
        public String Message
        {
            get { return _message; }
            set { _message = value; }
        }
            
              [DataMemberAttribute]
        public Int32 Id
        {
            get { return _id; }
            set { _id = value; }
        }
            
              [DataMemberAttribute]
        public Exception InnerException
        {
            get { return _innerException; }
            set { _innerException = value; }
        }
            
           } 
} 
