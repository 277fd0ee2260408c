/*
 * Holds the outcome of one income statement report run: the report definition used, the lines it
 * produced, an activity mask, and four comparative slots, each made of an exercise id and an
 * interval context. Callers fill these properties and read them back, typed through Lines or
 * untyped through IReportResult. IsAnyPageBreak walks the line tree to tell whether any line asks
 * for a page break. It checks the top level first, then each line's Detail list recursively.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WELMEVEX.Accounting.Common
{
    /// <summary>
    /// class Income statement report result
    /// </summary>
    public class IncomeStatementReportResult : ReportResultBase, IReportResult
    {
        /// <summary>
        /// Activity mask from the scenario
        /// </summary>
        private string _activityMask;

        /// <summary>
        /// Exercise Id for equivalent comparative
        /// </summary>
        private Guid _comparativeExercise1;

        /// <summary>
        /// Exercise Id for equivalent comparative
        /// </summary>
        private Guid _comparativeExercise2;

        /// <summary>
        /// Exercise Id for equivalent comparative
        /// </summary>
        private Guid _comparativeExercise3;

        /// <summary>
        /// Exercise Id for equivalent comparative
        /// </summary>
        private Guid _comparativeExercise4;

        /// <summary>
        /// Time interval for comparative
        /// </summary>
        private IntervalContext _comparativeInterval1;

        /// <summary>
        /// Time interval for comparative
        /// </summary>
        private IntervalContext _comparativeInterval2;

        /// <summary>
        /// Time interval for comparative
        /// </summary>
        private IntervalContext _comparativeInterval3;

        /// <summary>
        /// Time interval for comparative
        /// </summary>
        private IntervalContext _comparativeInterval4;

        /// <summary>
        /// Income statement report format
        /// </summary>
        private FinancialReportDefinition _format;

        /// <summary>
        /// Income statement lines
        /// </summary>
        private IncomeStatementReportLine[] _lines;

        public string ActivityMaskFromScenario
        {
            get
            {
                return _activityMask;
            }
            set
            {
                this._activityMask = value;
            }
        }

        /// <summary>
        /// The four comparative exercise ids hold Guid.Empty until they are assigned, so Guid.Empty
        /// is what an unset slot reads as.
        /// </summary>
        public Guid ComparativeExercise1
        {
            get
            {
                return _comparativeExercise1;
            }
            set
            {
                this._comparativeExercise1 = value;
            }
        }

        public Guid ComparativeExercise2
        {
            get
            {
                return _comparativeExercise2;
            }
            set
            {
                this._comparativeExercise2 = value;
            }
        }

        public Guid ComparativeExercise3
        {
            get
            {
                return _comparativeExercise3;
            }
            set
            {
                this._comparativeExercise3 = value;
            }
        }

        public Guid ComparativeExercise4
        {
            get
            {
                return _comparativeExercise4;
            }
            set
            {
                this._comparativeExercise4 = value;
            }
        }

        /// <summary>
        /// The comparative intervals are null until they are assigned. The getter returns the same
        /// IntervalContext instance that was stored, so changes a caller makes to it are visible
        /// through this result.
        /// </summary>
        public IntervalContext ComparativeInterval1
        {
            get
            {
                return _comparativeInterval1;
            }
            set
            {
                this._comparativeInterval1 = value;
            }
        }

        public IntervalContext ComparativeInterval2
        {
            get
            {
                return _comparativeInterval2;
            }
            set
            {
                this._comparativeInterval2 = value;
            }
        }

        public IntervalContext ComparativeInterval3
        {
            get
            {
                return _comparativeInterval3;
            }
            set
            {
                this._comparativeInterval3 = value;
            }
        }

        public IntervalContext ComparativeInterval4
        {
            get
            {
                return _comparativeInterval4;
            }
            set
            {
                this._comparativeInterval4 = value;
            }
        }

        public FinancialReportDefinition Format
        {
            get
            {
                return _format;
            }
            set
            {
                this._format = value;
            }
        }

        /// <summary>
        /// The getter returns the stored array itself, not a copy, so a caller that replaces its
        /// elements changes this result.
        /// </summary>
        public IncomeStatementReportLine[] Lines
        {
            get
            {
                return _lines;
            }
            set
            {
                this._lines = value;
            }
        }

        /// <summary>
        /// This explicit IReportResult member hands out the same typed array through array
        /// covariance. Storing anything other than an IncomeStatementReportLine through this
        /// object[] view throws ArrayTypeMismatchException, and the view is null while Lines is
        /// unset.
        /// </summary>
        object[] IReportResult.Lines
        {
            get
            {
                return this.Lines;
            }
        }

        /// <summary>
        /// Lines must be set before this is called, because ToList runs directly on it. The list
        /// copy exists only to match the parameter type of IsPageBreakFound. The method is virtual,
        /// so a derived result can decide page breaks another way.
        /// </summary>
        public virtual bool IsAnyPageBreak()
        {
            return IsPageBreakFound(Lines.ToList<IncomeStatementReportLine>());
        }

        /// <summary>
        /// Depth-first search that is true when any line in the list, or in a nested Detail list at
        /// any depth, has IsPageBreakNeeded set. Example: top lines A and B are unflagged and
        /// B.Detail holds a flagged C. Any is false at the top, A's empty Detail is skipped, and
        /// the recursion into B.Detail returns true.
        /// </summary>
        protected bool IsPageBreakFound(List<IncomeStatementReportLine> lines)
        {
            // The whole current level is checked before descending, so a flagged sibling is found
            // without visiting any children.
            var isPageBreak = lines.Any(line => line.IsPageBreakNeeded);

            if (!isPageBreak)
            {
                foreach (var line in lines)
                {
                    // Once a child list has reported true, the flag stays set and the remaining
                    // lines are skipped, so a later false result cannot overwrite an earlier true.
                    if (!isPageBreak)
                    {
                        // Null lines and null or empty Detail lists are passed over instead of
                        // being recursed into.
                        if (line != null)
                        {
                            if (line.Detail != null)
                            {
                                if (line.Detail.Count > 0)
                                {
                                    isPageBreak = IsPageBreakFound(line.Detail);
                                }
                            }
                        }
                    }
                }
            }
            
            return isPageBreak;
        }
    }
}
