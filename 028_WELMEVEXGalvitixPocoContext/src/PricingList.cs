/*
 * Adds a read-only DisplayType to PricingList by matching its Type string against the
 * PricingListType enum items.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Core.Poco;


namespace WELMEVEX.Galvitix.PocoContext
{
	public partial class PricingList
	{
		public SysEnumPair DisplayType 
		{
			get 
			{
				// Searches on every read; gives the default value when no item's WorkingValue
				// equals Type.
				return SysEnumBase<PricingListType>.Items.FirstOrDefault( _ => _.WorkingValue == this.Type );
			}
		}
	}
}
