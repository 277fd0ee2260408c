/*
 * Adds codes at 200, 210 and 220 to the four inherited from InternalProductType, which run 000 to
 * 030.
 */
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.Metrics
{
	public class SCProductType : InternalProductType<SCProductType>
	{
		public const string GrossMargin = "200_GROSS_MARGIN";
		public const string Department = "210_DEPARTMENT";
		public const string Catalogue = "220_CATALOGUE";


		public SCProductType() 
		{
		} 
	}
}
