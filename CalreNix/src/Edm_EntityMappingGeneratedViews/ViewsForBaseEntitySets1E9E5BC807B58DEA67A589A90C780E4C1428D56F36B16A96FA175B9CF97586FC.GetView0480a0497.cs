/*
 * Supplies Entity Framework with ready-made mapping views. Each GetViewNNN method returns one
 * pair: the key names an entity set in the Entities container, and the value is Entity SQL text
 * that rebuilds that set's entities from one table of AgrocoopModelStoreContainer. Every view has
 * the same two-level shape. An inner SELECT reads each store column under an alias, and an outer
 * SELECT VALUE passes those aliases, in order, to the constructor of an AgrocoopModel entity type.
 * No view has a WHERE clause or a join, so each table row yields exactly one entity. The methods
 * share no state and can run in any order; each returns a new pair built from constant strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the Asientos_tipo_reparto entity set with five constructor arguments, one per
        /// scalar property of the Asientos_tipo_reparto class in declaration order. The navigation
        /// property Asientos_copage takes no argument.
        /// </summary>
        private KeyValuePair<string, string> GetView480()
        {
            // Type constructor arguments bind by position: T1.[Asientos_tipo_reparto.codigo] fills
            // the first property and T1.[Asientos_tipo_reparto.Integracion_alralia_producto] fills
            // the fifth. Each outer reference must repeat exactly the alias given in the inner
            // SELECT. The dotted aliases sit in square brackets because an unbracketed dot would
            // be read as member access.
            return new KeyValuePair<string, string>("Entities.Asientos_tipo_reparto", "\r\n    SELECT VALUE -- Constructing Asientos_tipo_reparto\r\n        [AgrocoopModel.Asientos_tipo_reparto](T1.[Asientos_tipo_reparto.codigo], T1.[Asientos_tipo_reparto.descripcion], T1.[Asientos_tipo_reparto.Tipo_reparto_habitual], T1.[Asientos_tipo_reparto.Integracion_alralia], T1.[Asientos_tipo_reparto.Integracion_alralia_producto])\r\n    FROM (\r\n        SELECT \r\n            T.codigo AS [Asientos_tipo_reparto.codigo], \r\n            T.descripcion AS [Asientos_tipo_reparto.descripcion], \r\n            T.Tipo_reparto_habitual AS [Asientos_tipo_reparto.Tipo_reparto_habitual], \r\n            T.Integracion_alralia AS [Asientos_tipo_reparto.Integracion_alralia], \r\n            T.Integracion_alralia_producto AS [Asientos_tipo_reparto.Integracion_alralia_producto], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Asientos_tipo_reparto AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Dtos_grupos_articulo_persona with 14 arguments, matching the 14 scalar properties
        /// of the class. The two navigation properties, Dtos_grupos_articulo and
        /// Dtos_grupos_persona, are not passed.
        /// </summary>
        private KeyValuePair<string, string> GetView481()
        {
            // The two slots appear as parallel runs, Tipo_dto1/Valor_dto1/Importe_dto1 and
            // Tipo_dto2/Valor_dto2/Importe_dto2, with Aplicacion_dto2 between them and both
            // descriptions at the end. Because binding is positional, swapping Valor_dto1 and
            // Importe_dto1 here alone would send a double to a short property.
            return new KeyValuePair<string, string>("Entities.Dtos_grupos_articulo_persona", "\r\n    SELECT VALUE -- Constructing Dtos_grupos_articulo_persona\r\n        [AgrocoopModel.Dtos_grupos_articulo_persona](T1.[Dtos_grupos_articulo_persona.Id], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], T1.[Dtos_grupos_articulo_persona.Fecha_desde], T1.[Dtos_grupos_articulo_persona.Fecha_hasta], T1.[Dtos_grupos_articulo_persona.Tipo_dto1], T1.[Dtos_grupos_articulo_persona.Valor_dto1], T1.[Dtos_grupos_articulo_persona.Importe_dto1], T1.[Dtos_grupos_articulo_persona.Aplicacion_dto2], T1.[Dtos_grupos_articulo_persona.Tipo_dto2], T1.[Dtos_grupos_articulo_persona.Valor_dto2], T1.[Dtos_grupos_articulo_persona.Importe_dto2], T1.[Dtos_grupos_articulo_persona.Descripcion_dto1], T1.[Dtos_grupos_articulo_persona.Descripcion_dto2])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Dtos_grupos_articulo_persona.Id], \r\n            T.Fk_grupo_dto_persona AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], \r\n            T.Fk_grupo_dto_articulo AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], \r\n            T.Fecha_desde AS [Dtos_grupos_articulo_persona.Fecha_desde], \r\n            T.Fecha_hasta AS [Dtos_grupos_articulo_persona.Fecha_hasta], \r\n            T.Tipo_dto1 AS [Dtos_grupos_articulo_persona.Tipo_dto1], \r\n            T.Valor_dto1 AS [Dtos_grupos_articulo_persona.Valor_dto1], \r\n            T.Importe_dto1 AS [Dtos_grupos_articulo_persona.Importe_dto1], \r\n            T.Aplicacion_dto2 AS [Dtos_grupos_articulo_persona.Aplicacion_dto2], \r\n            T.Tipo_dto2 AS [Dtos_grupos_articulo_persona.Tipo_dto2], \r\n            T.Valor_dto2 AS [Dtos_grupos_articulo_persona.Valor_dto2], \r\n            T.Importe_dto2 AS [Dtos_grupos_articulo_persona.Importe_dto2], \r\n            T.Descripcion_dto1 AS [Dtos_grupos_articulo_persona.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [Dtos_grupos_articulo_persona.Descripcion_dto2], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Dtos_grupos_articulo_persona AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Sepa_archivo_csb with two arguments, Fk_sepa_cabecera then Archivo. The
        /// Sepa_cabecera navigation property is not passed.
        /// </summary>
        private KeyValuePair<string, string> GetView482()
        {
            // The inner query aliases T.Fk_sepa_cabecera and T.Archivo, and the outer query reads
            // them back in the same order.
            return new KeyValuePair<string, string>("Entities.Sepa_archivo_csb", "\r\n    SELECT VALUE -- Constructing Sepa_archivo_csb\r\n        [AgrocoopModel.Sepa_archivo_csb](T1.[Sepa_archivo_csb.Fk_sepa_cabecera], T1.[Sepa_archivo_csb.Archivo])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_sepa_cabecera AS [Sepa_archivo_csb.Fk_sepa_cabecera], \r\n            T.Archivo AS [Sepa_archivo_csb.Archivo], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Sepa_archivo_csb AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Lotes_analisis with six arguments in class order, Id through Observaciones. The
        /// Lote navigation property is not passed.
        /// </summary>
        private KeyValuePair<string, string> GetView483()
        {
            // Columns pass through with no cast or filter. Cantidad_lote reaches a nullable
            // decimal, so a null in the store stays null on the entity.
            return new KeyValuePair<string, string>("Entities.Lotes_analisis", "\r\n    SELECT VALUE -- Constructing Lotes_analisis\r\n        [AgrocoopModel.Lotes_analisis](T1.[Lotes_analisis.Id], T1.[Lotes_analisis.Fk_id_lotes], T1.[Lotes_analisis.Fecha_hora], T1.[Lotes_analisis.Fk_usuario], T1.[Lotes_analisis.Cantidad_lote], T1.[Lotes_analisis.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Lotes_analisis.Id], \r\n            T.Fk_id_lotes AS [Lotes_analisis.Fk_id_lotes], \r\n            T.Fecha_hora AS [Lotes_analisis.Fecha_hora], \r\n            T.Fk_usuario AS [Lotes_analisis.Fk_usuario], \r\n            T.Cantidad_lote AS [Lotes_analisis.Cantidad_lote], \r\n            T.Observaciones AS [Lotes_analisis.Observaciones], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Lotes_analisis AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Plantilla_actualizacion with 14 arguments, Codigo first and Columna_articulo last,
        /// in the class's declaration order.
        /// </summary>
        private KeyValuePair<string, string> GetView484()
        {
            // A column added in the middle of this list shifts every later argument by one. For
            // example, inserting one before Ruta_archivo would send the Ruta_archivo string to
            // Numero_fila_desde, a short.
            return new KeyValuePair<string, string>("Entities.Plantilla_actualizacion", "\r\n    SELECT VALUE -- Constructing Plantilla_actualizacion\r\n        [AgrocoopModel.Plantilla_actualizacion](T1.[Plantilla_actualizacion.Codigo], T1.[Plantilla_actualizacion.Fecha], T1.[Plantilla_actualizacion.Desc_corta], T1.[Plantilla_actualizacion.Descripcion], T1.[Plantilla_actualizacion.Tipo_plantilla], T1.[Plantilla_actualizacion.Columna_serie], T1.[Plantilla_actualizacion.Columna_documento], T1.[Plantilla_actualizacion.Serie_defecto], T1.[Plantilla_actualizacion.Formateo_num_documento], T1.[Plantilla_actualizacion.Ruta_archivo], T1.[Plantilla_actualizacion.Numero_fila_desde], T1.[Plantilla_actualizacion.Num_filas_fin_archivo], T1.[Plantilla_actualizacion.Fk_tipo_seccion], T1.[Plantilla_actualizacion.Columna_articulo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_actualizacion.Codigo], \r\n            T.Fecha AS [Plantilla_actualizacion.Fecha], \r\n            T.Desc_corta AS [Plantilla_actualizacion.Desc_corta], \r\n            T.Descripcion AS [Plantilla_actualizacion.Descripcion], \r\n            T.Tipo_plantilla AS [Plantilla_actualizacion.Tipo_plantilla], \r\n            T.Columna_serie AS [Plantilla_actualizacion.Columna_serie], \r\n            T.Columna_documento AS [Plantilla_actualizacion.Columna_documento], \r\n            T.Serie_defecto AS [Plantilla_actualizacion.Serie_defecto], \r\n            T.Formateo_num_documento AS [Plantilla_actualizacion.Formateo_num_documento], \r\n            T.Ruta_archivo AS [Plantilla_actualizacion.Ruta_archivo], \r\n            T.Numero_fila_desde AS [Plantilla_actualizacion.Numero_fila_desde], \r\n            T.Num_filas_fin_archivo AS [Plantilla_actualizacion.Num_filas_fin_archivo], \r\n            T.Fk_tipo_seccion AS [Plantilla_actualizacion.Fk_tipo_seccion], \r\n            T.Columna_articulo AS [Plantilla_actualizacion.Columna_articulo], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Plantilla_actualizacion AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Plantilla_actualizacion_parametro with four arguments: Fk_plantilla_actualizacion,
        /// Fk_parametro, Columna_excel and Valor_maximo.
        /// </summary>
        private KeyValuePair<string, string> GetView485()
        {
            // Only the Plantilla_actualizacion_parametro table is read. The
            // Fk_plantilla_actualizacion value comes through as stored, with no join to
            // Plantilla_actualizacion.
            return new KeyValuePair<string, string>("Entities.Plantilla_actualizacion_parametro", "\r\n    SELECT VALUE -- Constructing Plantilla_actualizacion_parametro\r\n        [AgrocoopModel.Plantilla_actualizacion_parametro](T1.[Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], T1.[Plantilla_actualizacion_parametro.Fk_parametro], T1.[Plantilla_actualizacion_parametro.Columna_excel], T1.[Plantilla_actualizacion_parametro.Valor_maximo])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_plantilla_actualizacion AS [Plantilla_actualizacion_parametro.Fk_plantilla_actualizacion], \r\n            T.Fk_parametro AS [Plantilla_actualizacion_parametro.Fk_parametro], \r\n            T.Columna_excel AS [Plantilla_actualizacion_parametro.Columna_excel], \r\n            T.Valor_maximo AS [Plantilla_actualizacion_parametro.Valor_maximo], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Plantilla_actualizacion_parametro AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Series_copages with 22 arguments, matching the 22 properties of the Series_copages
        /// class. The view text is built from several literals rather than one.
        /// </summary>
        private KeyValuePair<string, string> GetView486()
        {
            // Literals joined with + form one constant expression, so the split costs nothing at
            // run time. Each piece of the argument list ends in a comma and space, and the last
            // ends in a closing parenthesis and line break. Dropping a separator while editing
            // would fuse two references into text Entity SQL cannot parse. Keep the order
            // Formato_propuesta_lote, Texto_propuesta_lote, Texto_propuesta_lote_etiqueta,
            // Formato_propuesta_lote_etiqueta: the class declares them in this order, and the
            // constructor binds by position.
            string view =
                "\r\n    SELECT VALUE -- Constructing Series_copages\r\n" +
                "        [AgrocoopModel.Series_copages](" +
                "T1.[Series_copages.Serie], T1.[Series_copages.Descripcion], T1.[Series_copages.Cerrada], " +
                "T1.[Series_copages.Tipo_proceso], T1.[Series_copages.No_incluir_en_inventarios_globales], " +
                "T1.[Series_copages.Report_habitual], T1.[Series_copages.No_pondera_precio], " +
                "T1.[Series_copages.Formato_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote], " +
                "T1.[Series_copages.Texto_propuesta_lote_etiqueta], T1.[Series_copages.Formato_propuesta_lote_etiqueta], " +
                "T1.[Series_copages.Fk_libro_salidas_vino], T1.[Series_copages.Fk_libro_entrada_vino], " +
                "T1.[Series_copages.Control_lotes_varieades], T1.[Series_copages.Fk_tipo_mov_libros], " +
                "T1.[Series_copages.Fk_silicie_tipo_mov_salida], T1.[Series_copages.Fk_silicie_tipo_mov_entrada], " +
                "T1.[Series_copages.Fk_silicie_regimen_fiscal], T1.[Series_copages.Fk_libro_tipo_grupo_movimiento], " +
                "T1.[Series_copages.Incluir_en_entradas_primeras], T1.[Series_copages.Fk_cc_explotacion_gasto], " +
                "T1.[Series_copages.Fk_cc_explotacion_ingreso])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Serie AS [Series_copages.Serie], \r\n" +
                "            T.Descripcion AS [Series_copages.Descripcion], \r\n" +
                "            T.Cerrada AS [Series_copages.Cerrada], \r\n" +
                "            T.Tipo_proceso AS [Series_copages.Tipo_proceso], \r\n" +
                "            T.No_incluir_en_inventarios_globales AS [Series_copages.No_incluir_en_inventarios_globales], \r\n" +
                "            T.Report_habitual AS [Series_copages.Report_habitual], \r\n" +
                "            T.No_pondera_precio AS [Series_copages.No_pondera_precio], \r\n" +
                "            T.Formato_propuesta_lote AS [Series_copages.Formato_propuesta_lote], \r\n" +
                "            T.Texto_propuesta_lote AS [Series_copages.Texto_propuesta_lote], \r\n" +
                "            T.Texto_propuesta_lote_etiqueta AS [Series_copages.Texto_propuesta_lote_etiqueta], \r\n" +
                "            T.Formato_propuesta_lote_etiqueta AS [Series_copages.Formato_propuesta_lote_etiqueta], \r\n" +
                "            T.Fk_libro_salidas_vino AS [Series_copages.Fk_libro_salidas_vino], \r\n" +
                "            T.Fk_libro_entrada_vino AS [Series_copages.Fk_libro_entrada_vino], \r\n" +
                "            T.Control_lotes_varieades AS [Series_copages.Control_lotes_varieades], \r\n" +
                "            T.Fk_tipo_mov_libros AS [Series_copages.Fk_tipo_mov_libros], \r\n" +
                "            T.Fk_silicie_tipo_mov_salida AS [Series_copages.Fk_silicie_tipo_mov_salida], \r\n" +
                "            T.Fk_silicie_tipo_mov_entrada AS [Series_copages.Fk_silicie_tipo_mov_entrada], \r\n" +
                "            T.Fk_silicie_regimen_fiscal AS [Series_copages.Fk_silicie_regimen_fiscal], \r\n" +
                "            T.Fk_libro_tipo_grupo_movimiento AS [Series_copages.Fk_libro_tipo_grupo_movimiento], \r\n" +
                "            T.Incluir_en_entradas_primeras AS [Series_copages.Incluir_en_entradas_primeras], \r\n" +
                "            T.Fk_cc_explotacion_gasto AS [Series_copages.Fk_cc_explotacion_gasto], \r\n" +
                "            T.Fk_cc_explotacion_ingreso AS [Series_copages.Fk_cc_explotacion_ingreso], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM AgrocoopModelStoreContainer.Series_copages AS T\r\n" +
                "    ) AS T1";
            // The key joins the container name Entities with the entity set name; the value is the
            // concatenated view text.
            return new KeyValuePair<string, string>("Entities.Series_copages", view);
        }

        /// <summary>
        /// Maps Ped_venta_lineas_lotes with eight arguments, Id through Pmp. fk_Id_linea keeps its
        /// lowercase prefix in the column, the alias and the argument.
        /// </summary>
        private KeyValuePair<string, string> GetView487()
        {
            // The three decimal columns, Precio_coste_lote, Cantidad and Pmp, come last in the
            // same order the class declares them. The positional constructor depends on that
            // match.
            return new KeyValuePair<string, string>("Entities.Ped_venta_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Ped_venta_lineas_lotes\r\n        [AgrocoopModel.Ped_venta_lineas_lotes](T1.[Ped_venta_lineas_lotes.Id], T1.[Ped_venta_lineas_lotes.fk_Id_linea], T1.[Ped_venta_lineas_lotes.Almacen], T1.[Ped_venta_lineas_lotes.Lote], T1.[Ped_venta_lineas_lotes.Lote_etiqueta], T1.[Ped_venta_lineas_lotes.Precio_coste_lote], T1.[Ped_venta_lineas_lotes.Cantidad], T1.[Ped_venta_lineas_lotes.Pmp])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_venta_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Ped_venta_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Ped_venta_lineas_lotes.Almacen], \r\n            T.Lote AS [Ped_venta_lineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Ped_venta_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [Ped_venta_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS [Ped_venta_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Ped_venta_lineas_lotes.Pmp], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Ped_venta_lineas_lotes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps the Copages entity set to the singular entity type AgrocoopModel.Copage, so the key
        /// and the constructed type name differ.
        /// </summary>
        private KeyValuePair<string, string> GetView488()
        {
            // Five inner aliases use an underscore form (Copage_Id, Copage_Numero, Copage_Fecha,
            // Copage_Observaciones, Copage_Estado); the rest use the bracketed dotted form. Either
            // form works as long as the outer reference repeats the alias exactly. Counting
            // positions, Copage_Id is argument 1, Copage_Estado argument 10 and
            // T1.[Copage.Lote_etiqueta_propuesto] argument 26, matching the 26 properties of the
            // Copage class.
            string view =
                "\r\n    SELECT VALUE -- Constructing Copages\r\n" +
                "        [AgrocoopModel.Copage](" +
                "T1.Copage_Id, T1.[Copage.Fk_serie], T1.Copage_Numero, T1.Copage_Fecha, T1.Copage_Observaciones, " +
                "T1.[Copage.Fk_centro], T1.[Copage.Usuario_creacion], T1.[Copage.Fecha_creacion], T1.[Copage.Fk_calidad], " +
                "T1.Copage_Estado, T1.[Copage.Fk_maquina], T1.[Copage.Fk_tipo_movimiento], T1.[Copage.Usuario_propuesta], " +
                "T1.[Copage.Usuario_validacion], T1.[Copage.Usuario_finalizacion], T1.[Copage.Fecha_propuesta], " +
                "T1.[Copage.Fecha_validacion], T1.[Copage.Fecha_finalizacion], T1.[Copage.Fk_persona], " +
                "T1.[Copage.Numero_doc_certificacion], T1.[Copage.Fk_articulo_procesar], T1.[Copage.Fk_almacen_procesar], " +
                "T1.[Copage.Lote_procesar], T1.[Copage.Cantidad_procesar], T1.[Copage.Lote_propuesto], " +
                "T1.[Copage.Lote_etiqueta_propuesto])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS Copage_Id, \r\n" +
                "            T.Fk_serie AS [Copage.Fk_serie], \r\n" +
                "            T.Numero AS Copage_Numero, \r\n" +
                "            T.Fecha AS Copage_Fecha, \r\n" +
                "            T.Observaciones AS Copage_Observaciones, \r\n" +
                "            T.Fk_centro AS [Copage.Fk_centro], \r\n" +
                "            T.Usuario_creacion AS [Copage.Usuario_creacion], \r\n" +
                "            T.Fecha_creacion AS [Copage.Fecha_creacion], \r\n" +
                "            T.Fk_calidad AS [Copage.Fk_calidad], \r\n" +
                "            T.Estado AS Copage_Estado, \r\n" +
                "            T.Fk_maquina AS [Copage.Fk_maquina], \r\n" +
                "            T.Fk_tipo_movimiento AS [Copage.Fk_tipo_movimiento], \r\n" +
                "            T.Usuario_propuesta AS [Copage.Usuario_propuesta], \r\n" +
                "            T.Usuario_validacion AS [Copage.Usuario_validacion], \r\n" +
                "            T.Usuario_finalizacion AS [Copage.Usuario_finalizacion], \r\n" +
                "            T.Fecha_propuesta AS [Copage.Fecha_propuesta], \r\n" +
                "            T.Fecha_validacion AS [Copage.Fecha_validacion], \r\n" +
                "            T.Fecha_finalizacion AS [Copage.Fecha_finalizacion], \r\n" +
                "            T.Fk_persona AS [Copage.Fk_persona], \r\n" +
                "            T.Numero_doc_certificacion AS [Copage.Numero_doc_certificacion], \r\n" +
                "            T.Fk_articulo_procesar AS [Copage.Fk_articulo_procesar], \r\n" +
                "            T.Fk_almacen_procesar AS [Copage.Fk_almacen_procesar], \r\n" +
                "            T.Lote_procesar AS [Copage.Lote_procesar], \r\n" +
                "            T.Cantidad_procesar AS [Copage.Cantidad_procesar], \r\n" +
                "            T.Lote_propuesto AS [Copage.Lote_propuesto], \r\n" +
                "            T.Lote_etiqueta_propuesto AS [Copage.Lote_etiqueta_propuesto], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM AgrocoopModelStoreContainer.Copages AS T\r\n" +
                "    ) AS T1";
            // The source table is AgrocoopModelStoreContainer.Copages, and the key uses the set
            // name Entities.Copages, not the type name Copage.
            return new KeyValuePair<string, string>("Entities.Copages", view);
        }

        /// <summary>
        /// Maps Asientos_cuentas_contables with 19 arguments in the class's declaration order, from
        /// Codigo to Tipo_retencion_renta.
        /// </summary>
        private KeyValuePair<string, string> GetView489()
        {
            // Names mix cases, such as fk_plantilla1, mensaje_aviso and iniciar_saldo_ejercicio
            // beside Codigo and Control_divisa. Each alias copies its column's spelling and the
            // outer list repeats the alias, so a rename must change the column reference, the
            // alias and the argument together.
            string view =
                "\r\n    SELECT VALUE -- Constructing Asientos_cuentas_contables\r\n" +
                "        [AgrocoopModel.Asientos_cuentas_contables](" +
                "T1.[Asientos_cuentas_contables.Codigo], T1.[Asientos_cuentas_contables.Descripcion], " +
                "T1.[Asientos_cuentas_contables.fk_plantilla1], T1.[Asientos_cuentas_contables.fk_plantilla2], " +
                "T1.[Asientos_cuentas_contables.mensaje_aviso], T1.[Asientos_cuentas_contables.Digitos_ultimo_nivel], " +
                "T1.[Asientos_cuentas_contables.Control_divisa], T1.[Asientos_cuentas_contables.Control_fecha_valor], " +
                "T1.[Asientos_cuentas_contables.Control_tipo_documento], T1.[Asientos_cuentas_contables.Prevision_cobros_pagos], " +
                "T1.[Asientos_cuentas_contables.Subclase_retencion], T1.[Asientos_cuentas_contables.Es_ultimo_nivel], " +
                "T1.[Asientos_cuentas_contables.Efectos_pendientes], T1.[Asientos_cuentas_contables.Reparto_obligatorio], " +
                "T1.[Asientos_cuentas_contables.Control_inmovilizado], T1.[Asientos_cuentas_contables.iniciar_saldo_ejercicio], " +
                "T1.[Asientos_cuentas_contables.Asignar_plantilla_centro], T1.[Asientos_cuentas_contables.No_combinar_comodin_personas], " +
                "T1.[Asientos_cuentas_contables.Tipo_retencion_renta])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Asientos_cuentas_contables.Codigo], \r\n" +
                "            T.Descripcion AS [Asientos_cuentas_contables.Descripcion], \r\n" +
                "            T.fk_plantilla1 AS [Asientos_cuentas_contables.fk_plantilla1], \r\n" +
                "            T.fk_plantilla2 AS [Asientos_cuentas_contables.fk_plantilla2], \r\n" +
                "            T.mensaje_aviso AS [Asientos_cuentas_contables.mensaje_aviso], \r\n" +
                "            T.Digitos_ultimo_nivel AS [Asientos_cuentas_contables.Digitos_ultimo_nivel], \r\n" +
                "            T.Control_divisa AS [Asientos_cuentas_contables.Control_divisa], \r\n" +
                "            T.Control_fecha_valor AS [Asientos_cuentas_contables.Control_fecha_valor], \r\n" +
                "            T.Control_tipo_documento AS [Asientos_cuentas_contables.Control_tipo_documento], \r\n" +
                "            T.Prevision_cobros_pagos AS [Asientos_cuentas_contables.Prevision_cobros_pagos], \r\n" +
                "            T.Subclase_retencion AS [Asientos_cuentas_contables.Subclase_retencion], \r\n" +
                "            T.Es_ultimo_nivel AS [Asientos_cuentas_contables.Es_ultimo_nivel], \r\n" +
                "            T.Efectos_pendientes AS [Asientos_cuentas_contables.Efectos_pendientes], \r\n" +
                "            T.Reparto_obligatorio AS [Asientos_cuentas_contables.Reparto_obligatorio], \r\n" +
                "            T.Control_inmovilizado AS [Asientos_cuentas_contables.Control_inmovilizado], \r\n" +
                "            T.iniciar_saldo_ejercicio AS [Asientos_cuentas_contables.iniciar_saldo_ejercicio], \r\n" +
                "            T.Asignar_plantilla_centro AS [Asientos_cuentas_contables.Asignar_plantilla_centro], \r\n" +
                "            T.No_combinar_comodin_personas AS [Asientos_cuentas_contables.No_combinar_comodin_personas], \r\n" +
                "            T.Tipo_retencion_renta AS [Asientos_cuentas_contables.Tipo_retencion_renta], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM AgrocoopModelStoreContainer.Asientos_cuentas_contables AS T\r\n" +
                "    ) AS T1";
            // The entity set name in the key matches the store table name the view reads.
            return new KeyValuePair<string, string>("Entities.Asientos_cuentas_contables", view);
        }

        /// <summary>
        /// Maps the Libros entity set to the singular type AgrocoopModel.Libro, using the
        /// underscore aliases Libro_Codigo and Libro_Descripcion.
        /// </summary>
        private KeyValuePair<string, string> GetView490()
        {
            // Passes two arguments, Codigo then Descripcion, in the order the Libro class declares
            // them.
            return new KeyValuePair<string, string>("Entities.Libros", "\r\n    SELECT VALUE -- Constructing Libros\r\n        [AgrocoopModel.Libro](T1.Libro_Codigo, T1.Libro_Descripcion)\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Libro_Codigo, \r\n            T.Descripcion AS Libro_Descripcion, \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Libros AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Libros_categorias with only Codigo and Descripcion.
        /// </summary>
        private KeyValuePair<string, string> GetView491()
        {
            return new KeyValuePair<string, string>("Entities.Libros_categorias", "\r\n    SELECT VALUE -- Constructing Libros_categorias\r\n        [AgrocoopModel.Libros_categorias](T1.[Libros_categorias.Codigo], T1.[Libros_categorias.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_categorias.Codigo], \r\n            T.Descripcion AS [Libros_categorias.Descripcion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Libros_categorias AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Libros_clase_doc_acomp with the same two-argument Codigo, Descripcion shape as
        /// Libros_categorias and Libros_tipos_practicas.
        /// </summary>
        private KeyValuePair<string, string> GetView492()
        {
            return new KeyValuePair<string, string>("Entities.Libros_clase_doc_acomp", "\r\n    SELECT VALUE -- Constructing Libros_clase_doc_acomp\r\n        [AgrocoopModel.Libros_clase_doc_acomp](T1.[Libros_clase_doc_acomp.Codigo], T1.[Libros_clase_doc_acomp.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_clase_doc_acomp.Codigo], \r\n            T.Descripcion AS [Libros_clase_doc_acomp.Descripcion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Libros_clase_doc_acomp AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Libros_color with four arguments; the class's Libro_calidades navigation property
        /// is not among them.
        /// </summary>
        private KeyValuePair<string, string> GetView493()
        {
            // n_col_ventas_emcs keeps its lowercase spelling in the column, the alias and the
            // argument. Inactivo_expedientes lands on a nullable bool, so store nulls stay null.
            return new KeyValuePair<string, string>("Entities.Libros_color", "\r\n    SELECT VALUE -- Constructing Libros_color\r\n        [AgrocoopModel.Libros_color](T1.[Libros_color.Codigo], T1.[Libros_color.Descripcion], T1.[Libros_color.n_col_ventas_emcs], T1.[Libros_color.Inactivo_expedientes])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_color.Codigo], \r\n            T.Descripcion AS [Libros_color.Descripcion], \r\n            T.n_col_ventas_emcs AS [Libros_color.n_col_ventas_emcs], \r\n            T.Inactivo_expedientes AS [Libros_color.Inactivo_expedientes], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Libros_color AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Libros_tipos_movimientos with three arguments, the third being
        /// Tipo_entradas_salidas.
        /// </summary>
        private KeyValuePair<string, string> GetView494()
        {
            return new KeyValuePair<string, string>("Entities.Libros_tipos_movimientos", "\r\n    SELECT VALUE -- Constructing Libros_tipos_movimientos\r\n        [AgrocoopModel.Libros_tipos_movimientos](T1.[Libros_tipos_movimientos.Codigo], T1.[Libros_tipos_movimientos.Descripcion], T1.[Libros_tipos_movimientos.Tipo_entradas_salidas])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_tipos_movimientos.Codigo], \r\n            T.Descripcion AS [Libros_tipos_movimientos.Descripcion], \r\n            T.Tipo_entradas_salidas AS [Libros_tipos_movimientos.Tipo_entradas_salidas], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Libros_tipos_movimientos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Libros_tipos_practicas with Codigo and Descripcion only.
        /// </summary>
        private KeyValuePair<string, string> GetView495()
        {
            return new KeyValuePair<string, string>("Entities.Libros_tipos_practicas", "\r\n    SELECT VALUE -- Constructing Libros_tipos_practicas\r\n        [AgrocoopModel.Libros_tipos_practicas](T1.[Libros_tipos_practicas.Codigo], T1.[Libros_tipos_practicas.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_tipos_practicas.Codigo], \r\n            T.Descripcion AS [Libros_tipos_practicas.Descripcion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Libros_tipos_practicas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Relacion_personas with five arguments: Id, Fk_persona1, Fk_persona2,
        /// Porcentaje_particion and Tipo_relacion. The two Personas navigation properties are not
        /// passed.
        /// </summary>
        private KeyValuePair<string, string> GetView496()
        {
            // Fk_persona1 and Fk_persona2 are both int properties in the class. Swapping their
            // order here would exchange the two values on every loaded entity without any type
            // error.
            return new KeyValuePair<string, string>("Entities.Relacion_personas", "\r\n    SELECT VALUE -- Constructing Relacion_personas\r\n        [AgrocoopModel.Relacion_personas](T1.[Relacion_personas.Id], T1.[Relacion_personas.Fk_persona1], T1.[Relacion_personas.Fk_persona2], T1.[Relacion_personas.Porcentaje_particion], T1.[Relacion_personas.Tipo_relacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Relacion_personas.Id], \r\n            T.Fk_persona1 AS [Relacion_personas.Fk_persona1], \r\n            T.Fk_persona2 AS [Relacion_personas.Fk_persona2], \r\n            T.Porcentaje_particion AS [Relacion_personas.Porcentaje_particion], \r\n            T.Tipo_relacion AS [Relacion_personas.Tipo_relacion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Relacion_personas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps Tipos_cyc with Codigo and Descripcion.
        /// </summary>
        private KeyValuePair<string, string> GetView497()
        {
            return new KeyValuePair<string, string>("Entities.Tipos_cyc", "\r\n    SELECT VALUE -- Constructing Tipos_cyc\r\n        [AgrocoopModel.Tipos_cyc](T1.[Tipos_cyc.Codigo], T1.[Tipos_cyc.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Tipos_cyc.Codigo], \r\n            T.Descripcion AS [Tipos_cyc.Descripcion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Tipos_cyc AS T\r\n    ) AS T1");
        }
    }
}
