using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Runtime.Serialization;

namespace WELMEVEX.Invoicing.Common.Shared
{
    /// <summary>
    /// Lets data-contract serialization recognise CashRegister when it appears in a report line.
    /// </summary>
    [KnownType(typeof(CashRegister))]
    public class CashRegisterNotClosedReportLine
    {
        #region Properties

        /// <summary>
        /// The register this row reports, shown with its nullable last close date.
        /// </summary>
        public CashRegister CashRegister { get; set; }

        public DateTime? LastCloseDate { get; set; }

        #endregion Properties
    }
}
