using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;

using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;

namespace Mellelix.CommonUtilities.Helpers
{
    /// <summary>
    /// Helpers methods dealing with database
    /// </summary>
    public static class DatabaseHelper
    {
        /// <summary>
        /// Extract database name from specified connection string
        /// </summary>
        /// <param name="conn">Connection string</param>
        /// <returns>Extracted database name</returns>
        public static string ExtractDatabaseNameFromConnectionString(string conn)
        {
            string dataSrcName = String.Empty;

            if (!String.IsNullOrWhiteSpace(conn))
            {
                if (!conn.Contains("(localdb)"))
                {
                    string tConn = ";" + conn; // Conn must not be modified bc its needed later on by the NT code, so we copy the conn string to tConn, a ';' before its first setting, and modify that
                    int iPosBeg = 0;
                    int iPosEnd = 0;

                    iPosBeg = tConn.IndexOf(";Database=", StringComparison.OrdinalIgnoreCase);
                    if (iPosBeg == -1)
                    {
                        iPosBeg = tConn.IndexOf(";Initial Catalog=", StringComparison.OrdinalIgnoreCase);
                    }

                    if (iPosBeg != -1)
                    {
                        tConn = tConn.Substring(iPosBeg);
                        iPosEnd = tConn.IndexOf(';', 1);

                        if (iPosEnd != -1)
                        {
                            tConn = tConn.Remove(iPosEnd);
                        }
                        dataSrcName = tConn.Substring(tConn.IndexOf('=') + 1);
                    }
                }
                else
                {
                    // this is the flow for MS locadb
                    int firstPosition = conn.IndexOf("AttachDbFileName");
                    if (firstPosition != -1)
                    {
                        // example "Data Source=(localdb)\v11.0;AttachDbFileName=c:\Temp\EUC_TestDB.mdf;Initial Catalog=EUC_TestDB;Integrated Security=True"
                        // Extract only Data Source
                        int end = conn.IndexOf(".mdf");
                        string rest = conn.Substring(firstPosition, (conn.Length - (firstPosition + (conn.Length - end) - 4)));
                        dataSrcName = rest.Substring(rest.LastIndexOf("\\") + 1);
                        dataSrcName = dataSrcName.Split('.')[0];
                    }
                    else
                    {
                        //Example 2: "Data Source=(localdb)\v11.0;Initial Catalog=EUC_TestDB_Linked;Integrated Security=True;Connect Timeout=15;Encrypt=False;TrustServerCertificate=False"
                        if (conn.Contains(";Initial Catalog="))
                        {
                            string resultCompName = conn.Substring(conn.IndexOf(";Initial Catalog=") + 17);
                            dataSrcName = resultCompName.Split(';')[0];
                        }

                    }
                }
            }

            return dataSrcName;
        }

        /// <summary>
        /// Extract SQL instance name from specified connection string
        /// </summary>
        /// <param name="conn">Connection string</param>
        /// <returns>Extracted sql instance name</returns>
        public static string ExtractSQLInstanceNameFromConnectionString(string conn)
        {
            string dataSrcName = String.Empty;

            if (!String.IsNullOrWhiteSpace(conn))
            {
                if (!conn.Contains("(localdb)"))
                {
                    string tConn = conn; // Conn must not be modified bc its needed later on by the NT code, so we copy the conn string to tConn and modify that
                    int iPosBeg = 0;
                    int iPosEnd = 0;

                    iPosBeg = tConn.IndexOf("Server=", StringComparison.OrdinalIgnoreCase);
                    if (iPosBeg == -1)
                    {
                        iPosBeg = tConn.IndexOf("Data Source=", StringComparison.OrdinalIgnoreCase);
                    }

                    tConn = tConn.Substring(iPosBeg);
                    iPosEnd = tConn.IndexOf(';', 1);

                    if (iPosEnd != -1)
                    {
                        tConn = tConn.Remove(iPosEnd);
                    }
                    tConn = tConn.Substring(tConn.IndexOf('=') + 1);
                    dataSrcName = tConn;
                }
                else
                {
                    //Example: "Data Source=(localdb)\v11.0;Initial Catalog=EUC_TestDB_Linked;Integrated Security=True;Connect Timeout=15;Encrypt=False;TrustServerCertificate=False"
                     dataSrcName = conn.Substring(0, conn.IndexOf(";"));
                     dataSrcName = dataSrcName.Replace("Data Source=", String.Empty);
                }
            }

            return dataSrcName;
        }

        /// <summary>
        /// Returns the database path of the Mellelix LocalDB data file
        /// </summary>
        /// <returns>Path to save Mellelix LocalDb database files</returns>
        public static string GetMellelixLocalDbDataPath()
        {
            //Locate the executable folder
            Assembly asm = Assembly.GetExecutingAssembly();
            string mellelixRootPath = Path.GetDirectoryName(asm.Location);
            string dataPath = mellelixRootPath + "\\Data";

            //If directory doesn't exist, create it
            if (!Directory.Exists(dataPath))
            {
                Directory.CreateDirectory(dataPath);
            }

            //Return this directory as the database path/  
            return dataPath;
        }

        /// <summary>
        /// Returns the database path has to be replaced in the connection string
        /// </summary>
        /// <param name="connDatabase">Database connection string</param>
        /// <returns>Path to save the database</returns>
        public static string GetConnectionStringDatabasePathReplace(String connDatabase)
        {
            string connDatabasePath = String.Empty;

            if (connDatabase.Contains("(localdb)"))
            {
                //Point to the Data subfolder of the executable folder
                connDatabasePath = GetMellelixLocalDbDataPath() + "\\";
            }
            else
            {
                //Get the SQL instance from connection string
                String sqlInstaceName = ExtractSQLInstanceNameFromConnectionString(connDatabase);

                //Connect to the SQL instance server to get its default data path
                ServerConnection srvConnection = new ServerConnection();
                srvConnection.ServerInstance = sqlInstaceName;
                srvConnection.LoginSecure = true;
                Server sqlServer = new Server(srvConnection);

                //Then get the data path for this SQL instance
                connDatabasePath = sqlServer.InstallDataDirectory + "\\DATA\\";
            }

            return connDatabasePath;
        }
    }
}
