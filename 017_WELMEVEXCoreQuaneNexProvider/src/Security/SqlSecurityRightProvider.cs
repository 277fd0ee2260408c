/*
 * Stores and reads security profiles, per-profile rights and audit entries for users and roles,
 * and builds right lists shaped by license features. Profiles, rights and master rights go through
 * Entity Framework contexts from QuaneNexEntityFactory, while audit entries go through stored
 * procedures on a connection that GetSqlCommand opens and the calling method disposes. Each public
 * method creates and disposes its own context or connection. A profile must first be created by
 * CreateUserProfile or CreateRoleProfile, because SaveSecurityRights finds it with Single.
 * GetSecurityRights merges the licensed feature set from Licensing with the master rights from
 * GetSecurityMasterRights to build either an admin list or a per-user list.
 */
using WELMEVEX.Core.QuaneNex.Provider.Common.Extension;
using WELMEVEX.Core.QuaneNex.Provider.Entity;
using WELMEVEX.Core.QuaneNex.Provider.Helper;
using WELMEVEX.Core.QuaneNex.Provider.Licensing;
using WELMEVEX.Security;
using MsSqlUtilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;

namespace WELMEVEX.Core.QuaneNex.Provider.Security
{
    [AspNetHostingPermission(System.Security.Permissions.SecurityAction.LinkDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(System.Security.Permissions.SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    public partial class SqlSecurityRightProvider : SecurityRightProvider
    {
        public SqlSecurityRightProvider()
        {
        }
    
 
        #region Method
        /// <summary>
        /// Creates the user profile.
        /// </summary>
        /// <param name="userId">The user id.</param>
        public override void CreateUserProfile(Guid userId)
        {
            // Adds exactly one active profile with a fresh Guid. Later lookups use Single on
            // UserId, so calling this twice for the same user makes SaveSecurityRights throw for
            // that user.
            QuaneNexEntityFactory factory = new QuaneNexEntityFactory();

            using (QuaneNexEntities entities = factory.Create())
            {
                SecurityProfile securityProfile = new SecurityProfile();
                securityProfile.Id = Guid.NewGuid();
                securityProfile.IsActive = true;
                securityProfile.UserId = userId;
                // IsUser marks this row as a user profile; CreateRoleProfile writes false and sets
                // RoleId instead.
                securityProfile.IsUser = true;

                entities.SecurityProfile.Add(securityProfile);

                entities.SaveChanges();
            }
        }

        /// <summary>
        /// Creates the role profile.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        public override void CreateRoleProfile(Guid roleId)
        {
            // Mirrors CreateUserProfile for a role. The profile is keyed by RoleId, and the same
            // one-profile-per-id rule applies because GetExistingSecurityProfile also uses Single.
            QuaneNexEntityFactory factory = new QuaneNexEntityFactory();

            using (QuaneNexEntities entities = factory.Create())
            {
                SecurityProfile securityProfile = new SecurityProfile();
                securityProfile.Id = Guid.NewGuid();
                securityProfile.IsActive = true;
                securityProfile.RoleId = roleId;
                securityProfile.IsUser = false;

                SecurityProfile entity = entities.SecurityProfile.Add(securityProfile);

                entities.SaveChanges();
            }
        }

        /// <summary>
        /// Saves the security rights.
        /// </summary>
        /// <param name="userRole">The user role.</param>
        /// <param name="grantorName">Name of the grantor.</param>
        /// <param name="rights">The rights.</param>
        /// <returns></returns>
        public override SecurityRightCreateStatus SaveSecurityRights(UserRole userRole, string grantorName, Right[] rights)
        {
            // One context serves the whole save, so every add, update and removal below is
            // committed together by the single SaveChanges at the end.
            QuaneNexEntityFactory factory = new QuaneNexEntityFactory();

            using (QuaneNexEntities entities = factory.Create())
            {
                // The profile is loaded without tracking because only its Id is needed, to link
                // newly added rights to it.
                SecurityProfile securityProfile = GetExistingSecurityProfile(entities, userRole);

                List<Entity.SecurityRight> securityRightcollection = GetSecurityRights(entities, userRole);
                // The existing rights are keyed by master right so each incoming Right can be
                // matched in constant time. ToDictionary throws if the profile holds two rows for
                // the same master right.
                Dictionary<Guid, Entity.SecurityRight> dicSecurityRightCollection = securityRightcollection.ToDictionary(p => p.SecurityMasterRightId);

                foreach (Right right in rights)
                {
                    // Incoming rights with no MasterRightId are skipped entirely, for example the
                    // synthetic MenuHistory right built by GetSecurityRights.
                    if (right.MasterRightId != null)
                    {
                        if (dicSecurityRightCollection.ContainsKey((Guid)right.MasterRightId))
                        {
                            Entity.SecurityRight securityRight = dicSecurityRightCollection[(Guid)right.MasterRightId];
                            // An existing row whose three flags all arrive false is deleted rather
                            // than stored as an empty right. If any flag is true, the row is
                            // updated in place.
                            if (!right.Active && !right.Read && !right.IsLimited)
                            {
                                // Remove the right because no rights are checked
                                entities.SecurityRight.Remove(securityRight);
                            }
                            else
                            {
                                // These assignments persist because GetSecurityRights loads the
                                // rows with tracking, unlike the profile above.
                                securityRight.srRead = right.Read;
                                securityRight.srActive = right.Active;
                                securityRight.srIsLimited = right.IsLimited;
                            }
                        }
                        else if (right.Active || right.Read || right.IsLimited)
                        {
                            Entity.SecurityRight securityRight = new Entity.SecurityRight();
                            securityRight.Id = Guid.NewGuid();

                            securityRight.SecurityProfileId = securityProfile.Id;
                            securityRight.SecurityMasterRightId = (Guid)right.MasterRightId;
                            securityRight.srRead = right.Read;
                            securityRight.srActive = right.Active;
                            securityRight.srIsLimited = right.IsLimited;

                            Entity.SecurityRight entity = entities.SecurityRight.Add(securityRight);
                        }
                    }
                }

                entities.SaveChanges();
            }

            // Success is returned whenever SaveChanges completes. Exceptions from Single,
            // ToDictionary or the database propagate to the caller instead of producing a status.
            return SecurityRightCreateStatus.Success;
        }

        /// <summary>
        /// Gets the existing security profile.
        /// </summary>
        /// <param name="entities">The entities.</param>
        /// <param name="userRole">The user role.</param>
        /// <returns></returns>
        private SecurityProfile GetExistingSecurityProfile(QuaneNexEntities entities, UserRole userRole)
        {
            SecurityProfile securityProfile;

            // Single throws when no profile or more than one profile matches the id. This is why
            // each user or role needs exactly one profile.
            if (userRole.Type == UserRoleType.Role)
            {
                securityProfile = entities.SecurityProfile.AsNoTracking().Single(p => p.RoleId == userRole.Id);
            }
            else
            {
                securityProfile = entities.SecurityProfile.AsNoTracking().Single(p => p.UserId == userRole.Id);
            }

            return securityProfile;
        }

        /// <summary>
        /// Gets the security rights.
        /// </summary>
        /// <param name="entities">The entities.</param>
        /// <param name="userRole">The user role.</param>
        /// <returns></returns>
        private List<Entity.SecurityRight> GetSecurityRights(QuaneNexEntities entities, UserRole userRole)
        {
            List<Entity.SecurityRight> securityRights;

            // The query filters through the SecurityProfile navigation, so rows are matched by the
            // profile's RoleId or UserId rather than by profile Id. The rows stay tracked so
            // SaveSecurityRights can change or remove them.
            if (userRole.Type == UserRoleType.Role)
            {
                securityRights = entities.SecurityRight.Where(p => p.SecurityProfile.RoleId == userRole.Id).ToList();
            }
            else
            {
                securityRights = entities.SecurityRight.Where(p => p.SecurityProfile.UserId == userRole.Id).ToList();
            }

            return securityRights;
        }

        /// <summary>
        /// Gets the security rights for UI.
        /// </summary>
        /// <param name="userRole">The user role.</param>
        /// <param name="module">The module.</param>
        /// <returns></returns>
        public override RightUI[] GetSecurityRightsForUI(UserRole userRole, int? module = null)
        {
            // Uses the overload that takes user/role, module and key, passing a null key, and then
            // converts the result with the ToRightUI extension.
            return GetSecurityRights(userRole, module, null).ToRightUI().ToArray();
        }

        /// <summary>
        /// Gets the security rights.
        /// </summary>
        /// <param name="isAdmin">if set to <c>true</c> [is admin].</param>
        /// <param name="userRole">The user role.</param>
        /// <param name="key">The key.</param>
        /// <param name="includeAll">if set to <c>true</c> [include all].</param>
        /// <returns></returns>
        public override Right[] GetSecurityRights(bool isAdmin, UserRole userRole, string key, bool includeAll, string superUsername, string superUserPassword)
        {
            List<Right> securityRights = new List<Right>();
            FeaturesCollection features = null;
            try
            {
                // The license lookup uses the super user credentials. Any failure is replaced by a
                // generic FaultException, so the caller never sees the original exception or its
                // message.
                features = Licensing.Licensing.GetFeatures(superUsername, superUserPassword);
            }
            catch (Exception)
            {
                throw new FaultException(
                    MessageFault.CreateFault(new FaultCode("FaultException"), "FaultException"),
                    "FaultException");
            }

            // Returns null instead of an array when no feature collection comes back or when it
            // contains the key application_adminModule. Callers must handle null.
            if (features == null || features.ContainsKey("application_adminModule"))
            {
                return null;
            }

            // Loads every master right unfiltered (filter false), so licensing is applied by the
            // per-type checks below rather than by GetSecurityMasterRights.
            MasterRightItem[] masterRights = GetSecurityMasterRights(false, 0);

            if (isAdmin)
            {
                if (masterRights != null)
                {
                    foreach (MasterRightItem masterRight in masterRights)
                    {
                        // DataSourcePermissions master rights are reported with type DataSources
                        // and with the first two flags true, whether or not they are licensed.
                        if (masterRight.Type == SecurityTypes.DataSourcePermissions)
                        {
                            // Include the category and datasource types at this point
                            securityRights.Add(new Right(SecurityTypes.DataSources, masterRight.Key, masterRight.Category, masterRight.Module, masterRight.FID, true, true, false, false, masterRight.Id));
                        }
                        else if (features.ContainsKey(masterRight.Key))
                        {
                            // A licensed report gets the first flag false and the second true. Any
                            // other licensed type gets both true, and an unlicensed master right
                            // gets all four flags false.
                            if (masterRight.Type == SecurityTypes.Report)
                            {
                                // Only check Active for reports if the feature is licensed
                                securityRights.Add(new Right(masterRight.Type, masterRight.Key, masterRight.Category, masterRight.Module, masterRight.FID, false, true, false, false, masterRight.Id));
                            }
                            else
                            {
                                securityRights.Add(new Right(masterRight.Type, masterRight.Key, masterRight.Category, masterRight.Module, masterRight.FID, true, true, false, false, masterRight.Id));
                            }
                        }
                        else
                        {
                            securityRights.Add(new Right(masterRight.Type, masterRight.Key, masterRight.Category, masterRight.Module, masterRight.FID, false, false, false, false, masterRight.Id));
                        }
                    }

                    // An extra MenuHistory menu right with both leading flags true and a null
                    // master right id is appended. It is added only when master rights were
                    // loaded, and SaveSecurityRights ignores it because its id is null.
                    securityRights.Add(new Right(SecurityTypes.Menu, "MenuHistory", 0, 0, "MenuHistory", true, true, false, false, null));
                }
            }
            else
            {
                // In the non-admin case the starting list is the rights already stored for the
                // user or role for the given key.
                securityRights = GetSecurityRights(userRole, null, key);

                // With includeAll, each master right whose FID matches no FeatureId in the stored
                // list is added as a default entry. The nested loop costs stored rights times
                // master rights comparisons.
                if (includeAll)
                {
                    List<Right> missingRights = new List<Right>();

                    foreach (MasterRightItem masterRight in masterRights)
                    {
                        var found = false;

                        foreach (var feature1 in securityRights)
                        {
                            if (feature1.FeatureId == masterRight.FID)
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            if (masterRight.Type == SecurityTypes.DataSourcePermissions)
                            {
                                missingRights.Add(new Right(SecurityTypes.DataSources, masterRight.Key, masterRight.Category, masterRight.Module, masterRight.FID, true, true, false, false, masterRight.Id));
                            }
                            else if (masterRight.Type == SecurityTypes.Report)
                            {
                                // An unlicensed report or module that is missing is left out
                                // altogether, while unmatched rights of other types are added with
                                // all flags false.
                                if (features.ContainsKey(masterRight.Key))
                                {
                                    // Only check Active for reports if the feature is licensed
                                    missingRights.Add(new Right(masterRight.Type, masterRight.Key, masterRight.Category, masterRight.Module, masterRight.FID, false, true, false, false, masterRight.Id));
                                }
                            }
                            else if (masterRight.Type == SecurityTypes.Module)
                            {
                                if (features.ContainsKey(masterRight.Key))
                                {
                                    // The first flag is true when the user already holds any right
                                    // in the same module. For example, a stored right in module 3
                                    // makes a missing module-3 entry start with that flag set.
                                    missingRights.Add(new Right(masterRight.Type, masterRight.Key, masterRight.Category, masterRight.Module, masterRight.FID, securityRights.Any(right => right.Module == masterRight.Module), true, false, false, masterRight.Id));
                                }
                            }
                            else
                            {
                                missingRights.Add(new Right(masterRight.Type, masterRight.Key, masterRight.Category, masterRight.Module, masterRight.FID, false, false, false, false, masterRight.Id));
                            }
                        }
                    }

                    if (missingRights.Count > 0)
                    {
                        // Missing rights are collected separately and appended only after the
                        // scan, so entries added during the scan cannot satisfy the FID checks or
                        // the module test for later master rights.
                        missingRights.ForEach(right => securityRights.Add(right));
                    }
                }
            }

            return securityRights.ToArray();
        }

        /// <summary>
        /// Convert To UISecurityRight
        /// </summary>
        /// <param name="securityRights"></param>
        /// <returns></returns>
        private static List<Right> ToUiSecurityRights(IEnumerable<Right> securityRights)
        {
            // Merges rights that share a MasterRightId into one entry whose flags are the OR of
            // the group. For example, a role right with Read and a user right with Active for the
            // same master id become one right with both set.
            List<Right> rights = new List<Right>();

            var securityRightsCollection = securityRights.GroupBy(p => p.MasterRightId);

            foreach (var groupedItem in securityRightsCollection)
            {
                // The first right in each group is changed in place and returned, so the caller's
                // objects are modified. All rights with a null MasterRightId fall into a single
                // group.
                Right firstRight = groupedItem.First();

                firstRight.Read = groupedItem.Any(p => p.Read);
                firstRight.Active = groupedItem.Any(p => p.Active);
                firstRight.IsLimited = groupedItem.Any(p => p.IsLimited);
                firstRight.IsFromRole = groupedItem.Any(p => p.IsFromRole);

                rights.Add(firstRight);
            }

            return rights;
        }

        private static List<Guid> GetEnterpriseFromRole(UserRole userRole, QuaneNexEntities entities)
        {
            // Starts from a copy of the caller's id list, so the UserRole itself is not modified.
            List<Guid> listSecuriryRight = userRole.IdList.ToList();
            if (!userRole.Enterprise.IsNullOrEmpty())
            {
                var role = entities.EnterpriseInRole
                        .Where(p => p.Enterprise.Name == userRole.Enterprise)
                        .Select(p => p.RoleId).ToList();
                // Intersect keeps ids in their original order and drops duplicates. For example,
                // ids A, B, C with enterprise roles B, C, D give B, C, and an empty Enterprise
                // leaves the list unfiltered.
                listSecuriryRight = listSecuriryRight.Intersect(role).ToList();
            }
            return listSecuriryRight;
        }

        /// <summary>
        /// Gets the security master rights.
        /// </summary>
        /// <returns></returns>
        public override MasterRightItem[] GetSecurityMasterRights(bool filter, int dataLng)
        {
            FeaturesCollection features = null;

            // Only when filter is true are licensed features fetched, with null credentials. A
            // failed fetch becomes a generic FaultException, and a null result makes this method
            // return null.
            if (filter)
            {
                try
                {
                    features = Licensing.Licensing.GetFeatures(null, null);
                }
                catch (Exception)
                {
                    throw new FaultException(
                        MessageFault.CreateFault(new FaultCode("FaultException"), "FaultException"),
                        "FaultException");
                }

                if (features == null)
                {
                    return null;
                }
            }

            QuaneNexEntityFactory factory = new QuaneNexEntityFactory();

            IEnumerable<MasterRightItem> masterRights;

            using (QuaneNexEntities entities = factory.Create())
            {
                // DataSource and SecurityType are included eagerly and tracking is off, so the
                // list can be mapped after the context is disposed. ToMasterRightItem uses dataLng
                // for the mapping.
                var tmpList = entities.SecurityMasterRight.Include("DataSource").Include("SecurityType")
                        .Select(p => p).AsNoTracking().ToList();
                masterRights = tmpList.ToMasterRightItem(dataLng);
            }

            if (filter)
            {
                if (features.Any())
                {
                    List<MasterRightItem> filteredMasterRights = new List<MasterRightItem>();

                    foreach (MasterRightItem masterRight in masterRights)
                    {
                        if (features.ContainsKey(masterRight.Key))
                        {
                            filteredMasterRights.Add(masterRight);
                        }
                    }

                    // When no master right key is licensed, the filtered list is dropped and all
                    // master rights are returned. For example, features {A} against keys {B, C}
                    // returns both B and C.
                    if (filteredMasterRights.Any())
                    {
                        masterRights = filteredMasterRights;
                    }
                }
            }

            return masterRights.ToArray();
        }

        /// <summary>
        /// Deletes the security rights.
        /// </summary>
        /// <param name="userRole">The user role.</param>
        /// <param name="grantorName">Name of the grantor.</param>
        /// <param name="rights">The rights.</param>
        /// <returns></returns>
        public override bool DeleteSecurityRights(UserRole userRole, string grantorName, Right[] rights)
        {
            bool successful;
            // Returns false rather than throwing on any failure. Because one SaveChanges commits
            // all the removals, either every matched removal is saved or none is.
            QuaneNexEntityFactory factory = new QuaneNexEntityFactory();

            try
            {
                Entity.SecurityRight securityRight;

                using (QuaneNexEntities entities = factory.Create())
                {
                    foreach (Right right in rights)
                    {
                        // Rights are looked up by their row Id, not by master right. Ids with no
                        // matching row are skipped without affecting the result.
                        securityRight = entities.SecurityRight.SingleOrDefault(p => p.Id == right.Id);

                        if (securityRight != null)
                        {
                            var x = entities.SecurityRight.Remove(securityRight);
                        }
                    }

                    int y = entities.SaveChanges();
                }

                successful = true;
            }
            catch (Exception)
            {
                successful = false;
            }

            return successful;
        }

        /// <summary>
        /// Gets the security audit rights.
        /// </summary>
        /// <returns></returns>
        public override AuditRight[] GetSecurityAuditRights(int dataLng, DateTime startDate, DateTime endDate, string enterpriseName)
        {
            // Starts as an empty array, so a procedure that yields no rows returns an empty array.
            // Errors still propagate because there is only a finally block.
            AuditRight[] securityAuditRights = new AuditRight[] { };

            List<AuditRight> auditRights = new List<AuditRight>();

            SqlConnectionManager sqlConnectionManager = null;

            try
            {
                // GetSqlCommand opens the connection manager through the ref argument, which is
                // how the finally block below can dispose it after the command and reader are
                // done.
                using (SqlCommand cmd = GetSqlCommand("spAuditRightList", out SqlParameter returnValue, ref sqlConnectionManager))
                {
                    cmd.Parameters.AddNewInputParameter("startDate", SqlDbType.DateTime, startDate);
                    cmd.Parameters.AddNewInputParameter("endDate", SqlDbType.DateTime, endDate);
                    cmd.Parameters.AddNewInputParameter("EnterpriseName", SqlDbType.NVarChar, enterpriseName);

                    using (var dr = cmd.ExecuteReader())
                    {
                        // Each row is mapped with the caller's dataLng, which picks the role-name
                        // column in GetSecurityAuditRightList.
                        while (dr.Read())
                        {
                            auditRights.Add(GetSecurityAuditRightList(dr, dataLng));
                        }

                        dr.Close();
                        securityAuditRights = auditRights.ToArray();
                    }
                }
            }
            finally
            {
                // The null-conditional call covers a failure before GetSqlCommand assigned a
                // manager.
                sqlConnectionManager?.Dispose();
            }

            return securityAuditRights;
        }

        /// <summary>
        /// Saves the audit rights.
        /// </summary>
        /// <returns></returns>
        public override bool SaveAuditRights(AuditRight auditRight)
        {
            SqlConnectionManager sqlConnectionManager = null;

            try
            {
                using (SqlCommand cmd = GetSqlCommand("spAuditRightLog", out SqlParameter returnValue, ref sqlConnectionManager))
                {
                    // Each audit property is sent to the named procedure parameter shown.
                    // Old_Value, New_Value and Profile are always sent as null.
                    cmd.Parameters.AddNewInputParameter("Quantity", SqlDbType.NVarChar, auditRight.Description);
                    cmd.Parameters.AddNewInputParameter("Description", SqlDbType.NVarChar, auditRight.Description_1);
                    cmd.Parameters.AddNewInputParameter("Old_Value", SqlDbType.NVarChar, null);
                    cmd.Parameters.AddNewInputParameter("New_Value", SqlDbType.NVarChar, null);
                    cmd.Parameters.AddNewInputParameter("Profile", SqlDbType.NVarChar, null);
                    cmd.Parameters.AddNewInputParameter("Action", SqlDbType.VarChar, auditRight.Action);
                    cmd.Parameters.AddNewInputParameter("ChangedObject", SqlDbType.VarChar, auditRight.ChangedObject);
                    cmd.Parameters.AddNewInputParameter("UserName", SqlDbType.NVarChar, auditRight.UserName);
                    cmd.Parameters.AddNewInputParameter("UserRoleName", SqlDbType.NVarChar, auditRight.UserRoleName);
                    cmd.Parameters.AddNewInputParameter("EnterpriseName", SqlDbType.NVarChar, auditRight.EnterpriseName);
                    // The static SecurityRight.IsAuditingEnabled value is sent with every call as
                    // an int parameter.
                    cmd.Parameters.AddNewInputParameter("IsAuditingEnabled", SqlDbType.Int, SecurityRight.IsAuditingEnabled);

                    int results = cmd.ExecuteNonQuery();

                    // Success means the procedure's return value, read from the return parameter
                    // added by GetSqlCommand, equals 0. Any other value gives false.
                    return (int?)returnValue.Value == 0;
                }
            }
            finally
            {
                sqlConnectionManager?.Dispose();
            }          
        }

        private AuditRight GetSecurityAuditRightList(SqlDataReader dr, int dataLng)
        {
            // TaskName is read as a nullable Guid and turned into its string form, or an empty
            // string when null, before being passed as enterpriseName.
            string taskName = dr.GetNullableGuid("TaskName").HasValue ? dr.GetNullableGuid("TaskName").ToString() : string.Empty;
            return new AuditRight(
                                    description: dr.GetString("Quantity"),
                                    description_1: dr.GetNullableString("Description"),
                                    action: dr.GetString("Action"),
                                    changedObject: null,
                                    userName: dr.GetString("Profile"),
                                    userRoleName: dataLng == 0 ? dr.GetNullableString("UserRole") : dr.GetNullableString("UserRoleCLR"),
                                    enterpriseName: taskName
                                 ) { Date = dr.GetDateTime("DateSaved") };
        }

        /// <summary>
        /// Gets the SQL command.
        /// </summary>
        /// <param name="storedProcedure">The stored procedure.</param>
        /// <param name="returnValue">The return value.</param>
        /// <param name="sqlConnectionManager">The SQL connection manager.</param>
        /// <returns></returns>
        private SqlCommand GetSqlCommand(string storedProcedure, out SqlParameter returnValue, ref SqlConnectionManager sqlConnectionManager)
        {
            if (sqlConnectionManager == null)
            {
                // A new manager is opened only when the caller passes null, so a caller can reuse
                // an existing connection across several commands.
                sqlConnectionManager = SqlConnectionHelper.OpenSqlConnectionManager(base.ConnectionString, true);
            }

            // The command runs on the manager's connection and uses the provider's CommandTimeout,
            // so every audit procedure shares the same timeout.
            SqlCommand cmd = new SqlCommand(storedProcedure, sqlConnectionManager.SqlConnection);
            cmd.CommandTimeout = CommandTimeout;
            cmd.CommandType = CommandType.StoredProcedure;

            // The return-value parameter is added before the caller adds input parameters and is
            // handed back through out, so the caller can read the procedure's return code after
            // execution.
            returnValue = cmd.Parameters.AddNewReturnValue(SqlDbType.Int);

            return cmd;
        }
        #endregion
    }
}
