/*
 * Singleton that reads the TablePrefix app setting once, when the type initializes, and uses an
 * empty string if the key is missing.
 */
using System.Configuration;

namespace Infrastructure.Crosscutting.Framework.Utils
{
    public sealed class DefaultSettings
    {
        private DefaultSettings()
        {
            TablePrefix = ConfigurationManager.AppSettings["TablePrefix"] ?? string.Empty;
        }

        public static DefaultSettings Instance { get; } = new DefaultSettings();

        public string TablePrefix { get; }
    }
}
