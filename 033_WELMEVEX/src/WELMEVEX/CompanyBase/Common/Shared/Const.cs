namespace WELMEVEX.CompanyBase.Common.Shared
{
    /// <summary>
    /// const
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// attachment key
        /// </summary>
        public const string ATTACHMENTS_KEY = "Attachments";
    }
}
