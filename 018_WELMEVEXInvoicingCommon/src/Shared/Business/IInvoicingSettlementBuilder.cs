/*
 * Contract that builds an ARSettlement from an AREntry, a Sale and receipt infos. It can also
 * build a refund settlement from a Sale and its receipts.
 */
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    public interface IInvoicingSettlementBuilder
    {
        ARSettlement GetTransaction(AREntry entry, Sale sale, IEnumerable<ReceiptInfo> arReceiptInfos);
        ARSettlement GetRefund(Sale sale, List<ReceiptInfo> receipts);
    }
}
