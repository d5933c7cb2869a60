/*
 * Plain data holders for warehouse lots: a flat row joining a lot with its article, article
 * grouping, warehouse and capacity in use, a pairing of lot and warehouse quantity objects, and a
 * wrapper for an optional vintage value.
 */
using BelteFen;

namespace Aplicacion.Views
{
    public class DTOAlamcenesLotes
    {
        public string Lote { get; set; }
        public string Articulo_codigo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Articulo_agrupacion_codigo { get; set; }
        public string Articulo_agrupacion_descripcion { get; set; }
        public decimal Capacidad_en_uso { get; set; }
        public string VariedadesString { get; set; }
        public string Almacen_codigo { get; set; }
        public string Almacen_descripcion { get; set; }
        public string ECO { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no vintage or grade.
        /// </summary>
        public int? Añada { get; set; }
        public decimal? Grado { get; set; }
    }
    public class DTOLotesFiltrados
    {
        public AlmacenCantidadesLoteDto Lote;
        public AlmacenCantidadesDto Almacen;
    }
    public class DTOAñada
    {
        public int? Valor { get; set; }
    }
}
