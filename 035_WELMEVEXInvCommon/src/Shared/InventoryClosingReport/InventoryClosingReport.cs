/*
 * Holds the inputs and outputs of an inventory closing report: a context with the request
 * parameters, a result with header values and an array of report lines, and movement summary rows
 * grouped by date. Apart from the constructor default and the explicit Lines getter, every member
 * only stores and returns a value. Nothing is validated or computed, so any amount, total or flag
 * has to be set by whoever fills these objects. The result exposes its lines through
 * IReportResult.Lines so report code can read them without knowing the line type.
 */
using System;
using System.Collections.Generic;
using WELMEVEX.Report;
using WELMEVEX.Core.Common.Utils;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Inv.Common.Shared.InventoryClosingReport
{
    /// <summary>
    /// Carries the parameters of one report run on top of the ReportPocoBase base type. It has only
    /// the default constructor, so every value stays at its type default until a caller sets it:
    /// nullable ids and dates are null, strings are null and flags are false.
    /// </summary>
    public class InventoryClosingReportContext : ReportPocoBase
    {
        /// <summary>
        /// This and ReportDestination are public fields rather than properties. Reflection or
        /// binding code that reads only properties will not see them.
        /// </summary>
        public ReportOperationEnum ReportOperation;

        public ReportDestinationEnum ReportDestination;

        private Guid? _InventoryClosingReportId;

        private int _InventoryClosingReportNumber;

        private bool _IsActiveDate;

        private string _ReportTitle;

        private DateTime? _ReportDate;

        private string _ReportType;

        private string _StartedBy;

        private string _ClosedBy;

        private string _ResumeStep;

        private TransferTypeEnum _TransferType;

        private Guid? _PeriodeId;

        private Guid? _BatchId;

        private Guid? _LinesWithoutPeriodBatchId;

        /// <summary>
        /// Unlike the nullable ids above, this Guid is not nullable, so it cannot be null. A caller
        /// cannot tell an unset ticket from an assigned one by checking for null.
        /// </summary>
        private Guid _ReportTicket;

        private bool _IsActivityActive;

        private bool _PeriodsErrorsDetected;

        private DateTime? _FromDateInterval;

        private DateTime? _ToDateInterval;

        private bool _IsCompact;

        /// <summary>
        /// Sets PeriodsErrorsDetected to false so every new context starts with no period errors
        /// recorded, regardless of later changes to field defaults.
        /// </summary>
        public InventoryClosingReportContext()
        {
            this.PeriodsErrorsDetected = false;
        }
        public Guid? InventoryClosingReportId
        {
            get
            {
                return this._InventoryClosingReportId;
            }
            set
            {
                this._InventoryClosingReportId = value;
            }
        }

        public int InventoryClosingReportNumber
        {
            get
            {
                return this._InventoryClosingReportNumber;
            }
            set
            {
                this._InventoryClosingReportNumber = value;
            }
        }

        public bool IsActiveDate
        {
            get
            {
                return this._IsActiveDate;
            }
            set
            {
                this._IsActiveDate = value;
            }
        }

        public string ReportTitle
        {
            get
            {
                return this._ReportTitle;
            }
            set
            {
                this._ReportTitle = value;
            }
        }

        public DateTime? ReportDate
        {
            get
            {
                return this._ReportDate;
            }
            set
            {
                this._ReportDate = value;
            }
        }

        public string ReportType
        {
            get
            {
                return this._ReportType;
            }
            set
            {
                this._ReportType = value;
            }
        }
        public string StartedBy
        {
            get
            {
                return this._StartedBy;
            }
            set
            {
                this._StartedBy = value;
            }
        }
        public string ClosedBy
        {
            get
            {
                return this._ClosedBy;
            }
            set
            {
                this._ClosedBy = value;
            }
        }
        public string ResumeStep
        {
            get
            {
                return this._ResumeStep;
            }
            set
            {
                this._ResumeStep = value;
            }
        }
        /// <summary>
        /// Enum-typed, so before it is set it holds the enum's zero value rather than null.
        /// </summary>
        public TransferTypeEnum TransferType
        {
            get
            {
                return this._TransferType;
            }
            set
            {
                this._TransferType = value;
            }
        }
        public Guid? PeriodeId
        {
            get
            {
                return this._PeriodeId;
            }
            set
            {
                this._PeriodeId = value;
            }
        }
        public Guid? BatchId
        {
            get
            {
                return this._BatchId;
            }
            set
            {
                this._BatchId = value;
            }
        }
        public Guid? LinesWithoutPeriodBatchId
        {
            get
            {
                return this._LinesWithoutPeriodBatchId;
            }
            set
            {
                this._LinesWithoutPeriodBatchId = value;
            }
        }
        public Guid ReportTicket
        {
            get
            {
                return this._ReportTicket;
            }
            set
            {
                this._ReportTicket = value;
            }
        }

        public bool IsActivityActive
        {
            get
            {
                return this._IsActivityActive;
            }
            set
            {
                this._IsActivityActive = value;
            }
        }
        /// <summary>
        /// In the result type the matching flag is named PeriodErrorsDetected, without the plural.
        /// Code that copies the context into the result has to pair the two names by hand.
        /// </summary>
        public bool PeriodsErrorsDetected
        {
            get
            {
                return this._PeriodsErrorsDetected;
            }
            set
            {
                this._PeriodsErrorsDetected = value;
            }
        }
        /// <summary>
        /// Together with ToDateInterval this gives an optional date range. Either end may be null,
        /// and nothing here checks that the start is not after the end.
        /// </summary>
        public DateTime? FromDateInterval
        {
            get
            {
                return this._FromDateInterval;
            }
            set
            {
                this._FromDateInterval = value;
            }
        }
        public DateTime? ToDateInterval
        {
            get
            {
                return this._ToDateInterval;
            }
            set
            {
                this._ToDateInterval = value;
            }
        }
        public bool IsCompact
        {
            get
            {
                return this._IsCompact;
            }
            set
            {
                this._IsCompact = value;
            }
        }


    }

    /// <summary>
    /// Holds the output of a run: header text lines, identity and status values, and the line
    /// array. Its ReportDate and StartDate are non-nullable DateTime, unlike the nullable
    /// ReportDate in the context. When a null context date is copied in, a value has to be chosen.
    /// Left unset, both dates read as DateTime.MinValue.
    /// </summary>
    public class InventoryClosingReportResult : IReportResult
    {
        private bool _PeriodErrorsDetected;

        private DateTime _ReportDate;

        /// <summary>
        /// The four header strings start as null. Nothing here replaces a missing one with empty
        /// text.
        /// </summary>
        private String _HeaderParamLine1;

        private String _HeaderParamLine2;

        private String _HeaderParamLine3;

        private String _HeaderParamLine4;

        private string _ReportType;

        private Guid? _InventoryClosingReportId;

        private int _InventoryClosingReportNumber;
        private string _StartedBy;
        /// <summary>
        /// Stored as free text; no enum or list of allowed steps limits what it may hold.
        /// </summary>
        private string _LastStepCompleted;

        private string _ClosedBy;
        private DateTime _StartDate;
        /// <summary>
        /// Set by callers only. Nothing here derives it from LastStepCompleted or ClosedBy.
        /// </summary>
        private bool _IsAnIncompleteReport;

        private bool _IsActiveDate;
    public bool PeriodErrorsDetected
        {
            get
            {
                return this._PeriodErrorsDetected;
            }
            set
            {
                this._PeriodErrorsDetected = value;
            }
        }

        public DateTime ReportDate
        {
            get
            {
                return this._ReportDate;
            }
            set
            {
                this._ReportDate = value;
            }
        }

        public String HeaderParamLine1
        {
            get
            {
                return this._HeaderParamLine1;
            }
            set
            {
                this._HeaderParamLine1 = value;
            }
        }

        public String HeaderParamLine2
        {
            get
            {
                return this._HeaderParamLine2;
            }
            set
            {
                this._HeaderParamLine2 = value;
            }
        }

        public String HeaderParamLine3
        {
            get
            {
                return this._HeaderParamLine3;
            }
            set
            {
                this._HeaderParamLine3 = value;
            }
        }

        public String HeaderParamLine4
        {
            get
            {
                return this._HeaderParamLine4;
            }
            set
            {
                this._HeaderParamLine4 = value;
            }
        }

        public string ReportType
        {
            get
            {
                return this._ReportType;
            }
            set
            {
                this._ReportType = value;
            }
        }

        public Guid? InventoryClosingReportId
        {
            get
            {
                return this._InventoryClosingReportId;
            }
            set
            {
                this._InventoryClosingReportId = value;
            }
        }

        public int InventoryClosingReportNumber
        {
            get
            {
                return this._InventoryClosingReportNumber;
            }
            set
            {
                this._InventoryClosingReportNumber = value;
            }
        }


        public string StartedBy
        {
            get
            {
                return this._StartedBy;
            }
            set
            {
                this._StartedBy = value;
            }
        }


        public string LastStepCompleted
        {
            get
            {
                return this._LastStepCompleted;
            }
            set
            {
                this._LastStepCompleted = value;
            }
        }


        public string ClosedBy
        {
            get
            {
                return this._ClosedBy;
            }
            set
            {
                this._ClosedBy = value;
            }
        }


        public DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this._StartDate = value;
            }
        }


        public bool IsAnIncompleteReport
        {
            get
            {
                return this._IsAnIncompleteReport;
            }
            set
            {
                this._IsAnIncompleteReport = value;
            }
        }


        public bool IsActiveDate
        {
            get
            {
                return this._IsActiveDate;
            }
            set
            {
                this._IsActiveDate = value;
            }
        }

        /// <summary>
        /// Typed access to the lines. It may be null, and the typed getter returns null in that
        /// case; only the IReportResult.Lines view turns null into an empty array.
        /// </summary>
        private InventoryClosingReport_Line[] _ReportLines;

        public InventoryClosingReport_Line[] ReportLines
        {
            get
            {
                return _ReportLines;
            }
            set
            {
                _ReportLines = value;
            }
        }

        /// <summary>
        /// Explicit interface implementation, so Lines is reachable only through an IReportResult
        /// reference. Array covariance lets the typed InventoryClosingReport_Line[] be returned as
        /// object[] with no copy.
        /// </summary>
        object[] IReportResult.Lines
        {
            get
            {
                // With no lines assigned, a new zero-length array is returned, so code that loops
                // over IReportResult.Lines never sees null. For example, a result with ReportLines
                // unset yields an array of Length 0 on each call, and each call gives a new
                // instance.
                if (ReportLines == null)
                {
                    return new InventoryClosingReport_Line[0];
                }
                else
                {
                    // Returns the same array instance that ReportLines holds, so changing an
                    // element through the interface also changes ReportLines. Because of
                    // covariance, storing anything other than an InventoryClosingReport_Line into
                    // that object[] throws ArrayTypeMismatchException.
                    return ReportLines;
                }
            }
        }
    }

    /// <summary>
    /// One summary row for a category on one date, with separate purchase, sales and adjustment
    /// amounts and a total.
    /// </summary>
    public class MovementSummaryLine
    {
        /// <summary>
        /// Only stored per row. The row does nothing different based on it.
        /// </summary>
        private bool _IsMultiCategoryActivated;
        private DateTime _Date;
        private bool _IsDateCoveredByPeriod;
        private string _CategoryDescription;
        /// <summary>
        /// Kept as a string, so category numbers with leading zeros keep their text form. Sorting
        /// by this property is textual, not numeric.
        /// </summary>
        private string _CategoryNumber;
        private Guid _CategoryId;
        private decimal _PurchaseAmount;
        private decimal _SalesAmount;
        private decimal _AdjustmentAmount;
        private decimal _TotalAmount;
        public MovementSummaryLine()
        {

        }

        public bool IsMultiCategoryActivated
        {
            get
            {
                return this._IsMultiCategoryActivated;
            }
            set
            {
                this._IsMultiCategoryActivated = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                this._Date = value;
            }
        }

        public bool IsDateCoveredByPeriod
        {
            get
            {
                return this._IsDateCoveredByPeriod;
            }
            set
            {
                this._IsDateCoveredByPeriod = value;
            }
        }

        public String CategoryDescription
        {
            get
            {
                return this._CategoryDescription;
            }
            set
            {
                this._CategoryDescription = value;
            }
        }

        public String CategoryNumber
        {
            get
            {
                return this._CategoryNumber;
            }
            set
            {
                this._CategoryNumber = value;
            }
        }

        public Guid CategoryId
        {
            get
            {
                return this._CategoryId;
            }
            set
            {
                this._CategoryId = value;
            }
        }

        public decimal PurchaseAmount
        {
            get
            {
                return this._PurchaseAmount;
            }
            set
            {
                this._PurchaseAmount = value;
            }
        }

        public decimal SalesAmount
        {
            get
            {
                return this._SalesAmount;
            }
            set
            {
                this._SalesAmount = value;
            }
        }

        public decimal AdjustmentAmount
        {
            get
            {
                return this._AdjustmentAmount;
            }
            set
            {
                this._AdjustmentAmount = value;
            }
        }

        /// <summary>
        /// TotalAmount is stored on its own and is not derived from the three amounts above.
        /// Changing PurchaseAmount, SalesAmount or AdjustmentAmount leaves it unchanged. If a
        /// caller wants purchase 100, sales -40 and adjustment 5 to total 65, it must set
        /// TotalAmount to 65 itself.
        /// </summary>
        public decimal TotalAmount
        {
            get
            {
                return this._TotalAmount;
            }
            set
            {
                this._TotalAmount = value;
            }
        }
    }
    /// <summary>
    /// Groups the category rows for one date and carries that date's totals. Both the date and the
    /// covered-by-period flag also exist on each MovementSummaryLine. Nothing here keeps the
    /// group's values and its rows' values in step.
    /// </summary>
    public class MovementSummaryDateLine
    {
        private DateTime _Date;
        private bool _IsDateCoveredByPeriod;
        /// <summary>
        /// The constructor does not create this list, so it stays null until assigned. Code that
        /// adds rows or counts them must first check for null or assign a list.
        /// </summary>
        private List<MovementSummaryLine> _MovementSummaryLines;
        private decimal _PurchaseTotalAmount;
        private decimal _SalesTotalAmount;
        private decimal _AdjustmentTotalAmount;
        private decimal _MovementTotalAmount;

        public MovementSummaryDateLine()
        {

        }

        public DateTime Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                this._Date = value;
            }
        }

        public bool IsDateCoveredByPeriod
        {
            get
            {
                return this._IsDateCoveredByPeriod;
            }
            set
            {
                this._IsDateCoveredByPeriod = value;
            }
        }

        public List<MovementSummaryLine> MovementSummaryLines
        {
            get
            {
                return this._MovementSummaryLines;
            }
            set
            {
                this._MovementSummaryLines = value;
            }
        }

        /// <summary>
        /// Like the other totals of the group, this is a stored value. It is not summed from
        /// MovementSummaryLines, so adding or removing rows does not change it.
        /// </summary>
        public decimal PurchaseTotalAmount
        {
            get
            {
                return this._PurchaseTotalAmount;
            }
            set
            {
                this._PurchaseTotalAmount = value;
            }
        }

        public decimal SalesTotalAmount
        {
            get
            {
                return this._SalesTotalAmount;
            }
            set
            {
                this._SalesTotalAmount = value;
            }
        }

        public decimal AdjustmentTotalAmount
        {
            get
            {
                return this._AdjustmentTotalAmount;
            }
            set
            {
                this._AdjustmentTotalAmount = value;
            }
        }

        /// <summary>
        /// Kept apart from the three category totals. Any rule linking it to them, such as adding
        /// them up, has to be applied by the code that fills the group.
        /// </summary>
        public decimal MovementTotalAmount
        {
            get
            {
                return this._MovementTotalAmount;
            }
            set
            {
                this._MovementTotalAmount = value;
            }
        }
    }
}
