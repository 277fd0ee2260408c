/*
 * Contract that finds Account records by several keys: payment mode with receivable, control
 * account type within an AR setup, fee, default sale, product category, tax, or plain account id.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Contract
{
    public interface IAccountRepository
    {
        Account FindForPaymentMode(Guid recevableId, Guid paymentModeId);
        Account FindControlAccount(Guid arAccountingSetupId, string controlAccountType);
        Account FindFeeControlAccount(Guid feeId);      
        Account FindDefaultSaleAccount(Guid arAccountingSetupId);
        Account FindCategoryProductAccount(Guid productCategoryId, Guid arAccountingSetupId);
        /// <summary>
        /// Unlike the other Guid keys here, the tax id may be null, and this lookup also takes a
        /// tax number string.
        /// </summary>
        Account FindTaxAccount(Guid taxGroupId, string taxNumber, Guid? taxId);
        Account FindAccount(Guid accountId);
    }
}
