/*
 * Three payment kinds: Cash, Receivable and Partial, with values 0 to 2.
 */
namespace WELMEVEX.Invoicing.Common.Shared.Business
{
    public enum PaymentType
    {
        Cash,
        Receivable,
        Partial
    }
}
