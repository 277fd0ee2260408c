namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    // Indique le comportement lors de l’utilisation d’un fee dans une transaction de vente
    public class FeeToUseType : SysEnumBase<FeeToUseType>
    {
        /// <summary>
        /// How a fee is chosen in a sale: a specific fee, or one taken from its owner.
        /// </summary>
        public const string None = "000_NONE";
        public const string Specific = "010_SPECIFIC";
        public const string AsOwner = "020_AS_OWNER";
    }
}
