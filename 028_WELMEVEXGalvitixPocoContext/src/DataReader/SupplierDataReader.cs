/*
 * Turns Supplier objects into twenty-eight-column rows for a BaseDataReader. GetName names each
 * ordinal from Id at 0 to IsSpecificPaymentStatement at 27, and AddPoco appends one object array
 * per supplier to the inherited rows collection. Column names and values are matched only by
 * index, so FieldCount, the switch and the array have to stay in step. Fifteen of the columns can
 * carry DBNull when the supplier value is null.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public class SupplierDataReader : BaseDataReader, IBAFDataReader
  {
    public SupplierDataReader()
      : base()
    {
    }

    /// <summary>
    /// Must equal the number of GetName cases and the length of the AddPoco array.
    /// </summary>
    public override int FieldCount => 28;

    public override string GetName(int i)
    {
      switch (i)
      {
        case 0:
          return "Id";
        case 1:
          return "TimeStamp";
        case 2:
          return "IsActive";
        case 3:
          return "SortKey";
        case 4:
          return "CustomerNumber";
        case 5:
          return "DiscountOnTaxAndShipping";
        case 6:
          return "OpeningDate";
        case 7:
          return "Number";
        case 8:
          return "PaidToSupplierId";
        case 9:
          return "TaxGroupId";
        case 10:
          return "PaymentModeId";
        case 11:
          return "TaxExceptionId";
        case 12:
          return "APPaymentTermId";
        case 13:
          return "ContactId";
        case 14:
          return "NoteSetId";
        case 15:
          return "APAccountingSetupId";
        case 16:
          return "CreditMargin";
        case 17:
          return "BankAccountNumberId";
        case 18:
          return "GST";
        case 19:
          return "PST";
        case 20:
          return "PublishType";
        case 21:
          return "ChequeFormatId";
        case 22:
          return "APPaymentStatementTemplateId";
        case 23:
          return "AccountId";
        case 24:
          return "CurrencyId";
        case 25:
          return "IsBO";
        case 26:
          return "IsSpecificCheque";
        case 27:
          return "IsSpecificPaymentStatement";
        default:
          // Ordinals outside 0 to 27 return an empty string instead of throwing.
          return string.Empty;
      }
    }

    public void AddPoco(IPoco poco)
    {
      // A poco of any other type throws InvalidCastException here, leaving rows unchanged.
      var supplier = (Supplier)poco;
      // Nulls become DBNull.Value at SortKey (3), CustomerNumber (4), OpeningDate (6),
      // PaidToSupplierId (8), TaxGroupId (9), TaxExceptionId (11), APPaymentTermId (12), NoteSetId
      // (14), BankAccountNumberId (17), GST (18), PST (19), ChequeFormatId (21),
      // APPaymentStatementTemplateId (22), AccountId (23) and CurrencyId (24). PaymentModeId,
      // ContactId, APAccountingSetupId, Number, CreditMargin and the flags are stored as read.
      rows.Add(new object[]
      {
        supplier.Id,
        supplier.TimeStamp,
        supplier.IsActive,
        (object)supplier.SortKey ?? DBNull.Value,
        (object)supplier.CustomerNumber ?? DBNull.Value,
        supplier.DiscountOnTaxAndShipping,
        (object)supplier.OpeningDate ?? DBNull.Value,
        supplier.Number,
        (object)supplier.PaidToSupplierId ?? DBNull.Value,
        (object)supplier.TaxGroupId ?? DBNull.Value,
        supplier.PaymentModeId,
        (object)supplier.TaxExceptionId ?? DBNull.Value,
        (object)supplier.APPaymentTermId ?? DBNull.Value,
        supplier.ContactId,
        (object)supplier.NoteSetId ?? DBNull.Value,
        supplier.APAccountingSetupId,
        supplier.CreditMargin,
        (object)supplier.BankAccountNumberId ?? DBNull.Value,
        (object)supplier.GST ?? DBNull.Value,
        (object)supplier.PST ?? DBNull.Value,
        supplier.PublishType,
        (object)supplier.ChequeFormatId ?? DBNull.Value,
        (object)supplier.APPaymentStatementTemplateId ?? DBNull.Value,
        (object)supplier.AccountId ?? DBNull.Value,
        (object)supplier.CurrencyId ?? DBNull.Value,
        supplier.IsBO,
        supplier.IsSpecificCheque,
        supplier.IsSpecificPaymentStatement
      });
    }
  }
}
