/*
 * Describes one time interval for an income statement or trial balance report as a set of mutable
 * fields. It holds a type code and a more specific code, a chosen exercise and period, start and
 * end periods, optional start and end dates, an exercise-and-period pair of integers, and two
 * flags. Every member is a plain get/set pair with no checks and no links between fields. Keeping
 * the fields consistent with each other is therefore up to whoever fills the object.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Report;
using System;

namespace WELMEVEX.Accounting.Common
{
    /// <summary>
    /// class Income statement or Trial balance report time interval
    /// </summary>
    public class IntervalContext : ReportPocoBase
    {
        private string _type;
        private string _specificType;
        private Exercise _selectedExercise;
        private Period _selectedPeriod;
        private Period _startPeriod;
        private Period _endPeriod;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private Tuple<int, int> _selectedExercisePeriod;
        private bool _isCumulative;
        private bool _isPeriodZeroExcluded;

        /// <summary>
        /// Does nothing beyond calling the base constructor, so every field starts at its default:
        /// null for the strings, object references, dates and tuple, and false for both flags.
        /// </summary>
        public IntervalContext()
            : base()
        {
        }

        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                this._type = value;
            }
        }

        public string SpecificType
        {
            get
            {
                return _specificType;
            }
            set
            {
                this._specificType = value;
            }
        }

        public Exercise SelectedExercise
        {
            get
            {
                return _selectedExercise;
            }
            set
            {
                this._selectedExercise = value;
            }
        }

        public Period SelectedPeriod
        {
            get
            {
                return _selectedPeriod;
            }
            set
            {
                this._selectedPeriod = value;
            }
        }

        public Period StartPeriod
        {
            get
            {
                return _startPeriod;
            }
            set
            {
                this._startPeriod = value;
            }
        }

        public Period EndPeriod
        {
            get
            {
                return _endPeriod;
            }
            set
            {
                this._endPeriod = value;
            }
        }

        /// <summary>
        /// Nullable, so null is the value both dates carry until one is assigned.
        /// </summary>
        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                this._startDate = value;
            }
        }

        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                this._endDate = value;
            }
        }

        /// <summary>
        /// Tuple&lt;int, int&gt; is immutable, so changing either of its two numbers means
        /// assigning a whole new tuple to this property.
        /// </summary>
        public Tuple<int, int> SelectedExercisePeriod
        {
            get
            {
                return _selectedExercisePeriod;
            }
            set
            {
                this._selectedExercisePeriod = value;
            }
        }

        /// <summary>
        /// Both flags default to false and are stored as given; nothing here checks them against
        /// the selected periods or dates.
        /// </summary>
        public bool IsCumulative
        {
            get
            {
                return _isCumulative;
            }
            set
            {
                this._isCumulative = value;
            }
        }

        public bool IsPeriodZeroExcluded
        {
            get
            {
                return _isPeriodZeroExcluded;
            }
            set
            {
                this._isPeriodZeroExcluded = value;
            }
        }
    }
}
