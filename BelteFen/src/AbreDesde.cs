namespace BelteFen
{
    /// <summary>
    /// Qué ficha abre una columna de estadística al pulsarla (ColumnaFormatoAttribute.Abre).
    /// </summary>
    public enum AbreDesde
    {
        Nada = 0,
        Persona = 1,
        Articulo = 2,
        Documento = 3
    }
}
