namespace Globales
{
    /// <summary>
    /// Tipo orden en la gestión ABC
    /// </summary>
    public enum TipoOrdenAbc { AgrupacionSeleccionada, Cantidad_g1_asc, Cantidad_g1_desc, Importe_g1_asc, Importe_g1_desc }
}
