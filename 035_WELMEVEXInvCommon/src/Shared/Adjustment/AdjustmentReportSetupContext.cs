/*
 * Defines the settings and run input for producing an adjustment report. The two attributed
 * boolean properties are mandatory user settings, ordered by OrderLayout 1 and 2. The other
 * properties carry the input for one run: movements, display flags, an optional date, a reference
 * and movement ids.
 */
using WELMEVEX.Core.Common.Poco;
using WELMEVEX.Report;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.Adjustment
{
    [SettingClassUI(ClassName = "AdjustmentReportSetupContext", LangRscKeyName = "AdjustmentReportSetupContext_Name", ModuleName = "Inv.Common.Shared")]
    public class AdjustmentReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        /// <summary>
        /// Both settings start as true, so a new instance displays both reports until changed;
        /// every other property keeps its type default of false or null.
        /// </summary>
        public AdjustmentReportSetupContext()
        {
            IsAdjustmentReportDisplayed = true;
            IsCustomerOnHoldReportDisplayed = true;
        }

        [Poco(DataType.DataBool, Mandatory = true, OrderLayout = 1)]
        [SettingParamUI(Name = "AdjustmentReportSetupContext_IsAdjustmentReportDisplayed_Name", LangRscKeyName = "AdjustmentReportSetupContext_IsAdjustmentReportDisplayed_TitleLabel")]
        public bool IsAdjustmentReportDisplayed { get; set; }

        [Poco(DataType.DataBool, Mandatory = true, OrderLayout = 2)]
        [SettingParamUI(Name = "AdjustmentReportSetupContext_IsCustomerOnHoldReportDisplayed_Name", LangRscKeyName = "AdjustmentReportSetupContext_IsCustomerOnHoldReportDisplayed_TitleLabel")]
        public bool IsCustomerOnHoldReportDisplayed { get; set; }

        public List<AdjustmentMovements> AdjustmentMovementsList { get; set; }


        public bool IsSupplierDisplayed { get; set; }

        public bool IsSpecificationItemDisplayed { get; set; }

        public bool IsSerialNumberDisplayed { get; set; }

        /// <summary>
        /// Nullable, so a run can leave the report date unset.
        /// </summary>
        public DateTime? ReportDate { get; set; }

        public string Reference { get; set; }

        public List<Guid> ProductMovementIdList { get; set; }

        public bool IsComingFromPurchaseReceiving { get; set; }

        /// <summary>
        /// Returns the same string as the ClassName given in the SettingClassUI attribute on this
        /// class.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "AdjustmentReportSetupContext";
        }
    }




}
