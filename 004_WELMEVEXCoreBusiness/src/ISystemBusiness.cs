using WELMEVEX;

namespace WELMEVEX.Core.QuaneNex.Business.Contract
{
    /// <summary>
    /// System-level business services resolved from the container; ServerMail reads the mail server
    /// settings of an enterprise through it.
    /// </summary>
    public interface ISystemBusiness
    {
        /// <summary>
        /// The mail server settings of the enterprise, or null when none are stored.
        /// </summary>
        EnterpriseMailConfig GetEnterpriseMailConfig(string enterpriseName);
    }
}
