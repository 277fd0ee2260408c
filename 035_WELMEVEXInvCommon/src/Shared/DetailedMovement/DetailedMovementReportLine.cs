/*
 * Holds one product's row in a detailed movement report, with the transaction lines grouped under
 * it.
 */
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.DetailedMovement
{
    public class DetailedMovementReportLine
    {
        #region Constructor

        public DetailedMovementReportLine()
        {
            // Starts empty so callers can add lines without a null check, though the setter can
            // still replace it.
            TransactionLines = new List<DetailedMovementTransactionLine>();
        }

        #endregion Constructor

        #region Properties

        public System.Guid ProductId { get; set; }
        public string ProductNumber { get; set; }
        public string ProductDescription { get; set; }
        public int PriceDecimalPlace { get; set; }

        #endregion Properties

        #region Properties

        public List<DetailedMovementTransactionLine> TransactionLines { get; set; }

        #endregion Properties
    }
}
