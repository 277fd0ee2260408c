/*
 * Success response for sale creation; CreateSaleRESTAction fills only SaleNumber.
 */
using HttpServer;

namespace ZalberelWebService.REST.Responses
{
	public class CreateSaleResponse : SuccessResponse
	{
		public string SaleNumber { get; set; }

		public long TxId { get; set; }

		public string TxCode { get; set; }		
		public string CustomerNumber { get; set; }
		public long ClientId { get; set; }
		public CreateSaleResponse()
		{
		}
	}
}
