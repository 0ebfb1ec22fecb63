using System.IO;
using System.Xml.Serialization;

namespace ProviderCinePassion
{
    /// <summary>
    /// Enregistre la configuration dans ProviderCinePassion.xml, à côté de l'assembly de l'add-in
    /// </summary>
    public static class ConfigurationManager
    {
        public static void Serialize(ConfigurationAddIn configurationAddIn)
        {
            // The path is fixed beside the assembly, so every call writes the same file.
            string path = Path.Combine(Path.GetDirectoryName(typeof(ConfigurationManager).Assembly.Location), "ProviderCinePassion.xml");

            // Passing false truncates the file, so each call replaces the earlier settings instead
            // of appending to them.
            using (StreamWriter writer = new StreamWriter(path, false))
            {
                new XmlSerializer(typeof(ConfigurationAddIn)).Serialize(writer, configurationAddIn);
            }
        }
    }
}
