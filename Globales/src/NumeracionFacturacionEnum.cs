namespace Globales
{
    /// <summary>
    /// Cómo se numeran las facturas que genera la facturación de albaranes. Los códigos llegan del
    /// combo de numeración (colNumeracionFacturacion, byteCodigo); 0 es sin numeración elegida.
    /// Libre toma el número libre de la serie en la fecha de factura; Continuado sigue el último
    /// contador de la serie. Invidual y Continua son los nombres que les dan otros generadores.
    /// </summary>
    public enum NumeracionFacturacionEnum : byte
    {
        Ninguna = 0,
        Libre = 1,
        Continuado = 2,
        Invidual = Libre,
        Continua = Continuado
    }
}
