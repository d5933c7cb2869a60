/*
 * Holds one purchase-order series with numbering, report and auxiliary-company settings.
 * DisplayValue joins Serie and Descripcion on each read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_pedidos_compraDto
    {
        public string DisplayValue
        {
            get
            {
                return Serie + " - " + Descripcion;
            }
        }
        [StringLength(4)]
        public String Serie { get; set; }

        [StringLength(100)]
        public String Descripcion { get; set; }

        public Int64? Ultimo_numero { get; set; }

        public Boolean? Cerrada { get; set; }

        [StringLength(100)]
        public String Report_habitual { get; set; }

        /// <summary>
        /// Up to 4 characters, the same limit as Serie.
        /// </summary>
        [StringLength(4)]
        public String Serie_ped_venta_emp_aux { get; set; }

        /// <summary>
        /// This and Auto_centro_emp_aux are nullable ints, so unset stays null rather than 0.
        /// </summary>
        public Int32? Auto_empresa_emp_aux { get; set; }

        public Int32? Auto_centro_emp_aux { get; set; }

        /// <summary>
        /// Limited to 15 characters when validated.
        /// </summary>
        [StringLength(15)]
        public String Nuestro_cod_cliente_emp_aux { get; set; }

        public Int32? Fk_empresa_habitual { get; set; }

        public Boolean Forzar_ultimo_numero_serie { get; set; }
    }
}
