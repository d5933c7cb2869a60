using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// Elige el certificado de la empresa entre los certificados personales del usuario (almacén
/// CurrentUser\My) que tienen clave privada, con los que se firma (FACe, Veri*Factu, SII).
/// </summary>
public static class CertSelect
{
    /// <summary>
    /// Con el número de serie guardado de un certificado (el que se guarda al elegirlo), devuelve
    /// ese certificado si está instalado; si no se da o no está, muestra la lista de certificados
    /// para que el usuario elija uno. Devuelve null si el usuario cancela o no hay ninguno.
    /// </summary>
    public static X509Certificate2 SeleccionarCertificadoEmpresa(string numeroSerie)
    {
        var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
        try
        {
            var conClave = new X509Certificate2Collection(
                store.Certificates.Cast<X509Certificate2>().Where(c => c.HasPrivateKey).ToArray());

            if (!string.IsNullOrWhiteSpace(numeroSerie))
            {
                var guardado = conClave.Cast<X509Certificate2>().FirstOrDefault(
                    c => string.Equals(c.GetSerialNumberString(), numeroSerie.Trim(), StringComparison.OrdinalIgnoreCase));
                if (guardado != null)
                {
                    return guardado;
                }
            }

            var elegidos = X509Certificate2UI.SelectFromCollection(conClave, "Certificado de la empresa",
                "Elija el certificado con el que firma la empresa", X509SelectionFlag.SingleSelection);
            return elegidos.Count > 0 ? elegidos[0] : null;
        }
        finally
        {
            store.Close();
        }
    }
}
