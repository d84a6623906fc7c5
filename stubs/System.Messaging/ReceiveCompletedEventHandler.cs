// Stand-in for MSMQ's System.Messaging.ReceiveCompletedEventHandler.
namespace System.Messaging
{
    public delegate void ReceiveCompletedEventHandler(object sender, ReceiveCompletedEventArgs e);
}
