/*
 * Holds the two-letter codes that identify report column types, such as number, name, e-mail,
 * phone, address and language.
 */
#region

using System.Collections.Generic;

#endregion

namespace WELMEVEX.CRM.Common.Shared.Reports
{
    #region Report Columns

    /// <summary>
    /// List of the existing column type
    /// </summary>
    public static class XRMReportFields
    {
        /// <summary>
        /// Each code is two uppercase letters and all thirteen are distinct, so a code picks out
        /// exactly one column type.
        /// </summary>
        public const string Number = "NO";
        public const string Name = "NA";
        public const string Contact = "CT";
        public const string Email = "EM";
        public const string Phone = "PH";
        public const string Extension = "EX";
        public const string Address = "AD";
        public const string Town = "TO";
        public const string Province = "PR";
        public const string PostalCode = "PC";
        public const string Country = "CO";
        public const string Lang = "LA";
        public const string Check = "CH";
    }

    #endregion
}
