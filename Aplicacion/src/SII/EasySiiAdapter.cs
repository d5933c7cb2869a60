using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Aplicacion.SII
{
    /// <summary>
    /// Puente aislado hacia la libreria EasySii.
    /// Unico punto de inicializacion: si el entorno (URL, proxy,
    /// certificado) cambiara, se ajusta aqui sin tocar el resto.
    /// </summary>
    internal static class EasySiiAdapter
    {
        /// <summary>
        /// Configura EasySII mediante su singleton (Settings.Current),
        /// creando la instancia si aun no existe.
        /// </summary>
        public static void Configure (bool modoPruebas, X509Certificate2 cert)
        {
            // Checked before touching Settings, so a rejected certificate leaves the current
            // configuration unchanged.
            if (cert == null || !cert.HasPrivateKey)
                throw new System.InvalidOperationException (
                    "Certificado nulo o sin clave privada.");

            if (EasySII.Settings.Current == null)
                EasySII.Settings.Current = new EasySII.Settings ();

            EasySII.Settings.Current.SiiEndPointPrefix = modoPruebas
                ? "https://prewww1.aeat.es/wlpl/SSII-FACT/ws"
                : "https://www1.agenciatributaria.gob.es/wlpl/SSII-FACT/ws";
        }

        /// <summary>
        /// Configura EasySII sin certificado, siempre con el
        /// endpoint de pruebas, para la generacion de ficheros.
        /// </summary>
        public static void ConfigureSoloFichero ()
        {
            if (EasySII.Settings.Current == null)
                EasySII.Settings.Current = new EasySII.Settings ();
            EasySII.Settings.Current.SiiEndPointPrefix =
                "https://prewww1.aeat.es/wlpl/SSII-FACT/ws";
        }

        /// <summary>
        /// Busca en los almacenes del usuario y de la maquina un
        /// certificado con clave privada cuyo serial coincida con el
        /// indicado.
        /// </summary>
        public static X509Certificate2 FindCertBySerial (string serialNo)
        {
            // Spaces are removed so a serial written in groups still matches; null does not throw.
            string buscado = (serialNo ?? string.Empty).Replace (" ", string.Empty);
            StoreLocation[] stores = {
                StoreLocation.CurrentUser,
                StoreLocation.LocalMachine,
            };
            // CurrentUser comes first, so its certificate wins over one with the same serial in
            // LocalMachine.
            foreach (StoreLocation store in stores) {
                try {
                    using (X509Store st = new X509Store (StoreName.My, store)) {
                        // OpenExistingOnly never creates a missing store; the resulting exception
                        // is caught below and the next location is tried.
                        st.Open (OpenFlags.OpenExistingOnly);
                        // validOnly is false, so expired or unchained certificates still match;
                        // only the private-key check filters, and the first match wins.
                        var cert = st.Certificates
                            .Find (X509FindType.FindBySerialNumber, buscado, false)
                            .OfType<X509Certificate2> ()
                            .FirstOrDefault (c => c.HasPrivateKey);
                        if (cert != null)
                            return cert;
                    }
                } catch (System.Security.Cryptography.CryptographicException) {
                    // Store inaccesible: seguimos con el resto.
                }
            }
            return null;
        }
    }
}
