/*
 * Contract that builds an EntryInfo from a Sale and its transaction line infos. It also exposes a
 * settable long settlement sequence.
 */
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Invoicing.Common.Service.Contract;

namespace WELMEVEX.Invoicing.Common.UI.Mappers
{
    public interface IARTransactionBuilder
    {
        EntryInfo GetTransactions(Sale sale, IEnumerable<SaleTransacLineInfo> transactionLinesInfo);
        long SettlementSequence { get; set; }
    }
}
