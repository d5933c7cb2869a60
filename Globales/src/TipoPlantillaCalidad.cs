namespace Globales
{
    /// <summary>
    /// Enum tipo codificación
    /// </summary>
    public enum TipoPlantillaCalidad { TipoDocumento, Articulo, Persona, ArticuloPersona, ArticuloPersonaTipoDocumento, ArticuloTipoDocumento, PersonaTipoDocumento }
}
