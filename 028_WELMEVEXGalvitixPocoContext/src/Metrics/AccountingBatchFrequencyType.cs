/*
 * Frequency codes for accounting batches, Weekly through Annually plus an Other code at 050, each
 * a ten-step prefix and a name.
 */
namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class AccountingBatchFrequencyType : SysEnumBase<AccountingBatchFrequencyType>
    {
        public const string None = "000_NONE";
        public const string Weekly = "010_WEEKLY";
        public const string Periodic = "020_PERIODIC";
        public const string Monthly = "030_MONTHLY";
        public const string Annually = "040_ANNUALLY";
        public const string Other = "050_OTHER";
    }
}
