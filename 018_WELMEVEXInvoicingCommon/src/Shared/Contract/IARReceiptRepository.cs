/*
 * Contract that returns the ARReceipt deposits found for a given Sale.
 */
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Contract
{
    public interface IARReceiptRepository
    {
        IEnumerable<ARReceipt> FindSaleDeposit(Sale sale);
    }
}
