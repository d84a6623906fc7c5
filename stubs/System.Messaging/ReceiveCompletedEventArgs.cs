// Stand-in for MSMQ's System.Messaging.ReceiveCompletedEventArgs: the message a receive took.
namespace System.Messaging
{
    public class ReceiveCompletedEventArgs : EventArgs
    {
        internal ReceiveCompletedEventArgs(Message message)
        {
            this.Message = message;
        }

        public Message Message { get; private set; }
    }
}
