using System;
using System.Data.EntityClient;
using WELMEVEX.Core.QuaneNex.Business.Contract;
using WELMEVEX.Core.Poco;
using WELMEVEX.Logging;
using Unity;
using Unity.Resolution;
using ServerConfigurationHelper;

namespace WELMEVEX.Core.Business.Contract
{
    /// <summary>
    /// This class provides methods to create instance of an object context.
    /// </summary>
    public static class IObjectContextResolver
    {
        /// <summary>
        /// Filled once by the static constructor from the container; every overload that builds a
        /// connection string reads it, so replacing it affects all later contexts.
        /// </summary>
        private static IEnterpriseConnectionProvider _connectionProvider;

        /// <summary>
        /// Stays 0 when the server configuration cannot be read, and 0 means the Entity Framework
        /// default timeout is kept.
        /// </summary>
        private static int _SqlCommandTimeout;

        /// <summary>
        /// Must match the constructor parameter name of the registered IObjectContext
        /// implementation, or the override is not applied.
        /// </summary>
        private readonly static string _objectContexFieldName = "objectContext";


        static IObjectContextResolver()
        {
            // A configuration failure is only logged so the type still initializes; the timeout
            // then stays 0.
            try
            {
                SqlCommandTimeout = ServerConfigurationHelper.ConfigurationHelper.GetServers().SqlCommandTimeout;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

            //Enterprise connection provider is mandatory.
            ConnectionProvider = ContainerFactory.Resolve<IEnterpriseConnectionProvider>();
        }

        public static IEnterpriseConnectionProvider ConnectionProvider
        {
            get { return _connectionProvider; }
            set { _connectionProvider = value; }
        }

        /// <summary>
        /// Gets or sets the sql command timeout
        /// </summary>
        public static int SqlCommandTimeout
        {
            get { return _SqlCommandTimeout; }
            set { _SqlCommandTimeout = value; }
        }

        /// <summary>
        /// Returns the context held by CoreIdentification, not a new one; callers must not dispose
        /// it as if they owned it.
        /// </summary>
        public static IObjectContext ObjectContext
        {
            get { return CoreIdentification.ObjectContext; }
        }

        /// <summary>
        /// Create the object context for the default enterprise.
        /// </summary>
        /// <returns></returns>
        public static IObjectContext CreateObjectContext()
        {
            // The empty name is passed to the provider as is; how it maps to an enterprise is
            // decided there.
            return CreateObjectContext("");
        }

        /// <summary>
        /// Create the Entitydata context for the given enterprise.
        /// </summary>
        /// <param name="enterpriseName"></param>
        /// <returns></returns>
        public static IObjectContext CreateObjectContext(string enterpriseName)
        {
            //First resolve the connexion string for the right database.
            string data = ConnectionProvider.GetConnectionString(enterpriseName);

            EntityConnectionStringBuilder entityStringServBuilder = new EntityConnectionStringBuilder();
            // This overload uses the fixed metadata name, unlike the type-based overload, which
            // builds csdl, ssdl and msl resource names.
            entityStringServBuilder.Metadata = "WelmevexDataStubModel";
            entityStringServBuilder.Provider = "System.Data.SqlClient";
            entityStringServBuilder.ProviderConnectionString = data;

            string connectionString = entityStringServBuilder.ToString();
            // The string is taken before Clear, so clearing only resets the builder and does not
            // affect the returned value.
            entityStringServBuilder.Clear();

            // Contexts created here never get the configured SqlCommandTimeout; only the
            // type-based overload applies it.
            return ContainerFactory.Resolve<IObjectContext>(new ParameterOverride(_objectContexFieldName, connectionString));
        }

        /// <summary>
        /// Resolves by the type's assembly and namespace, so T must live in the namespace that
        /// holds its COREContextIdentity.
        /// </summary>
        public static IObjectContext CreateObjectContext<T>()
        {
            return CreateObjectContext(typeof(T));
        }

        public static IObjectContext CreateObjectContext(IPoco poco)
        {
            // A null poco throws here before any lookup.
            return CreateObjectContext(poco.GetType());
        }

        public static IObjectContext CreateObjectContext(Type type)
        {
            IContextIdentity contextIdentity = null;
            // Under tests no identity is looked up, so every type falls back to the default
            // enterprise context.
            if (!CoreIdentification.IsRunningTest)
            {
                //Fetch the context identity related to the type
                contextIdentity = (IContextIdentity)type.Assembly.CreateInstance(type.Namespace + ".COREContextIdentity");
            }
            // CreateInstance returns null when the namespace has no COREContextIdentity type,
            // which also leads to the default context.
            if ((contextIdentity != null))
            {
                //Load the connection string from the corresponding database given the enterprise name
                //If no enterpriseName is given use the default enterprise name
                string connectionString = IObjectContextResolver.ConnectionProvider.GetConnectionString();

                EntityConnectionStringBuilder entityStringServBuilder = new EntityConnectionStringBuilder();

                // For a model name "Sales" this gives
                // "model.Sales.csdlInternal,model.Sales.ssdlInternal,model.Sales.mslInternal".
                entityStringServBuilder.Metadata = string.Format("model.{0}.csdlInternal,model.{0}.ssdlInternal,model.{0}.mslInternal", contextIdentity.GetModelName());
                entityStringServBuilder.Provider = contextIdentity.GetProvider();
                entityStringServBuilder.ProviderConnectionString = connectionString;

                string entityConnectionString = entityStringServBuilder.ToString();
                entityStringServBuilder.Clear();

                //Dynamically create an object context given the Type
                var objectContext = Activator.CreateInstance(type.Assembly.GetType(type.Namespace + ".Internal." + contextIdentity.GetContextName()), entityConnectionString);
                // The created type must derive from ObjectContext and implement IObjectContext, or
                // these casts throw.
                var EFObjectContext = (System.Data.Objects.ObjectContext)objectContext;
                // Zero or negative keeps the provider's default timeout.
                if(IObjectContextResolver.SqlCommandTimeout > 0)
                    EFObjectContext.CommandTimeout = IObjectContextResolver.SqlCommandTimeout;
                return (IObjectContext)objectContext;
            }

            return CreateObjectContext();
        }
    }
}
