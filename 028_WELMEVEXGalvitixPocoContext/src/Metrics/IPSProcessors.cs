namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Le TransaxionPOS IPS. Plusieurs processeurs qui sont gérés par Acomba Services.
    public class IPSProcessors : SysEnumBase<IPSProcessors>
    {
        /// <summary>
        /// Payment processors handled by the IPS service.
        /// </summary>
        public const string Desjardins = "100_DESJARDINS";
        public const string Moneris = "200_MONERIS";
    }
}
