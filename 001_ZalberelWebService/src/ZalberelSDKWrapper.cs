/*
 * Keeps one process-wide ZalbeRel SDK connection and answers list queries through it. SetConfig
 * stores the configuration. InitializeSDK or the ZalbeRel property creates the SDK object from it
 * lazily. ListPoco locks the wrapper, logs in, and dispatches on the type name to a reader that
 * builds QueryParameters from JSON with the extension methods; it logs out in finally. TryLogin
 * and ListEnterprises build their own temporary SDK object from the config they receive and leave
 * the shared connection untouched.
 */
using System;
using WELMEVEX;
using System.Collections.Generic;
using WELMEVEX.Core.Poco;
using log4net;
using Newtonsoft.Json.Linq;
using Utilities;
using System.Linq;
using WELMEVEX.Galvitix.PocoContext;

namespace ZalberelWebService
{
	/// <summary>
	/// Process-wide wrapper around one ZalbeRel connection; get it through Instance, since the
	/// constructor is private.
	/// </summary>
	public class ZalberelSDKWrapper
	{
		private static readonly ILog LOG =
			LogManager.GetLogger(typeof(ZalberelSDKWrapper));
		/// <summary>
		/// Guards only the creation of the singleton instance, not the SDK calls.
		/// </summary>
		private static readonly Object padlock = new Object();

		private static ZalberelSDKWrapper instance = null;

		private const string DEV_KEY = "YOUR-DEV-KEY";

		private WELMEVEX.SDK.API.ZalbeRel zalbeRel;
		/// <summary>
		/// The first read creates the SDK object. If InitializeSDK fails, it logs the error, the
		/// field stays null, and this property returns null.
		/// </summary>
		public WELMEVEX.SDK.API.ZalbeRel ZalbeRel
		{
			get
			{
				if (zalbeRel == null)
				{
					InitializeSDK();
				}
				return zalbeRel;
			}
		}

		public static ZalberelSDKWrapper Instance
		{
			get
			{
				// The lock makes the null check and the creation atomic, so concurrent first
				// callers all get the same instance.
				lock (padlock)
				{
					if (instance == null)
					{
						instance = new ZalberelSDKWrapper();
					}
					return instance;
				}
			}
		}

		private AccountingServiceConfig config = null;

		private ZalberelSDKWrapper() { }

		/// <summary>
		/// Replacing the config does not recreate an existing SDK object, so a changed server name
		/// or port takes effect only once zalbeRel is null again.
		/// </summary>
		public void SetConfig(AccountingServiceConfig configAcomba)
		{
			config = configAcomba;
			// With a null argument the short-circuit skips IsConfigOk, so only this warning is
			// logged; an incomplete config logs both IsConfigOk's detailed error and this warning.
			if (configAcomba == null || !IsConfigOk())
				LOG.Warn("ZalbeRel not configured properly. Please check configuration");
		}

		/// <summary>
		/// Checks username, password, enterprise and server connection string, and collects every
		/// missing one into one message. For example, an empty username and password log "Username
		/// is null or empty - Password is null or empty - ". The server name and port used by
		/// InitializeSDK are not among these checks.
		/// </summary>
		private bool IsConfigOk()
		{
			bool isOk = true;
			string errMsg = string.Empty;

			if (config == null)
			{
				isOk = false;
				errMsg = "Config object is null - ";
				LOG.Error("Bad ZalbeRel config: " + errMsg);
				return isOk;
			}
			if (string.IsNullOrEmpty(config.ZalbeRelUsername))
			{
				isOk = false;
				errMsg += "Username is null or empty - ";
			}
			if (string.IsNullOrEmpty(config.ZalbeRelPassword))
			{
				isOk = false;
				errMsg += "Password is null or empty - ";
			}
			if (string.IsNullOrEmpty(config.ZalbeRelEnterprise))
			{
				isOk = false;
				errMsg += "Enterprise is null or empty - ";
			}
			if (string.IsNullOrEmpty(config.ZalbeRelServerConnection))
			{
				isOk = false;
				errMsg += "ZalbeRel server is null or empty - ";
			}
			if (!string.IsNullOrEmpty(errMsg))
			{
				LOG.Error("Bad ZalbeRel config: " + errMsg);
			}
			return isOk;
		}

		/// <summary>
		/// Does nothing once zalbeRel exists; reads the server name and port from config, so
		/// SetConfig must come first.
		/// </summary>
		public void InitializeSDK()
		{
			// Any exception, including one from a null config, is logged and swallowed here, so
			// callers see only that zalbeRel is still null.
			try
			{
				if (zalbeRel == null)
				{
					zalbeRel = new WELMEVEX.SDK.API.ZalbeRel(
						config.ZalbeRelServerName,
						config.ZalbeRelServerPort);
					zalbeRel.DevKey = DEV_KEY;
				}
			}
			catch (Exception e)
			{
				LOG.Error("Unable to initializeSDK", e);
			}
		}

		/// <summary>
		/// A login failure propagates to the caller as thrown by the SDK, and the following Logout
		/// is then skipped.
		/// </summary>
		public void TryLogin(AccountingServiceConfig testConfig)
		{
			WELMEVEX.SDK.API.ZalbeRel testZalbeRel = new WELMEVEX.SDK.API.ZalbeRel(
				testConfig.ZalbeRelServerName,
				testConfig.ZalbeRelServerPort);
			testZalbeRel.DevKey = DEV_KEY;

			LOG.Info("Testing login : " + testConfig.SafeLog());
			testZalbeRel.Login(
				testConfig.ZalbeRelUsername,
				testConfig.GetPassword(),
				testConfig.ZalbeRelEnterprise);
			testZalbeRel.Logout();
		}

		/// <summary>
		/// Logs in with a null enterprise and collects every enterprise name; the result list
		/// capacity is preset to the enterprise count.
		/// </summary>
		public List<string> ListEnterprises(AccountingServiceConfig testConfig)
		{
			WELMEVEX.SDK.API.ZalbeRel testZalbeRel = new WELMEVEX.SDK.API.ZalbeRel(
				testConfig.ZalbeRelServerName,
				testConfig.ZalbeRelServerPort);
			testZalbeRel.DevKey = DEV_KEY;

			LOG.Info("Getting Enterprises : " + testConfig.SafeLog());

			testZalbeRel.Login(
				testConfig.ZalbeRelUsername,
				testConfig.GetPassword(),
				null);

			List<Enterprise> ents = testZalbeRel.Enterprises.ToList();

			List<string> rslts = new List<string>(ents.Count);

			foreach (Enterprise ent in ents)
			{
				rslts.Add(ent.Name);
			}

			testZalbeRel.Logout();

			return rslts;
		}

		/// <summary>
		/// Login is skipped when the SDK already reports a session. Any failure, including a bad
		/// config, is rethrown as LoginFailedException with the original message and exception.
		/// </summary>
		public void Login()
		{
			try
			{
				if (IsConfigOk())
				{
					// Reading ZalbeRel creates the SDK object first if it does not exist yet.
					if (!ZalbeRel.IsLoggedIn)
					{

						// The field is used directly because the property read just above has
						// already created the SDK object.
						zalbeRel.Login(
							config.ZalbeRelUsername,
							config.GetPassword(),
							config.ZalbeRelEnterprise);
					}
				}
				else
				{
					throw new Exception("ZalbeRel not configured properly. Please check configuration");
				}
			}
			catch (Exception e)
			{
				LOG.Error("Problem logging in .. ", e);
				throw new Utilities.Exceptions.LoginFailedException(e.Message, e);
			}
		}

		public void Logout()
		{
			try
			{
				// Errors are logged and not rethrown, so this can run in ListPoco's finally
				// without replacing that method's exception.
				if (zalbeRel != null)
				{
					if (zalbeRel.IsLoggedIn)
					{
						zalbeRel.Logout();
					}
				}
			}
			catch (Exception e)
			{
				LOG.Error("Problem with logout", e);
			}
		}

		// Read a POCO list
		public List<IPoco> ListPoco(string typePoco, JArray jWheres, JArray jIncludes, int offset, int limit)
		{
			// The lock serializes list calls on the shared connection, so one call's Logout in
			// finally cannot end a session another call is still reading with.
			lock (this)
			{
				try
				{
					Login();
					// Allow both client and customer
					switch (typePoco.ToLower())
					{
						case "customer":
						case "client":
							return listCustomers(jWheres, jIncludes, offset, limit);
						case "product":
							return listProducts(jWheres, jIncludes, offset, limit);
						case "productcategory":
							return listProductCategories(jWheres, jIncludes, offset, limit);
						case "tax":
							return listTaxGroups(jWheres, jIncludes, offset, limit);
						case "taxexception":
							return listTaxExceptions(jWheres, jIncludes, offset, limit);
						case "sale":
							return listSales(jWheres, jIncludes, offset, limit);
						default:
							throw new Exception("ZalbeRel type (" + typePoco + ") not found. Check it is well spelled");
					}
				}
				catch (Exception e)
				{
					// The new exception keeps the caught message and the caught exception's inner
					// exception, not the caught exception itself. A LoginFailedException from
					// Login thus becomes a plain Exception whose inner exception is the original
					// login error.
					throw new Exception(e.Message, e.InnerException);
				}
				finally
				{
					Logout();
				}
			}
		}

		/// <summary>
		/// Readers use the zalbeRel field directly and rely on Login in ListPoco having created it.
		/// </summary>
		private List<IPoco> listCustomers(JArray jWheres, JArray jIncludes, int offset, int limit)
		{
			QueryParameters<Customer> qp = new QueryParameters<Customer>();

			// WHERE param
			if (jWheres != null)
			{
				qp.AddWhereJson(jWheres);
			}
			//Extended reading with Includes
			qp.AddIncludeJson(jIncludes);
			// Customers and product categories pass offset and limit to the ordering call;
			// products pass them there and to SetSkipTake; tax groups, tax exceptions and sales
			// pass them only to SetSkipTake.
			qp.AddOrderByAscending(x => x.Number, offset, limit);
			return zalbeRel.Read(qp).ToList<IPoco>();
		}

		private List<IPoco> listProducts(JArray jWheres, JArray jIncludes, int offset, int limit)
		{
			QueryParameters<Product> qp = new QueryParameters<Product>();

			qp.AddIncludeJson(jIncludes);

			if (jWheres != null)
			{
				qp.AddWhereJson(jWheres);
			}
			qp.AddOrderByAscending(x => x.Number, offset, limit);
			qp.SetSkipTake(offset, limit);

			return zalbeRel.Read(qp).ToList<IPoco>();
		}

		private List<IPoco> listProductCategories(JArray jWheres, JArray jIncludes, int offset, int limit)
		{
			QueryParameters<ProductCategory> qp = new QueryParameters<ProductCategory>();

			qp.AddIncludeJson(jIncludes);

			if (jWheres != null)
			{
				qp.AddWhereJson(jWheres);
			}
			qp.AddOrderByAscending(x => x.Number, offset, limit);

			return zalbeRel.Read(qp).ToList<IPoco>();
		}

		private List<IPoco> listTaxGroups(JArray jWheres, JArray jIncludes, int offset, int limit)
		{
			QueryParameters<TaxGroup> qp = new QueryParameters<TaxGroup>();

			qp.AddIncludeJson(jIncludes);

			if (jWheres != null)
			{
				qp.AddWhereJson(jWheres);
			}
			// Tax groups, tax exceptions and sales are ordered by Id rather than by Number.
			qp.AddOrderByAscending(x => x.Id);

			qp.SetSkipTake(offset, limit);

			return zalbeRel.Read(qp).ToList<IPoco>();
		}
		private List<IPoco> listTaxExceptions(JArray jWheres, JArray jIncludes, int offset, int limit)
		{
			QueryParameters<TaxException> qp = new QueryParameters<TaxException>();

			qp.AddIncludeJson(jIncludes);

			if (jWheres != null)
			{
				qp.AddWhereJson(jWheres);
			}
			qp.AddOrderByAscending(x => x.Id);

			qp.SetSkipTake(offset, limit);

			return zalbeRel.Read(qp).ToList<IPoco>();
		}


		private List<IPoco> listSales(JArray jWheres, JArray jIncludes, int offset, int limit)
		{
			QueryParameters<Sale> qp = new QueryParameters<Sale>();

			qp.AddIncludeJson(jIncludes);

			if (jWheres != null)
			{
				qp.AddWhereJson(jWheres);
			}
			qp.AddOrderByAscending(x => x.Id);

			qp.SetSkipTake(offset, limit);

			return zalbeRel.Read(qp).ToList<IPoco>();
		}
	}
}
