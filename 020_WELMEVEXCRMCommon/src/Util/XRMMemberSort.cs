/*
 * String constants for the member sort choices: number, name, contact, town, phone and postal
 * code. They sit on a SysEnumBase type, and each value shares the A0312C004 prefix.
 */
namespace WELMEVEX.CRM.Common.Util
{
    using WELMEVEX.Core.Poco;

    public class XRMMemberSort : SysEnumBase<XRMMemberSort>
    {
        public const string Number = "A0312C004_lblNumber";

        public const string Name = "A0312C004_lblName";

        public const string Contact = "A0312C004_lblContact";

        public const string Town = "A0312C004_lblTown";

        public const string Phone = "A0312C004_lblPhone";

        public const string PostalCode = "A0312C004_lblPostalCode";
    }
}
