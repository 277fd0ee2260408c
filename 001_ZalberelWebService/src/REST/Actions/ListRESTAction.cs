/*
 * REST action that lists records of one type in pages. It reads "entityType", "offset", "limit",
 * "wheres" and "includes" from the JSON body and passes them to ZalberelSDKWrapper.ListPoco. The
 * result is wrapped in ZalbeRelResponse.
 */
using ZalberelWebService.Entities;
using ZalberelWebService.REST.Responses;
using HttpServer;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using Utilities.Responses;

namespace ZalberelWebService.REST.Actions
{
  public class ListRESTAction : BaseRESTAction, IRESTAction
  {
    private static readonly ILog LOG = LogManager.GetLogger(typeof(ListRESTAction));
    public ListRESTAction(String uri, IDictionary<String, String> paramsRequest, TextWriter outputStream, string data) :
      base(uri, paramsRequest, outputStream, data)
    {
    }

    #region IRESTAction Members

    public BaseResponse DoWork()
    {
      LOG.Info($"DoWork ==> {Data}");
      JObject jo = JObject.Parse(Data);

      string entityType = (string)jo["entityType"];
      // Offset and limit are read as strings and converted below. A JSON 10 or "10" gives 10, an
      // absent value gives 0 from Convert.ToInt32, and non-numeric text throws.
      string offset = (string)jo["offset"];
      string limit = (string)jo["limit"];

      JArray jWheres = (JArray)jo["wheres"];
      JArray jIncludes = (JArray)jo["includes"];


      return new ZalbeRelResponse(ZalberelSDKWrapper.Instance.ListPoco(entityType, jWheres,jIncludes,Convert.ToInt32(offset), Convert.ToInt32(limit)));
    }
    #endregion IRESTAction Members

  }
}
