/*
 * Declares the WCF service contract through which clients read and change users, roles,
 * enterprises and passwords, and fetch connection strings. Every member is an operation, so each
 * call crosses the service boundary and its arguments and results must be serializable by WCF. The
 * contract itself holds no state and sets no call order; all behavior lives in whatever service
 * implements it.
 */
namespace WELMEVEX.Core.MembershipManager.Service.Contract
{
    using WELMEVEX.Security;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Web.Security;

    /// <summary>
    /// ServiceKnownType lets the serializer accept these concrete types where an operation declares
    /// an interface, base type or object. A concrete type sent through such a member but missing
    /// from this list can fail to serialize or deserialize.
    /// </summary>
    [ServiceContract, ServiceKnownType(typeof(UserRoleInfo)), ServiceKnownType(typeof(UserRole)), ServiceKnownType(typeof(IEnumerable<MembershipInfo>)), ServiceKnownType(typeof(IEnumerable<UserRoleInfo>)), ServiceKnownType(typeof(MembershipInfo)), ServiceKnownType(typeof(WELMEVEXMembershipUser))]
    public interface IMembershipManagerService
    {
        [OperationContract]
        IEnumerable<MembershipInfo> GetAllUsers();
        [OperationContract]
        IEnumerable<IBAFMembershipPasswordUser> GetAllUsersWithPassword();
        [OperationContract]
        IEnumerable<Enterprise> GetAllEnterprises();
        [OperationContract]
        IBAFMembershipUser GetCurrentUser();
        [OperationContract]
        IBAFMembershipUser GetUserByUsername(string username);
        [OperationContract]
        IBAFMembershipUser GetUserById(Guid id);
        [OperationContract]
        IBAFMembershipUser GetUserByPIN(string pin);

        /// <summary>
        /// The out status travels back in the reply message together with the returned user. The
        /// object-typed providerUserKey must be of a type the serializer knows.
        /// </summary>
        [OperationContract]
        IBAFMembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, string language, string dataLanguage, string firstName, string lastName, string comment, bool isLockedOut, out MembershipCreateStatus status, string lastEnterprise, bool isWorkstation, string userPIN);

        [OperationContract]
        void UpdateUser(MembershipInfo membershipInfo);
        [OperationContract]
        void UpdateUsers(IEnumerable<MembershipInfo> users);

        [OperationContract]
        string[] GetRolesForCurrentUser();
        [OperationContract]
        string[] GetRolesForUser(string username);
        [OperationContract]
        MembershipInfo GetMembershipInfoForCurrentUser();

        [OperationContract]
        IEnumerable<UserRoleInfo> GetAllRoles();
        [OperationContract]
        void UpdateRoles(IEnumerable<UserRoleInfo> roles);

        [OperationContract]
        string GetConnectionString(string userName, string enterpriseName);


        [OperationContract]
        IEnumerable<Enterprise> GetEnterprises(string userName, string password);

        /// <summary>
        /// Takes only the user name, whereas GetEnterprises also receives a password.
        /// </summary>
        [OperationContract]
        IEnumerable<Enterprise> InternalGetEnterprises(string userName);

        [OperationContract]
        string GetPublicKey();

        [OperationContract]
        bool ChangePassword(string username, string oldPassword, string newPassword);

        [OperationContract]
        bool ResetPassword(string username, string resetKeyCode, string newPassword);

        [OperationContract]
        bool IsADMembershipProvider();

        [OperationContract]
        string ResetPasswordForUser(string username);

        /// <summary>
        /// Batch form of ResetPasswordForUser: all results come back in one reply as a
        /// string-to-string dictionary, rather than one string per call.
        /// </summary>
        [OperationContract]
        IDictionary<string, string> ResetPasswordForUsers(IEnumerable<string> users);

        [OperationContract]
        string GetMunConnectionString(string enterpriseName, string moduleName);

        [OperationContract]
        bool CanCreateNewCompany();

        [OperationContract]
        int MaximumCompanyAllowed();
    }
}
