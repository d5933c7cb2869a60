/*
 * Holds the settings of one series as settable properties: codes limited by StringLength, flags
 * and small numeric selectors. DisplayValue is the only computed member and joins Serie with
 * Descripcion.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_copagesDto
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

        public Boolean? Cerrada { get; set; }

        /// <summary>
        /// A non-nullable byte, so it ranges from 0 to 255 and is 0 when never set, unlike the
        /// nullable Byte? fields below.
        /// </summary>
        public Byte Tipo_proceso { get; set; }

        /// <summary>
        /// Plain bool: it defaults to false and has no null state, unlike Cerrada.
        /// </summary>
        public Boolean No_incluir_en_inventarios_globales { get; set; }

        [StringLength(100)]
        public String Report_habitual { get; set; }

        public Boolean No_pondera_precio { get; set; }

        /// <summary>
        /// Nullable, so "not set" (null) stays distinct from format 0.
        /// </summary>
        public Byte? Formato_propuesta_lote { get; set; }

        [StringLength(4)]
        public String Texto_propuesta_lote { get; set; }

        [StringLength(4)]
        public String Texto_propuesta_lote_etiqueta { get; set; }

        public Byte? Formato_propuesta_lote_etiqueta { get; set; }

        public Int32? Fk_libro_salidas_vino { get; set; }

        public Int32? Fk_libro_entrada_vino { get; set; }

        public Boolean? Control_lotes_varieades { get; set; }

        public Byte? Fk_tipo_mov_libros { get; set; }

        [StringLength(3)]
        public String Fk_silicie_tipo_mov_salida { get; set; }

        [StringLength(3)]
        public String Fk_silicie_tipo_mov_entrada { get; set; }

        /// <summary>
        /// StringLength(1) accepts null, "" or a single character; "AB" fails validation.
        /// </summary>
        [StringLength(1)]
        public String Fk_silicie_regimen_fiscal { get; set; }

        [StringLength(4)]
        public String Fk_libro_tipo_grupo_movimiento { get; set; }

        public Boolean? Incluir_en_entradas_primeras { get; set; }

        /// <summary>
        /// Holds at most 12 characters when validated, matching Fk_cc_explotacion_ingreso below.
        /// </summary>
        [StringLength(12)]
        public String Fk_cc_explotacion_gasto { get; set; }

        [StringLength(12)]
        public String Fk_cc_explotacion_ingreso { get; set; }

        [StringLength(40)]
        public String Icono { get; set; }
    }
}
