namespace WELMEVEX.Core.MembershipManager.Contract
{
    /// <summary>
    /// User name and password a channel factory signs in with, resolved from the container.
    /// </summary>
    public interface IMembershipCredentials
    {
        string Username { get; }
        string Password { get; }
    }
}
