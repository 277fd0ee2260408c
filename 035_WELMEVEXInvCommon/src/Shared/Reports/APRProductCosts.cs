/*
 * Lists the product-cost choices for the APR report and exposes them through SortedItems in a
 * fixed order, which is built from the inherited Items on first read and then cached.
 */
using WELMEVEX.Core.Poco;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Inv.Common.Shared.Reports
{
    /// <summary>
    /// Simple class to keep the list of Product Costs for the APR Report
    /// </summary>
    public class APRProductCosts : SysEnumBase<APRProductCosts>
    {
        /// <summary>
        /// Each constant is the WorkingValue that SortedItems looks for in Items.
        /// </summary>
        public const string None = "A0542C014_None";
        public const string LastCost = "A0542C014_LastCost";
        public const string AverageCost = "A0542C014_AverageCost";
        public const string RealCost = "A0542C014_RealCost";
        public const string NextCost = "A0542C014_NextCost";

        private static IEnumerable<SysEnumPair> _sortedItems;

        public static IEnumerable<SysEnumPair> SortedItems
        {
            get
            {
                // The list is filled only while the cache is null, so every later read returns the
                // same list.
                if (_sortedItems == null)
                {
                    List<SysEnumPair> customItems = new List<SysEnumPair>();
                    // Single throws unless exactly one entry in Items has this WorkingValue, and
                    // the order of these Add calls is the order callers see.
                    customItems.Add(Items.Single(it => it.WorkingValue == APRProductCosts.None));
                    customItems.Add(Items.Single(it => it.WorkingValue == APRProductCosts.LastCost));
                    customItems.Add(Items.Single(it => it.WorkingValue == APRProductCosts.AverageCost));
                    customItems.Add(Items.Single(it => it.WorkingValue == APRProductCosts.RealCost));
                    customItems.Add(Items.Single(it => it.WorkingValue == APRProductCosts.NextCost));
                    _sortedItems = customItems;
                }
                return _sortedItems;
            }
        }
    }
}
