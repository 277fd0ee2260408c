/*
 * Enumeration-style class built on SysEnumBase listing four exchange rate kinds as string
 * constants: day rate, average interval rate, custom rate and real rate.
 */
using WELMEVEX.Core.Common;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Accounting.Common
{
    public class ExchangeRateType : SysEnumBase<ExchangeRateType>
    {
        public const string DayRate = "100_DAYRATE";
        public const string AverageIntervalRate = "200_AVERAGEINTERVALRATE";
        public const string CustomRate = "300_CUSTOMRATE";
        public const string RealRate = "400_REALRATE";

    }
}
