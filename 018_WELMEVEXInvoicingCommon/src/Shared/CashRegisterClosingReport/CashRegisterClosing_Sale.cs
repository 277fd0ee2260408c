using System;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared.CashRegisterClosingReport
{
    /// <summary>
    /// One sale or collection line of the closing report. SortNumber pads Number on the left to 40
    /// characters, so a null Number throws when SortNumber is read. When the line is a fee
    /// collection, Amount holds only the fees while Total keeps the full sale, so the two can
    /// differ on one line.
    /// </summary>
    public class CashRegisterClosing_Sale
    {
        /// <summary>
        /// La date de facturation
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Le numéro de la facture
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Le numéro de facture en mode triable
        /// </summary>
        public string SortNumber => Number.PadLeft(40);

        /// <summary>
        /// Le nom du client
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// Le montant total de la transaction
        /// </summary>
        public decimal? Total { get; set; }

        /// <summary>
        /// Le montant de la transaction
        /// </summary>
        /// <remarks>
        /// S'il s'agit d'un encaissement de frais, seuls les frais sont affichés comme montant, pas le total de la vente
        /// </remarks>
        public decimal? Amount { get; set; }

        /// <summary>
        /// La devise
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// GUID de la ligne de la facture
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// GUID du client
        /// </summary>
        public Guid? CustomerId { get; set; }

        /// <summary>
        /// Le montant d'arrondi de la transaction
        /// </summary>
        public decimal PennyRoundingAmount { get; set; }

        /// <summary>
        /// Le type de transaction
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Le mode de paiement de la facture
        /// </summary>
        public string PaymentMode { get; set; }

        /// <summary>
        /// GUID de la réception du reçu A/R
        /// </summary>
        public Guid? ARReceptId { get; set; }

        /// <summary>
        /// GUID de l'élément du reçu A/R
        /// </summary>
        public Guid? AREntryId { get; set; }
    }
}
