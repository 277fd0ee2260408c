/*
 * Carries the options for a cheque or payment statement report run: simulation and statement
 * flags, a per-page line limit, the payments to include, the cheque language flag and a statement
 * format. It derives from ReportPocoBase and adds only plain properties.
 */
using System;
using System.Collections.Generic;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Report;

namespace WELMEVEX.AP.Common.Shared.Cheque
{
    public class ChequeReportContext : ReportPocoBase
    {
        private bool isSimulation;
        private bool isStatement;
        private int maxTransactionLinesPerPage;
        private List<Guid> paymentIds;
        private bool chequeLanguageEnglish;
        private PaymentStatementFormat format;

        /// <summary>
        /// Starts with an empty payment id list and a default format, so callers can add ids or
        /// read Format right away. The setters can still replace either one with null.
        /// </summary>
        public ChequeReportContext()
        {
            APPaymentIds = new List<Guid>();
            Format = new PaymentStatementFormat();
        }

        public bool IsSimulation { get => isSimulation; set => isSimulation = value; }
        public bool IsStatement { get => isStatement; set => isStatement = value; }
        public int MaxTransactionLinesPerPage { get => maxTransactionLinesPerPage; set => maxTransactionLinesPerPage = value; }
        public List<Guid> APPaymentIds { get => paymentIds; set => paymentIds = value; }
        public bool ChequeLanguageEnglish { get => chequeLanguageEnglish; set => chequeLanguageEnglish = value; }
        public PaymentStatementFormat Format { get => format; set => format = value; }
    }
}
