namespace Aplicacion.Views.Impresion.ImpresionRetenciones
{
    /// <summary>
    /// Las fórmulas del informe de certificados de retenciones (IRC) que el informe de cosechas
    /// guarda y el generador de certificados de renta pasa al extracto del certificado. Ningún
    /// llamador lee aún ninguna fórmula.
    /// </summary>
    public class formulasInformeCertificadosIRC
    {
    }
}
