using System;

namespace CalreNix
{
    /// <summary>
    /// Fila de la consulta de estoc por artículo, almacén y lote (GetSqlEstocTemporalConsultarOValidar):
    /// cada propiedad es una columna de esa consulta con el mismo nombre.
    /// </summary>
    public class LineaConsultaLote
    {
        public string Articulo { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? Cantidad { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Fk_persona { get; set; }
    }
}
