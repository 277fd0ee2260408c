/*
 * Three behaviours (values 0, 1, 2) that ICoBusiness hooks can take; the last three names are
 * aliases sharing those values, so they compare equal.
 */
using WELMEVEX.Core.QuaneNex.Business.Contract;
using WELMEVEX.Core.Poco;
using WELMEVEX.Logging;
using Unity;

namespace WELMEVEX.Core.Business.Contract
{
    public enum CoBusinessBehavior
    {
        DoBefore,
        DoAfter,
        SkipBase,
        AfterBusinessOverride = DoBefore,
        BeforeBusinessOverride = DoAfter,
        OverrideBusiness = SkipBase,
    }
}
