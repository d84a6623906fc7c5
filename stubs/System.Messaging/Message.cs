// Stand-in for MSMQ's System.Messaging.Message: a received message body.
namespace System.Messaging
{
    public class Message
    {
        public Message(object body)
        {
            this.Body = body;
        }

        public object Body { get; private set; }
    }
}
