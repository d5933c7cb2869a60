/*
 * Builds, as one string, an Entity SQL query that turns each entity of the set
 * Entities.V_ArticulosNombre into an instance of the store type
 * SolrelorModel.Store.V_ArticulosNombre. It returns that text paired with the store set name
 * SolrelorModelStoreContainer.V_ArticulosNombre. The query has two levels. An inner SELECT over
 * alias T copies each entity property into a column named after the matching store property. An
 * outer SELECT VALUE over alias T1 passes those columns, picked by name, into the store type's
 * constructor. The two levels meet only through the bracketed column names, so a property added to
 * or removed from the store type must be changed in both lists together.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Takes no input and returns a pair: the key names the store set the query is for, and the
        /// value is the query text. No argument, field or runtime value enters the text, so every
        /// call gives an equal string. Nothing here can fail short of running out of memory while
        /// the builder grows. Being private, the method can be called only from code inside this
        /// partial class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String,String> GetView1318()
        {
            // The capacity is only the starting size of the builder's buffer. The text comes out
            // the same whatever value is passed. A smaller value makes the builder grow as appends
            // exceed it, and a larger one reserves more room up front, so the number need not stay
            // exact when the query changes.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(33970);
            // The leading line break and the indentation in the strings that follow are whitespace
            // to the Entity SQL parser. They lay out the text for reading and do not change what
            // the query means.
            builder.Append("\r\n");
            // SELECT VALUE yields the constructed object itself for each row, not a row wrapping
            // it. The double dash opens an Entity SQL comment that runs to the end of the line, so
            // the line break that closes this string must stay. Without it, the constructor call
            // appended next would fall inside the comment and the query would lose its projection.
            builder.Append("    SELECT VALUE -- Constructing V_ArticulosNombre\r\n");
            // Arguments to a type constructor are matched by position, not by name. This list must
            // therefore follow exactly the property order of the store type
            // SolrelorModel.Store.V_ArticulosNombre. If two entries are swapped, values land in the
            // wrong columns, or the view fails to compile when the types differ.
            builder.Append("        [SolrelorModel.Store.V_ArticulosNombre](T1.[V_ArticulosNombre.Codi" +
                    "go], T1.[V_ArticulosNombre.Descripcion], T1.[V_ArticulosNombre.Descripcion_abrev" +
                    "iada], T1.[V_ArticulosNombre.Tipo_seccion], T1.[V_ArticulosNombre.Desc_tipo_secc" +
                    "ion], T1.[V_ArticulosNombre.Estado_inventario], T1.[V_ArticulosNombre.Estado], T" +
                    "1.[V_ArticulosNombre.Estado_tpv], T1.[V_ArticulosNombre.Safata], T1.[V_Articulos" +
                    "Nombre.Fecha_alta], T1.[V_ArticulosNombre.Fecha_baja], T1.[V_ArticulosNombre.Pes" +
                    "o_neto], T1.[V_ArticulosNombre.Peso_bruto], T1.[V_ArticulosNombre.Fk_articulo_ti" +
                    "po], T1.[V_ArticulosNombre.Desc_tipo_articulo], T1.[V_ArticulosNombre.Fk_envase]" +
                    ", T1.[V_ArticulosNombre.Desc_envase], T1.[V_ArticulosNombre.Capacidad], T1.[V_Ar" +
                    "ticulosNombre.Seleccion_lotes], T1.[V_ArticulosNombre.Opciones_fifo], T1.[V_Arti" +
                    "culosNombre.Tags], T1.[V_ArticulosNombre.Cantidad_por_bulto], T1.[V_ArticulosNom" +
                    "bre.Altura], T1.[V_ArticulosNombre.Longitud], T1.[V_ArticulosNombre.Anchura], T1." +
                    "[V_ArticulosNombre.Diametro], T1.[V_ArticulosNombre.Grupo_iva_emitido], T1.[V_Ar" +
                    "ticulosNombre.Grupo_iva_recibido], T1.[V_ArticulosNombre.Peso_minimo], T1.[V_Arti" +
                    "culosNombre.Tara_teorica], T1.[V_ArticulosNombre.Peso_teorico], T1.[V_ArticulosNo" +
                    "mbre.Fk_proveedor_habitual], T1.[V_ArticulosNombre.NomProveedorHabitual], T1.[V_A" +
                    "rticulosNombre.Fk_cliente_habitual], T1.[V_ArticulosNombre.NomClienteHabitual], T" +
                    "1.[V_ArticulosNombre.Provisionamiento_habitual], T1.[V_ArticulosNombre.Fk_grupo_d" +
                    "to_ventas], T1.[V_ArticulosNombre.Fk_grupo_dto_compras], T1.[V_ArticulosNombre.De" +
                    "sc_grupo_dto_ventas], T1.[V_ArticulosNombre.Desc_grupo_dto_compras], T1.[V_Articu" +
                    "losNombre.Fk_grupo_comisiones_ventas], T1.[V_ArticulosNombre.Fk_grupo_comisiones_" +
                    "compras], T1.[V_ArticulosNombre.Unidades_optimas_produccion], T1.[V_ArticulosNomb" +
                    "re.Dias_bloqueo_utilizacion], T1.[V_ArticulosNombre.Fito_categoria], T1.[V_Articu" +
                    "losNombre.Desc_cat_fitosanitaria], T1.[V_ArticulosNombre.Fito_registro], T1.[V_A" +
                    "rticulosNombre.Fk_cuenta_compras], T1.[V_ArticulosNombre.Fk_cuenta_ventas], T1.[V" +
                    "_ArticulosNombre.Seleccion_lotes_compras], T1.[V_ArticulosNombre.Lote_por_defect" +
                    "o_compras], T1.[V_ArticulosNombre.Fk_almacen_entradas], T1.[V_ArticulosNombre.Fk_" +
                    "almacen_salidas], T1.[V_ArticulosNombre.Tipo_recuperacion_precio], T1.[V_Articulo" +
                    "sNombre.Tipo_recuperacion_precio_ventas], T1.[V_ArticulosNombre.Articulo_deposito" +
                    "], T1.[V_ArticulosNombre.Sistema_Control_Lotes], T1.[V_ArticulosNombre.Fk_codigo_" +
                    "arancelario], T1.[V_ArticulosNombre.Tipologia], T1.[V_ArticulosNombre.Articulo_co" +
                    "secha], T1.[V_ArticulosNombre.Articulo_libros], T1.[V_ArticulosNombre.Perm_modif_" +
                    "desc_docs], T1.[V_ArticulosNombre.Desc_unidad], T1.[V_ArticulosNombre.Desc_unidad" +
                    "_breve], T1.[V_ArticulosNombre.Clasificacion_coste], T1.[V_ArticulosNombre.Cte_tr" +
                    "ansformacion], T1.[V_ArticulosNombre.Tipo_articulo_libros], T1.[V_ArticulosNombre" +
                    ".Tipo_formato], T1.[V_ArticulosNombre.Fk_articulo_agrupacion], T1.[V_ArticulosNom" +
                    "bre.Desc_articulo_agrupacion], T1.[V_ArticulosNombre.Fk_do], T1.[V_ArticulosNombr" +
                    "e.Desc_do], T1.[V_ArticulosNombre.Aux_codigo], T1.[V_ArticulosNombre.Fk_color], T" +
                    "1.[V_ArticulosNombre.Grado_alcoholico], T1.[V_ArticulosNombre.Fk_unidad_salida], " +
                    "T1.[V_ArticulosNombre.Codigo_secundario], T1.[V_ArticulosNombre.Tarifa1], T1.[V_A" +
                    "rticulosNombre.Tarifa2], T1.[V_ArticulosNombre.Tarifa3], T1.[V_ArticulosNombre.Ta" +
                    "rifa4], T1.[V_ArticulosNombre.Tarifa5], T1.[V_ArticulosNombre.Tarifa6], T1.[V_Arti" +
                    "culosNombre.Tarifa7], T1.[V_ArticulosNombre.Tarifa8], T1.[V_ArticulosNombre.Tarif" +
                    "a9], T1.[V_ArticulosNombre.Tarifa10], T1.[V_ArticulosNombre.Fecha_act_tarifa1], T" +
                    "1.[V_ArticulosNombre.Fecha_act_tarifa2], T1.[V_ArticulosNombre.Fecha_act_tarifa3]" +
                    ", T1.[V_ArticulosNombre.Fecha_act_tarifa4], T1.[V_ArticulosNombre.Fecha_act_tarif" +
                    "a5], T1.[V_ArticulosNombre.Fecha_act_tarifa6], T1.[V_ArticulosNombre.Fecha_act_ta" +
                    "rifa7], T1.[V_ArticulosNombre.Fecha_act_tarifa8], T1.[V_ArticulosNombre.Fecha_act" +
                    "_tarifa9], T1.[V_ArticulosNombre.Fecha_act_tarifa10], T1.[V_ArticulosNombre.No_ca" +
                    "ntidad_en_estadisticas], T1.[V_ArticulosNombre.Opciones_fifo_prod], T1.[V_Articul" +
                    "osNombre.Seleccion_lotes_prod], T1.[V_ArticulosNombre.Desc_color], T1.[V_Articulo" +
                    "sNombre.Usuario], T1.[V_ArticulosNombre.Fecha_modificacion], T1.[V_ArticulosNombr" +
                    "e.Codigo_CN], T1.[V_ArticulosNombre.Epigrafe_IIEE], T1.[V_ArticulosNombre.Subepig" +
                    "rafe_clave_IIEE], T1.[V_ArticulosNombre.Dias_caducidad], T1.[V_ArticulosNombre.Di" +
                    "as_consumo_preferente], T1.[V_ArticulosNombre.Clasificacion_ECO], T1.[V_Articulos" +
                    "Nombre.Fk_marca], T1.[V_ArticulosNombre.Desc_marca], T1.[V_ArticulosNombre.Produc" +
                    "to_supervisor], T1.[V_ArticulosNombre.Variedad_cava], T1.[V_ArticulosNombre.Art_s" +
                    "ello_do], T1.[V_ArticulosNombre.Estoc_maximo], T1.[V_ArticulosNombre.Estoc_minimo" +
                    "], T1.[V_ArticulosNombre.No_sumar_cantidades_en_copages], T1.[V_ArticulosNombre.P" +
                    "c_mermas_ops], T1.[V_ArticulosNombre.Cajas_por_palet], T1.[V_ArticulosNombre.No_i" +
                    "mprimir_caducidad_docs], T1.[V_ArticulosNombre.No_mostrar_añada_en_docs], T1.[V_A" +
                    "rticulosNombre.No_incluir_pesos_listados], T1.[V_ArticulosNombre.Coste_minimo], T" +
                    "1.[V_ArticulosNombre.Coste_maximo], T1.[V_ArticulosNombre.Fk_categoria_libro_habi" +
                    "tual], T1.[V_ArticulosNombre.Desc_categoria_libro_habitual], T1.[V_ArticulosNombr" +
                    "e.Fk_libro_habitual], T1.[V_ArticulosNombre.Desc_libro_habitual], T1.[V_ArticulosN" +
                    "ombre.Seleccion_lotes_tpv], T1.[V_ArticulosNombre.Opciones_fifo_tpv], T1.[V_Articu" +
                    "losNombre.Pedidos_web], T1.[V_ArticulosNombre.Redondeo], T1.[V_ArticulosNombre.No" +
                    "tas_internas], T1.[V_ArticulosNombre.Notas], T1.[V_ArticulosNombre.Fk_art_agrup_a" +
                    "utoconsumo], T1.[V_ArticulosNombre.Fk_grupo_iva_autoconsumo], T1.[V_ArticulosNomb" +
                    "re.Codigo_grupo_habitual], T1.[V_ArticulosNombre.Desc_grupo_habitual], T1.[V_Arti" +
                    "culosNombre.Ult_precio_compra_alb], T1.[V_ArticulosNombre.Ult_precio_compra_alb_f" +
                    "echa], T1.[V_ArticulosNombre.No_incluir_en_cuadro_necesidades], T1.[V_ArticulosNo" +
                    "mbre.Fk_centro_habitual], T1.[V_ArticulosNombre.Decimales_pvp], T1.[V_ArticulosNo" +
                    "mbre.Descripcion_caja], T1.[V_ArticulosNombre.Coste_produccion], T1.[V_ArticulosNo" +
                    "mbre.Precio_suma_desglose], T1.[V_ArticulosNombre.Precio_kit_es_desglose_fijo], T" +
                    "1.[V_ArticulosNombre.Articulo_kit], T1.[V_ArticulosNombre.Desc_tipologia], T1.[V_A" +
                    "rticulosNombre.Tipo_control_pesos_generar], T1.[V_ArticulosNombre.Imprimir_lote_f" +
                    "ac_simpl], T1.[V_ArticulosNombre.Fk_articulo_referencia_coste], T1.[V_ArticulosNom" +
                    "bre.Silicie_clave_producto], T1.[V_ArticulosNombre.Silicie_epigrafe_producto], T1." +
                    "[V_ArticulosNombre.Precio_autoconsumo_1], T1.[V_ArticulosNombre.Precio_autoconsumo" +
                    "_excedido_1], T1.[V_ArticulosNombre.Precio_autoconsumo_2], T1.[V_ArticulosNombre.P" +
                    "recio_autoconsumo_excedido_2], T1.[V_ArticulosNombre.Regularizacion_maxima], T1.[V" +
                    "_ArticulosNombre.Fk_unidad_c_neta_corregida], T1.[V_ArticulosNombre.Desc_unidad_c_" +
                    "neta_corregida], T1.[V_ArticulosNombre.Desc_centro_habitual], T1.[V_ArticulosNombr" +
                    "e.Margen_compra_tarifa1], T1.[V_ArticulosNombre.Margen_compra_tarifa2], T1.[V_Arti" +
                    "culosNombre.Margen_compra_tarifa3], T1.[V_ArticulosNombre.Margen_compra_tarifa4], " +
                    "T1.[V_ArticulosNombre.Formato_fruta_seca], T1.[V_ArticulosNombre.Margen_compra_tar" +
                    "ifa5], T1.[V_ArticulosNombre.Margen_compra_tarifa6], T1.[V_ArticulosNombre.Margen_" +
                    "compra_tarifa7], T1.[V_ArticulosNombre.Margen_compra_tarifa8], T1.[V_ArticulosNomb" +
                    "re.Margen_compra_tarifa9], T1.[V_ArticulosNombre.Margen_compra_tarifa10], T1.[V_Ar" +
                    "ticulosNombre.Margen_absoluto1], T1.[V_ArticulosNombre.Margen_absoluto2], T1.[V_Ar" +
                    "ticulosNombre.Margen_absoluto3], T1.[V_ArticulosNombre.Margen_absoluto4], T1.[V_Ar" +
                    "ticulosNombre.Margen_absoluto5], T1.[V_ArticulosNombre.Margen_absoluto6], T1.[V_Ar" +
                    "ticulosNombre.Margen_absoluto7], T1.[V_ArticulosNombre.Margen_absoluto8], T1.[V_Ar" +
                    "ticulosNombre.Margen_absoluto9], T1.[V_ArticulosNombre.Margen_absoluto10], T1.[V_A" +
                    "rticulosNombre.No_imprimir_cant_precios_componentes], T1.[V_ArticulosNombre.No_imp" +
                    "rimir_componentes], T1.[V_ArticulosNombre.Tarifa11], T1.[V_ArticulosNombre.Tarifa1" +
                    "2], T1.[V_ArticulosNombre.Tarifa13], T1.[V_ArticulosNombre.Tarifa14], T1.[V_Articul" +
                    "osNombre.Tarifa15], T1.[V_ArticulosNombre.Tarifa16], T1.[V_ArticulosNombre.Tarifa1" +
                    "7], T1.[V_ArticulosNombre.Tarifa18], T1.[V_ArticulosNombre.Tarifa19], T1.[V_Articul" +
                    "osNombre.Tarifa20], T1.[V_ArticulosNombre.Fecha_act_tarifa11], T1.[V_ArticulosNombr" +
                    "e.Fecha_act_tarifa12], T1.[V_ArticulosNombre.Fecha_act_tarifa13], T1.[V_ArticulosNo" +
                    "mbre.Fecha_act_tarifa14], T1.[V_ArticulosNombre.Fecha_act_tarifa15], T1.[V_Articulo" +
                    "sNombre.Fecha_act_tarifa16], T1.[V_ArticulosNombre.Fecha_act_tarifa17], T1.[V_Artic" +
                    "ulosNombre.Fecha_act_tarifa18], T1.[V_ArticulosNombre.Fecha_act_tarifa19], T1.[V_Ar" +
                    "ticulosNombre.Fecha_act_tarifa20], T1.[V_ArticulosNombre.Margen_compra_tarifa11], T" +
                    "1.[V_ArticulosNombre.Margen_compra_tarifa12], T1.[V_ArticulosNombre.Margen_compra_t" +
                    "arifa13], T1.[V_ArticulosNombre.Margen_compra_tarifa14], T1.[V_ArticulosNombre.Marg" +
                    "en_compra_tarifa15], T1.[V_ArticulosNombre.Margen_compra_tarifa16], T1.[V_Articulos" +
                    "Nombre.Margen_compra_tarifa17], T1.[V_ArticulosNombre.Margen_compra_tarifa18], T1.[" +
                    "V_ArticulosNombre.Margen_compra_tarifa19], T1.[V_ArticulosNombre.Margen_compra_tari" +
                    "fa20], T1.[V_ArticulosNombre.Margen_absoluto11], T1.[V_ArticulosNombre.Margen_absol" +
                    "uto12], T1.[V_ArticulosNombre.Margen_absoluto13], T1.[V_ArticulosNombre.Margen_abso" +
                    "luto14], T1.[V_ArticulosNombre.Margen_absoluto15], T1.[V_ArticulosNombre.Margen_abs" +
                    "oluto16], T1.[V_ArticulosNombre.Margen_absoluto17], T1.[V_ArticulosNombre.Margen_abs" +
                    "oluto18], T1.[V_ArticulosNombre.Margen_absoluto19], T1.[V_ArticulosNombre.Margen_abs" +
                    "oluto20], T1.[V_ArticulosNombre.Fk_cc_existencias], T1.[V_ArticulosNombre.Tarifa1_a" +
                    "nterior], T1.[V_ArticulosNombre.Tarifa2_anterior], T1.[V_ArticulosNombre.Tarifa3_an" +
                    "terior], T1.[V_ArticulosNombre.Tarifa4_anterior], T1.[V_ArticulosNombre.Tarifa5_ant" +
                    "erior], T1.[V_ArticulosNombre.Tarifa6_anterior], T1.[V_ArticulosNombre.Tarifa7_ante" +
                    "rior], T1.[V_ArticulosNombre.Tarifa8_anterior], T1.[V_ArticulosNombre.Tarifa9_anter" +
                    "ior], T1.[V_ArticulosNombre.Tarifa10_anterior], T1.[V_ArticulosNombre.Tarifa11_ante" +
                    "rior], T1.[V_ArticulosNombre.Tarifa12_anterior], T1.[V_ArticulosNombre.Tarifa13_ant" +
                    "erior], T1.[V_ArticulosNombre.Tarifa14_anterior], T1.[V_ArticulosNombre.Tarifa15_an" +
                    "terior], T1.[V_ArticulosNombre.Tarifa16_anterior], T1.[V_ArticulosNombre.Tarifa17_a" +
                    "nterior], T1.[V_ArticulosNombre.Tarifa18_anterior], T1.[V_ArticulosNombre.Tarifa19_" +
                    "anterior], T1.[V_ArticulosNombre.Tarifa20_anterior], T1.[V_ArticulosNombre.Entrada" +
                    "_web], T1.[V_ArticulosNombre.Fk_seccion_obligada], T1.[V_ArticulosNombre.Marcador_e" +
                    "mcs_obligatorio], T1.[V_ArticulosNombre.GruposArticulo], T1.[V_ArticulosNombre.Nom" +
                    "bresGruposArticulos], T1.[V_ArticulosNombre.Dias_cobertura_estoc_max], T1.[V_Artic" +
                    "ulosNombre.Desc_clasificacion_Eco], T1.[V_ArticulosNombre.disponible_est_repre], T" +
                    "1.[V_ArticulosNombre.Emcs_epigrafe], T1.[V_ArticulosNombre.Emcs_codigo_nc], T1.[V_" +
                    "ArticulosNombre.Emcs_desc_comercial], T1.[V_ArticulosNombre.Emcs_categoria_vino], " +
                    "T1.[V_ArticulosNombre.Emcs_emp_externo_tipo_emb], T1.[V_ArticulosNombre.Emcs_emp_in" +
                    "terno_tipo_emb], T1.[V_ArticulosNombre.Emcs_emp_externo_tipo_emb_exp], T1.[V_Articu" +
                    "losNombre.Emcs_codigo_fiscal_producto_exp], T1.[V_ArticulosNombre.Emcs_codigo_nc_ex" +
                    "p], T1.[V_ArticulosNombre.Emcs_zona_vinicola], T1.[V_ArticulosNombre.Emcs_operacion" +
                    "_vino_1], T1.[V_ArticulosNombre.WebPuestasDisposicion], T1.[V_ArticulosNombre.Es_ar" +
                    "ticulo_merma], T1.[V_ArticulosNombre.Reto_formulado], T1.[V_ArticulosNombre.Reto_fe" +
                    "cha_cancelacion], T1.[V_ArticulosNombre.Reto_fecha_limite_venta], T1.[V_ArticulosNo" +
                    "mbre.Reto_denominacion_comun], T1.[V_ArticulosNombre.Reto_fecha_limite_almacenamien" +
                    "to], T1.[V_ArticulosNombre.Reto_nombre_oficial], T1.[V_ArticulosNombre.Reto_titular], " +
                    "T1.[V_ArticulosNombre.Cerrar_op_sin_lote], T1.[V_ArticulosNombre.No_anotar_en_libros]" +
                    ", T1.[V_ArticulosNombre.Fk_serie_copage_desde_cosechas], T1.[V_ArticulosNombre.Asigna" +
                    "r_precio_cosecha_segun_plant_precio], T1.[V_ArticulosNombre.Tipo_mosto], T1.[V_Articu" +
                    "losNombre.Clasif_calidad], T1.[V_ArticulosNombre.Fk_serie_ped_venta], T1.[V_Articulo" +
                    "sNombre.Control_añada_variedad_compras], T1.[V_ArticulosNombre.Ruta_hc], T1.[V_Articul" +
                    "osNombre.No_incluir_packing_list])\r\n");
            // Opens the subquery that the outer projection reads as T1. Only the final append
            // closes the parenthesis and gives the alias, so any text inserted between here and
            // there becomes part of the subquery.
            builder.Append("    FROM (\r\n");
            // A plain SELECT, not SELECT VALUE, is needed here because the result must be a row of
            // named columns, and the outer constructor picks each argument by one of these names.
            // The order of the projections below therefore does not bind them. What must hold is
            // that every alias the outer list names appears here; a missing name leaves the outer
            // reference unresolved.
            builder.Append("        SELECT \r\n");
            // Each projection reads one property of the entity T and renames it to the store type
            // name, a dot and the property name. For example, T.Codigo becomes the column
            // [V_ArticulosNombre.Codigo]. The brackets make the dotted text one identifier;
            // unbracketed, V_ArticulosNombre.Codigo would be read as a member access on a name
            // this query does not define.
            builder.Append("            T.Codigo AS [V_ArticulosNombre.Codigo], \r\n");
            // The left side, T.Descripcion, must name a property of the entity type held in
            // Entities.V_ArticulosNombre. The alias on the right must match the outer reference.
            // Both names are spelled the same here, but they are checked against different types,
            // so renaming one does not rename the other.
            builder.Append("            T.Descripcion AS [V_ArticulosNombre.Descripcion], \r\n");
            // A C# string split with + is joined at compile time into one literal, so a break
            // inside an identifier is harmless. "...Descripcion_abre" + "viada], " yields the
            // single alias [V_ArticulosNombre.Descripcion_abreviada]. When editing, check the
            // joined text rather than each fragment.
            builder.Append("            T.Descripcion_abreviada AS [V_ArticulosNombre.Descripcion_abre" +
                    "viada], \r\n");
            // Tipo_seccion and Desc_tipo_seccion are both copied from the entity. The query has no
            // join, so the description is whatever value the entity carries, not one looked up in
            // another set.
            builder.Append("            T.Tipo_seccion AS [V_ArticulosNombre.Tipo_seccion], \r\n");
            builder.Append("            T.Desc_tipo_seccion AS [V_ArticulosNombre.Desc_tipo_seccion]," +
                    " \r\n");
            builder.Append("            T.Estado_inventario AS [V_ArticulosNombre.Estado_inventario], " +
                    "\r\n");
            // Estado and Estado_tpv are separate properties copied side by side. The view does not
            // relate them and supplies no default, so a null property on the entity reaches the
            // store object as null.
            builder.Append("            T.Estado AS [V_ArticulosNombre.Estado], \r\n");
            builder.Append("            T.Estado_tpv AS [V_ArticulosNombre.Estado_tpv], \r\n");
            builder.Append("            T.Safata AS [V_ArticulosNombre.Safata], \r\n");
            // No CAST appears anywhere in the query, so every value keeps the type of its entity
            // property. For Fecha_alta and Fecha_baja, that type must be one the matching store
            // properties accept as it stands.
            builder.Append("            T.Fecha_alta AS [V_ArticulosNombre.Fecha_alta], \r\n");
            builder.Append("            T.Fecha_baja AS [V_ArticulosNombre.Fecha_baja], \r\n");
            // Peso_neto and Peso_bruto are copied independently; nothing here checks that one is
            // at least the other or derives either from the other.
            builder.Append("            T.Peso_neto AS [V_ArticulosNombre.Peso_neto], \r\n");
            builder.Append("            T.Peso_bruto AS [V_ArticulosNombre.Peso_bruto], \r\n");
            // Even the line ending may be split across fragments. "\r" + "\n" joins to the same
            // two characters, so this item ends exactly like its neighbours.
            builder.Append("            T.Fk_articulo_tipo AS [V_ArticulosNombre.Fk_articulo_tipo], \r" +
                    "\n");
            builder.Append("            T.Desc_tipo_articulo AS [V_ArticulosNombre.Desc_tipo_articulo" +
                    "], \r\n");
            // Fk_envase and Desc_envase are one of many key-and-description pairs in this list.
            // Both halves are plain entity properties, so the description is not tied to the key
            // by the view. Changing which container an entity points to does not change the
            // description this query emits.
            builder.Append("            T.Fk_envase AS [V_ArticulosNombre.Fk_envase], \r\n");
            builder.Append("            T.Desc_envase AS [V_ArticulosNombre.Desc_envase], \r\n");
            // Capacidad is passed through unchanged; any unit or scale it carries is decided
            // outside this query.
            builder.Append("            T.Capacidad AS [V_ArticulosNombre.Capacidad], \r\n");
            // Seleccion_lotes and Opciones_fifo have sibling columns with _compras, _prod and _tpv
            // in their names further down. Each is its own property with its own alias, so editing
            // one variant leaves the others untouched.
            builder.Append("            T.Seleccion_lotes AS [V_ArticulosNombre.Seleccion_lotes], \r" +
                    "\n");
            builder.Append("            T.Opciones_fifo AS [V_ArticulosNombre.Opciones_fifo], \r\n");
            // Tags is copied as a single value; the view does not split or inspect it.
            builder.Append("            T.Tags AS [V_ArticulosNombre.Tags], \r\n");
            // Cantidad_por_bulto and the dimension columns after it are copied with no arithmetic;
            // none of them is computed from another here.
            builder.Append("            T.Cantidad_por_bulto AS [V_ArticulosNombre.Cantidad_por_bulto" +
                    "], \r\n");
            builder.Append("            T.Altura AS [V_ArticulosNombre.Altura], \r\n");
            builder.Append("            T.Longitud AS [V_ArticulosNombre.Longitud], \r\n");
            builder.Append("            T.Anchura AS [V_ArticulosNombre.Anchura], \r\n");
            builder.Append("            T.Diametro AS [V_ArticulosNombre.Diametro], \r\n");
            // Grupo_iva_emitido and Grupo_iva_recibido are distinct columns; swapping their
            // aliases here would feed each value into the other store property, since the outer
            // list reads them by name.
            builder.Append("            T.Grupo_iva_emitido AS [V_ArticulosNombre.Grupo_iva_emitido], " +
                    "\r\n");
            builder.Append("            T.Grupo_iva_recibido AS [V_ArticulosNombre.Grupo_iva_recibido" +
                    "], \r\n");
            // Peso_teorico is copied, not derived from Peso_neto or Tara_teorica. Any relation
            // among these weights is not enforced by this query.
            builder.Append("            T.Peso_minimo AS [V_ArticulosNombre.Peso_minimo], \r\n");
            builder.Append("            T.Tara_teorica AS [V_ArticulosNombre.Tara_teorica], \r\n");
            builder.Append("            T.Peso_teorico AS [V_ArticulosNombre.Peso_teorico], \r\n");
            // The supplier name column is NomProveedorHabitual, not a Desc_ name. These names are
            // used exactly as they stand, so an edit must not assume one naming pattern for every
            // description.
            builder.Append("            T.Fk_proveedor_habitual AS [V_ArticulosNombre.Fk_proveedor_ha" +
                    "bitual], \r\n");
            builder.Append("            T.NomProveedorHabitual AS [V_ArticulosNombre.NomProveedorHabi" +
                    "tual], \r\n");
            // Fk_cliente_habitual and NomClienteHabitual follow the same key-and-name shape as the
            // supplier pair just above.
            builder.Append("            T.Fk_cliente_habitual AS [V_ArticulosNombre.Fk_cliente_habitu" +
                    "al], \r\n");
            builder.Append("            T.NomClienteHabitual AS [V_ArticulosNombre.NomClienteHabitual" +
                    "], \r\n");
            // Provisionamiento_habitual stands alone and has no Fk_ or description partner in this
            // list.
            builder.Append("            T.Provisionamiento_habitual AS [V_ArticulosNombre.Provisionami" +
                    "ento_habitual], \r\n");
            // The four discount-group columns come in the order key for sales, key for purchases,
            // description for sales, description for purchases. That is not a key-then-description
            // pairing. The inner order merely mirrors the outer list, where order is the one that
            // binds.
            builder.Append("            T.Fk_grupo_dto_ventas AS [V_ArticulosNombre.Fk_grupo_dto_venta" +
                    "s], \r\n");
            builder.Append("            T.Fk_grupo_dto_compras AS [V_ArticulosNombre.Fk_grupo_dto_compr" +
                    "as], \r\n");
            builder.Append("            T.Desc_grupo_dto_ventas AS [V_ArticulosNombre.Desc_grupo_dto_ven" +
                    "tas], \r\n");
            builder.Append("            T.Desc_grupo_dto_compras AS [V_ArticulosNombre.Desc_grupo_dto_co" +
                    "mpras], \r\n");
            // The commission group keys for sales and purchases have no description columns in
            // this view.
            builder.Append("            T.Fk_grupo_comisiones_ventas AS [V_ArticulosNombre.Fk_grupo_comi" +
                    "siones_ventas], \r\n");
            builder.Append("            T.Fk_grupo_comisiones_compras AS [V_ArticulosNombre.Fk_grupo_com" +
                    "isiones_compras], \r\n");
            // Unidades_optimas_produccion and Dias_bloqueo_utilizacion pass through as numbers;
            // the view applies no range check, so zero or negative values reach the store object
            // unchanged.
            builder.Append("            T.Unidades_optimas_produccion AS [V_ArticulosNombre.Unidades_opt" +
                    "imas_produccion], \r\n");
            builder.Append("            T.Dias_bloqueo_utilizacion AS [V_ArticulosNombre.Dias_bloqueo_ut" +
                    "ilizacion], \r\n");
            // Fito_categoria pairs with Desc_cat_fitosanitaria, whose name is not Desc_ plus the
            // key name. Look up the matching alias rather than building it from the key.
            builder.Append("            T.Fito_categoria AS [V_ArticulosNombre.Fito_categoria], \r\n");
            builder.Append("            T.Desc_cat_fitosanitaria AS [V_ArticulosNombre.Desc_cat_fitosanita" +
                    "ria], \r\n");
            builder.Append("            T.Fito_registro AS [V_ArticulosNombre.Fito_registro], \r\n");
            // The purchase and sales account keys are separate columns; the view does not compare
            // them or fill one from the other.
            builder.Append("            T.Fk_cuenta_compras AS [V_ArticulosNombre.Fk_cuenta_compras], \r" +
                    "\n");
            builder.Append("            T.Fk_cuenta_ventas AS [V_ArticulosNombre.Fk_cuenta_ventas], \r\n");
            builder.Append("            T.Seleccion_lotes_compras AS [V_ArticulosNombre.Seleccion_lotes_co" +
                    "mpras], \r\n");
            // Lote_por_defecto_compras sits among the purchase lot settings; like the rest, it is
            // copied unchanged.
            builder.Append("            T.Lote_por_defecto_compras AS [V_ArticulosNombre.Lote_por_defecto" +
                    "_compras], \r\n");
            // The warehouse keys for inbound and outbound moves are kept apart; an entity with
            // only one of them set yields a null in the other column.
            builder.Append("            T.Fk_almacen_entradas AS [V_ArticulosNombre.Fk_almacen_entradas], " +
                    "\r\n");
            builder.Append("            T.Fk_almacen_salidas AS [V_ArticulosNombre.Fk_almacen_salidas], \r" +
                    "\n");
            // The two price recovery settings differ only by the _ventas suffix. Take care that
            // each alias keeps its own suffix, or the sales setting and the general one would swap
            // in the store object.
            builder.Append("            T.Tipo_recuperacion_precio AS [V_ArticulosNombre.Tipo_recuperacion" +
                    "_precio], \r\n");
            builder.Append("            T.Tipo_recuperacion_precio_ventas AS [V_ArticulosNombre.Tipo_recup" +
                    "eracion_precio_ventas], \r\n");
            builder.Append("            T.Articulo_deposito AS [V_ArticulosNombre.Articulo_deposito], \r\n" +
                    "");
            // Sistema_Control_Lotes uses capitals inside the name. Aliases are copied character
            // for character from the outer list, so keep the same spelling on both sides.
            builder.Append("            T.Sistema_Control_Lotes AS [V_ArticulosNombre.Sistema_Control_Lote" +
                    "s], \r\n");
            builder.Append("            T.Fk_codigo_arancelario AS [V_ArticulosNombre.Fk_codigo_arancelario" +
                    "], \r\n");
            // Tipologia appears here, but its description, Desc_tipologia, comes much later. Only
            // the outer list's order follows the store properties, so the distance between them
            // carries no meaning inside this subquery.
            builder.Append("            T.Tipologia AS [V_ArticulosNombre.Tipologia], \r\n");
            builder.Append("            T.Articulo_cosecha AS [V_ArticulosNombre.Articulo_cosecha], \r\n");
            builder.Append("            T.Articulo_libros AS [V_ArticulosNombre.Articulo_libros], \r\n");
            // Perm_modif_desc_docs is a flag copied as it is; the view does not act on it.
            builder.Append("            T.Perm_modif_desc_docs AS [V_ArticulosNombre.Perm_modif_desc_docs" +
                    "], \r\n");
            // Desc_unidad and Desc_unidad_breve are both descriptions with no key column beside
            // them here.
            builder.Append("            T.Desc_unidad AS [V_ArticulosNombre.Desc_unidad], \r\n");
            builder.Append("            T.Desc_unidad_breve AS [V_ArticulosNombre.Desc_unidad_breve], \r" +
                    "\n");
            builder.Append("            T.Clasificacion_coste AS [V_ArticulosNombre.Clasificacion_coste], " +
                    "\r\n");
            builder.Append("            T.Cte_transformacion AS [V_ArticulosNombre.Cte_transformacion], \r" +
                    "\n");
            builder.Append("            T.Tipo_articulo_libros AS [V_ArticulosNombre.Tipo_articulo_libros" +
                    "], \r\n");
            builder.Append("            T.Tipo_formato AS [V_ArticulosNombre.Tipo_formato], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [V_ArticulosNombre.Fk_articulo_agrupa" +
                    "cion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [V_ArticulosNombre.Desc_articulo_agr" +
                    "upacion], \r\n");
            // Fk_do and Desc_do are another key-and-description pair. Both come straight from the
            // entity, with no lookup.
            builder.Append("            T.Fk_do AS [V_ArticulosNombre.Fk_do], \r\n");
            builder.Append("            T.Desc_do AS [V_ArticulosNombre.Desc_do], \r\n");
            builder.Append("            T.Aux_codigo AS [V_ArticulosNombre.Aux_codigo], \r\n");
            builder.Append("            T.Fk_color AS [V_ArticulosNombre.Fk_color], \r\n");
            // Grado_alcoholico is passed through with its stored precision; the query does no
            // rounding.
            builder.Append("            T.Grado_alcoholico AS [V_ArticulosNombre.Grado_alcoholico], \r" +
                    "\n");
            builder.Append("            T.Fk_unidad_salida AS [V_ArticulosNombre.Fk_unidad_salida], \r\n");
            // Codigo_secundario is a second code column independent of Codigo; nothing here
            // requires it to differ from Codigo or to be filled.
            builder.Append("            T.Codigo_secundario AS [V_ArticulosNombre.Codigo_secundario], \r" +
                    "\n");
            // Tarifa1 to Tarifa10 are grouped here, while Tarifa11 to Tarifa20 appear only after
            // the margin columns. The split mirrors the outer list, which follows the store type's
            // property order, so it must not be merged into one run on the outer side.
            builder.Append("            T.Tarifa1 AS [V_ArticulosNombre.Tarifa1], \r\n");
            builder.Append("            T.Tarifa2 AS [V_ArticulosNombre.Tarifa2], \r\n");
            builder.Append("            T.Tarifa3 AS [V_ArticulosNombre.Tarifa3], \r\n");
            builder.Append("            T.Tarifa4 AS [V_ArticulosNombre.Tarifa4], \r\n");
            builder.Append("            T.Tarifa5 AS [V_ArticulosNombre.Tarifa5], \r\n");
            builder.Append("            T.Tarifa6 AS [V_ArticulosNombre.Tarifa6], \r\n");
            builder.Append("            T.Tarifa7 AS [V_ArticulosNombre.Tarifa7], \r\n");
            builder.Append("            T.Tarifa8 AS [V_ArticulosNombre.Tarifa8], \r\n");
            builder.Append("            T.Tarifa9 AS [V_ArticulosNombre.Tarifa9], \r\n");
            builder.Append("            T.Tarifa10 AS [V_ArticulosNombre.Tarifa10], \r\n");
            // Each Fecha_act_tarifa column shares its number with a Tarifa column; for example,
            // Fecha_act_tarifa3 goes with Tarifa3 by name only. The view keeps them independent
            // and does not update a date when a price changes.
            builder.Append("            T.Fecha_act_tarifa1 AS [V_ArticulosNombre.Fecha_act_tarifa1], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa2 AS [V_ArticulosNombre.Fecha_act_tarifa2], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa3 AS [V_ArticulosNombre.Fecha_act_tarifa3], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa4 AS [V_ArticulosNombre.Fecha_act_tarifa4], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa5 AS [V_ArticulosNombre.Fecha_act_tarifa5], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa6 AS [V_ArticulosNombre.Fecha_act_tarifa6], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa7 AS [V_ArticulosNombre.Fecha_act_tarifa7], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa8 AS [V_ArticulosNombre.Fecha_act_tarifa8], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa9 AS [V_ArticulosNombre.Fecha_act_tarifa9], " +
                    "\r\n");
            // This is the last of the first ten tariff dates; the dates for tariffs 11 to 20 come
            // later, after the second run of prices.
            builder.Append("            T.Fecha_act_tarifa10 AS [V_ArticulosNombre.Fecha_act_tarifa10]" +
                    ", \r\n");
            // Columns starting with No_ hold flags as stored. The view copies them without
            // negating or defaulting them, so a null flag stays null.
            builder.Append("            T.No_cantidad_en_estadisticas AS [V_ArticulosNombre.No_cantida" +
                    "d_en_estadisticas], \r\n");
            // Opciones_fifo_prod and Seleccion_lotes_prod are the production variants of the lot
            // settings seen earlier.
            builder.Append("            T.Opciones_fifo_prod AS [V_ArticulosNombre.Opciones_fifo_prod], " +
                    "\r\n");
            builder.Append("            T.Seleccion_lotes_prod AS [V_ArticulosNombre.Seleccion_lotes_prod" +
                    "], \r\n");
            // Desc_color pairs with Fk_color, which appears earlier in the list; the two need not
            // be adjacent here, because the outer list binds by name.
            builder.Append("            T.Desc_color AS [V_ArticulosNombre.Desc_color], \r\n");
            // Usuario and Fecha_modificacion are copied from the entity like any other property.
            // Nothing in this query stamps a user or a time, so whatever the entity holds is what
            // the store object gets.
            builder.Append("            T.Usuario AS [V_ArticulosNombre.Usuario], \r\n");
            builder.Append("            T.Fecha_modificacion AS [V_ArticulosNombre.Fecha_modificacion]," +
                    " \r\n");
            // Codigo_CN and Epigrafe_IIEE keep their upper-case parts. The alias must match the
            // outer reference as written.
            builder.Append("            T.Codigo_CN AS [V_ArticulosNombre.Codigo_CN], \r\n");
            builder.Append("            T.Epigrafe_IIEE AS [V_ArticulosNombre.Epigrafe_IIEE], \r\n");
            builder.Append("            T.Subepigrafe_clave_IIEE AS [V_ArticulosNombre.Subepigrafe_clave" +
                    "_IIEE], \r\n");
            // Dias_caducidad and Dias_consumo_preferente are separate day counts; the view does
            // not check that one is at least the other.
            builder.Append("            T.Dias_caducidad AS [V_ArticulosNombre.Dias_caducidad], \r\n");
            builder.Append("            T.Dias_consumo_preferente AS [V_ArticulosNombre.Dias_consumo_pref" +
                    "erente], \r\n");
            builder.Append("            T.Clasificacion_ECO AS [V_ArticulosNombre.Clasificacion_ECO], " +
                    "\r\n");
            // Fk_marca and Desc_marca are copied as a pair, with no lookup between them.
            builder.Append("            T.Fk_marca AS [V_ArticulosNombre.Fk_marca], \r\n");
            builder.Append("            T.Desc_marca AS [V_ArticulosNombre.Desc_marca], \r\n");
            builder.Append("            T.Producto_supervisor AS [V_ArticulosNombre.Producto_superviso" +
                    "r], \r\n");
            builder.Append("            T.Variedad_cava AS [V_ArticulosNombre.Variedad_cava], \r\n");
            builder.Append("            T.Art_sello_do AS [V_ArticulosNombre.Art_sello_do], \r\n");
            // Estoc_maximo and Estoc_minimo are copied independently. The query does not enforce
            // that the minimum stays below the maximum.
            builder.Append("            T.Estoc_maximo AS [V_ArticulosNombre.Estoc_maximo], \r\n");
            builder.Append("            T.Estoc_minimo AS [V_ArticulosNombre.Estoc_minimo], \r\n");
            // No_sumar_cantidades_en_copages is another stored flag passed through unchanged.
            builder.Append("            T.No_sumar_cantidades_en_copages AS [V_ArticulosNombre.No_sumar" +
                    "_cantidades_en_copages], \r\n");
            builder.Append("            T.Pc_mermas_ops AS [V_ArticulosNombre.Pc_mermas_ops], \r\n");
            builder.Append("            T.Cajas_por_palet AS [V_ArticulosNombre.Cajas_por_palet], \r\n");
            builder.Append("            T.No_imprimir_caducidad_docs AS [V_ArticulosNombre.No_imprimir_c" +
                    "aducidad_docs], \r\n");
            // This column name holds a non-ASCII letter, and both the source property and the
            // alias are bracketed, which reads them as escaped identifiers taken as written. Keep
            // the brackets and the exact character when editing, and match the outer list's
            // spelling.
            builder.Append("            T.[No_mostrar_añada_en_docs] AS [V_ArticulosNombre.No_mostrar_añ" +
                    "ada_en_docs], \r\n");
            builder.Append("            T.No_incluir_pesos_listados AS [V_ArticulosNombre.No_incluir_pes" +
                    "os_listados], \r\n");
            // Coste_minimo and Coste_maximo, like the stock limits, are copied with no check
            // between them.
            builder.Append("            T.Coste_minimo AS [V_ArticulosNombre.Coste_minimo], \r\n");
            builder.Append("            T.Coste_maximo AS [V_ArticulosNombre.Coste_maximo], \r\n");
            // The habitual book category and book each come as a key with a description, all four
            // read straight from the entity.
            builder.Append("            T.Fk_categoria_libro_habitual AS [V_ArticulosNombre.Fk_categoria_li" +
                    "bro_habitual], \r\n");
            builder.Append("            T.Desc_categoria_libro_habitual AS [V_ArticulosNombre.Desc_categor" +
                    "ia_libro_habitual], \r\n");
            builder.Append("            T.Fk_libro_habitual AS [V_ArticulosNombre.Fk_libro_habitual], \r\n" +
                    "");
            builder.Append("            T.Desc_libro_habitual AS [V_ArticulosNombre.Desc_libro_habitual], " +
                    "\r\n");
            // The point-of-sale lot settings close the series of lot columns. Each variant keeps
            // its own alias.
            builder.Append("            T.Seleccion_lotes_tpv AS [V_ArticulosNombre.Seleccion_lotes_tpv], " +
                    "\r\n");
            builder.Append("            T.Opciones_fifo_tpv AS [V_ArticulosNombre.Opciones_fifo_tpv], \r\n");
            builder.Append("            T.Pedidos_web AS [V_ArticulosNombre.Pedidos_web], \r\n");
            // Redondeo is copied as stored; this query applies no rounding itself.
            builder.Append("            T.Redondeo AS [V_ArticulosNombre.Redondeo], \r\n");
            // Notas_internas and Notas are two separate text columns, and neither is merged into
            // the other here.
            builder.Append("            T.Notas_internas AS [V_ArticulosNombre.Notas_internas], \r\n");
            builder.Append("            T.Notas AS [V_ArticulosNombre.Notas], \r\n");
            // Fk_art_agrup_autoconsumo and Fk_grupo_iva_autoconsumo are keys with no descriptions
            // in this view.
            builder.Append("            T.Fk_art_agrup_autoconsumo AS [V_ArticulosNombre.Fk_art_agrup_aut" +
                    "oconsumo], \r\n");
            builder.Append("            T.Fk_grupo_iva_autoconsumo AS [V_ArticulosNombre.Fk_grupo_iva_auto" +
                    "consumo], \r\n");
            // This habitual group pair uses Codigo_ rather than Fk_ for its key, another place
            // where names must be taken as they stand.
            builder.Append("            T.Codigo_grupo_habitual AS [V_ArticulosNombre.Codigo_grupo_habitua" +
                    "l], \r\n");
            builder.Append("            T.Desc_grupo_habitual AS [V_ArticulosNombre.Desc_grupo_habitual], " +
                    "\r\n");
            // Ult_precio_compra_alb and its _fecha companion are copied together but
            // independently. The view does not keep them in step.
            builder.Append("            T.Ult_precio_compra_alb AS [V_ArticulosNombre.Ult_precio_compra_al" +
                    "b], \r\n");
            builder.Append("            T.Ult_precio_compra_alb_fecha AS [V_ArticulosNombre.Ult_precio_com" +
                    "pra_alb_fecha], \r\n");
            builder.Append("            T.No_incluir_en_cuadro_necesidades AS [V_ArticulosNombre.No_inclui" +
                    "r_en_cuadro_necesidades], \r\n");
            // Fk_centro_habitual has its description, Desc_centro_habitual, much further down,
            // next to the corrected net unit columns.
            builder.Append("            T.Fk_centro_habitual AS [V_ArticulosNombre.Fk_centro_habitual], \r" +
                    "\n");
            builder.Append("            T.Decimales_pvp AS [V_ArticulosNombre.Decimales_pvp], \r\n");
            // Descripcion_caja is independent of Descripcion and Descripcion_abreviada; nothing
            // derives one from another.
            builder.Append("            T.Descripcion_caja AS [V_ArticulosNombre.Descripcion_caja], \r\n");
            builder.Append("            T.Coste_produccion AS [V_ArticulosNombre.Coste_produccion], \r\n");
            // Precio_suma_desglose, Precio_kit_es_desglose_fijo and Articulo_kit are stored flags
            // or values passed through. The view computes no kit price.
            builder.Append("            T.Precio_suma_desglose AS [V_ArticulosNombre.Precio_suma_desglose]" +
                    ", \r\n");
            builder.Append("            T.Precio_kit_es_desglose_fijo AS [V_ArticulosNombre.Precio_kit_es_d" +
                    "esglose_fijo], \r\n");
            builder.Append("            T.Articulo_kit AS [V_ArticulosNombre.Articulo_kit], \r\n");
            builder.Append("            T.Desc_tipologia AS [V_ArticulosNombre.Desc_tipologia], \r\n");
            // Tipo_control_pesos_generar and Imprimir_lote_fac_simpl are settings the view copies
            // without reading them.
            builder.Append("            T.Tipo_control_pesos_generar AS [V_ArticulosNombre.Tipo_control_p" +
                    "esos_generar], \r\n");
            builder.Append("            T.Imprimir_lote_fac_simpl AS [V_ArticulosNombre.Imprimir_lote_fac_" +
                    "simpl], \r\n");
            // Fk_articulo_referencia_coste refers to another article only as a stored key; the
            // view does not follow it.
            builder.Append("            T.Fk_articulo_referencia_coste AS [V_ArticulosNombre.Fk_articulo_r" +
                    "eferencia_coste], \r\n");
            // The two Silicie columns are copied as a pair, with no transformation.
            builder.Append("            T.Silicie_clave_producto AS [V_ArticulosNombre.Silicie_clave_produc" +
                    "to], \r\n");
            builder.Append("            T.Silicie_epigrafe_producto AS [V_ArticulosNombre.Silicie_epigrafe_" +
                    "producto], \r\n");
            // The self-consumption prices are interleaved by number: price 1, exceeded price 1,
            // price 2, exceeded price 2. Inner order is free, but each alias must keep its own
            // number and suffix.
            builder.Append("            T.Precio_autoconsumo_1 AS [V_ArticulosNombre.Precio_autoconsumo_1], " +
                    "\r\n");
            builder.Append("            T.Precio_autoconsumo_excedido_1 AS [V_ArticulosNombre.Precio_autoco" +
                    "nsumo_excedido_1], \r\n");
            builder.Append("            T.Precio_autoconsumo_2 AS [V_ArticulosNombre.Precio_autoconsumo_2]," +
                    " \r\n");
            builder.Append("            T.Precio_autoconsumo_excedido_2 AS [V_ArticulosNombre.Precio_autoco" +
                    "nsumo_excedido_2], \r\n");
            // Regularizacion_maxima is passed through without any bound applied in the query.
            builder.Append("            T.Regularizacion_maxima AS [V_ArticulosNombre.Regularizacion_maxim" +
                    "a], \r\n");
            // The corrected net unit key and its description are adjacent here and copied
            // independently.
            builder.Append("            T.Fk_unidad_c_neta_corregida AS [V_ArticulosNombre.Fk_unidad_c_net" +
                    "a_corregida], \r\n");
            builder.Append("            T.Desc_unidad_c_neta_corregida AS [V_ArticulosNombre.Desc_unidad_c" +
                    "_neta_corregida], \r\n");
            // Desc_centro_habitual completes the pair whose key appeared earlier.
            builder.Append("            T.Desc_centro_habitual AS [V_ArticulosNombre.Desc_centro_habitual]" +
                    ", \r\n");
            // Margen_compra_tarifa1 to 4 run here, then Formato_fruta_seca interrupts the run
            // before tariff margin 5.
            builder.Append("            T.Margen_compra_tarifa1 AS [V_ArticulosNombre.Margen_compra_tarifa" +
                    "1], \r\n");
            builder.Append("            T.Margen_compra_tarifa2 AS [V_ArticulosNombre.Margen_compra_tarifa" +
                    "2], \r\n");
            builder.Append("            T.Margen_compra_tarifa3 AS [V_ArticulosNombre.Margen_compra_tarifa" +
                    "3], \r\n");
            builder.Append("            T.Margen_compra_tarifa4 AS [V_ArticulosNombre.Margen_compra_tarifa" +
                    "4], \r\n");
            // Formato_fruta_seca sits between tariff margins 4 and 5 in both lists. In the outer
            // list that position is binding, because the existing rule ties it to the store type's
            // property order; moving it there to tidy the run would shift the margins after it.
            // Here it is only mirrored.
            builder.Append("            T.Formato_fruta_seca AS [V_ArticulosNombre.Formato_fruta_seca], \r" +
                    "\n");
            // Tariff margins 5 to 10 continue the run broken by the previous item.
            builder.Append("            T.Margen_compra_tarifa5 AS [V_ArticulosNombre.Margen_compra_tarifa" +
                    "5], \r\n");
            builder.Append("            T.Margen_compra_tarifa6 AS [V_ArticulosNombre.Margen_compra_tarifa" +
                    "6], \r\n");
            builder.Append("            T.Margen_compra_tarifa7 AS [V_ArticulosNombre.Margen_compra_tarifa" +
                    "7], \r\n");
            builder.Append("            T.Margen_compra_tarifa8 AS [V_ArticulosNombre.Margen_compra_tarifa" +
                    "8], \r\n");
            builder.Append("            T.Margen_compra_tarifa9 AS [V_ArticulosNombre.Margen_compra_tarifa" +
                    "9], \r\n");
            builder.Append("            T.Margen_compra_tarifa10 AS [V_ArticulosNombre.Margen_compra_tarif" +
                    "a10], \r\n");
            // Margen_absoluto1 to 10 follow the purchase margins; each is a stored value, not one
            // computed from a tariff and a cost.
            builder.Append("            T.Margen_absoluto1 AS [V_ArticulosNombre.Margen_absoluto1], \r\n");
            builder.Append("            T.Margen_absoluto2 AS [V_ArticulosNombre.Margen_absoluto2], \r\n");
            builder.Append("            T.Margen_absoluto3 AS [V_ArticulosNombre.Margen_absoluto3], \r\n");
            builder.Append("            T.Margen_absoluto4 AS [V_ArticulosNombre.Margen_absoluto4], \r\n");
            builder.Append("            T.Margen_absoluto5 AS [V_ArticulosNombre.Margen_absoluto5], \r\n");
            builder.Append("            T.Margen_absoluto6 AS [V_ArticulosNombre.Margen_absoluto6], \r\n");
            builder.Append("            T.Margen_absoluto7 AS [V_ArticulosNombre.Margen_absoluto7], \r\n");
            builder.Append("            T.Margen_absoluto8 AS [V_ArticulosNombre.Margen_absoluto8], \r\n");
            builder.Append("            T.Margen_absoluto9 AS [V_ArticulosNombre.Margen_absoluto9], \r\n");
            builder.Append("            T.Margen_absoluto10 AS [V_ArticulosNombre.Margen_absoluto10], \r" +
                    "\n");
            // The two No_imprimir flags about components are copied as stored.
            builder.Append("            T.No_imprimir_cant_precios_componentes AS [V_ArticulosNombre.No_i" +
                    "mprimir_cant_precios_componentes], \r\n");
            builder.Append("            T.No_imprimir_componentes AS [V_ArticulosNombre.No_imprimir_compone" +
                    "ntes], \r\n");
            // Tarifa11 to Tarifa20 begin here, apart from the first ten prices, matching where the
            // outer list places them.
            builder.Append("            T.Tarifa11 AS [V_ArticulosNombre.Tarifa11], \r\n");
            builder.Append("            T.Tarifa12 AS [V_ArticulosNombre.Tarifa12], \r\n");
            builder.Append("            T.Tarifa13 AS [V_ArticulosNombre.Tarifa13], \r\n");
            builder.Append("            T.Tarifa14 AS [V_ArticulosNombre.Tarifa14], \r\n");
            builder.Append("            T.Tarifa15 AS [V_ArticulosNombre.Tarifa15], \r\n");
            builder.Append("            T.Tarifa16 AS [V_ArticulosNombre.Tarifa16], \r\n");
            builder.Append("            T.Tarifa17 AS [V_ArticulosNombre.Tarifa17], \r\n");
            builder.Append("            T.Tarifa18 AS [V_ArticulosNombre.Tarifa18], \r\n");
            builder.Append("            T.Tarifa19 AS [V_ArticulosNombre.Tarifa19], \r\n");
            builder.Append("            T.Tarifa20 AS [V_ArticulosNombre.Tarifa20], \r\n");
            // The dates for tariffs 11 to 20 pair with those prices by number only, as with the
            // first ten.
            builder.Append("            T.Fecha_act_tarifa11 AS [V_ArticulosNombre.Fecha_act_tarifa11], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa12 AS [V_ArticulosNombre.Fecha_act_tarifa12], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa13 AS [V_ArticulosNombre.Fecha_act_tarifa13], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa14 AS [V_ArticulosNombre.Fecha_act_tarifa14], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa15 AS [V_ArticulosNombre.Fecha_act_tarifa15], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa16 AS [V_ArticulosNombre.Fecha_act_tarifa16], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa17 AS [V_ArticulosNombre.Fecha_act_tarifa17], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa18 AS [V_ArticulosNombre.Fecha_act_tarifa18], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa19 AS [V_ArticulosNombre.Fecha_act_tarifa19], " +
                    "\r\n");
            builder.Append("            T.Fecha_act_tarifa20 AS [V_ArticulosNombre.Fecha_act_tarifa20], " +
                    "\r\n");
            // The purchase margins for tariffs 11 to 20 mirror the earlier run for 1 to 10,
            // without the interruption seen there.
            builder.Append("            T.Margen_compra_tarifa11 AS [V_ArticulosNombre.Margen_compra_tari" +
                    "fa11], \r\n");
            builder.Append("            T.Margen_compra_tarifa12 AS [V_ArticulosNombre.Margen_compra_tari" +
                    "fa12], \r\n");
            builder.Append("            T.Margen_compra_tarifa13 AS [V_ArticulosNombre.Margen_compra_tari" +
                    "fa13], \r\n");
            builder.Append("            T.Margen_compra_tarifa14 AS [V_ArticulosNombre.Margen_compra_tari" +
                    "fa14], \r\n");
            builder.Append("            T.Margen_compra_tarifa15 AS [V_ArticulosNombre.Margen_compra_tari" +
                    "fa15], \r\n");
            builder.Append("            T.Margen_compra_tarifa16 AS [V_ArticulosNombre.Margen_compra_tari" +
                    "fa16], \r\n");
            builder.Append("            T.Margen_compra_tarifa17 AS [V_ArticulosNombre.Margen_compra_tari" +
                    "fa17], \r\n");
            builder.Append("            T.Margen_compra_tarifa18 AS [V_ArticulosNombre.Margen_compra_tari" +
                    "fa18], \r\n");
            builder.Append("            T.Margen_compra_tarifa19 AS [V_ArticulosNombre.Margen_compra_tari" +
                    "fa19], \r\n");
            builder.Append("            T.Margen_compra_tarifa20 AS [V_ArticulosNombre.Margen_compra_tari" +
                    "fa20], \r\n");
            // Absolute margins 11 to 20 complete the second set of tariff columns.
            builder.Append("            T.Margen_absoluto11 AS [V_ArticulosNombre.Margen_absoluto11], \r\n");
            builder.Append("            T.Margen_absoluto12 AS [V_ArticulosNombre.Margen_absoluto12], \r\n");
            builder.Append("            T.Margen_absoluto13 AS [V_ArticulosNombre.Margen_absoluto13], \r\n");
            builder.Append("            T.Margen_absoluto14 AS [V_ArticulosNombre.Margen_absoluto14], \r\n");
            builder.Append("            T.Margen_absoluto15 AS [V_ArticulosNombre.Margen_absoluto15], \r\n");
            builder.Append("            T.Margen_absoluto16 AS [V_ArticulosNombre.Margen_absoluto16], \r\n");
            builder.Append("            T.Margen_absoluto17 AS [V_ArticulosNombre.Margen_absoluto17], \r\n");
            builder.Append("            T.Margen_absoluto18 AS [V_ArticulosNombre.Margen_absoluto18], \r\n");
            builder.Append("            T.Margen_absoluto19 AS [V_ArticulosNombre.Margen_absoluto19], \r\n");
            builder.Append("            T.Margen_absoluto20 AS [V_ArticulosNombre.Margen_absoluto20], \r" +
                    "\n");
            // Fk_cc_existencias is a single key column before the previous-tariff run.
            builder.Append("            T.Fk_cc_existencias AS [V_ArticulosNombre.Fk_cc_existencias], \r\n");
            // All twenty previous-tariff columns run here without a break, unlike the current
            // prices, which are split in two groups. The view copies them without comparing them
            // to the current tariffs.
            builder.Append("            T.Tarifa1_anterior AS [V_ArticulosNombre.Tarifa1_anterior], \r\n");
            builder.Append("            T.Tarifa2_anterior AS [V_ArticulosNombre.Tarifa2_anterior], \r\n");
            builder.Append("            T.Tarifa3_anterior AS [V_ArticulosNombre.Tarifa3_anterior], \r\n");
            builder.Append("            T.Tarifa4_anterior AS [V_ArticulosNombre.Tarifa4_anterior], \r\n");
            builder.Append("            T.Tarifa5_anterior AS [V_ArticulosNombre.Tarifa5_anterior], \r\n");
            builder.Append("            T.Tarifa6_anterior AS [V_ArticulosNombre.Tarifa6_anterior], \r\n");
            builder.Append("            T.Tarifa7_anterior AS [V_ArticulosNombre.Tarifa7_anterior], \r\n");
            builder.Append("            T.Tarifa8_anterior AS [V_ArticulosNombre.Tarifa8_anterior], \r\n");
            builder.Append("            T.Tarifa9_anterior AS [V_ArticulosNombre.Tarifa9_anterior], \r\n");
            builder.Append("            T.Tarifa10_anterior AS [V_ArticulosNombre.Tarifa10_anterior], \r" +
                    "\n");
            builder.Append("            T.Tarifa11_anterior AS [V_ArticulosNombre.Tarifa11_anterior], \r\n");
            builder.Append("            T.Tarifa12_anterior AS [V_ArticulosNombre.Tarifa12_anterior], \r\n");
            builder.Append("            T.Tarifa13_anterior AS [V_ArticulosNombre.Tarifa13_anterior], \r\n");
            builder.Append("            T.Tarifa14_anterior AS [V_ArticulosNombre.Tarifa14_anterior], \r\n");
            builder.Append("            T.Tarifa15_anterior AS [V_ArticulosNombre.Tarifa15_anterior], \r\n");
            builder.Append("            T.Tarifa16_anterior AS [V_ArticulosNombre.Tarifa16_anterior], \r\n");
            builder.Append("            T.Tarifa17_anterior AS [V_ArticulosNombre.Tarifa17_anterior], \r\n");
            builder.Append("            T.Tarifa18_anterior AS [V_ArticulosNombre.Tarifa18_anterior], \r\n");
            builder.Append("            T.Tarifa19_anterior AS [V_ArticulosNombre.Tarifa19_anterior], \r\n");
            builder.Append("            T.Tarifa20_anterior AS [V_ArticulosNombre.Tarifa20_anterior], \r\n");
            // Entrada_web and Fk_seccion_obligada are independent settings copied as stored.
            builder.Append("            T.Entrada_web AS [V_ArticulosNombre.Entrada_web], \r\n");
            builder.Append("            T.Fk_seccion_obligada AS [V_ArticulosNombre.Fk_seccion_obligada], " +
                    "\r\n");
            // Marcador_emcs_obligatorio is a flag the view copies without checking the Emcs
            // columns that follow.
            builder.Append("            T.Marcador_emcs_obligatorio AS [V_ArticulosNombre.Marcador_emcs_ob" +
                    "ligatorio], \r\n");
            // GruposArticulo and NombresGruposArticulos are copied as single values. The view does
            // not split or match them against each other.
            builder.Append("            T.GruposArticulo AS [V_ArticulosNombre.GruposArticulo], \r\n");
            builder.Append("            T.NombresGruposArticulos AS [V_ArticulosNombre.NombresGruposArticu" +
                    "los], \r\n");
            // Dias_cobertura_estoc_max is copied with no check against the stock limits above.
            builder.Append("            T.Dias_cobertura_estoc_max AS [V_ArticulosNombre.Dias_cobertura_est" +
                    "oc_max], \r\n");
            // Desc_clasificacion_Eco describes Clasificacion_ECO, which comes earlier. The case of
            // the two names differs, and each alias must keep its own spelling.
            builder.Append("            T.Desc_clasificacion_Eco AS [V_ArticulosNombre.Desc_clasificacion_" +
                    "Eco], \r\n");
            // The alias keeps the lower-case start of disponible_est_repre exactly as the outer
            // list spells it. Names are copied, not normalised.
            builder.Append("            T.disponible_est_repre AS [V_ArticulosNombre.disponible_est_repre]" +
                    ", \r\n");
            // The Emcs columns form one group, all copied unchanged. The _exp variants are
            // separate properties, not derived from their counterparts without the suffix.
            builder.Append("            T.Emcs_epigrafe AS [V_ArticulosNombre.Emcs_epigrafe], \r\n");
            builder.Append("            T.Emcs_codigo_nc AS [V_ArticulosNombre.Emcs_codigo_nc], \r\n");
            builder.Append("            T.Emcs_desc_comercial AS [V_ArticulosNombre.Emcs_desc_comercial], " +
                    "\r\n");
            builder.Append("            T.Emcs_categoria_vino AS [V_ArticulosNombre.Emcs_categoria_vino], " +
                    "\r\n");
            builder.Append("            T.Emcs_emp_externo_tipo_emb AS [V_ArticulosNombre.Emcs_emp_externo" +
                    "_tipo_emb], \r\n");
            builder.Append("            T.Emcs_emp_interno_tipo_emb AS [V_ArticulosNombre.Emcs_emp_interno" +
                    "_tipo_emb], \r\n");
            builder.Append("            T.Emcs_emp_externo_tipo_emb_exp AS [V_ArticulosNombre.Emcs_emp_ext" +
                    "erno_tipo_emb_exp], \r\n");
            builder.Append("            T.Emcs_codigo_fiscal_producto_exp AS [V_ArticulosNombre.Emcs_codig" +
                    "o_fiscal_producto_exp], \r\n");
            builder.Append("            T.Emcs_codigo_nc_exp AS [V_ArticulosNombre.Emcs_codigo_nc_exp], \r" +
                    "\n");
            builder.Append("            T.Emcs_zona_vinicola AS [V_ArticulosNombre.Emcs_zona_vinicola], \r" +
                    "\n");
            builder.Append("            T.Emcs_operacion_vino_1 AS [V_ArticulosNombre.Emcs_operacion_vino_1" +
                    "], \r\n");
            // WebPuestasDisposicion and Es_articulo_merma are copied as stored.
            builder.Append("            T.WebPuestasDisposicion AS [V_ArticulosNombre.WebPuestasDisposicio" +
                    "n], \r\n");
            builder.Append("            T.Es_articulo_merma AS [V_ArticulosNombre.Es_articulo_merma], \r\n" +
                    "");
            // The Reto columns form one group of flags, dates and names. The view copies the dates
            // without ordering them or checking one against another.
            builder.Append("            T.Reto_formulado AS [V_ArticulosNombre.Reto_formulado], \r\n");
            builder.Append("            T.Reto_fecha_cancelacion AS [V_ArticulosNombre.Reto_fecha_cancelac" +
                    "ion], \r\n");
            builder.Append("            T.Reto_fecha_limite_venta AS [V_ArticulosNombre.Reto_fecha_limite_" +
                    "venta], \r\n");
            builder.Append("            T.Reto_denominacion_comun AS [V_ArticulosNombre.Reto_denominacion_" +
                    "comun], \r\n");
            builder.Append("            T.Reto_fecha_limite_almacenamiento AS [V_ArticulosNombre.Reto_fecha" +
                    "_limite_almacenamiento], \r\n");
            builder.Append("            T.Reto_nombre_oficial AS [V_ArticulosNombre.Reto_nombre_oficial], " +
                    "\r\n");
            builder.Append("            T.Reto_titular AS [V_ArticulosNombre.Reto_titular], \r\n");
            // Cerrar_op_sin_lote and No_anotar_en_libros are stored flags passed through
            // unchanged.
            builder.Append("            T.Cerrar_op_sin_lote AS [V_ArticulosNombre.Cerrar_op_sin_lote], \r" +
                    "\n");
            builder.Append("            T.No_anotar_en_libros AS [V_ArticulosNombre.No_anotar_en_libros], " +
                    "\r\n");
            // Fk_serie_copage_desde_cosechas and Fk_serie_ped_venta are series keys the view does
            // not follow.
            builder.Append("            T.Fk_serie_copage_desde_cosechas AS [V_ArticulosNombre.Fk_serie_cop" +
                    "age_desde_cosechas], \r\n");
            // This long alias must match the outer reference in full. A truncated or
            // split-and-rejoined name that differs by one character leaves that constructor
            // argument unresolved.
            builder.Append("            T.Asignar_precio_cosecha_segun_plant_precio AS [V_ArticulosNombre" +
                    ".Asignar_precio_cosecha_segun_plant_precio], \r\n");
            // Tipo_mosto and Clasif_calidad are copied as stored.
            builder.Append("            T.Tipo_mosto AS [V_ArticulosNombre.Tipo_mosto], \r\n");
            builder.Append("            T.Clasif_calidad AS [V_ArticulosNombre.Clasif_calidad], \r\n");
            builder.Append("            T.Fk_serie_ped_venta AS [V_ArticulosNombre.Fk_serie_ped_venta], \r" +
                    "\n");
            // Like the earlier non-ASCII column, this source name is bracketed as an escaped
            // identifier; keep the brackets and the exact character on both sides.
            builder.Append("            T.[Control_añada_variedad_compras] AS [V_ArticulosNombre.Control_" +
                    "añada_variedad_compras], \r\n");
            builder.Append("            T.Ruta_hc AS [V_ArticulosNombre.Ruta_hc], \r\n");
            // This item still ends with a comma because the flag column appended next follows it.
            // If that line were removed, this comma would have to go, since Entity SQL does not
            // accept a comma directly before FROM.
            builder.Append("            T.No_incluir_packing_list AS [V_ArticulosNombre.No_incluir_packin" +
                    "g_list], \r\n");
            // Adds a constant column that is True on every row of T. As the last projection, it
            // alone carries no trailing comma before FROM.
            builder.Append("            True AS _from0\r\n");
            // The subquery reads the whole set Entities.V_ArticulosNombre with no WHERE or JOIN,
            // so each entity yields exactly one row and therefore one store object. An empty set
            // gives an empty result, not an error. T is the alias every projection above reads
            // through.
            builder.Append("        FROM Entities.V_ArticulosNombre AS T\r\n");
            // Closes the subquery and names it T1, the alias every constructor argument is read
            // through. No line break follows because this is the last text appended; anything
            // added after it would need its own leading whitespace to stay separate from T1.
            builder.Append("    ) AS T1");
            // ToString makes a string from the builder's contents, so the builder is not needed
            // once the method returns. The key is the store set's qualified name in
            // container-dot-set form. The query text only makes sense together with that key,
            // which says which set the constructed objects fill.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.V_ArticulosNombre", builder.ToString());
        }
    }
}
