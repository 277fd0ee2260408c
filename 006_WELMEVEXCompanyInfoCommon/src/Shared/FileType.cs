/*
 * Declares two file type codes as string constants on a SysEnumBase subclass.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    public class FileType : SysEnumBase<FileType>
    {
        public const string GouvTaxReport = "100_FILETYPE_GOUVTAXREPORT";
        public const string GouvTaxConfig = "200_FILETYPE_GOUVTAXCONFIG";
    }
}
