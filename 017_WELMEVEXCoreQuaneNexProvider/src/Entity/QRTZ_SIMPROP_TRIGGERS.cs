/*
 * Holds one row of values as a plain data object: three name strings, three further strings, two
 * nullable ints, two nullable longs, two nullable decimals and two nullable booleans, plus a
 * reference to a QRTZ_TRIGGERS object. Each property is a plain get and set over its own private
 * field, with no validation, conversion or change tracking, so a later read returns exactly what a
 * caller last wrote. This object's back reference and QRTZ_TRIGGERS.QRTZ_SIMPROP_TRIGGERS are
 * separate fields, so assigning one leaves the other as it was.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    /// <summary>
    /// QRTZ_SIMPROP_TRIGGERS
    /// </summary>
    public class QRTZ_SIMPROP_TRIGGERS
    {
        /// <summary>
        /// SCHED_NAME
        /// </summary>
        private string _SCHED_NAME;
        /// <summary>
        /// TRIGGER_NAME
        /// </summary>
        private string _TRIGGER_NAME;
        /// <summary>
        /// TRIGGER_GROUP
        /// </summary>
        private string _TRIGGER_GROUP;
        /// <summary>
        /// STR_PROP_1
        /// </summary>
        private string _STR_PROP_1;
        /// <summary>
        /// STR_PROP_2
        /// </summary>
        private string _STR_PROP_2;
        /// <summary>
        /// STR_PROP_3
        /// </summary>
        private string _STR_PROP_3;
        /// <summary>
        /// INT_PROP_1
        /// </summary>
        private int? _INT_PROP_1;
        /// <summary>
        /// INT_PROP_2
        /// </summary>
        private int? _INT_PROP_2;
        /// <summary>
        /// LONG_PROP_1
        /// </summary>
        private long? _LONG_PROP_1;
        /// <summary>
        /// LONG_PROP_2
        /// </summary>
        private long? _LONG_PROP_2;
        /// <summary>
        /// DEC_PROP_1
        /// </summary>
        private decimal? _DEC_PROP_1;
        /// <summary>
        /// DEC_PROP_2
        /// </summary>
        private decimal? _DEC_PROP_2;
        /// <summary>
        /// BOOL_PROP_1
        /// </summary>
        private bool? _BOOL_PROP_1;
        /// <summary>
        /// BOOL_PROP_2
        /// </summary>
        private bool? _BOOL_PROP_2;
        /// <summary>
        /// Holds the linked QRTZ_TRIGGERS object; it is null after construction and changes only
        /// through the QRTZ_TRIGGERS property setter.
        /// </summary>
        private QRTZ_TRIGGERS _QRTZ_TRIGGERS;
        /// <summary>
        /// The constructor assigns nothing, so a new instance has every string, every nullable
        /// number and boolean, and the QRTZ_TRIGGERS reference at null.
        /// </summary>
        public QRTZ_SIMPROP_TRIGGERS()
        {
        }
        /// <summary>
        /// SCHED_NAME
        /// </summary>
        public string SCHED_NAME
        {
            get
            {
                return _SCHED_NAME;
            }
            set
            {
                // Stored as given, because this class checks no length, format or emptiness, and
                // null is accepted as well.
                _SCHED_NAME = value;
            }
        }
        /// <summary>
        /// TRIGGER_NAME
        /// </summary>
        public string TRIGGER_NAME
        {
            get
            {
                return _TRIGGER_NAME;
            }
            set
            {
                // SCHED_NAME, TRIGGER_NAME and TRIGGER_GROUP match the names of fields in
                // QRTZ_TRIGGERS, but nothing here copies them from the linked object or compares
                // them with it, so the two can differ after separate assignments.
                _TRIGGER_NAME = value;
            }
        }
        /// <summary>
        /// TRIGGER_GROUP
        /// </summary>
        public string TRIGGER_GROUP
        {
            get
            {
                return _TRIGGER_GROUP;
            }
            set
            {
                _TRIGGER_GROUP = value;
            }
        }
        /// <summary>
        /// STR_PROP_1
        /// </summary>
        public string STR_PROP_1
        {
            get
            {
                return _STR_PROP_1;
            }
            set
            {
                _STR_PROP_1 = value;
            }
        }
        /// <summary>
        /// STR_PROP_2
        /// </summary>
        public string STR_PROP_2
        {
            get
            {
                return _STR_PROP_2;
            }
            set
            {
                _STR_PROP_2 = value;
            }
        }
        /// <summary>
        /// STR_PROP_3
        /// </summary>
        public string STR_PROP_3
        {
            get
            {
                return _STR_PROP_3;
            }
            set
            {
                _STR_PROP_3 = value;
            }
        }
        /// <summary>
        /// INT_PROP_1
        /// </summary>
        public int? INT_PROP_1
        {
            get
            {
                // Returns the nullable field directly, so "nothing stored" and 0 stay distinct:
                // after construction INT_PROP_1.HasValue is false, and after setting 0 it is true
                // with Value 0.
                return _INT_PROP_1;
            }
            set
            {
                _INT_PROP_1 = value;
            }
        }
        /// <summary>
        /// INT_PROP_2
        /// </summary>
        public int? INT_PROP_2
        {
            get
            {
                return _INT_PROP_2;
            }
            set
            {
                _INT_PROP_2 = value;
            }
        }
        /// <summary>
        /// LONG_PROP_1
        /// </summary>
        public long? LONG_PROP_1
        {
            get
            {
                // A long? holds the full 64-bit range, so a value above int.MaxValue (2147483647),
                // such as 3000000000, fits here but not in INT_PROP_1 or INT_PROP_2.
                return _LONG_PROP_1;
            }
            set
            {
                _LONG_PROP_1 = value;
            }
        }
        /// <summary>
        /// LONG_PROP_2
        /// </summary>
        public long? LONG_PROP_2
        {
            get
            {
                return _LONG_PROP_2;
            }
            set
            {
                _LONG_PROP_2 = value;
            }
        }
        /// <summary>
        /// DEC_PROP_1
        /// </summary>
        public decimal? DEC_PROP_1
        {
            get
            {
                // A decimal? keeps base-10 fractions exactly, so 0.1 stored here reads back as 0.1
                // rather than a binary approximation; null still means no value was stored.
                return _DEC_PROP_1;
            }
            set
            {
                _DEC_PROP_1 = value;
            }
        }
        /// <summary>
        /// DEC_PROP_2
        /// </summary>
        public decimal? DEC_PROP_2
        {
            get
            {
                return _DEC_PROP_2;
            }
            set
            {
                _DEC_PROP_2 = value;
            }
        }
        /// <summary>
        /// BOOL_PROP_1
        /// </summary>
        public bool? BOOL_PROP_1
        {
            get
            {
                // A bool? has three states, null, false and true, so a caller needs .Value,
                // GetValueOrDefault() or a test such as == true, which gives false for null,
                // before using it in a condition.
                return _BOOL_PROP_1;
            }
            set
            {
                _BOOL_PROP_1 = value;
            }
        }
        /// <summary>
        /// BOOL_PROP_2
        /// </summary>
        public bool? BOOL_PROP_2
        {
            get
            {
                return _BOOL_PROP_2;
            }
            set
            {
                _BOOL_PROP_2 = value;
            }
        }
        /// <summary>
        /// Declared virtual, so a derived class can replace both accessors; this base version only
        /// returns and stores the field.
        /// </summary>
        public virtual QRTZ_TRIGGERS QRTZ_TRIGGERS
        {
            get
            {
                return _QRTZ_TRIGGERS;
            }
            set
            {
                // Only this side of the link changes: the assigned object's QRTZ_SIMPROP_TRIGGERS
                // property is not touched, and null is accepted to clear the link.
                _QRTZ_TRIGGERS = value;
            }
        }
    }
}
