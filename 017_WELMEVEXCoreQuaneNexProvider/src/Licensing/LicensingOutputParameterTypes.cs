namespace WELMEVEX.Core.QuaneNex.Provider.Licensing
{
    /// <summary>
    /// Server Side Code - Some types of licensing output parameters
    /// </summary>
    public static class LicensingOutputParameterTypes
    {
        /// <summary>
        /// Url of the Application
        /// </summary>
        public const string ApplicationDownloadUrl = "ApplicationDownloadUrl";
        /// <summary>
        /// Version of the Application Licensing
        /// </summary>
        public const string ApplicationVersion = "ApplicationVersion";
        /// <summary>
        /// Customer's Name
        /// </summary>
        public const string CustomerName = "CustomerName";
        /// <summary>
        /// Customer's number
        /// </summary>
        public const string CustomerNumber = "CustomerNumber";
        /// <summary>
        /// Feature informations
        /// </summary>
        public const string Features = "Features";
        /// <summary>
        /// Allocation informations of the licensing
        /// </summary>
        public const string AllocationInformation = "AllocationInformation";
        /// <summary>
        /// CIT
        /// </summary>
        public const string CIT = "CIT";
        
    }
}
