/*
 * Holds one row of trigger data as a plain object: name and group strings, job name and group,
 * description, state and type text, timing values as longs, priority and misfire values as
 * nullable ints, a calendar name and a raw byte array. It also carries four references, to
 * QRTZ_CRON_TRIGGERS, QRTZ_JOB_DETAILS, QRTZ_SIMPLE_TRIGGERS and QRTZ_SIMPROP_TRIGGERS objects.
 * Each property reads and writes its own private field with no checks. No setter updates another
 * field or a referenced object, so values such as JOB_NAME and the QRTZ_JOB_DETAILS reference
 * match only when callers set both.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Entity
{
    /// <summary>
    /// QRTZ_TRIGGERS
    /// </summary>
    public class QRTZ_TRIGGERS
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
        /// JOB_NAME
        /// </summary>
        private string _JOB_NAME;
        /// <summary>
        /// JOB_GROUP
        /// </summary>
        private string _JOB_GROUP;
        /// <summary>
        /// DESCRIPTION
        /// </summary>
        private string _DESCRIPTION;
        /// <summary>
        /// NEXT_FIRE_TIME
        /// </summary>
        private long? _NEXT_FIRE_TIME;
        /// <summary>
        /// PREV_FIRE_TIME
        /// </summary>
        private long? _PREV_FIRE_TIME;
        /// <summary>
        /// PRIORITY
        /// </summary>
        private int? _PRIORITY;
        /// <summary>
        /// TRIGGER_STATE
        /// </summary>
        private string _TRIGGER_STATE;
        /// <summary>
        /// TRIGGER_TYPE
        /// </summary>
        private string _TRIGGER_TYPE;
        /// <summary>
        /// START_TIME
        /// </summary>
        private long _START_TIME;
        /// <summary>
        /// END_TIME
        /// </summary>
        private long? _END_TIME;
        /// <summary>
        /// CALENDAR_NAME
        /// </summary>
        private string _CALENDAR_NAME;
        /// <summary>
        /// MISFIRE_INSTR
        /// </summary>
        private int? _MISFIRE_INSTR;
        /// <summary>
        /// JOB_DATA
        /// </summary>
        private byte[] _JOB_DATA;
        /// <summary>
        /// These four references start as null and change only through their matching properties;
        /// the class applies no check across them, so several can be non-null at the same time.
        /// </summary>
        private QRTZ_CRON_TRIGGERS _QRTZ_CRON_TRIGGERS;
        private QRTZ_JOB_DETAILS _QRTZ_JOB_DETAILS;
        private QRTZ_SIMPLE_TRIGGERS _QRTZ_SIMPLE_TRIGGERS;
        private QRTZ_SIMPROP_TRIGGERS _QRTZ_SIMPROP_TRIGGERS;
        /// <summary>
        /// Leaves all fields at their defaults: the strings, the nullable values, JOB_DATA and the
        /// four references are null, while START_TIME, a plain long, is 0.
        /// </summary>
        public QRTZ_TRIGGERS()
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
        /// JOB_NAME
        /// </summary>
        public string JOB_NAME
        {
            get
            {
                return _JOB_NAME;
            }
            set
            {
                _JOB_NAME = value;
            }
        }
        /// <summary>
        /// JOB_GROUP
        /// </summary>
        public string JOB_GROUP
        {
            get
            {
                return _JOB_GROUP;
            }
            set
            {
                _JOB_GROUP = value;
            }
        }
        /// <summary>
        /// DESCRIPTION
        /// </summary>
        public string DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                _DESCRIPTION = value;
            }
        }
        /// <summary>
        /// NEXT_FIRE_TIME
        /// </summary>
        public long? NEXT_FIRE_TIME
        {
            get
            {
                // Nullable, so null (nothing stored) is distinct from 0. NEXT_FIRE_TIME and
                // PREV_FIRE_TIME are independent fields, and this class keeps no ordering between
                // them.
                return _NEXT_FIRE_TIME;
            }
            set
            {
                _NEXT_FIRE_TIME = value;
            }
        }
        /// <summary>
        /// PREV_FIRE_TIME
        /// </summary>
        public long? PREV_FIRE_TIME
        {
            get
            {
                return _PREV_FIRE_TIME;
            }
            set
            {
                _PREV_FIRE_TIME = value;
            }
        }
        /// <summary>
        /// PRIORITY
        /// </summary>
        public int? PRIORITY
        {
            get
            {
                // No default is substituted: an unset PRIORITY reads as null rather than a number,
                // and negative or very large values are stored unchanged.
                return _PRIORITY;
            }
            set
            {
                _PRIORITY = value;
            }
        }
        /// <summary>
        /// TRIGGER_STATE
        /// </summary>
        public string TRIGGER_STATE
        {
            get
            {
                return _TRIGGER_STATE;
            }
            set
            {
                // Free text with no list of allowed values in this class, so the value is stored
                // and returned exactly as written, including case and any surrounding spaces.
                _TRIGGER_STATE = value;
            }
        }
        /// <summary>
        /// TRIGGER_TYPE
        /// </summary>
        public string TRIGGER_TYPE
        {
            get
            {
                return _TRIGGER_TYPE;
            }
            set
            {
                _TRIGGER_TYPE = value;
            }
        }
        /// <summary>
        /// START_TIME
        /// </summary>
        public long START_TIME
        {
            get
            {
                // Unlike END_TIME this is a non-nullable long, so it can never read as missing,
                // and a caller who never sets it gets 0, which cannot be told apart from a stored
                // 0.
                return _START_TIME;
            }
            set
            {
                _START_TIME = value;
            }
        }
        /// <summary>
        /// END_TIME
        /// </summary>
        public long? END_TIME
        {
            get
            {
                return _END_TIME;
            }
            set
            {
                // Nothing compares this with START_TIME: setting START_TIME to 100 and END_TIME to
                // 50 stores both values as given.
                _END_TIME = value;
            }
        }
        /// <summary>
        /// CALENDAR_NAME
        /// </summary>
        public string CALENDAR_NAME
        {
            get
            {
                return _CALENDAR_NAME;
            }
            set
            {
                _CALENDAR_NAME = value;
            }
        }
        /// <summary>
        /// MISFIRE_INSTR
        /// </summary>
        public int? MISFIRE_INSTR
        {
            get
            {
                return _MISFIRE_INSTR;
            }
            set
            {
                // Stored as a raw nullable int; this class neither interprets nor range-checks the
                // number.
                _MISFIRE_INSTR = value;
            }
        }
        /// <summary>
        /// JOB_DATA
        /// </summary>
        public byte[] JOB_DATA
        {
            get
            {
                // Returns the stored array itself, not a copy, so changing an element through the
                // returned reference changes this object's JOB_DATA.
                return _JOB_DATA;
            }
            set
            {
                // Keeps the caller's array reference, null included, so later edits the caller
                // makes to that array also show up here.
                _JOB_DATA = value;
            }
        }
        /// <summary>
        /// Virtual like the other three references, so a derived class may override the accessors;
        /// this version only returns and stores the field.
        /// </summary>
        public virtual QRTZ_CRON_TRIGGERS QRTZ_CRON_TRIGGERS
        {
            get
            {
                return _QRTZ_CRON_TRIGGERS;
            }
            set
            {
                _QRTZ_CRON_TRIGGERS = value;
            }
        }
        public virtual QRTZ_JOB_DETAILS QRTZ_JOB_DETAILS
        {
            get
            {
                return _QRTZ_JOB_DETAILS;
            }
            set
            {
                // Replacing QRTZ_JOB_DETAILS does not change JOB_NAME or JOB_GROUP, and changing
                // those strings does not change this reference.
                _QRTZ_JOB_DETAILS = value;
            }
        }
        public virtual QRTZ_SIMPLE_TRIGGERS QRTZ_SIMPLE_TRIGGERS
        {
            get
            {
                return _QRTZ_SIMPLE_TRIGGERS;
            }
            set
            {
                _QRTZ_SIMPLE_TRIGGERS = value;
            }
        }
        public virtual QRTZ_SIMPROP_TRIGGERS QRTZ_SIMPROP_TRIGGERS
        {
            get
            {
                return _QRTZ_SIMPROP_TRIGGERS;
            }
            set
            {
                // Does not set the QRTZ_TRIGGERS property on the assigned QRTZ_SIMPROP_TRIGGERS; a
                // link in both directions needs each side assigned separately.
                _QRTZ_SIMPROP_TRIGGERS = value;
            }
        }
    }
}
