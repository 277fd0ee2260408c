/*
 * Company name, address and logo bytes that a report header can carry.
 */
namespace WELMEVEX.Inv.Common.Shared.Reports
{
    public interface ISupportCompanyInfoHeader
    {
        string CompanyName { get; set; }
        string CompanyAddress { get; set; }
        byte[] CompanyLogo { get; set; }
    }
}
