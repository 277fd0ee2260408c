/*
 * Holds the choices made before running the goods-to-receive report: the print template, the
 * user's culture name, a purchase date range, and optional supplier, supplier-membership, product,
 * supplier-product and product-category filters, plus product specification filters. Each interval
 * filter pairs an IsUsing flag with From and To bounds. The class only stores these values and
 * does not validate or link them. GetSettingClassUI returns a fixed class-name string.
 */
using WELMEVEX.Inv.Common.Util;
using WELMEVEX.Report;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using System.Collections.Generic;

namespace WELMEVEX.Inv.Common.Shared.Reports.GoodsToReceive
{
    /// <summary>
    /// Rapport des marchandises à recevoir 
    /// </summary>
    public class GoodsToReceiveReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        /// <summary>
        /// Leaves every member at its default: all flags false, the template id at default(Guid),
        /// and every string, nullable id, date and the filter list null.
        /// </summary>
        public GoodsToReceiveReportSetupContext() { }

        #region Properties

        private Guid _selectedReportTemplateId;
        /// <summary>
        /// Template d'impression sélectionné
        /// </summary>
        public Guid SelectedReportTemplateId
        {
            get { return _selectedReportTemplateId; }
            set { _selectedReportTemplateId = value; }
        }

        /// <summary>
        /// Stored as a culture name string, not a CultureInfo, and nothing here checks that it
        /// names a valid culture.
        /// </summary>
        private string _userCultureName;
        public string UserCultureName
        {
            get { return _userCultureName; }
            set { _userCultureName = value; }
        }

        /// <summary>
        /// Nothing here ties this flag to SupplierIntervalFrom and SupplierIntervalTo, so the
        /// bounds keep their values even when the flag is false.
        /// </summary>
        private bool _isUsingSupplierInterval;
        /// <summary>
        /// Permet d'imprimé le rapport avec un interval de fournisseur
        /// </summary>
        public bool IsUsingSupplierInterval
        {
            get { return _isUsingSupplierInterval; }
            set { _isUsingSupplierInterval = value; }
        }

        private bool _isUsingSupplierMembership;
        /// <summary>
        /// Permet d'imprimé le rapport pour un adhérant fournisseur
        /// </summary>
        public bool IsUsingSupplierMembership
        {
            get { return _isUsingSupplierMembership; }
            set { _isUsingSupplierMembership = value; }
        }

        /// <summary>
        /// This is nullable, so it can record no membership. It is kept apart from
        /// IsUsingSupplierMembership and is not cleared when that flag is false.
        /// </summary>
        private Guid? _supplierMembershipId;
        /// <summary>
        /// Adhérant fournisseur
        /// </summary>
        public Guid? SupplierMembershipId
        {
            get { return _supplierMembershipId; }
            set { _supplierMembershipId = value; }
        }

        /// <summary>
        /// The bounds are plain strings, so no order between From and To is checked here, and
        /// either one may be null or empty.
        /// </summary>
        private string _supplierIntervalFrom;
        public string SupplierIntervalFrom
        {
            get { return _supplierIntervalFrom; }
            set { _supplierIntervalFrom = value; }
        }

        private string _supplierIntervalTo;
        public string SupplierIntervalTo
        {
            get { return _supplierIntervalTo; }
            set { _supplierIntervalTo = value; }
        }

        /// <summary>
        /// The product, supplier-product and product-category intervals follow the same
        /// flag-plus-two-strings pattern as the supplier interval.
        /// </summary>
        private bool _isUsingProductInterval;
        public bool IsUsingProductInterval
        {
            get { return _isUsingProductInterval; }
            set { _isUsingProductInterval = value; }
        }

        private string _productIntervalFrom;
        public string ProductIntervalFrom
        {
            get { return _productIntervalFrom; }
            set { _productIntervalFrom = value; }
        }

        private string _productIntervalTo;
        public string ProductIntervalTo
        {
            get { return _productIntervalTo; }
            set { _productIntervalTo = value; }
        }

        private bool _isUsingSupplierProductInterval;
        public bool IsUsingSupplierProductInterval
        {
            get { return _isUsingSupplierProductInterval; }
            set { _isUsingSupplierProductInterval = value; }
        }

        private string _supplierProductIntervalFrom;
        public string SupplierProductIntervalFrom
        {
            get { return _supplierProductIntervalFrom; }
            set { _supplierProductIntervalFrom = value; }
        }

        private string _supplierProductIntervalTo;
        public string SupplierProductIntervalTo
        {
            get { return _supplierProductIntervalTo; }
            set { _supplierProductIntervalTo = value; }
        }

        private bool _isUsingProductCategoryInterval;
        public bool IsUsingProductCategoryInterval
        {
            get { return _isUsingProductCategoryInterval; }
            set { _isUsingProductCategoryInterval = value; }
        }

        private string _productCategoryIntervalFrom;
        public string ProductCategoryIntervalFrom
        {
            get { return _productCategoryIntervalFrom; }
            set { _productCategoryIntervalFrom = value; }
        }

        private string _productCategoryIntervalTo;
        public string ProductCategoryIntervalTo
        {
            get { return _productCategoryIntervalTo; }
            set { _productCategoryIntervalTo = value; }
        }

        /// <summary>
        /// Either bound may be null, and this class does not check that FromDateInterval comes
        /// before ToDateInterval.
        /// </summary>
        private DateTime? _fromDateInterval;
        /// <summary>
        /// La date de départ de l'intervalle d'achat
        /// </summary>
        public DateTime? FromDateInterval
        {
            get { return _fromDateInterval; }
            set { _fromDateInterval = value; }
        }

        private DateTime? _toDateInterval;
        /// <summary>
        /// La date de fin de l'intervalle d'achat
        /// </summary>
        public DateTime? ToDateInterval
        {
            get { return _toDateInterval; }
            set { _toDateInterval = value; }
        }

        private bool _isFilteringProductItem;
        /// <summary>
        /// Permet d'imprimé le rapport avec les attributs produits
        /// </summary>
        public bool IsFilteringProductItem
        {
            get { return _isFilteringProductItem; }
            set { _isFilteringProductItem = value; }
        }

        /// <summary>
        /// A free-form string, since no set of allowed modes is defined or checked in this class.
        /// </summary>
        private string _specificationFilterMode;
        /// <summary>
        /// Mode de filtre
        /// </summary>
        public string SpecificationFilterMode
        {
            get { return _specificationFilterMode; }
            set { _specificationFilterMode = value; }
        }

        /// <summary>
        /// Null until assigned, because the constructor does not create a list, so code that reads
        /// it must allow for null.
        /// </summary>
        private IList<SpecificationValueFilter> _specificationValueFilters;
        /// <summary>
        /// Liste des filtres d'attribut
        /// </summary>
        public IList<SpecificationValueFilter> SpecificationValueFilters
        {
            get { return _specificationValueFilters; }
            set { _specificationValueFilters = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns a literal rather than nameof or GetType().Name, so renaming the class leaves the
        /// returned value unchanged.
        /// </summary>
        public string GetSettingClassUI()
        {
            return "GoodsToReceiveReportSetupContext";
        }
        #endregion
    }
}
