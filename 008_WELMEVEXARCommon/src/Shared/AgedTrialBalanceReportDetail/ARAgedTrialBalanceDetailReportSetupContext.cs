/*
 * Holds the options for the detailed aged trial balance report, on top of BaseReportSetupContext.
 * The options cover the number and length of ageing cycles, a specific cycle, and whether to
 * exclude zero accounts. An amount threshold comes with its own on/off flag, and so does a
 * deferred date, and a selected template id completes the set. Each property only stores its
 * value, so a flag and its value can disagree unless something else checks them.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core;
using System;

namespace WELMEVEX.AR.Common.Shared.AgedTrialBalanceReportDetail
{
    /// <summary>
    /// HasSelfValidation makes the Enterprise Library validation block look on this class for
    /// methods marked SelfValidation when it validates an instance.
    /// </summary>
    [HasSelfValidation]
    public class ARAgedTrialBalanceDetailReportSetupContext : BaseReportSetupContext
    {
        private int _NbrCycles;
        private int _CycleDay;
        private decimal _SuperiorAmount;
        private int _SpecificCycle;
        private bool _ExcludeZeroAccount;
        private bool _IsSuperiorAmount;
        private bool _UseDeferredDate;
        /// <summary>
        /// DeferredDate can be null even when UseDeferredDate is true, because the two fields are
        /// set separately.
        /// </summary>
        private System.Nullable<System.DateTime> _DeferredDate;
        private System.Guid _SelectedTemplateReportId;

        public ARAgedTrialBalanceDetailReportSetupContext() { }
        public int NbrCycles { get => _NbrCycles; set => _NbrCycles = value; }

        public int CycleDay { get => _CycleDay; set => _CycleDay = value; }

        public decimal SuperiorAmount { get => _SuperiorAmount; set => _SuperiorAmount = value; }

        public int SpecificCycle { get => _SpecificCycle; set => _SpecificCycle = value; }

        public bool ExcludeZeroAccount { get => _ExcludeZeroAccount; set => _ExcludeZeroAccount = value; }

        public bool IsSuperiorAmount { get => _IsSuperiorAmount; set => _IsSuperiorAmount = value; }

        public bool UseDeferredDate { get => _UseDeferredDate; set => _UseDeferredDate = value; }

        public DateTime? DeferredDate { get => _DeferredDate; set => _DeferredDate = value; }

        public Guid SelectedTemplateReportId { get => _SelectedTemplateReportId; set => _SelectedTemplateReportId = value; }
    }
}
