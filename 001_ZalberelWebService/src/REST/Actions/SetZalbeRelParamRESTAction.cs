/*
 * REST action that replaces the accounting configuration. It parses the JSON body, writes it as
 * XML to AccountingService.config under ApplicationPath, then pushes it to the SDK wrapper and
 * logs in again.
 */
using ZalberelWebService.REST.Responses;
using HttpServer;
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using Utilities;
using Utilities.Responses;

namespace ZalberelWebService.REST.Actions
{
	public class SetZalbeRelParamRESTAction : BaseRESTAction, IRESTAction
	{
		private static readonly ILog LOG = LogManager.GetLogger(typeof(SetZalbeRelParamRESTAction));
		public string ApplicationPath { get; set; }

		public SetZalbeRelParamRESTAction(String uri, IDictionary<String, String> paramsRequest, StreamWriter outputStream, string data) :
			base(uri, paramsRequest, outputStream, data)
		{ }

		#region IRESTAction Members

		public BaseResponse DoWork()
		{
			AccountingServiceConfig config = JSonConverter.ConvertJSonToObject<AccountingServiceConfig>(Data);
			var xml = XmlUtils.ToXml(config);
			// ApplicationPath must be set before DoWork. This is the file ReadFromXMLFile loads,
			// and a plain password saved here is encrypted on that next load.
			FileUtils.WriteInFile(ApplicationPath + "\\AccountingService.config", xml);
			ZalberelSDKWrapper.Instance.SetConfig(config);
			// Logging out and back in makes the wrapper use the new credentials straight away.
			ZalberelSDKWrapper.Instance.Logout();

			ZalberelSDKWrapper.Instance.Login();
			return new SuccessResponse();
		}

		public bool IsRestartNeeded()
		{
			// Always reports that a restart is needed.
			return true;
		}

		#endregion IRESTAction Members
	}
}
