/*
 * Holds one line of a record as plain properties with no behaviour. The line carries identifiers,
 * quantities, three groups that each pair an Int32 count and state with a text description, and
 * codes with descriptions. The StringLength limits only apply when something runs DataAnnotations
 * validation on the object; assigning a longer string does not fail by itself. The null-forgiving
 * initializers leave every string null until it is set, so readers should not assume a value is
 * present.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_ALbLiqLinPartEstadosDto
    {
        /// <summary>
        /// Assigning null! to a nullable Guid only stores null, which is already the default.
        /// </summary>
        public Guid? Id_alb_liq { get; set; } = null!;

        /// <summary>
        /// Under validation, a 6-character Serie passes and a 7-character one fails; StringLength
        /// treats null as valid.
        /// </summary>
        [StringLength(6)]
        public string Serie { get; set; } = null!;

        public long Numero { get; set; }

        public short Linea { get; set; }

        [StringLength(15)]
        public string Persona { get; set; } = null!;

        [StringLength(403)]
        public string NombreCompleto { get; set; } = null!;

        public DateTime Fecha { get; set; }

        [StringLength(15)]
        public string Portador_codigo { get; set; } = null!;

        [StringLength(100)]
        public string Portador_nombre { get; set; } = null!;

        [StringLength(15)]
        public string Portador_nif { get; set; } = null!;

        [StringLength(22)]
        public string Articulo { get; set; } = null!;

        [StringLength(100)]
        public string Desc_articulo { get; set; } = null!;

        /// <summary>
        /// The decimal? quantities can be null to mean "no value", so null and 0 stay distinct.
        /// </summary>
        public decimal? Particion { get; set; }

        public decimal? Cantidad_bruta { get; set; }

        public decimal? Cantidad_bruta_corregida { get; set; }

        public decimal? Cantidad_neta { get; set; }

        public decimal? Cantidad_neta_corregida { get; set; }

        /// <summary>
        /// The Int32 counts and states read 0 when never set, so an unset value looks the same as a
        /// real 0.
        /// </summary>
        public Int32 Cuenta_liq_prov { get; set; }

        public Int32 Est_liq_prov { get; set; }

        /// <summary>
        /// Nothing in this class keeps a Desc_est_* text consistent with the Int32 state beside it;
        /// each property is set on its own.
        /// </summary>
        [StringLength(9)]
        public string Desc_est_liq_prov { get; set; } = null!;

        public Int32 Cuenta_liq_def { get; set; }

        public Int32 Est_liq_def { get; set; }

        [StringLength(9)]
        public string Desc_est_liq_def { get; set; } = null!;

        public Int32 Cuenta_valor_Campaña { get; set; }

        public Int32 Est_valorado_campaña { get; set; }

        [StringLength(9)]
        public string Desc_est_valorado_campaña { get; set; } = null!;

        public int Fk_seccion { get; set; }

        [StringLength(50)]
        public string Desc_seccion { get; set; } = null!;

        public int Fk_campaña { get; set; }

        [StringLength(50)]
        public string Desc_campaña { get; set; } = null!;

        public short Tipo_liq { get; set; }

        [StringLength(50)]
        public string Desc_tipo_liq { get; set; } = null!;

        public decimal? Precio { get; set; }

        public decimal? Cantidad_bruta_liq_def { get; set; }

        public decimal? Cantidad_neta_liq_def { get; set; }

        public decimal? Importe_base_ret_liq_def { get; set; }

        [StringLength(20)]
        public string Identificacion { get; set; } = null!;

        public int Fk_centro { get; set; }
        /// <summary>
        /// Both last-settlement dates are nullable, while Fecha above holds DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime? Fecha_ultima_liq_def { get; set; }
        public DateTime? Fecha_ultima_liq_prov { get; set; }


    }
}
