/*
 * Builds the factory's lookups in one fixed order. A reflection scan pairs each concrete poco
 * class with its reader and stores the pairs in _dataReaders. The Map calls then fill _idMappings,
 * and the sequence of calls is significant. _updateOrder is computed last because it reads the
 * keys of both maps and every related type registered for a poco. After the constructor returns,
 * all three maps are fully built; nothing in this part of the class adds to them later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public partial class DataReaderFactory : IDataReaderFactory, IDisposable
    {
        /// <summary>
        /// Fills the three maps: the reader of each poco type (the reader named after it), the
        /// related pocos written with each poco type (the selectors of the other parts of this
        /// class) and the order in which those types are written (referenced types first).
        /// </summary>
        public DataReaderFactory()
        {
            // Candidate pocos come from two assemblies; Distinct collapses them when both types
            // live in the same assembly, so no type is scanned twice. Interfaces, abstract classes
            // and structs are left out, so only concrete classes implementing IPoco can receive a
            // reader.
            Type[] pocoTypes = new[] { typeof(Product).Assembly, typeof(EnumLookup).Assembly }.Distinct()
                .SelectMany(a => a.GetTypes()).Where(t => typeof(IPoco).IsAssignableFrom(t) && t.IsClass && !t.IsAbstract).ToArray();
            // A reader is paired only by exact simple name, for example a reader named
            // FeeDataReader pairs with the poco Fee. Readers with no poco of the matching name are
            // dropped. If two reader types in the assembly share the same simple name, both map to
            // one poco key and ToDictionary throws ArgumentException.
            _dataReaders = typeof(BaseDataReader).Assembly.GetTypes()
                .Where(t => typeof(BaseDataReader).IsAssignableFrom(t) && t != typeof(BaseDataReader) && t.Name.EndsWith("DataReader"))
                .Select(t => new { Reader = t, Poco = pocoTypes.FirstOrDefault(p => p.Name + "DataReader" == t.Name) })
                .Where(r => r.Poco != null)
                .ToDictionary(r => r.Poco, r => r.Reader);

            // Must exist before the first Map call, which writes into it. Each value is declared
            // as IEnumerable but is always created as a List inside Map, which is what lets Map
            // append to it.
            _idMappings = new Dictionary<Type, IEnumerable<Tuple<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>>>();
            // Supplies the instance selector methods registered for Sale near the end of the list.
            var selectors = new RelatedEntitySelectors();
            // Materialised once with ToList so the sequence is enumerated a single time and can be
            // indexed. The registrations below read positions 0 to 12, so the sequence must yield
            // at least 13 selectors or indexing throws ArgumentOutOfRangeException.
            var childrenReaders = ChildrenReaders().ToList();
            // Each call appends a (related type, selector) pair under the poco type, in call
            // order. Repeats are kept, not merged: Contact gets three separate Email selectors
            // (ReadContactEmail, ReadContactSharingEMailAddress and ChildSetSelectors[1]), and
            // Ratio gets two Expression selectors. Each selector stays its own entry in the list.
            Map<APAccountingSetup, APControlAccount>(AccountingSetupControlAccounts);
            Map<APAccountingSetup, ControlAccount>(AccountingSetupPaymentControlAccounts);
            Map<APAccountingSetup, APPaymentAccount>(AccountingSetupPaymentAccounts);
            Map<APEntry, PaymentCalendarLine>(EntryPaymentCalendarLines);
            Map<APEntry, PaymentTermsParam>(EntryPaymentTermsParams);
            Map<APEntry, APPaymentSchedule>(EntryPaymentSchedules);
            Map<APEntry, TransactionLine>(EntryTransactionLines);
            Map<APPayment, APPaymentLine>(PaymentPaymentLines);
            Map<APPayment, TransactionLine>(PaymentTransactionLines);
            Map<APPaymentAccount, ControlAccount>(PaymentAccountControlAccounts);
            Map<APPaymentAccount, PaymentMode>(PaymentAccountPaymentModes);
            Map<APPaymentTerm, PaymentCalendarLine>(PaymentTermPaymentCalendarLines);
            Map<APPaymentTerm, PaymentTermsParam>(PaymentTermPaymentTermsParams);
            Map<APSetup, ControlAccount>(SetupControlAccounts);
            Map<APSetup, APControlAccount>(ReadAPControlAccounts);
            Map<APSetup, ControlAccount>(ReadAPPaymentControlAccounts);
            Map<APSetup, APPaymentAccount>(ReadAPPaymentAccounts);
            Map<APSetup, APAccountingSetup>(ReadAPAccountingSetups);
            Map<ARAccountingSetup, ControlAccount>(ReadARControlControlAccounts);
            Map<ARAccountingSetup, ARControlAccount>(ReadARControlAccounts);
            Map<ARAccountingSetup, ControlAccount>(ReadARPaymentControlAccounts);
            Map<ARAccountingSetup, ARPaymentAccount>(ReadARPaymentAccounts);
            Map<AREntry, PaymentCalendarLine>(ReadPaymentCalendarLines);
            Map<AREntry, PaymentTermsParam>(ReadPaymentTermsParams);
            Map<AREntry, ARPaymentSchedule>(ReadARPaymentSchedules);
            Map<Company, Address>(ReadCompanyAddress);
            Map<Company, Email>(ReadCompanyEmail);
            Map<Company, Phone>(ReadCompanyPhone);
            Map<Company, WebPage>(ReadCompanyWebPage);
            Map<Company, Contact>(ReadCompanyContact);
            Map<Company, Currency>(ReadCompanyCurrency);
            Map<Company, PaymentMode>(ReadCompanyPayment);
            Map<Contact, Address>(ReadContactAddress);
            Map<Contact, EMailOperation>(ReadContactEmailOperation);
            Map<Contact, Email>(ReadContactEmail);
            Map<Contact, Phone>(ReadContactPhone);
            Map<Contact, EMailOperation>(ReadContactSharingEMail);
            Map<Contact, Email>(ReadContactSharingEMailAddress);
            Map<Location, Address>(GetContactAddresses);
            Map<Location, EMailOperation>(GetContactEmailOperations);
            Map<Location, Email>(GetContactEmails);
            Map<Location, Phone>(GetContactPhones);
            Map<Location, EMailOperation>(GetRelationshipEmailOperations);
            Map<Location, Email>(GetRelationshipEmails);
            Map<Location, Phone>(GetRelationshipPhones);
            Map<Location, Relationship>(GetContactRelationships);
            Map<Location, Contact>(GetContacts);
            Map<Location, TaxAuthorityNumber>(Load_Location_TaxAuthorityNumbers);
            Map<Location, TaxAuthorityNumberSet>(Load_Location_TaxAuthorityNumberSet);
            Map<Membership, Member>(Load_Membership_Members);
            Map<Membership, MembershipCondition>(Load_Membership_MembershipConditions);
            Map<POSServiceSetup, ARAccountingSetupCounterPOS>(Load_POSServiceSetup_ARAccountingSetupCounterPOSs);
            Map<POSServiceSetup, WorkstationSaleNumber>(Load_POSServiceSetup_WorkstationSaleNumbers);
            Map<POSServiceSetup, Workstation>(Load_POSServiceSetup_Workstations);
            Map<PriceList, PriceListDefinition>(Load_PriceList_PriceListDefinition);
            Map<PricingList, PricingListItem>(Load_PricingList_PricingListItems);
            Map<Product, Note>(Load_Product_Notes);
            Map<Product, NoteSet>(Load_Product_NoteSet);
            Map<Product, BarCode>(Load_Product_BarCodes);
            Map<Product, ProductComponent>(Load_Product_ProductComponents);
            Map<Product, ProductPrice>(Load_Product_ProductPrices);
            // Purchase is registered here and again further down with its bill-to and send-to
            // selectors. All of them land in the same list, in the order the calls appear.
            Map<Purchase, PurchaseTaxLine>(CapturePoco);
            Map<Purchase, PurchaseAmountTaxLine>(CapturePoco2);
            Map<Purchase, PurchaseLine>(CapturePoco3);
            Map<Purchase, PurchaseTaxLine>(CapturePoco4);
            Map<Ratio, Expression>(CapturePoco5);
            Map<Ratio, Expression>(CapturePoco6);
            Map<Ratio, RatioRange>(CapturePoco7);
            Map<RatioSetup, RatioField>(CapturePoco8);
            Map<ReportTemplate, FileArchive>(CapturePoco9);
            Map<Sale, Address>(CapturePoco10);
            Map<Sale, Email>(CapturePoco11);
            Map<Sale, Phone>(CapturePoco12);
            Map<Sale, Contact>(CapturePoco13);
            Map<Sale, PaymentSchedule>(SelectPaymentSchedules);
            Map<Sale, PaymentCalendarLine>(SelectPaymentCalendarLines);
            Map<Sale, PaymentTermsParam>(SelectPaymentTermsParams);
            Map<Sale, Address>(SelectAddresses);
            Map<Sale, Email>(SelectEmails);
            Map<Sale, Phone>(SelectPhones);
            Map<Sale, Contact>(SelectContacts);
            Map<Sale, SaleDistribution>(SelectSaleDistributions);
            Map<Sale, SaleDeposit>(SelectSaleDeposits);
            Map<Sale, OrderDeposit>(SelectOrderDeposits);
            Map<Sale, Note>(SelectNotes);
            Map<Sale, NoteSet>(SelectNoteSets);
            Map<SaleBudgetScenario, SaleBudget>(SelectSaleBudgets);
            Map<SalesRep, Member>(SelectMembers);
            Map<ProductCategory, FeeItem>(GetPoco_FeeItem);
            Map<ProductLabel, LabelFormat>(GetPoco_LabelFormat);
            Map<ProductStatus, Note>(GetPoco_ProdStatus);
            Map<ProductStatus, NoteSet>(GetPoco_ProdStatusNoteSet);
            Map<Purchase, Contact>(GetPoco_BilltoContact);
            Map<Purchase, Contact>(GetPoco_SendtoContact);
            Map<Purchase, Address>(GetPoco_SendtoAddress);
            Map<Purchase, Address>(GetPoco_BillIAddress);
            Map<Purchase, Phone>(GetPoco_BilltoAddressPhone);
            Map<Purchase, Phone>(GetPoco_SendtoAddressPhone);
            Map<Purchase, Email>(GetPoco_BilltoAddressEmail);
            Map<Purchase, Email>(GetPoco_SendtoAddressEmail);
            // Selectors taken by index are bound to a type pair only by their position. If the
            // source list is reordered, a selector is silently attached to the wrong pair while
            // everything still compiles, because every entry has the same delegate type.
            Map<AREntry, TransactionLine>(ChildSelectors[0]);
            Map<ARPaymentTerm, PaymentCalendarLine>(ChildSelectors[1]);
            Map<ARPaymentTerm, PaymentTermsParam>(ChildSelectors[2]);
            Map<ARReceipt, TransactionLine>(ChildSelectors[3]);
            Map<ARSettlement, TransactionLine>(ChildSelectors[4]);
            Map<ARSettlement, ARSettlementLine>(ChildSelectors[5]);
            Map<BridgeAccountSet, BridgeAccount>(ChildSelectors[6]);
            Map<BridgeActivitySet, BridgeActivity>(ChildSelectors[7]);
            Map<CashRegister, CashOnHandLine>(ChildSelectors[8]);
            Map<CashRegisterReport, CashRegisterReportSale>(ChildSelectors[9]);
            Map<CashRegisterReport, CashRegisterReportSaleDeposit>(ChildSelectors[10]);
            Map<CashRegisterReport, CashRegisterReportCurrency>(ChildSelectors[11]);
            Map<CashTransaction, TransactionLine>(ChildSelectors[12]);
            Map<CompactInterface, CompactField>(ChildSelectors[13]);
            // Positions 0 to 15 of this list are used here, so it must hold at least 16 entries.
            Map<Contact, Email>(ChildSetSelectors[0]);
            Map<Contact, Phone>(ChildSetSelectors[1]);
            Map<Contact, Relationship>(ChildSetSelectors[2]);
            Map<Contact, WebPage>(ChildSetSelectors[3]);
            Map<Contact, Member>(ChildSetSelectors[4]);
            Map<Country, Region>(ChildSetSelectors[5]);
            Map<Currency, ControlAccount>(ChildSetSelectors[6]);
            Map<Currency, ControlAccount>(ChildSetSelectors[7]);
            Map<Customer, CreditLine>(ChildSetSelectors[8]);
            Map<Customer, TaxExemption>(ChildSetSelectors[9]);
            Map<Customer, Note>(ChildSetSelectors[10]);
            Map<Customer, NoteSet>(ChildSetSelectors[11]);
            Map<Customer, CustomerPersonalizedField>(ChildSetSelectors[12]);
            Map<Customer, Member>(ChildSetSelectors[13]);
            Map<CustomerDiscount, PriceRule>(ChildSetSelectors[14]);
            Map<CustomerDiscount, PriceRuleList>(ChildSetSelectors[15]);
            // Uses the list materialised above, positions 0 to 12.
            Map<DepositSlip, DepositSlipBillDetail>(childrenReaders[0]);
            Map<DepositSlip, DepositSlipSaleReceipt>(childrenReaders[1]);
            Map<DepositSlip, TransactionLine>(childrenReaders[2]);
            Map<DepositSlip, DepositSlipExternalReceipt>(childrenReaders[3]);
            Map<DepositSlipSetup, DepositSlipSetupPaymentMode>(childrenReaders[4]);
            Map<EFT, EFTOriginator>(childrenReaders[5]);
            Map<EFT, EFTOperation>(childrenReaders[6]);
            Map<EFT, EFTOriginator>(childrenReaders[7]);
            Map<EFTFile, EFTTransaction>(childrenReaders[8]);
            Map<EnumLookup, EnumLookupValue>(childrenReaders[9]);
            Map<EnumLookupType, EnumLookupValue>(childrenReaders[10]);
            Map<EnumLookupType, EnumLookup>(childrenReaders[11]);
            Map<Exercise, Period>(childrenReaders[12]);
            // Positions 0 to 8 are bound here. These five Fee registrations make Fee's update list
            // hold Fee, ControlAccount, InventoryControlAccount, InventoryControlAccountSet,
            // FeeAccount and FeeItem before ordering.
            Map<Fee, ControlAccount>(MainPocoQueries[0]);
            Map<Fee, InventoryControlAccount>(MainPocoQueries[1]);
            Map<Fee, InventoryControlAccountSet>(MainPocoQueries[2]);
            Map<Fee, FeeAccount>(MainPocoQueries[3]);
            Map<Fee, FeeItem>(MainPocoQueries[4]);
            Map<FileAttachement, FileArchive>(MainPocoQueries[5]);
            Map<FinancialReportDefinition, PeriodicAmountSource>(MainPocoQueries[6]);
            Map<FinancialReportDefinition, PeriodicAmountSource>(MainPocoQueries[7]);
            Map<FinancialReportDefinition, AccountingColumn>(MainPocoQueries[8]);
            // Looked up by string key. A key need not equal the related type's name: GTGroup is
            // fetched through both "GSTHSTGTGroup" and "QSTGTGroup", so GovernmentTaxe gets two
            // selectors for each of its three related types.
            Map<FinancialReportDefinition, AccountColumnSet>(SecondaryPocoSelectors["AccountColumnSet"]);
            Map<FinancialReportDefinition, FRDSection>(SecondaryPocoSelectors["FRDSection"]);
            Map<FinancialReportDefinition, FRDInterval>(SecondaryPocoSelectors["FRDInterval"]);
            Map<FormFormat, FormFormatColumn>(SecondaryPocoSelectors["FormFormatColumn"]);
            Map<GovernmentTaxe, GTAccountTaxParameter>(SecondaryPocoSelectors["GSTHSTGTAccountTaxParameter"]);
            Map<GovernmentTaxe, GTGroup>(SecondaryPocoSelectors["GSTHSTGTGroup"]);
            Map<GovernmentTaxe, GTTaxe>(SecondaryPocoSelectors["GSTHSTGTTaxe"]);
            Map<GovernmentTaxe, GTAccountTaxParameter>(SecondaryPocoSelectors["QSTGTAccountTaxParameter"]);
            Map<GovernmentTaxe, GTGroup>(SecondaryPocoSelectors["QSTGTGroup"]);
            Map<GovernmentTaxe, GTTaxe>(SecondaryPocoSelectors["QSTGTTaxe"]);
            Map<ImportFormat, ImportFormatField>(SecondaryPocoSelectors["ImportFormatField"]);
            Map<Index, IndexLine>(SecondaryPocoSelectors["IndexLine"]);
            Map<InventoryClosingReport, InventoryClosingReportLine>(SecondaryPocoSelectors["InventoryClosingReportLine"]);
            // Sale already has registrations from the earlier Select and CapturePoco calls. These
            // are appended after them, so Sale's list runs in source order across all those calls.
            Map<Sale, SaleTaxLine>(selectors.SelectSaleTaxLines);
            Map<Sale, Address>(selectors.SelectBillToAddresses);
            Map<Sale, Email>(selectors.SelectBillToEmails);
            Map<Sale, Phone>(selectors.SelectBillToPhones);
            Map<Sale, Contact>(selectors.SelectBillToContacts);
            Map<Sale, SaleTaxLine>(selectors.SelectSaleLineTaxLines);
            Map<Sale, SaleAmountTaxLine>(selectors.SelectSaleAmountTaxLines);
            Map<Sale, SaleLineSerialNumber>(selectors.SelectSaleLineSerialNumbers);
            Map<Sale, SaleLine>(selectors.SelectSaleLines);
            Map<Sale, SaleReceipt>(selectors.SelectSaleReceipts);

            // Must run after every Map call. Union removes keys present in both maps. A type known
            // only through _dataReaders gets a one-element list holding just itself. For a mapped
            // type the list starts with the type itself, then its related types; Distinct drops
            // repeats, so Contact's three Email registrations contribute Email once. The result is
            // then ordered by references.
            _updateOrder = _dataReaders.Keys.Union(_idMappings.Keys)
                .ToDictionary(t => t, t => OrderByReferences(new[] { t }.Concat(_idMappings.TryGetValue(t, out var related) ? related.Select(r => r.Item1) : Enumerable.Empty<Type>()).Distinct().ToList()));
        }

        /// <summary>
        /// The type parameters are used only through typeof. The selector is stored, not invoked,
        /// so nothing is read from a data source while the factory is being built.
        /// </summary>
        private void Map<TPoco, TRelated>(Func<IEnumerable<IPoco>, IEnumerable<IPoco>> selector)
            where TPoco : IPoco
            where TRelated : IPoco
        {
            // The first registration for a poco type creates its list. Later registrations reuse
            // that list, which keeps the order of registration.
            if (!_idMappings.TryGetValue(typeof(TPoco), out var related))
            {
                // Because every value is created here as a List, the cast on the next line always
                // succeeds for entries this method added.
                _idMappings[typeof(TPoco)] = related = new List<Tuple<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>>();
            }
            ((List<Tuple<Type, Func<IEnumerable<IPoco>, IEnumerable<IPoco>>>>)related).Add(Tuple.Create(typeof(TRelated), selector));
        }

        /// <summary>
        /// A type that references another of the list (a navigation property X of that type beside
        /// its foreign key XId) comes after it, so the bulk copy meets its constraints; types
        /// referencing each other keep their listed order.
        /// </summary>
        private static IEnumerable<Type> OrderByReferences(List<Type> types)
        {
            // A type counts as referencing another only if it has a public instance property whose
            // declared type is exactly another type in the list, and also a property named after
            // it plus "Id". A collection such as TrackableCollection<FeeItem> is never matched,
            // and a type is never counted as referencing itself.
            Func<Type, IEnumerable<Type>> referenced = t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => types.Contains(p.PropertyType) && p.PropertyType != t && t.GetProperty(p.Name + "Id") != null)
                .Select(p => p.PropertyType);
            // The result list; a type is moved here only after every type it references is already
            // here.
            var ordered = new List<Type>();
            var remaining = new List<Type>(types);
            // Exactly one type moves on each pass, so the loop ends after types.Count passes and
            // calls referenced on each remaining type in every pass.
            while (remaining.Count > 0)
            {
                // Example: take the list [A, B], where A has properties B and BId. On pass 1, A is
                // blocked because B is not yet ordered, and B references nothing, so B is taken.
                // On pass 2, A is taken, giving [B, A]. When every remaining type is blocked,
                // which only happens when they reference each other, remaining[0] is taken so the
                // loop still progresses.
                Type next = remaining.FirstOrDefault(t => referenced(t).All(r => ordered.Contains(r))) ?? remaining[0];
                ordered.Add(next);
                remaining.Remove(next);
            }
            // Returns the list built above; the caller stores it as a sequence.
            return ordered;
        }
    }
}
