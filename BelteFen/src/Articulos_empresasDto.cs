/*
 * Carries the per-company account and cost-centre codes for one Fk_articulo, paired with
 * Fk_empresa, as auto-properties only.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_empresasDto
    {
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        public int Fk_empresa { get; set; }
        /// <summary>
        /// Each code string here is limited by its StringLength only when DataAnnotations
        /// validation runs, and a null value passes that check.
        /// </summary>
        [StringLength(30)]
        public string Cuenta_contable_SAP { get; set; }
        [StringLength(12)]
        public string Cebe_SAP { get; set; }
        [StringLength(20)]
        public string Ceco_SAP { get; set; }
        [StringLength(30)]
        public string Cuenta_contable_compras { get; set; }
        [StringLength(30)]
        public string Cuenta_devoluciones_ventas { get; set; }
        [StringLength(30)]
        public string Cuenta_devoluciones_compras { get; set; }
      }
}
