namespace BelteFen
{
    /// <summary>
    /// Estado de asociación de los documentos que entran en una consulta.
    /// </summary>
    public enum EstadoDocumentoConsultaEnum
    {
        Todos = 0,
        Asociados = 1,
        NoAsociados = 2,
        Anulado = 3,
        Cualquiera = Todos,
        PendienteDeAsociarParcialTotal = NoAsociados
    }
}
