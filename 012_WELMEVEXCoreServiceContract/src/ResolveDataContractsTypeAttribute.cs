/*
 * Works as a WCF operation behavior for any contract operation it marks. On both the client proxy
 * and the service dispatcher, it makes sure the operation has a
 * DataContractSerializerOperationBehavior and sets that serializer's resolver to a new
 * KnownTypeProvider. The resolver first defers to the standard known-type resolver. Otherwise it
 * names a type by its CLR full name and assembly full name, and resolves incoming names against
 * KnownTypeProvider's static set of registered types.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace WELMEVEX.Core.Service.Contract
{
    public class ResolveDataContractsTypeAttribute : Attribute, IOperationBehavior
    {
        public void AddBindingParameters(OperationDescription operationDescription,
                                         BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription operationDescription,
                                        ClientOperation clientOperation)
        {
            createDatacontractSerializer(operationDescription);
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription,
                                          DispatchOperation dispatchOperation)
        {
            createDatacontractSerializer(operationDescription);
        }

        public void Validate(OperationDescription operationDescription)
        {
        }

        /// <summary>
        /// Reuses an existing serializer behavior when present, so other settings on it are kept
        /// and only the resolver is replaced.
        /// </summary>
        private void createDatacontractSerializer(OperationDescription operationDescription)
        {
            var serializerBehavior = operationDescription.Behaviors.Find<DataContractSerializerOperationBehavior>();
            if (serializerBehavior == null)
            {
                serializerBehavior = new DataContractSerializerOperationBehavior(operationDescription);
                operationDescription.Behaviors.Add(serializerBehavior);
            }

            // Each call creates its own resolver instance, but every instance reads the same
            // static known-type set in KnownTypeProvider.
            serializerBehavior.DataContractResolver = new KnownTypeProvider();
        }
    }
}
