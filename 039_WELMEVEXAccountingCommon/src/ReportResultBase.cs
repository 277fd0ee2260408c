/*
 * Fields shared by serialized report results: a print date kept as text and a list of interval
 * description lines.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELMEVEX.CRM.Common.Shared;
using System.ServiceModel;


namespace WELMEVEX.Accounting.Common
{
    [DataContract]
	public class ReportResultBase
	{
		[DataMember]
		public string PrintDate { get; set; }
		
		[DataMember]
		public List<string> IntervalDescription { get; set; }
	}
}
