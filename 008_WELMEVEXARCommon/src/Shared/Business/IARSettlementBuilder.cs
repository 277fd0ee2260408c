/*
 * Declares the steps that work on an ARSettlement: its computed fields, the base-currency amounts
 * of its entries and receipts, the paid and used flags, its transaction lines, the application of
 * payments and the rounding of the discount amount. The interface sets no call order between these
 * steps.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;

namespace WELMEVEX.AR.Common.Shared.Business
{
	public interface IARSettlementBuilder
	{
		void SetComputedFields(ARSettlement item);
		/// <summary>
		/// Entries are looked up by Guid; the original settlement lines are optional and default to
		/// null when omitted.
		/// </summary>
		void SetBaseCurrencyAmountsForEntries(ARSettlement settlement, Dictionary<Guid, AREntry> entriesById, Dictionary<Guid, IEnumerable<ARSettlementLine>> originalSettlementLinesByEntryId = null);
		/// <summary>
		/// Returns a sequence of entries, so callers receive a result rather than relying only on
		/// side effects.
		/// </summary>
		IEnumerable<AREntry> SetAllPaidEntriesFlags(ARSettlement settlement, IEnumerable<AREntry> entries);
		IEnumerable<ARReceipt> SetAllUsedReceiptsFlags(ARSettlement settlement, IEnumerable<ARReceipt> associatedReceipts);
		void SetBaseCurrencyAmountsForReceipts(ARSettlement item, Dictionary<Guid, ARReceipt> receiptsById, Dictionary<Guid, IEnumerable<ARSettlementLine>> originalSettlementLinesByEntryId = null);
		void CreateTransactionLines(ARSettlement item, ARAccountingSetup receivable, IEnumerable<AREntry> settlementEntries, IEnumerable<ARReceipt> settlementReceipts, bool isFromMigration = false);
		void ApplyPayments(ARSettlement settlement, IEnumerable<AREntry> associatedEntries, bool isFromMigration);
		void RoundAmountDiscount(ARSettlement item);
	}
}
