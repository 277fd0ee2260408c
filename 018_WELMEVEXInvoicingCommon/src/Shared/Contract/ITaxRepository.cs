/*
 * Contract that picks a TaxGroup from an optional sold-to customer and an AR accounting setup.
 */
using System;
using WELMEVEX.Galvitix.PocoContext;

namespace WELMEVEX.Invoicing.Common.Shared.Contract
{
    public interface ITaxRepository
    {
        TaxGroup FindTaxGroup(Guid? soldToCustomerId, Guid aRAccountingSetupId);
    }
}
