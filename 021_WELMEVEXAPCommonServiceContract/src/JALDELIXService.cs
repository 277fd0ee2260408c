/*
 * Declares the WCF service contract JALDELIXService, whose operations cover suppliers, AP entries
 * and payments, purchase amounts, the weekly report and its transfer to accounting, check voids
 * and reversals, migration bulk loads, data import and CF import. The contract only declares
 * operations; callers depend on each operation's signature, its declared fault types and the known
 * types that WCF resolves through KnownTypeProvider. No operation sets IsOneWay, so even void
 * operations are request-reply: the caller waits for the reply and receives any declared fault.
 * Entities travel by serialization, so a service-side change to an argument reaches the caller
 * only through a return value.
 */
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.AP.Common.Shared.WeeklyReport;
using WELMEVEX.Core.Service.Contract;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace WELMEVEX.AP.Common.Service.Contract
{
	/// <summary>
	/// ServiceKnownType on the interface registers WeeklyReportResult and WeeklyReportContext for
	/// every operation, including those without their own ServiceKnownType attribute, so these
	/// types can be serialized wherever a compatible declared type appears.
	/// </summary>
	[ServiceContract()]
	[ServiceKnownType(typeof(WeeklyReportResult))]
	[ServiceKnownType(typeof(WeeklyReportContext))]
	public interface JALDELIXService : IService
	{
		/// <summary>
		/// Each ServiceKnownType("GetKnownTypes", ...) makes WCF call the static GetKnownTypes
		/// method on KnownTypeProvider to get extra serializable types; the typed faults listed
		/// here are the ones clients can catch as FaultException&lt;T&gt;.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void CompleteAPActivation();

		/// <summary>
		/// Because the argument is serialized, anything the service sets on the supplier (keys,
		/// defaults) reaches the caller only through the returned Supplier, so callers should
		/// continue with the return value.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		Supplier SaveSupplier(Supplier supplier);

		/// <summary>
		/// Like SaveSupplier, returns the created entry so the caller gets the service-side state
		/// of the entity.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		APEntry CreateAPEntry(APEntry entity);

		/// <summary>
		/// Obsolete without the error flag only raises a compiler warning for C# callers; the
		/// operation stays in the contract and stays callable, with CreateAPEntry as the
		/// replacement named in the message.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		[Obsolete("This method should no longer be used, please use CreateAPEntry(APEntry entity) instead.")]
		APEntry CreateAPEntryFromPurchase(APEntry entity, IDictionary<Guid, decimal> purchaseLines, bool IsUsingPurchaseTotal);

		/// <summary>
		/// Same as CreateAPEntryFromPurchase, but also takes a payment; the message names
		/// CreateAPEntryAndAPPayment as the replacement, which drops the purchase-line dictionary
		/// and the total flag.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		[Obsolete("This method should no longer be used, please use CreateAPEntryAndAPPayment(APEntry entity, APPayment payment) instead.")]
		APEntry CreateAPEntryWithAPPayment(APEntry entity, APPayment payment, IDictionary<Guid, decimal> purchaseLines, bool IsUsingPurchaseTotal);

		/// <summary>
		/// Takes the entry and its payment in one call and returns only the APEntry.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		APEntry CreateAPEntryAndAPPayment(APEntry entity, APPayment payment);

		/// <summary>
		/// IsSuspended travels as a separate argument beside the entity, so the caller must send
		/// both.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		APEntry UpdateAPEntry(APEntry entity, bool IsSuspended);

		/// <summary>
		/// Declares OptimisticConcurrencyFault, so callers should be ready for a typed concurrency
		/// fault when deleting an entry.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void DeleteAPEntry(APEntry entity);

		/// <summary>
		/// Takes supplier numbers as strings, not Guid keys; an empty sequence is a valid argument
		/// at the contract level.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void ResetPurchaseAmounts(IEnumerable<string> supplierNumbers);

		/// <summary>
		/// The default key = 0 is a C# compile-time default for callers built against this
		/// interface; it is not part of the WCF message description, so other clients must send the
		/// value explicitly.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void UpdateAPPaymentFlag(IEnumerable<Guid> paymentsIds, APPaymentFlag paymentFlag, int key = 0);

		/// <summary>
		/// Declares only ServiceFault and ValidationFault, so a concurrency or business-rule
		/// failure here cannot reach the client as its own typed fault.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		WeeklyReportResult GenerateWeeklyReport(WeeklyReportContext context);

		/// <summary>
		/// TransferToAccounting, CompleteTransferToAccounting and AbortTransferToAccounting all
		/// take the same WeeklyReportContext type, so one context object can be passed to each of
		/// them.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void TransferToAccounting(WeeklyReportContext context);

		/// <summary>
		/// Declares the same four typed faults as TransferToAccounting.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void CompleteTransferToAccounting(WeeklyReportContext context);

		/// <summary>
		/// Declares the same four typed faults as TransferToAccounting.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void AbortTransferToAccounting(WeeklyReportContext context);

		/// <summary>
		/// Returns nothing and declares only ServiceFault, so its outcome reaches the caller only
		/// as normal completion or as a fault.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void CheckIfReportIsInValidStep(WeeklyReportContext context);

		/// <summary>
		/// The argument is a list of Guid keys; the parameter name is capitalized as it stands.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void DeleteArchivedWeeklyReport(IList<Guid> ArchivedWeeklyReport);

		/// <summary>
		/// Declares no OptimisticConcurrencyFault, unlike most create and update operations here.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		APPurchaseAmount CreateAPPurchaseAmount(APPurchaseAmount entity);

		#region CHECK VOID FEATURE

		/// <summary>
		/// Update an existing APPayment with the purpose of generating a Check void transaction
		/// </summary>
		/// <param name="entity">The APPayment to update</param>
		/// <returns>The updated APPayment</returns>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		APPayment UpdatePaymentWithCheckVoid(APPayment entity);

		/// <summary>
		/// Create a new APPayment with the purpose of crafting a Check void transaction with new numbers
		/// </summary>
		/// <param name="payment">The Payment to create with Void Checks</param>
		/// <param name="checkNumber">The Check numbers to void</param>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void CreatePaymentWithCheckVoid(APPayment payment, List<long> checkNumber);

		/// <summary>
		/// Reversed transactions
		/// </summary>
		/// <param name="transactionId">The transaction ID to reverse</param>
		[OperationContract]
		[FaultContract(typeof(System.ServiceModel.FaultException))]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void ReverseTransaction(Guid transactionId);

		#endregion CHECK VOID FEATURE

		#region MIGRATION

		/// <summary>
		/// The migration bulk operations return a ValidationData sequence and declare only
		/// FaultException and ServiceFault, with no per-operation ServiceKnownType, so only the
		/// interface-level known types apply to them.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(System.ServiceModel.FaultException))]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		IEnumerable<ValidationData> CreateSupplierInMigrationBulk(IEnumerable<Supplier> items);

		/// <summary>
		/// Same shape as CreateSupplierInMigrationBulk, for APEntry items.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(System.ServiceModel.FaultException))]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		IEnumerable<ValidationData> CreateAPEntryInMigrationBulk(IEnumerable<APEntry> items);

		/// <summary>
		/// Same shape as CreateSupplierInMigrationBulk, for APPayment items.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(System.ServiceModel.FaultException))]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		IEnumerable<ValidationData> CreateAPPaymentInMigrationBulk(IEnumerable<APPayment> items);

		/// <summary>
		/// Same shape as CreateSupplierInMigrationBulk, for APPurchaseAmount items.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(System.ServiceModel.FaultException))]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		IEnumerable<ValidationData> CreateAPPurchaseAmountInMigrationBulk(IEnumerable<APPurchaseAmount> items);

		/// <summary>
		/// A Dictionary cannot hold duplicate keys, so each key in paidToSupplierRelation maps to
		/// exactly one string value when it is sent.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(System.ServiceModel.FaultException))]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		void UpdateSupplierPaidTo(Dictionary<string, string> paidToSupplierRelation);

		/// <summary>
		/// Takes no arguments, so the service alone decides which transactions it affects.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void InactivateMigrationTransactions();

		/// <summary>
		/// Takes the setup as a Guid key and the currency as a plain string code.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[ServiceKnownType("GetKnownTypes", typeof(Core.Service.Contract.KnownTypeProvider))]
		void SetSupplierAPAccountingSetup(Guid apAccountingSetupId, string currencyCode);

		#endregion MIGRATION

		#region IMPORTER

		/// <summary>
		/// Unlike the migration bulk operations, this importer save declares the validation,
		/// business-rule and concurrency faults as well as returning ValidationData.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(System.ServiceModel.FaultException))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		IEnumerable<ValidationData> DataImporterSaveSuppliers(IEnumerable<Supplier> items);

		/// <summary>
		/// The errors parameter has the same element type that DataImporterSaveSuppliers returns,
		/// so that result can be passed straight in with the suppliers.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(System.ServiceModel.FaultException))]
		void ActivateSuppliersCountries(IEnumerable<Supplier> suppliers, IEnumerable<ValidationData> errors);

		/// <summary>
		/// Returns a Supplier instead of changing the argument, because changes to a serialized
		/// argument do not reach the caller.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(System.ServiceModel.FaultException))]
		Supplier GetDefaultSupplierValues(Supplier supplier);

		#endregion IMPORTER

		#region CF IMPORT

		/// <summary>
		/// The whole file travels as one byte array in a single message, so the binding's
		/// message-size limits cap how large an import file can be.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof(Core.Common.Faults.ServiceFault))]
		[FaultContract(typeof(System.ServiceModel.FaultException))]
		[FaultContract(typeof(Core.Common.Faults.ValidationFault))]
		[FaultContract(typeof(Core.Common.Faults.BusinessRuleFault))]
		[FaultContract(typeof(Core.Common.Faults.OptimisticConcurrencyFault))]
		IEnumerable<string> CFImport(byte[] file);

		#endregion
	}
}
