namespace Globales
{
    /// <summary>
    /// Un mes del año (1 a 12) con su nombre, para combos y agrupaciones por mes.
    /// </summary>
    public class MesDescripcion
    {
        public int Año { get; set; }
        public int Mes { get; set; }
        public string Descripcion { get; set; }
    }
}
