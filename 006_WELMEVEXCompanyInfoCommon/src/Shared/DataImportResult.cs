using WELMEVEX.Core.Poco;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    /// <summary>
    /// Represents the result of a data import
    /// </summary>
    [DataContract]
    [KnownType(typeof(DataImportInfo))]
    public class DataImportResult
    {
        /// <summary>
        /// Gets or sets the number of inserted elements.
        /// </summary>
        /// <value>
        /// The inserted count.
        /// </value>
        [DataMember]
        public int InsertedCount { get; set; }

        /// <summary>
        /// Gets or sets the number of updated elements.
        /// </summary>
        /// <value>
        /// The updated count.
        /// </value>
        [DataMember]
        public int UpdatedCount { get; set; }

        /// <summary>
        /// Gets or sets the errors.
        /// </summary>
        /// <value>
        /// The errors.
        /// </value>
        [DataMember]
        public List<DataImportInfo> Errors { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataImportResult" /> class.
        /// </summary>
        public DataImportResult()
        {
            // Starts with an empty error list and zero counts so callers can add to it without
            // null checks.
            Errors = new List<DataImportInfo>();
            InsertedCount = 0;
            UpdatedCount = 0;
        }
    }
}
