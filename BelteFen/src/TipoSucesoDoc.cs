namespace BelteFen
{
    /// <summary>
    /// Qué originó un suceso en la pantalla del documento; indica
    /// qué dependencia hay que recalcular.
    /// </summary>
    public enum TipoSucesoDoc : byte
    {
        Todo = 0,
        LineaArticulo = 1,
        LineaCantidad = 2,
        LineaImporte = 3,
        LineaBorrada = 4,
        CabeceraPersona = 5,
        CabeceraFecha = 6,
        CabeceraTarifa = 7,
        CabeceraImportes = 8
    }
}
