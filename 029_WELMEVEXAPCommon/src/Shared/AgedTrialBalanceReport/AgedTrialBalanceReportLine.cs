using System;
using System.Collections.Generic;

namespace WELMEVEX.AP.Common.Shared.AgedTrialBalanceReport
{
    /// <summary>
    /// Per-setup block of the report: supplier lines plus the setup's totals and percentages.
    /// Deferred has a total but no percentage field. Interval totals are fixed at six slots; which
    /// of them are used depends on the number of cycles on the report result.
    /// </summary>
    public class AgedTrialBalanceReportLine
    {
        /// <summary>
        /// Id of the APAccountingSetup
        /// </summary>
        public Guid APAccountingSetupId { get; set; }

        /// <summary>
        /// Accounting setup formated information compose of :
        /// Cust group name
        /// APEntityId (APDefaultsStatement)
        /// APConstraintId (APConstraintGroup)
        /// ParameterAPGLAccountsId (APConstraintGroup)
        /// TaxInformationId (APConstraintGroup)
        /// ItemInformationId (APConstraintGroup)
        /// </summary>
        public string APAccountingSetupInfo { get; set; }

        /// <summary>
        /// Currency code of the Accounting Setup
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Datasets of suppliers with amounts.
        /// </summary>
        public List<SupplierAgedTrialBalanceLine> SupplierLines { get; set; }

        /// <summary>
        /// Total differed amount of the APAccountingSetup
        /// </summary>
        public decimal APDifferedTotalAmount { get; set; }
        /// <summary>
        /// Total OnHold amount of the APAccountingSetup
        /// </summary>
        public decimal APOnHoldTotalAmount { get; set; }
        /// <summary>
        /// Total Due amount of the APAccountingSetup
        /// </summary>
        public decimal APDueTotalAmount { get; set; }
        /// <summary>
        /// Total CurrentInterval amount of the APAccountingSetup
        /// </summary>
        public decimal APCurrentIntervalTotalAmount { get; set; }
        /// <summary>
        /// Total SecondInterval amount of the APAccountingSetup
        /// </summary>
        public decimal APSecondIntervalTotalAmount { get; set; }
        /// <summary>
        /// Total ThirdInterval amount of the APAccountingSetup
        /// </summary>
        public decimal APThirdIntervalTotalAmount { get; set; }
        /// <summary>
        /// Total FourthInterval amount of the APAccountingSetup
        /// </summary>
        public decimal APFourthIntervalTotalAmount { get; set; }
        /// <summary>
        /// Total FifthInterval amount of the APAccountingSetup
        /// </summary>
        public decimal APFifthIntervalTotalAmount { get; set; }
        /// <summary>
        /// Total SixthInterval amount of the APAccountingSetup
        /// </summary>
        public decimal APSixthIntervalTotalAmount { get; set; }

        /// <summary>
        /// Total OnHold amount percentage of the APAccountingSetup
        /// </summary>
        public decimal APOnHoldTotalAmountPercent { get; set; }
        /// <summary>
        /// Total Due amount percentage of the APAccountingSetup
        /// </summary>
        public decimal APDueTotalAmountPercent { get; set; }
        /// <summary>
        /// Total CurrentInterval amount percentage of the APAccountingSetup
        /// </summary>
        public decimal APCurrentIntervalTotalAmountPercent { get; set; }
        /// <summary>
        /// Total SecondInterval amount percentage of the APAccountingSetup
        /// </summary>
        public decimal APSecondIntervalTotalAmountPercent { get; set; }
        /// <summary>
        /// Total ThirdInterval amount percentage of the APAccountingSetup
        /// </summary>
        public decimal APThirdIntervalTotalAmountPercent { get; set; }
        /// <summary>
        /// Total FourthInterval amount percentage of the APAccountingSetup
        /// </summary>
        public decimal APFourthIntervalTotalAmountPercent { get; set; }
        /// <summary>
        /// Total FifthInterval amount percentage of the APAccountingSetup
        /// </summary>
        public decimal APFifthIntervalTotalAmountPercent { get; set; }
        /// <summary>
        /// Total SixthInterval amount percentage of the APAccountingSetup
        /// </summary>
        public decimal APSixthIntervalTotalAmountPercent { get; set; }
    }
}
