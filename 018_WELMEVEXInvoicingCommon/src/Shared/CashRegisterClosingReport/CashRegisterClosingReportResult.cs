using WELMEVEX.Report;
using System;

namespace WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport
{
    /// <summary>
    /// Résultat du rapport de fermeture de caisse
    /// </summary>
    public class CashRegisterClosingReportResult : IReportResult
    {
        /// <summary>
        /// Le Guid du rapport de fermeture de caisse
        /// </summary>
        public Guid? CashRegisterClosingReportId { get; set; }

        /// <summary>
        /// Heure de création du rapport
        /// </summary>
        public DateTime ReportDateTime { get; set; }

        /// <summary>
        /// Le type de rapport
        /// </summary>
        public string ReportType { get; set; }

        /// <summary>
        /// Le nom de la compagnie
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Le numéro du rapport de fermeture de caisse
        /// </summary>
        public string ReportNumber { get; set; }

        /// <summary>
        /// Le nom du premier compte du responsable
        /// </summary>
        public string CurrentUserName { get; set; }

        /// <summary>
        /// Nom de la caisse sur laquelle le rapport a été généré
        /// </summary>
        public string CashRegisterNameReport { get; set; }

        /// <summary>
        /// La date et l'heure de la génération du rapport
        /// </summary>
        public DateTime GenerateDateTime { get; set; }

        /// <summary>
        /// Context du rapport
        /// </summary>
        public CashRegisterClosingReportContext Context { get; set; }

        /// <summary>
        /// Indique si la caisse est en devise unique
        /// </summary>
        public bool IsSingleCurrency { get; set; }

        /// <summary>
        /// Typed lines of the result. The explicit IReportResult.Lines returns this same array as
        /// object[] through array covariance, so writing an element of another type through the
        /// interface view throws ArrayTypeMismatchException.
        /// </summary>
        public CashRegisterClosing_Lines[] Lines { get; set; }
        /// <summary>
        /// Returns null when Lines is null.
        /// </summary>
        object[] IReportResult.Lines { get { return Lines; } }
    }
}
