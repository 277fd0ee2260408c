namespace WELMEVEX.Core.QuaneNex.Provider.Settings
{
    /// <summary>
	/// Result of Server Settings Creation
	/// </summary>
	public enum MailServerSettingsCreationStatus
	{
		/// <summary>
		/// Created
		/// </summary>
		Success,
		/// <summary>
		/// Invalid Enterprise Name
		/// </summary>
		InvalidEnterpriseName,
		/// <summary>
		/// Invalid Settings
		/// </summary>
		InvalidSettings,
		/// <summary>
		/// Implementation exception
		/// </summary>
		ProviderError
    }
}
