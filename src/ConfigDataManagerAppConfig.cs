using System.Configuration;

namespace TLWindowsEditorWinFormsDemo
{
    public static class ConfigDataManagerAppConfig
    {
        /// <summary>
        /// Returns the appSettings value for the key, or null when it is missing.
        /// </summary>
        public static string GetValueFromAppConfig(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
