/*
 * Holds one user's profile values (languages, name, last enterprise, PIN and workstation flag) as
 * a single object that WELMEVEXProfileBase stores in one profile property.
 */
using System;

namespace WELMEVEX.Core.QuaneNex.Provider.Common.Profile
{
    /// <summary>
    /// Serializable lets the profile system serialize the whole object when storing it, and the
    /// public parameterless constructor lets it create one.
    /// </summary>
    [Serializable]
    public class WELMEVEXProfileMembershipInfo
    {
        public WELMEVEXProfileMembershipInfo() { }

        #region Properties

        public string Language
        {
            get;
            set;
        }

        public string DataLanguage
        {
            get;
            set;
        }

        public string FirstName
        {
            get;
            set;
        }

        public string LastName
        {
            get;
            set;
        }

        public string LastEnterprise
        {
            get;
            set;
        }

        public string UserPIN
        {
            get;
            set;
        }

        /// <summary>
        /// A new instance starts with IsWorkstation false.
        /// </summary>
        public bool IsWorkstation
        {
            get;
            set;
        }

        #endregion
    }
}
