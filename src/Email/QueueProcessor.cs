using System.Net.Mail;
using System.Messaging;

using Mellelix.CommonUtilities.Email.Serialization;

namespace Mellelix.CommonUtilities.Email
{
    public class QueueProcessor
    {
        #region Fields
        private static MessageQueue msgQ = null;
        private static object lockObject = new object();
        private static SmtpClient _client = null;
        #endregion

        #region Methods
        public void QueueMessage(MailMessage mailMessage)
        {
            SerializeableMailMessage serialMessage = new SerializeableMailMessage(mailMessage);

            string queuePath = @".\private$\MellelixEmails";

            InsureQueueExists(queuePath);

            MessageQueue msgQ = new MessageQueue(queuePath);
            msgQ.Formatter = new BinaryMessageFormatter();

            msgQ.Send(serialMessage);
        }

        public void StartProcessing(SmtpClient client)
        {
            _client = client;

            string queuePath = @".\private$\MellelixEmails";
            InsureQueueExists(queuePath);

            msgQ = new MessageQueue(queuePath);
            msgQ.Formatter = new BinaryMessageFormatter();
            msgQ.MessageReadPropertyFilter.SetAll();

            msgQ.ReceiveCompleted += new ReceiveCompletedEventHandler(msgQ_ReceiveCompleted);
            msgQ.BeginReceive();
        }

        private static void msgQ_ReceiveCompleted(object sender, ReceiveCompletedEventArgs e)
        {
            lock (lockObject)
            {
                SerializeableMailMessage serialMessage = (SerializeableMailMessage)e.Message.Body;
                MailMessage mailMessage = serialMessage.GetMailMessage();

                if (_client != null)
                {
                    _client.Send(mailMessage);
                }
            }

            msgQ.BeginReceive();
        }

        public static void StopProcessing()
        {
            msgQ.Close();
        } 

        private void InsureQueueExists(string queuePath)
        {
            if (!MessageQueue.Exists(queuePath))
            {
                MessageQueue.Create(queuePath);
            }
        }
        #endregion

    }
}
