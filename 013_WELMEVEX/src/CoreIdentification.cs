/*
 * Holds per-request identity values behind static properties: data language, business enterprise
 * name, object context, a god-mode use count and an unrestricted claim. Each property reads or
 * writes one instance chosen by CoreIdentificationInstance. Under a test host that instance is a
 * single static one. Otherwise it is the one stored under "CoreIdentification" in
 * WcfOperationContext.Current.Items, or, without that context, the one kept in the logical call
 * context. Under tests, the data language, use count and claim skip the instance entirely and use
 * separate static fields. The enterprise name and object context still go through the shared test
 * instance.
 */
using System;
using System.Diagnostics;
using System.Runtime.Remoting.Messaging;
using WELMEVEX.Core.Poco;
using WELMEVEX.Extensions;
using Microsoft.IdentityModel.Claims;

namespace WELMEVEX
{
    /// <summary>
    /// Used to store informations in context
    /// Supports WCF and Single thread context (Console)
    /// </summary>
    [Serializable]
    public class CoreIdentification
    {
        #region Private fields

        private int? dataLanguage;
        /// <summary>
        /// Replaces the instance field while IsRunningTest is true; because it is static, one
        /// test's value is still there for the next test.
        /// </summary>
        private static int? UnitTestdataLanguage;

        private string queryBusinessEnterpriseName;

        private IObjectContext objectContext;

        /// <summary>
        /// Per-instance counter; the static field below takes its place under tests.
        /// </summary>
        private int welmevexGodModeUseCount;
        private static int welmevexGodModeUnitTestUseCount;

        private Claim welmevexUnrestrictedClaim;
        private static Claim welmevexUnitTestUnrestrictedClaim;

        /// <summary>
        /// Created on first access under tests and reused for the rest of the process.
        /// </summary>
        private static CoreIdentification unitTestInstance;

        /// <summary>
        /// Retrieves a context instance filled with informations.
        /// </summary>
        private static CoreIdentification CoreIdentificationInstance
        {
            get
            {
                if (IsRunningTest)
                {
                    return unitTestInstance ?? (unitTestInstance = new CoreIdentification());
                }
                
                if (WcfOperationContext.Current != null)
                {
                    // The first access in an operation creates and stores the instance, so later
                    // reads in the same operation see the values set earlier.
                    if (WcfOperationContext.Current.Items.ContainsKey("CoreIdentification"))
                    {
                        return (CoreIdentification)WcfOperationContext.Current.Items["CoreIdentification"];
                    }
                            
                    var i = new CoreIdentification();
                    WcfOperationContext.Current.Items["CoreIdentification"] = i;
                    return i;
                }
                else
                {
                    // LogicalSetData lets the instance flow with the logical call, including work
                    // started from it.
                    var i = (CoreIdentification)CallContext.LogicalGetData("CoreIdentification");
                    if (i == null)
                    {
                        i = new CoreIdentification();
                        CallContext.LogicalSetData("CoreIdentification", i);
                    }
                    return i;
                }
            }
        }

        #endregion Private fields

        #region Identification properties

        /// <summary>
        /// Gets or sets a value indicating the data language ID.
        /// </summary>
        public static int? DataLanguage
        {
            get
            {
                if (IsRunningTest)
                {
                    return UnitTestdataLanguage;
                }
                else
                {
                    return CoreIdentificationInstance.dataLanguage;
                }
            }
            set
            {
                if (IsRunningTest)
                {
                    UnitTestdataLanguage = value;
                }
                else
                {
                    CoreIdentificationInstance.dataLanguage = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the query business enterprise name.
        /// </summary>
        public static string QueryBusinessEnterpriseName
        {
            get
            {
                // There is no test branch here, so under tests the shared unitTestInstance holds
                // this value.
                return CoreIdentificationInstance.queryBusinessEnterpriseName;
            }
            set
            {
                CoreIdentificationInstance.queryBusinessEnterpriseName = value;
            }  
        }

        /// <summary>
        /// Gets or sets the object context.
        /// </summary>
        public static IObjectContext ObjectContext
        {
            get
            {
                return CoreIdentificationInstance.objectContext;
            }
            set
            {
                CoreIdentificationInstance.objectContext = value;
            }
        }

        /// <summary>
        /// The number of time the context has been asked for WELMEVEX God mode.
        /// </summary>
        public static int WELMEVEXGodModeUseCount
        {
            get
            {
                if (IsRunningTest)
                {
                    return welmevexGodModeUnitTestUseCount;
                }
                return CoreIdentificationInstance.welmevexGodModeUseCount;
            }
            set
            {
                if (IsRunningTest)
                {
                    welmevexGodModeUnitTestUseCount = value;
                }
                else
                {
                    CoreIdentificationInstance.welmevexGodModeUseCount = value;
                }
            }
        }

        public static Claim WELMEVEXUnrestrictedClaim
        {
            get
            {
                if (IsRunningTest)
                {
                    return welmevexUnitTestUnrestrictedClaim;
                }
                return CoreIdentificationInstance.welmevexUnrestrictedClaim;
            }
            set
            {
                if (IsRunningTest)
                {
                    welmevexUnitTestUnrestrictedClaim = value;
                }
                else
                {
                    CoreIdentificationInstance.welmevexUnrestrictedClaim = value;
                }
            }
        }

        /// <summary>
        /// Cached after the first check, so the process name is read only once per process.
        /// </summary>
        static bool? isRunningTest = null;
        public static bool IsRunningTest
        {
            get
            {
                if (isRunningTest == null)
                {
                    // look if the process is a test
                    string processName = Process.GetCurrentProcess().ProcessName;
                    // Only these exact process names count as a test host; any other host takes
                    // the WCF or call-context path.
                    isRunningTest = (processName == "QTAgent32"            // from VSTT 2010
                        || processName == "vstest.executionengine.x86"     // from VS 2012 
                        || processName == "TE.ProcessHost.Managed"         // from VSTE
                        || processName == "vstest.executionengine");     // from VS 2013
                }
                return (bool)isRunningTest;
            }            
        }

        #endregion Identification properties
    }
}
