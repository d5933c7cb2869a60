/*
 * One line of a precios campaña record, tied to its parent by Fk_Id, with Fk_articulo, Fk_calibre
 * and nullable Precio, Precio_autoconsumo and Rendimiento_medio.
 */
using System;

namespace BelteFen
{
    public class Precios_campañas_lineasDto
    {
        public Guid Id { get; set; }
        public Guid Fk_Id { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_calibre { get; set; }
        public decimal? Precio { get; set; }
        public decimal? Precio_autoconsumo { get; set; }
        public decimal? Rendimiento_medio { get; set; }
    }
}
