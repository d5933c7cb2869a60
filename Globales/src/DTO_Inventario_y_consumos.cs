using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Existencias de un artículo por lote, con los consumos (salidas) del lote y sus etiquetas
    /// </summary>
    public class DTO_Inventario_y_consumos
    {
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public int? Añada { get; set; }
        public decimal? Estoc { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_ultimo_mov { get; set; }
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
        public List<DTO_Inventario_y_consumos_lineas> LineasConsumos { get; set; }
    }
}
