namespace WELMEVEX.Galvitix.PocoContext
{
	using System.CodeDom.Compiler;
	using System.Diagnostics.CodeAnalysis;
	using WELMEVEX.Core.Poco;

	public partial class ProductQuantityCost : ISearchable
	{
		[ExcludeFromCodeCoverage]
		[GeneratedCode("WELMEVEX.Acomba.PocoContext", "1.0.0.0")]
		public string SearchQuery { get { return @"
					SearchQuery
				"; } }

	}
}
