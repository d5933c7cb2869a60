/*
 * Carries one header record numbered by Serie and Numero, with creation and modification stamps, a
 * person, a linked document line, an article and lot, a contract reference, dates and a quantity.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class BoletinesDto
    {
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        [StringLength(10)]
        public string Fecha_modificacion { get; set; }
        [StringLength(30)]
        public string Usuario_creacion { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        /// <summary>
        /// SerieTipoDoc, Serie_doc, Numero_doc and Linea_doc together form one optional
        /// document-line reference, and each part may be null independently.
        /// </summary>
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [StringLength(4)]
        public string Serie_doc { get; set; }
        public long? Numero_doc { get; set; }
        public short? Linea_doc { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        [StringLength(4)]
        public string Serie_contrato { get; set; }
        public long? Numero_contrato { get; set; }
        public DateTime? Fecha_fabricacion { get; set; }
        /// <summary>
        /// This field is separate from Lote above, and allows up to 50 characters against Lote's 20
        /// under validation.
        /// </summary>
        [StringLength(50)]
        public string lote_fabricacion { get; set; }
        public DateTime? Fecha_carga { get; set; }
        public decimal? Cantidad { get; set; }
        /// <summary>
        /// Observaciones allows up to 1000 characters when validated.
        /// </summary>
        [StringLength(1000)]
        public string Observaciones { get; set; }
        public DateTime? Fecha_aprovacion { get; set; }
        public DateTime? Fecha_ok { get; set; }
        [StringLength(50)]
        public string Su_pedido { get; set; }
    }
}
