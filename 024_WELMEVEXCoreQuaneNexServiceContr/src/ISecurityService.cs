/*
 * WCF contract for reading and maintaining security rights per UserRole, recording audit entries
 * for rights, and querying feature switches. Rights can be read for a given role, for a role and
 * key, or for the calling user, and the UI variant can be narrowed by a module number. Changes go
 * through save, delete and clone operations that each take a UserRole.
 */
using WELMEVEX.Security;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace WELMEVEX.Core.QuaneNex.Service.Contract
{
    /// <summary>
    /// Registers these types with the serializer so instances can cross the wire where a declared
    /// parameter or member type does not name them directly.
    /// </summary>
    [ServiceContract]
    [ServiceKnownType(typeof(UserRoleType))]
    [ServiceKnownType(typeof(SecurityTypes))]
    [ServiceKnownType(typeof(Right))]
    public interface ISecurityService
    {
        /// <summary>
        /// Retrieve security right
        /// </summary>
        [OperationContract]
        Right[] GetSecurityRights(UserRole userRole);

        /// <summary>
        /// Retrieve security right for the connected user.
        /// </summary>
        [OperationContract]
        Right[] GetSecurityRightsForCurrentUser();

        /// <summary>
        /// Retrieve security right
        /// </summary>
        [OperationContract]
        Right[] GetSecurityRightsForUserRoleByKey(UserRole userRole,string key);

        [OperationContract]
        RightUI[] GetSecurityRightsForUI(UserRole userRole);

        [OperationContract]
        RightUI[] GetSecurityRightsForUIByModule(UserRole userRole, int module);

        /// <summary>
        /// Get all the securityitems that can be managed from the ALBETEC server configurator
        /// </summary>
        /// <returns>List of SecurityItems</returns>
        [OperationContract]
        MasterRightItem[] GetSecurityMasterRights(bool Filter,
                                                int DataLng);


        [OperationContract]
        void SaveSecurityRights(UserRole userRole, Right[] rights);

        [OperationContract]
        bool DeleteSecurityRights(UserRole userRole, Right[] rights);

        /// <summary>
        /// Argument order sets the source and target role, so swapping them reverses the copy.
        /// </summary>
        [OperationContract]
        void CloneUserSecurityRights(UserRole userFrom, UserRole userTo);


        #region SecurityAudit

        /// <summary>
        /// Takes a start and end date and an enterprise name alongside dataLng.
        /// </summary>
        [OperationContract]
        AuditRight[] GetSecurityAuditRights(int dataLng,                                            
                                            DateTime startDate,
                                            DateTime endDate,
                                            string currentEnterpriseName);
      
        [OperationContract]
        bool SaveAuditRight(AuditRight auditRight);

        #endregion SecurityAudit

        #region Features
        [OperationContract]
        bool IsAuditingEnabled();

        [OperationContract]
        bool FeatureExist(string feature);

        [OperationContract]
        void SetFreeMultiCurrency(bool isDemo);
        #endregion Features
    }
}
