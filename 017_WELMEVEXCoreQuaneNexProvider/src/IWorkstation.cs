using System;

namespace WELMEVEX.Core.QuaneNex.Provider
{
	/// <summary>
	/// Client interface
	/// </summary>
	public interface IWorkstation
	{
		/// <summary>
		/// User id of the user that is currently connected
		/// </summary>
		Guid UserID { get; set; }
	}
}
