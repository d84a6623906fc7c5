// Stand-in for SQL Server's SMO Server (a running SQL Server can't be had on these machines): the
// instance's install folder is a folder named by the instance under <temp>/MSSQL; it contacts nothing.
using System.IO;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        private readonly ServerConnection connection;

        public Server(ServerConnection serverConnection)
        {
            this.connection = serverConnection;
        }

        public string InstallDataDirectory
        {
            get
            {
                return Path.Combine(Path.GetTempPath(), "MSSQL", this.connection.ServerInstance.Replace('\\', '_'));
            }
        }
    }
}
