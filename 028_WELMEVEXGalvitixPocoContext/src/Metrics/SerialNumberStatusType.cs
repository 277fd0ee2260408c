/*
 * Serial number status codes, available, unavailable, invoiced and reserved, numbered 010 to 040,
 * with no None code.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Représente le statut d'un numéro de série.
    public class SerialNumberStatusType : SysEnumBase<SerialNumberStatusType>
    {
        public const string Available = "010_AVAILABLE";
        public const string Unavailable = "020_UNAVAILABLE";
        public const string Invoiced = "030_INVOICED";
        public const string Reserved = "040_RESERVED";
    }
}
