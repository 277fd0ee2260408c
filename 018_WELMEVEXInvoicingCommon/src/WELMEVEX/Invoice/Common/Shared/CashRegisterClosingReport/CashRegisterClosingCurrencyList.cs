/*
 * Wraps the currencies of a cash register closing report and starts with an empty list, so callers
 * can enumerate it without a null check.
 */
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoice.Common.Shared.CashRegisterClosingReport
{
    public class CashRegisterClosingCurrencyList
    {
        public IEnumerable<CashRegisterReportCurrency> CashRegisterCurrencyList;

        public CashRegisterClosingCurrencyList()
        {
            CashRegisterCurrencyList = new List<CashRegisterReportCurrency>();
        }
    }
}
