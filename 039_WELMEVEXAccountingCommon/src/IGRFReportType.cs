/*
 * Declares three IGRF report type codes as string constants on a SysEnumBase-derived class.
 */
using WELMEVEX.Core.Poco;
using System;

namespace WELMEVEX.Accounting.Common
{
	public class IGRFReportType : SysEnumBase<IGRFReportType>
	{
		public const String Detailed = "100_DETAILEDTYPE";
		public const String CorrespondanceIGRFChart = "200_IGRFCHARTTYPE";
		public const String CorrespondanceChartIGRF = "300_CHARTIGRFTYPE";
	}
}
