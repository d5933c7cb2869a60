/*
 * Supplies pre-built Entity SQL mapping views for a set of store extents, one private method per
 * extent, inside a class derived from the Entity Framework's EntityViewContainer. Each method
 * returns a pair: the key names a store extent in the AgrocoopModelStoreContainer container, and
 * the value is an Entity SQL query that builds rows of the matching AgrocoopModel.Store type from
 * an entity set in the Entities container. Short views are returned as one verbatim literal, and
 * longer ones are assembled from StringBuilder appends; both yield a plain string. The methods
 * take no input, share no fields and keep no state, so they can be called in any order and return
 * the same text every time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// A class representing mapping views for the model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Plantilla_actualizacion_parametro'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView154()
        {
            // Every view here has this shape. An inner SELECT copies each property of entity T
            // under an alias, and the outer SELECT VALUE passes those aliases to the store type's
            // constructor. There is no WHERE and no join, so each entity in
            // Entities.Plantilla_actualizacion_parametro yields exactly one store row, and an
            // empty set yields an empty view. The key carries the AgrocoopModelStoreContainer
            // prefix, while the constructed type is qualified by AgrocoopModel.Store, which is a
            // different name.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantilla_actualizacion_parametro", @"
    SELECT VALUE -- Constructing Plantilla_actualizacion_parametro
        [AgrocoopModel.Store.Plantilla_actualizacion_parametro](T1.[Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], T1.[Plantilla_actualizacion_parametro.Fk_parametro], T1.[Plantilla_actualizacion_parametro.Columna_excel], T1.[Plantilla_actualizacion_parametro.Valor_maximo])
    FROM (
        SELECT 
            T.Fk_plantilla_actualizacion AS [Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], 
            T.Fk_parametro AS [Plantilla_actualizacion_parametro.Fk_parametro], 
            T.Columna_excel AS [Plantilla_actualizacion_parametro.Columna_excel], 
            T.Valor_maximo AS [Plantilla_actualizacion_parametro.Valor_maximo], 
            True AS _from0
        FROM Entities.Plantilla_actualizacion_parametro AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Series_copages'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView155()
        {
            // Longer views are built with a StringBuilder. The 2549 passed to the constructor is
            // only the initial capacity: if edits make the text longer, the builder grows and the
            // resulting string is unchanged.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2549);
            // This first piece holds the -- Constructing comment together with its line break.
            // Entity SQL ends a -- comment at the end of the line, so the [AgrocoopModel.Store.
            // text that follows must stay on a new line, or the comment would swallow it.
            builder.Append(@"
    SELECT VALUE -- Constructing Series_copages
        [AgrocoopModel.Store.");
            // Pieces are cut without regard to tokens, so identifiers straddle appends. The
            // previous chunk ends in T1.[ and this one continues with Series_copages.Cerrada],
            // which join into T1.[Series_copages.Cerrada]. Only the concatenated text matters, so
            // edits must keep it exact, with no separator added between pieces.
            builder.Append(@"Series_copages](T1.[Series_copages.Serie], T1.[Series_copages.Descripcion], T1.[");
            builder.Append(@"Series_copages.Cerrada], T1.[Series_copages.Tipo_proceso], T1.[Series_copages.No");
            // Here a split falls inside a name: the previous piece ends in [Series_copages.No and
            // this one starts with _incluir_en_inventarios_globales], together giving the single
            // alias [Series_copages.No_incluir_en_inventarios_globales].
            builder.Append(@"_incluir_en_inventarios_globales], T1.[Series_copages.Report_habitual], T1.[Seri");
            builder.Append(@"es_copages.No_pondera_precio], T1.[Series_copages.Formato_propuesta_lote], T1.[S");
            builder.Append(@"eries_copages.Texto_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote_eti");
            builder.Append(@"queta], T1.[Series_copages.Formato_propuesta_lote_etiqueta], T1.[Series_copages.");
            builder.Append(@"Fk_libro_salidas_vino], T1.[Series_copages.Fk_libro_entrada_vino], T1.[Series_co");
            builder.Append(@"pages.Control_lotes_varieades], T1.[Series_copages.Fk_tipo_mov_libros], T1.[Seri");
            builder.Append(@"es_copages.Fk_silicie_tipo_mov_salida], T1.[Series_copages.Fk_silicie_tipo_mov_e");
            builder.Append(@"ntrada], T1.[Series_copages.Fk_silicie_regimen_fiscal], T1.[Series_copages.Fk_li");
            // The last piece closes the 19-argument constructor and carries the whole FROM
            // subquery. Constructor arguments are bound by position to the store type's members,
            // so the order of the T1 references matters. The column order inside the subquery does
            // not, since each column is referenced by its alias.
            builder.Append(@"bro_tipo_grupo_movimiento])
    FROM (
        SELECT 
            T.Serie AS [Series_copages.Serie], 
            T.Descripcion AS [Series_copages.Descripcion], 
            T.Cerrada AS [Series_copages.Cerrada], 
            T.Tipo_proceso AS [Series_copages.Tipo_proceso], 
            T.No_incluir_en_inventarios_globales AS [Series_copages.No_incluir_en_inventarios_globales], 
            T.Report_habitual AS [Series_copages.Report_habitual], 
            T.No_pondera_precio AS [Series_copages.No_pondera_precio], 
            T.Formato_propuesta_lote AS [Series_copages.Formato_propuesta_lote], 
            T.Texto_propuesta_lote AS [Series_copages.Texto_propuesta_lote], 
            T.Texto_propuesta_lote_etiqueta AS [Series_copages.Texto_propuesta_lote_etiqueta], 
            T.Formato_propuesta_lote_etiqueta AS [Series_copages.Formato_propuesta_lote_etiqueta], 
            T.Fk_libro_salidas_vino AS [Series_copages.Fk_libro_salidas_vino], 
            T.Fk_libro_entrada_vino AS [Series_copages.Fk_libro_entrada_vino], 
            T.Control_lotes_varieades AS [Series_copages.Control_lotes_varieades], 
            T.Fk_tipo_mov_libros AS [Series_copages.Fk_tipo_mov_libros], 
            T.Fk_silicie_tipo_mov_salida AS [Series_copages.Fk_silicie_tipo_mov_salida], 
            T.Fk_silicie_tipo_mov_entrada AS [Series_copages.Fk_silicie_tipo_mov_entrada], 
            T.Fk_silicie_regimen_fiscal AS [Series_copages.Fk_silicie_regimen_fiscal], 
            T.Fk_libro_tipo_grupo_movimiento AS [Series_copages.Fk_libro_tipo_grupo_movimiento], 
            True AS _from0
        FROM Entities.Series_copages AS T
    ) AS T1");
            // ToString runs only after every piece has been appended, so the value is the complete
            // query. The key is a separate literal and does not depend on the builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_copages", builder.ToString());
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Ped_venta_lineas_lotes'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView156()
        {
            // Eight properties, Id through Pmp, are copied one to one. For example, an entity with
            // Cantidad 5 yields a store row whose Cantidad is 5, with no conversion or default
            // applied by the view.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_venta_lineas_lotes", @"
    SELECT VALUE -- Constructing Ped_venta_lineas_lotes
        [AgrocoopModel.Store.Ped_venta_lineas_lotes](T1.[Ped_venta_lineas_lotes.Id], T1.[Ped_venta_lineas_lotes.fk_Id_linea], T1.[Ped_venta_lineas_lotes.Almacen], T1.[Ped_venta_lineas_lotes.Lote], T1.[Ped_venta_lineas_lotes.Lote_etiqueta], T1.[Ped_venta_lineas_lotes.Precio_coste_lote], T1.[Ped_venta_lineas_lotes.Cantidad], T1.[Ped_venta_lineas_lotes.Pmp])
    FROM (
        SELECT 
            T.Id AS [Ped_venta_lineas_lotes.Id], 
            T.fk_Id_linea AS [Ped_venta_lineas_lotes.fk_Id_linea], 
            T.Almacen AS [Ped_venta_lineas_lotes.Almacen], 
            T.Lote AS [Ped_venta_lineas_lotes.Lote], 
            T.Lote_etiqueta AS [Ped_venta_lineas_lotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [Ped_venta_lineas_lotes.Precio_coste_lote], 
            T.Cantidad AS [Ped_venta_lineas_lotes.Cantidad], 
            T.Pmp AS [Ped_venta_lineas_lotes.Pmp], 
            True AS _from0
        FROM Entities.Ped_venta_lineas_lotes AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Copages'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView157()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2472);
            // This piece stops inside the type name. [AgrocoopModel.Store.Copages plus
            // ](T1.Copages_Id from the next append forms the constructor call
            // [AgrocoopModel.Store.Copages](...).
            builder.Append(@"
    SELECT VALUE -- Constructing Copages
        [AgrocoopModel.Store.Copages");
            // Aliases come in two forms. Bracketed ones such as [Copages.Fk_serie] contain a dot,
            // which needs the brackets so it is not read as member access. Plain ones are
            // Copages_Id, Copages_Numero, Copages_Fecha, Copages_Observaciones and Copages_Estado.
            // Each reference here must spell its alias exactly as the subquery defines it,
            // brackets included, or it will not resolve.
            builder.Append(@"](T1.Copages_Id, T1.[Copages.Fk_serie], T1.Copages_Numero, T1.Copages_Fecha, T1.");
            builder.Append(@"Copages_Observaciones, T1.[Copages.Fk_centro], T1.[Copages.Usuario_creacion], T1");
            // Splits fall both inside a member access and inside an identifier. T1 ends the
            // previous piece and .[Copages.Fecha_creacion] begins this one, while [Copag and
            // es.Fk_maquina] join into [Copages.Fk_maquina].
            builder.Append(@".[Copages.Fecha_creacion], T1.[Copages.Fk_calidad], T1.Copages_Estado, T1.[Copag");
            builder.Append(@"es.Fk_maquina], T1.[Copages.Fk_tipo_movimiento], T1.[Copages.Usuario_propuesta],");
            builder.Append(@" T1.[Copages.Usuario_validacion], T1.[Copages.Usuario_finalizacion], T1.[Copages");
            builder.Append(@".Fecha_propuesta], T1.[Copages.Fecha_validacion], T1.[Copages.Fecha_finalizacion");
            // This piece opens with ], which closes the Fecha_finalizacion reference begun in the
            // previous append. [Copages.F and k_articulo_procesar] then join across the next
            // boundary.
            builder.Append(@"], T1.[Copages.Fk_persona], T1.[Copages.Numero_doc_certificacion], T1.[Copages.F");
            builder.Append(@"k_articulo_procesar], T1.[Copages.Fk_almacen_procesar], T1.[Copages.Lote_procesa");
            builder.Append(@"r], T1.[Copages.Cantidad_procesar], T1.[Copages.Lote_propuesto], T1.[Copages.Lot");
            // The final piece ends the 26 constructor arguments and holds the subquery over
            // Entities.Copages. There, Id, Numero, Fecha, Observaciones and Estado take plain
            // aliases and the rest take bracketed ones.
            builder.Append(@"e_etiqueta_propuesto])
    FROM (
        SELECT 
            T.Id AS Copages_Id, 
            T.Fk_serie AS [Copages.Fk_serie], 
            T.Numero AS Copages_Numero, 
            T.Fecha AS Copages_Fecha, 
            T.Observaciones AS Copages_Observaciones, 
            T.Fk_centro AS [Copages.Fk_centro], 
            T.Usuario_creacion AS [Copages.Usuario_creacion], 
            T.Fecha_creacion AS [Copages.Fecha_creacion], 
            T.Fk_calidad AS [Copages.Fk_calidad], 
            T.Estado AS Copages_Estado, 
            T.Fk_maquina AS [Copages.Fk_maquina], 
            T.Fk_tipo_movimiento AS [Copages.Fk_tipo_movimiento], 
            T.Usuario_propuesta AS [Copages.Usuario_propuesta], 
            T.Usuario_validacion AS [Copages.Usuario_validacion], 
            T.Usuario_finalizacion AS [Copages.Usuario_finalizacion], 
            T.Fecha_propuesta AS [Copages.Fecha_propuesta], 
            T.Fecha_validacion AS [Copages.Fecha_validacion], 
            T.Fecha_finalizacion AS [Copages.Fecha_finalizacion], 
            T.Fk_persona AS [Copages.Fk_persona], 
            T.Numero_doc_certificacion AS [Copages.Numero_doc_certificacion], 
            T.Fk_articulo_procesar AS [Copages.Fk_articulo_procesar], 
            T.Fk_almacen_procesar AS [Copages.Fk_almacen_procesar], 
            T.Lote_procesar AS [Copages.Lote_procesar], 
            T.Cantidad_procesar AS [Copages.Cantidad_procesar], 
            T.Lote_propuesto AS [Copages.Lote_propuesto], 
            T.Lote_etiqueta_propuesto AS [Copages.Lote_etiqueta_propuesto], 
            True AS _from0
        FROM Entities.Copages AS T
    ) AS T1");
            // The Copages extent is paired with the assembled query. Nothing is cached, so the
            // builder and its string are rebuilt on every call.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Copages", builder.ToString());
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Asientos_cuentas_contables'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView158()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2873);
            // The first piece ends at [Agrocoop and the next begins with Model.Store., so the type
            // name AgrocoopModel.Store.Asientos_cuentas_contables appears only after
            // concatenation. A text search for the full name will not find it in this method.
            builder.Append(@"
    SELECT VALUE -- Constructing Asientos_cuentas_contables
        [Agrocoop");
            builder.Append(@"Model.Store.Asientos_cuentas_contables](T1.[Asientos_cuentas_contables.Codigo], ");
            builder.Append(@"T1.[Asientos_cuentas_contables.Descripcion], T1.[Asientos_cuentas_contables.fk_p");
            builder.Append(@"lantilla1], T1.[Asientos_cuentas_contables.fk_plantilla2], T1.[Asientos_cuentas_");
            builder.Append(@"contables.mensaje_aviso], T1.[Asientos_cuentas_contables.Digitos_ultimo_nivel], ");
            builder.Append(@"T1.[Asientos_cuentas_contables.Control_divisa], T1.[Asientos_cuentas_contables.C");
            builder.Append(@"ontrol_fecha_valor], T1.[Asientos_cuentas_contables.Control_tipo_documento], T1.");
            builder.Append(@"[Asientos_cuentas_contables.Prevision_cobros_pagos], T1.[Asientos_cuentas_contab");
            builder.Append(@"les.Subclase_retencion], T1.[Asientos_cuentas_contables.Es_ultimo_nivel], T1.[As");
            builder.Append(@"ientos_cuentas_contables.Efectos_pendientes], T1.[Asientos_cuentas_contables.Rep");
            builder.Append(@"arto_obligatorio], T1.[Asientos_cuentas_contables.Control_inmovilizado], T1.[Asi");
            builder.Append(@"entos_cuentas_contables.iniciar_saldo_ejercicio], T1.[Asientos_cuentas_contables");
            builder.Append(@".Asignar_plantilla_centro], T1.[Asientos_cuentas_contables.No_combinar_comodin_p");
            // The last piece closes the 19-argument constructor and carries the subquery over
            // Entities.Asientos_cuentas_contables, whose aliases must match the references split
            // across the appends above.
            builder.Append(@"ersonas], T1.[Asientos_cuentas_contables.Tipo_retencion_renta])
    FROM (
        SELECT 
            T.Codigo AS [Asientos_cuentas_contables.Codigo], 
            T.Descripcion AS [Asientos_cuentas_contables.Descripcion], 
            T.fk_plantilla1 AS [Asientos_cuentas_contables.fk_plantilla1], 
            T.fk_plantilla2 AS [Asientos_cuentas_contables.fk_plantilla2], 
            T.mensaje_aviso AS [Asientos_cuentas_contables.mensaje_aviso], 
            T.Digitos_ultimo_nivel AS [Asientos_cuentas_contables.Digitos_ultimo_nivel], 
            T.Control_divisa AS [Asientos_cuentas_contables.Control_divisa], 
            T.Control_fecha_valor AS [Asientos_cuentas_contables.Control_fecha_valor], 
            T.Control_tipo_documento AS [Asientos_cuentas_contables.Control_tipo_documento], 
            T.Prevision_cobros_pagos AS [Asientos_cuentas_contables.Prevision_cobros_pagos], 
            T.Subclase_retencion AS [Asientos_cuentas_contables.Subclase_retencion], 
            T.Es_ultimo_nivel AS [Asientos_cuentas_contables.Es_ultimo_nivel], 
            T.Efectos_pendientes AS [Asientos_cuentas_contables.Efectos_pendientes], 
            T.Reparto_obligatorio AS [Asientos_cuentas_contables.Reparto_obligatorio], 
            T.Control_inmovilizado AS [Asientos_cuentas_contables.Control_inmovilizado], 
            T.iniciar_saldo_ejercicio AS [Asientos_cuentas_contables.iniciar_saldo_ejercicio], 
            T.Asignar_plantilla_centro AS [Asientos_cuentas_contables.Asignar_plantilla_centro], 
            T.No_combinar_comodin_personas AS [Asientos_cuentas_contables.No_combinar_comodin_personas], 
            T.Tipo_retencion_renta AS [Asientos_cuentas_contables.Tipo_retencion_renta], 
            True AS _from0
        FROM Entities.Asientos_cuentas_contables AS T
    ) AS T1");
            // The key names the store extent, and the value is the full text built from all the
            // pieces in append order.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Asientos_cuentas_contables", builder.ToString());
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Libros'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView159()
        {
            // Libros uses the plain aliases Libros_Codigo and Libros_Descripcion instead of
            // bracketed ones. As a worked case, an entity with Codigo A and Descripcion B becomes
            // Libros(A, B): Codigo fills the first argument because it is listed first.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros", @"
    SELECT VALUE -- Constructing Libros
        [AgrocoopModel.Store.Libros](T1.Libros_Codigo, T1.Libros_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Libros_Codigo, 
            T.Descripcion AS Libros_Descripcion, 
            True AS _from0
        FROM Entities.Libros AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Libros_categorias'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView160()
        {
            // Libros_categorias, Libros_clase_doc_acomp, Libros_formatos, Libros_manipulaciones,
            // Libros_tipos_practicas, Zonas_vinicolas and Tipos_cyc all use this two-column Codigo
            // and Descripcion mapping. They differ only in the set and type names.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_categorias", @"
    SELECT VALUE -- Constructing Libros_categorias
        [AgrocoopModel.Store.Libros_categorias](T1.[Libros_categorias.Codigo], T1.[Libros_categorias.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_categorias.Codigo], 
            T.Descripcion AS [Libros_categorias.Descripcion], 
            True AS _from0
        FROM Entities.Libros_categorias AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Libros_clase_doc_acomp'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView161()
        {
            // A single-literal view needs no builder. Its line breaks and indentation are part of
            // the string, but for parsing only the break after the -- comment matters.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_clase_doc_acomp", @"
    SELECT VALUE -- Constructing Libros_clase_doc_acomp
        [AgrocoopModel.Store.Libros_clase_doc_acomp](T1.[Libros_clase_doc_acomp.Codigo], T1.[Libros_clase_doc_acomp.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_clase_doc_acomp.Codigo], 
            T.Descripcion AS [Libros_clase_doc_acomp.Descripcion], 
            True AS _from0
        FROM Entities.Libros_clase_doc_acomp AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Libros_color'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView162()
        {
            // Four properties, including n_col_ventas_emcs and Inactivo_expedientes, are copied
            // unchanged. Adding a column means adding it to the subquery and also at the matching
            // position in the constructor list.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_color", @"
    SELECT VALUE -- Constructing Libros_color
        [AgrocoopModel.Store.Libros_color](T1.[Libros_color.Codigo], T1.[Libros_color.Descripcion], T1.[Libros_color.n_col_ventas_emcs], T1.[Libros_color.Inactivo_expedientes])
    FROM (
        SELECT 
            T.Codigo AS [Libros_color.Codigo], 
            T.Descripcion AS [Libros_color.Descripcion], 
            T.n_col_ventas_emcs AS [Libros_color.n_col_ventas_emcs], 
            T.Inactivo_expedientes AS [Libros_color.Inactivo_expedientes], 
            True AS _from0
        FROM Entities.Libros_color AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Libros_formatos'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView163()
        {
            // Rows of Entities.Libros_formatos map one to one. The view neither filters nor
            // deduplicates, so duplicate Codigo values among the entities would give duplicate
            // store rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_formatos", @"
    SELECT VALUE -- Constructing Libros_formatos
        [AgrocoopModel.Store.Libros_formatos](T1.[Libros_formatos.Codigo], T1.[Libros_formatos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_formatos.Codigo], 
            T.Descripcion AS [Libros_formatos.Descripcion], 
            True AS _from0
        FROM Entities.Libros_formatos AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Libros_manipulaciones'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView164()
        {
            // Null properties pass straight through. A null Descripcion becomes a null constructor
            // argument, with no default substituted by the view.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_manipulaciones", @"
    SELECT VALUE -- Constructing Libros_manipulaciones
        [AgrocoopModel.Store.Libros_manipulaciones](T1.[Libros_manipulaciones.Codigo], T1.[Libros_manipulaciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_manipulaciones.Codigo], 
            T.Descripcion AS [Libros_manipulaciones.Descripcion], 
            True AS _from0
        FROM Entities.Libros_manipulaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Libros_tipos_movimientos'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView165()
        {
            // Tipo_entradas_salidas is copied as it is. The view neither checks nor maps its
            // values.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_tipos_movimientos", @"
    SELECT VALUE -- Constructing Libros_tipos_movimientos
        [AgrocoopModel.Store.Libros_tipos_movimientos](T1.[Libros_tipos_movimientos.Codigo], T1.[Libros_tipos_movimientos.Descripcion], T1.[Libros_tipos_movimientos.Tipo_entradas_salidas])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipos_movimientos.Codigo], 
            T.Descripcion AS [Libros_tipos_movimientos.Descripcion], 
            T.Tipo_entradas_salidas AS [Libros_tipos_movimientos.Tipo_entradas_salidas], 
            True AS _from0
        FROM Entities.Libros_tipos_movimientos AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Libros_tipos_practicas'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView166()
        {
            // The query is a constant, so the method returns identical text on each call and has
            // no failure path of its own.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_tipos_practicas", @"
    SELECT VALUE -- Constructing Libros_tipos_practicas
        [AgrocoopModel.Store.Libros_tipos_practicas](T1.[Libros_tipos_practicas.Codigo], T1.[Libros_tipos_practicas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipos_practicas.Codigo], 
            T.Descripcion AS [Libros_tipos_practicas.Descripcion], 
            True AS _from0
        FROM Entities.Libros_tipos_practicas AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Zonas_vinicolas'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView167()
        {
            // The body never names the store table. It reads only the conceptual set
            // Entities.Zonas_vinicolas, and the key alone identifies the store extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Zonas_vinicolas", @"
    SELECT VALUE -- Constructing Zonas_vinicolas
        [AgrocoopModel.Store.Zonas_vinicolas](T1.[Zonas_vinicolas.Codigo], T1.[Zonas_vinicolas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Zonas_vinicolas.Codigo], 
            T.Descripcion AS [Zonas_vinicolas.Descripcion], 
            True AS _from0
        FROM Entities.Zonas_vinicolas AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Relacion_personas'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView168()
        {
            // Fk_persona1 and Fk_persona2 are the second and third constructor arguments. Because
            // arguments bind by position, swapping them in the reference list would exchange the
            // two values in the store row. Porcentaje_particion is passed through without scaling,
            // so a value of 50 stays 50.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Relacion_personas", @"
    SELECT VALUE -- Constructing Relacion_personas
        [AgrocoopModel.Store.Relacion_personas](T1.[Relacion_personas.Id], T1.[Relacion_personas.Fk_persona1], T1.[Relacion_personas.Fk_persona2], T1.[Relacion_personas.Porcentaje_particion], T1.[Relacion_personas.Tipo_relacion])
    FROM (
        SELECT 
            T.Id AS [Relacion_personas.Id], 
            T.Fk_persona1 AS [Relacion_personas.Fk_persona1], 
            T.Fk_persona2 AS [Relacion_personas.Fk_persona2], 
            T.Porcentaje_particion AS [Relacion_personas.Porcentaje_particion], 
            T.Tipo_relacion AS [Relacion_personas.Tipo_relacion], 
            True AS _from0
        FROM Entities.Relacion_personas AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Tipos_cyc'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView169()
        {
            // Tipos_cyc receives Codigo as its first argument and Descripcion as its second, the
            // same order the subquery defines them.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Tipos_cyc", @"
    SELECT VALUE -- Constructing Tipos_cyc
        [AgrocoopModel.Store.Tipos_cyc](T1.[Tipos_cyc.Codigo], T1.[Tipos_cyc.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_cyc.Codigo], 
            T.Descripcion AS [Tipos_cyc.Descripcion], 
            True AS _from0
        FROM Entities.Tipos_cyc AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Accion'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView170()
        {
            // The store extent is Accion but the source set is Entities.Accions, so the key, the
            // store type and the FROM clause do not share one name, and renaming must treat each
            // one separately. Of the 14 columns, Id, Descripcion and Orden use plain aliases and
            // the other eleven use bracketed ones.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Accion", @"
    SELECT VALUE -- Constructing Accion
        [AgrocoopModel.Store.Accion](T1.Accion_Id, T1.Accion_Descripcion, T1.[Accion.Formato_datos_accion], T1.[Accion.Desc_corta], T1.[Accion.Fk_expediente_seccion_habitual], T1.Accion_Orden, T1.[Accion.Fk_expediente_tareas_generales], T1.[Accion.Respuesta_si], T1.[Accion.Respuesta_no], T1.[Accion.Respuesta_na], T1.[Accion.Info_valoracion], T1.[Accion.Info_tipificacion], T1.[Accion.Info_accion_correctora], T1.[Accion.Info_analisis_desviacion])
    FROM (
        SELECT 
            T.Id AS Accion_Id, 
            T.Descripcion AS Accion_Descripcion, 
            T.Formato_datos_accion AS [Accion.Formato_datos_accion], 
            T.Desc_corta AS [Accion.Desc_corta], 
            T.Fk_expediente_seccion_habitual AS [Accion.Fk_expediente_seccion_habitual], 
            T.Orden AS Accion_Orden, 
            T.Fk_expediente_tareas_generales AS [Accion.Fk_expediente_tareas_generales], 
            T.Respuesta_si AS [Accion.Respuesta_si], 
            T.Respuesta_no AS [Accion.Respuesta_no], 
            T.Respuesta_na AS [Accion.Respuesta_na], 
            T.Info_valoracion AS [Accion.Info_valoracion], 
            T.Info_tipificacion AS [Accion.Info_tipificacion], 
            T.Info_accion_correctora AS [Accion.Info_accion_correctora], 
            T.Info_analisis_desviacion AS [Accion.Info_analisis_desviacion], 
            True AS _from0
        FROM Entities.Accions AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Series_expedientes'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView171()
        {
            // Ultimo_numero is read from the entity and written to the store column unchanged. The
            // view neither computes nor increments it.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_expedientes", @"
    SELECT VALUE -- Constructing Series_expedientes
        [AgrocoopModel.Store.Series_expedientes](T1.[Series_expedientes.Serie], T1.[Series_expedientes.Descripcion], T1.[Series_expedientes.Ultimo_numero], T1.[Series_expedientes.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_expedientes.Serie], 
            T.Descripcion AS [Series_expedientes.Descripcion], 
            T.Ultimo_numero AS [Series_expedientes.Ultimo_numero], 
            T.Cerrada AS [Series_expedientes.Cerrada], 
            True AS _from0
        FROM Entities.Series_expedientes AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Accion_opciones'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView172()
        {
            // Fk_accion and Fk_mot_devolucion are copied as plain values. No join to Accion or any
            // other set is made, so the row holds whatever the entity carries, null included.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Accion_opciones", @"
    SELECT VALUE -- Constructing Accion_opciones
        [AgrocoopModel.Store.Accion_opciones](T1.[Accion_opciones.Id], T1.[Accion_opciones.Fk_accion], T1.[Accion_opciones.Descripcion], T1.[Accion_opciones.Genera_nc], T1.[Accion_opciones.Fk_mot_devolucion])
    FROM (
        SELECT 
            T.Id AS [Accion_opciones.Id], 
            T.Fk_accion AS [Accion_opciones.Fk_accion], 
            T.Descripcion AS [Accion_opciones.Descripcion], 
            T.Genera_nc AS [Accion_opciones.Genera_nc], 
            T.Fk_mot_devolucion AS [Accion_opciones.Fk_mot_devolucion], 
            True AS _from0
        FROM Entities.Accion_opciones AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Expediente_seccion'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView173()
        {
            // Orden is passed as the third argument. The view has no ORDER BY, so any row ordering
            // is left to the queries that read the store.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Expediente_seccion", @"
    SELECT VALUE -- Constructing Expediente_seccion
        [AgrocoopModel.Store.Expediente_seccion](T1.[Expediente_seccion.Codigo], T1.[Expediente_seccion.Descripcion], T1.[Expediente_seccion.Orden])
    FROM (
        SELECT 
            T.Codigo AS [Expediente_seccion.Codigo], 
            T.Descripcion AS [Expediente_seccion.Descripcion], 
            T.Orden AS [Expediente_seccion.Orden], 
            True AS _from0
        FROM Entities.Expediente_seccion AS T
    ) AS T1");
        }
        /// <summary>
        /// <see cref="System.Data.Mapping.EntityViewGenerationAttribute"/> for view generated for extent 'AgrocoopModelStoreContainer.Expediente_tarea_comentario'.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView174()
        {
            // Usuario and Usuario_nombre are both copied from the entity as separate columns, and
            // the view does not derive one from the other. The six constructor arguments, Id
            // first, match the six named aliases in the subquery.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Expediente_tarea_comentario", @"
    SELECT VALUE -- Constructing Expediente_tarea_comentario
        [AgrocoopModel.Store.Expediente_tarea_comentario](T1.[Expediente_tarea_comentario.Id], T1.[Expediente_tarea_comentario.Fk_expediente_tarea], T1.[Expediente_tarea_comentario.Usuario], T1.[Expediente_tarea_comentario.Fecha], T1.[Expediente_tarea_comentario.Comentario], T1.[Expediente_tarea_comentario.Usuario_nombre])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_comentario.Id], 
            T.Fk_expediente_tarea AS [Expediente_tarea_comentario.Fk_expediente_tarea], 
            T.Usuario AS [Expediente_tarea_comentario.Usuario], 
            T.Fecha AS [Expediente_tarea_comentario.Fecha], 
            T.Comentario AS [Expediente_tarea_comentario.Comentario], 
            T.Usuario_nombre AS [Expediente_tarea_comentario.Usuario_nombre], 
            True AS _from0
        FROM Entities.Expediente_tarea_comentario AS T
    ) AS T1");
        }
    }
}
