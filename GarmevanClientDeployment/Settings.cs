using System;
using System.ComponentModel;
using System.IO;
using Garmevan.Utils;

namespace Garmevan.ClientDeployment
{
    /// <summary>
    /// The wizard's own settings, kept as Settings.xml in the data folder under the user's
    /// application-data folder.
    /// </summary>
    public class Settings : INotifyPropertyChanged
    {
        private static Settings instance;
        private string lastOutputFolder;
        private bool showAdvancedOptions;

        public event PropertyChangedEventHandler PropertyChanged;

        public static Settings Instance
        {
            get
            {
                if (instance == null)
                {
                    try
                    {
                        instance = File.Exists(DefaultSettingsFileName)
                            ? ObjectXMLSerializer<Settings>.Load(DefaultSettingsFileName)
                            : new Settings();
                    }
                    catch (InvalidOperationException)
                    {
                        instance = new Settings();
                    }
                }
                return instance;
            }
        }

        public string LastSavedFileName { get; set; }

        /// <summary>Reads as the user's documents folder while no folder is set.</summary>
        public string LastOutputFolder
        {
            get
            {
                return string.IsNullOrEmpty(lastOutputFolder)
                    ? Environment.GetFolderPath(Environment.SpecialFolder.Personal)
                    : lastOutputFolder;
            }
            set { lastOutputFolder = value; }
        }

        public bool ShowAdvancedOptions
        {
            get { return showAdvancedOptions; }
            set
            {
                showAdvancedOptions = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ShowAdvancedOptions"));
            }
        }

        public static string DefaultDataFolder()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                         "Garmevan", "Deployment Wizard");
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string DefaultDeploymentFileName
        {
            get { return Path.Combine(DefaultDataFolder(), "Deployment.xml"); }
        }

        private static string DefaultSettingsFileName
        {
            get { return Path.Combine(DefaultDataFolder(), "Settings.xml"); }
        }

        public static void SaveToDefaultFile()
        {
            ObjectXMLSerializer<Settings>.Save(Instance, DefaultSettingsFileName);
        }
    }
}
