using System;
using WELMEVEX.Report;

namespace WELMEVEX.AR.Common.Shared.PaymentReceipt
{
    /// <summary>
    /// Contexte de configuration du rapport de reçu de paiement.
    /// </summary>
    [Serializable]
    public class PaymentReceiptReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        #region ConstructeurPublics
        /// <summary>
        /// Parameterless constructor kept public so the type can be created by serialization.
        /// </summary>
        public PaymentReceiptReportSetupContext()
        {

        }
        #endregion

        #region IReportSetupContext Members

        /// <summary>
        /// Returns an empty string, so this report names no settings UI class.
        /// </summary>
        public string GetSettingClassUI()
        {
            return string.Empty;
        }

        #endregion
    }
}
