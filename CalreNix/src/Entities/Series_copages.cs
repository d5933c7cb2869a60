/*
 * Holds one Series_copages row: a string Serie with Descripcion and bool flags, the Formato_ and
 * Texto_propuesta_lote fields, and string keys for libro, silicie and cc_explotacion records. Its
 * 22 properties follow the order of the Entities.Series_copages view's constructor arguments.
 */
namespace Entities
{
    public partial class Series_copages
    {
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public bool Cerrada { get; set; }
        public string Tipo_proceso { get; set; }
        public bool No_incluir_en_inventarios_globales { get; set; }
        public bool Report_habitual { get; set; }
        public bool No_pondera_precio { get; set; }
        /// <summary>
        /// Formato and Texto swap order between the plain and _etiqueta pairs. Keep this order,
        /// because the view binds by position.
        /// </summary>
        public string Formato_propuesta_lote { get; set; }
        public string Texto_propuesta_lote { get; set; }
        public string Texto_propuesta_lote_etiqueta { get; set; }
        public string Formato_propuesta_lote_etiqueta { get; set; }
        public string Fk_libro_salidas_vino { get; set; }
        public string Fk_libro_entrada_vino { get; set; }
        public bool Control_lotes_varieades { get; set; }
        public string Fk_tipo_mov_libros { get; set; }
        public string Fk_silicie_tipo_mov_salida { get; set; }
        public string Fk_silicie_tipo_mov_entrada { get; set; }
        public string Fk_silicie_regimen_fiscal { get; set; }
        public string Fk_libro_tipo_grupo_movimiento { get; set; }
        public bool Incluir_en_entradas_primeras { get; set; }
        public string Fk_cc_explotacion_gasto { get; set; }
        public string Fk_cc_explotacion_ingreso { get; set; }
    }
}
