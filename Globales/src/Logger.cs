using System;
using log4net;

namespace Globales
{
    /// <summary>
    /// Registro de errores e información de la aplicación, a través de log4net.
    /// </summary>
    public class Logger
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Logger));

        public void LogError(string mensaje)
        {
            log.Error(mensaje);
        }

        public void LogException(Exception ex)
        {
            log.Error(ex.Message, ex);
        }

        public void LogInfoMessage(string mensaje)
        {
            log.Info(mensaje);
        }
    }
}
