/*
 * Holds a warehouse record: capacity, type, classification, lot and blocking settings, tare,
 * linked envelope article and display options. It also has two computed read-only properties for
 * lookups and lists. The StringLength and other DataAnnotations attributes only limit lengths when
 * a validator checks the object; assigning a longer value does not fail.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BelteFen
{
    public class AlmacenesDto
    {
        /// <summary>
        /// Returns the same value as Codigo, exposed under a second name.
        /// </summary>
        public string CodigoString => Codigo;

        /// <summary>
        /// Concatenates code and description. For example, "A01" and "Bodega" give "A01 - Bodega";
        /// a null Codigo yields " - Bodega", because concatenation treats null as empty.
        /// </summary>
        public string DisplayValue => this.Codigo + " - " + Descripcion;

        [StringLength(15)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public decimal? Capacidad { get; set; }
        public bool Multiproducto { get; set; }
        public int? Fk_centro { get; set; }
        public bool? Excluir_de_excel_prod { get; set; }
        /// <summary>
        /// This is non-nullable, unlike most numeric fields here, so an unset type reads as 0.
        /// </summary>
        public byte Tipo_almacen { get; set; }
        public byte? Clasificacion_ECO { get; set; }
        [StringLength(15)]
        public string Fk_almacen_libros { get; set; }
        [StringLength(20)]
        public string Tipo_almacen_analitico { get; set; }
        public bool? No_incluir_calculos_planificacion { get; set; }
        public bool? No_fifo_ops { get; set; }
        public bool? No_fifo_hojas_carga { get; set; }
        public bool? ubicacion_variable { get; set; }
        public byte? formato_almacen { get; set; }
        public decimal? Tara { get; set; }
        public short? Fk_unidad_tara { get; set; }
        [StringLength(22)]
        public string Fk_articulo_envase_asociado { get; set; }
        public byte? Estado_almacen { get; set; }
        public bool? Mostrar_estoc_tpv { get; set; }
        /// <summary>
        /// The temporary block flag is paired with the date and user of that block. Bloqueado,
        /// Fecha_bloqueo and Usuario_bloqueo form a separate, nullable set.
        /// </summary>
        public bool Bloqueo_temporal { get; set; }
        public DateTime? Fecha_bloqueo_temporal { get; set; }
        [StringLength(50)]
        public string Usuario_bloqueo_temporal { get; set; }
        public bool? Bloqueado { get; set; }
        public DateTime? Fecha_bloqueo { get; set; }
        [StringLength(50)]
        public string Usuario_bloqueo { get; set; }
        public int? Num_etiquetas_muestra_bascula { get; set; }
        public bool Mostrar_en_albaranes_cosecha { get; set; }
        public int? Fk_seccion { get; set; }
        /// <summary>
        /// Multilote and Ultimo_numero_lote are non-nullable, so a new instance starts at false and
        /// 0.
        /// </summary>
        public bool Multilote { get; set; }
        public int Ultimo_numero_lote { get; set; }
    }
}
