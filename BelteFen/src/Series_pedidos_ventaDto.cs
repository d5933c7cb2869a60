/*
 * Holds one sales-order series with numbering, a linked delivery-note series code and report
 * settings. DisplayValue joins Serie and Descripcion.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_pedidos_ventaDto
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

        /// <summary>
        /// Limited to 4 characters, the same length as Serie.
        /// </summary>
        [StringLength(4)]
        public String Fk_serie_alb_venta { get; set; }

        public Boolean? Cerrada { get; set; }

        [StringLength(100)]
        public String Report_habitual { get; set; }

        /// <summary>
        /// Allows up to 300 characters, the longest limit in this class.
        /// </summary>
        [StringLength(300)]
        public String Titulo_report { get; set; }

        /// <summary>
        /// Three-state flag: null is kept distinct from false.
        /// </summary>
        public Boolean? Forzar_serie_alb_venta { get; set; }

        public Boolean? Productos_excluidos_necesidades { get; set; }

        public Int32? Fk_empresa_habitual { get; set; }

        public Boolean Forzar_ultimo_numero_serie { get; set; }
    }
}
