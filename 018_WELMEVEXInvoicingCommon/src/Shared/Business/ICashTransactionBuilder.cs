/*
 * Builds a CashTransaction from a Sale. The GL commit flag defaults to false and the tax account
 * defaults to null.
 */
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    public interface ICashTransactionBuilder
    {
        CashTransaction GetTransaction(Sale sale, bool isCommitedToGL = false, Account defaultTaxAccount = null);
    }
}
