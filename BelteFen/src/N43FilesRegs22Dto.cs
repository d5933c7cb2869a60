/*
 * Data holder for one record linked by Fk_id_reg11, a long of the same type as
 * N43FilesRegs11Dto.Id. It holds dates, concept codes, a one-character Debe_haber, an amount,
 * references, counterpart and bank account codes, and ten free-text concept lines. It has no
 * logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class N43FilesRegs22Dto
    {
        public long Id { get; set; }
        public long Fk_id_reg11 { get; set; }
        public int NumLinea { get; set; }
        [StringLength(4)]
        public string Entidad { get; set; }
        [StringLength(4)]
        public string Oficina { get; set; }
        public Nullable<System.DateTime> Fecha_operacion { get; set; }
        public Nullable<System.DateTime> Fecha_valor { get; set; }
        [StringLength(2)]
        public string Concepto_comun { get; set; }
        [StringLength(3)]
        public string Concepto_propio { get; set; }
        [StringLength(1)]
        public string Debe_haber { get; set; }
        public Nullable<decimal> Importe { get; set; }
        [StringLength(10)]
        public string Numero_documento { get; set; }
        [StringLength(12)]
        public string Referencia1 { get; set; }
        [StringLength(16)]
        public string Referencia2 { get; set; }
        /// <summary>
        /// Contrapartida_propuesta, Contrapartida_definitiva and Cuenta_banco share the
        /// 12-character cap used by Fk_cc_activo and Fk_c_contable_integrada.
        /// </summary>
        [StringLength(12)]
        public string Contrapartida_propuesta { get; set; }
        [StringLength(12)]
        public string Contrapartida_definitiva { get; set; }
        [StringLength(12)]
        public string Cuenta_banco { get; set; }
        /// <summary>
        /// Ten concept lines follow as five numbered pairs, _1 and _2, each capped at 38
        /// characters. They are separate properties rather than a collection, so any code touching
        /// them must name each one.
        /// </summary>
        [StringLength(38)]
        public string Concepto01_1 { get; set; }
        [StringLength(38)]
        public string Concepto01_2 { get; set; }
        [StringLength(38)]
        public string Concepto02_1 { get; set; }
        [StringLength(38)]
        public string Concepto02_2 { get; set; }
        [StringLength(38)]
        public string Concepto03_1 { get; set; }
        [StringLength(38)]
        public string Concepto03_2 { get; set; }
        [StringLength(38)]
        public string Concepto04_1 { get; set; }
        [StringLength(38)]
        public string Concepto04_2 { get; set; }
        [StringLength(38)]
        public string Concepto05_1 { get; set; }
        [StringLength(38)]
        public string Concepto05_2 { get; set; }
        public bool Conciliado { get; set; }
    }
}
