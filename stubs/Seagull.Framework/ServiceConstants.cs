// Stands in for Seagull.Framework.Services.ServiceConstants: the default port of the service host.
namespace Seagull.Framework.Services
{
    public static class ServiceConstants
    {
        /// <summary>
        /// TCP port a service listens on when the configuration names none (a port chosen here;
        /// the appSetting ServiceSettings.DefaultPort overrides it).
        /// </summary>
        public const int DefaultServicePort = 5160;
    }
}
