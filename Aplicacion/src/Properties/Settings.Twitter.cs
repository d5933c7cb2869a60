using System.Configuration;

namespace Aplicacion.Properties
{
    /// <summary>
    /// Claves de la aplicación en Twitter, con que se pide la autorización de la cuenta de la
    /// empresa (OAuthHandler). Vacías mientras la instalación no las configura.
    /// </summary>
    internal sealed partial class Settings
    {
        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string TwitterConsumerKey
        {
            get { return (string)this[nameof(TwitterConsumerKey)]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string TwitterConsumerSecret
        {
            get { return (string)this[nameof(TwitterConsumerSecret)]; }
        }
    }
}
