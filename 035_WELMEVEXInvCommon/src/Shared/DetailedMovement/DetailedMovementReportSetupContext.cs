/*
 * Holds the filter and mode settings that set up a detailed movement report; it only stores values
 * and checks none of them.
 */
using WELMEVEX.Inv.Common.Shared.InventoryClosingReport;
using WELMEVEX.Report;
using System;

namespace WELMEVEX.Inv.Common.Shared.DetailedMovement
{
    public class DetailedMovementReportSetupContext : ReportPocoBase
    {
        #region Constructor

        public DetailedMovementReportSetupContext() { }

        #endregion Constructor

        #region Properties

        public bool IsActiveDate { get; set; }
        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until set, while FromDate and ToDate stay
        /// null.
        /// </summary>
        public DateTime Date { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }

        public bool IsTransactionDetail { get; set; }
        public MovementTypeEnum MovementType { get; set; }
        public Guid? ProductCategoryId { get; set; }

        public Guid? InventoryClosingReportId { get; set; }

        public ReportOperationEnum ReportOperation { get; set; }
        public DateTime ReportDate { get; set; }

        #endregion Properties

        #region Enum

        /// <summary>
        /// Plain enum, not flags, so the context holds one type at a time; Purchase is 0 and is the
        /// value when unset.
        /// </summary>
        public enum MovementTypeEnum
        {
            Purchase,
            Sale,
            Adjustment
        }

        #endregion Enum
    }
}
