/*
 * Holds a key record: a Guid Id, a string Key, five description strings numbered 0 to 4, an int
 * Sequence, and a collection of linked SecurityMasterRight objects. The constructor starts that
 * collection empty; all other properties are plain field reads and writes with no checks. The
 * collection and each right's SecurityKeyName and SecurityKeyNameId are kept separately, so
 * linking one side leaves the other unchanged.
 */
using System;
using System.Collections.Generic;
namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    /// <summary>
    /// SecurityKeyName
    /// </summary>
    public class SecurityKeyName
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
        /// Description_0
        /// </summary>
        private string _Description_0;
        /// <summary>
        /// Description_1
        /// </summary>
        private string _Description_1;
        /// <summary>
        /// Description_2
        /// </summary>
        private string _Description_2;
        /// <summary>
        /// Description_3
        /// </summary>
        private string _Description_3;
        /// <summary>
        /// Description_4
        /// </summary>
        private string _Description_4;
        /// <summary>
        /// Sequence
        /// </summary>
        private int _Sequence;
        /// <summary>
        /// The constructor fills this with an empty HashSet, and the setter swaps in whatever
        /// collection it is given, null included; after a swap, adding to the old set no longer
        /// affects this object.
        /// </summary>
        private ICollection<SecurityMasterRight> _SecurityMasterRight;
        public SecurityKeyName()
        {
            // Goes through the virtual property, so a derived override of SecurityMasterRight runs
            // during base construction. SecurityMasterRight does not override Equals, so the
            // HashSet drops only a repeat of the same object, and two objects with one Id both
            // stay.
            this.SecurityMasterRight = new HashSet<SecurityMasterRight>();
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
                // Key is stored unchanged; nothing here trims it or stops two records from sharing
                // one Key.
                _Key = value;
            }
        }
        /// <summary>
        /// Description_0
        /// </summary>
        public string Description_0
        {
            get
            {
                return _Description_0;
            }
            set
            {
                _Description_0 = value;
            }
        }
        /// <summary>
        /// Description_1
        /// </summary>
        public string Description_1
        {
            get
            {
                return _Description_1;
            }
            set
            {
                _Description_1 = value;
            }
        }
        /// <summary>
        /// Description_2
        /// </summary>
        public string Description_2
        {
            get
            {
                return _Description_2;
            }
            set
            {
                _Description_2 = value;
            }
        }
        /// <summary>
        /// Description_3
        /// </summary>
        public string Description_3
        {
            get
            {
                return _Description_3;
            }
            set
            {
                _Description_3 = value;
            }
        }
        /// <summary>
        /// Description_4
        /// </summary>
        public string Description_4
        {
            get
            {
                return _Description_4;
            }
            set
            {
                _Description_4 = value;
            }
        }
        /// <summary>
        /// Sequence
        /// </summary>
        public int Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                // Sequence is 0 until set, and nothing inside this class orders by it, so any
                // ordering by Sequence is left to the caller.
                _Sequence = value;
            }
        }
        public virtual ICollection<SecurityMasterRight> SecurityMasterRight
        {
            get
            {
                return _SecurityMasterRight;
            }
            set
            {
                _SecurityMasterRight = value;
            }
        }
    }
}
