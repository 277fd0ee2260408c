/*
 * Holds an owner id with a due date and amount, plus a discount date and amount.
 */
using System;

namespace WELMEVEX.Galvitix.PocoContext
{
    public interface IPaymentSchedule
    {
        Guid OwnerId { get; set; }
        DateTime DueDate { get; set; }
        decimal Amount { get; set; }
        DateTime DiscountDate {get;set;}
        decimal DiscountAmount { get; set; }
    }
}
