/*
 * Exposes one shared settings instance whose read-only UploadUrl comes from the application
 * configuration; the indexer can still overwrite it in memory.
 */
using System.Configuration;

namespace AnonFiles_Uploader.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        public string UploadUrl
        {
            get { return (string)this["UploadUrl"]; }
        }
    }
}
