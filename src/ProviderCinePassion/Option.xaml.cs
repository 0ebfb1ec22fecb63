/*
 * Dialog for editing an add-in configuration's trace level, user name and password. The
 * constructor fills the controls from the given configuration, and Save copies them back,
 * serializes the configuration and closes, while Cancel closes without writing anything.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using MetaVideoEditorEvolved.Helper;

namespace ProviderCinePassion 
{
    /// <summary>
    /// Logique d'interaction pour Option.xaml
    /// </summary>
    public partial class Option : Window
    {
        private ConfigurationAddIn configurationAddIn = null; 

        public Option(ConfigurationAddIn configurationAddIn)
        {
            this.configurationAddIn = configurationAddIn; 

            // Must run before the controls are touched, since they are created here.
            InitializeComponent();
            // The combo box offers the names of the TracerLevel enum, so the stored trace level is
            // kept as a string.
            this.comboBoxTraceLevel.ItemsSource = Enum.GetNames(typeof(TracerLevel)).ToList();

            if(this.configurationAddIn != null)
            {
                this.comboBoxTraceLevel.Text = this.configurationAddIn.TraceLevel;
                this.userName.Text = this.configurationAddIn.UserName; 

                this.passwordBox.Password = this.configurationAddIn.Password; 
            }

        }

        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {

            // When no configuration was passed in, a new one is created so Save still works.
            if (this.configurationAddIn == null)
            {
                this.configurationAddIn = new ConfigurationAddIn(); 
            }

            this.configurationAddIn.TraceLevel = this.comboBoxTraceLevel.Text;
            this.configurationAddIn.UserName = this.userName.Text;
            this.configurationAddIn.Password = this.passwordBox.Password;

            ConfigurationManager.Serialize(this.configurationAddIn);
            this.Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            // Edits made in the window are dropped.
            this.Close();
        }
    }
}
