/*
 * Declares two operations on an AREntry: applying a payment and discount at a given date, and
 * computing its totals; fromMigration defaults to false.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;

namespace WELMEVEX.AR.Common.Shared.Business
{
    public interface IAREntryBuilder
	{
		void ApplyPayment(AREntry entry, DateTime date, Decimal payment, Decimal discount, bool fromMigration = false);
		void ComputeTotalSubTotals(AREntry item);
	}
}
