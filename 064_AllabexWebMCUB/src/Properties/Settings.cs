/*
 * Holds the single thread-safe Settings wrapper that Settings.Default returns.
 */
using System.Configuration;

namespace Allabex.Web.MCUB.Properties {
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
    }
}
