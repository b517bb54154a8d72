/*
 * Reads and writes the application's configuration file in two independent ways. An instance loads
 * the app domain's configuration file into an XmlDocument, edits attributes in memory and writes
 * them back with SaveConfig. The static SaveAppSetting goes through ConfigurationManager instead,
 * so its changes reach the loaded document only after ReloadConfig.
 */
namespace App.Records
{

    using System;
    using System.Configuration;
    using System.Xml;

    internal class AppConfigStore
    {
        private XmlDocument Xmldoc = new XmlDocument();
        private AppDomain CurrentAppDomain = AppDomain.CurrentDomain;

        public AppConfigStore()
        {
            Xmldoc.Load(this.CurrentAppDomain.SetupInformation.ConfigurationFile);
        }

        public void ReloadConfig()
        {
            Xmldoc.Load(this.CurrentAppDomain.SetupInformation.ConfigurationFile);
        }

        public void SetAttributeValue(string key, string value)
        {
            // This changes only the in-memory document, so SaveConfig must follow to persist it.
            // SelectSingleNode yields null for an unmatched key, which makes the attribute access
            // throw NullReferenceException.
            Xmldoc.SelectSingleNode(Strings.Lookup("fda738779ac1") + key + Strings.Lookup("5f")).Attributes[Strings.Lookup("eed20c93b1e0")].Value = value;
        }

        public void SaveConfig()
        {
            // Loading again right after saving keeps the document in step with the file on disk.
            Xmldoc.Save(this.CurrentAppDomain.SetupInformation.ConfigurationFile);
            Xmldoc.Load(this.CurrentAppDomain.SetupInformation.ConfigurationFile);
        }

        public string GetAttributeValue(string key)
        {
            return Xmldoc.SelectSingleNode(Strings.Lookup("fda738779ac1") + key + Strings.Lookup("4e")).Attributes[Strings.Lookup("eed20c93b1e0")].Value;
        }

        public static void SaveAppSetting(string key, string value)
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (configuration.AppSettings.Settings[key] != null)
            {
                configuration.AppSettings.Settings[key].Value = value;
            }
            else
            {
                configuration.AppSettings.Settings.Add(key, value);
            }
            configuration.Save(ConfigurationSaveMode.Modified);
            // Refreshing the section makes later reads go back to the file instead of using cached
            // values.
            ConfigurationManager.RefreshSection(Strings.Lookup("e24564f6acc3af39"));
        }
    }
}
