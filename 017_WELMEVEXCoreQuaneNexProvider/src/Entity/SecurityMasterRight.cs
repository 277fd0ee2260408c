/*
 * Holds one right record: a Guid Id, a string Key, int Category, Type, Module and DisplayType, a
 * string FID and a bool CanIsLimited. It also holds two Guid ids with matching references to a
 * SecurityKeyName and a SecurityCategoryName, plus a collection of SecurityRight objects. The
 * constructor creates that collection empty and assigns nothing else. Each id and its reference
 * are separate fields: setting SecurityKeyName does not change SecurityKeyNameId, and setting the
 * id does not load or clear the reference. Code that changes one of a pair therefore also sets the
 * other to keep them matching.
 */
using System;
using System.Collections.Generic;
namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    /// <summary>
    /// SecurityMasterRight
    /// </summary>
    public class SecurityMasterRight
    {
        /// <summary>
        /// Id
        /// </summary>
        private Guid _Id;
        /// <summary>
        /// Key
        /// </summary>
        private string _Key;
        /// <summary>
        /// Category
        /// </summary>
        private int _Category;
        /// <summary>
        /// Type
        /// </summary>
        private int _Type;
        /// <summary>
        /// Module
        /// </summary>
        private int _Module;
        /// <summary>
        /// FID
        /// </summary>
        private string _FID;
        /// <summary>
        /// CanIsLimited
        /// </summary>
        private bool _CanIsLimited;
        /// <summary>
        /// DisplayType
        /// </summary>
        private int _DisplayType;
        /// <summary>
        /// SecurityKeyNameId
        /// </summary>
        private Guid _SecurityKeyNameId;
        /// <summary>
        /// SecurityCategoryNameId
        /// </summary>
        private Guid _SecurityCategoryNameId;
        /// <summary>
        /// Both references start null, while the two Guid id fields are not nullable and so always
        /// hold some Guid; an unset reference is therefore not signalled by its id.
        /// </summary>
        private SecurityCategoryName _SecurityCategoryName;
        private SecurityKeyName _SecurityKeyName;
        private ICollection<SecurityRight> _SecurityRight;
        public SecurityMasterRight()
        {
            // Assigned through the virtual SecurityRight property, so a derived override runs
            // here. Whether the HashSet treats two SecurityRight objects as duplicates depends on
            // SecurityRight's own equality.
            this.SecurityRight = new HashSet<SecurityRight>();
        }
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }
        /// <summary>
        /// Key
        /// </summary>
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                _Key = value;
            }
        }
        /// <summary>
        /// Category
        /// </summary>
        public int Category
        {
            get
            {
                return _Category;
            }
            set
            {
                // Category and Key are values stored on this record; changing
                // SecurityCategoryName.Category or SecurityKeyName.Key later does not update them.
                _Category = value;
            }
        }
        /// <summary>
        /// Type
        /// </summary>
        public int Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }
        /// <summary>
        /// Module
        /// </summary>
        public int Module
        {
            get
            {
                return _Module;
            }
            set
            {
                _Module = value;
            }
        }
        /// <summary>
        /// FID
        /// </summary>
        public string FID
        {
            get
            {
                return _FID;
            }
            set
            {
                _FID = value;
            }
        }
        /// <summary>
        /// CanIsLimited
        /// </summary>
        public bool CanIsLimited
        {
            get
            {
                return _CanIsLimited;
            }
            set
            {
                // A plain bool, so unlike a nullable it cannot be left unset: a new record reads
                // false.
                _CanIsLimited = value;
            }
        }
        /// <summary>
        /// DisplayType
        /// </summary>
        public int DisplayType
        {
            get
            {
                return _DisplayType;
            }
            set
            {
                _DisplayType = value;
            }
        }
        /// <summary>
        /// SecurityKeyNameId
        /// </summary>
        public Guid SecurityKeyNameId
        {
            get
            {
                return _SecurityKeyNameId;
            }
            set
            {
                // Changing the id leaves SecurityKeyName as it was, so after assigning a different
                // id the id and the reference can point to different records until the reference
                // is also replaced.
                _SecurityKeyNameId = value;
            }
        }
        /// <summary>
        /// SecurityCategoryNameId
        /// </summary>
        public Guid SecurityCategoryNameId
        {
            get
            {
                return _SecurityCategoryNameId;
            }
            set
            {
                _SecurityCategoryNameId = value;
            }
        }
        /// <summary>
        /// Virtual, so a derived class may override the accessors; this base version only returns
        /// and stores the field.
        /// </summary>
        public virtual SecurityCategoryName SecurityCategoryName
        {
            get
            {
                return _SecurityCategoryName;
            }
            set
            {
                _SecurityCategoryName = value;
            }
        }
        public virtual SecurityKeyName SecurityKeyName
        {
            get
            {
                return _SecurityKeyName;
            }
            set
            {
                _SecurityKeyName = value;
            }
        }
        public virtual ICollection<SecurityRight> SecurityRight
        {
            get
            {
                return _SecurityRight;
            }
            set
            {
                // Replaces the whole collection, null included; items in the previous collection
                // are not moved over.
                _SecurityRight = value;
            }
        }
    }
}
