/*
 * Success response that returns the echoed id and message as given.
 */
using HttpServer;
using System;

namespace ZalberelWebService.REST.Responses
{
  public class EchoResponse : SuccessResponse
  {
    public int Id { get; set; }
    public String EchoMessage { get; set; }

    public EchoResponse(int pId, String pEchoMessage)
    {
      Id = pId;
      EchoMessage = pEchoMessage;
    }
  }
}
