using System.Linq;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// La elección del certificado con que firma una empresa (FACe, Verifactu, SII): los certificados
/// personales del usuario de Windows que tienen clave privada.
/// </summary>
public static class CertSelect
{
    /// <summary>
    /// El certificado del número de serie dado (el que guarda la ficha de la empresa); sin número o
    /// si no está instalado, el que el usuario elija en la lista. Null si cancela.
    /// </summary>
    public static X509Certificate2 SeleccionarCertificadoEmpresa(string numeroSerie)
    {
        var almacen = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        almacen.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
        try
        {
            var conClave = new X509Certificate2Collection(almacen.Certificates.Cast<X509Certificate2>().Where(c => c.HasPrivateKey).ToArray());
            if (!string.IsNullOrWhiteSpace(numeroSerie))
            {
                var porSerie = conClave.Find(X509FindType.FindBySerialNumber, numeroSerie.Replace(" ", ""), false);
                if (porSerie.Count > 0) return porSerie[0];
            }
            var elegidos = X509Certificate2UI.SelectFromCollection(conClave, "Certificados",
                "Seleccione el certificado de la empresa", X509SelectionFlag.SingleSelection);
            return elegidos.Count > 0 ? elegidos[0] : null;
        }
        finally
        {
            almacen.Close();
        }
    }
}
