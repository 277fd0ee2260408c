/*
 * Reads and writes each enterprise's mail server settings through a QuaneNexEntities context that
 * is created and disposed within each call. GetEnterpriseMailConfigs finds records by enterprise
 * name and maps them to the WELMEVEX.EnterpriseMailConfig model. SaveEnterpriseMailConfig resolves
 * the enterprise, then updates its first record or adds one, and reports the outcome as a
 * MailServerSettingsCreationStatus.
 */
namespace WELMEVEX.Core.QuaneNex.Provider.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WELMEVEX.Core.QuaneNex.Provider.Entity;

    /// <summary>
    /// Keeps the mail settings in the EnterpriseMailConfig table, one record per enterprise.
    /// </summary>
    public class SqlSystemSettingsProvider : SystemSettingsProvider
    {
        public SqlSystemSettingsProvider()
        {
        }

        public override IEnumerable<WELMEVEX.EnterpriseMailConfig> GetEnterpriseMailConfigs(string enterpriseName)
        {
            QuaneNexEntityFactory factory = new QuaneNexEntityFactory();

            using (QuaneNexEntities entities = factory.Create())
            {
                // The first ToList runs the query, so the projection below runs in memory, where
                // Enum.Parse and the port fallback are allowed. A null ServerPort becomes 0 and an
                // empty or null Mode becomes default(EmailMode); a Mode text naming no EmailMode
                // member makes Enum.Parse throw out of this method.
                return entities.EnterpriseMailConfig.AsNoTracking()
                    .Where(p => p.Enterprise.Name == enterpriseName)
                    .ToList()
                    .Select(p => new WELMEVEX.EnterpriseMailConfig
                    {
                        Id = p.Id,
                        TimeStamp = p.Timestamp,
                        EnterpriseId = p.EnterpriseId,
                        ServerAddress = p.ServerAddress,
                        ServerPort = p.ServerPort ?? 0,
                        UseWindowsAuthentication = p.UseWindowsAuthentication,
                        UserName = p.UserName,
                        Password = p.Password,
                        Domain = p.Domain,
                        UseSSLEncryption = p.UseSSLEncryption,
                        PasswordKey = p.PasswordKey,
                        PasswordIV = p.PasswordIV,
                        EmailAddress = p.EmailAddress,
                        Mode = string.IsNullOrEmpty(p.Mode) ? default(EmailMode) : (EmailMode)Enum.Parse(typeof(EmailMode), p.Mode)
                    })
                    .ToList();
            }
        }

        public override MailServerSettingsCreationStatus SaveEnterpriseMailConfig(string enterpriseName, WELMEVEX.EnterpriseMailConfig mailConfig)
        {
            QuaneNexEntityFactory factory = new QuaneNexEntityFactory();

            try
            {
                using (QuaneNexEntities entities = factory.Create())
                {
                    // SingleOrDefault throws when two enterprises share the name; inside this try
                    // that becomes ProviderError, while no match returns InvalidEnterpriseName.
                    Entity.Enterprise enterprise = entities.Enterprise.SingleOrDefault(p => p.Name == enterpriseName);
                    if (enterprise == null)
                        return MailServerSettingsCreationStatus.InvalidEnterpriseName;

                    // This lookup is tracked, so the assignments below are written by SaveChanges;
                    // with no record, a new one with a fresh Id is added and filled the same way.
                    Entity.EnterpriseMailConfig record = entities.EnterpriseMailConfig.FirstOrDefault(p => p.EnterpriseId == enterprise.Id);
                    if (record == null)
                    {
                        record = new Entity.EnterpriseMailConfig { Id = Guid.NewGuid(), EnterpriseId = enterprise.Id };
                        entities.EnterpriseMailConfig.Add(record);
                    }

                    // The Id and TimeStamp of mailConfig are not copied, so the record keeps its
                    // own. Mode is stored as its enum name, the text the read path parses back.
                    record.ServerAddress = mailConfig.ServerAddress;
                    record.ServerPort = mailConfig.ServerPort;
                    record.UseWindowsAuthentication = mailConfig.UseWindowsAuthentication;
                    record.UserName = mailConfig.UserName;
                    record.Password = mailConfig.Password;
                    record.Domain = mailConfig.Domain;
                    record.UseSSLEncryption = mailConfig.UseSSLEncryption;
                    record.PasswordKey = mailConfig.PasswordKey;
                    record.PasswordIV = mailConfig.PasswordIV;
                    record.EmailAddress = mailConfig.EmailAddress;
                    record.Mode = mailConfig.Mode.ToString();

                    entities.SaveChanges();
                }
            }
            catch (Exception)
            {
                // Any failure, including one from SaveChanges, is reported as ProviderError and
                // the exception is not rethrown.
                return MailServerSettingsCreationStatus.ProviderError;
            }

            return MailServerSettingsCreationStatus.Success;
        }
    }
}
