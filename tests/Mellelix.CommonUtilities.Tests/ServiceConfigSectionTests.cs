/*
 * Writes a throwaway configuration file that registers ServiceConfigSection, loads it through a
 * file map, and checks that its database and setting entries come back by name. The temp file is
 * deleted as soon as the section has been fetched, before any assertion.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using Mellelix.CommonUtilities.ConfigSections;
using Xunit;

namespace Mellelix.CommonUtilities.Tests
{
    public class ServiceConfigSectionTests
    {
        [Fact]
        public void DatabasesAndSettingsReadFromTheServiceConfig()
        {
            string path = Path.GetTempFileName();
            // The section element's name must match both the registered section name and the name
            // passed to GetSection, or the section will not be found.
            File.WriteAllText(path,
                "<configuration><configSections>" +
                "<section name=\"mellelix.service\" type=\"" + typeof(ServiceConfigSection).AssemblyQualifiedName + "\" />" +
                "</configSections><mellelix.service>" +
                "<databases><add name=\"Main\" connectionString=\"Server=HOST;Database=Main\" /><add name=\"Archive\" connectionString=\"Server=HOST;Database=Archive\" /></databases>" +
                "<settings><add name=\"Port\" value=\"8001\" /></settings>" +
                "</mellelix.service></configuration>");
            // The map points the configuration system at the temp file instead of the test
            // runner's own configuration.
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = path;

            ServiceConfigSection section = (ServiceConfigSection)ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).GetSection("mellelix.service");
            File.Delete(path);

            // Single throws on zero or on duplicate matches, so each name must appear exactly once
            // in its collection.
            Assert.Equal("Server=HOST;Database=Archive", section.Databases.Cast<ConfigDatabase>().Single(d => d.Name == "Archive").ConnectionString);
            Assert.Equal("Server=HOST;Database=Main", section.Databases.Cast<ConfigDatabase>().Single(d => d.Name == "Main").ConnectionString);
            Assert.Equal("8001", section.Settings.Cast<ConfigSetting>().Single(s => s.Name == "Port").Value);
        }
    }
}
