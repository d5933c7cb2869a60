/*
 * Links one person to one company, with that pair's bank account, GLN fields, payment method and
 * discount, plus a description of each side.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_PersonasEmpresasDto
    {
        [StringLength(15)]
        public string Fk_persona { get; set; }
        /// <summary>
        /// Fk_empresa is a non-nullable int, so an unset value reads 0, not null.
        /// </summary>
        public int Fk_empresa { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_banco_empresa { get; set; }
        [StringLength(30)]
        public string Gln_departamento { get; set; }
        [StringLength(30)]
        public string Gln_destino_mensaje { get; set; }
        public int? Fk_forma_pago_venta { get; set; }
        public decimal? Descuento_pp { get; set; }
        [StringLength(403)]
        public string Desc_persona { get; set; }
        [StringLength(100)]
        public string Desc_empresa { get; set; }
    }
}
