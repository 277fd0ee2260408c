using WELMEVEX.Core.Common.Utils;
using WELMEVEX.Core.Poco;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Galvitix.PocoContext.Metrics;


namespace WELMEVEX.Galvitix.PocoContext
{
    public partial class EFTFile
    {
        /// <summary>
        /// Implements search metadata for object identifer web service search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
        public string SearchQuery
        {
            get
            {
                return @"
string branchNumber = s.BranchNumber != null ? s.BranchNumber.ToString() : string.Empty;
string dataCenter = s.DataCenter != null ? s.DataCenter.ToString() : string.Empty;
string institutionNumber = s.InstitutionNumber != null ? s.InstitutionNumber : string.Empty;
string value = s.Type + s.Transmission + s.AccountNumber + branchNumber + dataCenter +institutionNumber;
if (value != null)
    return value;
return string.Empty;";
            }
        }
    }
}
