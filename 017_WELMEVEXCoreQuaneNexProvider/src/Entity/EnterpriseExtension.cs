/*
 * Maps stored enterprise records to WELMEVEX.Enterprise objects, copying Id, Name, IsTraining,
 * Timestamp, and DatabaseOwner as Owner.
 */
using System.Collections.Generic;

namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
	public static class EnterpriseExtension
	{
		public static IEnumerable<WELMEVEX.Enterprise> ToWELMEVEXEnterprise(this IEnumerable<Enterprise> dbEnterprises)
		{
			var result = new List<WELMEVEX.Enterprise>();
			// Enumerates the input once, eagerly: an empty sequence yields an empty list, and a
			// null one throws.
			foreach (var dbEnterprise in dbEnterprises)
			{
				// ServerName, DatabaseName, IsPOSAvailable and the collections are not carried
				// over.
				var welmevexEnterprise = new WELMEVEX.Enterprise
				{
					Id = dbEnterprise.Id,
					Name = dbEnterprise.Name,
					IsTraining = dbEnterprise.IsTraining,
					Owner = dbEnterprise.DatabaseOwner,
					Timestamp = dbEnterprise.Timestamp
				};

				result.Add(welmevexEnterprise);
			}
			return result;
		}
	}
}
