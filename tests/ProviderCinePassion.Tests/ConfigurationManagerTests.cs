/*
 * Checks that saving settings twice leaves only the second settings in the XML file beside the
 * add-in assembly, by reading that file back.
 */
using System.IO;
using System.Xml.Serialization;

using Xunit;

namespace ProviderCinePassion
{
    public class ConfigurationManagerTests
    {
        [Fact]
        public void SerializeReplacesTheEarlierSettingsFile()
        {
            ConfigurationManager.Serialize(new ConfigurationAddIn { TraceLevel = "Verbose", UserName = "utilisateur", Password = "motdepasse" });
            // The first values are longer, so any leftover text from them would break
            // deserialization unless Serialize truncates the file.
            ConfigurationManager.Serialize(new ConfigurationAddIn { TraceLevel = "Off", UserName = "u", Password = "p" });

            // This path must match the one Serialize builds.
            string path = Path.Combine(Path.GetDirectoryName(typeof(ConfigurationManager).Assembly.Location), "ProviderCinePassion.xml");
            ConfigurationAddIn read = null;
            using (StreamReader reader = new StreamReader(path))
            {
                read = (ConfigurationAddIn)new XmlSerializer(typeof(ConfigurationAddIn)).Deserialize(reader);
            }

            Assert.Equal("Off", read.TraceLevel);
            Assert.Equal("u", read.UserName);
            Assert.Equal("p", read.Password);
        }
    }
}
