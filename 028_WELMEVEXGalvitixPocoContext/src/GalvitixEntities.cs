namespace WELMEVEX.Galvitix.PocoContext
{
    using WELMEVEX.Core.Common;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    public partial class GalvitixEntities
   {
    }
}
