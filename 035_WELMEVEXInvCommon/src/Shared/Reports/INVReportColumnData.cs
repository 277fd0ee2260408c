/*
 * Extends the base report column data with inventory settings: flags for tax inclusion, product
 * items, hiding, totals and condition removal, a field code, and int, decimal and string value
 * slots. It only holds state.
 */
using System.Dynamic;
using WELMEVEX.CRM.Common.Shared.Reports.Util;
using WELMEVEX.Inv.Common.Shared.Reports;
namespace WELMEVEX.Inv.Common.Shared.Reports
 {
	public class INVReportColumnData:ReportColumnData
	{
        
        public INVReportColumnData() { }

        private bool _isTaxInclude;
        public bool IsTaxInclude
        {
            get { return _isTaxInclude; }
            set { _isTaxInclude = value; }
        }
        private bool _isProductItem;
        public bool IsProductItem
        {
            get { return _isProductItem; }
            set { _isProductItem = value; }
        }
        public bool HideVariable { get; set; }
        public string FieldCode { get; set; }

        /// <summary>
        /// The three value slots are not kept exclusive. Any mix may be set, and null leaves a slot
        /// empty.
        /// </summary>
        public int? IntValue { get; set; }
        public decimal? DecimalValue { get; set; }
        public string StringValue { get; set; }
        public bool DisplayTotal { get; set; }
        public bool IsConditionFieldToRemove { get; set; }
    }
}
