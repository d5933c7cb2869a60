/*
 * Holds one sales-quote series with a nullable last number, a closed flag, a report name and a
 * company reference. DisplayValue joins Serie and Descripcion.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_presupuestos_ventaDto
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
        /// Nullable, so no company stays null instead of 0.
        /// </summary>
        public Int32? Fk_empresa_habitual { get; set; }

        public Boolean Forzar_ultimo_numero_serie { get; set; }
    }
}
