/*
 * Stores and reads a licensed features set in SQL Server, tied to the installation identifier
 * LicensingHelper.CIU. SaveFeatures wraps the features and an optional grace-period start (kept as
 * ticks) in an OfflineFeatures object, serializes it, passes it through ProtectHelper.Protect
 * keyed by the CIU's ASCII bytes, and writes it through a stored procedure.
 * GetSavedOfflineFeatures reverses that path and also sets FeaturesManager.ClientName from the
 * same row. GetFeatures starts the grace period on the first read by saving again with the current
 * time, and returns null once five days have passed. GetInstallationPlan reads a plan setting and
 * falls back to LicensingHelper.Plan.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Permissions;
using System.Text;
using System.Web;
using WELMEVEX.Core.QuaneNex.Provider.Common;
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Licensing;
using WELMEVEX.Security;
using MsSqlUtilities;
using ServerConfigurationHelper;

namespace WELMEVEX.Core.QuaneNex.Provider.Security
{
    /// <summary>
    /// Derived classes and direct callers must hold at least Minimal ASP.NET hosting permission
    /// under code access security.
    /// </summary>
    [AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(SecurityAction.LinkDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    public class SqlLicensingProvider : LicensingProvider
    {
        /// <summary>
        /// Length of the grace period in days, compared with TotalDays in GetFeatures, so features
        /// expire as soon as five full days have passed since the start.
        /// </summary>
        private const int c_GracePeriodInDays = 5;

        public SqlLicensingProvider()
        {
        }

        public override void SaveFeatures(FeaturesCollection features, string name,
            DateTime? gracePeriodStartDate = null)
        {
            // A null start is stored as null, which GetFeatures reads as a grace period not yet
            // started. Otherwise only the Ticks are kept, so the DateTime Kind is lost.
            var offlineFeatures = new OfflineFeatures
            {
                GracePeriodStartDate = gracePeriodStartDate != null ? (long?) gracePeriodStartDate.Value.Ticks : null,
                Features = features
            };

            var protectedByteArrayToPersist =
                SerializationHelper.ObjectToByteArray(offlineFeatures);
            // The key is the ASCII bytes of the CIU, so GetSavedOfflineFeatures can only reverse
            // the protection with the same CIU.
            var buffer = new ASCIIEncoding().GetBytes(LicensingHelper.CIU);

            //  we protect the whole serialized object with the unique key
            protectedByteArrayToPersist = ProtectHelper.Protect(protectedByteArrayToPersist, buffer);

            SqlConnectionManager connectionManager = null;
            try
            {
                connectionManager = SqlConnectionHelper.OpenSqlConnectionManager(ConnectionString, true);
                var command = new SqlCommand("WELMEVEX_UpdateOrCreateLicensingFeaturesSP",
                        connectionManager.SqlConnection)
                    {CommandType = CommandType.StoredProcedure};
                command.Parameters
                    .AddNewInputParameter("CIU", SqlDbType.VarChar, LicensingHelper.CIU);
                command.Parameters
                    .AddNewInputParameter("protectedOfflineFeatures", SqlDbType.VarBinary, protectedByteArrayToPersist);
                command.Parameters
                    .AddNewInputParameter("@clientName", SqlDbType.VarChar, name);
                var j = command.ExecuteNonQuery();
            }
            finally
            {
                // The connection is disposed even when the command throws, and the exception still
                // reaches the caller.
                if (connectionManager != null)
                {
                    connectionManager.Dispose();
                }
            }
        }

        private OfflineFeatures GetSavedOfflineFeatures()
        {
            SqlDataReader reader = null;
            SqlConnectionManager connectionManager = null;
            OfflineFeatures offlineFeatures = null;

            try
            {
                connectionManager = SqlConnectionHelper.OpenSqlConnectionManager(ConnectionString, true);
                var command = new SqlCommand("WELMEVEX_GetLicensingFeaturesSP", connectionManager.SqlConnection)
                {
                    CommandTimeout = CommandTimeout,
                    CommandType = CommandType.StoredProcedure
                };
                command.Parameters
                    .AddNewInputParameter("CIU", SqlDbType.VarChar, LicensingHelper.CIU);
                reader = command.ExecuteReader();
                // No row for this CIU returns null, which GetFeatures passes on as no features.
                if ((reader == null) || !(reader.Read()))
                {
                    return null;
                }

                var buffer = new ASCIIEncoding().GetBytes(LicensingHelper.CIU);

                // Column 0 holds the protected blob. It is unprotected with the same CIU-derived
                // key used in SaveFeatures and then deserialized back into OfflineFeatures.
                var unprotectedSavedOfflineFeatures =
                    ProtectHelper.Unprotect(reader.GetSqlBinary(0).Value, buffer);
                offlineFeatures = (OfflineFeatures) SerializationHelper.ByteArrayToObject(unprotectedSavedOfflineFeatures);

                // Column 1 supplies the client name, which is published through
                // FeaturesManager.ClientName as a side effect of every successful read.
                FeaturesManager.ClientName = reader.GetString(1);
            }
            finally
            {
                // The reader is closed before the connection is disposed, including on the early
                // null return.
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (connectionManager != null)
                {
                    connectionManager.Dispose();
                    connectionManager = null;
                }
            }

            return offlineFeatures;
        }

        public override FeaturesCollection GetFeatures(string superUsername, string superUserPassword)
        {
            FeaturesCollection features = null;
            var offlineFeatures = GetSavedOfflineFeatures();
            if (offlineFeatures != null)
            {
                var gracePeriodStartDate = offlineFeatures.GracePeriodStartDate;
                // On the first read of a record with no start date, the features are saved again
                // with DateTime.Now as the start, so later reads go through the expiry check. The
                // features are still returned this time, and the client name is saved as an empty
                // string.
                if (gracePeriodStartDate == null)
                {
                    //  was never started
                    //  start it now
                    SaveFeatures(offlineFeatures.Features, "", DateTime.Now);
                    features = offlineFeatures.Features;
                }
                else
                {
                    //  read the saved features
                    features = offlineFeatures.Features;
                    
                    //  check grace period
                    var startTime = new DateTime((long) gracePeriodStartDate);
                    var timeSinceStart = DateTime.Now - startTime;
                    if (timeSinceStart.TotalDays >= c_GracePeriodInDays)
                    {
                        //  period expired
                        features = null;
                    }
                }
            }

            return features;
        }

        public override void ResetGracePeriod()
        {
            // Reads the saved record and discards the result. The read still updates
            // FeaturesManager.ClientName.
            GetSavedOfflineFeatures();
        }

        public override string GetInstallationPlan()
        {
            var installationPlan = string.Empty;
            SqlConnectionManager connectionManager = null;

            try
            {
                connectionManager = SqlConnectionHelper.OpenSqlConnectionManager(ConnectionString, true);
                // Only the first matching row is read. If there is no row, installationPlan stays
                // empty.
                var sqlDataReader =
                    new SqlCommand("SELECT SettingValue FROM LicensingSetting where SettingName LIKE 'Plan'",
                        connectionManager.SqlConnection) {CommandType = CommandType.Text}.ExecuteReader();

                using (sqlDataReader)
                {
                    if (sqlDataReader.Read())
                    {
                        installationPlan = sqlDataReader.GetString(0);
                    }
                }
            }
            finally
            {
                if (connectionManager != null)
                {
                    connectionManager.Dispose();
                }
            }
            //  to support deployment from previous method (through license file)
            if (installationPlan == string.Empty)
            {
                // An empty plan from the table falls back to LicensingHelper.Plan. If that is
                // null, the empty string is returned.
                if (LicensingHelper.Plan != null)
                {
                    installationPlan = LicensingHelper.Plan;
                }
            }

            return installationPlan;
        }
    }
}
