using System;

namespace WELMEVEX.AR.Common.Shared
{
    #region Public Class - Const

    /// <summary>
    /// Represent the constant values used at various object in business logic
    /// </summary>
    public static class Const
    {
        #region Payment Id values

        /// <summary>
        /// CASH_ID value
        /// </summary>
        public static readonly Guid CASH_ID = new Guid("AF453EA0-F83E-4F41-9ED9-19208B19FB9C");

        /// <summary>
        /// CHECK_ID value
        /// </summary>
        public static readonly Guid CHECK_ID = new Guid("4EFF70CD-E77D-46F1-BF75-37FAFD5B8C6F");

        /// <summary>
        /// DIRECT_PAYMENT_ID value
        /// </summary>
        public static readonly Guid DIRECT_PAYMENT_ID = new Guid("90FAAF5B-AFDB-4891-814F-715804F6707B");

        /// <summary>
        /// DIRECT_DEPOSIT_ID value
        /// </summary>
        public static readonly Guid DIRECT_DEPOSIT_ID = new Guid("E78CD3C6-2E3A-4EFF-A0BC-EA048F2BCCFD");

        /// <summary>
        /// PRE_AUTHORIZED_DEBIT_ID value
        /// </summary>
        public static readonly Guid PRE_AUTHORIZED_DEBIT_ID = new Guid("4B143125-1E54-4342-8524-DBA01532D0BE");

        #endregion

        #region Credid Card values

        /// <summary>
        /// VISA_ID value
        /// </summary>
        public static readonly Guid VISA_ID = new Guid("1162AF45-8C7B-4DD4-8AB3-E38B4E5767DC");

        /// <summary>
        /// MASTERCARD_ID value
        /// </summary>
        public static readonly Guid MASTERCARD_ID = new Guid("3ECCD298-675C-466F-A09E-BC248447F227");

        /// <summary>
        /// AMERICAN_EXPRESS_ID value
        /// </summary>
        public static readonly Guid AMERICAN_EXPRESS_ID = new Guid("3BCDB2DE-024A-4408-BD00-61D112DF4B40"); 

        #endregion
    }

    #endregion
}
