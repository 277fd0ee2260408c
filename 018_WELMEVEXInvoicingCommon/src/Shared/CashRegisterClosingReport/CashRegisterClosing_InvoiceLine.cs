using System;

namespace WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport
{
    /// <summary>
    /// One invoice collection line of the closing report. SortInvoiceNumber pads InvoiceNumber on
    /// the left to 40 characters, so numbers of different lengths sort by length first, for example
    /// "99" before "100". A null InvoiceNumber makes SortInvoiceNumber throw. A number longer than
    /// 40 characters is returned unchanged.
    /// </summary>
    public class CashRegisterClosing_InvoiceLine
    {
        /// <summary>
        /// La date de facturation
        /// </summary>
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// Le numéro de la facture
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Le numéro de facture en mode triable
        /// </summary>
        public string SortInvoiceNumber => InvoiceNumber.PadLeft(40);

        /// <summary>
        /// Le numéro du client
        /// </summary>
        public string InvoiceCustomerNumber { get; set; }

        /// <summary>
        /// Le nom du client
        /// </summary>
        public string InvoiceCustomerName { get; set; }

        /// <summary>
        /// Le montant total de la facture
        /// </summary>
        public decimal? InvoiceTotal { get; set; }

        /// <summary>
        /// Le mode de paiement de la facture
        /// </summary>
        public string InvoicePaymentMode { get; set; }

        /// <summary>
        /// Le montant de l'encaissement
        /// </summary>
        public decimal? InvoiceAmount { get; set; }

        /// <summary>
        /// La devise
        /// </summary>
        public string InvoiceCurrency { get; set; }

        /// <summary>
        /// GUID de la ligne de la facture
        /// </summary>
        public Guid InvoiceId { get; set; }

        /// <summary>
        /// GUID du client
        /// </summary>
        public Guid? CustomerId { get; set; }

        /// <summary>
        /// Le montant d'arrondi de l'encaissement
        /// </summary>
        public decimal PennyRoundingAmount { get; set; }

        /// <summary>
        /// Le type de transaction
        /// </summary>
        public string Type { get; set; }
    }
}
