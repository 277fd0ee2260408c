/*
 * Describes one field of a dynamic report for data-contract serialization. It adds a horizontal
 * margin and an alignment code to the inherited field settings.
 */
using WELMEVEX.CRM.Common.Shared.Reports.Util;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WELMEVEX.Inv.Common.Shared.Reports.DynamicColumn
{
    /// <summary>
    /// Sérialisation de dynamicReportField
    /// </summary>
    [DataContract]
    public class DynamicReportField : ReportField
    {
        private int _margin;
        /// <summary>
        /// Ajustement du X
        /// </summary>
        [DataMember]
        public int Margin
        {
            get { return _margin; }
            set { _margin = value; }
        }

        private string _alignment;
        [DataMember]
        public string Alignment
        {
            get { return _alignment; }
            set { _alignment = value; }
        }


        public DynamicReportField()
        {
            // This default is set only here. DataContractSerializer does not run constructors when
            // it reads, so a deserialized field takes its Alignment from the data.
            this.Alignment = "100_LEFT";
        }

    }
}
