namespace WELMEVEX.Core.QuaneNex.Provider
{
	/// <summary>
	/// Result of the User Setting creation
	/// </summary>
	public enum UserSettingCreateStatus
	{
		/// <summary>
		/// Created
		/// </summary>
		Success,
		/// <summary>
		/// Invalid User Name
		/// </summary>
		InvalidUserName,
		/// <summary>
		/// Invalid Setting
		/// </summary>
		InvalidSetting,
		/// <summary>
		/// Invalid Enterprise Name
		/// </summary>
		InvalidEnterpriseName,
		/// <summary>
		/// Invalid Class UI
		/// </summary>
		InvalidClassUI,
		/// <summary>
		/// Implementation exception
		/// </summary>
		ProviderError
	}
}
