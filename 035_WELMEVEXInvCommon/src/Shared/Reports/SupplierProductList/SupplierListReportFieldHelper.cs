/*
 * Defines the columns of the supplier product list report. Each property of the nested Fields
 * class builds a new ReportField on every read. Its Code comes from the matching FieldCodes
 * constant and its label from Resources, and all twelve carry the same security right string. The
 * fields differ in data type, width and drill-down target, and only Quantity and Cost add a
 * FormatString built through FormatUtil.
 */
using WELMEVEX.CRM.Common.Shared.Reports.Util;
using WELMEVEX.Inv.Common.Shared.Properties;
using WELMEVEX.Inv.Common.Util;

namespace WELMEVEX.Inv.Common.Shared.Reports.SupplierProductList
{
    /// <summary>
    /// Holds nothing itself; the two nested static classes carry every definition.
    /// </summary>
    public class SupplierListReportFieldHelper
    {
        #region Methods

        /// <summary>
        /// The getters build a new object each time instead of caching it, so reading Fields.Number
        /// twice gives two separate instances, and changing one leaves later reads untouched.
        /// </summary>
        public static class Fields
        {
            /// <summary>
            /// A text column 235 wide that drills down to the current record; Description, UPC and
            /// Unit follow the same pattern with their own labels and codes.
            /// </summary>
            public static ReportField Number
            {
                get
                {
                    // Every getter in this class sets this same SecurityRight string, so changing
                    // the right means editing all twelve.
                    return new ReportField
                               {
                                   Code = FieldCodes.Number,
                                   Label = Resources.A0276C107_lblNumber,
                                   DataType = ReportFieldDataTypes.Text,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 235,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord
                               };
                }
            }

            /// <summary>
            /// Width 237, two more than the neighbouring 235-wide text columns.
            /// </summary>
            public static ReportField Description
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.Description,
                                   Label = Resources.A0276C108_lblDescription,
                                   DataType = ReportFieldDataTypes.Text,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 237,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord
                               };
                }
            }

            /// <summary>
            /// Same shape as Number, keyed by FieldCodes.UPC.
            /// </summary>
            public static ReportField UPC
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.UPC,
                                   Label = Resources.A0276C106_lblUPC,
                                   DataType = ReportFieldDataTypes.Text,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 235,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord
                               };
                }
            }

            /// <summary>
            /// The only field whose drill-down goes to the related supplier instead of the current
            /// record.
            /// </summary>
            public static ReportField SupplierNumber
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.SupplierNumber,
                                   Label = Resources.A0276C109_lblSupplier,
                                   DataType = ReportFieldDataTypes.Text,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 235,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.RelatedSupplier
                               };
                }
            }

            /// <summary>
            /// A narrower text column, 200 wide, unlike the 235-wide Unit column that follows.
            /// </summary>
            public static ReportField UnitCode
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.UnitCode,
                                   Label = Resources.A0276C210_lblUnitCode,
                                   DataType = ReportFieldDataTypes.Text,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 200,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord
                               };
                }
            }

            public static ReportField Unit
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.Unit,
                                   Label = Resources.A0276C211_lblUnit,
                                   DataType = ReportFieldDataTypes.Text,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 235,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord
                               };
                }
            }

            /// <summary>
            /// Delay is the only Int column and, like the text columns, sets no FormatString.
            /// </summary>
            public static ReportField Delay
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.Delay,
                                   Label = Resources.A0276C212_lblDelay,
                                   DataType = ReportFieldDataTypes.Int,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 235,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord
                               };
                }
            }

            /// <summary>
            /// The FormatString comes from FormatUtil.CustomProductQuantityFormat passed through
            /// ToFormatString, so its display follows that helper rather than a fixed pattern
            /// written here.
            /// </summary>
            public static ReportField Quantity
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.Quantity,
                                   Label = Resources.A0276C213_lblQuantity,
                                   DataType = ReportFieldDataTypes.Quantity,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 235,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord,
                                   FormatString =
                                       FormatUtil.ToFormatString(
                                           FormatUtil
                                               .CustomProductQuantityFormat())
                               };
                }
            }

            /// <summary>
            /// An Amount column whose FormatString is built like Quantity's, but from
            /// CustomProductAmountFormat called with 4 and 2; changing those arguments affects only
            /// this column.
            /// </summary>
            public static ReportField Cost
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.Cost,
                                   Label = Resources.A0276C214_lblCost,
                                   DataType = ReportFieldDataTypes.Amount,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 235,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord,
                                   FormatString =
                                       FormatUtil.ToFormatString(
                                           FormatUtil.CustomProductAmountFormat(4,
                                                                                2))
                               };
                }
            }

            /// <summary>
            /// Width 100 makes this the narrowest column of the report.
            /// </summary>
            public static ReportField Currency
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.Currency,
                                   Label = Resources.A0276C215_lblCurrency,
                                   DataType = ReportFieldDataTypes.Text,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 100,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord
                               };
                }
            }

            /// <summary>
            /// CostDate and Expiration are the only Date columns, and both are 175 wide.
            /// </summary>
            public static ReportField CostDate
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.CostDate,
                                   Label = Resources.A0276C216_lblEffectiveDate,
                                   DataType = ReportFieldDataTypes.Date,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 175,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord
                               };
                }
            }

            /// <summary>
            /// Identical to CostDate apart from its code and its label resource.
            /// </summary>
            public static ReportField Expiration
            {
                get
                {
                    return new ReportField
                               {
                                   Code = FieldCodes.Expiration,
                                   Label = Resources.A0276C217_lblExpirationDate,
                                   DataType = ReportFieldDataTypes.Date,
                                   SecurityRight = "INV_SuppliersProductsListReport",
                                   Width = 175,
                                   DrillDownTargetType = ReportDrillDownTargetTypes.CurrentRecord
                               };
                }
            }
        }

        /// <summary>
        /// Holds the short codes assigned to each ReportField.Code. The Fields getters refer to
        /// these constants by name, so changing a value here changes the code on the matching
        /// field.
        /// </summary>
        public static class FieldCodes
        {
            #region Constants

            /// <summary>
            /// All twelve values are distinct, so within this list each code names exactly one
            /// field.
            /// </summary>
            public const string Number = "NO";
            public const string Description = "DESC";
            public const string SupplierNumber = "SUPP_NO";
            public const string UPC = "UPC";
            public const string UnitCode = "UNIT_CODE";
            public const string Unit = "UNIT";
            public const string Delay = "DELAY";
            public const string Quantity = "QTY";
            public const string Cost = "COST";
            public const string Currency = "CUR";
            public const string CostDate = "COST_DATE";
            public const string Expiration = "EXP";

            #endregion
        }

        #endregion
    }
}
