/*
 * REST action that echoes the "echo" and "id" request parameters back in an EchoResponse after
 * logging in through the shared SDK wrapper.
 */
using ZalberelWebService.REST.Responses;
using HttpServer;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using Utilities.Responses;


namespace ZalberelWebService.REST.Actions
{
  public class EchoRESTAction : BaseRESTAction, IRESTAction
  {
    private static readonly ILog LOG = LogManager.GetLogger(typeof(EchoRESTAction));
    public EchoRESTAction(String uri, IDictionary<String, String> paramsRequest, StreamWriter outputStream) :
      base(uri, paramsRequest, outputStream)
    { }

    #region IRESTAction Members
    #region Override Method

    public BaseResponse DoWork()
    {
      String echoMessage = GetParamValueString("echo");
      int id = GetParamValueInt("id");

      // A successful echo therefore also shows that the SDK login works. A login exception
      // propagates to the mapper's catch and becomes an error response.
      ZalberelSDKWrapper.Instance.Login();

      EchoResponse response = new EchoResponse(id, echoMessage);
      return response;
    }

    #endregion Override Method
    #endregion IRESTAction Members

  }
}
