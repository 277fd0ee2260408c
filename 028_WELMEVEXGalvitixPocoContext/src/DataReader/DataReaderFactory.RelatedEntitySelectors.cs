/*
 * Walks the object graph of each Sale in a list of pocos and returns the related entities of one
 * kind, such as tax lines, sale lines, bill-to contacts and their addresses, emails and phones,
 * serial numbers or receipts. Each selector first keeps only the Sale items (OfType also drops
 * null entries) and then follows navigation properties with LINQ, skipping null elements at each
 * step. Results are lazy: nothing is read until the caller enumerates, and each enumeration walks
 * the graph again. No selector removes duplicates.
 */
using WELMEVEX.Core.Poco;
using WELMEVEX.Core.Validation;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
  public partial class DataReaderFactory : IDataReaderFactory, IDisposable
  {
    #region Private Members

    private sealed partial class RelatedEntitySelectors
    {
      /// <summary>
      /// Only the sale's own tax lines are returned; tax lines reached through sale lines come from
      /// SelectSaleLineTaxLines.
      /// </summary>
      internal IEnumerable<IPoco> SelectSaleTaxLines(IEnumerable<IPoco> pocos)
      {
        IEnumerable<Sale> sales = pocos.OfType<Sale>();
        return sales
          .SelectMany(sale => sale.SaleTaxLines)
          .Where(taxLine => taxLine != null);
      }

      /// <summary>
      /// A contact shared by several lines is visited once per line, so its addresses repeat: two
      /// lines with the same BillToAddress yield each address twice.
      /// </summary>
      internal IEnumerable<IPoco> SelectBillToAddresses(IEnumerable<IPoco> pocos)
      {
        IEnumerable<Sale> sales = pocos.OfType<Sale>();
        return sales
          .SelectMany(sale => sale.SaleLines)
          .Where(line => line != null)
          .Select(line => line.BillToAddress)
          .Where(contact => contact != null)
          .SelectMany(contact => contact.Addresses)
          .Where(address => address != null);
      }

      internal IEnumerable<IPoco> SelectBillToEmails(IEnumerable<IPoco> pocos)
      {
        IEnumerable<SaleLine> lines = pocos.OfType<Sale>().SelectMany(sale => sale.SaleLines);
        return lines
          .Where(line => line != null)
          .Select(line => line.BillToAddress)
          .Where(contact => contact != null)
          .SelectMany(contact => contact.Emails)
          .Where(email => email != null);
      }

      internal IEnumerable<IPoco> SelectBillToPhones(IEnumerable<IPoco> pocos)
      {
        IEnumerable<Sale> sales = pocos.OfType<Sale>();
        return sales
          .SelectMany(sale => sale.SaleLines)
          .Where(line => line != null)
          .Select(line => line.BillToAddress)
          .Where(contact => contact != null)
          .SelectMany(contact => contact.Phones)
          .Where(phone => phone != null);
      }

      /// <summary>
      /// Contacts repeat once per referencing line, as in the address selector.
      /// </summary>
      internal IEnumerable<IPoco> SelectBillToContacts(IEnumerable<IPoco> pocos)
      {
        IEnumerable<Sale> sales = pocos.OfType<Sale>();
        return sales
          .SelectMany(sale => sale.SaleLines)
          .Where(line => line != null)
          .Select(line => line.BillToAddress)
          .Where(contact => contact != null);
      }

      /// <summary>
      /// Reaches tax lines through each line's amount tax lines, so a tax line referenced by two
      /// amount tax lines is returned twice.
      /// </summary>
      internal IEnumerable<IPoco> SelectSaleLineTaxLines(IEnumerable<IPoco> pocos)
      {
        IEnumerable<Sale> sales = pocos.OfType<Sale>();
        return sales
          .SelectMany(sale => sale.SaleLines)
          .Where(line => line != null)
          .SelectMany(line => line.SaleAmountTaxLines)
          .Where(amountTaxLine => amountTaxLine != null)
          .Select(amountTaxLine => amountTaxLine.SaleTaxLine)
          .Where(taxLine => taxLine != null);
      }

      internal IEnumerable<IPoco> SelectSaleAmountTaxLines(IEnumerable<IPoco> pocos)
      {
        IEnumerable<SaleLine> lines = pocos.OfType<Sale>().SelectMany(sale => sale.SaleLines);
        return lines
          .Where(line => line != null)
          .SelectMany(line => line.SaleAmountTaxLines)
          .Where(amountTaxLine => amountTaxLine != null);
      }

      /// <summary>
      /// Serial numbers are collected from every non-null line of every sale.
      /// </summary>
      internal IEnumerable<IPoco> SelectSaleLineSerialNumbers(IEnumerable<IPoco> pocos)
      {
        IEnumerable<Sale> sales = pocos.OfType<Sale>();
        return sales
          .SelectMany(sale => sale.SaleLines)
          .Where(line => line != null)
          .SelectMany(line => line.SaleLineSerialNumbers)
          .Where(serialNumber => serialNumber != null);
      }

      /// <summary>
      /// Other line-based selectors begin with this same step before following further properties.
      /// </summary>
      internal IEnumerable<IPoco> SelectSaleLines(IEnumerable<IPoco> pocos)
      {
        IEnumerable<Sale> sales = pocos.OfType<Sale>();
        return sales
          .SelectMany(sale => sale.SaleLines)
          .Where(line => line != null);
      }

      /// <summary>
      /// Unlike the other selectors, receipts are filtered by the IsSaleReceiptPresent predicate
      /// rather than by a null check.
      /// </summary>
      internal IEnumerable<IPoco> SelectSaleReceipts(IEnumerable<IPoco> pocos)
      {
        IEnumerable<Sale> sales = pocos.OfType<Sale>();
        return sales
          .SelectMany(sale => sale.SaleReceipts)
          .Where(IsSaleReceiptPresent);
      }
    }

    #endregion
  }
}
