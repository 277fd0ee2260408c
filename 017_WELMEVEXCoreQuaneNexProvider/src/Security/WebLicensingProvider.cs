/*
 * Fetches licensing data from a remote WCF licensing service: features, dev keys, expiration
 * dates, installation types and the latest version. It also sends state logs to the same service.
 * Each public method builds a shared set of input parameters and hands it to one of the
 * InvokeService overloads. An overload takes a freshly opened channel from the static Service
 * property, serializes and protects the payload with entropy taken from that channel's session id,
 * and calls the chosen operation. It then unprotects and deserializes the reply and, in its
 * finally block, closes the channel and drops the reference so the next call builds a new one.
 * Failures are written to the event log and come back as null or false, and each caller decides
 * whether that becomes an exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Web.Configuration;
using WELMEVEX.Core.QuaneNex.Provider.Common;
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Licensing;
using FortWeb.CentralDataExternalServices.Licensing.Contract.DTOs;
using Licensing.Contract;
using ServerConfigurationHelper;
using WELMEVEX.Security;

namespace WELMEVEX.Core.QuaneNex.Provider.Security
{
    /// <summary>
    /// The two permission attributes require that derived classes and direct callers hold at least
    /// Minimal ASP.NET hosting permission under code access security.
    /// </summary>
    [System.Web.AspNetHostingPermission(System.Security.Permissions.SecurityAction.InheritanceDemand, Level = System.Web.AspNetHostingPermissionLevel.Minimal)]
    [System.Web.AspNetHostingPermission(System.Security.Permissions.SecurityAction.LinkDemand, Level = System.Web.AspNetHostingPermissionLevel.Minimal)]
    public class WebLicensingProvider : LicensingProvider
    {
        /// <summary>
        /// These fields are static, so every instance of the provider in the process shares one
        /// factory, one channel and one service proxy.
        /// </summary>
        private static ChannelFactory<ILicensingService> _channelFactory;
        private static IContextChannel _innerChannel;

        /// <summary>
        /// Set by the Service getter, and reset to null by every InvokeService overload once its
        /// call ends, so a proxy lives for a single service call.
        /// </summary>
        private static ILicensingService _service;

        /// <summary>
        /// Lazily builds a factory from the endpoint configuration named by
        /// LicensingHelper.EndpointStringToken, then creates and opens a channel. When _service is
        /// already set, it returns that same proxy, so repeated reads within one InvokeService call
        /// all reach the same channel.
        /// </summary>
        private static ILicensingService Service
        {
            get
            {
                if (_service == null)
                {
                    _channelFactory = new ChannelFactory<ILicensingService>(LicensingHelper.EndpointStringToken);
                    _service = _channelFactory.CreateChannel();

                    // The generated proxy also implements IContextChannel, which lets the channel
                    // be opened here and its SessionId read later for the entropy.
                    _innerChannel = _service as IContextChannel;
                    _innerChannel.Open();
                }
                return _service;
            }
        }

        /// <summary>
        /// Retrieves all the information related to the CIT passed as a parameter.
        /// </summary>
        /// <param name="devkey">The CIT</param>
        /// <returns><see cref="WELMEVEX.Security.DevKeyList"/> with the data collected in the database.</returns>
        public override DevKeyList GetDevKeyList(string devkey)
        {
            // Describes the caller to the service, with the requested dev key placed in the CIT
            // field next to the standard identity values.
            CITInfo cit = new CITInfo
            {
                ApplicationLanguage = CultureInfo.CurrentCulture.TwoLetterISOLanguageName,
                CurrentApplicationVersion = LicensingHelper.Version,
                CIU = LicensingHelper.CIU,
                SID = LicensingHelper.SID,
                CallingApplication = CallingApplication,
                CIT = devkey
            };

            DevKeyList devKeyList = new DevKeyList();

            // The argument is a CITInfo rather than LicensingInputParameters, so the two-argument
            // object overload is chosen; its result is cast with as, and a failed call or a reply
            // of another type gives null.
            LicensingResponse<FortWeb.CentralDataExternalServices.Licensing.Contract.DTOs.ReturnLstCIT> result =
                InvokeService(
                     o => o.GetCITInfo, cit) as LicensingResponse<FortWeb.CentralDataExternalServices.Licensing.Contract.DTOs.ReturnLstCIT>;

            // On null the method returns an empty DevKeyList rather than throwing.
            if (result != null)
            {
                if (result.Object != null)
                {
                    // Each returned entry becomes a feature key prefixed with "Devkeys." and value
                    // 0; for example an entry "ABC" becomes "Devkeys.ABC".
                    result.Object.LstCIT.ForEach(c => { devKeyList.Features.Add("Devkeys." + c, 0); });
                }
                // Messages are copied even when Object is null, so service errors still reach the
                // caller.
                devKeyList.Messages = result.MessageBus.Messages;
            }

            return devKeyList;
        }

        /// <summary>
        /// Determines if the current <paramref name="enterprise"/> is opened for internal debug access.
        /// </summary>
        /// <param name="enterprise">The current requested <paramref name="enterprise"/> to be opened.</param>
        /// <returns><see cref="true"/> if the <paramref name="enterprise"/> is from debug, otherwise <see cref="false"/>.</returns>
        private static bool IsDebugAccess(Enterprise enterprise)
        {
            // Removes every occurrence of the suffix from the name, not only a trailing one, and
            // then checks for an exact, case-sensitive match against either of two fixed names.
            return (enterprise.Name.Replace(LicensingHelper.EndpointDescSuffix, string.Empty) == "TestApp"
                    ||
                    enterprise.Name.Replace(LicensingHelper.EndpointDescSuffix, string.Empty) == "FortRedesign");
        }

        /// <summary>
        /// Builds the parameter set that every typed service call starts from. Callers may add or
        /// overwrite keys afterwards, as the expiration date and installation type methods do.
        /// </summary>
        private LicensingInputParameters GenerateStandardLicencingInputParameters(bool sendInstallationType = true)
        {
            LicensingInputParameters retVal = new LicensingInputParameters();

            retVal.LicensingParameters[LicenseParams.CIU] = LicensingHelper.CIU;
            retVal.LicensingParameters[LicenseParams.SID] = LicensingHelper.SID;
            retVal.LicensingParameters[LicenseParams.CallingApplication] = CallingApplication;
            retVal.LicensingParameters[LicenseParams.CurrentApplicationVersion] = LicensingHelper.Version;
            retVal.LicensingParameters[LicenseParams.Language] = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
            // Counts only enterprises that are not debug access, stored as a string; for example,
            // five enterprises of which one is a debug one give "4".
            retVal.LicensingParameters[LicenseParams.NumberOfEnterprises] = EnterpriseManager.GetAllEnterprises("").Where(c => !IsDebugAccess(c)).Count().ToString();

            // When false, the ServerTypeInstalled key is not written at all.
            if (sendInstallationType)
            {
                retVal.LicensingParameters[LicenseParams.ServerTypeInstalled] = Licensing.Licensing.ServerTypeInstalled;
            }

            return retVal;
        }

        /// <summary>
        /// Gets all the features from the feaures list generated by the central data process.
        /// </summary>
        /// <returns><see cref="Dictionary<String, Int32>"/></returns>
        /// <remarks>The licensing goes over the feaures list obtained from central data and returns the ones assigned to the SID and CIU</remarks>
        public override FeaturesCollection GetFeatures(string superUsername = null, string superUserPassword = null)
        {
            //We send the type of server so we do not need to check it again with the isdatabaseValid procedure.
            LicensingInputParameters licensingInputParameters = GenerateStandardLicencingInputParameters(true);

            // Assigned on every branch before it is read below.
            LicensingOutputParameters licensingResult;

            // An empty or null user name selects the normal license check; otherwise the super
            // user path is used.
            if (superUsername.IsNullOrEmpty())
            {
                licensingResult = InvokeService(
                   service => service.GetLicenseInfo, licensingInputParameters, false);
                // Only messages of type "Error" count. A null reply from a failed call yields no
                // messages, passes this check, and ends in the null return at the bottom.
                if (GetLicensingMessages(licensingResult).Any())
                {
                    throw new Exception("license_activation_needed");
                }
            }
            else
            {
                // The credentials are added to the same parameter set, so they are sent again if
                // the fallback call below is made.
                licensingInputParameters.LicensingParameters[LicenseParams.UserName] = superUsername;
                licensingInputParameters.LicensingParameters[LicenseParams.UserPassword] = superUserPassword;

                // A call with errors falls back to GetControllerFeatures, and only when that call
                // also reports errors does the method throw.
                licensingResult = InvokeService(
                    service => service.GetDebugAccess, licensingInputParameters, false);
                if (GetLicensingMessages(licensingResult).Any())
                {
                    //check that there is license for debug superuser if ko check that we ae in standby
                    licensingResult = InvokeService(
                        service => service.GetControllerFeatures, licensingInputParameters, false);
                    if (GetLicensingMessages(licensingResult).Any())
                    {
                        throw new Exception("You don't have enough license set aside to open this controller");
                    }
                }
            }

            if (licensingResult != null)
            {
                // The comma-separated feature list becomes entries with value 0; for example "A,B"
                // gives A=0 and B=0.
                var featuresCollection = new FeaturesCollection((licensingResult.LicensingParameters[LicenseParams.Features] as string).Split(',').Select(c => new KeyValuePair<string, int>(c, 0)));

                LicensingParameters licenseParams = ((LicensingParameters)licensingResult.LicensingParameters[LicenseParams.AdvancedLicensingInformation]);
                if (licenseParams != null)
                {
                    Int32 numberOfEnterprises;
                    // When parsing fails, TryParse sets the out value to 0, so the limit is still
                    // added with 0.
                    bool ret = Int32.TryParse((string)licenseParams[LicenseParams.NumberOfEnterprises], out numberOfEnterprises);
                    featuresCollection.Add("ElementLimit.Enterprises", numberOfEnterprises);

                    Int32 NumberOfControllers;
                    ret = Int32.TryParse((string)licenseParams[LicenseParams.NumberOfControllers], out NumberOfControllers);
                    featuresCollection.Add("ElementLimit.Controllers", NumberOfControllers);
                }

                // ClientName is stored on FeaturesManager, which makes it visible beyond this
                // call.
                FeaturesManager.ClientName = (string)licensingResult.LicensingParameters[LicenseParams.ClientName];

                // This is a second service call, made after the license call's channel has already
                // been closed and released.
                DevKeyList devKeyList = this.GetDevKeyList(string.Empty);

                if (devKeyList != null && devKeyList.Features != null)
                {
                    // Dev key names are upper-cased before they are added; for example
                    // "Devkeys.abc" becomes "DEVKEYS.ABC".
                    devKeyList.Features.Keys.ToList().ForEach(c => featuresCollection.Add(c.ToUpper(), 0));
                }

                return featuresCollection;
            }

            return null;
        }

        /// <summary>
        /// Gets the latest version of Benelink2 available for the enterprise database
        /// </summary>
        /// <returns><see cref="Version"/> representing the version</returns>
        public Version GetLatestZalbeRelVersion()
        {
            // Stays null when the call fails or the reply has no Version key.
            Version latestVersion = null;

            LicensingInputParameters licensingInputParameters = GenerateStandardLicencingInputParameters();

            // Uses the binary path (xml false).
            LicensingOutputParameters licensingOutputParameters = InvokeService(
                    service => service.GetUpdateDownloadInfo, licensingInputParameters, false);

            if (licensingOutputParameters != null)
            {
                if (licensingOutputParameters.LicensingParameters != null)
                {
                    if (licensingOutputParameters.LicensingParameters.Parameters.Select(c => c.Key).Contains(LicenseParams.Version))
                    {
                        // The Version constructor runs outside InvokeService's try block, so a
                        // malformed version string raises an exception in the caller.
                        latestVersion = new Version(licensingOutputParameters.LicensingParameters[LicenseParams.Version].ToString());
                    }
                }
            }

            return latestVersion;
        }

        /// <summary>
        /// Never returns null: a missing reply, message bus or message list gives an empty list.
        /// Otherwise only messages with Type "Error" are returned, and the filter is evaluated
        /// lazily.
        /// </summary>
        private IEnumerable<WELMEVEX.Core.QuaneNex.Provider.Licensing.LicensingCommunicationMessage> GetLicensingMessages(LicensingOutputParameters licensingOutputParameters)
        {
            return
                licensingOutputParameters == null ||
                licensingOutputParameters.LicensingMessages == null ||
                licensingOutputParameters.LicensingMessages.Messages == null
                    ? new List<WELMEVEX.Core.QuaneNex.Provider.Licensing.LicensingCommunicationMessage>()
                    : licensingOutputParameters.LicensingMessages.Messages.Where(c => c.Type == "Error");
        }

        /// <summary>
        /// Used for payloads that are not LicensingInputParameters. The object goes straight
        /// through ObjectToByteArray, while the typed overloads serialize to a string or XML first.
        /// </summary>
        private static object InvokeService(Func<ILicensingService, Func<byte[], byte[]>> func, object parameter)
        {
            try
            {
                IContextChannel channel = Service as IContextChannel;
                // The entropy comes from the session id of the channel opened for this call, and
                // the same bytes are used both to protect the request and to unprotect the reply.
                byte[] entropy = System.Text.Encoding.ASCII.GetBytes(channel.SessionId);

                byte[] data = SerializationHelper.ObjectToByteArray(parameter);
                data = ProtectHelper.Protect(data, entropy);

                // Service still returns the proxy whose session id gave the entropy, because
                // _service is only cleared in finally.
                byte[] actualResult = func(Service)(data);

                // A null reply is returned as null without being unprotected.
                if (actualResult == null)
                {
                    return null;
                }

                data = ProtectHelper.Unprotect(actualResult, entropy);

                return SerializationHelper.ByteArrayToObject(data);
            }
            catch (Exception ex)
            {
                // Writes the exception message, and the immediate inner exception's message when
                // one exists, as warnings under a source set in code; the caller then receives
                // null.
                using (EventLog eventLog = new EventLog("Benelink"))
                {
                    eventLog.Source = "Benelink";
                    eventLog.WriteEntry(ex.Message, EventLogEntryType.Warning);
                    if (ex.InnerException != null)
                    {
                        eventLog.WriteEntry("Inner Exception Error: " + ex.InnerException.Message, EventLogEntryType.Warning);
                    }
                }
                return null;
            }
            finally
            {
                // Runs on success and on failure alike, closing the channel without checking its
                // state and clearing _service so the next call opens a new factory and channel.
                IContextChannel channel = Service as IContextChannel;
                if (channel != null)
                {
                    channel.Close();
                }

                _service = null; //we clean the reference
            }
        }

        /// <summary>
        /// Gets the expiration date for Benelink2
        /// </summary>
        /// <returns>This method returns the expiration date stored in the database for Benelink2</returns>
        public override DateTime? GetAcombaOneExpirationDate()
        {
            // Every path that does not assign a value throws, so the variable is definitely
            // assigned at the return.
            DateTime? expirationDate;

            //lets generate standard data for licensing entities
            LicensingInputParameters licensingInputParameters = GenerateStandardLicencingInputParameters();
            //specify the type of date we are looking for
            licensingInputParameters.LicensingParameters[LicenseParams.ProductCode] = LicenseParams.Benelink2ProductCode;

            // Expiration requests use the XML path, so ReturnData reads the reply as XML.
            LicensingOutputParameters licensingOutputParameters = InvokeService(
                    service => service.GetExpirationDate, licensingInputParameters, true);

            if (licensingOutputParameters != null)
            {
                if (licensingOutputParameters.LicensingParameters != null)
                {
                    if (licensingOutputParameters.LicensingParameters.Parameters.Select(c => c.Key).Contains(LicenseParams.ExpirationDate))
                    {
                        // A stored null value gives a null result; a value of another type makes
                        // the cast throw.
                        expirationDate = (DateTime?)licensingOutputParameters.LicensingParameters[LicenseParams.ExpirationDate];
                    }
                    else
                    {
                        // A missing key, missing parameters, or a failed call (which makes
                        // InvokeService return null) all surface as NullReferenceException.
                        throw new NullReferenceException();
                    }
                }
                else
                {
                    throw new NullReferenceException();
                }
            }
            else
            {
                throw new NullReferenceException();
            }

            return expirationDate;
        }

        /// <summary>
        /// Gets the expiration date for BenelinkNy
        /// </summary>
        /// <returns>This method returns the expiration date stored in the database for BenelinkNY</returns>
        public override DateTime? GetRapidAddressExpirationDate()
        {
            // Unlike the method above, this one returns null for a failed call or a missing key
            // instead of throwing.
            DateTime? expirationDate = null;
            //lets generate standard data for licensing entities
            LicensingInputParameters licensingInputParameters = GenerateStandardLicencingInputParameters();
            //specify the type of date we are looking for
            licensingInputParameters.LicensingParameters[LicenseParams.ProductCode] = LicenseParams.BenelinkNYProductCode;

            LicensingOutputParameters licensingOutputParameters = InvokeService(
                    service => service.GetExpirationDate, licensingInputParameters, true);

            if (licensingOutputParameters != null)
            {
                if (licensingOutputParameters.LicensingParameters != null)
                {
                    if (licensingOutputParameters.LicensingParameters.Parameters.Select(c => c.Key).Contains(LicenseParams.ExpirationDate))
                    {
                        expirationDate = (DateTime?)licensingOutputParameters.LicensingParameters[LicenseParams.ExpirationDate];
                    }
                }
            }

            return expirationDate;
        }

        /// <summary>
        /// The xml flag has to match what the target operation expects, because ProtectData and
        /// ReturnData pick their serialization path from it.
        /// </summary>
        private static LicensingOutputParameters InvokeService(Func<ILicensingService, Func<byte[], byte[]>> func, LicensingInputParameters input, bool xml = false)
        {
            try
            {
                IContextChannel channel = Service as IContextChannel;
                byte[] entropy = System.Text.Encoding.ASCII.GetBytes(channel.SessionId);

                byte[] data = ProtectData(input, xml, entropy);
                byte[] returnedData = func(Service)(data);

                // A reply the helpers cannot handle throws here and is caught below, so the caller
                // gets null.
                return ReturnData(xml, returnedData, entropy);
            }
            catch (Exception ex)
            {
                // Any failure is logged and turned into null.
                LogError(ex);
                return null;
            }
            finally
            {
                IContextChannel channel = Service as IContextChannel;
                if (channel != null)
                {
                    // Close is called only on an opened channel; in every case the reference is
                    // cleared so the next call builds a new channel.
                    if (channel.State == CommunicationState.Opened)
                    {
                        channel.Close();
                    }
                }

                _service = null; //we clean the reference
            }
        }

        /// <summary>
        /// For operations that return a bool: the reply is used directly, with no unprotect step,
        /// and additionalParameter is passed as is, without going through ProtectData.
        /// </summary>
        private static bool InvokeService(Func<ILicensingService, Func<byte[], string, bool>> func, LicensingInputParameters input, string additionalParameter, bool xml = false)
        {
            try
            {
                IContextChannel channel = Service as IContextChannel;
                byte[] entropy = System.Text.Encoding.ASCII.GetBytes(channel.SessionId);

                byte[] data = ProtectData(input, xml, entropy);

                return func(Service)(data, additionalParameter);
            }
            catch (Exception ex)
            {
                LogError(ex);
                // Any failure is logged and reported as false, which the caller cannot tell apart
                // from the service returning false.
                return false;
            }
            finally
            {
                IContextChannel channel = Service as IContextChannel;
                if (channel != null)
                {
                    if (channel.State == CommunicationState.Opened)
                    {
                        channel.Close();
                    }
                }

                _service = null; //we clean the reference
            }
        }

        /// <summary>
        /// Both paths first serialize through SerializationHelper.Serialize and then convert to
        /// bytes as XML or as an object, before the bytes are protected with the entropy.
        /// </summary>
        private static byte[] ProtectData(object input, bool xml, byte[] entropy)
        {
            byte[] data;

            if (xml)
            {
                // The as cast gives null for any input that is not LicensingInputParameters.
                data = SerializationHelper.XmlToByteArray(SerializationHelper.Serialize(input as LicensingInputParameters));
            }
            else
            {
                data = SerializationHelper.ObjectToByteArray(SerializationHelper.Serialize(input as LicensingInputParameters));
            }

            return ProtectHelper.Protect(data, entropy);
        }

        /// <summary>
        /// Mirrors ProtectData: it unprotects with the same entropy, converts the bytes back to XML
        /// or to a string, and then deserializes into LicensingOutputParameters.
        /// </summary>
        private static LicensingOutputParameters ReturnData(bool xml, byte[] returnedData, byte[] entropy)
        {
            if (xml)
            {
                return SerializationHelper.Deserialize<LicensingOutputParameters>(SerializationHelper.ByteArrayToXml(ProtectHelper.Unprotect(returnedData, entropy)));
            }
            else
            {
                return SerializationHelper.Deserialize<LicensingOutputParameters>(SerializationHelper.ByteArrayToType<string>(ProtectHelper.Unprotect(returnedData, entropy)));
            }
        }

        /// <summary>
        /// Retrives the installation types from CITInfo
        /// </summary>
        /// <param name="CIU">if the CIU is equal to '000', then, the method doesn't care about CIU, otherwise, it will just get information only for the passed CIU</param>
        /// <returns><see cref="Dictionary<String, String>"/> with Installation Types as key, and CIU as Value</returns>
        public override Dictionary<String, String> GetInstallationTypes(string CIU)
        {
            // Built without ServerTypeInstalled, and the key is then set to an empty string, so
            // the service receives the key with no value.
            LicensingInputParameters licensingInputParameters = this.GenerateStandardLicencingInputParameters(false);

            //we have to avoid sending to the service this installation type because this is the same method for Web and WinForms (check overrided version)
            licensingInputParameters.LicensingParameters[LicenseParams.ServerTypeInstalled] = string.Empty;

            Dictionary<String, String> results = new Dictionary<string, string>();

            // Uses the XML path.
            LicensingOutputParameters licensingOutputParameters = InvokeService(
                    service => service.GetInstallationTypes, licensingInputParameters, true);

            if (licensingOutputParameters != null)
            {
                //we always sent the CIU Key
                var licensingParameter = licensingOutputParameters.LicensingParameters.Parameters.FirstOrDefault(c => c.Key == LicenseParams.CIU);

                // Any missing level leaves the dictionary empty instead of throwing.
                if (licensingParameter != null && licensingParameter.Value != null)
                {
                    var firstLevel = ((WELMEVEX.Core.QuaneNex.Provider.Licensing.LicensingParameters)licensingParameter.Value);
                    if (firstLevel.Parameters != null)
                    {
                        var secondLevel = firstLevel.Parameters.FirstOrDefault(c => c.Key == LicenseParams.ServerTypeInstalled);
                        if (secondLevel != null)
                        {
                            if (secondLevel.Value != null)
                            {
                                var thirdLevel = ((WELMEVEX.Core.QuaneNex.Provider.Licensing.LicensingParameters)secondLevel.Value);
                                if (thirdLevel.Parameters != null)
                                {
                                    // Each item adds its key mapped to the inner
                                    // ServerTypeInstalled string; for example an item keyed "Web"
                                    // whose inner value is "001" adds Web → "001".
                                    foreach (var item in thirdLevel.Parameters)
                                    {
                                        if (item != null && item.Value != null)
                                        {
                                            var fourthLevel = ((WELMEVEX.Core.QuaneNex.Provider.Licensing.LicensingParameters)item.Value);

                                            if (fourthLevel.Parameters != null)
                                            {
                                                string installationCIU = (string)((WELMEVEX.Core.QuaneNex.Provider.Licensing.LicensingParameters)item.Value).Parameters.Where(c => c.Key == LicenseParams.ServerTypeInstalled).
                                                    FirstOrDefault().Value;
                                                // Dictionary.Add throws ArgumentException if two
                                                // items share a key.
                                                results.Add(item.Key, installationCIU);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns an empty dictionary when the call fails.
            return results;
        }

        ///<inheritdoc cref="WELMEVEX.Core.QuaneNex.Provider.Security.LicensingProvider.LogStates"/>
        public override bool LogStates(string content)
        {
            // Sends the standard parameters plus the content string through the bool overload; the
            // result is false when the call throws.
            LicensingInputParameters licensingInputParameters = GenerateStandardLicencingInputParameters();
            return InvokeService(service => service.LogState, licensingInputParameters, content, false);
        }

        /// <summary>
        /// Writes the exception message, followed by the message of the innermost exception from
        /// GetBaseException. With no inner exception, GetBaseException returns ex itself, so the
        /// same message is written twice.
        /// </summary>
        private static void LogError(Exception ex)
        {
            using (EventLog eventLog = new EventLog("Benelink"))
            {
                eventLog.Source = "Benelink";
                eventLog.WriteEntry(ex.Message, EventLogEntryType.Warning);
                Exception lastInnerException = ex.GetBaseException();
                eventLog.WriteEntry(string.Format("Inner Exception Error: {0}", lastInnerException.Message), EventLogEntryType.Warning);
            }
        }
    }
}
