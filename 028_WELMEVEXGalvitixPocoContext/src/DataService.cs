/*
 * Exposes the GalvitixEntities model as a WCF Data Service. InitializeService sets read-only
 * access rules once, and CreateDataSource builds the entity context with a connection string
 * filled in from the caller's claims. Both overrides demand an authenticated principal before they
 * run.
 */
using System.Data.Services;
using System.Data.Services.Common;
using System.Linq;
using System.ServiceModel;
using System.Configuration;
using Microsoft.IdentityModel.Claims;
using ServerConfigurationHelper;
using System.Threading;

namespace WELMEVEX.Galvitix.PocoContext
{
    [ServiceBehavior(UseSynchronizationContext = false)]
    public class DataService : DataService<GalvitixEntities>
    {
        // This method is called only once to initialize service-wide policies.
        public static void InitializeService(DataServiceConfiguration config)
        {
            // Only DailyReportSettlements is exposed; entity sets not named here get no access,
            // and every service operation is read-only.
            config.SetEntitySetAccessRule("DailyReportSettlements", EntitySetRights.AllRead);
            config.SetServiceOperationAccessRule("*", ServiceOperationRights.AllRead);
            config.DataServiceBehavior.MaxProtocolVersion = DataServiceProtocolVersion.V2;
            config.UseVerboseErrors = true;
        }

        [System.Security.Permissions.PrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated = true)]
        protected override GalvitixEntities CreateDataSource()
        {
            string connection = ConfigurationManager.ConnectionStrings["AcombaEntities"].ConnectionString;

            Claim claim = (Thread.CurrentPrincipal.Identity as IClaimsIdentity).Claims.FirstOrDefault(item => item.ClaimType == "http://temp.ca/StandardClaims/Custom/ServerConfigId");
            if (claim != null)
            {
                // The configured connection string carries this placeholder, which is replaced
                // with the value of the caller's server-configuration claim.
                connection = connection.Replace("{HttpHeaderContext.ServerConfigId}", claim.Value);
            }
            else
            {
                // A caller without the claim gets no data source, so the request fails instead of
                // using the unfilled placeholder.
                throw new System.Exception("Acomba::Session parameter claim not found.");
            }

            return new GalvitixEntities(connection);
        }

        [System.Security.Permissions.PrincipalPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, Authenticated = true)]
        protected override void OnStartProcessingRequest(ProcessRequestArgs args)
        {
            base.OnStartProcessingRequest(args);
        }
    }
}
