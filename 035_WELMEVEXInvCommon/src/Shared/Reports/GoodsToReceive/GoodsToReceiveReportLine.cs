using System;

namespace WELMEVEX.Inv.Common.Shared.Reports.GoodsToReceive
{
    /// <summary>
    /// One line of the goods-to-receive report: a single product on a single purchase from one
    /// supplier that has not been fully received yet.
    /// </summary>
    public class GoodsToReceiveReportLine
    {
        #region Members

        private string _supplierNumber;
        /// <summary>
        /// Numero du fournisseur
        /// </summary>
        public string SupplierNumber
        {
            get { return _supplierNumber; }
            set { _supplierNumber = value; }
        }

        private string _supplierName;
        /// <summary>
        /// Nom du fournisseur
        /// </summary>
        public string SupplierName
        {
            get { return _supplierName; }
            set { _supplierName = value; }
        }

        private Guid _supplierId;
        /// <summary>
        /// Identifiant du fournisseur
        /// </summary>
        public Guid SupplierId
        {
            get { return _supplierId; }
            set { _supplierId = value; }
        }

        /// <summary>
        /// Left unset, DateTime fields hold DateTime.MinValue rather than null, so an empty date
        /// cannot be told apart from a real one.
        /// </summary>
        private DateTime _purchaseDate;
        /// <summary>
        /// Date de l'achat
        /// </summary>
        public DateTime PurchaseDate
        {
            get { return _purchaseDate; }
            set { _purchaseDate = value; }
        }

        private DateTime _purchaseExpirationDate;
        /// <summary>
        /// Date d'expiration de l'achat
        /// </summary>
        public DateTime PurchaseExpirationDate
        {
            get { return _purchaseExpirationDate; }
            set { _purchaseExpirationDate = value; }
        }

        private Guid _purchaseId;
        /// <summary>
        /// Identifiant de l'achat
        /// </summary>
        public Guid PurchaseId
        {
            get { return _purchaseId; }
            set { _purchaseId = value; }
        }

        private string _purchaseNumber;
        /// <summary>
        /// Numero de l'achat
        /// </summary>
        public string PurchaseNumber
        {
            get { return _purchaseNumber; }
            set { _purchaseNumber = value; }
        }

        private string _purchaseReference;
        /// <summary>
        /// Reference de l'achat (reference du fournisseur)
        /// </summary>
        public string PurchaseReference
        {
            get { return _purchaseReference; }
            set { _purchaseReference = value; }
        }

        /// <summary>
        /// Nullable because a line can exist without a linked product; readers must check HasValue
        /// before using it.
        /// </summary>
        private Guid? _productId;
        /// <summary>
        /// Identifiant du produit Acomba
        /// </summary>
        public Guid? ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }

        private string _productNumber;
        /// <summary>
        /// Numero du produit Acomba
        /// </summary>
        public string ProductNumber
        {
            get { return _productNumber; }
            set { _productNumber = value; }
        }

        private string _description;
        /// <summary>
        /// Description du produit Acomba
        /// </summary>
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Nullable like ProductId, so a line may have no supplier product.
        /// </summary>
        private Guid? _supplierProductId;
        /// <summary>
        /// Identifiant du produit fournisseur
        /// </summary>
        public Guid? SupplierProductId
        {
            get { return _supplierProductId; }
            set { _supplierProductId = value; }
        }

        private string _supplierProductNumber;
        /// <summary>
        /// Numero du produit fournisseur
        /// </summary>
        public string SupplierProductNumber
        {
            get { return _supplierProductNumber; }
            set { _supplierProductNumber = value; }
        }

        /// <summary>
        /// The three attribute codes are meant to be shown only when the result's
        /// IsSpecificationItemVisible is set; they can be null for products without attributes.
        /// </summary>
        private string _specificationValue1;
        /// <summary>
        /// Code du 1er attribut du produit acomba (vu s'il le produit est à attribut)
        /// </summary>
        public string SpecificationValue1
        {
            get { return _specificationValue1; }
            set { _specificationValue1 = value; }
        }

        private string _specificationValue2;
        /// <summary>
        /// Code du 2e attribut du produit acomba (vu s'il le produit est à attribut)
        /// </summary>
        public string SpecificationValue2
        {
            get { return _specificationValue2; }
            set { _specificationValue2 = value; }
        }

        private string _specificationValue3;
        /// <summary>
        /// Code du 3e attribut du produit acomba (vu s'il le produit est à attribut)
        /// </summary>
        public string SpecificationValue3
        {
            get { return _specificationValue3; }
            set { _specificationValue3 = value; }
        }

        /// <summary>
        /// Full quantity ordered on the purchase, independent of what has been received so far.
        /// </summary>
        private decimal _purchasedQty;
        /// <summary>
        /// Quantitée de l'achat
        /// </summary>
        public decimal PurchasedQty
        {
            get { return _purchasedQty; }
            set { _purchasedQty = value; }
        }

        /// <summary>
        /// Quantity still owed: what was purchased minus what was received, e.g. 10 purchased and 4
        /// received gives 6.
        /// </summary>
        private decimal _boQty;
        /// <summary>
        /// Quantitée du BackOrder (Achat -> Reçu)
        /// </summary>
        public decimal BOQty
        {
            get { return _boQty; }
            set { _boQty = value; }
        }
        #endregion
    }
}
