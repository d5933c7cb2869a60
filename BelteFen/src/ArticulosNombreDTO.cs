/*
 * Carries an article's code, its description and a broad set of its settings for lookups. It adds
 * three computed read-only properties for display and point-of-sale use, and length limits that
 * DataAnnotations validators can check.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
  public class ArticulosNombreDto
  {
    /// <summary>
    /// Joins code and description; null parts print as empty, so two nulls give " - ".
    /// </summary>
    public string DisplayValue => Codigo + " - " + Descripcion;

    /// <summary>
    /// True unless Estado_tpv is exactly 3, so a null Estado_tpv also counts as active.
    /// </summary>
    public bool ActivoEnTPV => Estado_tpv != 3;

    public string strCodigo => Codigo;

    /// <summary>
    /// StringLength limits are checked only when a DataAnnotations validator runs; the setters
    /// accept longer values.
    /// </summary>
    [StringLength(22)]
    public string Codigo { get; set; }

    [StringLength(100)]
    public string Descripcion { get; set; }
    /// <summary>
    /// Non-nullable flags such as this one default to false when not set.
    /// </summary>
    public bool Articulo_cosecha { get; set; }
    public bool Articulo_libros { get; set; }
    public int? Fk_libro_habitual { get; set; }
    public byte? Estado { get; set; }
    public byte? Estado_inventario { get; set; }
    public byte? Estado_tpv { get; set; }
    public bool Perm_modif_desc_docs { get; set; }

    [StringLength(2)]
    public string Tipo_seccion { get; set; }

    [StringLength(50)]
    public string Desc_unidad { get; set; }

    [StringLength(10)]
    public string Desc_unidad_breve { get; set; }
    public byte? Seleccion_lotes_prod { get; set; }
    public byte? Seleccion_lotes_compras { get; set; }
    public bool Producto_supervisor { get; set; }

    [StringLength(50)]
    public string Desc_do { get; set; }
    public short? Fk_do { get; set; }

    [StringLength(2)]
    public string Fk_color { get; set; }

    [StringLength(1)]
    public string Emcs_zona_vinicola { get; set; }
    public decimal? Grado_alcoholico { get; set; }
    /// <summary>
    /// Nullable flags keep a third, unset state that is distinct from false.
    /// </summary>
    public bool? No_sumar_cantidades_en_copages { get; set; }
    public bool? Asignar_precio_cosecha_segun_plant_precio { get; set; }
    public decimal? Pc_mermas_ops { get; set; }
    public bool Art_sello_do { get; set; }
    public bool? No_enviar_rvc { get; set; }
    public decimal? Estoc_minimo { get; set; }

    [StringLength(15)]
    public string Almacen_habitual { get; set; }

    [StringLength(20)]
    public string Lote_por_defecto_compras { get; set; }
    public byte? Tipo_articulo_libros { get; set; }
    public byte? Tipo_formato { get; set; }
    public short? Fk_articulo_tipo { get; set; }
    public byte? Clasificacion_coste { get; set; }
    public decimal? Coste_produccion { get; set; }
    public short? Fito_categoria { get; set; }
    public short? Grupo_iva_recibido { get; set; }
    public short? Grupo_iva_emitido { get; set; }
    public byte? Seleccion_lotes_tpv { get; set; }
    public bool Articulo_kit { get; set; }
    public bool Precio_suma_desglose { get; set; }
    public bool? Precio_kit_es_desglose_fijo { get; set; }

    [StringLength(4000)]
    public string Notas_internas { get; set; }
    public decimal? Capacidad { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_ventas { get; set; }
    public decimal? Peso_bruto { get; set; }
    public decimal? Peso_neto { get; set; }

    [StringLength(15)]
    public string Codigo_muestra_bascula { get; set; }
    public decimal? Cte_transformacion { get; set; }

    /// <summary>
    /// Same 22-character limit as Codigo, which Fk_articulo_agrupacion and Fk_envase also use.
    /// </summary>
    [StringLength(22)]
    public string Fk_art_agrup_autoconsumo { get; set; }

    [StringLength(12)]
    public string Fk_cuenta_compras { get; set; }
    public short? Fk_grupo_comisiones_ventas { get; set; }
    public short? Fk_grupo_comisiones_compras { get; set; }
    public int? Fk_seccion_obligada { get; set; }

    [StringLength(2)]
    public string Emcs_epigrafe { get; set; }

    [StringLength(22)]
    public string Fk_articulo_agrupacion { get; set; }
    public bool? Es_articulo_merma { get; set; }

    [StringLength(15)]
    public string Fito_registro { get; set; }
    public bool? Cerrar_op_sin_lote { get; set; }
    public decimal? Cantidad_por_bulto { get; set; }

    [StringLength(300)]
    public string Descripcion_caja { get; set; }
    public bool? Recoger_peso_bascula { get; set; }
    public byte? Numero_decimales { get; set; }
    public bool? Km0 { get; set; }
    public byte? Decimales_pvp { get; set; }
    /// <summary>
    /// Unlike most numeric fields here, this byte is not nullable, so it defaults to 0.
    /// </summary>
    public byte Tipo_precio_sobre_cantidad_liq { get; set; }

    [StringLength(20)]
    public string Descripcion_abreviada { get; set; }
    public byte? Seleccion_lotes { get; set; }
    public decimal? Porcent_desviacion_prod { get; set; }
    public short? Fk_grupo_dto_compras { get; set; }
    public short? Fk_grupo_dto_ventas { get; set; }
    /// <summary>
    /// Twenty price tiers, Tarifa1 to Tarifa20, each of them nullable.
    /// </summary>
    public decimal? Tarifa1 { get; set; }
    public decimal? Tarifa2 { get; set; }
    public decimal? Tarifa3 { get; set; }
    public decimal? Tarifa4 { get; set; }
    public decimal? Tarifa5 { get; set; }
    public decimal? Tarifa6 { get; set; }
    public decimal? Tarifa7 { get; set; }
    public decimal? Tarifa8 { get; set; }
    public decimal? Tarifa9 { get; set; }
    public decimal? Tarifa10 { get; set; }
    public decimal? Tarifa11 { get; set; }
    public decimal? Tarifa12 { get; set; }
    public decimal? Tarifa13 { get; set; }
    public decimal? Tarifa14 { get; set; }
    public decimal? Tarifa15 { get; set; }
    public decimal? Tarifa16 { get; set; }
    public decimal? Tarifa17 { get; set; }
    public decimal? Tarifa18 { get; set; }
    public decimal? Tarifa19 { get; set; }
    public decimal? Tarifa20 { get; set; }
    public bool? Tpv_no_vender_sin_estoc { get; set; }

    [StringLength(22)]
    public string Fk_envase { get; set; }

    [StringLength(15)]
    public string Fk_proveedor_habitual { get; set; }
  }
}
