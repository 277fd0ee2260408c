/*
 * Plain holder pairing a security profile, a master-right definition and a granted right. ToRights
 * reads its MasterRight and Right parts; Profile is not used there. The default constructor leaves
 * all three null.
 */
using WELMEVEX.Security;
using WELMEVEX.Core.QuaneNex.Provider.Entity;

namespace WELMEVEX.Core.QuaneNex.Provider.Security
{
	public class SecurityRightInfo
	{
		private SecurityProfile securityProfile;

		private SecurityMasterRight securityMasterRight;

		private Entity.SecurityRight securityRight;

		#region Constructors

		public SecurityRightInfo()
		{
		}

		#endregion

        #region Public Properties

        public SecurityProfile Profile
        {
            get { return securityProfile; }
            set { securityProfile = value; }
        }
        public SecurityMasterRight MasterRight
        {
            get { return securityMasterRight; }
            set { securityMasterRight = value; }
        }
        /// <summary>
        /// The type is qualified with Entity because the static SecurityRight class in this
        /// namespace has the same name.
        /// </summary>
        public Entity.SecurityRight Right
        {
            get { return securityRight; }
            set { securityRight = value; }
        }
        #endregion
    }
}
