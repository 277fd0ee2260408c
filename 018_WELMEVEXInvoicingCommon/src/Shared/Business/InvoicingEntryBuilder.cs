/*
 * Builds an accounts-receivable entry from a sale. GetTransaction copies the header fields,
 * payment schedules and payment-term parameters, then asks GetSaleTransactionLines for the ledger
 * lines and merges them before adding them. Each line gets its account and activity in one of two
 * ways. When no transaction line infos are passed, accounts are looked up through the repositories
 * from the sale's accounting setup, fees and product categories. When infos are passed, each
 * line's account and activity come from its matching info record, with fallbacks. IsMigrationMode
 * only changes how a tax line with no resolvable account is handled.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using WELMEVEX.Invoicing.Common.Shared.Contract;
using WELMEVEX.Galvitix.PocoContext;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Invoicing.Common.Shared.Business
{
	public class InvoicingEntryBuilder : IInvoicingEntryBuilder
	{
        #region Properties

        /// <summary>
        /// When true and line infos are supplied, a tax line with a non-zero amount and no
        /// resolvable account throws instead of being skipped.
        /// </summary>
        public bool IsMigrationMode { get; set; }

        public IFeeRepository FeeRepository { get; set; }

        public ITaxRepository TaxRepository { get; set; }

        public IAccountRepository AccountRepository { get; set; }
        #endregion

        #region Constructor(s)

        public InvoicingEntryBuilder(IAccountRepository accountRepository, ITaxRepository taxRepository, IFeeRepository feeRepository)
		{
			this.AccountRepository = accountRepository;
			this.TaxRepository = taxRepository;
			this.FeeRepository = feeRepository;
		}
		#endregion

		#region Methods

		/// <summary>
		/// A null transactionLineInfos means every account is derived from the accounting setup. A
		/// non-null set supplies explicit per-line account and activity choices, matched by line id
		/// and type.
		/// </summary>
		public AREntry GetTransaction(Sale item, IEnumerable<SaleTransacLineInfo> transactionLineInfos = null)
		{
            var result = new AREntry();
            result.SaleStatus = item.GetSaleStatus();
            result.ARAccountingSetupId = item.ARAccountingSetupId;
			// Schedule amounts are stored as absolute values, so a credit whose schedule amounts
			// are negative still gets positive amounts here. AREntryId takes whatever Id the new
			// entry holds at this point.
			result.ARPaymentSchedules = new TrackableCollection<ARPaymentSchedule>(item.PaymentSchedules
				.Select(paymentSchedule => new ARPaymentSchedule
				{
					AREntryId = result.Id,
					Amount = System.Math.Abs(paymentSchedule.Amount),
					DiscountAmount = paymentSchedule.DiscountAmount,
					DiscountDate = paymentSchedule.DiscountDate,
					DiscountedAmount = paymentSchedule.DiscountedAmount,
					DueDate = paymentSchedule.DueDate,
					PaidAmount = paymentSchedule.PaidAmount
				}));
			// Bill-to falls back to sold-to. SoldToCustomerId must have a value, or Value throws.
			result.BillToCustomerId = item.BillToCustomerId.HasValue ? item.BillToCustomerId.Value : item.SoldToCustomerId.Value;
			result.CurrencyId = item.CurrencyId;
			result.CustomerId = item.SoldToCustomerId.Value;
			result.Date = item.Date;
			result.Description = item.Description;
			// A zero total counts as an invoice. For example, a total of -25 gives a credit and 0
			// gives an invoice.
			result.EntryType = item.Total >= 0 ? "010_INVOICE" : "020_CREDIT";
			result.ExchangeRate = item.ExchangeRate;
			result.HasGLImpact = false;
			result.IsCommitedToGL = item.GetIsTransfertToGL();
			result.IsExchangeRateManual = item.IsExchangeRateManual;
			result.Ledger = "030_SALES";
			result.Module = "080_SALE";
			result.Number = item.Number;
			result.PaymentTermDescription_0 = item.PaymentTermDescription_0;
			result.PaymentTermDescription_1 = item.PaymentTermDescription_1;
			result.PaymentTermDescription_2 = item.PaymentTermDescription_2;
			result.PaymentTermDescription_3 = item.PaymentTermDescription_3;
			result.PaymentTermDescription_4 = item.PaymentTermDescription_4;
			result.PaymentTermNumber = item.PaymentTermNumber;
			result.Reference = item.Reference;
			result.SalesRepId = item.SalesRepId;
			result.TerritoryId = item.TerritoryId;
			result.TransactionLines = new TrackableCollection<TransactionLine>();

            // Suspension takes precedence over the active flag.
            if (item.IsSuspended)
            {
                result.TransactionStatus = "030_SUSPENDED";
            }
            else
            {
                result.TransactionStatus = item.IsActive ? "010_ACTIVE" : "020_INACTIVE";
            }
			
			if (item.PaymentTermsParam != null)
			{
				result.PaymentTermsParam = new PaymentTermsParam
				{
					Type = item.PaymentTermsParam.Type,
					PeriodicFrequency = item.PaymentTermsParam.PeriodicFrequency,
					DailyPaymentInterval = item.PaymentTermsParam.DailyPaymentInterval,
					Discount = item.PaymentTermsParam.Discount,
					EndOfMonthDateDiscount = item.PaymentTermsParam.EndOfMonthDateDiscount,
					NextMonthDateDiscount = item.PaymentTermsParam.NextMonthDateDiscount,
					NextMonthDateDue = item.PaymentTermsParam.NextMonthDateDue,
					NumberOfDaysDiscount = item.PaymentTermsParam.NumberOfDaysDiscount,
					NumberOfDaysDue = item.PaymentTermsParam.NumberOfDaysDue,
					PeriodicFirstPaymentIn = item.PaymentTermsParam.PeriodicFirstPaymentIn,
					PeriodicNumberOfPayments = item.PaymentTermsParam.PeriodicNumberOfPayments,
					CalendarEvenPayments = item.PaymentTermsParam.CalendarEvenPayments,
					CalendarDatesFromDelay = item.PaymentTermsParam.CalendarDatesFromDelay
                };

				// Calendar lines are copied into new PaymentCalendarLine objects rather than
				// sharing the sale's instances.
				foreach (var paymentCalendarItem in item.PaymentTermsParam.PaymentCalendarLines)
				{
					result.PaymentTermsParam.PaymentCalendarLines.Add(new PaymentCalendarLine
					{
						Date = paymentCalendarItem.Date,
						Delay = paymentCalendarItem.Delay,
						Percent = paymentCalendarItem.Percent
					});
				}
			}

			// Sequence numbers are assigned before MergeTransactionLines runs. The entry receives
			// the merged result, not the raw one-line-per-source list.
			result.TransactionLines.AddRange(GetSaleTransactionLines(item, transactionLineInfos).MergeTransactionLines());

			return result;
		}

		private IEnumerable<TransactionLine> GetSaleTransactionLines(Sale sale, IEnumerable<SaleTransacLineInfo> transactionLineInfos = null)
		{
			List<TransactionLine> result = new List<TransactionLine>();
			Account account = null;
			Guid activityId = Guid.Empty;

			if (transactionLineInfos == null)
			{
				account = this.AccountRepository.FindControlAccount(sale.ARAccountingSetupId, "010_ACCOUNTRECEIVABLE");
				activityId = sale.ActivityId;
			}
			else
			{
				// SingleOrDefault throws if more than one receivable info exists. If none exists,
				// the account stays null and no lines are produced.
				SaleTransacLineInfo info = transactionLineInfos.SingleOrDefault(itm => itm.Type == SaleTransacLineType.Recevable);
				if (info != null)
				{
					account = this.AccountRepository.FindAccount(info.AccountId.Value);
					activityId = info.ActivityId;
				}
			}

			// Without a receivable account the method returns an empty list, so no sale, shipping
			// or tax lines are built either.
			if (account != null)
			{
				// The receivable line carries the positive total, and the lines below are negated.
				// For example, a subtotal of 100 with tax of 15 and a total of 115 yields +115,
				// -100 and -15.
				result.Add(new TransactionLine
				{
					AccountType = "010_ACCOUNTRECEIVABLE",
					AccountId = account.Id,
					Amount = sale.Total,
					BaseCurrencyAmount = sale.BaseCurrencyTotal,
					Description = account.Description.Value,
					ActivityId = activityId,
					TransactionOFXNumber = null
				});

				//Get Transaction lines for sales
				foreach (SaleLine saleLine in sale.SaleLines.Where(itm => !itm.IsShipping && !itm.IsCommentLine() && !itm.IsEmptyLine()))
				{
					// Shipping, comment and empty lines are excluded here; shipping lines are
					// handled in their own loop below.
					Account incomeAccount = null;
					// This stays the account type unless a fee control account is found for a fee
					// line.
					string transactionAccountType = "130_SALES";

					if (transactionLineInfos == null)
					{
						if (saleLine.IsProductFee)
						{
							//Get fee account configured
							if (saleLine.FeeId.HasValue)
							{
								incomeAccount = this.AccountRepository.FindFeeControlAccount(saleLine.FeeId.Value);
							}

							if (incomeAccount != null)
							{
								// The fee comes from the line or from the repository cache. A
								// deposit-type fee is posted as a deposit fee, any other type as a
								// plain fee.
								Fee fee = saleLine.Fee ?? this.FeeRepository.FindInCache(saleLine.FeeId.Value);
								transactionAccountType = fee.Type == "030_DEPOSIT" ? "290_DEPOSITFEE" : "280_FEE";
							}
							else
							{
								//take default income account
                                incomeAccount = this.AccountRepository.FindDefaultSaleAccount(sale.ARAccountingSetupId);
							}
						}
						else
						{
							//Get productCategory income account
							var categoryProductAccount = this.AccountRepository.FindCategoryProductAccount(saleLine.ProductCategoryId.Value, sale.ARAccountingSetupId);
							// Non-fee lines must have a product category in this branch, since
							// Value is read without a check. A missing category account falls back
							// to the default sale account.
							incomeAccount = categoryProductAccount ?? this.AccountRepository.FindDefaultSaleAccount(sale.ARAccountingSetupId); //take default income account;
						}
					}
					else
					{
						// Each sale line is matched by its own id and the Sale type. A duplicate
						// match makes SingleOrDefault throw.
						var info = transactionLineInfos.SingleOrDefault(item => item.Type == SaleTransacLineType.Sale && item.LineId == saleLine.Id);
						if (info != null)
						{
							incomeAccount = this.AccountRepository.FindAccount(info.AccountId.Value);
						}

						// The category or default fallback applies only when the sale transfers to
						// the GL. Otherwise the income account stays null.
						if (incomeAccount == null)
						{
							//if there is a GL transfer => post the GL account on the save line
							if (sale.GetIsTransfertToGL())
							{
								if (saleLine.ProductCategoryId.HasValue)
								{
									var categoryProductAccount = this.AccountRepository.FindCategoryProductAccount(saleLine.ProductCategoryId.Value, sale.ARAccountingSetupId);
									incomeAccount = categoryProductAccount ?? this.AccountRepository.FindDefaultSaleAccount(sale.ARAccountingSetupId); //take default income account;
								}
								else
								{
									incomeAccount = this.AccountRepository.FindDefaultSaleAccount(sale.ARAccountingSetupId);
								}
							}
						}

					}
					// A line with no income account is skipped when its subtotal is zero, and
					// throws otherwise.
					if (incomeAccount != null)
					{
						result.Add(new TransactionLine
						{
							AccountId = incomeAccount.Id,
							Amount = -saleLine.SubTotal.Value,
							BaseCurrencyAmount = -saleLine.BaseCurrencySubTotal.Value,
							Description = incomeAccount.Description.Value,
							AccountType = transactionAccountType,
							ActivityId = saleLine.ActivityId,
							TransactionOFXNumber = null
						});
					}
					else
					{
						if(saleLine.SubTotal != 0)
						{
							throw new Exception(Properties.Resources.A0176M002_IncomeAccountRequired);
						}
					}
				}

				// Without infos, one shipping control account is fetched once and reused for every
				// shipping line.
				Account shippingAccount = null;
				if (transactionLineInfos == null)
				{
					shippingAccount = this.AccountRepository.FindControlAccount(sale.ARAccountingSetupId, "060_SHIPPING");
				}
				foreach (var shippingLine in sale.SaleLines.Where(itm => itm.IsShipping))
				{
					Guid shippingActivityId = Guid.Empty;
					if (transactionLineInfos == null)
					{
						shippingActivityId = shippingLine.ActivityId;
					}
					else
					{
						// Each shipping line needs exactly one Transport info. Single throws if
						// there is none or more than one.
						SaleTransacLineInfo saleTransactionInfo = transactionLineInfos.Single(item => item.LineId == shippingLine.Id && item.Type == SaleTransacLineType.Transport);
						shippingAccount = this.AccountRepository.FindAccount(saleTransactionInfo.AccountId.Value);
						shippingActivityId = saleTransactionInfo.ActivityId;
					}

					result.Add(new TransactionLine
					{
						AccountId = shippingAccount.Id,
						Amount = -shippingLine.SubTotal.Value,
						BaseCurrencyAmount = -shippingLine.BaseCurrencySubTotal.Value,
						Description = shippingAccount.Description.Value,
						AccountType = "060_SHIPPING",
						ActivityId = shippingActivityId,
						TransactionOFXNumber = null

					});
				}

				//Get Transaction lines for taxes
				foreach (var taxLine in sale.SaleTaxLines)
				{
					Account taxAccount = null;
					Guid? taxActivityId = null;
					if (transactionLineInfos != null)
					{
						// Each tax line needs exactly one Tax info, enforced by Single.
						SaleTransacLineInfo taxTransactionInfo = transactionLineInfos.Single(item => item.LineId == taxLine.Id && item.Type == SaleTransacLineType.Tax);

						if (taxTransactionInfo.AccountId.HasValue)
						{
							taxAccount = this.AccountRepository.FindAccount(taxTransactionInfo.AccountId.Value);
						}
						else
						{
							// An info without an account falls back to the tax group of the
							// sold-to customer for this setup. The tax account is then found by
							// group, tax line number and tax id.
							var taxGroup = this.TaxRepository.FindTaxGroup(sale.SoldToCustomerId, sale.ARAccountingSetupId);

							if (taxGroup != null)
							{
								taxAccount = this.AccountRepository.FindTaxAccount(taxGroup.Id, taxLine.Number, taxLine.TaxId);
							}
						}

						// Outside migration mode, an unresolved tax account simply drops the tax
						// line. In migration mode this throws only for non-zero amounts.
						if (taxAccount == null && this.IsMigrationMode)
						{
							if (taxLine.Amount != 0)
							{
								throw new Exception(String.Format(Properties.Resources.A0176M101_UnknownTax, taxLine.Number));
							}
						}

						taxActivityId = taxTransactionInfo.ActivityId;
					}
					else
					{
						// Here the activity is set only when a tax group is found. Without a group
						// both values stay null and the tax line is skipped.
						var taxGroup = this.TaxRepository.FindTaxGroup(sale.SoldToCustomerId, sale.ARAccountingSetupId);

						if (taxGroup != null)
						{
							taxAccount = this.AccountRepository.FindTaxAccount(taxGroup.Id, taxLine.Number, taxLine.TaxId);
							taxActivityId = sale.ActivityId;
						}
					}

					//if taxAccount is null : no tax calculation
					if (taxAccount != null && taxActivityId != null)
					{
						result.Add(new TransactionLine
						{
							AccountId = taxAccount.Id,
							Amount = -taxLine.Amount,
							BaseCurrencyAmount = -taxLine.BaseCurrencyAmount,
							Description = taxAccount.Description.Value,
							AccountType = "120_TAX",
							ActivityId = taxActivityId.Value,
							TransactionOFXNumber = null

						});
					}
				}

				// Sequences run from 1 in insertion order: receivable first, then sale lines,
				// shipping and taxes.
				int i = 1;
				result.ForEach(itm => itm.Sequence = i++);
			}

			return result;
		}
        #endregion
    }
}
