/*
 * Contract for receipt work on a sale. It returns a ReceiptInfo list for a Sale, builds a refund
 * ARReceipt, and computes a withdraw amount from a SaleReceipt.
 */
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    public interface IInvoicingReceiptBuilder
    {      
        List<ReceiptInfo> GetTransaction(Sale sale);
        ARReceipt GetRefund(Sale item, decimal withdrawAmount, SaleReceipt saleReceipt);
        decimal CalculateWithdrawAmount(SaleReceipt saleReceipt);        
    }
}
