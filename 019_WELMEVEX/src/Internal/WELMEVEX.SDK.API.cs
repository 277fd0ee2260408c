/*
 * Lets WCF operations send and receive concrete poco types that the contracts declare only as
 * IPoco or Type. An operation attribute installs a resolver on both the client side and the
 * dispatch side. That resolver first tries the default known-type resolution, then falls back to a
 * set of IPoco types loaded once from a fixed assembly. On the wire it writes a type's full name
 * and its assembly name, and it matches that pair back on read. The same set also acts as the
 * ServiceKnownType method for the query contract.
 */
namespace Internal
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.ServiceModel.Channels;

    internal class KnownTypeResolverAttribute : System.Attribute, IOperationBehavior
    {
        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters) { }

        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
            ApplyBehaviorInner(operationDescription);
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation) 
        {
            ApplyBehaviorInner(operationDescription);
        }

        public void Validate(OperationDescription operationDescription) { }

        /// <summary>
        /// The client and dispatch paths both use this method. It reuses the operation's serializer
        /// behavior or adds one, then replaces that behavior's resolver, so any resolver set
        /// earlier on the operation is overwritten.
        /// </summary>
        void ApplyBehaviorInner(OperationDescription operationDescription)
        {
            DataContractSerializerOperationBehavior behavior = operationDescription.Behaviors.Find<DataContractSerializerOperationBehavior> ();

            if (behavior == null)
            {
                behavior = new DataContractSerializerOperationBehavior(operationDescription);
                operationDescription.Behaviors.Add(behavior);
            }

            behavior.DataContractResolver = new WELMEVEX.SDK.API.KnownTypeProvider();
        }
    }   
}

namespace WELMEVEX.SDK.API
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Xml;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using WELMEVEX.Core.Common.Faults;
    using WELMEVEX.Core.Poco;
    using WELMEVEX.Core.Service.Contract;
    using Internal;

    ///<summary>
    /// Resolves data contract types that are unknown to the service contract.
    /// Poco types are exposed at run-time as known types.
    ///</summary>
    internal class KnownTypeProvider : DataContractResolver
    {
        const string PocoAssemblyName = "WELMEVEX.Galvitix.PocoContext";

        /// <summary>
        /// Filled once, at type initialization, with every type in the poco assembly that is
        /// assignable to IPoco. If the assembly cannot be loaded, the first use of this class fails
        /// with a TypeInitializationException.
        /// </summary>
        internal static readonly HashSet<Type> knownTypes =
            new HashSet<Type>(new HashSet<Type>(Assembly.Load(PocoAssemblyName)
                                .GetTypes().Where(m => typeof(IPoco).IsAssignableFrom(m))));

        public override Type ResolveName(string typeName, string typeNamespace, Type declaredType, DataContractResolver knownTypeResolver)
        {
            // The default resolver is tried first, so types the contract already knows keep their
            // normal names. The poco set is searched only when that resolver returns null.
            return knownTypeResolver.ResolveName(typeName, typeNamespace, declaredType, null) ?? FindKnownType(typeName, typeNamespace);
        }

        static Type FindKnownType(string typeName, string assemblyName)
        {
            // The namespace read from the wire is treated as an assembly name and may match either
            // the full or the simple assembly name. A name with no match yields null.
            return knownTypes.FirstOrDefault(t => t.FullName == typeName &&
                                                  (t.Assembly.FullName == assemblyName || t.Assembly.GetName().Name == assemblyName));
        }

        public override bool TryResolveType(Type dataContractType, Type declaredType, DataContractResolver knownTypeResolver, out XmlDictionaryString typeName, out XmlDictionaryString typeNamespace)
        {
            // When the default resolver cannot name the type, the CLR full name becomes the XML
            // name and the assembly full name becomes the XML namespace. That is the pair
            // FindKnownType matches on read, and the method reports success in both cases.
            if (!knownTypeResolver.TryResolveType(dataContractType, declaredType, null, out typeName, out typeNamespace))
            {
                XmlDictionary dict = new XmlDictionary();
                typeName = dict.Add(dataContractType.FullName);
                typeNamespace = dict.Add(dataContractType.Assembly.FullName);
            }

            return true;
        }

        /// <summary>
        /// Named by ServiceKnownType on the query operations; the provider argument is ignored and
        /// the shared set is returned.
        /// </summary>
        public static IEnumerable<Type> GetKnownTypes(ICustomAttributeProvider provider)
        {
            return knownTypes;
        }
    }

    [ServiceContract]
    [ServiceKnownType(typeof(Enterprise))]
    [ServiceKnownType(typeof(MembershipInfo))]
    public interface IMembershipManagerService
    {
        [OperationContract]
        IEnumerable<Enterprise> GetAllEnterprises();

        [OperationContract]
        IEnumerable<MembershipInfo> GetAllUsers();
    }

    [ServiceContract]
    [ServiceKnownType(typeof(Type))]
    public interface IQueryService
    {
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [KnownTypeResolver]
        IPoco GetNewPoco(Type type);

        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        [ServiceKnownType("GetKnownTypes", typeof(KnownTypeProvider))]
        [KnownTypeResolver]
        IEnumerable<IPoco> Read(QueryParametersData queryParams);
    }
}
