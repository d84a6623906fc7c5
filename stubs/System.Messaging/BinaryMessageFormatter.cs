// Stand-in for MSMQ's System.Messaging.BinaryMessageFormatter: writes a message body with the BinaryFormatter.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace System.Messaging
{
    public class BinaryMessageFormatter
    {
        internal void Write(Stream stream, object obj)
        {
            new BinaryFormatter().Serialize(stream, obj);
        }

        internal object Read(Stream stream)
        {
            return new BinaryFormatter().Deserialize(stream);
        }
    }
}
