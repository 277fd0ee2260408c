/*
 * Connection codes for FTP, FTPS and a two-way connection, numbered 010 to 030 after None.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class ConnectionType : SysEnumBase<ConnectionType>
    {
        public const string None = "000_NONE";
        public const string FTP = "010_FTP";
        public const string FTPS = "020_FTPS";
        public const string TwoWay = "030_TWOWAY";
    }
}
