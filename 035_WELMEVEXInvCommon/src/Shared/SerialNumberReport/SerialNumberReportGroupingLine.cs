/*
 * Pairs a serial id with the raw report rows grouped under one Guid key.
 */
using System;
using System.Linq;

namespace WELMEVEX.Inv.Common.Shared.SerialNumberReport
{
    public class SerialNumberReportGroupingLine
    {
        public Guid SerialId { get; set; }
        public IGrouping<Guid, SerialNumberReportRawDataLine> Lines { get; set; }
    }
}
