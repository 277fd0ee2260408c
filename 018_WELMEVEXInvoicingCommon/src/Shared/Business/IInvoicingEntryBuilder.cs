/*
 * Contract that turns a Sale into one AREntry. The transaction line infos are optional and default
 * to null.
 */
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    public interface IInvoicingEntryBuilder
    {
        AREntry GetTransaction(Sale item, IEnumerable<SaleTransacLineInfo> transactionLineInfos = null);
    }
}
