/*
 * Sends mail through a local private message queue. QueueMessage wraps a MailMessage in a
 * serializable form and posts it. StartProcessing stores the SMTP client in static state and
 * starts an asynchronous receive loop that sends each message. Both sides use the same queue path
 * and the binary formatter, so the message body deserializes back into the wrapper.
 */
using System.Net.Mail;
using System.Messaging;

using Mellelix.CommonUtilities.Email.Serialization;

namespace Mellelix.CommonUtilities.Email
{
    public class QueueProcessor
    {
        #region Fields
        /// <summary>
        /// Static, so the receive loop, the handler and StopProcessing all share one queue across
        /// instances; it stays null until StartProcessing runs.
        /// </summary>
        private static MessageQueue msgQ = null;
        private static object lockObject = new object();
        private static SmtpClient _client = null;
        #endregion

        #region Methods
        public void QueueMessage(MailMessage mailMessage)
        {
            SerializeableMailMessage serialMessage = new SerializeableMailMessage(mailMessage);

            // Must match the path used in StartProcessing, or the processor never sees these
            // messages.
            string queuePath = @".\private$\MellelixEmails";

            InsureQueueExists(queuePath);

            MessageQueue sendQueue = new MessageQueue(queuePath);
            sendQueue.Formatter = new BinaryMessageFormatter();

            sendQueue.Send(serialMessage);
            sendQueue.Close();
        }

        public void StartProcessing(SmtpClient client)
        {
            _client = client;

            string queuePath = @".\private$\MellelixEmails";
            InsureQueueExists(queuePath);

            msgQ = new MessageQueue(queuePath);
            msgQ.Formatter = new BinaryMessageFormatter();
            // Reads every message property, not only the default set.
            msgQ.MessageReadPropertyFilter.SetAll();

            msgQ.ReceiveCompleted += new ReceiveCompletedEventHandler(msgQ_ReceiveCompleted);
            // Takes only one message; the handler starts the next receive when it finishes.
            msgQ.BeginReceive();
        }

        private static void msgQ_ReceiveCompleted(object sender, ReceiveCompletedEventArgs e)
        {
            // Lets only one handler run the send at a time.
            lock (lockObject)
            {
                SerializeableMailMessage serialMessage = (SerializeableMailMessage)e.Message.Body;
                using (MailMessage mailMessage = serialMessage.GetMailMessage())
                {
                    // With no client set, the received message is taken off the queue and not
                    // sent.
                    if (_client != null)
                    {
                        try
                        {
                            _client.Send(mailMessage);
                        }
                        catch (SmtpFailedRecipientException)
                        {
                            // the server refused these recipients and took the mail for the others: sending it again would repeat it to them
                        }
                        catch (SmtpException)
                        {
                            // the server refused the mail or could not be reached: it goes back on the queue
                            msgQ.Send(serialMessage);
                        }
                    }
                }
            }

            // Re-arms the loop after each message, whether the send worked or not.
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
