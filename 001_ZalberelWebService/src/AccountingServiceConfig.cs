/*
 * Holds the accounting service's connection, credential and schedule settings, and loads them from
 * an AccountingService.config XML file. ReadFromXMLFile parses that file. If the password is still
 * plain, it encrypts it, sets PasswordEncrypted and writes the file back, so later reads find it
 * encrypted. GetPassword reverses this when the plain value is needed. Host and port both come
 * from the one ZalbeRelServerConnection string in "host:port" form, and the derived properties are
 * kept out of XML.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Xml.Serialization;
using log4net;
using Utilities;

namespace ZalberelWebService
{
	public class AccountingServiceConfig
	{
		#region Static

		/// <summary>
		/// Seven-field Quartz-style cron with seconds first: fires at 12:00:00 every day.
		/// </summary>
		readonly string DEFAULT_CRON_SYNC_CLIENT = "0 0 12 1/1 * ? *";
		readonly string DEFAULT_CRON_SYNC_PRODUCT = "0 0 12 1/1 * ? *";
		/// <summary>
		/// Same syntax with the hour field as *, so it fires at minute 0 of every hour.
		/// </summary>
		readonly string DEFAULT_CRON_CREATE_INVOICES = "0 0 * 1/1 * ? *";
		/// <summary>
		/// Port returned when ZalbeRelServerConnection has no ":port" part.
		/// </summary>
		readonly UInt16 DEFAULT_SERVER_PORT = 8000;

		#endregion Static

		#region Constructor

		/// <summary>
		/// Deserializers that call this parameterless constructor keep these defaults for any cron
		/// value the input leaves out.
		/// </summary>
		public AccountingServiceConfig()
		{
			CronCreateInvoices = DEFAULT_CRON_CREATE_INVOICES;
			CronSyncClients = DEFAULT_CRON_SYNC_CLIENT;
			CronSyncProducts = DEFAULT_CRON_SYNC_PRODUCT;
		}

		#endregion Constructor

		#region Properties

		public string ZalbeRelServerConnection { get; set; }

		[XmlIgnore]
		public string ZalbeRelServerName
		{
			get
			{
				// Keeps the text before the first colon: "srv:9000" gives "srv" and "srv" gives
				// "srv". Null or empty is returned unchanged.
				var value = ZalbeRelServerConnection;
				if (!String.IsNullOrEmpty(value))
				{
					if (value.Split(':').Length >= 1)
						value = value.Split(':')[0];
				}
				return value;
			}
		}

		[XmlIgnore]
		public UInt16 ZalbeRelServerPort
		{
			get
			{
				if (!String.IsNullOrEmpty(ZalbeRelServerConnection))
				{
					// Parses the text after the first colon: "srv:9000" gives 9000, while "srv"
					// falls through to 8000. Non-numeric text or a value above 65535 makes
					// Convert.ToUInt16 throw.
					if (ZalbeRelServerConnection.Split(':').Length > 1)
						return Convert.ToUInt16(ZalbeRelServerConnection.Split(':')[1]);
				}
				return DEFAULT_SERVER_PORT;
			}
		}

		public string ZalbeRelUsername { get; set; }

		public string ZalbeRelPassword { get; set; }

		public string ZalbeRelEnterprise { get; set; }

		public Boolean PasswordEncrypted { get; set; }

		public string CronSyncClients { get; set; }

		public string CronSyncProducts { get; set; }

		public string CronCreateInvoices { get; set; }

		#endregion Properties

		#region Method

		public Boolean IsValid()
		{
			// The cron values are not checked here because the constructor already gives them
			// defaults.
			if (String.IsNullOrEmpty(ZalbeRelServerConnection) ||
				String.IsNullOrEmpty(ZalbeRelUsername) ||
				String.IsNullOrEmpty(ZalbeRelPassword) ||
				String.IsNullOrEmpty(ZalbeRelEnterprise))
				return false;
			return true;
		}

		#endregion Method

		#region XmlHanlder

		private static readonly ILog LOG = LogManager.GetLogger(typeof(AccountingServiceConfig));

		public static AccountingServiceConfig ReadFromXMLFile(String path)
		{
			AccountingServiceConfig config = null;
			// With no path, the directory of the executing assembly is used, and the file name is
			// appended after a backslash.
			if (path == null)
				path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			string pathToJson = path + @"\AccountingService.config";
			try
			{
				String jsonString = FileUtils.ReadFile(pathToJson);
				if (!String.IsNullOrEmpty(jsonString))
				{
					config = XmlUtils.LoadFromXMLString<AccountingServiceConfig>(jsonString);

					// Encrypts a plain password on first read and saves the file, so the stored
					// password is plain only until the next load.
					if (!config.PasswordEncrypted)
					{
						config.ZalbeRelPassword = EncryptionUtils.Encrypt(config.ZalbeRelPassword);
						config.PasswordEncrypted = true;
						ZalberelService.WriteConfiguration(config, path);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are logged, not thrown, so callers get a config object even when the file
				// is missing or malformed.
				LOG.Error("Error reading AccountingServiceConfig : " + pathToJson, ex);
			}

			// Guarantees a non-null result; an instance built here has only the cron defaults and
			// fails IsValid.
			if (config == null)
			{
				config = new AccountingServiceConfig();
			}

			return config;
		}

		public string SafeLog()
		{
			// Swaps in a mask on this same instance while serializing, then restores the stored
			// value.
			var password = ZalbeRelPassword;
			ZalbeRelPassword = "*****";
			var json = JSonConverter.ConvertObjectToJSon(this);
			ZalbeRelPassword = password;
			return json;
		}

		public string GetPassword()
		{
			// Decrypts only when PasswordEncrypted is set, matching the encryption ReadFromXMLFile
			// performs.
			if (!PasswordEncrypted)
			{
				return ZalbeRelPassword;
			}
			else
			{
				return EncryptionUtils.Decrypt(ZalbeRelPassword);
			}
		}

		#endregion XmlHanlder
	}
}
