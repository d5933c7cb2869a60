/*
 * Holds values in settable properties; Id, Fecha_hora, Numero, Fk_linea_origen and Cantidad are
 * non-nullable, so unset they read Guid.Empty, DateTime.MinValue, 0 and 0m.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Reasignaciones_lotesDto
    {
        public Guid Id { get; set; }
        public DateTime Fecha_hora { get; set; }
        [StringLength(50)]
        public string? Usuario { get; set; }
        [StringLength(20)]
        public string? Origen { get; set; }
        [StringLength(2)]
        public string? Tipo_doc { get; set; }
        [StringLength(4)]
        public string? Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_documento { get; set; }
        /// <summary>
        /// Fk_linea_origen always holds a Guid, while Fk_linea_nueva may be null.
        /// </summary>
        public Guid Fk_linea_origen { get; set; }
        public Guid? Fk_linea_nueva { get; set; }
        [StringLength(22)]
        public string? Articulo { get; set; }
        [StringLength(15)]
        public string? Almacen { get; set; }
        /// <summary>
        /// Lote_anterior, Lote_nuevo and Lote_etiqueta_nuevo share the 20-character cap also used
        /// for Lote_etiqueta in Plantilla_precios_recalculoDto.
        /// </summary>
        [StringLength(20)]
        public string? Lote_anterior { get; set; }
        [StringLength(20)]
        public string? Lote_nuevo { get; set; }
        [StringLength(20)]
        public string? Lote_etiqueta_nuevo { get; set; }
        public decimal Cantidad { get; set; }
        

    }
}
