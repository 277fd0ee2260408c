using WELMEVEX.Galvitix.PocoContext;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELMEVEX.CompanyInfo.Common.Shared
{
    /// <summary>
    /// Represents the information related to a data import
    /// </summary>
    [DataContract]
    [KnownType(typeof(DataColumnDefinition))]
    public class DataImporterInfo
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the columns definition.
        /// </summary>
        /// <value>
        /// The columns definition.
        /// </value>
        [DataMember]
        public List<DataColumnDefinition> Columns { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the user has write access or not.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the user has write access; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool HasWriteAccess { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the importation of this importer is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the importation of this importer is enabled; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the custom parameters.
        /// </summary>
        /// <value>The custom parameters.</value>
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }

        /// <summary>
        /// Leaves Columns and Parameters null, so callers must assign them before enumerating.
        /// </summary>
        public DataImporterInfo()
        {
        }
    }
}
