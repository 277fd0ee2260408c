/*
 * Decides whether a tax line or a tax matches a given number or id. A number match is checked
 * first, and ids are compared only when the numbers differ.
 */
using WELMEVEX.Galvitix.PocoContext;
using System;

namespace WELMEVEX.Invoicing.Common
{
    /// @cond PrivateAPI
    public static class TaxExtension
    {
        public static bool IsTaxFound(this SaleTaxLine value, string taxNumber, Guid? taxId)
        {
            if (value.Number == taxNumber)
            {
                return true;
            }

            // A line with no TaxId is never matched by id, even when taxId is also null.
            if (value.TaxId != null)
            {
                return value.TaxId == taxId;
            }

            return false;
        }

        public static bool IsTaxFound(this Tax value, string taxNumber, Guid? taxId)
        {
            if (value.Number == taxNumber)
            {
                return true;
            }

            return value.Id == taxId;
        }
    }
    /// @endcond
}
