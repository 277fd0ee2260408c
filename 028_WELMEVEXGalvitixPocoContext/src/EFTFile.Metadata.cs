/*
 * Adds display lookups that map the stored Type and Transmission codes to SysEnumPair entries in
 * the Metrics lists, plus two lock-session keys whose setters record the prior value in the change
 * tracker before raising a change notification.
 */
using WELMEVEX.Galvitix.PocoContext.Metrics;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class EFTFile
    {
        private int _lockSessionKey;
        private int? _eFTLockSessionKey;

        public SysEnumPair DisplayType
        {
            get
            {
                // Null when no item's WorkingValue equals Type.
                return Metrics.EFTType.Items.FirstOrDefault(w => w.WorkingValue == this.Type);
            }
        }
        public SysEnumPair DisplayStatus
        {
            get
            {
                // Matches on Transmission; null when nothing matches.
                return Metrics.EFTTransmissionType.Items.FirstOrDefault(w => w.WorkingValue == this.Transmission);
            }
        }

        [DataMember(EmitDefaultValue = false)]
        public int LockSessionKey
        {
            get
            {
                return _lockSessionKey;
            }
            set
            {
                if (_lockSessionKey != value)
                {
                    // Recorded before assignment so the tracker keeps the pre-edit value;
                    // OnPropertyChanged then marks the object Modified unless it is Added or
                    // Deleted.
                    ChangeTracker.RecordOriginalValue("LockSessionKey", _lockSessionKey);
                    _lockSessionKey = value;
                    OnPropertyChanged("LockSessionKey");
                }
            }
        }

        [IgnoreNulls]
        [DataMember(EmitDefaultValue = false)]
        public int? EFTLockSessionKey
        {
            get
            {
                return _eFTLockSessionKey;
            }
            set
            {
                // Lifted comparison treats null and null as equal, so setting null again raises no
                // change.
                if (_eFTLockSessionKey != value)
                {
                    ChangeTracker.RecordOriginalValue("EFTLockSessionKey", _eFTLockSessionKey);
                    _eFTLockSessionKey = value;
                    OnPropertyChanged("EFTLockSessionKey");
                }
            }
        }

    }
}
