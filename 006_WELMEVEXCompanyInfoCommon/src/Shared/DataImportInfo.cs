using WELMEVEX.Core.Poco;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    /// <summary>
    /// Represents the import information of a single row
    /// </summary>
    [DataContract]
    [KnownType(typeof(ValidationData))]
    public class DataImportInfo
    {
        /// <summary>
        /// Gets or sets the row index.
        /// </summary>
        /// <value>
        /// The row index.
        /// </value>
        [DataMember]
        public int? RowIndex { get; set; }

        /// <summary>
        /// Gets or sets the validation errors.
        /// </summary>
        /// <value>
        /// The validation errors.
        /// </value>
        [DataMember]
        public List<ValidationData> ValidationErrors { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataImportInfo" /> class.
        /// </summary>
        public DataImportInfo()
        {
            // Starts empty so errors can be appended directly.
            ValidationErrors = new List<ValidationData>();
        }
    }
}
