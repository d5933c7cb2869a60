using System;

namespace CalreNix
{
    /// <summary>
    /// Filtros de la consulta de controles de calidad (DataManager.ConsultaCalidad): plantilla,
    /// almacén, artículo, lote y rango de fechas. Un filtro vacío no restringe.
    /// </summary>
    public class ConsultaPlantillasDTO
    {
        public string Fk_plantilla { get; set; }
        public string Fk_almacen { get; set; }
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
    }
}
