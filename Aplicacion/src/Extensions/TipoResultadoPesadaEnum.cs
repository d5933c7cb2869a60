namespace Aplicacion.Extensions
{
    /// <summary>
    /// Resultado de validar una pesada contra el peso nominal y la tolerancia: apta, no apta
    /// (falta hasta una tolerancia más) o fallo total (falta más de dos tolerancias).
    /// </summary>
    public enum TipoResultadoPesadaEnum
    {
        Apta,
        No_apta,
        FalloTotal
    }
}
