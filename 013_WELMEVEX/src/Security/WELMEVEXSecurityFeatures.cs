/*
 * String keys for the backup and company-launch security features.
 */
namespace WELMEVEX.Security
{
    public static class WELMEVEXSecurityFeatures
    {
        public const string CreateBackup = "CreateBackup";
        public const string RestoreBackup = "RestoreBackup";
        public const string LaunchCompany = "LaunchCompany";
    }
}
