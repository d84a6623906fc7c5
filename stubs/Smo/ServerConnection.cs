// Stand-in for SQL Server's SMO ServerConnection (a running SQL Server can't be had on these machines):
// it holds what a connection names and contacts nothing.
namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        public string ServerInstance { get; set; }

        public bool LoginSecure { get; set; }
    }
}
