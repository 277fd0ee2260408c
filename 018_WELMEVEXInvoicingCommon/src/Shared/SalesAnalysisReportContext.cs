using System;
using System.Collections.Generic;

using WELMEVEX.Report;

[assembly: ReportFavoriteEntityType(typeof(WELMEVEX.Invoicing.Common.Shared.SalesAnalysisReportSetupContext))]
namespace WELMEVEX.Invoicing.Common.Shared
{

    /// <summary>
    /// One row of the sales analysis result, keyed by a receivable, with optional per-line detail.
    /// </summary>
    public class SalesAnalysisReportLine
    {
        public string Recevable { get; set; }

        /// <summary>
        /// Required Guid, so a line with no receivable still holds Guid.Empty rather than null.
        /// </summary>
        public System.Guid RecevableId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Nullable, unlike RecevableId, so a line can carry a Name with no matching id.
        /// </summary>
        public System.Guid? NameId { get; set; }

        /// <summary>
        /// No initializer, so this stays null until set. Check it before iterating.
        /// </summary>
        public List<SalesAnalysisReportDetailLine> Detail { get; set; }

        /// <summary>
        /// Flags a summary row, so consumers can tell it apart from an ordinary row.
        /// </summary>
        public bool IsSummary { get; set; }
    }


    /// <summary>
    /// Result returned to the report layer. Lines is typed here, and the interface view is untyped.
    /// </summary>
    public class SalesAnalysisReportResult : IReportResult
    {
        public SalesAnalysisReportLine[] Lines { get; set; }

        /// <summary>
        /// Kept as preformatted text, so no date formatting happens on this object.
        /// </summary>
        public string PrintDate { get; set; }

        /// <summary>
        /// Each entry is one text line describing the applied intervals. This stays null unless it
        /// is filled.
        /// </summary>
        public List<string> IntervalDescription { get; set; }

        /// <summary>
        /// Header for the current period's values.
        /// </summary>
        public string CurrentColumnTitle { get; set; }
        /// <summary>
        /// Header for the comparison values, when a comparison is set.
        /// </summary>
        public string CompareColumnTitle { get; set; }

        /// <summary>
        /// Explicit IReportResult implementation: array covariance lets the typed array be returned
        /// as object[] with no copy. Writing a non-SalesAnalysisReportLine element through it
        /// throws ArrayTypeMismatchException.
        /// </summary>
        object[] IReportResult.Lines
        {
          // Returns null when Lines was never set, because nothing here initializes it.
          get { return this.Lines; }
        }
    }
   
 
    /// <summary>
    /// Settings for a sales analysis report. The assembly attribute above registers this type as a
    /// report favorite entity type, so its properties form what a saved favorite holds. Each Is...
    /// flag decides whether its paired values are used. When the flag is false, those values may
    /// still hold stale entries.
    /// </summary>
    public class SalesAnalysisReportSetupContext : ReportPocoBase, IReportSetupContext
    {
        /// <summary>
        /// Gives no setting class UI name. Callers receive an empty string, never null.
        /// </summary>
        public string GetSettingClassUI()
        {
            return string.Empty;
        }

        /// <summary>
        ///  Le Type d'analyse à faire (summary, detailed ou customer)
        /// </summary>
        public string AnalysisType { get; set; }

        /// <summary>
        /// Indique si le filtre des représentants est appliqué
        /// </summary>
        public bool IsUsingSalesRepInterval { get; set; }

        /// <summary>
        /// Le premier représentant du filtre de représentant
        /// </summary>
        public string SalesRepIntervalFrom { get; set; }

        /// <summary>
        /// Le dernier représentant du filtre de représentant
        /// </summary>
        public string SalesRepIntervalTo { get; set; }

        /// <summary>
        /// Indique si le filtre des territoires est appliqué
        /// </summary>
        public bool IsUsingTerritoryInterval { get; set; }

        /// <summary>
        /// Le premier territoire du filtre des territoires
        /// </summary>
        public string TerritoryIntervalFrom { get; set; }

        /// <summary>
        /// Le dernier territoire du filtre des territoires
        /// </summary>
        public string TerritoryIntervalTo { get; set; }

        /// <summary>
        /// Indique si le filtre de date est appliqué
        /// </summary>
        public bool IsDateFilterApplied { get; set; }

        /// <summary>
        /// Date de début de l'intervalle du filtre de date
        /// </summary>
        public DateTime? FromDateInterval { get; set; }

        /// <summary>
        /// Date de fin de l'intervalle du filtre de date
        /// </summary>
        public DateTime? ToDateInterval { get; set; }

        /// <summary>
        /// Indique si le filtre d'année est appliqué
        /// </summary>
        public bool IsYearIntervalFilterApplied { get; set; }

        /// <summary>
        /// Date de l'année sélectionnée
        /// </summary>
        public DateTime? SelectedYear { get; set; }

        /// <summary>
        /// Indique si le filtre des comptes à recevoir est actif ou toute les 
        /// compte de l'entreprise doivent être utilisé
        /// </summary>
        public bool IsUsingReceivableAll { get; set; }

        /// <summary>
        /// Id du compte à recevoir sélectionner pour le filtre
        /// </summary>
        public Guid ReceivableId { get; set; }

        /// <summary>
        /// Le type de rapport
        /// </summary>
        public string ReportType { get; set; }

        /// <summary>
        /// Le format du rapport
        /// </summary>
        public string FormatType { get; set; }

        /// <summary>
        /// Indique si la comparaison avec un budget est activée
        /// </summary>
        public bool IsCompared { get; set; }

        /// <summary>
        /// Identifiant du budget de comparaison
        /// </summary>
        public Guid? SelectedBudgetComparaisonId { get; set; }

        /// <summary>
        /// Année de comparaison
        /// </summary>
        public Nullable<int> SelectedYearComparaison { get; set; }

        /// <summary>
        /// Indique que le message d'avertissement sur les données de valeur négative avec pourcentage est actif
        /// </summary>
        public bool IsNegativeValuesWarningOn { get; set; }

        /// <summary>
        /// Indique que l'affichage est groupé par comptes a recevoir (seulement pour un rapport custom)
        /// </summary>
        public bool IsGroupedByRecevable { get; set; }

        /// <summary>
        /// Indique si le filtre des groupe de représentants est appliqué
        /// </summary>
        public bool IsUsingSalesRepMembership { get; set; }

        /// <summary>
        /// Identifiant du groupe de représentants
        /// </summary>
        public Guid? SalesRepMembershipId { get; set; }
    }


    /// <summary>
    /// Type de tri des ventes
    /// </summary>
    public class SalesSortedByTypes : WELMEVEX.Core.Poco.SysEnumBase<SalesSortedByTypes>
    {
        /// <summary>
        /// trié par facture
        /// </summary>
        public const string Invoices = "100_INVOICES";
        /// <summary>
        /// trié par client
        /// </summary>
        public const string Clients = "200_CLIENTS";
        /// <summary>
        /// trié par représentant
        /// </summary>
        public const string SalesRep = "300_SALESREP";
        /// <summary>
        /// trié par commande
        /// </summary>
        public const string Orders = "400_ORDERS";
    }

    /// <summary>
    /// Filtre des clients pour les ventes
    /// </summary>
    public class SalesCustomerFilterTypes : WELMEVEX.Core.Poco.SysEnumBase<SalesCustomerFilterTypes>
    {
        /// <summary>
        /// Tous les clients
        /// </summary>
        public const string CustomerAll = "100_CUSTOMERALL";
        /// <summary>
        /// Client actif
        /// </summary>
        public const string CustomerActive = "350_CUSTOMERACTIVE";
        /// <summary>
        /// Client saisi
        /// </summary>
        public const string CustomerEntered = "200_CUSTOMERENTERED";
        /// <summary>
        /// Client comptoir
        /// </summary>
        public const string CustomerCounter = "300_CUSTOMERCOUNTER";
        /// <summary>
        /// Client inactif
        /// </summary>
        public const string CustomerInactive = "400_CUSTOMERINACTIVE";
    }

    /// <summary>
    /// Type de calcul pour le profit
    /// </summary>
    public class ProfitAnalysisProfitByTypes : WELMEVEX.Core.Poco.SysEnumBase<ProfitAnalysisProfitByTypes>
    {
        /// <summary>
        /// Profit par facture
        /// </summary>
        public const string Transaction = "100_TRANSACTION";
        /// <summary>
        /// Profit par représentant
        /// </summary>
        public const string SalesRep = "200_SALESREP";       
    }  

    /// <summary>
    /// Type de rapport
    /// </summary>
    public class ProfitAnalysisReportTypeTypes : WELMEVEX.Core.Poco.SysEnumBase<ProfitAnalysisReportTypeTypes>
    {
        /// <summary>
        /// Type de rapport sommaire
        /// </summary>
        public const string Summary = "100_SUMMARY";
        /// <summary>
        /// Rapport détaillé
        /// </summary>
        public const string Detailled = "200_DETAILLED";
    }


    /// <summary>
    /// Type de calcul pour le coût
    /// </summary>
    public class ProfitAnalysisCostTypes : WELMEVEX.Core.Poco.SysEnumBase<ProfitAnalysisCostTypes>
    {
        /// <summary>
        /// Coût standard
        /// </summary>
        public const string LastCost = "100_LASTCOST";
        /// <summary>
        /// Coût moyen
        /// </summary>
        public const string AverageCost = "200_AVERAGECOST"; 
        /// <summary>
        /// Coût réél
        ///  </summary>
        public const string RealCost = "300_REALCOST";
    }

    /// <summary>
    /// Type de rapport pour le journal des ventes de ventes journalière
    /// </summary>
    public class DailySalesReportTypes : WELMEVEX.Core.Poco.SysEnumBase<DailySalesReportTypes>
    {
        /// <summary>
        /// Annuel
        /// </summary>
        public const string Annual = "100_ANNUAL_DS";
        /// <summary>
        /// De date à date
        /// </summary>
        public const string FromToDate = "200_FROMTODATE_DS";
        /// <summary>
        /// Journal des ventes
        /// </summary>
        public const string DailySales = "300_DAILYSALES_DS";
    }

    /// <summary>
    /// Type de tri pour le journal des ventes de ventes journalière
    /// </summary>
    public class DailySalesSortedByTypes : WELMEVEX.Core.Poco.SysEnumBase<DailySalesSortedByTypes>
    {
        /// <summary>
        /// Produit
        /// </summary>
        public const string Product = "100_PRODUCT_DS";
        /// <summary>
        /// Catégorie de produits - Sommaire
        /// </summary>
        public const string SummaryProductCategory = "200_SUMMARYPRODUCTCATEGORY_DS";
        /// <summary>
        /// Catégorie de produits - Détaillé
        /// </summary>
        public const string DetailledProductCategory = "300_DETAILLEDPRODUCTCATEGORY_DS";
    }

    /// <summary>
    /// Type de calcul pour le journal des ventes de ventes journalière
    /// </summary>
    public class DailySalesCostCalculationTypes : WELMEVEX.Core.Poco.SysEnumBase<DailySalesCostCalculationTypes>
    {
        /// <summary>
        /// Coût réél
        /// </summary>
        public const string RealCost = "100_REALCOST_DS";
        /// <summary>
        /// Coût moyen
        /// </summary>
        public const string AverageCost = "200_AVERAGECOST_DS";
        /// <summary>
        /// Coût standard
        /// </summary>
        public const string LastCost = "300_LASTCOST_DS";
    }

    /// <summary>
    /// Type de ristour de vente du journal des ventes de ventes journalière
    /// </summary>
    public class DailySalesRebateTypes : WELMEVEX.Core.Poco.SysEnumBase<DailySalesRebateTypes>
    {
        /// <summary>
        /// Ne pas montrer les retours de ventes
        /// </summary>
        public const string None = "100_NONE_DS";
        /// <summary>
        /// Montrer les retours de ventes - Basé sur le prix de facturation
        /// </summary>
        public const string BasedOnInvoicingPrice = "200_BASEDONINVOICINGPRICE_DS";
        /// <summary>
        /// Montrer les retours de ventes - Basé sur le prix initial
        /// </summary>
        public const string BasedOnInitialPrice = "300_BASEDONINITIALPRICE_DS";
    }

    /// <summary>
    /// Type de tri pour le rapport de Produits facturés
    /// </summary>
    public class ProductsInvoicedSortedByTypes : WELMEVEX.Core.Poco.SysEnumBase<ProductsInvoicedSortedByTypes>
    {
        /// <summary>
        /// Client
        /// </summary>
        public const string Customer = "100_Customer";
        /// <summary>
        /// Critère secondaire (GA1/GA2/GA3)
        /// </summary>
        public const string SortKey = "200_SortKey";
    }  

	/// <summary>
    /// Type de rapport pour le rapport de Produits facturés
    /// </summary>
    public class ProductsInvoicedReportTypes : WELMEVEX.Core.Poco.SysEnumBase<ProductsInvoicedReportTypes>
    {
        /// <summary>
        /// Par produit
        /// </summary>
        public const string ByProduct = "100_Product";
        /// <summary>
        /// Par client
        /// </summary>
        public const string ByCustomer = "200_Customer";
    }
  
}
