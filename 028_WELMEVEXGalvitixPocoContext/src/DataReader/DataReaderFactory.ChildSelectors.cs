using WELMEVEX.Core.Poco;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        /// <summary>
        /// Each selector maps a batch of parent records to one kind of child record, so a batch
        /// with no matching parent type yields an empty sequence rather than an error. Null
        /// children are dropped after every flattening step, and null PaymentTermsParam or currency
        /// entries are dropped before their own lists are read. The child collections themselves
        /// are not checked, so a null TransactionLines or similar list throws inside SelectMany.
        /// Cash register report currencies feed three selectors: the currencies themselves, their
        /// sales and their sale deposits. Each selector enumerates the input again, which repeats
        /// any work in a lazily built source. Every selector is deferred, so nothing runs until its
        /// result is enumerated.
        /// </summary>
        private static readonly Func<IEnumerable<IPoco>, IEnumerable<IPoco>>[] ChildSelectors =
        {
            pocos => pocos.OfType<AREntry>()
                .SelectMany(entry => entry.TransactionLines)
                .Where(line => line != null),
            pocos => pocos.OfType<ARPaymentTerm>()
                .Select(term => term.PaymentTermsParam)
                .Where(param => param != null)
                .SelectMany(param => param.PaymentCalendarLines)
                .Where(line => line != null),
            pocos => pocos.OfType<ARPaymentTerm>()
                .Select(term => term.PaymentTermsParam)
                .Where(param => param != null),
            pocos => pocos.OfType<ARReceipt>()
                .SelectMany(receipt => receipt.TransactionLines)
                .Where(line => line != null),
            pocos => pocos.OfType<ARSettlement>()
                .SelectMany(settlement => settlement.TransactionLines)
                .Where(line => line != null),
            pocos => pocos.OfType<ARSettlement>()
                .SelectMany(settlement => settlement.ARSettlementLines)
                .Where(line => line != null),
            pocos => pocos.OfType<BridgeAccountSet>()
                .SelectMany(set => set.BridgeAccounts)
                .Where(account => account != null),
            pocos => pocos.OfType<BridgeActivitySet>()
                .SelectMany(set => set.BridgeActivities)
                .Where(activity => activity != null),
            pocos => pocos.OfType<CashRegister>()
                .SelectMany(register => register.CashOnHandLines)
                .Where(line => line != null),
            pocos => pocos.OfType<CashRegisterReport>()
                .SelectMany(report => report.CashRegisterReportCurrencies)
                .Where(currency => currency != null)
                .SelectMany(currency => currency.CashRegisterReportSales)
                .Where(sale => sale != null),
            pocos => pocos.OfType<CashRegisterReport>()
                .SelectMany(report => report.CashRegisterReportCurrencies)
                .Where(currency => currency != null)
                .SelectMany(currency => currency.CashRegisterReportSaleDeposits)
                .Where(deposit => deposit != null),
            pocos => pocos.OfType<CashRegisterReport>()
                .SelectMany(report => report.CashRegisterReportCurrencies)
                .Where(currency => currency != null),
            pocos => pocos.OfType<CashTransaction>()
                .SelectMany(transaction => transaction.TransactionLines)
                .Where(line => line != null),
            pocos => pocos.OfType<CompactInterface>()
                .SelectMany(compact => compact.CompactFields)
                .Where(field => field != null)
        };
    }
}
