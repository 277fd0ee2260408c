/*
 * Maps Customer records to 46-column rows in the inherited rows collection. GetName names each
 * column by index, and AddPoco adds one object array per record whose positions match those names,
 * from Id at 0 to IsBOAllowed at 45. Optional members are written as DBNull.Value when null, and
 * the rest are copied as the record holds them. Any change to a column has to touch FieldCount,
 * the switch and the array at the same position.
 */
using WELMEVEX.Core.Poco;
using System;
using System.Collections.Concurrent;


namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    public class CustomerDataReader : BaseDataReader
    {

        public CustomerDataReader() : base()
        {
        }
        public override int FieldCount
        {
            // Covers indexes 0 through 45. If this count grows past the switch, GetName returns
            // empty names for the extra indexes.
            get { return 46; }
        }

        public override string GetName(int i)
        {
            switch (i)
            {
                // These indexes must match the //N markers in AddPoco; inserting a case here
                // shifts every later column.
                case 0: return "Id";
                case 1: return "TimeStamp";
                case 2: return "IsActive";
                case 3: return "OpeningDate";
                case 4: return "InsufficientFundsCheck";
                case 5: return "CreditNotice";
                case 6: return "ConfirmExemption";
                case 7: return "Number";
                // The column is named Type, but AddPoco fills index 8 from the record's TypeId
                // member.
                case 8: return "Type";
                case 9: return "BillToCustomerId";
                case 10: return "CreditLineId";
                case 11: return "ARAccountingSetupId";
                case 12: return "TaxGroupId";
                case 13: return "ActivityId";
                case 14: return "SalesRepId";
                case 15: return "TerritoryId";
                case 16: return "ContactId";
                case 17: return "ARPaymentTermId";
                case 18: return "AccountStatementType";
                case 19: return "SortKey";
                case 20: return "NoteSetId";
                case 21: return "CustomerPurchaseId";
                case 22: return "InterestRate";
                case 23: return "InterestRateType";
                case 24: return "SalesAccountId";
                case 25: return "IsOrderReferenceMandatory";
                case 26: return "IsDiscountAllowed";
                case 27: return "CustomerDiscountId";
                case 28: return "PriceListId";
                case 29: return "SortKey2";
                case 30: return "CarrierId";
                case 31: return "CustomerStatusId";
                case 32: return "CustomerGroupId";
                case 33: return "PriceSelection";
                // PriceSelection and PriceLevel, at 33 and 34, become DBNull.Value when null.
                // IsNetPrice at 35 is stored directly.
                case 34: return "PriceLevel";
                case 35: return "IsNetPrice";
                case 36: return "LegacyTaxCode";
                case 37: return "LegacyExemptionFederalNumber";
                case 38: return "LegacyExemptionProvincialNumber";
                case 39: return "PricingCost";
                // LegacyOpenInvoiceAllowed at 40 is stored without the DBNull substitution, unlike
                // the Legacy columns at 36 to 39 and 41 to 43.
                case 40: return "LegacyOpenInvoiceAllowed";
                case 41: return "LegacyCarrierAccountNumber";
                case 42: return "LegacyCarrierNumber";
                case 43: return "LegacyPaymentTerm";
                // IsAdministrative and IsBOAllowed end the row at 44 and 45; both are written
                // directly, with no DBNull substitution.
                case 44: return "IsAdministrative";
                case 45: return "IsBOAllowed";
                // Indexes outside 0 to 45 give an empty string.
                default: return string.Empty;
            }
        }

        public override void AddPoco(IPoco poco)
        {
            // The cast ties this reader to Customer. Other IPoco types throw InvalidCastException,
            // and a null poco gets through the cast only to throw NullReferenceException on the
            // first member read.
            Customer record = (Customer)poco;
            // Each (object)x ?? DBNull.Value boxes the member first, so a null nullable value or
            // null reference becomes DBNull.Value. For example, a customer with no
            // BillToCustomerId stores DBNull.Value at index 9, while one that has it stores its
            // value there. Members without the coalesce, such as CreditLineId at 10 or ContactId
            // at 16, go in exactly as they are.
            rows.Add(new object[]{
                                                    record.Id, //0
                                                    record.TimeStamp, //1
                                                    record.IsActive, //2
                                                    (object)record.OpeningDate ?? DBNull.Value, //3
                                                    record.InsufficientFundsCheck, //4
                                                    record.CreditNotice, //5
                                                    record.ConfirmExemption, //6
                                                    record.Number, //7
                                                    record.TypeId, //8
                                                    (object)record.BillToCustomerId ?? DBNull.Value, //9
                                                    record.CreditLineId, //10
                                                    record.ARAccountingSetupId, //11
                                                    (object)record.TaxGroupId ?? DBNull.Value, //12
                                                    record.ActivityId, //13
                                                    record.SalesRepId, //14
                                                    record.TerritoryId, //15
                                                    record.ContactId, //16
                                                    (object)record.ARPaymentTermId ?? DBNull.Value, //17
                                                    record.AccountStatementType, //18
                                                    (object)record.SortKey ?? DBNull.Value, //19
                                                    (object)record.NoteSetId ?? DBNull.Value, //20
                                                    (object)record.CustomerPurchaseId ?? DBNull.Value, //21
                                                    record.InterestRate, //22
                                                    record.InterestRateType, //23
                                                    (object)record.SalesAccountId ?? DBNull.Value, //24
                                                    record.IsOrderReferenceMandatory, //25
                                                    record.IsDiscountAllowed, //26
                                                    (object)record.CustomerDiscountId ?? DBNull.Value, //27
                                                    (object)record.PriceListId ?? DBNull.Value, //28
                                                    (object)record.SortKey2 ?? DBNull.Value, //29
                                                    (object)record.CarrierId ?? DBNull.Value, //30
                                                    (object)record.CustomerStatusId ?? DBNull.Value, //31
                                                    (object)record.CustomerGroupId ?? DBNull.Value, //32
                                                    (object)record.PriceSelection ?? DBNull.Value, //33
                                                    (object)record.PriceLevel ?? DBNull.Value, //34
                                                    record.IsNetPrice, //35
                                                    (object)record.LegacyTaxCode ?? DBNull.Value, //36
                                                    (object)record.LegacyExemptionFederalNumber ?? DBNull.Value, //37
                                                    (object)record.LegacyExemptionProvincialNumber ?? DBNull.Value, //38
                                                    (object)record.PricingCost ?? DBNull.Value, //39
                                                    record.LegacyOpenInvoiceAllowed, //40
                                                    (object)record.LegacyCarrierAccountNumber ?? DBNull.Value, //41
                                                    (object)record.LegacyCarrierNumber ?? DBNull.Value, //42
                                                    (object)record.LegacyPaymentTerm ?? DBNull.Value, //43
                                                    record.IsAdministrative, //44
                                                    record.IsBOAllowed //45

                                      });



        }
    }
}
