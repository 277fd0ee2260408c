/*
 * Defines two model kinds, SaleBudgetScenario and DateTime, with default values 0 and 1.
 */
using System;

namespace WELMEVEX.Invoicing.Common
{
    public enum ModelType
    {
        SaleBudgetScenario,
        DateTime
    }
}
