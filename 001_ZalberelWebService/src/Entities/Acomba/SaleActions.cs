/*
 * Builds a new sale in the accounting SDK from an incoming sale and creates it through the
 * invoicing service, all inside one login/logout session. Create finds the bill-to and sold-to
 * customers and numbers the sale by its type. It then copies the sales rep, contacts, lines,
 * taxes, a single on-account receipt and a payment schedule onto a fresh sale object. Taxes come
 * either from the service's own calculation or, when the request asks for custom computation, from
 * the request's tax group, with per-line amounts read from the request's sale. Order matters: the
 * rep is set before lines copy it, lines before tax lines look them up by Id, and totals before
 * the receipt and payment schedule read them.
 */
using WELMEVEX;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core;
using WELMEVEX.Core.Poco;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace ZalberelWebService.Entities.Acomba
{
    /// <summary>
    /// Of its public members, only the two Create overloads do any work; the other action methods
    /// throw NotSupportedException.
    /// </summary>
    public class SaleActions : BaseAction, IAction
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(SaleActions));

        public SaleActions()
        {
        }

        /// <summary>
        /// With no request, a quotation takes its number from the incoming Reference, and taxes are
        /// always computed by the invoicing service.
        /// </summary>
        public IPoco Create(IPoco saleInfo)
        {
            return Create(saleInfo, null);
        }

        public IPoco Create(IPoco saleInfo, CreateSaleRequest request)
        {
            // Login is called outside the try, so a failed login never reaches LogOut. Once it
            // succeeds, every path, thrown exceptions included, logs out in the finally block.
            Login();
            try
            {

            // The cast throws InvalidCastException if saleInfo is not a Sale.
            Sale progressionSale = (Sale)saleInfo;

            // Customers are read back by the Ids carried on the incoming sale. A missing bill-to
            // customer aborts the whole creation with a localized message.
            Customer billToCustomer = (Customer)CustomerActions.Select(progressionSale.BillToCustomer.Id);
            if (billToCustomer == null)
            {
                throw new Exception(I18n.Get("clientNotFound"));
            }

            Customer soldToCustomer = (Customer)CustomerActions.Select(progressionSale.SoldToCustomer.Id);

            // The sale is built on a fresh SDK entity. The receipt, lines, tax lines and schedule
            // below link to it through its Id.
            Sale sale = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<Sale>();
            sale.Type = progressionSale.Type;

            // A quotation keeps an external number: the request's TxCode when a request is given,
            // else the incoming Reference.
            if (getEnumValue(sale.Type) == SaleType.QUOTATION)
            {
                if (request != null)
                {
                    sale.Number = request.TxCode;
                }
                else
                {
                    sale.Number = progressionSale.Reference;
                }
            }
            else
            {
                // Every other type, including unrecognised type strings that getEnumValue treats
                // as invoices, takes the next sale number for the bill-to customer's AR accounting
                // setup.
                sale.Number = ZalberelSDKWrapper.Instance.ZalbeRel.InvoicingQueryService.GetNextSaleNumber(
                    billToCustomer.ARAccountingSetup);
            }

            sale.LanguageId = progressionSale.LanguageId;
            sale.Date = progressionSale.Date;
            if (getEnumValue(sale.Type) == SaleType.QUOTATION)
            {
                // A quotation expires the day before the same day three months on; a quote dated
                // day 15 of a month expires on day 14 of the third month after.
                sale.ExpirationDate = progressionSale.Date.AddMonths(3).AddDays(-1);
            }

            sale.Description = progressionSale.Description;
            sale.Reference = progressionSale.Reference;

            sale.BillToCustomerId = billToCustomer.Id;
            sale.BillToCustomer = billToCustomer;

            sale.SoldToCustomerId = soldToCustomer.Id;
            sale.SoldToCustomer = soldToCustomer;

            // The accounting setup and currency come from the bill-to customer, not from the
            // incoming sale.
            sale.ARAccountingSetupId = billToCustomer.ARAccountingSetupId;
            sale.ARAccountingSetup = billToCustomer.ARAccountingSetup;

            sale.CurrencyId = billToCustomer.ARAccountingSetup.CurrencyId;
            sale.Currency = billToCustomer.ARAccountingSetup.Currency;

            // This must run before SetSaleLines, since each line copies the sale's SalesRepId and
            // SalesRep.
            SetSalesRep(progressionSale, sale, billToCustomer);

            sale.TerritoryId = billToCustomer.TerritoryId;
            sale.Territory = billToCustomer.Territory;
            SetBillToAddress(progressionSale, sale);
            SetSendToAddress(progressionSale, sale);
            // Lines must exist before the tax branch below. Custom tax lines walk sale.SaleLines
            // and match them to the request's lines by Id.
            SetSaleLines(progressionSale, sale);

            // Custom tax computation is used only when a request is given and sets
            // UseCustomTaxComputation; otherwise the service computes taxes and totals.
            if (request == null || !request.UseCustomTaxComputation)
            {
                // The service returns the sale with taxes applied, and that result replaces the
                // local reference.
                sale = (ZalberelSDKWrapper.Instance.ZalbeRel.InvoicingService.CalculateTaxes(sale) as Sale);
            }
            else
            {
                // On the custom path, totals are taken from the incoming sale unchanged, and the
                // base-currency amounts are set equal to them with no conversion.
                sale.SubTotal = progressionSale.SubTotal;
                sale.BaseCurrencySubTotal = sale.SubTotal;

                sale.Total = progressionSale.Total;
                sale.BaseCurrencyTotal = sale.Total;

                SetTaxLines(request, sale);
            }

            // The receipt is built after taxes because it takes the final Total. The whole amount
            // is left on account: a receipt with no payment mode.
            SaleReceipt saleReceipt = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<SaleReceipt>();
            saleReceipt.SaleId = sale.Id;
            saleReceipt.Sale = sale;
            saleReceipt.Amount = sale.Total;
            saleReceipt.BaseCurrencyAmount = saleReceipt.Amount;
            saleReceipt.PaymentModeId = null;
            saleReceipt.CollectedCashAmount = saleReceipt.Amount;
            sale.SaleReceipts.Add(saleReceipt);

            // This runs after totals are final, because the schedule amount and the credit-invoice
            // check both read sale.Total.
            SetARPaymentTermAndSchedule(sale, billToCustomer);

            // The current user key is parsed as a GUID; the Guid constructor throws
            // FormatException if the key is not in GUID form.
            sale.UserId = new Guid(ZalberelSDKWrapper.Instance.ZalbeRel.InvoicingQueryService
                .GetCurrentUserKey());

            // An empty serial-number list is passed, so no serial numbers are attached to the
            // created sale.
            List<SerialNumber> serialNumbers = new List<SerialNumber>();

            // The complete sale is logged as JSON just before creation, which shows exactly what
            // was sent if CreateSale fails.
            LOG.Info(JSonConverter.ConvertObjectToJSon(sale));
            sale = ZalberelSDKWrapper.Instance.ZalbeRel.InvoicingService.CreateSale(
                sale, serialNumbers);

            return sale;
            }
            finally
            {
                LogOut();
            }
        }

        /// <summary>
        /// Update and every select, list and delete method below throw NotSupportedException.
        /// </summary>
        public string Update(IPoco obj)
        {
            throw new NotSupportedException();
        }

        public IPoco Select(Guid guid)
        {
            throw new NotSupportedException();
        }

        public List<IPoco> SelectList(Guid guid)
        {
            throw new NotSupportedException();
        }

        public bool Delete(Guid guid)
        {
            throw new NotSupportedException();
        }

        public IPoco SelectByNumber(string number)
        {
            throw new NotSupportedException();
        }

        public List<IPoco> SelectList()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The region is matched by its Code against the SDK's regions. If the source has no region
        /// or no match is found, the target address keeps whatever region it had.
        /// </summary>
        private void SetAddressRegion(Address to, Address from)
        {
            if (from.Region != null)
            {
                WELMEVEX.Galvitix.PocoContext.Region region = (WELMEVEX.Galvitix.PocoContext.Region)RegionActions.SelectByNumber(from.Region.Code);
                if (region != null)
                {
                    to.Region = region;
                    to.RegionId = region.Id;
                }
            }
        }

        /// <summary>
        /// The country is matched by ISO code. A missing or unmatched country leaves the target's
        /// country unchanged.
        /// </summary>
        private void SetAddressCountry(Address to, Address from)
        {
            if (from.Country != null)
            {
                Country country = (Country)CountryActions.SelectByNumber(from.Country.ISOCode);
                if (country != null)
                {
                    to.Country = country;
                    to.CountryId = country.Id;
                }
            }
        }

        /// <summary>
        /// A source address with no type defaults to the office address type.
        /// </summary>
        private void SetAddressType(Address to, Address from)
        {
            if (from.TypeId == null)
            {
                to.TypeId = "AddressType.Office";
            }
            else
            {
                to.TypeId = from.TypeId;
            }
        }

        /// <summary>
        /// Null and empty zip codes both become null, so an empty string is never stored.
        /// </summary>
        private void SetAddressZipCode(Address to, Address from)
        {
            if (string.IsNullOrEmpty(from.ZipCode))
            {
                to.ZipCode = null;
            }
            else
            {
                to.ZipCode = from.ZipCode;
            }
        }

        /// <summary>
        /// The first source address overwrites the target's existing first address, so the target
        /// must already hold at least one address whenever the source has any. Later addresses are
        /// appended with 1-based Sequence; three source addresses give sequences 1, 2 and 3, two of
        /// them new.
        /// </summary>
        private void MapContactAddressesFields(Contact to, Contact from)
        {
            if (from.Addresses != null && to != null)
            {
                for (int i = 0; i < from.Addresses.Count; i++)
                {
                    Address fromAddress = from.Addresses[i];

                    if (i == 0)
                    {
                        to.Addresses[i].ContactId = to.Id;
                        to.Addresses[i].Sequence = i + 1;
                        to.Addresses[i].StreetAddress = fromAddress.StreetAddress;
                        to.Addresses[i].City = fromAddress.City;
                        SetAddressRegion(to.Addresses[i], fromAddress);
                        SetAddressCountry(to.Addresses[i], fromAddress);
                        SetAddressType(to.Addresses[i], fromAddress);
                        SetAddressZipCode(to.Addresses[i], fromAddress);
                    }
                    else
                    {
                        Address toAddress = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<Address>();
                        toAddress.ContactId = to.Id;
                        toAddress.StreetAddress = fromAddress.StreetAddress;
                        toAddress.City = fromAddress.City;
                        toAddress.Sequence = i + 1;
                        SetAddressRegion(toAddress, fromAddress);
                        SetAddressCountry(toAddress, fromAddress);
                        SetAddressRegion(toAddress, fromAddress);
                        SetAddressCountry(toAddress, fromAddress);
                        SetAddressType(toAddress, fromAddress);
                        SetAddressZipCode(toAddress, fromAddress);
                        to.Addresses.Add(toAddress);
                    }
                }
            }
        }

        /// <summary>
        /// Phones follow the same scheme as addresses. The first one is written into the target's
        /// existing first phone, so one must exist, and the rest are appended with Sequence i + 1.
        /// </summary>
        private void MapContactPhonesFields(Contact to, Contact from)
        {
            if (from != null && to != null)
            {
                if (from.Phones != null)
                {
                    for (int i = 0; i < from.Phones.Count; i++)
                    {
                        Phone fromPhone = from.Phones[i];

                        if (i == 0)
                        {
                            to.Phones[i].ContactId = to.Id;
                            to.Phones[i].Type = fromPhone.Type;
                            to.Phones[i].Sequence = i + 1;
                            to.Phones[i].Extension = fromPhone.Extension;
                            to.Phones[i].Number = fromPhone.Number;
                            to.Phones[i].Detail = fromPhone.Detail;
                        }
                        else
                        {
                            Phone toPhone = new Phone();
                            toPhone.ContactId = to.Id;
                            toPhone.Type = fromPhone.Type;
                            toPhone.Sequence = i + 1;
                            toPhone.Extension = fromPhone.Extension;
                            toPhone.Number = fromPhone.Number;
                            toPhone.Detail = fromPhone.Detail;
                            to.Phones.Add(toPhone);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Emails follow the same scheme. The first one overwrites the target's existing first
        /// email and later ones are appended with 1-based Sequence.
        /// </summary>
        private void MapContactEmailsFields(Contact to, Contact from)
        {
            if (from != null && to != null)
            {
                if (from.Emails != null)
                {
                    for (int i = 0; i < from.Emails.Count; i++)
                    {
                        Email fromEmail = from.Emails[i];

                        if (i == 0)
                        {
                            to.Emails[i].ContactId = to.Id;
                            to.Emails[i].Sequence = i + 1;
                            to.Emails[i].Type = fromEmail.Type;
                            to.Emails[i].Address = fromEmail.Address;
                        }
                        else
                        {
                            Email toEmail = new Email();
                            toEmail.ContactId = to.Id;
                            toEmail.Sequence = i + 1;
                            toEmail.Type = fromEmail.Type;
                            toEmail.Address = fromEmail.Address;
                            to.Emails.Add(toEmail);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the contact already attached to the new sale, so BillToAddress must be non-null
        /// there. With no incoming bill-to address, that contact is left as it was.
        /// </summary>
        private void SetBillToAddress(Sale saleFromProgression, Sale saleZalbeRel)
        {
            if (saleFromProgression.BillToAddress != null)
            {
                saleZalbeRel.BillToAddress.FirstNameCareOf = saleFromProgression.BillToAddress.FirstNameCareOf;
                saleZalbeRel.BillToAddress.Name = saleFromProgression.BillToAddress.Name;
                saleZalbeRel.BillToAddress.IsInternal = true;
                MapContactAddressesFields(saleZalbeRel.BillToAddress, saleFromProgression.BillToAddress);
                MapContactPhonesFields(saleZalbeRel.BillToAddress, saleFromProgression.BillToAddress);
                MapContactEmailsFields(saleZalbeRel.BillToAddress, saleFromProgression.BillToAddress);
            }
        }

        /// <summary>
        /// Unlike the bill-to address, the send-to contact is created fresh here. With no incoming
        /// send-to address, the sale's SendToAddress is not touched.
        /// </summary>
        private void SetSendToAddress(Sale saleFromProgression, Sale saleZalbeRel)
        {
            if ((saleFromProgression.SendToAddress != null))
            {
                saleZalbeRel.SendToAddress = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<Contact>();
                saleZalbeRel.SendToAddress.FirstNameCareOf = saleFromProgression.SendToAddress.FirstNameCareOf;
                saleZalbeRel.SendToAddress.Name = saleFromProgression.SendToAddress.Name;
                saleZalbeRel.SendToAddress.IsInternal = true;
                MapContactAddressesFields(saleZalbeRel.SendToAddress, saleFromProgression.SendToAddress);
                MapContactPhonesFields(saleZalbeRel.SendToAddress, saleFromProgression.SendToAddress);
                MapContactEmailsFields(saleZalbeRel.SendToAddress, saleFromProgression.SendToAddress);
            }
        }

        /// <summary>
        /// A payment schedule is always added. Its due date is shifted only when the customer has a
        /// term and the total is not negative; otherwise dueDateDelay stays 0 and the due date
        /// equals the sale date.
        /// </summary>
        private void SetARPaymentTermAndSchedule(Sale saleZalbeRel, Customer billToCustomer)
        {
            int dueDateDelay = 0;
            if (billToCustomer.ARPaymentTerm == null)
            {
                LOG.Warn("No payment term defined in customer");
            }
            else if (saleZalbeRel.Total < 0)
            {
                LOG.Info("Credit invoice, total = " + saleZalbeRel.Total);
            }
            else
            {
                QueryParameters<ARPaymentTerm> arPaymentTermQuery = new QueryParameters<ARPaymentTerm>();
                arPaymentTermQuery.AddInclude(x => x.PaymentTermsParam);
                // The term is re-read by the customer's term number, including its
                // PaymentTermsParam, whose fields are copied below.
                arPaymentTermQuery.AddWhere(x => x.Number == billToCustomer.ARPaymentTerm.Number);

                // First throws InvalidOperationException when no term has that number, so the null
                // check only covers a null element.
                ARPaymentTerm progressionARPaymentTerm = ZalberelSDKWrapper.Instance.ZalbeRel.Read<ARPaymentTerm>(arPaymentTermQuery).First();
                if (progressionARPaymentTerm != null)
                {
                    saleZalbeRel.PaymentTermNumber = progressionARPaymentTerm.Number;
                    saleZalbeRel.PaymentTermDescription_0 = progressionARPaymentTerm.Description_0;

                    // The term's parameters are copied into a new PaymentTermsParam entity, which
                    // the sale then references by its own Id.
                    PaymentTermsParam paymentTerm = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<PaymentTermsParam>();
                    paymentTerm.DailyPaymentInterval = progressionARPaymentTerm.PaymentTermsParam.DailyPaymentInterval;
                    paymentTerm.Discount = progressionARPaymentTerm.PaymentTermsParam.Discount;
                    paymentTerm.PeriodicFrequency = progressionARPaymentTerm.PaymentTermsParam.PeriodicFrequency;
                    paymentTerm.EndOfMonthDateDiscount = progressionARPaymentTerm.PaymentTermsParam.EndOfMonthDateDiscount;
                    paymentTerm.NextMonthDateDiscount = progressionARPaymentTerm.PaymentTermsParam.NextMonthDateDiscount;
                    paymentTerm.NextMonthDateDue = progressionARPaymentTerm.PaymentTermsParam.NextMonthDateDue;
                    paymentTerm.NumberOfDaysDiscount = progressionARPaymentTerm.PaymentTermsParam.NumberOfDaysDiscount;
                    paymentTerm.NumberOfDaysDue = progressionARPaymentTerm.PaymentTermsParam.NumberOfDaysDue;
                    paymentTerm.PeriodicFirstPaymentIn = progressionARPaymentTerm.PaymentTermsParam.PeriodicFirstPaymentIn;
                    paymentTerm.PeriodicNumberOfPayments = progressionARPaymentTerm.PaymentTermsParam.PeriodicNumberOfPayments;
                    paymentTerm.Type = progressionARPaymentTerm.PaymentTermsParam.Type;
                    // A term with no due-day count (periodic, end of month) leaves the sale date.
                    dueDateDelay = paymentTerm.NumberOfDaysDue ?? 0;

                    saleZalbeRel.PaymentTermsParam = paymentTerm;
                    saleZalbeRel.PaymentTermsParamId = paymentTerm.Id;
                }
            }

            // One schedule entry covers the whole total. For example, a total of 500 under a term
            // with NumberOfDaysDue 30 is due 30 days after the sale date, and the discount date is
            // set to the same day.
            PaymentSchedule payment = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<PaymentSchedule>();
            payment.Sale = saleZalbeRel;
            payment.SaleId = saleZalbeRel.Id;
            // Math.Abs gives a credit invoice a positive amount: a total of -50 schedules 50, due
            // on the sale date.
            payment.Amount = Math.Abs(saleZalbeRel.Total);
            payment.DueDate = saleZalbeRel.Date.AddDays(dueDateDelay);
            payment.DiscountDate = payment.DueDate;
            saleZalbeRel.PaymentSchedules.Add(payment);
        }

        /// <summary>
        /// Builds one SDK line per incoming line, with 0-based Sequence. It writes each new line's
        /// Id back onto the incoming line.
        /// </summary>
        private void SetSaleLines(Sale saleFromProgression, Sale saleZalbeRel)
        {
            // Divisor that turns a percentage into a fraction for the price computation below.
            int pourcentToDecimal = 100;
            int sequence = 0;
            foreach (SaleLine line in saleFromProgression.SaleLines)
            {
                Product product = null;

                if (line.Product != null)
                {
                    // The product is matched first by Number, falling back to Id when no product
                    // has that number.
                    product = (Product)ProductActions.SelectByNumber(line.Product.Number);
                    if (product == null)
                    {
                        product = (Product)ProductActions.Select(line.Product.Id);
                    }
                }

                SaleLine saleLine = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<SaleLine>();
                // The incoming line takes the new line's Id. GetSaleLineById later finds the
                // request's line by this Id when building custom tax lines.
                line.Id = saleLine.Id;

                if (product != null)
                {
                    // For a product item, the line's product is the item's parent and the item
                    // itself goes on Item. Each of up to three item values and descriptions is
                    // copied when present.
                    if (!product.IsProductItem)
                    {
                        saleLine.ProductId = product.Id;
                        saleLine.Product = product;
                        saleLine.ProductNumber = product.Number;
                        saleLine.ProductCategoryId = product.ProductCategoryId;
                    }
                    else
                    {
                        saleLine.ProductId = product.ItemParentId;
                        saleLine.Product = product.ItemParent;
                        saleLine.ProductNumber = product.ItemParent.Number;
                        saleLine.ProductCategoryId = product.ItemParent.ProductCategoryId;
                        saleLine.Item = product;
                        if (product.Item1 != null)
                        {
                            saleLine.Item1Value = product.Item1.Value;
                            saleLine.Item1Description = product.Item1.Description.Value;
                        }
                        if (product.Item2 != null)
                        {
                            saleLine.Item2Value = product.Item2.Value;
                            saleLine.Item2Description = product.Item2.Description.Value;
                        }
                        if (product.Item3 != null)
                        {
                            saleLine.Item3Value = product.Item3.Value;
                            saleLine.Item3Description = product.Item3.Description.Value;
                        }
                    }
                }
                else
                {
                    // A line with no resolvable product gets an empty product number and the
                    // product category numbered "0".
                    saleLine.ProductNumber = "";
                    saleLine.ProductCategory = (ProductCategory)new ProductCategoryActions().SelectByNumber("0");
                }

                saleLine.SaleId = saleZalbeRel.Id;
                saleLine.Sale = saleZalbeRel;
                saleLine.SalesRepId = saleZalbeRel.SalesRepId;
                saleLine.SalesRep = saleZalbeRel.SalesRep;
                saleLine.PercentageDiscount = line.PercentageDiscount;
                saleLine.Sequence = sequence;
                saleLine.EffectiveRate = line.EffectiveRate;
                saleLine.Description_0 = line.Description_0;
                saleLine.Description_1 = line.Description_1;
                saleLine.IsBOAllowed = line.IsBOAllowed;
                saleLine.QuantityCharged = line.QuantityCharged;
                saleLine.QuantityOrdered = line.QuantityOrdered;

                // The discounted price is Price × (1 − discount/100). With decimal values, a price
                // of 200 with a discount of 15 gives 200 − 30 = 170. A null, zero or negative
                // discount leaves the price unchanged.
                saleLine.Price = line.Price - (line.Price * (line.PercentageDiscount != null && line.PercentageDiscount > 0 ? line.PercentageDiscount / pourcentToDecimal : 0));
                saleLine.PriceBeforeDiscount = line.Price;

                saleLine.ActivityId = saleZalbeRel.ActivityId;
                saleLine.Activity = saleZalbeRel.Activity;
                saleLine.IsPriceTaxIncluded = line.IsPriceTaxIncluded;
                // Line subtotal and total are copied from the incoming line, and base-currency
                // amounts equal them with no conversion.
                saleLine.SubTotal = line.SubTotal;
                saleLine.BaseCurrencySubTotal = saleLine.SubTotal;

                saleLine.Total = line.Total;
                saleLine.BaseCurrencyTotal = saleLine.Total;

                saleZalbeRel.SaleLines.Add(saleLine);

                sequence++;
            }
        }

        /// <summary>
        /// Adds one sale tax line for each line of the request's tax group and, under it, one
        /// amount tax line for each sale line. Each tax line's amount is the sum of its per-line
        /// amounts.
        /// </summary>
        private void SetTaxLines(CreateSaleRequest request, Sale sale)
        {
            TaxGroup taxGroup = GetTaxGroupFromCreateSaleRequest(request);
            if (taxGroup == null)
                return;

            // A missing tax group or one with no lines adds no tax lines, while the totals copied
            // from the incoming sale stay as set.
            if (taxGroup.TaxGroupLines == null || taxGroup.TaxGroupLines.Count == 0)
            {
                return;
            }

            foreach (TaxGroupLine taxGroupLine in taxGroup.TaxGroupLines)
            {
                SaleTaxLine saleTaxLine = CreateSaleTaxLineFromTaxGroupLine(request, taxGroupLine);
                saleTaxLine.SaleId = sale.Id;
                saleTaxLine.Sale = sale;
                sale.SaleTaxLines.Add(saleTaxLine);

                foreach (SaleLine saleLine in sale.SaleLines)
                {
                    SaleAmountTaxLine saleAmountTaxLine = CreateSaleAmountTaxLineFromTaxGroupLine(request, saleLine, taxGroupLine);
                    saleAmountTaxLine.SaleLineId = saleLine.Id;
                    saleAmountTaxLine.SaleLine = saleLine;
                    saleAmountTaxLine.SaleTaxLineId = saleTaxLine.Id;
                    saleAmountTaxLine.SaleTaxLine = saleTaxLine;
                    saleLine.SaleAmountTaxLines.Add(saleAmountTaxLine);

                    // On addition les montants de taxes pour set la taxine globale après
                    saleTaxLine.Amount += saleAmountTaxLine.Amount;
                    // For example, two lines taxed 1.50 and 0.75 leave this tax line at 2.25. This
                    // relies on the tax line starting at 0.
                    saleTaxLine.BaseCurrencyAmount += saleAmountTaxLine.BaseCurrencyAmount;
                }
            }
        }

        /// <summary>
        /// Linear search by Id; returns null when the sale has no lines or none match.
        /// </summary>
        private SaleLine GetSaleLineById(Sale sale, Guid id)
        {
            if (sale.SaleLines != null && sale.SaleLines.Count > 0)
            {
                foreach (SaleLine saleLine in sale.SaleLines)
                {
                    if (saleLine.Id.Equals(id))
                        return saleLine;
                }
            }
            return null;
        }

        /// <summary>
        /// A null TaxGroupId yields null, so SetTaxLines adds nothing. The includes load each group
        /// line down to its Tax, which the tax-line builders read.
        /// </summary>
        private TaxGroup GetTaxGroupFromCreateSaleRequest(CreateSaleRequest request)
        {
            if (request.TaxGroupId == null) return null;
            QueryParameters<TaxGroup> query = new QueryParameters<TaxGroup>();
            query.AddInclude("TaxGroupLines");
            query.AddInclude("TaxGroupLines.TaxCalculation");
            query.AddInclude("TaxGroupLines.TaxCalculation.TaxRate");
            query.AddInclude("TaxGroupLines.TaxCalculation.TaxRate.Tax");

            // Guid.Parse throws FormatException if TaxGroupId is not a GUID string. No matching
            // group yields null.
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<TaxGroup>(query).FirstOrDefault((TaxGroup x) =>
                x.Id == Guid.Parse(request.TaxGroupId));
        }

        /// <summary>
        /// Tax identity, numbers and abbreviations come from the group line's Tax, and its Sequence
        /// is cast to short.
        /// </summary>
        private SaleTaxLine CreateSaleTaxLineFromTaxGroupLine(CreateSaleRequest request, TaxGroupLine taxGroupLine)
        {
            SaleTaxLine saleTaxLine = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<SaleTaxLine>();
            SaleTaxLine taxLineFromProgression = GetSaleTaxLineFromProgression(request, taxGroupLine.TaxCalculation.TaxRate.Tax.Id);
            saleTaxLine.Sequence = (short)taxGroupLine.TaxCalculation.Sequence;
            saleTaxLine.Abbreviation_0 = taxGroupLine.TaxCalculation.TaxRate.Tax.Abbreviation_0;
            saleTaxLine.Abbreviation_1 = taxGroupLine.TaxCalculation.TaxRate.Tax.Abbreviation_1;
            saleTaxLine.ShortAbbreviation_0 = taxGroupLine.TaxCalculation.TaxRate.Tax.ShortAbbreviation_0;
            saleTaxLine.ShortAbbreviation_1 = taxGroupLine.TaxCalculation.TaxRate.Tax.ShortAbbreviation_1;
            saleTaxLine.Number = taxGroupLine.TaxCalculation.TaxRate.Tax.Number;
            saleTaxLine.TaxationNumber = taxGroupLine.TaxCalculation.TaxRate.Tax.TaxationNumber;
            // The amount starts at zero so SetTaxLines can add each sale line's tax amount into
            // it.
            saleTaxLine.Amount = 0;
            saleTaxLine.BaseCurrencyAmount = saleTaxLine.Amount;
            return saleTaxLine;
        }

        /// <summary>
        /// Searches the request's sale tax lines for one whose own Id equals the given tax Id.
        /// Finding none throws, which stops creation of the sale.
        /// </summary>
        private SaleTaxLine GetSaleTaxLineFromProgression(CreateSaleRequest request, Guid taxId)
        {

            foreach (SaleTaxLine saleTaxLine in request.Sale.SaleTaxLines)
            {
                if (saleTaxLine.Id.Equals(taxId))
                    return saleTaxLine;
            }
            throw new Exception("Problème dans le calcul de taxes. SaleTaxLine : " + taxId + " not found !!");
        }

        /// <summary>
        /// The amount tax line's rate and amount come from the request's matching line. Each
        /// request line must carry an amount tax line for every tax in the group.
        /// </summary>
        private SaleAmountTaxLine CreateSaleAmountTaxLineFromTaxGroupLine(CreateSaleRequest request, SaleLine saleLine,
            TaxGroupLine taxGroupLine)
        {
            SaleAmountTaxLine saleAmountTaxLine = ZalberelSDKWrapper.Instance.ZalbeRel.GetNew<SaleAmountTaxLine>();
            SaleLine saleLineFromProgression = GetSaleLineById(request.Sale, saleLine.Id);
            SaleAmountTaxLine saleAmountTaxLineFromProgression = GetSaleAmountTaxLineFromProgression(saleLineFromProgression, taxGroupLine.TaxCalculation.TaxRate.Tax.Id);
            saleAmountTaxLine.TaxCalculationMethod = taxGroupLine.TaxCalculation.CalculationMethod;
            saleAmountTaxLine.TaxCreditRate = 100;
            // The incoming rate is multiplied by 100, so a rate of 0.05 is stored as 5.
            saleAmountTaxLine.TaxRate = saleAmountTaxLineFromProgression.TaxRate * 100;
            // Rounded to five decimals away from zero; 1.234565 becomes 1.23457.
            saleAmountTaxLine.Amount = Math.Round(saleAmountTaxLineFromProgression.Amount, 5, MidpointRounding.AwayFromZero);
            saleAmountTaxLine.BaseCurrencyAmount = Math.Round(saleAmountTaxLine.Amount, 5, MidpointRounding.AwayFromZero);
            return saleAmountTaxLine;
        }

        /// <summary>
        /// Matches on the Id of the amount line's SaleTaxLine against the tax Id, and returns null
        /// when the list is null or nothing matches.
        /// </summary>
        private SaleAmountTaxLine GetSaleAmountTaxLineFromProgression(SaleLine saleLine, Guid taxId)
        {
            if (saleLine.SaleAmountTaxLines != null)
            {
                foreach (SaleAmountTaxLine saleAmountTaxLine in saleLine.SaleAmountTaxLines)
                {
                    if (saleAmountTaxLine.SaleTaxLine.Id.Equals(taxId))
                        return saleAmountTaxLine;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the tax rate whose Id matches the parsed string, or null. Guid.Parse throws on a
        /// malformed id.
        /// </summary>
        private TaxRate GetTaxRate(string id)
        {
            QueryParameters<TaxRate> query = new QueryParameters<TaxRate>();
            return ZalberelSDKWrapper.Instance.ZalbeRel.Read<TaxRate>(query).FirstOrDefault((TaxRate x) =>
                x.Id == Guid.Parse(id));
        }

        /// <summary>
        /// The rep is resolved in this order: the incoming SalesRepId, then the rep contact's full
        /// name, then the rep number, and finally the bill-to customer's own rep.
        /// </summary>
        private void SetSalesRep(Sale saleFromProgression, Sale saleZalbeRel, Customer billToCustomer)
        {
            SalesRep salesRep = null;

            if (saleFromProgression.SalesRepId != null)
            {
                salesRep = (SalesRep)SaleRepActions.Select((Guid)saleFromProgression.SalesRepId);
                // The name and number fallbacks are tried only when a SalesRepId was given but not
                // found, and only if the incoming rep has a contact. The name search runs only
                // when at least one name part is non-empty.
                if (salesRep == null && saleFromProgression.SalesRep != null && saleFromProgression.SalesRep.Contact != null)
                {
                    string firstNameCareOf = saleFromProgression.SalesRep.Contact.FirstNameCareOf;
                    string name = saleFromProgression.SalesRep.Contact.Name;

                    if (!string.IsNullOrEmpty(firstNameCareOf) || !string.IsNullOrEmpty(name))
                    {
                        salesRep = (SalesRep)SaleRepActions.SelectByFullName(firstNameCareOf, name);
                    }
                    if (salesRep == null && !string.IsNullOrEmpty(saleFromProgression.SalesRep.Number))
                    {
                        salesRep = (SalesRep)SaleRepActions.SelectByNumber(saleFromProgression.SalesRep.Number);
                    }
                }
            }

            // When no rep was resolved, the customer's rep is used even if it is itself null.
            if (salesRep == null)
            {
                if (billToCustomer != null)
                {
                    saleZalbeRel.SalesRepId = billToCustomer.SalesRepId;
                    saleZalbeRel.SalesRep = billToCustomer.SalesRep;
                }
            }
            else
            {
                saleZalbeRel.SalesRepId = salesRep.Id;
                saleZalbeRel.SalesRep = salesRep;
            }
        }

        /// <summary>
        /// Maps the SDK's type strings to SaleType. Null and any unlisted string fall to INVOICE,
        /// so such a sale gets a generated number and no expiration date.
        /// </summary>
        private SaleType getEnumValue(string saleTypeString)
        {
            switch (saleTypeString)
            {
                case "100_INVOICE":
                    return SaleType.INVOICE;
                case "200_ORDER":
                    return SaleType.ORDER;
                case "300_OPEN_ORDER":
                    return SaleType.OPEN_ORDER;
                case "400_QUOTATION":
                    return SaleType.QUOTATION;

                default:
                    return SaleType.INVOICE;
            }
        }
    }
}
