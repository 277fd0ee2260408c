/*
 * Links an entity to an accounting transaction, by object or nullable id.
 */
using System;

namespace WELMEVEX.Galvitix.PocoContext
{
    public interface IAccountingTransaction
    {
        AccountingTransaction AccountingTransaction { get; set; }
        Nullable<Guid> AccountingTransactionId { get; set; }
    }
}
