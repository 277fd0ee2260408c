/*
 * Settings a form format exposes: eight on/off flags, covering zip code placement, phone, column
 * headers and background, title, tax description, reference price, and company name and address,
 * plus logo bytes.
 */
namespace WELMEVEX.Invoicing.Common.Shared
{
    public interface ISupportFormFormat
    {
        bool IsCompanyZipCodeOnAddressLine { get; set; }
        bool ShowCustomerPhoneNumber { get; set; }
        bool ShowColumnHeaders { get; set; }
        bool ShowColumnHeadersBackground { get; set; }
        bool ShowDocumentTitle { get; set; }
        bool ShowTaxDescription { get; set; }
        bool ShowReferencePrice { get; set; }
        bool ShowCompanyNameAndAddress { get; set; }
        byte[] CompanyLogo { get; set; }
    }
}
