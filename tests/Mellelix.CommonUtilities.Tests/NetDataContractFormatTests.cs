/*
 * Checks that the NetDataContractFormat attributes replace the DataContractSerializer behaviour of
 * WCF operations with NetDataContractSerializerOperationBehavior. Each test builds a contract
 * description with the standard behaviour on every operation. It then applies the attribute's
 * behaviour by hand, as WCF would when building a client or dispatcher.
 * AssertNetDataContractSerializer checks the result by type and by a round trip. The
 * contract-level attribute is expected to cover every operation, and the operation-level one only
 * the operation it marks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;
using Mellelix.CommonUtilities.Serializer;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class NetDataContractFormatTests
    {
        [Fact]
        public void ContractBehaviorReplacesTheSerializerOfEachOperation()
        {
            ContractDescription contract = DescribeWithDataContractSerializer(typeof(IReportService));
            // The attribute read off the interface is used directly as the contract behaviour,
            // with no channel factory or service host.
            IContractBehavior behavior = (IContractBehavior)typeof(IReportService).GetCustomAttributes(typeof(NetDataContractFormatAttribute), false).Single();

            behavior.ApplyClientBehavior(contract, new ServiceEndpoint(contract), null);

            Assert.All(contract.Operations, AssertNetDataContractSerializer);
        }

        [Fact]
        public void OperationBehaviorReplacesTheSerializerOfItsOperation()
        {
            ContractDescription contract = DescribeWithDataContractSerializer(typeof(IStaffService));
            OperationDescription operation = contract.Operations.Find("GetStaff");
            // Only GetStaff carries the operation-level attribute, so its behaviour is applied to
            // that one operation.
            IOperationBehavior behavior = (IOperationBehavior)typeof(IStaffService).GetMethod("GetStaff").GetCustomAttributes(typeof(NetDataContractOperationFormatAttribute), false).Single();

            behavior.ApplyDispatchBehavior(operation, null);

            AssertNetDataContractSerializer(operation);
        }

        /// <summary>
        /// Mono's WCF adds no serializer behaviour: add it as .NET's WCF does.
        /// </summary>
        private static ContractDescription DescribeWithDataContractSerializer(Type contractType)
        {
            ContractDescription contract = ContractDescription.GetContract(contractType);
            foreach (OperationDescription operation in contract.Operations)
            {
                // Removing before adding leaves exactly one standard behaviour, which the Single
                // call in the check needs.
                operation.Behaviors.Remove<DataContractSerializerOperationBehavior>();
                operation.Behaviors.Add(new DataContractSerializerOperationBehavior(operation));
            }
            return contract;
        }

        private static void AssertNetDataContractSerializer(OperationDescription operation)
        {
            // OfType also matches subclasses, so the replacement is found here; Single fails if
            // the replacement was added beside the standard behaviour instead of taking its place.
            DataContractSerializerOperationBehavior behavior = operation.Behaviors.OfType<DataContractSerializerOperationBehavior>().Single();
            Assert.IsType<NetDataContractSerializerOperationBehavior>(behavior);

            XmlObjectSerializer serializer = behavior.CreateSerializer(typeof(Report), "Report", "urn:reports", new List<Type>());
            MemoryStream stream = new MemoryStream();
            // A MonthlyReport is written through a serializer made for Report with an empty
            // known-types list. Reading it back as MonthlyReport works only because
            // NetDataContractSerializer records CLR type names in the XML.
            serializer.WriteObject(stream, new MonthlyReport { Title = "March", Month = 3 });
            stream.Position = 0;
            MonthlyReport copy = Assert.IsType<MonthlyReport>(serializer.ReadObject(stream));
            Assert.Equal("March", copy.Title);
            Assert.Equal(3, copy.Month);

            MemoryStream other = new MemoryStream();
            new NetDataContractSerializer().WriteObject(other, new StringBuilder("March"));
            other.Position = 0;
            // A stream whose root is a different type must be refused with SerializationException,
            // not returned as some other object.
            Assert.Throws<SerializationException>(() => serializer.ReadObject(other));
        }

        [ServiceContract]
        [NetDataContractFormat]
        public interface IReportService
        {
            [OperationContract]
            Report GetReport(string title);

            [OperationContract]
            void SaveReport(Report report);
        }

        [ServiceContract]
        public interface IStaffService
        {
            [OperationContract]
            [NetDataContractOperationFormat]
            Report GetStaff(int id);
        }

        /// <summary>
        /// MonthlyReport is never declared as a known type, so only a serializer that carries type
        /// information can round-trip it.
        /// </summary>
        [DataContract]
        public class Report
        {
            [DataMember]
            public string Title { get; set; }
        }

        [DataContract]
        public class MonthlyReport : Report
        {
            [DataMember]
            public int Month { get; set; }
        }
    }
}
