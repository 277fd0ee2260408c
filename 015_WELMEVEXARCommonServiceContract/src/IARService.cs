using WELMEVEX.AR.Common.Shared;
using WELMEVEX.AR.Common.Shared.Reports.DailyReport;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Common.Faults;
using WELMEVEX.Core.Service.Contract;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace WELMEVEX.AR.Common.Service.Contract
{
	/// <summary>
	/// The known types let WCF serialize the concrete daily report line classes and payment lines
	/// when they travel as base types or inside collections in the contract. A new line type
	/// returned through DailyReportResult has to be listed here, or the call fails at serialization
	/// time rather than at compile time.
	/// </summary>
	[ServiceContract]
	[ServiceKnownType(typeof(DailyReportContext))]
	[ServiceKnownType(typeof(DailyReportResult))]
	[ServiceKnownType(typeof(DailyReport_AmountReceivedLine))]
	[ServiceKnownType(typeof(DailyReport_DepositLine))]
	[ServiceKnownType(typeof(DailyReport_EntryLine))]
	[ServiceKnownType(typeof(DailyReport_ReceiptLine))]
	[ServiceKnownType(typeof(DailyReport_InvoiceLine))]
	[ServiceKnownType(typeof(DailyReport_ReceivableLine))]
	[ServiceKnownType(typeof(DailyReport_SettlementLine))]
	[ServiceKnownType(typeof(DailyReport_TransactionLine))]
	[ServiceKnownType(typeof(DailyReport_SummaryLine))]
	[ServiceKnownType(typeof(PaymentLine))]
	[ServiceKnownType(typeof(SaleTaxShippingLine))]
	public interface IARService : IService
	{
		#region Multi Currency

		#region Customer save

		/// <summary>
		/// SaveCustomer returns the saved customer, so callers should go on with the returned
		/// instance instead of the one they sent. OptimisticConcurrencyFault is declared for stale
		/// updates, so a retry has to start from a fresh copy.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		[FaultContract(typeof(OptimisticConcurrencyFault))]
		[FaultContract(typeof(BusinessRuleFault))]
		[FaultContract(typeof(ValidationFault))]
		Customer SaveCustomer (Customer customer);

		#endregion

		#region SalesRep save

		/// <summary>
		/// SaveSalesRep follows the same pattern as SaveCustomer: use the returned rep, and expect
		/// a concurrency fault if another save got in first.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		[FaultContract(typeof(OptimisticConcurrencyFault))]
		[FaultContract(typeof(BusinessRuleFault))]
		[FaultContract(typeof(ValidationFault))]
		SalesRep SaveSalesRep (SalesRep salesRep);

		#endregion

		#region Settings

		/// <summary>
		///     Activate or deactivate AR module settings.
		/// </summary>
		/// <param name="setup"></param>
		/// <param name="defaultAccountingSetup"></param>
		/// <returns></returns>
		/// <exception cref="BusinessRuleFault"> if account is not empty and module is activated </exception>
		/// <exception cref="FaultException">  if control account is null </exception>
		/// <exception cref="OptimisticConcurrencyFault">  if module is inactivated </exception>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		[FaultContract(typeof(OptimisticConcurrencyFault))]
		[FaultContract(typeof(BusinessRuleFault))]
		[FaultContract(typeof(ValidationFault))]
		ARSetup ActivateARSetup (
			ARSetup setup,
			ARAccountingSetup defaultAccountingSetup);

		/// <summary>
		/// ActivateARSetupInMigration is the migration counterpart of ActivateARSetup and declares
		/// the same faults. Keep the two signatures aligned so migration and interactive activation
		/// stay interchangeable for callers.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		[FaultContract(typeof(OptimisticConcurrencyFault))]
		[FaultContract(typeof(BusinessRuleFault))]
		[FaultContract(typeof(ValidationFault))]
		ARSetup ActivateARSetupInMigration (ARSetup setup, ARAccountingSetup defaultAccountingSetup);

		#endregion

		#region Receipt/Settlement

		/// <summary>
		///     Create refund.
		/// </summary>
		/// <param name="settlement"></param>
		/// <param name="receipt"></param>
		/// <exception cref="FaultException">  if settlement is null  </exception>
		/// <exception cref="BusinessRuleFault">  if receipt is null. </exception>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		[FaultContract(typeof(OptimisticConcurrencyFault))]
		[FaultContract(typeof(BusinessRuleFault))]
		[FaultContract(typeof(ValidationFault))]
		void CreateRefund (ARSettlement settlement, ARReceipt receipt);

		/// <summary>
		/// CreateReceiptSettlement takes the receipt and the settlement in the opposite order to
		/// CreateRefund, so callers must not swap the arguments by analogy. It returns the receipt
		/// rather than void.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		[FaultContract(typeof(OptimisticConcurrencyFault))]
		[FaultContract(typeof(BusinessRuleFault))]
		[FaultContract(typeof(ValidationFault))]
		ARReceipt CreateReceiptSettlement (ARReceipt receipt, ARSettlement settlement);
		#endregion

		#region Transaction

		/// <summary>
		///     Reverse settlement or receipt.
		/// </summary>
		/// <param name="transactionId"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		[FaultContract(typeof(OptimisticConcurrencyFault))]
		[FaultContract(typeof(BusinessRuleFault))]
		[FaultContract(typeof(ValidationFault))]
		void ReverseTransaction (Guid transactionId);
		#endregion


		#region DailyReport
		/// <summary>
		/// Method used to generate the daily report. If generating the daily report for purposes of closing the period, must verify in the context nd subcontext beforehand.
		/// </summary>
		/// <param name="context"></param>
		/// <exception cref="FaultException"></exception>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		DailyReportResult GenerateDailyReport(DailyReportContext context);

		/// <summary>
		/// Will start and prepare the processing to transfer records to the Financials module.
		/// </summary>
		/// <param name="context"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void TransferToAccounting(DailyReportContext context);

		/// <summary>
		/// Actually completes the creation of transactions in Financials, and changes the step of the daily report to indicate the transactions were successfully created in Financials.
		/// </summary>
		/// <param name="context"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void CompleteTransferToAccounting(DailyReportContext context);

		/// <summary>
		/// Cancels the process of transferring transactions to Financials
		/// </summary>
		/// <param name="context"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void AbortTransferToAccounting(DailyReportContext context);

		/// <summary>
		/// Used to check if the report is in a valid step to process its corresponding Financials transactions. This is an auxiliary method that is used to process different sub methods of the TransferToAccounting method.
		/// </summary>
		/// <param name="context"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void CheckIfReportIsInValidStep(DailyReportContext context);

		/// <summary>
		/// ResetCustomerPurchases and the bulk operations below declare only ServiceFault and
		/// FaultException. Business rule or validation faults raised here reach the client as
		/// general faults rather than typed ones.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void ResetCustomerPurchases(IEnumerable<Guid> customerIds);

		/// <summary>
		/// CreateInterestCharges applies charges as of the given date. The
		/// InterestChargesWereDeleted and NewInterestChargesWereApplied codes in ServiceFaults
		/// report its outcomes.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void CreateInterestCharges(DateTime date, InterestCharges interestCharges);

		/// <summary>
		/// UpdateCustomerPurchases is keyed by customer id. Each value pairs a decimal amount with
		/// an optional date, and a null date is allowed.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void UpdateCustomerPurchases(IDictionary<Guid, Tuple<decimal, DateTime?>> customers);

		/// <summary>
		/// UpdateCustomerIsNotActivated returns validation data instead of faulting per customer,
		/// so one bad customer does not abort the whole call. The two dictionaries are lookups
		/// keyed by id.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> UpdateCustomerIsNotActivated(
			IList<Guid> customerActivated,
			Dictionary<Guid, string> BillToCustomerRelation,
			Dictionary<Guid, Guid> arAccountingSetupToCurrencyId);

		/// <summary>
		/// UpdateCustomerDiscounts maps a customer id to a discount id. Because it is a dictionary,
		/// each customer can carry only one discount per call.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void UpdateCustomerDiscounts(Dictionary<Guid, Guid> customerDiscounts);

		/// <summary>
		/// SaveSettlementSpecifiedSequence sets the value that later settlement numbering continues
		/// from.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void SaveSettlementSpecifiedSequence(long sequence);
		#endregion

		#region Migration

		/// <summary>
		/// The migration operations below report per-item problems as ValidationData where they
		/// return it, and fault only on failures of the whole call.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void UpdateCustomerInMigration(IEnumerable<Customer> items);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> CreateCustomerInMigrationBulk(IEnumerable<Customer> items);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> CreateSalesRepInMigrationBulk(IEnumerable<SalesRep> items);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void UpdateSalesRepInMigration(IEnumerable<SalesRep> items);


		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> CreateTerritoryInMigrationBulk(IEnumerable<Territory> items);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> CreateReceivableInMigrationBulk(IEnumerable<ARAccountingSetup> items);

		/// <summary>
		/// CCImport accepts raw file bytes and returns messages as strings. Unlike the other bulk
		/// imports, it declares the typed business, validation and concurrency faults.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		[FaultContract(typeof(OptimisticConcurrencyFault))]
		[FaultContract(typeof(BusinessRuleFault))]
		[FaultContract(typeof(ValidationFault))]
		IEnumerable<string> CCImport(Byte[] file);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> UpdateReceivableInMigrationBulk(IEnumerable<ARAccountingSetup> items);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void SaveARAccountingSetupInMigration(ARAccountingSetup accountingSetup);

		/// <summary>
		/// AdjustCreditsInMigration takes one credit adjustment amount per customer id.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void AdjustCreditsInMigration(IDictionary<Guid, decimal> creditsDict);

		/// <summary>
		/// CreateARSettlementInMigration uses isFromInvoicing to choose how settlements created
		/// from the invoicing side are handled.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> CreateARSettlementInMigration(IEnumerable<ARSettlement> items, bool isFromInvoicing);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> UpdateEntryForSettlementInMigration();

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> UpdateReceiptForSettlementInMigration();

		#region Receipt
		/// <summary>
		/// The migration cache operations work on server-held state. ClearMigrationCache empties
		/// it, so run the cache reads and updates before calling it.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ARReceipt> GetReceiptsFromMigrationCache(IEnumerable<Guid> arReceiptIds);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> CreateReceiptsForSettlementInMigration(IEnumerable<ARReceipt> receipts);
		#endregion

		#region Entry
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> CreateEntriesForSettlementInMigration(IEnumerable<AREntry> entries);
		#endregion

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void ClearMigrationCache();

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ValidationData> UpdateReceiptsUsedAmountInMigration(IEnumerable<ARReceipt> receipts);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<ARReceipt> FindReceiptInMigrationCache(IEnumerable<Guid> receiptIds);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void UpdateReceiptMigrationCache(IEnumerable<ARReceipt> receipts);

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void UpdateMigrationDailyReport();

		/// <summary>
		/// DuplicateCustomersWithManyCurrencies returns strings describing its results, not
		/// customer entities.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		IEnumerable<string> DuplicateCustomersWithManyCurrencies();

		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void CreateDailyReportMigrationHeader();

		#endregion
		#region Data Importer

		/// <summary>
		/// DataImporterSaveCustomers declares the same typed faults as SaveCustomer, and also
		/// returns validation data for individual items.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		[FaultContract(typeof(OptimisticConcurrencyFault))]
		[FaultContract(typeof(BusinessRuleFault))]
		[FaultContract(typeof(ValidationFault))]
		IEnumerable<ValidationData> DataImporterSaveCustomers(IEnumerable<Customer> items);

		#endregion


		#region SetCountry

		/// <summary>
		/// Update all entries related to customers, except entries used by the daily report process. Will also update the invoicing entitities of these customers.
		/// </summary>
		/// <param name="customers"></param>
		/// <param name="errors"></param>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		void ActivateCustomersCountries(IEnumerable<Customer> customers, IEnumerable<ValidationData> errors);
		#endregion
		#region Sync Data

		/// <summary>
		///     Gets the default customer data for Ar module.
		/// </summary>
		/// <param name="customer">The customer.</param>
		/// <returns></returns>
		/// <exception cref="FaultException">Default currency must be set up.</exception>
		[OperationContract]
		[FaultContract(typeof(ServiceFault))]
		[FaultContract(typeof(FaultException))]
		Customer GetDefaultCustomerValues(Customer customer);
		#endregion

		#endregion
	}
}
