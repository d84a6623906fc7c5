// Stand-in for MSMQ's System.Messaging.MessageQueue (MSMQ is a Windows server these machines lack,
// and Mono's System.Messaging never raises ReceiveCompleted). A queue is a folder under the temp
// folder named by its path; each message is one file, so the queue works across processes.
using System.IO;
using System.Linq;
using System.Threading;

namespace System.Messaging
{
    public class MessageQueue
    {
        private readonly string folder;
        private CancellationTokenSource closing = new CancellationTokenSource();

        public MessageQueue(string path)
        {
            this.folder = GetFolder(path);
            this.MessageReadPropertyFilter = new MessagePropertyFilter();
        }

        public event ReceiveCompletedEventHandler ReceiveCompleted;

        public BinaryMessageFormatter Formatter { get; set; }

        public MessagePropertyFilter MessageReadPropertyFilter { get; private set; }

        public static bool Exists(string path)
        {
            return Directory.Exists(GetFolder(path));
        }

        public static MessageQueue Create(string path)
        {
            Directory.CreateDirectory(GetFolder(path));
            return new MessageQueue(path);
        }

        /// <summary>
        /// Writes the message under a temporary name, then renames it, so a reader never sees half a file.
        /// </summary>
        public void Send(object obj)
        {
            string name = DateTime.UtcNow.Ticks.ToString("D19") + "-" + Guid.NewGuid().ToString("N");
            string partPath = Path.Combine(this.folder, name + ".part");
            using (FileStream stream = File.Create(partPath))
            {
                this.Formatter.Write(stream, obj);
            }
            File.Move(partPath, Path.Combine(this.folder, name + ".msg"));
        }

        /// <summary>
        /// Waits on a background thread for the oldest message, takes it and raises ReceiveCompleted once.
        /// </summary>
        public void BeginReceive()
        {
            CancellationToken token = this.closing.Token;
            Thread thread = new Thread(() => this.Receive(token));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Ends the waiting receives without raising ReceiveCompleted.
        /// </summary>
        public void Close()
        {
            this.closing.Cancel();
            this.closing = new CancellationTokenSource();
        }

        private void Receive(CancellationToken token)
        {
            do
            {
                foreach (string messagePath in Directory.GetFiles(this.folder, "*.msg").OrderBy(p => p, StringComparer.Ordinal))
                {
                    // Renaming takes the message: of several readers, only one succeeds
                    string takenPath = Path.ChangeExtension(messagePath, ".taken");
                    try
                    {
                        File.Move(messagePath, takenPath);
                    }
                    catch (IOException)
                    {
                        continue;
                    }

                    object body;
                    using (FileStream stream = File.OpenRead(takenPath))
                    {
                        body = this.Formatter.Read(stream);
                    }
                    File.Delete(takenPath);

                    ReceiveCompletedEventHandler handler = this.ReceiveCompleted;
                    if (handler != null)
                    {
                        handler(this, new ReceiveCompletedEventArgs(new Message(body)));
                    }
                    return;
                }
            }
            while (!token.WaitHandle.WaitOne(50));
        }

        private static string GetFolder(string path)
        {
            return Path.GetFullPath(Path.Combine(Path.GetTempPath(), "MSMQ", path.Replace('\\', '/')));
        }
    }
}
