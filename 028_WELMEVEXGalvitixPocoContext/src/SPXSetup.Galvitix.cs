using System.Diagnostics.CodeAnalysis;
using WELMEVEX.Core.Poco;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace WELMEVEX.Galvitix.PocoContext
{
	[WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(WELMEVEX.Galvitix.PocoContext.SPXSynchroDetail))]
	[WELMEVEX.Core.Poco.UpdateTypeAttribute(typeof(WELMEVEX.Galvitix.PocoContext.SPXSynchroItem))]
	public partial class SPXSetup : IObjectWithChangeTracker, IPoco, ISearchable
	{
		[ExcludeFromCodeCoverage]
		[System.CodeDom.Compiler.GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public ValidationResults Validate()
		{
		   return this.Validate<SPXSetup>(null, this.GetAllRulesets<SPXSetup>());
		}
	}
}
