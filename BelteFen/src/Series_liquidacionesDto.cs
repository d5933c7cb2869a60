/*
 * Holds one settlement series with integration flags and a company reference. DisplayValue joins
 * Serie and Descripcion, for example "L1 - Socios".
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_liquidacionesDto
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

        /// <summary>
        /// A non-nullable byte from 0 to 255; it reads 0 when not set.
        /// </summary>
        public Byte Regimen_ss { get; set; }

        public Boolean No_integrar { get; set; }

        public Boolean? Cerrada { get; set; }

        public Int32? Fk_empresa_habitual { get; set; }

        /// <summary>
        /// Nullable, unlike No_integrar above, so it also has a "not set" state.
        /// </summary>
        public Boolean? No_integrar_sin_factura_proveedor { get; set; }
    }
}
