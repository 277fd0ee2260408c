#region

using System;

#endregion

namespace WELMEVEX.CRM.Common.Shared.Reports.Util
{
    /// <summary>
    /// Data types of the fields in a report
    /// </summary>
    public enum ReportFieldDataTypes
    {
        /// <summary>
        /// The data type decides how a report field is formatted. PositiveQuantity is kept apart
        /// from Quantity.
        /// </summary>
        Amount,
        Date,
        Quantity,
        PositiveQuantity,
        String,
        Integer,
        Boolean,
        Variable
    }
}
