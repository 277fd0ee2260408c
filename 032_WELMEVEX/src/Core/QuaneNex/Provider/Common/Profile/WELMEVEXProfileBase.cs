/*
 * Extends the ASP.NET profile with one membership-info property and a helper that saves it. Create
 * casts the profile built by ProfileBase.Create, so it works only when the configured profile type
 * is this class. The property reads and writes the profile slot named
 * WELMEVEXProfileMembershipInfos, and Save fills that object's fields before persisting the whole
 * profile.
 */
using System.Web.Profile;

namespace WELMEVEX.Core.QuaneNex.Provider.Common.Profile
{
    public class WELMEVEXProfileBase : ProfileBase
    {
        public WELMEVEXProfileBase() { }

        public static new WELMEVEXProfileBase Create(string username)
        {
            // The second argument marks the user as authenticated.
            return (WELMEVEXProfileBase)ProfileBase.Create(username, true);
        }

        public WELMEVEXProfileMembershipInfo WELMEVEXProfileMembershipInfos
        {
            get { return (WELMEVEXProfileMembershipInfo)this["WELMEVEXProfileMembershipInfos"]; }
            set 
            {
                this["WELMEVEXProfileMembershipInfos"] = value;
            }
        }

        public void Save(string language, string dataLanguage, string firstName, string lastName, string lastEnterprise, string userPIN, bool isWorkstation)
        {
            // These assignments change the object already held in the profile slot, and base.Save
            // below persists those changes.
            WELMEVEXProfileMembershipInfos.Language = language;
            WELMEVEXProfileMembershipInfos.DataLanguage = dataLanguage;
            WELMEVEXProfileMembershipInfos.FirstName = firstName;
            WELMEVEXProfileMembershipInfos.LastName = lastName;
            WELMEVEXProfileMembershipInfos.LastEnterprise = lastEnterprise;
            WELMEVEXProfileMembershipInfos.UserPIN = userPIN;
            WELMEVEXProfileMembershipInfos.IsWorkstation = isWorkstation;

            base.Save();
        }
    }
}
