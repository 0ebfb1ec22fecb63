namespace ProviderCinePassion
{
    /// <summary>
    /// Configuration de l'add-in, enregistrée par ConfigurationManager
    /// </summary>
    public class ConfigurationAddIn
    {
        /// <summary>
        /// Public get and set let XmlSerializer write and read each property.
        /// </summary>
        public string TraceLevel { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
