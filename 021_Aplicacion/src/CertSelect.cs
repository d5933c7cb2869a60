using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// Elección del certificado digital con que firma una empresa (EMCS, SII, FACe). Los certificados
/// se buscan en el almacén personal del usuario y en el del equipo; solo sirven los que tienen
/// clave privada.
/// </summary>
public static class CertSelect
{
    /// <summary>
    /// El certificado con el número de serie indicado, si está instalado; si no se indica ninguno o
    /// no se encuentra, el que elija el usuario en la lista de los instalados. Null si cancela.
    /// </summary>
    public static X509Certificate2 SeleccionarCertificadoEmpresa(string numeroSerie)
    {
        var candidatos = new X509Certificate2Collection();
        foreach (var ubicacion in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
        {
            var almacen = new X509Store(StoreName.My, ubicacion);
            try
            {
                almacen.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                foreach (var cert in almacen.Certificates.Cast<X509Certificate2>().Where(c => c.HasPrivateKey))
                {
                    candidatos.Add(cert);
                }
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // Un almacén que no existe o no se puede abrir no aporta certificados.
            }
            finally
            {
                almacen.Close();
            }
        }

        if (!string.IsNullOrWhiteSpace(numeroSerie))
        {
            var buscado = candidatos.Cast<X509Certificate2>()
                .FirstOrDefault(c => string.Equals(c.GetSerialNumberString(), numeroSerie.Replace(" ", ""), StringComparison.OrdinalIgnoreCase));
            if (buscado != null)
            {
                return buscado;
            }
        }

        var elegidos = X509Certificate2UI.SelectFromCollection(candidatos, "Certificados digitales",
            "Elija el certificado con el que firma la empresa", X509SelectionFlag.SingleSelection);
        return elegidos.Count > 0 ? elegidos[0] : null;
    }
}
