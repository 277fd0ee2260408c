/*
 * Holds one row of the aged trial balance. It carries the keys used to group and sort the row, the
 * customer's display fields, the current, deferred and balance totals, and the per-cycle amounts.
 * The optional detail lists pair EntryData with ReceiptData.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReport
{
	public class AgedTrialBalanceReportLine
	{
		public Guid ARAccountingSetupId { get; set; }

		public string RecevableInfo { get; set; }

		public string CurrencyInfo { get; set; }

		public Guid CurrencyId { get; set; }

		public string SortingInfo { get; set; }

		public Guid CustomerId { get; set; }

		public Guid SalesRepId { get; set; }

		public Guid TerritoryId { get; set; }

		public string CustomerNumber { get; set; }

		public string CustomerName { get; set; }

		public string CustomerPhone { get; set; }

		public decimal Current { get; set; }

		public decimal Deferred { get; set; }

		public decimal Balance { get; set; }

		public decimal[] CycleAmouts { get; set; }

		public bool IsMultiRecevable { get; set; }

		/// <summary>
		/// Cycle1–Cycle4 read CycleAmouts by position. A missing position gives 0, not null,
		/// because ElementAtOrDefault returns default(decimal). If CycleAmouts itself is null,
		/// these properties throw.
		/// </summary>
		public decimal? Cycle1 => CycleAmouts.ElementAtOrDefault(0);

		public decimal? Cycle2 => CycleAmouts.ElementAtOrDefault(1);

		public decimal? Cycle3 => CycleAmouts.ElementAtOrDefault(2);

		public decimal? Cycle4 => CycleAmouts.ElementAtOrDefault(3);

		/// <summary>
		/// Field-based serializers skip this backing field because of NonSerialized, but the public
		/// property below still exposes the detail lists.
		/// </summary>
		[NonSerialized] private List<Tuple<List<EntryData>, List<ReceiptData>>> _CycleAmoutsDetail;
		public List<Tuple<List<EntryData>, List<ReceiptData>>> CycleAmoutsDetail
		{
			get { return _CycleAmoutsDetail; }
			set { _CycleAmoutsDetail = value; }
		}

		public string ExtraInfoValue { get; set; }

		public string CustomerValue { get; set; }
	}
}
