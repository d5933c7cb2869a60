namespace Aplicacion.Model
{
    /// <summary>
    /// Estado de una remesa SEPA (Sepa_cabecera.Estado): en borrador se editan sus vencimientos;
    /// al generar el fichero queda enviada y se puede volver a generar; validada ya no cambia.
    /// </summary>
    public enum DocumentoSepaEstado : byte
    {
        Borrador = 0,
        Enviado = 1,
        Validado = 2
    }
}
