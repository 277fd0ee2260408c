/*
 * Section codes for a cheque format: the cheque, a stub, a second stub or an empty section, each
 * code marked with CF.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    //Section du format de chèques
    public class ChequeFormatSectionType : SysEnumBase<ChequeFormatSectionType>
    {
        public const string None = "000_NONE";
        public const string Cheque = "010_CFCHEQUE";
        public const string Stub = "020_CFSTUB";
        public const string SecondStub = "030_CFSECONDSTUB";
        public const string Empty = "040_CFEMPTY";
    }
}
