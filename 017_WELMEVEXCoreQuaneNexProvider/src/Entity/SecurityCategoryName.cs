/*
 * Holds a category record: a Guid Id, an int Category, five description strings numbered 0 to 4,
 * and a collection of the SecurityMasterRight objects linked to it. The constructor creates an
 * empty collection, so items can be added at once; every other property only reads or writes its
 * field. Adding a SecurityMasterRight to the collection does not set that right's
 * SecurityCategoryName or SecurityCategoryNameId, and setting those on a right does not add it
 * here.
 */
using System;
using System.Collections.Generic;
namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    /// <summary>
    /// SecurityCategoryName
    /// </summary>
    public class SecurityCategoryName
    {
        /// <summary>
        /// Id
        /// </summary>
        private Guid _Id;
        /// <summary>
        /// Category
        /// </summary>
        private int _Category;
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
        /// Holds the linked rights. The constructor fills it with an empty HashSet, but the setter
        /// can replace it with any ICollection, null included.
        /// </summary>
        private ICollection<SecurityMasterRight> _SecurityMasterRight;
        public SecurityCategoryName()
        {
            // Assigned through the virtual property rather than the field, so in a derived class
            // that overrides SecurityMasterRight the override's setter runs here, before the
            // derived constructor body. SecurityMasterRight defines no Equals override, so the
            // HashSet drops a second Add of the same object but keeps two separate objects that
            // share an Id.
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
                _Category = value;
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
