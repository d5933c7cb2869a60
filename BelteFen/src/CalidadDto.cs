/*
 * Carries one record numbered by Fk_serie and Numero, tying a dated event to a movement, article,
 * store, person, lot, section, centre and an external document reference.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class CalidadDto
    {
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        /// <summary>
        /// Under validation SerieTipoMov allows 5 characters, while SerieTipoDoc allows 4.
        /// </summary>
        [StringLength(5)]
        public string SerieTipoMov { get; set; }
        public long? NumeroMov { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(15)]
        public string Fk_almacen { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(50)]
        public string Usuario { get; set; }
        public DateTime? Fecha_modif { get; set; }
        public decimal? Cantidad { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        public int? Fk_seccion { get; set; }
        [StringLength(15)]
        public string Fk_tercero { get; set; }
        public int? Fk_centro { get; set; }
        [StringLength(400)]
        public string Observaciones { get; set; }
        /// <summary>
        /// Id_lin_mov and Num_lin_mov are two nullable references to the movement line, one by Guid
        /// and one by number.
        /// </summary>
        public Guid? Id_lin_mov { get; set; }
        public short? Num_lin_mov { get; set; }
        /// <summary>
        /// This name contains a non-ASCII letter, so any serializer or tool that maps by name must
        /// handle it.
        /// </summary>
        public int? Fk_campaña { get; set; }
        public int? Fk_marca { get; set; }
        [StringLength(50)]
        public string Id_referencia { get; set; }
        /// <summary>
        /// The external document fields are all optional and independent of Fk_serie and Numero.
        /// </summary>
        [StringLength(10)]
        public string Serie_doc_ext { get; set; }
        public long? Numero_doc_ext { get; set; }
        public DateTime? Fecha_doc_ext { get; set; }
        [StringLength(10)]
        public string Codigo_persona_doc_ext { get; set; }
      }
}
