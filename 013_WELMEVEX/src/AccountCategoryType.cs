/*
 * Account categories with fixed integer values, from BANK at zero to CAPITAL at six.
 */
namespace WELMEVEX
{
    public enum AccountCategoryType
    {
        BANK = 0,
        ASSETS = 1,
        INCOME = 2,
        LIABILITIES = 3,
        EXPENSES = 4,
        QUANTITY = 5,
        CAPITAL = 6
    }
}
