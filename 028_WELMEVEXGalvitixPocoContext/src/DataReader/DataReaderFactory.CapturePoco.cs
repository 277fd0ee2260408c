/*
 * Flattens a mixed sequence of POCOs into one level of child objects for a single relationship.
 * Each helper picks out a parent type (Purchase, Ratio, RatioSetup, ReportTemplate or Sale),
 * follows that relationship, drops null children and returns the rest as IPoco. The queries are
 * deferred LINQ, so nothing runs and no null check happens until the result is enumerated. The
 * helpers share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        private static IEnumerable<IPoco> CapturePoco(IEnumerable<IPoco> listPoco)
        {
            // Walks three levels: Purchase, then its lines, then each line's amount-tax lines,
            // then each one's PurchaseTaxLine. Null lines and null amount-tax lines are skipped
            // before their members are read. Example: a Purchase whose lines are [null, L], where
            // L holds amount-tax lines [x, null], yields only x.PurchaseTaxLine, and only if it is
            // non-null.
            var res = (from aa in listPoco.OfType<Purchase>()
                       from bb in aa.PurchaseLines
                       where bb != null
                       from cc in bb.PurchaseAmountTaxLines
                       where cc != null
                       select cc.PurchaseTaxLine
                      ).Where(o => o != null);
            return res.Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco2(IEnumerable<IPoco> listPoco)
        {
            // Same walk as CapturePoco but one level shorter, returning the amount-tax line
            // objects themselves; their nulls are removed after flattening.
            var res = from aa in listPoco.OfType<Purchase>()
                      from bb in aa.PurchaseLines
                      where bb != null
                      from cc in bb.PurchaseAmountTaxLines
                      select cc;
            return res.Where(o => o != null).Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco3(IEnumerable<IPoco> listPoco)
        {
            // Each Purchase contributes all of its lines, with null entries dropped.
            var res = from aa in listPoco.OfType<Purchase>()
                      from bb in aa.PurchaseLines
                      select bb;
            return res.Where(o => o != null).Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco4(IEnumerable<IPoco> listPoco)
        {
            // Reads PurchaseTaxLines held directly on the Purchase, not the ones reached through
            // its lines in CapturePoco.
            var res = (from aa in listPoco.OfType<Purchase>()
                       from bb in aa.PurchaseTaxLines
                       select bb);
            return res.Where(o => o != null).Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco5(IEnumerable<IPoco> listPoco)
        {
            // Gives at most one result per Ratio: its denominator expression, skipped when null.
            var res = from aa in listPoco.OfType<Ratio>()
                        select aa.ExpressionDenominator;
            return res.Where(o => o != null).Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco6(IEnumerable<IPoco> listPoco)
        {
            // Counterpart of CapturePoco5 for the numerator expression.
            var res = from aa in listPoco.OfType<Ratio>()
                      select aa.ExpressionNumerator;
            return res.Where(o => o != null).Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco7(IEnumerable<IPoco> listPoco)
        {
            // Flattens every Ratio's ranges into one sequence.
            var res = from aa in listPoco.OfType<Ratio>()
                      from bb in aa.RatioRanges
                      select bb;
            return res.Where(o => o != null).Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco8(IEnumerable<IPoco> listPoco)
        {
            // Flattens every RatioSetup's fields into one sequence.
            var res = from aa in listPoco.OfType<RatioSetup>()
                      from bb in aa.RatioFields
                      select bb;
            return res.Where(o => o != null).Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco9(IEnumerable<IPoco> listPoco)
        {
            // Gives at most one archive per ReportTemplate, omitting templates without one.
            var res = (from aa in listPoco.OfType<ReportTemplate>()
                       select aa.FileArchive
                       ).Where(o => o != null);
            return res.Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco10(IEnumerable<IPoco> listPoco)
        {
            // Sales without a BillToAddress are filtered out before Addresses is read.
            // CapturePoco11 and CapturePoco12 repeat this pattern for Emails and Phones.
            var res = from aa in listPoco.OfType<Sale>()
                      where aa.BillToAddress != null
                      from bb in aa.BillToAddress.Addresses
                      select bb;
            return res.Where(o => o != null).Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco11(IEnumerable<IPoco> listPoco)
        {
            var res = from aa in listPoco.OfType<Sale>()
                      where aa.BillToAddress != null
                      from bb in aa.BillToAddress.Emails
                      select bb;
            return res.Where(o => o != null).Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco12(IEnumerable<IPoco> listPoco)
        {
            var res = from aa in listPoco.OfType<Sale>()
                      where aa.BillToAddress != null
                      from bb in aa.BillToAddress.Phones
                      select bb;
            return res.Where(o => o != null).Cast<IPoco>();
        }

        private static IEnumerable<IPoco> CapturePoco13(IEnumerable<IPoco> listPoco)
        {
            // Yields each non-null BillToAddress once per Sale. The later Where repeats the null
            // check, so removing either check leaves the result unchanged.
            var res = from aa in listPoco.OfType<Sale>()
                      where aa.BillToAddress != null
                      select aa.BillToAddress;
            return res.Where(o => o != null).Cast<IPoco>();
        }
    }
}
