/*
 * Switches WCF operations from DataContractSerializer to NetDataContractSerializer, which writes
 * CLR type information into messages so both ends work with the same .NET types. The two
 * attributes are the entry points: placed on a service contract or a single operation, WCF calls
 * their Apply methods when it builds a client proxy or a service dispatcher, and these pass the
 * operation descriptions to ReplaceDataContractSerializer. That method swaps each operation's
 * serializer behavior for NetDataContractSerializerOperationBehavior, whose CreateSerializer
 * overloads then supply the serializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace Mellelix.CommonUtilities.Serializer
{
    public class NetDataContractSerializerOperationBehavior : DataContractSerializerOperationBehavior
    {
        public NetDataContractSerializerOperationBehavior(OperationDescription operationDescription)
            : base(operationDescription)
        {
        }

        public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
        {
            // name and ns are not passed on; the Binder is built from the operation's declared
            // type and known types and maps type names to types.
            return new NetDataContractSerializer() { Binder = new ContractSerializationBinder(type, knownTypes) };
        }

        public override XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
        {
            return new NetDataContractSerializer() { Binder = new ContractSerializationBinder(type, knownTypes) };
        }

        internal static void ReplaceDataContractSerializer(ContractDescription contractDescription)
        {
            foreach (OperationDescription op in contractDescription.Operations)
                ReplaceDataContractSerializer(op);
        }

        internal static void ReplaceDataContractSerializer(OperationDescription operationDescription)
        {
            // Find also matches subclasses, so calling this again finds the replacement and swaps
            // in an equivalent new one; operations with no serializer behavior are left unchanged.
            DataContractSerializerOperationBehavior dcsOperationBehavior = operationDescription.Behaviors.Find<DataContractSerializerOperationBehavior>();
            if (dcsOperationBehavior != null)
            {
                operationDescription.Behaviors.Remove(dcsOperationBehavior);
                operationDescription.Behaviors.Add(new NetDataContractSerializerOperationBehavior(operationDescription));
            }
        }
    }

    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public class NetDataContractFormatAttribute : Attribute, IContractBehavior
    {
        void IContractBehavior.ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Uses endpoint.Contract, so every operation of the endpoint's contract is switched
            // for the client proxy.
            NetDataContractSerializerOperationBehavior.ReplaceDataContractSerializer(endpoint.Contract);
        }

        void IContractBehavior.ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
        {  // just in case if we ever host the service...
            NetDataContractSerializerOperationBehavior.ReplaceDataContractSerializer(endpoint.Contract);
        }

        void IContractBehavior.AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        { }

        void IContractBehavior.Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
        { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class NetDataContractOperationFormatAttribute : Attribute, IOperationBehavior
    {
        /// <summary>
        /// Switches only the attributed operation, for client proxies here and for service dispatch
        /// below.
        /// </summary>
        public void ApplyClientBehavior(OperationDescription description, ClientOperation proxy)
        {
            NetDataContractSerializerOperationBehavior.ReplaceDataContractSerializer(description);
        }

        public void ApplyDispatchBehavior(OperationDescription description, DispatchOperation dispatch)
        {
            NetDataContractSerializerOperationBehavior.ReplaceDataContractSerializer(description);
        }

        public void AddBindingParameters(OperationDescription description, BindingParameterCollection parameters)
        { }

        public void Validate(OperationDescription description)
        { }
    }
}
