namespace Globales
{
    /// <summary>
    /// El ejercicio y la clase (oficial o auxiliar) con que se filtran las versiones de previsiones.
    /// </summary>
    public partial class FiltroBusqueda
    {
        public short? Ejercicio { get; set; }

        public byte? ClasePrevision { get; set; }
    }
}
