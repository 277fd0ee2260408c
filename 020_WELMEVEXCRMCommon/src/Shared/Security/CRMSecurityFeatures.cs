#region


#endregion

namespace WELMEVEX.CRM.Common.Shared.Security
{
    /// <summary>
    /// Credential details and authorization codes levels
    /// </summary>
    public static class CRMSecurityFeatures
    {
        #region Feature
        /// <summary>
        /// GodMode feature name
        /// God mode gives user access to everything in all users
        /// </summary>
        public const string GodMode = "GodMode";

        /// <summary>
        /// XRM_XRMModuleMask feature name
        /// </summary>
        public const string XRMModuleMask = "XRM_XRMModuleMask";

        /// <summary>
        /// XRM_Contact feature name
        /// </summary>
        public const string Contact = "XRM_Contact";

        /// <summary>
        /// These feature names are matched as exact strings, so renaming any value changes which
        /// permission is checked.
        /// </summary>
        public const string XRMSetup = "XRM_XRMSetup";

        public const string XRMMembership = "XRM_Membership"; 

        public const string InvoicingModuleMask = "FA_InvoicingModuleMask";

        public const string CVXSetup = "CVX_CVXSetup";

        public const string CVXModuleMask = "CVX_CVXModuleMask";
       
        public const string TimeLineMask = "TML_Timeline";
                
        public const string OrderManagement = "OM_OrderManagementSetup";       
    
        /// <summary>
        /// The first name is for when the rapid address feature exists and the second for when it
        /// is active.
        /// </summary>
        public const string RapidAddressExist = "CRM_RapidAddress";
        public const string RapidAddressActive = "CRM_RapidAddressActive";

        #endregion
    }

    
}
