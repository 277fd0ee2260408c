/*
 * A plain data holder for one form format column: its tag, label, width, data type, alignment and
 * simulation text.
 */
using WELMEVEX.CRM.Common.Shared.Reports.Util;

namespace WELMEVEX.Inv.Common.Shared.Reports
{
    public class FormFormatColumnInfo
    {
        public string Tag;
        public string Label;
        public double Width;
        public ReportFieldDataTypes DataType;
        public string Alignment;
        public string Simulation;
    }
}
