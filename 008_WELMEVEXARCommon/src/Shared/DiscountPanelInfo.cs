namespace WELMEVEX.AR.Common.Shared
{
    #region Public Class - DiscountPanelInfo

    /// <summary>
    /// Represent the DiscountPanel Info object
    /// </summary>
    public class DiscountPanelInfo
    {
        /// <summary>
        /// Gets or sets Id
        /// </summary>
        public System.Guid Id { get; set; }

        /// <summary>
        /// Gets or sets PaymentTermDescription
        /// </summary>
        public string PaymentTermDescription { get; set; }

        /// <summary>
        /// Gets or sets NextDiscountAmount
        /// </summary>
        public decimal NextDiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets NextDiscountDate
        /// </summary>
        public System.DateTime? NextDiscountDate { get; set; }

        /// <summary>
        /// Gets or sets PermittedDiscountAmount
        /// </summary>
        public decimal PermittedDiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets RecommendedDiscountAmount
        /// </summary>
        public decimal RecommendedDiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets RequiredAmount
        /// </summary>
        public decimal RequiredAmount { get; set; }

        /// <summary>
        /// Gets or sets RequiredAmountWithNextUnpaid
        /// </summary>
        public decimal RequiredAmountWithNextUnpaid { get; set; }

        /// <summary>
        /// Gets or sets NextPaymentAmount
        /// </summary>
        public decimal NextPaymentAmount { get; set; }
    }

    #endregion
}
