namespace DataHelper
{
    /// <summary>
    /// SQL Server logins the system connects with; the member name is the login name.
    /// </summary>
    public enum SQLUsers
    {
        QuaneNex
    }
}
