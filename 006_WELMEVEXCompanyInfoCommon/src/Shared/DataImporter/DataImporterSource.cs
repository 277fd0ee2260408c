/*
 * Pairs an imported DataTable with the ImportFormat that describes it, and registers both as known
 * types for data-contract serialization.
 */
using WELMEVEX.Galvitix.PocoContext;
using System.Data;
using System.Runtime.Serialization;

namespace WELMEVEX.CompanyInfo.Common.Shared.DataImporter
{

    [KnownType(typeof(DataTable))]
    [KnownType(typeof(ImportFormat))]
    public class DataImporterSource
    {

        [DataMember]
        public DataTable Table { get; set; }

        [DataMember]
        public ImportFormat Format { get; set; }
    }
}
