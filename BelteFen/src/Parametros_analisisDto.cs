/*
 * Describes one analysis parameter with its limits, defaults and texts, plus two child collections
 * of sections and selectable options. The StringLength attributes only declare maximum lengths for
 * validators that read them, and nothing in these classes enforces them.
 * Param_analisis_opcionesDto adds a combined display string for each option.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Parametros_analisisDto
    {
        public Parametros_analisisDto()
        {
            // Both collections start empty, so callers can add to them without a null check,
            // though a setter can still replace them with null.
            Param_analisis_seccion = [];
            Param_analisis_opciones = [];
        }
        public int Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public byte Tipo_valor { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        /// <summary>
        /// Valor_max and Valor_min are independent nullable values, and nothing here checks that
        /// the minimum is below the maximum.
        /// </summary>
        public decimal? Valor_max { get; set; }
        public decimal? Valor_min { get; set; }
        public bool Bloqueado { get; set; }
        public byte[] Bloqueo { get; set; }
        public short? Fk_unidad { get; set; }
        public byte? Num_decimales { get; set; }
        [StringLength(200)]
        public string Valor_por_defecto { get; set; }
        public byte? Tipo_parametro { get; set; }
        [StringLength(10)]
        public string Fk_grupo { get; set; }
        [StringLength(500)]
        public string Especificacion { get; set; }
        public bool? Param_fijo_legislacion { get; set; }
        [StringLength(250)]
        public string Texto_no_conformidad { get; set; }
        [StringLength(250)]
        public string Texto_conformidad { get; set; }
        public bool? No_imp_variedad_pri { get; set; }
        [StringLength(200)]
        public string Ref_legislativa { get; set; }
        public int? Visualizacion { get; set; }
        public ObservableCollection<Param_analisis_seccionDto> Param_analisis_seccion { get; set; }
        public ObservableCollection<Param_analisis_opcionesDto> Param_analisis_opciones { get; set; }
    }

    public class Param_analisis_opcionesDto
    {
        public int Fk_parametro { get; set; }
        [StringLength(10)]
        public string Codigo_opcion { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Each part falls back to an empty string, so code "A1" with no description shows as "A1 -
        /// ".
        /// </summary>
        public string DisplayValue => (Codigo_opcion ?? string.Empty) + " - " + (Descripcion ?? string.Empty);
    }
}
