/*
 * Holds one entry tied to a parent line through fk_Id_linea, with Almacen, Lote and date fields as
 * plain properties and no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class AlbaranesVentaLineasLotesDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Non-nullable Guid link, unlike the optional Numero; Cantidad is likewise a non-nullable
        /// decimal and reads 0 when unset.
        /// </summary>
        public Guid fk_Id_linea { get; set; }
        [StringLength(15)]
        public string Almacen { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        public decimal? Precio_coste_lote { get; set; }
        public decimal Cantidad { get; set; }
        [StringLength(100)]
        public string Desc_almacen { get; set; }
        [StringLength(4)]
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public int? Añada { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public decimal? Grado { get; set; }
        public decimal? Grado_oficial { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public bool? Km0 { get; set; }


    }

}
