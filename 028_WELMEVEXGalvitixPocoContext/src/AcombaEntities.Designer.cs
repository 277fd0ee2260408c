using System.Data.Objects;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
#region Contexts
	
	/// <ocs_Comment>
	/// Exposes the context between the application and the database.
	/// </ocs_Comment>
	public partial class GalvitixEntities : ObjectContext, IObjectContext, IQueryCache
	{
		#region ObjectSet Properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<GTGroup> GTGroups
		{
			get
			{
				if ((m_GTGroups == null))
				{
					m_GTGroups = CreateObjectSet<GTGroup>("GTGroups");
				}
				return m_GTGroups;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<GTTaxe> GTTaxes
		{
			get
			{
				if ((m_GTTaxes == null))
				{
					m_GTTaxes = CreateObjectSet<GTTaxe>("GTTaxes");
				}
				return m_GTTaxes;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<GovernmentTaxe> GovernmentTaxes
		{
			get
			{
				if ((m_GovernmentTaxes == null))
				{
					m_GovernmentTaxes = CreateObjectSet<GovernmentTaxe>("GovernmentTaxes");
				}
				return m_GovernmentTaxes;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<ChequeFormat> ChequeFormats
		{
			get
			{
				if ((m_ChequeFormats == null))
				{
					m_ChequeFormats = CreateObjectSet<ChequeFormat>("ChequeFormats");
				}
				return m_ChequeFormats;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<LockSession> LockSessions
		{
			get
			{
				if ((m_LockSessions == null))
				{
					m_LockSessions = CreateObjectSet<LockSession>("LockSessions");
				}
				return m_LockSessions;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<AccountingAddress> AccountingAddresses
		{
			get
			{
				if ((m_AccountingAddresses == null))
				{
					m_AccountingAddresses = CreateObjectSet<AccountingAddress>("AccountingAddresses");
				}
				return m_AccountingAddresses;
			}
		}
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EntityRecordInfo> EntityRecordInfoes
		{
			get
			{
				if ((m_EntityRecordInfoes == null))
				{
					m_EntityRecordInfoes = CreateObjectSet<EntityRecordInfo>("EntityRecordInfoes");
				}
				return m_EntityRecordInfoes;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<CustomerPersonalizedField> CustomerPersonalizedFields
		{
			get
			{
				if ((m_CustomerPersonalizedFields == null))
				{
					m_CustomerPersonalizedFields = CreateObjectSet<CustomerPersonalizedField>("CustomerPersonalizedFields");
				}
				return m_CustomerPersonalizedFields;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EFT> EFTs
		{
			get
			{
				if ((m_EFTs == null))
				{
					m_EFTs = CreateObjectSet<EFT>("EFTs");
				}
				return m_EFTs;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EFTFile> EFTFiles
		{
			get
			{
				if ((m_EFTFiles == null))
				{
					m_EFTFiles = CreateObjectSet<EFTFile>("EFTFiles");
				}
				return m_EFTFiles;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EFTOperation> EFTOperations
		{
			get
			{
				if ((m_EFTOperations == null))
				{
					m_EFTOperations = CreateObjectSet<EFTOperation>("EFTOperations");
				}
				return m_EFTOperations;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EFTOriginator> EFTOriginators
		{
			get
			{
				if ((m_EFTOriginators == null))
				{
					m_EFTOriginators = CreateObjectSet<EFTOriginator>("EFTOriginators");
				}
				return m_EFTOriginators;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EFTTransaction> EFTTransactions
		{
			get
			{
				if ((m_EFTTransactions == null))
				{
					m_EFTTransactions = CreateObjectSet<EFTTransaction>("EFTTransactions");
				}
				return m_EFTTransactions;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<AccountStatementFormat> AccountStatementFormats
		{
			get
			{
				if ((m_AccountStatementFormats == null))
				{
					m_AccountStatementFormats = CreateObjectSet<AccountStatementFormat>("AccountStatementFormats");
				}
				return m_AccountStatementFormats;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<LastChequeNumber> LastChequeNumbers
		{
			get
			{
				if ((m_LastChequeNumbers == null))
				{
					m_LastChequeNumbers = CreateObjectSet<LastChequeNumber>("LastChequeNumbers");
				}
				return m_LastChequeNumbers;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleTaxLine> SaleTaxLines
		{
			get
			{
				if ((m_SaleTaxLines == null))
				{
					m_SaleTaxLines = CreateObjectSet<SaleTaxLine>("SaleTaxLines");
				}
				return m_SaleTaxLines;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<ProductQuantityCost> ProductQuantityCosts
		{
			get
			{
				if ((m_ProductQuantityCosts == null))
				{
					m_ProductQuantityCosts = CreateObjectSet<ProductQuantityCost>("ProductQuantityCosts");
				}
				return m_ProductQuantityCosts;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InventoryControlAccount> InventoryControlAccounts
		{
			get
			{
				if ((m_InventoryControlAccounts == null))
				{
					m_InventoryControlAccounts = CreateObjectSet<InventoryControlAccount>("InventoryControlAccounts");
				}
				return m_InventoryControlAccounts;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InventorySetup> InventorySetups
		{
			get
			{
				if ((m_InventorySetups == null))
				{
					m_InventorySetups = CreateObjectSet<InventorySetup>("InventorySetups");
				}
				return m_InventorySetups;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<Product> Products
		{
			get
			{
				if ((m_Products == null))
				{
					m_Products = CreateObjectSet<Product>("Products");
				}
				return m_Products;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<BarCode> BarCodes
		{
			get
			{
				if ((m_BarCodes == null))
				{
					m_BarCodes = CreateObjectSet<BarCode>("BarCodes");
				}
				return m_BarCodes;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<ProductCategory> ProductCategories
		{
			get
			{
				if ((m_ProductCategories == null))
				{
					m_ProductCategories = CreateObjectSet<ProductCategory>("ProductCategories");
				}
				return m_ProductCategories;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<Sale> Sales
		{
			get
			{
				if ((m_Sales == null))
				{
					m_Sales = CreateObjectSet<Sale>("Sales");
				}
				return m_Sales;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InventoryControlAccountSet> InventoryControlAccountSets
		{
			get
			{
				if ((m_InventoryControlAccountSets == null))
				{
					m_InventoryControlAccountSets = CreateObjectSet<InventoryControlAccountSet>("InventoryControlAccountSets");
				}
				return m_InventoryControlAccountSets;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<FIFO> FIFOes
		{
			get
			{
				if ((m_FIFOes == null))
				{
					m_FIFOes = CreateObjectSet<FIFO>("FIFOes");
				}
				return m_FIFOes;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<ProductMovement> ProductMovements
		{
			get
			{
				if ((m_ProductMovements == null))
				{
					m_ProductMovements = CreateObjectSet<ProductMovement>("ProductMovements");
				}
				return m_ProductMovements;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<ProductCategoryAccount> ProductCategoryAccounts
		{
			get
			{
				if ((m_ProductCategoryAccounts == null))
				{
					m_ProductCategoryAccounts = CreateObjectSet<ProductCategoryAccount>("ProductCategoryAccounts");
				}
				return m_ProductCategoryAccounts;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<Location> Locations
		{
			get
			{
				if ((m_Locations == null))
				{
					m_Locations = CreateObjectSet<Location>("Locations");
				}
				return m_Locations;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InvoicingSetup> InvoicingSetups
		{
			get
			{
				if ((m_InvoicingSetups == null))
				{
					m_InvoicingSetups = CreateObjectSet<InvoicingSetup>("InvoicingSetups");
				}
				return m_InvoicingSetups;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleLine> SaleLines
		{
			get
			{
				if ((m_SaleLines == null))
				{
					m_SaleLines = CreateObjectSet<SaleLine>("SaleLines");
				}
				return m_SaleLines;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleInvoiceReceiptFormat> SaleInvoiceReceiptFormats
		{
			get
			{
				if ((m_SaleInvoiceReceiptFormats == null))
				{
					m_SaleInvoiceReceiptFormats = CreateObjectSet<SaleInvoiceReceiptFormat>("SaleInvoiceReceiptFormats");
				}
				return m_SaleInvoiceReceiptFormats;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleReceipt> SaleReceipts
		{
			get
			{
				if ((m_SaleReceipts == null))
				{
					m_SaleReceipts = CreateObjectSet<SaleReceipt>("SaleReceipts");
				}
				return m_SaleReceipts;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<PaymentSchedule> PaymentSchedules
		{
			get
			{
				if ((m_PaymentSchedules == null))
				{
					m_PaymentSchedules = CreateObjectSet<PaymentSchedule>("PaymentSchedules");
				}
				return m_PaymentSchedules;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleAmountTaxLine> SaleAmountTaxLines
		{
			get
			{
				if ((m_SaleAmountTaxLines == null))
				{
					m_SaleAmountTaxLines = CreateObjectSet<SaleAmountTaxLine>("SaleAmountTaxLines");
				}
				return m_SaleAmountTaxLines;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<PriceList> PriceLists
		{
			get
			{
				if ((m_PriceLists == null))
				{
					m_PriceLists = CreateObjectSet<PriceList>("PriceLists");
				}
				return m_PriceLists;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<PriceListDefinition> PriceListDefinitions
		{
			get
			{
				if ((m_PriceListDefinitions == null))
				{
					m_PriceListDefinitions = CreateObjectSet<PriceListDefinition>("PriceListDefinitions");
				}
				return m_PriceListDefinitions;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<CashRegisterReportCurrency> CashRegisterReportCurrencies
		{
			get
			{
				if ((m_CashRegisterReportCurrencies == null))
				{
					m_CashRegisterReportCurrencies = CreateObjectSet<CashRegisterReportCurrency>("CashRegisterReportCurrencies");
				}
				return m_CashRegisterReportCurrencies;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<CashRegisterReportSale> CashRegisterReportSales
		{
			get
			{
				if ((m_CashRegisterReportSales == null))
				{
					m_CashRegisterReportSales = CreateObjectSet<CashRegisterReportSale>("CashRegisterReportSales");
				}
				return m_CashRegisterReportSales;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleBudget> SaleBudgets
		{
			get
			{
				if ((m_SaleBudgets == null))
				{
					m_SaleBudgets = CreateObjectSet<SaleBudget>("SaleBudgets");
				}
				return m_SaleBudgets;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleBudgetScenario> SaleBudgetScenarios
		{
			get
			{
				if ((m_SaleBudgetScenarios == null))
				{
					m_SaleBudgetScenarios = CreateObjectSet<SaleBudgetScenario>("SaleBudgetScenarios");
				}
				return m_SaleBudgetScenarios;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InventoryClosingReport> InventoryClosingReports
		{
			get
			{
				if ((m_InventoryClosingReports == null))
				{
					m_InventoryClosingReports = CreateObjectSet<InventoryClosingReport>("InventoryClosingReports");
				}
				return m_InventoryClosingReports;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InventoryClosingReportBalance> InventoryClosingReportBalances
		{
			get
			{
				if ((m_InventoryClosingReportBalances == null))
				{
					m_InventoryClosingReportBalances = CreateObjectSet<InventoryClosingReportBalance>("InventoryClosingReportBalances");
				}
				return m_InventoryClosingReportBalances;
			}
		}
		#endregion
	}

#endregion

	
}
