/*
 * Holds one series with numbering, three ISO text fields, book and movement codes. DisplayValue
 * joins Serie and Descripcion and, having no setter, is not read from JSON.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_opDto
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
        /// These three ISO fields each allow up to 50 characters when validated.
        /// </summary>
        [StringLength(50)]
        public String ISO_propuesta { get; set; }

        [StringLength(50)]
        public String ISO_lanzada { get; set; }

        [StringLength(50)]
        public String ISO_cerrada { get; set; }

        /// <summary>
        /// Nullable int, so no value stays distinct from 0.
        /// </summary>
        public Int32? Codigo_centro { get; set; }

        public Int32? Fk_libro_salidas_vino { get; set; }

        public Int32? Fk_libro_entrada_vino { get; set; }

        [StringLength(4)]
        public String Fk_libro_tipo_grupo_movimiento { get; set; }

        public Byte? Fk_tipo_mov_libros { get; set; }

        [StringLength(3)]
        public String Fk_silicie_tipo_mov_salida { get; set; }
        [StringLength(3)]
        public String Fk_silicie_tipo_mov_entrada { get; set; }

        /// <summary>
        /// StringLength(1) allows at most one character; "" and null pass.
        /// </summary>
        [StringLength(1)]
        public String Fk_silicie_regimen_fiscal { get; set; }

        /// <summary>
        /// Plain bool defaulting to false, unlike the nullable Cerrada.
        /// </summary>
        public Boolean Forzar_ultimo_numero_serie { get; set; }
    }
}
