/*
 * One row of a product category list report, kept as a flat set of values. A row joins a product
 * category with its tax exception, its inventory control account set, its control account display
 * text and its ledger account. Each property is a plain get/set over a private field with no
 * validation, so a row holds exactly what its filler assigns. Guid fields stay Guid.Empty and
 * string fields stay null when unset.
 */
using System;

namespace WELMEVEX.Inv.Common.Shared.ProductCategoryListReport
{
    public class ProductCategoryListReportLine
    {
        #region Members Decl
        private System.Guid _inventoryControlAccountSetId;
        private System.Guid _controlAccountId;
        private System.Guid _productCategoryId;
        /// <summary>
        /// The tax exception's id and its text are set separately, and nothing here keeps the two
        /// consistent.
        /// </summary>
        private System.Guid _productCategoryTaxExceptionId;
        private System.String _productCategoryTaxException;
        private System.String _productCategoryDescription;
        private System.String _productCategoryNumber;
        /// <summary>
        /// Display strings for the control account are stored apart from ControlAccountId, so both
        /// must be filled to show and identify the account.
        /// </summary>
        private System.String _controlAccountDisplayType;
        private System.String _controlAccountDisplayLedger;
        private System.Guid _accountId;
        private System.String _accountNumber;
        /// <summary>
        /// Nullable, so a category with no margin reports null rather than 0.0, and the two cases
        /// stay distinct.
        /// </summary>
        private System.Nullable<double> _profitMargin;
        /// <summary>
        /// The decimal count is held as text. A consumer needing a number must parse it, and
        /// int.Parse throws on a null or non-numeric value.
        /// </summary>
        private System.String _nbDecimals;
        #endregion Members Decl
        #region Props Decl

        public System.Guid InventoryControlAccountSetId
        {
            get { return _inventoryControlAccountSetId; }
            set { _inventoryControlAccountSetId = value; }
        }

        public System.Guid ControlAccountId
        {
            get { return _controlAccountId; }
            set { _controlAccountId = value; }
        }

        public System.Guid ProductCategoryId
        {
            get { return _productCategoryId; }
            set { _productCategoryId = value; }
        }

        public System.Guid ProductCategoryTaxExceptionId
        {
            get { return _productCategoryTaxExceptionId; }
            set { _productCategoryTaxExceptionId = value; }
        }

        public System.String ProductCategoryTaxException
        {
            get { return _productCategoryTaxException; }
            set { _productCategoryTaxException = value; }
        }

        public System.String ProductCategoryDescription
        {
            get { return _productCategoryDescription; }
            set { _productCategoryDescription = value; }
        }

        public System.String ProductCategoryNumber
        {
            get { return _productCategoryNumber; }
            set { _productCategoryNumber = value; }
        }

        public System.String ControlAccountDisplayType
        {
            get { return _controlAccountDisplayType; }
            set { _controlAccountDisplayType = value; }
        }

        public System.String ControlAccountDisplayLedger
        {
            get { return _controlAccountDisplayLedger; }
            set { _controlAccountDisplayLedger = value; }
        }

        public System.Guid AccountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }
        
        public System.String AccountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }

        public System.Nullable<double> ProfitMargin
        {
            get { return _profitMargin; }
            set { _profitMargin = value; }
        }

        public System.String NbDecimals
        {
            get { return _nbDecimals; }
            set { _nbDecimals = value; }
        }

        #endregion Props Decl
    }
}
