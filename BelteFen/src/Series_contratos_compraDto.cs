/*
 * Holds one purchase-contract series and its report and company settings. DisplayValue joins Serie
 * and Descripcion, for example "C1 - Compras".
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_contratos_compraDto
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
        /// Nullable, so an unset company stays null instead of turning into 0.
        /// </summary>
        public Int32? Fk_empresa_habitual { get; set; }

        public Boolean Forzar_ultimo_numero_serie { get; set; }
    }
}
