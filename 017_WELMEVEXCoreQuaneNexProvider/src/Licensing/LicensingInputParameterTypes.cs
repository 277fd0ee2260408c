namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    /// <summary>
    /// Server Side Code - Some types of licensing input parameters
    /// </summary>
    public static class LicensingInputParameterTypes
    {
        /// <summary>
        /// Communication mode
        /// </summary>
        public const string LicensingCommunicationMode = "LicensingCommunicationMode";
        /// <summary>
        /// Customer Identifier
        /// </summary>
        public const string CIU = "CIU";
        /// <summary>
        /// Site Id
        /// </summary>
        public const string SID = "SID";
        /// <summary>
        /// Customer's username on the licensing portal
        /// </summary>
        public const string Username = "Username";
        /// <summary>
        /// Customer's password of the username on the licensing portal
        /// </summary>
        public const string Password = "Password";
        /// <summary>
        /// Calling application, in this system the External Lookup
        /// </summary>
        public const string CallingApplication = "CallingApplication";
        /// <summary>
        /// Version of the application, here the version of the External Lookup
        /// </summary>
        public const string CallingApplicationVersion = "CallingApplicationVersion";
        /// <summary>
        /// Application language
        /// </summary>
        public const string ApplicationLanguage = "ApplicationLanguage";
        /// <summary>
        /// Values of the companies used by a customer
        /// </summary>
        public const string NumberOfCompaniesUsed = "NumberOfCompaniesUsed";
        /// <summary>
        /// Get the features of the modules (status and license information)
        /// </summary>
        public const string Feature = "Feature";
        /// <summary>
        /// Installation type
        /// </summary>
        public const string InstallationType = "InstallationType";

    }
}
