/*
 * Plain data holder for a query: query and entity type names plus offset and limit paging values.
 */
using HttpServer;

namespace ZalberelWebService.Entities
{
	public class ZalberelQuery
	{
		public string QueryType { get; set; }
		public string EntityType { get; set; }
		public int offset { get; set; }
		public int limit { get; set; }

		public ZalberelQuery()
		{

		}
	}
}
