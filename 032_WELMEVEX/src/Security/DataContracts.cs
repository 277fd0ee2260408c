/*
 * Defines the data contracts used for security rights and their audit entries. MasterRightItem
 * holds a right definition: key, category, module, type, display type and ordering. Right holds
 * the flags of one grant and can point to a master entry through MasterRightId. UserRole names a
 * role, UserRoleItem pairs one with a Right, and RightUI wraps a Right with an IsFromRole flag.
 * Every contract sets IsReference, so an instance reached from several places in one message is
 * written once and shared again after deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Security
{
    [DataContract(IsReference = true)]
    public class AuditRight
    {
        /// <summary>
        /// Used when the time of the action is known; Description_1 stays null and is therefore
        /// left out of the serialized entry.
        /// </summary>
        public AuditRight(string userName, string userRoleName, string action, DateTime date, string changedObject, string description, string enterpriseName)
        {
            this.UserName = userName;
            this.UserRoleName = userRoleName;
            this.Action = action;
            this.Date = date;
            this.ChangedObject = changedObject;
            this.Description = description;
            this.EnterpriseName = enterpriseName;
        }

        /// <summary>
        /// Takes a second description instead of a date. Date stays at default(DateTime), which is
        /// DateTime.MinValue, and is therefore not written when serialized.
        /// </summary>
        public AuditRight(string userName, string userRoleName, string action, string changedObject, string description, string description_1, string enterpriseName)
        {
            this.UserName = userName;
            this.UserRoleName = userRoleName;
            this.Action = action;
            this.ChangedObject = changedObject;
            this.Description = description;
            this.Description_1 = description_1;
            this.EnterpriseName = enterpriseName;
        }

        private string _userName;
        /// <summary>
        /// EmitDefaultValue = false on each member of this class drops nulls from the output
        /// instead of writing an explicit null; a receiver sees the member as missing and still
        /// gets null.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "UserName")]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _userRoleName;
        [DataMember(EmitDefaultValue = false, Name = "UserRoleName")]
        public string UserRoleName
        {
            get { return _userRoleName; }
            set { _userRoleName = value; }
        }

        private string _description;
        [DataMember(EmitDefaultValue = false, Name = "Description")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _description_1;
        [DataMember(EmitDefaultValue = false, Name = "Description_1")]
        public string Description_1
        {
            get { return _description_1; }
            set { _description_1 = value; }
        }

        private string _action;
        [DataMember(EmitDefaultValue = false, Name = "Action")]
        public string Action
        {
            get { return _action; }
            set { _action = value; }
        }

        private DateTime _date;
        /// <summary>
        /// For a DateTime the default is DateTime.MinValue, so a date that was never set is not
        /// sent at all.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Date")]
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private string _changedObject;
        [DataMember(EmitDefaultValue = false, Name = "ChangedObject")]
        public string ChangedObject
        {
            get { return _changedObject; }
            set { _changedObject = value; }

        }

        private string _enterpriseName;
        [DataMember(EmitDefaultValue = false, Name = "EnterpriseName")]
        public string EnterpriseName
        {
            get { return _enterpriseName; }
            set { _enterpriseName = value; }
        }

    }

    [DataContract(IsReference = true)]
    public class MasterRightItem
    {
        /// <summary>
        /// Leaves every field at its default, which means none of them is written until it is set.
        /// </summary>
        public MasterRightItem() { }

        /// <summary>
        /// Converts the raw integers type and displayType by parsing their decimal text, so type 2
        /// becomes (SecurityTypes)2. Enum.Parse accepts a numeric string even when no member has
        /// that value, so an out-of-range number is stored instead of rejected.
        /// </summary>
        public MasterRightItem(Guid id, string key, int category, int type, int module, string fid, bool canIsLimited, int displayType, string keyName, string categoryName, int orderSequence)
        {
            this.Key = key;
            this.Module = module;
            this.Category = category;
            this.Type = (SecurityTypes)Enum.Parse(typeof(SecurityTypes), type.ToString());
            this.DisplayType = (SecurityDisplayTypes)Enum.Parse(typeof(SecurityDisplayTypes), displayType.ToString());
            this.FID = fid;
            this.CanIsLimited = canIsLimited;
            this.KeyName = keyName;
            this.CategoryName = categoryName;
            this.OrderSequence = orderSequence;
            this.Id = id;
        }

        /// <summary>
        /// Same as the integer overload, but the enum values are stored directly with no
        /// conversion.
        /// </summary>
        public MasterRightItem(Guid id, string key, int category, SecurityTypes type, int module, string fid, bool canIsLimited, SecurityDisplayTypes displayType, string keyName, string categoryName, int orderSequence)
        {
            this.Key = key;
            this.Module = module;
            this.Category = category;
            this.Type = type;
            this.FID = fid;
            this.CanIsLimited = canIsLimited;
            this.DisplayType = displayType;
            this.KeyName = keyName;
            this.CategoryName = categoryName;
            this.OrderSequence = orderSequence;
            this.Id = id;
        }

        private string _key;
        [DataMember(EmitDefaultValue = false, Name = "Key")]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        private string _fid;
        [DataMember(EmitDefaultValue = false, Name = "FID")]
        public string FID
        {
            get { return _fid; }
            set { _fid = value; }
        }

        private int _module;
        /// <summary>
        /// For int members, 0 is the default and is omitted, so Module 0 and a missing Module
        /// deserialize the same way.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Module")]
        public int Module
        {
            get { return _module; }
            set { _module = value; }
        }

        private int _category;
        [DataMember(EmitDefaultValue = false, Name = "Category")]

        public int Category
        {
            get { return _category; }
            set { _category = value; }
        }

        private SecurityTypes _type;
        [DataMember(EmitDefaultValue = false, Name = "Type")]
        public SecurityTypes Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private bool _canIsLimited;
        /// <summary>
        /// False is the default, so only a true value of this flag is written.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "CanIsLimited")]
        public bool CanIsLimited
        {
            get { return _canIsLimited; }
            set { _canIsLimited = value; }
        }

        private SecurityDisplayTypes _displayType;
        [DataMember(EmitDefaultValue = false, Name = "DisplayType")]
        public SecurityDisplayTypes DisplayType
        {
            get { return _displayType; }
            set { _displayType = value; }
        }

        private string _keyName;
        [DataMember(EmitDefaultValue = false, Name = "KeyName")]
        public string KeyName
        {
            get { return _keyName; }
            set { _keyName = value; }
        }

        private string _categoryName;
        [DataMember(EmitDefaultValue = false, Name = "CategoryName")]
        public string CategoryName
        {
            get { return _categoryName; }
            set { _categoryName = value; }
        }

        private int _orderSequence;
        [DataMember(EmitDefaultValue = false, Name = "OrderSequence")]
        public int OrderSequence
        {
            get { return _orderSequence; }
            set { _orderSequence = value; }
        }

        private Guid _id;
        /// <summary>
        /// Guid.Empty is the default and is not written.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Id")]
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }

    /// <summary>
    /// Unlike the other contracts, Right is also Serializable and its members use plain DataMember,
    /// so false, 0 and null are written out explicitly.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(SecurityTypes))]
    public class Right
    {
        public Right() { }
        /// <summary>
        /// Sets every member except Id and IsFromRole, which stay null and false. fid goes to
        /// FeatureId, and limited and audited go to IsLimited and IsAudited.
        /// </summary>
        public Right(SecurityTypes type, string key, int category, int module, string fid, bool active, bool read, bool limited, bool audited, Guid? masterRightId)
        {
            this.Key = key;
            this.Type = type;
            this.Category = category;
            this.Module = module;
            this.FeatureId = fid;
            this.Active = active;
            this.Read = read;
            this.IsLimited = limited;
            this.IsAudited = audited;
            this.MasterRightId = masterRightId;
        }
        #region "Propiedades"

        /// <summary>
        /// Nullable, and neither constructor sets it, so a Right can exist with no id.
        /// </summary>
        [DataMember]
        public Guid? Id
        {
            get;
            set;
        }

        [DataMember]
        public string Key
        {
            get;
            set;
        }

        [DataMember]
        public string FeatureId
        {
            get;
            set;
        }

        [DataMember]
        public SecurityTypes Type
        {
            get;
            set;
        }

        /// <summary>
        /// Computed and not a DataMember, so it is never serialized; the receiver rebuilds it from
        /// Type and FeatureId. Type.ToString() gives the member name, or the number when the value
        /// has no name. For example, an unnamed (SecurityTypes)7 with FeatureId "F10" gives
        /// "7:F10", and a null FeatureId leaves only the name and the colon.
        /// </summary>
        public string FullKey
        {
            get
            {
                return this.Type.ToString() + ":" + FeatureId;
            }
        }

        [DataMember]
        public int Category
        {
            get;
            set;
        }

        [DataMember]
        public int Module
        {
            get;
            set;
        }

        [DataMember]
        public bool Active
        {
            get;
            set;
        }

        [DataMember]
        public bool Read
        {
            get;
            set;
        }

        [DataMember]
        public bool IsLimited
        {
            get;
            set;
        }

        [DataMember]
        public bool IsAudited
        {
            get;
            set;
        }

        /// <summary>
        /// Neither constructor sets this, so it stays false unless assigned afterwards.
        /// </summary>
        [DataMember]
        public bool IsFromRole
        {
            get;
            set;
        }

        [DataMember]
        public Guid? MasterRightId
        {
            get;
            set;
        }

        #endregion "Propiedades"
    }

    /// <summary>
    /// This IsFromRole is separate from Right.IsFromRole, and the constructor does not copy one
    /// into the other.
    /// </summary>
    [DataContract(IsReference = true)]
    public class RightUI
    {
        public RightUI() { }

        public RightUI(Right right, bool isFromRole)
        {
            this.Right = right;
            this.IsFromRole = isFromRole;
        }

        private bool _isFromRole;
        [DataMember(EmitDefaultValue = false, Name = "IsFromRole")]
        public bool IsFromRole
        {
            get { return _isFromRole; }
            set { _isFromRole = value; }
        }

        private Right _right;
        /// <summary>
        /// Because Right is a reference contract, several RightUI objects holding the same Right
        /// write it once and share one instance after deserialization.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "Right")]
        public Right Right
        {
            get { return _right; }
            set { _right = value; }
        }
    }

    [DataContract(IsReference = true)]
    public class UserRole
    {
        #region "Constantes"

        /// <summary>
        /// A const, so the compiler copies its value into each assembly that uses it.
        /// </summary>
        public const string DefaultAdminRole = "Admin";

        #endregion "Constantes"

        #region "Campos Privados"

        private string _name;

        private UserRoleType _type;

        private Guid _id;

        private Guid[] _idList;

        private string _enterprise;

        #endregion "Campos Privados"

        #region "Constructores"

        /// <summary>
        /// Chains to the two-argument constructor with a null name and UserRoleType.Role.
        /// </summary>
        public UserRole()
            : this(null, UserRoleType.Role)
        {
        }

        public UserRole(string name, UserRoleType type)
        {
            this.Name = name;
            this.Type = type;
        }

        #endregion "Constructores"

        #region "Propiedades"

        [DataMember(EmitDefaultValue = false, Name = "Name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "Type")]
        public UserRoleType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "Id")]
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// An empty array is still written; only a null array is omitted.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Name = "IdList")]
        public Guid[] IdList
        {
            get { return _idList; }
            set { _idList = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "Enterprise")]
        public string Enterprise
        {
            get { return _enterprise; }
            set { _enterprise = value; }
        }

        #endregion "Propiedades"
    }

    /// <summary>
    /// Links one UserRole to one Right; a role shared by many items is serialized once, and after
    /// deserialization every item points to the same instance.
    /// </summary>
    [DataContract(IsReference = true)]
    public class UserRoleItem
    {
        #region "Campos Privados"

        private UserRole _userRole;

        private Right _right;

        #endregion "Campos Privados"

        #region "Constructores"

        /// <summary>
        /// Leaves both members null, and null members are omitted when serialized.
        /// </summary>
        public UserRoleItem() { }

        public UserRoleItem(UserRole userRole, Right right)
        {
            this.UserRole = userRole;
            this.Right = right;
        }

        #endregion "Constructores"

        #region "Propiedades"

        [DataMember(EmitDefaultValue = false, Name = "UserRole")]
        public UserRole UserRole
        {
            get { return _userRole; }
            set { _userRole = value; }
        }

        [DataMember(EmitDefaultValue = false, Name = "Right")]
        public Right Right
        {
            get { return _right; }
            set { _right = value; }
        }

        #endregion "Propiedades"
    }
}
