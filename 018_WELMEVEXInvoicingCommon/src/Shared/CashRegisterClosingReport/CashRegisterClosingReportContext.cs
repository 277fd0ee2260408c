using WELMEVEX.Report;
using Unity;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport
{
    /// <summary>
    /// Request settings for the closing report. The constructor sets StartedDate to the local
    /// current time, ReportOperation to CancelReport and CashFundDictionary to an empty dictionary,
    /// so a new context does nothing until ReportOperation is changed.
    /// </summary>
    public class CashRegisterClosingReportContext : ReportPocoBase
    {
        /// <summary>
        /// Le GUID du rapport de fermeture de caisse
        /// </summary>
        public Guid? CashRegisterClosingReportId { get; set; }

        /// <summary>
        /// Le numéro du rapport de fermeture de caisse
        /// </summary>
        public int? CashRegisterClosingReportNumber { get; set; }

        /// <summary>
        /// La date de début de la période du rapport de fermeture de caisse
        /// </summary>
        public DateTime StartedDate { get; set; }

        /// <summary>
        /// La date de fin de la période du rapport de fermeture de caisse
        /// </summary>
        public DateTime ReportDateGenerated { get; set; }

        /// <summary>
        /// Le type de rapport, Z ou pas
        /// </summary>
        public bool ReportTypeZ { get; set; }

        /// <summary>
        /// Le GUID du premier compte du responsable
        /// </summary>
        public Guid CurrentUserId { get; set; }

        /// <summary>
        /// Le nom du premier compte du responsable
        /// </summary>
        public string CurrentUserName { get; set; }

        /// <summary>
        /// Nom de la caisse sur laquelle le rapport est généré
        /// </summary>
        public string CashRegisterNameReport { get; set; }

        public bool ArchiveOperation { get; set; }

        /// <summary>
        /// Le titre du rapport
        /// </summary>
        public Translatable CashRegisterClosingReportDescription
        {
            get
            {
                // The Translatable is built on first read and cached in the field, so later reads
                // return the same instance. Its three selectors read the _0, _1 and _2 properties
                // of this context.
                return _CashRegisterClosingReportDescription ?? (_CashRegisterClosingReportDescription 
                    = new Translatable<CashRegisterClosingReportContext>(this, "CashRegisterClosingReportDescription"
                        , _ => _.CashRegisterClosingReportDescription_0
                        , _ => _.CashRegisterClosingReportDescription_1
                        , _ => _.CashRegisterClosingReportDescription_2
                        ));
            }
        }
        private Translatable _CashRegisterClosingReportDescription;

        /// <summary>
        /// Backing values for the three variants of the translatable title. Assigning them after
        /// the first read still works, because the selectors read these properties from this same
        /// object.
        /// </summary>
        public string CashRegisterClosingReportDescription_0 { get; set; }
        public string CashRegisterClosingReportDescription_1 { get; set; }
        public string CashRegisterClosingReportDescription_2 { get; set; }

        /// <summary>
        /// Indicateur pour afficher le rapport en mode compact
        /// </summary>
        public bool IsCompact { get; set; }

        /// <summary>
        /// Opération demandé pour le rapport
        /// </summary>
        public enum CashRegisterClosingOperationEnum
        {
            /// <summary>
            /// Adding or reordering members changes their underlying integer values, which matters
            /// wherever the value is stored or compared as a number.
            /// </summary>
            ViewArchivedReport,
            GenerateReport,
            CancelReport
        };

        /// <summary>
        /// Opération demandé pour le rapport
        /// </summary>
        public CashRegisterClosingOperationEnum ReportOperation { get; set; }

        /// <summary>
        /// Le dictionnaire contenant les fonds de chaque caisse
        /// </summary>
        public IDictionary<Guid, decimal> CashFundDictionary { get; set; }

        private string cashRegisterClosingGroupedBy;
        public string CashRegisterClosingGroupedBy
        {
            get
            {
                return cashRegisterClosingGroupedBy;
            }
            set
            {
                cashRegisterClosingGroupedBy = value;
            }
        }

        public Guid SelectedCashRegisterId { get; set; }

        public CashRegisterClosingReportContext()
        {
            // DateTime.Now is local time, so StartedDate carries the machine's time zone unless
            // the caller replaces it.
            StartedDate = DateTime.Now;
            // CancelReport is the default, so a context built without an explicit operation
            // neither generates nor views a report.
            ReportOperation = CashRegisterClosingOperationEnum.CancelReport;
            // Starts empty rather than null, so callers can add or read entries without a null
            // check.
            CashFundDictionary = new Dictionary<Guid, decimal>();
        }

        public string GetSettingClassUI()
        {
            // Always returns an empty string.
            return string.Empty;
        }
    }
}
