/*
 * Checks that the client-section helpers add, delete and replace service entries in the per-user
 * configuration. The test first declares the "mellelix.client" section in the test host's exe
 * config, because a user-level file can only hold a section declared above it. It then calls each
 * helper in turn and reads the section back through ReadServices after every step. A random run
 * suffix keeps these names apart from entries that earlier runs left in the same user config.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml;
using Mellelix.CommonUtilities.ConfigSections;
using Mellelix.CommonUtilities.Helpers;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class ClientConfigTests
    {
        [Fact]
        public void ServicesAreAddedDeletedAndOverwrittenInTheUserConfig()
        {
            DeclareClientSection();
            string run = Guid.NewGuid().ToString("N");

            ResourceManagementHelper.AddServiceToClientConfig("Tcp" + run, "server1", 8001, "tcp");
            ResourceManagementHelper.AddServiceToClientConfig("Http" + run, "server2", 8002, "HTTP");
            ResourceManagementHelper.AddServiceToClientConfig("Pipe" + run, "server3", 8003, "pipe");

            ConfigService[] services = ReadServices();
            ConfigService http = services.Single(s => s.Name == "Http" + run);
            Assert.Equal("server2", http.Server);
            Assert.Equal("8002", http.Port);
            // The protocol comes back lower-cased, so "HTTP" is stored as "http", while both "tcp"
            // and "pipe" are stored as "net.tcp".
            Assert.Equal("http", http.Protocol);
            Assert.Equal("net.tcp", services.Single(s => s.Name == "Tcp" + run).Protocol);
            Assert.Equal("net.tcp", services.Single(s => s.Name == "Pipe" + run).Protocol);

            ResourceManagementHelper.DeleteServiceFromClientConfig("Http" + run);
            // Filtering on the run suffix ignores entries from other runs; the two remaining
            // entries keep the order they were added in.
            Assert.Equal(new[] { "Tcp" + run, "Pipe" + run }, ReadServices().Select(s => s.Name).Where(n => n.EndsWith(run)));

            ConfigServices live = new ConfigServices();
            ConfigService liveService = new ConfigService();
            liveService.Name = "Live" + run;
            liveService.Server = "server4";
            live.Add(liveService);
            ResourceManagementHelper.OverwriteServicesInClientConfig(live);

            // Overwriting replaces the whole list, so no filter is needed: only the one entry
            // passed in is left, and nothing from earlier runs survives.
            Assert.Equal(new[] { "Live" + run }, ReadServices().Select(s => s.Name));
        }

        private static ConfigService[] ReadServices()
        {
            // Reading at the per-user level merges the local user file over the roaming and exe
            // levels, and the asserts expect it to see what the helpers wrote.
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            return ((ClientConfigSection)configuration.GetSection("mellelix.client")).Services.Cast<ConfigService>().ToArray();
        }

        /// <summary>
        /// The program declares the section in its exe config; under dotnet test that is the test host's.
        /// </summary>
        private static void DeclareClientSection()
        {
            string exeConfig = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            XmlDocument document = new XmlDocument();
            // A missing exe config starts as an empty configuration element; the Save below then
            // creates the file.
            document.LoadXml(File.Exists(exeConfig) ? File.ReadAllText(exeConfig) : "<configuration />");
            // The declaration is added only once, so later runs find it and leave the file
            // untouched.
            if (document.SelectSingleNode("/configuration/configSections/section[@name='mellelix.client']") == null)
            {
                XmlElement sections = (XmlElement)document.SelectSingleNode("/configuration/configSections");
                if (sections == null)
                {
                    sections = document.CreateElement("configSections");
                    document.DocumentElement.PrependChild(sections);
                }
                XmlElement section = document.CreateElement("section");
                section.SetAttribute("name", "mellelix.client");
                section.SetAttribute("type", typeof(ClientConfigSection).AssemblyQualifiedName);
                // MachineToLocalUser allows the section in user-level config files; writing the
                // section to the user config depends on this.
                section.SetAttribute("allowExeDefinition", "MachineToLocalUser");
                sections.AppendChild(section);
                document.Save(exeConfig);
            }
        }
    }
}
