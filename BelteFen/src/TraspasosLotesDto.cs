using System;

namespace BelteFen
{
    /// <summary>Petición de existencias de lote para el editor de traspasos (cargar desde un almacén).</summary>
    public class LotesExistenciasTraspasoRequestDto
    {
        /// <summary>
        /// Required filters: centre and the source warehouse the stock is read from.
        /// </summary>
        public int Centro { get; set; }
        public string Almacen { get; set; }
        /// <summary>
        /// Null or empty means every article in the warehouse.
        /// </summary>
        public string Articulo { get; set; }              // opcional: filtrar por artículo
        /// <summary>
        /// With no device assigned, no per-user article filter applies.
        /// </summary>
        public string Usuario { get; set; }               // opcional: si tiene dispositivo asignado filtra sus artículos
        /// <summary>Fecha a la que se calculan las existencias (se excluyen movimientos posteriores). Si es null, hoy.</summary>
        public DateTime? Fecha { get; set; }
    }

    /// <summary>Una fila del "cargar desde un almacén": existencia de un lote de un artículo en el almacén de origen.</summary>
    public class LoteExistenciaTraspasoDto
    {
        /// <summary>
        /// One row per article, warehouse and lot in the source warehouse. Cantidad is the stock at
        /// the requested date.
        /// </summary>
        public string Articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Almacen { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Null when nothing is reserved, which is distinct from a reservation of 0.
        /// </summary>
        public decimal? Cantidad_reservada { get; set; }
        public decimal? Precio { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
    }
}
