/*
 * Holds one movement line with quantity and cost posted against an account, optionally tied to a
 * transaction, and derives its total from those two values.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.DetailedMovement
{
    public class DetailedMovementTransactionLine
    {
        public DetailedMovementTransactionLine()
        {
            
        }

        public Guid? TransactionId { get; set; }
        public string TransactionDesc { get; set; }
        public decimal Quantity { get; set; }
        public decimal Cost { get; set; }

        public Guid AccountId { get; set; }
        public string AccountNumber { get; set; }

        /// <summary>
        /// Computed on every read and never stored; for example, Quantity 3 and Cost 2.50 give
        /// 7.50.
        /// </summary>
        public decimal Total { get { return Quantity * Cost; } }
    }
}
