using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows;

namespace Aplicacion
{
    /// <summary>
    /// Comprobación de los nombres de servidor de un dominio antes de conectar: un nombre que no
    /// se puede resolver (ni por DNS ni por el fichero hosts de Windows) se avisa al usuario, que
    /// sabe así que falta la entrada del servidor en el fichero hosts.
    /// </summary>
    public static class HostsAgrocoop
    {
        /// <summary>
        /// Los servidores del dominio: la IP del servicio y, si es otra, la del servicio REST.
        /// </summary>
        public static IEnumerable<string> Servidores(Dominio dominio)
        {
            return new[] { dominio?.Ip, dominio?.Ip_REST }
                .Where(s => !string.IsNullOrWhiteSpace(s))
                .Select(s => s.Trim())
                .Distinct(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Cierto si el nombre es una dirección IP o si se puede resolver.
        /// </summary>
        public static bool SeResuelve(string servidor)
        {
            if (IPAddress.TryParse(servidor, out _)) return true;
            try
            {
                return Dns.GetHostAddresses(servidor).Length > 0;
            }
            catch (SocketException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Avisa, con la ventana dada como propietaria, de cada servidor del dominio que no se
        /// puede resolver. La conexión sigue después: es el login quien dice si el servicio
        /// responde.
        /// </summary>
        public static void ComprobarAlConectar(Dominio dominio, Window propietaria)
        {
            var sinResolver = Servidores(dominio).Where(s => !SeResuelve(s)).ToList();
            if (sinResolver.Count == 0) return;

            var mensaje = "No se puede resolver el nombre del servidor " + string.Join(", ", sinResolver) +
                          " del dominio «" + dominio.Descripcion + "».\n\n" +
                          "Compruebe la red o añada el servidor al fichero hosts de Windows (" +
                          Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\drivers\etc\hosts).";
            if (propietaria != null)
                MessageBox.Show(propietaria, mensaje, "Dominio", MessageBoxButton.OK, MessageBoxImage.Warning);
            else
                MessageBox.Show(mensaje, "Dominio", MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
