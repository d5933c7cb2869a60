namespace Globales
{
    /// <summary>
    /// Tipo de socio.
    /// </summary>
    public enum TipoSocioEnum { SocioProductor = 1, SocioColaborador, FamiliarDeSocioProductor, Otros }
}
