/*
 * Data shapes for a sales rep statement report, nested three levels deep: a line holds
 * receivables, each receivable holds its sales reps, and each sales rep holds its amounts and its
 * sale lines.
 */
using System;
using System.Collections.Generic;

using WELMEVEX.Report;

namespace WELMEVEX.Invoicing.Common.Shared
{

    public class SalesRepStatementReportLine
    {      
        public List<RecevableItemReportLine> Recevables { get; set; }
    }

    public class RecevableItemReportLine
    {
        public Guid RecevableId { get; set; }

        public string Recevable { get; set; }

        public int RecevableNumber { get; set; }

        public string RecevableCurrencySymbol { get; set; }

        public List<SalesRepItemReportLine> SalesReps { get; set; }
    }

    public class SalesRepItemReportLine
    {
        public Guid? SalesRepId { get; set; }

        public string SalesRepNumberName { get; set; }

        /// <summary>
        /// Amounts are nullable, so an unset value stays null rather than reading as zero.
        /// </summary>
        public decimal? SubTotal { get; set; }

        public decimal? Shipping { get; set; }

        public decimal? Taxes { get; set; }

        public decimal? Total { get; set; }

        public List<SaleItemReportLine> Sales { get; set; }
    }
   
}
