using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace Aplicacion
{
    /// <summary>
    /// Información de la máquina local para diagnóstico.
    /// Obtiene IP interna y MAC de forma robusta: filtra por interfaces del SO,
    /// relega al final los adaptadores virtuales (Hyper-V, VPN, vEthernet...) y prioriza
    /// la que tiene gateway por defecto (= la red local real).
    ///
    /// Se usan Lazy valores estáticos porque el cálculo es costoso (enumerar
    /// adaptadores, parsear direcciones) y los valores no cambian durante
    /// una sesión de la app. Si Environment o NetworkInterface lanzan en algún
    /// entorno exótico → string vacío, nunca null.
    /// </summary>
    public static class InfoMaquina
    {
        /// <summary>Nombre de la máquina (%COMPUTERNAME%).</summary>
        public static string NombrePc => _nombrePc.Value;

        /// <summary>Usuario actual del SO (%USERNAME%).</summary>
        public static string UsuarioWindows => _usuarioWindows.Value;

        /// <summary>Versión del SO (ej. "Microsoft Windows NT 10.0.22631.0").</summary>
        public static string So => _so.Value;

        /// <summary>
        /// IP v4 interna (LAN). Prioriza el adaptador con gateway por defecto
        /// (red local real); si no hay, recurre al primer adaptador activo,
        /// dejando los virtuales para el final. Devuelve el PRIMER IPv4 asignado.
        /// </summary>
        public static string IpInterna => _ipYMac.Value.Ip;

        /// <summary>MAC del adaptador asociado a <see cref="IpInterna"/>.</summary>
        public static string Mac => _ipYMac.Value.Mac;

        /// <summary>
        /// Each Lazy runs its factory once, on first read, even when several threads read it at
        /// once. Later reads return the cached string, so a value fixed at that moment stays for
        /// the whole session.
        /// </summary>
        private static readonly Lazy<string> _nombrePc = new Lazy<string>(() =>
            SafeGet(() => Environment.MachineName));

        private static readonly Lazy<string> _usuarioWindows = new Lazy<string>(() =>
            SafeGet(() => Environment.UserName));

        private static readonly Lazy<string> _so = new Lazy<string>(() =>
            SafeGet(() => Environment.OSVersion.VersionString));

        /// <summary>
        /// Una sola pasada por NetworkInterface.GetAllNetworkInterfaces() para
        /// obtener ambos valores (IP y MAC) coherentes entre sí.
        /// </summary>
        private static readonly Lazy<(string Ip, string Mac)> _ipYMac = new Lazy<(string, string)>(ResolverIpYMac);

        /// <summary>
        /// Turns both a null result and any exception into "", so the public properties never
        /// return null and never throw.
        /// </summary>
        private static string SafeGet(Func<string> getter)
        {
            // The catch has no filter on purpose: any failure while reading the environment must
            // end as "".
            try { return getter() ?? ""; }
            catch { return ""; }
        }

        /// <summary>
        /// Selección de adaptador en dos pasadas, con los virtuales siempre al final:
        /// 1) Preferencia: interfaces con gateway IPv4 válido (la más común = WiFi/LAN).
        /// 2) Fallback: cualquier interfaz activa con IPv4 aunque no tenga gateway.
        ///    Si no hay ninguna, devuelve "" sin lanzar.
        /// </summary>
        private static (string Ip, string Mac) ResolverIpYMac()
        {
            // Formats as upper-case hex pairs joined by colons, for example bytes 00 1A 2B 3C 4D
            // 5E become "00:1A:2B:3C:4D:5E". A null or empty address gives "".
            string FormatMac(PhysicalAddress pa)
            {
                var bytes = pa?.GetAddressBytes();
                if (bytes == null || bytes.Length == 0) return "";
                return string.Join(":", bytes.Select(b => b.ToString("X2")));
            }

            try
            {
                // Only interfaces that are up and are neither loopback nor tunnel type take part
                // in either pass. Name-based virtual detection only changes the order, not
                // membership.
                var candidatas = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up)
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                             && n.NetworkInterfaceType != NetworkInterfaceType.Tunnel)
                    .ToList();

                // Prioriza las que tienen gateway por defecto (red local real).
                foreach (var ni in candidatas.OrderBy(n => EsVirtual(n) ? 1 : 0))
                {
                    var props = ni.GetIPProperties();
                    // An interface counts as having a gateway only if at least one gateway is a
                    // non-null IPv4 address other than 0.0.0.0. IPv6-only gateways do not qualify
                    // here.
                    if (props.GatewayAddresses == null || !props.GatewayAddresses.Any(g => g.Address != null && g.Address.AddressFamily == AddressFamily.InterNetwork && !g.Address.Equals(IPAddress.Any))) continue;

                    // Takes the first non-loopback IPv4 in the order the system lists them. With
                    // several addresses on one adapter, only that first one is reported.
                    var ipv4 = props.UnicastAddresses
                        .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                        .Where(a => !IPAddress.IsLoopback(a.Address))
                        .Select(a => a.Address.ToString())
                        .FirstOrDefault();
                    if (!string.IsNullOrEmpty(ipv4))
                    {
                        // IP and MAC come from the same interface, so the pair always matches.
                        return (ipv4, FormatMac(ni.GetPhysicalAddress()));
                    }
                }

                // Fallback: la primera interfaz activa con IPv4 no-loopback aunque no tenga gateway.
                foreach (var ni in candidatas.OrderBy(n => EsVirtual(n) ? 1 : 0))
                {
                    // Same address filter as the first pass, without the gateway requirement. An
                    // interface skipped above can still be chosen here.
                    var ipv4 = ni.GetIPProperties().UnicastAddresses
                        .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                        .Where(a => !IPAddress.IsLoopback(a.Address))
                        .Select(a => a.Address.ToString())
                        .FirstOrDefault();
                    if (!string.IsNullOrEmpty(ipv4))
                    {
                        return (ipv4, FormatMac(ni.GetPhysicalAddress()));
                    }
                }

                // No interface had a usable IPv4 address: both values are "".
                return ("", "");
            }
            catch
            {
                // Nunca propagar al servicio/cliente.
                return ("", "");
            }
        }

        /// <summary>
        /// Heuristic based only on the description and name text. It only affects ordering, so a
        /// false match moves a real adapter to the end rather than dropping it.
        /// </summary>
        internal static bool EsVirtual(NetworkInterface n)
        {
            // Lower-cased invariantly so the substring checks ignore case and the machine's
            // culture.
            string s = (n.Description + " " + n.Name).ToLowerInvariant();
            return s.Contains("virtual")
                || s.Contains("vpn")
                || s.Contains("vmware")
                || s.Contains("hyper-v")
                || s.Contains("vethernet")
                || s.Contains("tap")
                || s.Contains("tunnel")
                || s.Contains("loopback")
                || s.Contains("bluetooth");
        }
    }
}
