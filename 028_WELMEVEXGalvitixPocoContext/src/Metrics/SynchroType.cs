namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    public class SynchroType : SysEnumBase<SynchroType>
    {
        // Le second tableau qui doit être synchronisé 
        public const string Customer = "010_CUSTOMER";
        public const string Supplier = "020_SUPPLIER";
    }
}
