/*
 * String constants for the two contact address kinds, company and individual, on a SysEnumBase
 * type.
 */
namespace WELMEVEX.CRM.Common.Util
{
    using WELMEVEX.Core.Poco;

    public class ContactAddressType : SysEnumBase<ContactAddressType>
    {
        public const string Company = "A0176C412_Company";

        public const string Individual = "A0176C412_Individual";
    }
}
