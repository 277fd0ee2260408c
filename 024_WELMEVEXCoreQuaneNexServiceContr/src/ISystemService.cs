using System;
using System.Collections.Generic;
using System.ServiceModel;
using WELMEVEX.Core.Common.Faults;
using System.Net.Mail;
using WELMEVEX.Core.QuaneNex.Provider.Common;
using WELMEVEX.Core.Poco;
using Microsoft.Win32;

namespace WELMEVEX.Core.QuaneNex.Service.Contract
{
    /// <summary>
    /// Names given in OperationContract keep the overloaded DoEnterpriseExists and
    /// DeleteEnterpriseDB distinct on the wire, since WCF operation names must be unique within a
    /// contract; renaming them breaks existing clients.
    /// </summary>
    [ServiceContract]
    public interface ISystemService
    {
        #region General

        /// <summary>
        /// Assign size's file to system database. The size must be preview by microsoft BPA
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool AssignDBFileGrowth(string database, int value);
        #endregion

        /// <summary>
        /// Assign size's file to system database. The size must be preview by microsoft BPA
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool AssignDBSize(string database, int value);

        /// <summary>
        /// Check if the database exists on default server.
        /// </summary>
        /// <param name="enterpriseName">The database name of the user enterprise  to manage</param>
        /// <returns>
        /// true if the enterprise's database exist
        /// false if the enterprise's database not exist
        /// </returns>
        [OperationContract(Name = "ExistsDefaultServer")]
        [FaultContract(typeof(ServiceFault))]
        bool DoEnterpriseExists(string enterpriseName);

        /// <summary>
        /// Check if the database exists on a specified server.
        /// </summary>
        /// <param name="enterpriseName">The database name of the user enterprise to manage</param>
        /// <param name="serverName">Specified server name</param>
        [OperationContract(Name = "ExistsExtentedMethod")]
        [FaultContract(typeof(ServiceFault))]
        bool DoEnterpriseExists(string enterpriseName, string serverName);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool IsDomainUserCompanyOwner(string enterpriseName, string currentDomainUser);

        /// <summary>
        /// Delete a specific user enterprise database on default server
        /// </summary>
        [OperationContract(Name = "DeleteDefaultServer")]
        [FaultContract(typeof(ServiceFault))]
        void DeleteEnterpriseDB(string enterpriseName);

        /// <summary>
        /// Delete a specific user enterprise database on desired server
        /// </summary>
        [OperationContract(Name = "DeleteExtendedMethod")]
        [FaultContract(typeof(ServiceFault))]
        void DeleteEnterpriseDB(string enterpriseName, string serverName);

        /// <summary>
        /// Create a specific user enterprise database on default server with hard-coded configuration script
        /// </summary>
        [OperationContract(Name = "CreateDefaultServer")]
        [FaultContract(typeof(ServiceFault))]
        void CreateEnterpriseDB(string enterpriseName, string currentDomainUser="");

        /// <summary>
        /// Mail settings are stored per enterprise; enterpriseName selects which configuration is
        /// read.
        /// </summary>
        [OperationContract]
        EnterpriseMailConfig GetEnterpriseMailConfig(string enterpriseName);

        [OperationContract]
        void SaveEnterpriseMailConfig(string enterpriseName,
                                      EnterpriseMailConfig enterpriseMailConfig);


        /// <summary>
        /// Returns an SmtpStatusCode from System.Net.Mail rather than a bool, so the caller can
        /// tell which SMTP failure occurred.
        /// </summary>
        [OperationContract()]
        SmtpStatusCode TestConnection(EnterpriseMailConfig config);

        /// <summary>
        /// Send mail
        /// </summary>
        /// <param name="from">Sender mail</param>
        /// <param name="subject">Mail subject</param>
        /// <param name="body">Mail body</param>
        /// <param name="to">Recipient mail</param>
        /// <param name="enterpriseName">Current enterprise name</param>
        [OperationContract()]
        [FaultContract(typeof(ServiceFault))]
        void SendEMail(string from, string subject, string body, string to, string enterpriseName);

        /// <summary>
        /// Get Database Version For Specific Enterprise
        /// </summary>
        /// <param name="enterpriseName">Enterprise Name</param>
        /// <returns>Version</returns>
        [OperationContract]
        string GetDbVersion(string enterpriseName);

        [OperationContract]
        string GetDllVersion(string enterpriseName);

        [OperationContract]
        DateTime GetDllDate();

        [OperationContract]
        ServerWRInfo GetServerWRInfo(string enterpriseName);

        /// <summary>
        /// rank selects which log file is returned; each Tuple carries two strings for that log.
        /// </summary>
        [OperationContract]
        Tuple<string, string> GetServerLog(int rank);

        [OperationContract]
        Tuple<string, string> GetUpdateDatabaseLog(int rank);

        [OperationContract]
        Tuple<string, string>  GetMSILog(int rank);

        [OperationContract]
        Tuple<string, string> GetConfiguratorLog(int rank);

        /// <summary>
        /// Unlike the other log getters, there is no rank parameter, so only one auto-backup log
        /// can be requested.
        /// </summary>
        [OperationContract]
        Tuple<string, string> GetAutoBackupLog();

        [OperationContract]
        Tuple<string, string> GetAutoBackupErrLog();

        #region Server's About Componenets Getters

        /// <summary>
        /// Get server's software informations
        /// </summary>
        /// <returns>
        /// ITEM1 : Present if disk space not defined in the far settings for jalsadex_db*device_setup.sql
        /// ITEM2 : Server version
        /// ITEM3 : The minimal version of ZalbeRel iS compatible with underlying server.
        /// </returns>
        [OperationContract]
        Tuple<string, string, string> GetSoftwareInfo();

        /// <summary>
        /// Get server's hardware informations
        /// </summary>
        [OperationContract]
        ServerAbout GetServerAbout(string enterpriseName);

        /// <summary>
        /// System.Version crosses the wire as a serializable type, so client and server must share
        /// the same framework type.
        /// </summary>
        [OperationContract]
        Version GetServerVersion();

        [OperationContract]
        Version GetLatestZalbeRelVersion();

        [OperationContract]
        Version GetFilterVersion(string filterCode);

        #endregion Server's About Componenets Getters




        /// <summary>
        /// Check whether the enterprise-patches were synchronized
        /// </summary>
        /// <param name="enterpriseName">enterprise-name</param>
        /// <returns>
        /// 0 : The patches were synchronized
        /// -1 : The enterprise database is ahead of the server version
        /// 1 : The enterprise database is delayed of the server version and it requieres a patch setup and execution
        /// </returns>
        [OperationContract]
        int IsDBVersionSynchronised(string enterpriseName);

        /// <summary>
        /// Check whether the enterprise's database is synchronizes with its corresponding patches.
        /// </summary>
        /// <returns>
        /// True, if it requieres updates
        /// False, if the database is up to date.
        /// </returns>
        [OperationContract]
        bool IsDbPatchSynchronized(string enterpriseName);

        /// <summary>
        /// Verify if the patch with specific no and version were already or not
        /// </summary>
        /// <returns>
        /// true : if the patches were already executed
        /// false : the once not
        /// </returns>
        [OperationContract]
        bool IsPatchExecutedOnEnterprise(string enterpriseName, string version, string no);


        /// <summary>
        /// Log the result of a specific every sql patches on a specific enterprise database
        /// </summary>
        [OperationContract]
        int InsertSystemPatch(string enterpriseName, string version, string no);

        /// <summary>
        /// Perform the defragentation for all tables
        /// </summary>
        [OperationContract]
        void DefragDatabase();

        #region Load of all methods Defrag
        /// <summary>
        /// Perform the defragentation for the given tables
        /// </summary>
        [OperationContract]
        void DefragTables(HashSet<string> tableNames);

        /// <summary>
        /// Deactivate the given tables indexes
        /// </summary>
        [OperationContract]
        void DeactivateIndexes(HashSet<string> tableNames);

        /// <summary>
        /// Activate (rebuild) the given tables indexes
        /// </summary>
        [OperationContract]
        void ActivateIndexes(HashSet<string> tableNames);

        #endregion

        #region Management Of Backup And Restore

        /// <summary>
        /// Create a customer's database backup
        /// These service will create three files
        ///     - the database backup file named by backupId (.bak)
        ///     - the database backup information file named by backupId (.metadata)
        ///     - the log file of the backup operation named by backupId (.log)
        /// </summary>
        /// <param name="companyName">The name of the company's database to backup</param>
        /// <param name="backupPassword">The password used to create the backup</param>
        /// <returns>The id of the backup</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Guid CreateBackup(string companyName, string backupPassword);

        /// <summary>
        /// Takes the Guid returned by CreateBackup or by ITransfertService.SendFile to locate the
        /// backup file; backupPassword must match the one given when the backup was created.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void RestoreCompany(Guid fileId, string backupCompanyName, string backupPassword, string newCompanyName, string currentDomainUser);
        #endregion

        #region WELMEVEX.RapidAddress

        /// <summary>
        /// Return Street list for the given postal code.
        /// </summary>
        /// <param name="postalCode">Postal code to look up</param>
        [OperationContract]
        IEnumerable<Jalsadex_PCDB> RapidAddressPostalCode(string postalCode);

        /// <summary>
        /// Both names are passed as plain strings, so callers must supply exact object names and
        /// types.
        /// </summary>
        [OperationContract]
        bool IsWELMEVEXSqlExist(string tableName, string typeObject);

        [OperationContract]
        System.Nullable<DateTime> GetRapidAddressExpirationDate();

        [OperationContract]
        bool IsRapidAddressActive();
        #endregion

        /// <summary>
        /// Encrypte and Decrypte take and return strings so that the result can travel in a WCF
        /// message.
        /// </summary>
        [OperationContract]
        string Encrypte(string ss);

        [OperationContract]
        string Decrypte(string ss);

        /// <summary>
        /// Send email(s) through the service
        /// </summary>
        /// <param name="messages">Email messages</param>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void SendEmails(IEnumerable<DataMailMessage> messages);


        /// <summary>
        /// Return if the database is valid and can be used or not.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool GetIsDatabaseValid(string databaseName);

        /// <summary>
        /// Carries no enterprise name, unlike the other version checks.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool ValidateDBVersionToHigh();

        /// <summary>
        /// The default for keyType is a C# optional parameter and is not part of the WCF message,
        /// so proxy callers may have to pass it explicitly.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        object ReadOrCreateServerRegistryKey(string keyFolderName, string keyName, object keyDefaultValue, RegistryValueKind keyType = RegistryValueKind.String);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        object ReadServerRegistryKey(string keyFolderName, string keyName);

        /// <summary>
        /// Preload all services functions of selected modules in the service profile file through the ZalbeRel WCF
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void PreloadServices();

        /// <summary>
        /// Get All Preloaded Entities from PreloadService
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        IList<IPoco> GetPreloadedEntities();

        /// <summary>
        /// Returns false instead of throwing when logging does not succeed, so callers can
        /// continue.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool LogStates(string content);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        bool LogState435_1(string company, string state);
    }


}
