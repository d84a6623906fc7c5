// Stand-in for MSMQ's System.Messaging.MessagePropertyFilter: the stand-in queue always reads the body,
// the one property it has, so the filter has nothing to act on.
namespace System.Messaging
{
    public class MessagePropertyFilter
    {
        public void SetAll()
        {
        }
    }
}
