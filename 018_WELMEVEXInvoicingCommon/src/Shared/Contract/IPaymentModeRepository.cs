/*
 * Contract that finds a PaymentMode either by a nullable Guid id or by a payment mode type id
 * string.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Contract
{
    public interface IPaymentModeRepository
    {
        PaymentMode FindInCache(Guid? id);
        PaymentMode FindInCache(string paymentModeTypeId);

    }
}
