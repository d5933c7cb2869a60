/*
 * Holds values in settable properties; Unidades, Fk_campaña and the strings are the only members
 * that may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class RetencionesDto
    {
        public Guid Id { get; set; }
        public int Fk_seccion { get; set; }
        public short Tipo_liq { get; set; }
        [StringLength(15)]
        public string? Fk_persona { get; set; }
        [StringLength(200)]
        public string? Descripcion { get; set; }
        /// <summary>
        /// Tipo_valor and Tipo_aplicacion are bytes defaulting to 0, while Valor is a decimal that
        /// reads 0m if never set.
        /// </summary>
        public byte Tipo_valor { get; set; }
        public decimal Valor { get; set; }
        public byte Tipo_aplicacion { get; set; }
        public bool Capital_social { get; set; }
        [StringLength(12)]
        public string? Fk_cuenta_contable { get; set; }
        public bool Pc_despues_pago_cuenta { get; set; }
        [StringLength(30)]
        public string? AuxCodigo { get; set; }
        public short? Unidades { get; set; }
        /// <summary>
        /// The identifier contains a non-ASCII letter, so code that names this property must spell
        /// it exactly.
        /// </summary>
        public int? Fk_campaña { get; set; }
        [StringLength(20)]
        public string? Codigo_retencion { get; set; }
        

    }
}
