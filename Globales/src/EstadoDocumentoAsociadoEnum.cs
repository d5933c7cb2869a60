namespace Globales
{
    /// <summary>
    /// Estado de asociación de las líneas de un documento (columnas de V_DocLinEstados). El
    /// cliente y el servidor se lo pasan como entero.
    /// </summary>
    public enum EstadoDocumentoAsociadoEnum
    {
        Pendiente = 0,
        AsociadoParcial = 1,
        AsociadoTotal = 2,
        AnuladoTotal = 3,
        AsociadoAnuladoTotal = 4,
        PendienteAnuladoParcial = 5
    }
}
