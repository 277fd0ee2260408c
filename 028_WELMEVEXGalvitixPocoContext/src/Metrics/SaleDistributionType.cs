namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
    using WELMEVEX.Core.Poco;

    /// <summary>
    /// Rebate kind: a penalty the customer applies to itself, or a refund to another customer.
    /// </summary>
    public class DistributionType : SysEnumBase<DistributionType>
    {
        // La ristourne est soit une pénalité appliquée par le client à lui-même 
        public const string Penalty = "010_PENALTY";

        // ou un remboursement fait par le client à un autre client
        public const string Reimbursement = "020_REIMBURSEMENT";
    }

    // Une vente lié à un  remboursement peut etre en montant, soit en taux pourcent
    public class SaleDistributionType : SysEnumBase<SaleDistributionType>
    {
        /// <summary>
        /// Whether a distribution is a fixed amount or a percentage rate.
        /// </summary>
        public const string Amount = "100_AMOUNT";
        public const string Percent = "200_PERCENT";
    }

    // Quel type de plateforme est en cause. 
    public class LegacyPlatformType : SysEnumBase<LegacyPlatformType>
    {
        /// <summary>
        /// Platform in use. OMNI is the older UI and PCM the modern one.
        /// </summary>
        public const string None = "000_NONE";
        // OMNI est l'ancien UI, en sortie d'existence en même temps que le Legacy
        public const string OMNI = "100_OMNI";
        // PCM est le UI moderne
        public const string PCM = "200_PCM";
    }

    /// <summary>
    /// Holds the same codes as DistributionType. Comparing its strings with DistributionType's will
    /// match.
    /// </summary>
    public class DepositType : SysEnumBase<DepositType>
    {
        // La ristourne est soit une pénalité appliquée par le client à lui-même 
        public const string Penalty = "010_PENALTY";

        // ou un remboursement fait par le client à un autre client
        public const string Reimbursement = "020_REIMBURSEMENT";
    }
}
