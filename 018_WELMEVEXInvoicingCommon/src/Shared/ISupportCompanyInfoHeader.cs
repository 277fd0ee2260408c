/*
 * Declares settable company name, address, logo bytes and zip-placement flag for header
 * implementers.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    public interface ISupportCompanyInfoHeader
    {
        string CompanyName { get; set; }

        string CompanyAddress { get; set; }

        byte[] CompanyLogo { get; set; }

        bool IsCompanyZipCodeOnAddressLine { get; set; }
    }
}
