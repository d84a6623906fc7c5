/*
 * Checks how DatabaseHelper finds the database name, the instance name and the data-file folder in
 * SQL Server connection strings. Three fixed strings cover a server instance, a LocalDB string
 * with an attached file and a LocalDB string with only a catalog. Inline strings add other key
 * spellings and missing keys. The folder tests depend on where the library is loaded from. For a
 * server instance they also depend on Server.InstallDataDirectory, which names a folder under the
 * temp folder's MSSQL folder after the instance, with its backslash turned into an underscore.
 */
using System.IO;
using Mellelix.CommonUtilities.Helpers;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class DatabaseHelperTests
    {
        private const string ServerConnection = "Server=HOST\\INSTANCE;Database=Mellelix;Integrated Security=True";
        private const string LocalDbAttached = "Data Source=(localdb)\\v11.0;AttachDbFileName=c:\\Temp\\EUC_TestDB.mdf;Initial Catalog=EUC_TestDB;Integrated Security=True";
        private const string LocalDbCatalog = "Data Source=(localdb)\\v11.0;Initial Catalog=EUC_TestDB_Linked;Integrated Security=True;Connect Timeout=15";

        [Fact]
        public void ExtractsTheDatabaseNameFromEachForm()
        {
            Assert.Equal("Mellelix", DatabaseHelper.ExtractDatabaseNameFromConnectionString(ServerConnection));
            Assert.Equal("EUC_TestDB", DatabaseHelper.ExtractDatabaseNameFromConnectionString(LocalDbAttached));
            Assert.Equal("EUC_TestDB_Linked", DatabaseHelper.ExtractDatabaseNameFromConnectionString(LocalDbCatalog));
            // Blank input yields an empty string rather than an exception, and so does a string
            // with no database key, further down.
            Assert.Equal(string.Empty, DatabaseHelper.ExtractDatabaseNameFromConnectionString(" "));
            Assert.Equal("Mellelix", DatabaseHelper.ExtractDatabaseNameFromConnectionString("Data Source=HOST;Initial Catalog=Mellelix;Integrated Security=True"));
            // Key names match in any case: lower-case "database" and "server" work like "Database"
            // and "Server".
            Assert.Equal("Mellelix", DatabaseHelper.ExtractDatabaseNameFromConnectionString("database=Mellelix;server=HOST"));
            Assert.Equal(string.Empty, DatabaseHelper.ExtractDatabaseNameFromConnectionString("Server=HOST;Integrated Security=True"));
            Assert.Equal("EUC_TestDB", DatabaseHelper.ExtractDatabaseNameFromConnectionString("Data Source=(localdb)\\v11.0;Initial Catalog=EUC_TestDB"));
        }

        [Fact]
        public void ExtractsTheSqlInstanceNameFromEachForm()
        {
            Assert.Equal("HOST\\INSTANCE", DatabaseHelper.ExtractSQLInstanceNameFromConnectionString(ServerConnection));
            Assert.Equal("(localdb)\\v11.0", DatabaseHelper.ExtractSQLInstanceNameFromConnectionString(LocalDbCatalog));
            // A null connection string gives an empty instance name instead of throwing.
            Assert.Equal(string.Empty, DatabaseHelper.ExtractSQLInstanceNameFromConnectionString(null));
            Assert.Equal("HOST\\INSTANCE", DatabaseHelper.ExtractSQLInstanceNameFromConnectionString("Data Source=HOST\\INSTANCE;Initial Catalog=Mellelix"));
            Assert.Equal("HOST", DatabaseHelper.ExtractSQLInstanceNameFromConnectionString("database=Mellelix;server=HOST"));
        }

        [Fact]
        public void LocalDbFilesGoToTheDataFolderBesideTheLibraryWhichIsCreated()
        {
            string libraryFolder = Path.GetDirectoryName(typeof(DatabaseHelper).Assembly.Location);

            // For LocalDB the expected path is the library's folder followed by "\\Data\\", joined
            // with backslashes whatever the platform separator. Making the call also creates the
            // folder, which the next line checks.
            Assert.Equal(libraryFolder + "\\Data\\", DatabaseHelper.GetConnectionStringDatabasePathReplace(LocalDbCatalog));
            Assert.True(Directory.Exists(Path.Combine(libraryFolder, "Data")));
        }

        [Fact]
        public void ServerFilesGoToTheDataFolderOfTheInstanceInstall()
        {
            // Traced: "HOST\\INSTANCE" becomes "HOST_INSTANCE" under temp/MSSQL, the folder
            // Server.InstallDataDirectory builds; the helper then appends "\\DATA\\".
            string installFolder = Path.Combine(Path.GetTempPath(), "MSSQL", "HOST_INSTANCE");

            Assert.Equal(installFolder + "\\DATA\\", DatabaseHelper.GetConnectionStringDatabasePathReplace(ServerConnection));
        }
    }
}
