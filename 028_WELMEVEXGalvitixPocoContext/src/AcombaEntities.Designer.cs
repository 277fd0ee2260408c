using System.Data.Objects;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext
{
#region Contexts
	
	/// <ocs_Comment>
	/// Exposes the context between the application and the database.
	/// </ocs_Comment>
	public partial class AcombaEntities : ObjectContext, IObjectContext, IQueryCache
	{
		#region ObjectSet Properties
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<GTGroup> GTGroups
		{
			get
			{
				if ((_GTGroups == null))
				{
					_GTGroups = CreateObjectSet<GTGroup>("GTGroups");
				}
				return _GTGroups;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<GTTaxe> GTTaxes
		{
			get
			{
				if ((_GTTaxes == null))
				{
					_GTTaxes = CreateObjectSet<GTTaxe>("GTTaxes");
				}
				return _GTTaxes;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<GovernmentTaxe> GovernmentTaxes
		{
			get
			{
				if ((_GovernmentTaxes == null))
				{
					_GovernmentTaxes = CreateObjectSet<GovernmentTaxe>("GovernmentTaxes");
				}
				return _GovernmentTaxes;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<ChequeFormat> ChequeFormats
		{
			get
			{
				if ((_ChequeFormats == null))
				{
					_ChequeFormats = CreateObjectSet<ChequeFormat>("ChequeFormats");
				}
				return _ChequeFormats;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<LockSession> LockSessions
		{
			get
			{
				if ((_LockSessions == null))
				{
					_LockSessions = CreateObjectSet<LockSession>("LockSessions");
				}
				return _LockSessions;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<AccountingAddress> AccountingAddresses
		{
			get
			{
				if ((_AccountingAddresses == null))
				{
					_AccountingAddresses = CreateObjectSet<AccountingAddress>("AccountingAddresses");
				}
				return _AccountingAddresses;
			}
		}
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EntityRecordInfo> EntityRecordInfoes
		{
			get
			{
				if ((_EntityRecordInfoes == null))
				{
					_EntityRecordInfoes = CreateObjectSet<EntityRecordInfo>("EntityRecordInfoes");
				}
				return _EntityRecordInfoes;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<CustomerPersonalizedField> CustomerPersonalizedFields
		{
			get
			{
				if ((_CustomerPersonalizedFields == null))
				{
					_CustomerPersonalizedFields = CreateObjectSet<CustomerPersonalizedField>("CustomerPersonalizedFields");
				}
				return _CustomerPersonalizedFields;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EFT> EFTs
		{
			get
			{
				if ((_EFTs == null))
				{
					_EFTs = CreateObjectSet<EFT>("EFTs");
				}
				return _EFTs;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EFTFile> EFTFiles
		{
			get
			{
				if ((_EFTFiles == null))
				{
					_EFTFiles = CreateObjectSet<EFTFile>("EFTFiles");
				}
				return _EFTFiles;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EFTOperation> EFTOperations
		{
			get
			{
				if ((_EFTOperations == null))
				{
					_EFTOperations = CreateObjectSet<EFTOperation>("EFTOperations");
				}
				return _EFTOperations;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EFTOriginator> EFTOriginators
		{
			get
			{
				if ((_EFTOriginators == null))
				{
					_EFTOriginators = CreateObjectSet<EFTOriginator>("EFTOriginators");
				}
				return _EFTOriginators;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<EFTTransaction> EFTTransactions
		{
			get
			{
				if ((_EFTTransactions == null))
				{
					_EFTTransactions = CreateObjectSet<EFTTransaction>("EFTTransactions");
				}
				return _EFTTransactions;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<AccountStatementFormat> AccountStatementFormats
		{
			get
			{
				if ((_AccountStatementFormats == null))
				{
					_AccountStatementFormats = CreateObjectSet<AccountStatementFormat>("AccountStatementFormats");
				}
				return _AccountStatementFormats;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<LastChequeNumber> LastChequeNumbers
		{
			get
			{
				if ((_LastChequeNumbers == null))
				{
					_LastChequeNumbers = CreateObjectSet<LastChequeNumber>("LastChequeNumbers");
				}
				return _LastChequeNumbers;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleTaxLine> SaleTaxLines
		{
			get
			{
				if ((_SaleTaxLines == null))
				{
					_SaleTaxLines = CreateObjectSet<SaleTaxLine>("SaleTaxLines");
				}
				return _SaleTaxLines;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<ProductQuantityCost> ProductQuantityCosts
		{
			get
			{
				if ((_ProductQuantityCosts == null))
				{
					_ProductQuantityCosts = CreateObjectSet<ProductQuantityCost>("ProductQuantityCosts");
				}
				return _ProductQuantityCosts;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InventoryControlAccount> InventoryControlAccounts
		{
			get
			{
				if ((_InventoryControlAccounts == null))
				{
					_InventoryControlAccounts = CreateObjectSet<InventoryControlAccount>("InventoryControlAccounts");
				}
				return _InventoryControlAccounts;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InventorySetup> InventorySetups
		{
			get
			{
				if ((_InventorySetups == null))
				{
					_InventorySetups = CreateObjectSet<InventorySetup>("InventorySetups");
				}
				return _InventorySetups;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<Product> Products
		{
			get
			{
				if ((_Products == null))
				{
					_Products = CreateObjectSet<Product>("Products");
				}
				return _Products;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<BarCode> BarCodes
		{
			get
			{
				if ((_BarCodes == null))
				{
					_BarCodes = CreateObjectSet<BarCode>("BarCodes");
				}
				return _BarCodes;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<ProductCategory> ProductCategories
		{
			get
			{
				if ((_ProductCategories == null))
				{
					_ProductCategories = CreateObjectSet<ProductCategory>("ProductCategories");
				}
				return _ProductCategories;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<Sale> Sales
		{
			get
			{
				if ((_Sales == null))
				{
					_Sales = CreateObjectSet<Sale>("Sales");
				}
				return _Sales;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InventoryControlAccountSet> InventoryControlAccountSets
		{
			get
			{
				if ((_InventoryControlAccountSets == null))
				{
					_InventoryControlAccountSets = CreateObjectSet<InventoryControlAccountSet>("InventoryControlAccountSets");
				}
				return _InventoryControlAccountSets;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<FIFO> FIFOes
		{
			get
			{
				if ((_FIFOes == null))
				{
					_FIFOes = CreateObjectSet<FIFO>("FIFOes");
				}
				return _FIFOes;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<ProductMovement> ProductMovements
		{
			get
			{
				if ((_ProductMovements == null))
				{
					_ProductMovements = CreateObjectSet<ProductMovement>("ProductMovements");
				}
				return _ProductMovements;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<ProductCategoryAccount> ProductCategoryAccounts
		{
			get
			{
				if ((_ProductCategoryAccounts == null))
				{
					_ProductCategoryAccounts = CreateObjectSet<ProductCategoryAccount>("ProductCategoryAccounts");
				}
				return _ProductCategoryAccounts;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<Location> Locations
		{
			get
			{
				if ((_Locations == null))
				{
					_Locations = CreateObjectSet<Location>("Locations");
				}
				return _Locations;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InvoicingSetup> InvoicingSetups
		{
			get
			{
				if ((_InvoicingSetups == null))
				{
					_InvoicingSetups = CreateObjectSet<InvoicingSetup>("InvoicingSetups");
				}
				return _InvoicingSetups;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleLine> SaleLines
		{
			get
			{
				if ((_SaleLines == null))
				{
					_SaleLines = CreateObjectSet<SaleLine>("SaleLines");
				}
				return _SaleLines;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleInvoiceReceiptFormat> SaleInvoiceReceiptFormats
		{
			get
			{
				if ((_SaleInvoiceReceiptFormats == null))
				{
					_SaleInvoiceReceiptFormats = CreateObjectSet<SaleInvoiceReceiptFormat>("SaleInvoiceReceiptFormats");
				}
				return _SaleInvoiceReceiptFormats;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleReceipt> SaleReceipts
		{
			get
			{
				if ((_SaleReceipts == null))
				{
					_SaleReceipts = CreateObjectSet<SaleReceipt>("SaleReceipts");
				}
				return _SaleReceipts;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<PaymentSchedule> PaymentSchedules
		{
			get
			{
				if ((_PaymentSchedules == null))
				{
					_PaymentSchedules = CreateObjectSet<PaymentSchedule>("PaymentSchedules");
				}
				return _PaymentSchedules;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleAmountTaxLine> SaleAmountTaxLines
		{
			get
			{
				if ((_SaleAmountTaxLines == null))
				{
					_SaleAmountTaxLines = CreateObjectSet<SaleAmountTaxLine>("SaleAmountTaxLines");
				}
				return _SaleAmountTaxLines;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<PriceList> PriceLists
		{
			get
			{
				if ((_PriceLists == null))
				{
					_PriceLists = CreateObjectSet<PriceList>("PriceLists");
				}
				return _PriceLists;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<PriceListDefinition> PriceListDefinitions
		{
			get
			{
				if ((_PriceListDefinitions == null))
				{
					_PriceListDefinitions = CreateObjectSet<PriceListDefinition>("PriceListDefinitions");
				}
				return _PriceListDefinitions;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<CashRegisterReportCurrency> CashRegisterReportCurrencies
		{
			get
			{
				if ((_CashRegisterReportCurrencies == null))
				{
					_CashRegisterReportCurrencies = CreateObjectSet<CashRegisterReportCurrency>("CashRegisterReportCurrencies");
				}
				return _CashRegisterReportCurrencies;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<CashRegisterReportSale> CashRegisterReportSales
		{
			get
			{
				if ((_CashRegisterReportSales == null))
				{
					_CashRegisterReportSales = CreateObjectSet<CashRegisterReportSale>("CashRegisterReportSales");
				}
				return _CashRegisterReportSales;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleBudget> SaleBudgets
		{
			get
			{
				if ((_SaleBudgets == null))
				{
					_SaleBudgets = CreateObjectSet<SaleBudget>("SaleBudgets");
				}
				return _SaleBudgets;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<SaleBudgetScenario> SaleBudgetScenarios
		{
			get
			{
				if ((_SaleBudgetScenarios == null))
				{
					_SaleBudgetScenarios = CreateObjectSet<SaleBudgetScenario>("SaleBudgetScenarios");
				}
				return _SaleBudgetScenarios;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InventoryClosingReport> InventoryClosingReports
		{
			get
			{
				if ((_InventoryClosingReports == null))
				{
					_InventoryClosingReports = CreateObjectSet<InventoryClosingReport>("InventoryClosingReports");
				}
				return _InventoryClosingReports;
			}
		}
		[System.CodeDom.Compiler.GeneratedCodeAttribute("WELMEVEX.Acomba.PocoContext.AcombaEntities", "1.0.0.0")]
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
		public ObjectSet<InventoryClosingReportBalance> InventoryClosingReportBalances
		{
			get
			{
				if ((_InventoryClosingReportBalances == null))
				{
					_InventoryClosingReportBalances = CreateObjectSet<InventoryClosingReportBalance>("InventoryClosingReportBalances");
				}
				return _InventoryClosingReportBalances;
			}
		}
		#endregion
	}

#endregion

	
}
