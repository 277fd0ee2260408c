/*
 * Extends RoleItem with a global flag and an enterprise list, both serialized in its data
 * contract, plus a creation date that is kept out of it. Both new setters go through the inherited
 * OnPropertyChanged. When a handler is attached and no deserialization is running, that call marks
 * the item Modified unless it is Added or Deleted.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELMEVEX.Security;

namespace WELMEVEX.Security
{

    [DataContract(IsReference = true)]
    public class UserRoleInfo : RoleItem
    {



        /// <summary>
        /// Initializes a new instance of the <see cref="UserRoleInfo"/> class.
        /// </summary>
        public UserRoleInfo()
            : this(null, UserRoleType.Role)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserRoleInfo"/> class.
        /// </summary>
        public UserRoleInfo(string name, UserRoleType type)
            : base(name, type)
        {
            
        }

        private bool _isGlobal;
        private IEnumerable<Enterprise> _enterprises;

        [DataMember(EmitDefaultValue = false, Name = "IsGlobal")]
        public bool IsGlobal
        {
            get { return _isGlobal; }
            set
            {
                _isGlobal = value;
                OnPropertyChanged("IsGlobal");
            }
        }

        [DataMember(EmitDefaultValue = false, Name = "Enterprises")]
        public IEnumerable<Enterprise> Enterprises
        {
            get { return _enterprises; }
            set
            {
                _enterprises = value;
                OnPropertyChanged("Enterprises");
            }
        }

        /// <summary>
        /// Marked IgnoreDataMember, so the creation date is not carried across serialization and
        /// holds its default value after deserializing.
        /// </summary>
        [IgnoreDataMember]

        public DateTime CreationDate { get; set; }
    }
}
