namespace WELMEVEX.Core.QuaneNex.Provider.Security
{
    /// <summary>
    /// Result of the SecurityRight creation
    /// </summary>
    public enum SecurityRightCreateStatus
    {
        /// <summary>
        /// Created
        /// </summary>
        Success,
        /// <summary>
        /// Invalid User Role Name
        /// </summary>
        InvalidUserRoleName,
        /// <summary>
        /// Invalid right Key
        /// </summary>
        InvalidRightKey,
        /// <summary>
        /// Invalid Security Profile
        /// </summary>
        InvalidSecurityProfile,
        /// <summary>
        /// Implementation exception
        /// </summary>
        ProviderError
    }
}
