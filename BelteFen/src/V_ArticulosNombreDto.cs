/*
 * Holds one article record as a flat set of public auto-properties, with no methods, constructors
 * or logic, so the code that fills or reads it does all the work. Length rules exist only as
 * StringLength attributes from System.ComponentModel.DataAnnotations, which apply when a caller
 * runs DataAnnotations validation; a plain assignment never checks or truncates a value. Most
 * value-typed properties are nullable, so a missing value stays distinct from zero or false, while
 * a few bool and byte properties read false or 0 when never set. The numbered price, date and
 * margin properties form parallel series that only their numeric suffixes tie together.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with every string and nullable property
    /// null and every non-nullable bool or byte at false or 0. Nothing compares one property with
    /// another: Fecha_baja is not checked against Fecha_alta, and Peso_neto is not checked against
    /// Peso_bruto.
    /// </summary>
    public class V_ArticulosNombreDto
    {

        /// <summary>
        /// StringLength(22) sets only a maximum, so a 23-character Codigo fails validation. Null
        /// and the empty string both pass, because no minimum and no Required attribute is given.
        /// Fk_envase, Fk_articulo_agrupacion, Fk_art_agrup_autoconsumo and
        /// Fk_articulo_referencia_coste carry the same 22 limit, so a value that fits here also
        /// fits there.
        /// </summary>
        [StringLength(22)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(20)]
        public string Descripcion_abreviada { get; set; }
        /// <summary>
        /// A limit of 2 accepts strings of length 0, 1 or 2. A three-character value fails
        /// validation, and trailing spaces count toward the length, because the attribute counts
        /// every character.
        /// </summary>
        [StringLength(2)]
        public string Tipo_seccion { get; set; }
        [StringLength(50)]
        public string Desc_tipo_seccion { get; set; }
        /// <summary>
        /// byte? holds 0 to 255 or null. Null means no value was supplied and is not the same as 0,
        /// so reading code has to check HasValue before comparing or doing arithmetic.
        /// </summary>
        public byte? Estado_inventario { get; set; }
        public byte? Estado { get; set; }
        public byte? Estado_tpv { get; set; }
        /// <summary>
        /// bool? has three states. A test such as Safata == true treats null like false, while
        /// Safata != false treats null like true, so the choice of test decides how unset records
        /// behave.
        /// </summary>
        public bool? Safata { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        /// <summary>
        /// No precision or scale attribute is present, so any decimal is accepted here. The only
        /// limit is that of decimal itself, about 28 to 29 significant digits.
        /// </summary>
        public decimal? Peso_neto { get; set; }
        public decimal? Peso_bruto { get; set; }
        /// <summary>
        /// short? limits the value to -32768 through 32767. Desc_tipo_articulo is a separate
        /// property, and nothing in this type derives it from this number or keeps the two in step.
        /// </summary>
        public short? Fk_articulo_tipo { get; set; }
        [StringLength(50)]
        public string Desc_tipo_articulo { get; set; }
        [StringLength(22)]
        public string Fk_envase { get; set; }
        [StringLength(100)]
        public string Desc_envase { get; set; }
        public decimal? Capacidad { get; set; }
        public byte? Seleccion_lotes { get; set; }
        public byte? Opciones_fifo { get; set; }
        /// <summary>
        /// Tags has no StringLength, so validation puts no upper bound on it. Impuestos and
        /// Texto_alb_fac are the only other strings here without a limit.
        /// </summary>
        public string Tags { get; set; }
        public decimal? Cantidad_por_bulto { get; set; }
        public decimal? Altura { get; set; }
        public decimal? Longitud { get; set; }
        public decimal? Anchura { get; set; }
        public decimal? Diametro { get; set; }
        public short? Grupo_iva_emitido { get; set; }
        public short? Grupo_iva_recibido { get; set; }
        public decimal? Peso_minimo { get; set; }
        public decimal? Tara_teorica { get; set; }
        public decimal? Peso_teorico { get; set; }
        [StringLength(15)]
        public string Fk_proveedor_habitual { get; set; }
        /// <summary>
        /// The name allows 403 characters, while Fk_proveedor_habitual allows 15. The two are set
        /// independently, so an instance can hold a name with a null key or a key with a null name.
        /// Fk_cliente_habitual and NomClienteHabitual follow the same pattern.
        /// </summary>
        [StringLength(403)]
        public string NomProveedorHabitual { get; set; }
        [StringLength(15)]
        public string Fk_cliente_habitual { get; set; }
        [StringLength(403)]
        public string NomClienteHabitual { get; set; }
        public byte? Provisionamiento_habitual { get; set; }
        public short? Fk_grupo_dto_ventas { get; set; }
        public short? Fk_grupo_dto_compras { get; set; }
        [StringLength(50)]
        public string Desc_grupo_dto_ventas { get; set; }
        [StringLength(50)]
        public string Desc_grupo_dto_compras { get; set; }
        public short? Fk_grupo_comisiones_ventas { get; set; }
        public short? Fk_grupo_comisiones_compras { get; set; }
        public int? Unidades_optimas_produccion { get; set; }
        public int? Dias_bloqueo_utilizacion { get; set; }
        public short? Fito_categoria { get; set; }
        [StringLength(50)]
        public string Desc_cat_fitosanitaria { get; set; }
        [StringLength(15)]
        public string Fito_registro { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_compras { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_ventas { get; set; }
        public byte? Seleccion_lotes_compras { get; set; }
        [StringLength(20)]
        public string Lote_por_defecto_compras { get; set; }
        [StringLength(15)]
        public string Fk_almacen_entradas { get; set; }
        [StringLength(15)]
        public string Fk_almacen_salidas { get; set; }
        public byte? Tipo_recuperacion_precio { get; set; }
        public byte? Tipo_recuperacion_precio_inv { get; set; }
        public byte? Tipo_recuperacion_precio_ventas { get; set; }
        /// <summary>
        /// Unlike most flags here, this one is not nullable: an instance that never had it set
        /// reads false, which cannot be told apart from an explicit false. The same holds for
        /// Articulo_cosecha, Articulo_libros, Perm_modif_desc_docs, Producto_supervisor,
        /// Art_sello_do, No_imprimir_caducidad_docs, No_incluir_pesos_listados,
        /// Precio_suma_desglose and Articulo_kit.
        /// </summary>
        public bool Articulo_deposito { get; set; }
        public byte? Sistema_Control_Lotes { get; set; }
        [StringLength(10)]
        public string Fk_codigo_arancelario { get; set; }
        public byte? Tipologia { get; set; }
        public bool Articulo_cosecha { get; set; }
        public bool Articulo_libros { get; set; }
        public bool Perm_modif_desc_docs { get; set; }
        [StringLength(50)]
        public string Desc_unidad { get; set; }
        [StringLength(10)]
        public string Desc_unidad_breve { get; set; }
        public byte? Clasificacion_coste { get; set; }
        public decimal? Cte_transformacion { get; set; }
        public byte? Tipo_articulo_libros { get; set; }
        public byte? Tipo_formato { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        public short? Fk_do { get; set; }
        [StringLength(50)]
        public string Desc_do { get; set; }
        [StringLength(30)]
        public string Aux_codigo { get; set; }
        [StringLength(2)]
        public string Fk_color { get; set; }
        public decimal? Grado_alcoholico { get; set; }
        public short? Fk_unidad_salida { get; set; }
        [StringLength(40)]
        public string Codigo_secundario { get; set; }
        /// <summary>
        /// Tarifa1 through Tarifa20 pair with Fecha_act_tarifa, Margen_compra_tarifa,
        /// Margen_absoluto and the _anterior properties only through the numeric suffix. Setting
        /// one never updates another, so the series stay consistent only if the caller writes them
        /// together.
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
        public DateTime? Fecha_act_tarifa1 { get; set; }
        public DateTime? Fecha_act_tarifa2 { get; set; }
        public DateTime? Fecha_act_tarifa3 { get; set; }
        public DateTime? Fecha_act_tarifa4 { get; set; }
        public DateTime? Fecha_act_tarifa5 { get; set; }
        public DateTime? Fecha_act_tarifa6 { get; set; }
        public DateTime? Fecha_act_tarifa7 { get; set; }
        public DateTime? Fecha_act_tarifa8 { get; set; }
        public DateTime? Fecha_act_tarifa9 { get; set; }
        public DateTime? Fecha_act_tarifa10 { get; set; }
        public bool? No_cantidad_en_estadisticas { get; set; }
        public byte? Opciones_fifo_prod { get; set; }
        public byte? Seleccion_lotes_prod { get; set; }
        [StringLength(100)]
        public string Desc_color { get; set; }
        [StringLength(30)]
        public string Usuario { get; set; }
        /// <summary>
        /// Only a carrier: nothing in the type fills Usuario or Fecha_modificacion when other
        /// properties change.
        /// </summary>
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(12)]
        public string Codigo_CN { get; set; }
        [StringLength(30)]
        public string Epigrafe_IIEE { get; set; }
        [StringLength(30)]
        public string Subepigrafe_clave_IIEE { get; set; }
        /// <summary>
        /// No Range attribute is present, so a negative day count such as -5 passes validation for
        /// Dias_caducidad and Dias_consumo_preferente.
        /// </summary>
        public int? Dias_caducidad { get; set; }
        public int? Dias_consumo_preferente { get; set; }
        public byte? Clasificacion_ECO { get; set; }
        public int? Fk_marca { get; set; }
        [StringLength(200)]
        public string Desc_marca { get; set; }
        public bool Producto_supervisor { get; set; }
        public bool? Variedad_cava { get; set; }
        public bool Art_sello_do { get; set; }
        /// <summary>
        /// No rule keeps Estoc_minimo at or below Estoc_maximo. A record with minimum 10 and
        /// maximum 5 passes validation unchanged, and the same is true of Coste_minimo and
        /// Coste_maximo.
        /// </summary>
        public decimal? Estoc_maximo { get; set; }
        public decimal? Estoc_minimo { get; set; }
        public bool? No_sumar_cantidades_en_copages { get; set; }
        public decimal? Pc_mermas_ops { get; set; }
        public int? Cajas_por_palet { get; set; }
        public bool No_imprimir_caducidad_docs { get; set; }
        /// <summary>
        /// The identifier contains ñ, which C# accepts as a letter; Control_añada_variedad_compras
        /// does too. Any tool that matches these property names to outside field names must handle
        /// that character exactly.
        /// </summary>
        public bool? No_mostrar_añada_en_docs { get; set; }
        public bool No_incluir_pesos_listados { get; set; }
        public decimal? Coste_minimo { get; set; }
        public decimal? Coste_maximo { get; set; }
        [StringLength(2)]
        public string Fk_categoria_libro_habitual { get; set; }
        [StringLength(100)]
        public string Desc_categoria_libro_habitual { get; set; }
        public int? Fk_libro_habitual { get; set; }
        [StringLength(200)]
        public string Desc_libro_habitual { get; set; }
        public byte? Seleccion_lotes_tpv { get; set; }
        public byte? Opciones_fifo_tpv { get; set; }
        public bool? Pedidos_web { get; set; }
        /// <summary>
        /// A non-nullable byte, so an unset Redondeo reads 0, and any value must lie between 0 and
        /// 255.
        /// </summary>
        public byte Redondeo { get; set; }
        /// <summary>
        /// Apart from the two 8000-character group strings, 4000 is the largest limit here; Notas
        /// has the same limit.
        /// </summary>
        [StringLength(4000)]
        public string Notas_internas { get; set; }
        [StringLength(4000)]
        public string Notas { get; set; }
        [StringLength(22)]
        public string Fk_art_agrup_autoconsumo { get; set; }
        public short? Fk_grupo_iva_autoconsumo { get; set; }
        public int? Codigo_grupo_habitual { get; set; }
        [StringLength(100)]
        public string Desc_grupo_habitual { get; set; }
        /// <summary>
        /// The price and Ult_precio_compra_alb_fecha are independent nullables, so a price can
        /// exist without a date and a date without a price.
        /// </summary>
        public decimal? Ult_precio_compra_alb { get; set; }
        public DateTime? Ult_precio_compra_alb_fecha { get; set; }
        public bool? No_incluir_en_cuadro_necesidades { get; set; }
        public int? Fk_centro_habitual { get; set; }
        public byte? Decimales_pvp { get; set; }
        [StringLength(300)]
        public string Descripcion_caja { get; set; }
        public decimal? Coste_produccion { get; set; }
        public bool Precio_suma_desglose { get; set; }
        public bool? Precio_kit_es_desglose_fijo { get; set; }
        public bool Articulo_kit { get; set; }
        [StringLength(16)]
        public string Desc_tipologia { get; set; }
        public byte? Tipo_control_pesos_generar { get; set; }
        public bool? Imprimir_lote_fac_simpl { get; set; }
        [StringLength(22)]
        public string Fk_articulo_referencia_coste { get; set; }
        [StringLength(3)]
        public string Silicie_clave_producto { get; set; }
        [StringLength(2)]
        public string Silicie_epigrafe_producto { get; set; }
        public decimal? Precio_autoconsumo_1 { get; set; }
        public decimal? Precio_autoconsumo_excedido_1 { get; set; }
        public decimal? Precio_autoconsumo_2 { get; set; }
        public decimal? Precio_autoconsumo_excedido_2 { get; set; }
        public int? Regularizacion_maxima { get; set; }
        public short? Fk_unidad_c_neta_corregida { get; set; }
        [StringLength(50)]
        public string Desc_unidad_c_neta_corregida { get; set; }
        [StringLength(100)]
        public string Desc_centro_habitual { get; set; }
        public decimal? Margen_compra_tarifa1 { get; set; }
        public decimal? Margen_compra_tarifa2 { get; set; }
        public decimal? Margen_compra_tarifa3 { get; set; }
        public decimal? Margen_compra_tarifa4 { get; set; }
        /// <summary>
        /// This property is declared between Margen_compra_tarifa4 and Margen_compra_tarifa5. Code
        /// that walks the properties in declaration order meets it inside that series, so the
        /// margins are better picked out by name and suffix than by position.
        /// </summary>
        public byte? Formato_fruta_seca { get; set; }
        public decimal? Margen_compra_tarifa5 { get; set; }
        public decimal? Margen_compra_tarifa6 { get; set; }
        public decimal? Margen_compra_tarifa7 { get; set; }
        public decimal? Margen_compra_tarifa8 { get; set; }
        public decimal? Margen_compra_tarifa9 { get; set; }
        public decimal? Margen_compra_tarifa10 { get; set; }
        public decimal? Margen_absoluto1 { get; set; }
        public decimal? Margen_absoluto2 { get; set; }
        public decimal? Margen_absoluto3 { get; set; }
        public decimal? Margen_absoluto4 { get; set; }
        public decimal? Margen_absoluto5 { get; set; }
        public decimal? Margen_absoluto6 { get; set; }
        public decimal? Margen_absoluto7 { get; set; }
        public decimal? Margen_absoluto8 { get; set; }
        public decimal? Margen_absoluto9 { get; set; }
        public decimal? Margen_absoluto10 { get; set; }
        public bool? No_imprimir_cant_precios_componentes { get; set; }
        public bool? No_imprimir_componentes { get; set; }
        /// <summary>
        /// This second block of ten tariffs continues the series. The dates, purchase margins and
        /// absolute margins for suffixes 11 to 20 follow in the same order as the first block.
        /// </summary>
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
        public DateTime? Fecha_act_tarifa11 { get; set; }
        public DateTime? Fecha_act_tarifa12 { get; set; }
        public DateTime? Fecha_act_tarifa13 { get; set; }
        public DateTime? Fecha_act_tarifa14 { get; set; }
        public DateTime? Fecha_act_tarifa15 { get; set; }
        public DateTime? Fecha_act_tarifa16 { get; set; }
        public DateTime? Fecha_act_tarifa17 { get; set; }
        public DateTime? Fecha_act_tarifa18 { get; set; }
        public DateTime? Fecha_act_tarifa19 { get; set; }
        public DateTime? Fecha_act_tarifa20 { get; set; }
        public decimal? Margen_compra_tarifa11 { get; set; }
        public decimal? Margen_compra_tarifa12 { get; set; }
        public decimal? Margen_compra_tarifa13 { get; set; }
        public decimal? Margen_compra_tarifa14 { get; set; }
        public decimal? Margen_compra_tarifa15 { get; set; }
        public decimal? Margen_compra_tarifa16 { get; set; }
        public decimal? Margen_compra_tarifa17 { get; set; }
        public decimal? Margen_compra_tarifa18 { get; set; }
        public decimal? Margen_compra_tarifa19 { get; set; }
        public decimal? Margen_compra_tarifa20 { get; set; }
        public decimal? Margen_absoluto11 { get; set; }
        public decimal? Margen_absoluto12 { get; set; }
        public decimal? Margen_absoluto13 { get; set; }
        public decimal? Margen_absoluto14 { get; set; }
        public decimal? Margen_absoluto15 { get; set; }
        public decimal? Margen_absoluto16 { get; set; }
        public decimal? Margen_absoluto17 { get; set; }
        public decimal? Margen_absoluto18 { get; set; }
        public decimal? Margen_absoluto19 { get; set; }
        public decimal? Margen_absoluto20 { get; set; }
        [StringLength(12)]
        public string Fk_cc_existencias { get; set; }
        /// <summary>
        /// Nothing copies TarifaN into TarifaN_anterior when TarifaN changes. Each of the twenty
        /// values is written separately.
        /// </summary>
        public decimal? Tarifa1_anterior { get; set; }
        public decimal? Tarifa2_anterior { get; set; }
        public decimal? Tarifa3_anterior { get; set; }
        public decimal? Tarifa4_anterior { get; set; }
        public decimal? Tarifa5_anterior { get; set; }
        public decimal? Tarifa6_anterior { get; set; }
        public decimal? Tarifa7_anterior { get; set; }
        public decimal? Tarifa8_anterior { get; set; }
        public decimal? Tarifa9_anterior { get; set; }
        public decimal? Tarifa10_anterior { get; set; }
        public decimal? Tarifa11_anterior { get; set; }
        public decimal? Tarifa12_anterior { get; set; }
        public decimal? Tarifa13_anterior { get; set; }
        public decimal? Tarifa14_anterior { get; set; }
        public decimal? Tarifa15_anterior { get; set; }
        public decimal? Tarifa16_anterior { get; set; }
        public decimal? Tarifa17_anterior { get; set; }
        public decimal? Tarifa18_anterior { get; set; }
        public decimal? Tarifa19_anterior { get; set; }
        public decimal? Tarifa20_anterior { get; set; }
        public bool? Entrada_web { get; set; }
        public int? Fk_seccion_obligada { get; set; }
        public bool? Marcador_emcs_obligatorio { get; set; }
        /// <summary>
        /// Although the names are plural, each of the two group properties is a single string of at
        /// most 8000 characters. This type defines no separator between entries and does not check
        /// that both strings hold the same number of entries.
        /// </summary>
        [StringLength(8000)]
        public string GruposArticulo { get; set; }
        [StringLength(8000)]
        public string NombresGruposArticulos { get; set; }
        public string Impuestos { get; set; }
        public int? Dias_cobertura_estoc_max { get; set; }
        [StringLength(12)]
        public string Desc_clasificacion_Eco { get; set; }
        /// <summary>
        /// The lower-case name is kept as it stands. Renaming it, or unidades_venta, would break
        /// any name-based mapping or serialization that depends on the exact spelling.
        /// </summary>
        public bool? disponible_est_repre { get; set; }
        [StringLength(2)]
        public string Emcs_epigrafe { get; set; }
        [StringLength(10)]
        public string Emcs_codigo_nc { get; set; }
        [StringLength(200)]
        public string Emcs_desc_comercial { get; set; }
        [StringLength(2)]
        public string Emcs_categoria_vino { get; set; }
        [StringLength(2)]
        public string Emcs_emp_externo_tipo_emb { get; set; }
        [StringLength(2)]
        public string Emcs_emp_interno_tipo_emb { get; set; }
        [StringLength(2)]
        public string Emcs_emp_externo_tipo_emb_exp { get; set; }
        [StringLength(4)]
        public string Emcs_codigo_fiscal_producto_exp { get; set; }
        [StringLength(8)]
        public string Emcs_codigo_nc_exp { get; set; }
        /// <summary>
        /// A limit of 1 allows at most one character, so any longer value fails validation; null
        /// and empty still pass.
        /// </summary>
        [StringLength(1)]
        public string Emcs_zona_vinicola { get; set; }
        [StringLength(2)]
        public string Emcs_operacion_vino_1 { get; set; }
        public bool? WebPuestasDisposicion { get; set; }
        public bool? Es_articulo_merma { get; set; }
        [StringLength(500)]
        public string Reto_formulado { get; set; }
        public DateTime? Reto_fecha_cancelacion { get; set; }
        public DateTime? Reto_fecha_limite_venta { get; set; }
        public bool? Reto_denominacion_comun { get; set; }
        public DateTime? Reto_fecha_limite_almacenamiento { get; set; }
        [StringLength(150)]
        public string Reto_nombre_oficial { get; set; }
        [StringLength(150)]
        public string Reto_titular { get; set; }
        public bool? Cerrar_op_sin_lote { get; set; }
        public bool? No_anotar_en_libros { get; set; }
        [StringLength(4)]
        public string Fk_serie_copage_desde_cosechas { get; set; }
        public bool? Asignar_precio_cosecha_segun_plant_precio { get; set; }
        public byte? Tipo_mosto { get; set; }
        public byte? Clasif_calidad { get; set; }
        [StringLength(4)]
        public string Fk_serie_ped_venta { get; set; }
        public bool? Control_añada_variedad_compras { get; set; }
        [StringLength(10)]
        public string Ruta_hc { get; set; }
        public bool? No_incluir_packing_list { get; set; }
        public bool? Recoger_peso_bascula { get; set; }
        [StringLength(30)]
        public string Desc_tipo_prod_etiq_caja { get; set; }
        public bool? Ocultar_carga_componentes_intranet { get; set; }
        public decimal? Tarifa1_compra { get; set; }
        public decimal? Tarifa2_compra { get; set; }
        public byte? Tipo_pistacho { get; set; }
        [StringLength(100)]
        public string Especie { get; set; }
        public string Texto_alb_fac { get; set; }
        public byte? Estadistica_powerbi { get; set; }
        [StringLength(30)]
        public string Ref_articulo_proveedor { get; set; }
        [StringLength(100)]
        public string Desc_ref_articulo_proveedor { get; set; }
        public bool? Km0 { get; set; }
        public bool? Desglose_salida_copage_con_entrada { get; set; }
        public bool? SAP { get; set; }
        [StringLength(40)]
        public string Desc_SAP { get; set; }
        public bool? Obligatorio_lote_ref_salida_copage { get; set; }
        public bool? No_intercompany { get; set; }
        /// <summary>
        /// Another non-nullable byte: when unset it reads 0, and its range is 0 to 255.
        /// </summary>
        public byte Tipo_precio_sobre_cantidad_liq { get; set; }
        /// <summary>
        /// No attribute ties the upper and lower deviation percentages to each other or to any
        /// range, so negative values or values above 100 are not rejected.
        /// </summary>
        public decimal? Porcent_desviacion_prod { get; set; }
        public decimal? Porcent_desviacion_prod_inferior { get; set; }
        public bool? Reto_carta_portes { get; set; }
        public byte? Reto_categoria_transporte_adr { get; set; }
        [StringLength(30)]
        public string Reto_carga_maxima_vehiculo { get; set; }
        [StringLength(5)]
        public string Reto_codigo_UN { get; set; }
        public byte? Reto_grupo_embalaje { get; set; }
        public int? Reto_cantidad_1_1_3_6 { get; set; }
        /// <summary>
        /// The 100-character limit applies to a lower-case property. As with disponible_est_repre,
        /// changing the casing changes the name any name-based mapper sees.
        /// </summary>
        [StringLength(100)]
        public string unidades_venta { get; set; }
        public decimal? Porcent_nitrogeno { get; set; }
        /// <summary>
        /// This last property is a three-state flag like most flags here, so code that reads it
        /// must decide how null is treated alongside true and false.
        /// </summary>
        public bool? Tpv_no_vender_sin_estoc { get; set; }

    }
}
