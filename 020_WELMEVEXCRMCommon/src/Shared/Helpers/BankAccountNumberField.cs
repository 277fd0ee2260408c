/*
 * Names the two parts of a bank account number: institution and branch.
 */
namespace WELMEVEX.CRM.Common.Shared.Helpers
{
    public enum BankAccountNumberField
    {
        Institution,
        Branch
    }
}
