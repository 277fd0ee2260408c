namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    public class IPSSoftwares
    {
        /// <summary>
        /// A plain string code with no numeric prefix, since this class does not derive from
        /// SysEnumBase.
        /// </summary>
        public const string TenderRetail = "TENDER_RETAIL"; // (=TenderRetail, le champs ModuleId sera Null)
    }
}
