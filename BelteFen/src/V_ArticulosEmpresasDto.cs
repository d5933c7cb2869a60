/*
 * Holds an article's settings for one company: descriptions and several accounting codes. The
 * properties are plain strings with length limits that apply only under DataAnnotations
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_ArticulosEmpresasDto 
    {
        [StringLength(22)]
        public string Fk_articulo { get; set; } = null!;

        [StringLength(100)]
        public string Desc_articulo { get; set; } = null!;

        /// <summary>
        /// Fk_empresa is a plain int and reads 0 when never set.
        /// </summary>
        public int Fk_empresa { get; set; }

        [StringLength(100)]
        public string Desc_empresa { get; set; } = null!;

        [StringLength(30)]
        public string Cuenta_contable_SAP { get; set; } = null!;

        /// <summary>
        /// The limits differ: Cebe_SAP allows 12 characters, Ceco_SAP 20 and Codigo_sociedad_SAP
        /// 10, so values from one are not checked against another's limit.
        /// </summary>
        [StringLength(12)]
        public string Cebe_SAP { get; set; } = null!;

        [StringLength(20)]
        public string Ceco_SAP { get; set; } = null!;

        [StringLength(10)]
        public string Codigo_sociedad_SAP { get; set; } = null!;

        /// <summary>
        /// The purchase and return accounts share the 30-character limit of Cuenta_contable_SAP.
        /// </summary>
        [StringLength(30)]
        public string Cuenta_contable_compras { get; set; } = null!;

        [StringLength(30)]
        public string Cuenta_devoluciones_ventas { get; set; } = null!;

        [StringLength(30)]
        public string Cuenta_devoluciones_compras { get; set; } = null!;

    }
}
