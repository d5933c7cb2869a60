/*
 * Supplies Entity SQL view text for twenty-three store entity sets, one private method per set
 * from GetView155 to GetView177, inside a partial class that derives from EntityViewContainer.
 * Each method fills a StringBuilder with a query that reads the matching set under Entities. An
 * inner SELECT copies every column under an alias, and SELECT VALUE builds the store type
 * [AgrocoopModel.Store.X] from those aliases. Each method returns that query paired with the store
 * set name, qualified by AgrocoopModelStoreContainer. The methods read no fields and share no
 * state, so they can run in any order and any number of times, each giving an equal result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the Series_copages view. Nineteen columns are read from Entities.Series_copages,
        /// each under a bracketed dotted alias, and passed to the store type constructor in the
        /// same order. There is no filter or join, so each conceptual row becomes exactly one store
        /// row.
        /// </summary>
        private KeyValuePair<string, string> GetView155()
        {
            // 2549 is only the starting capacity. If the appended text is longer, StringBuilder
            // grows, so this number affects allocation and never the query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2549);
            // The text after the double dash is an Entity SQL comment that runs to the end of the
            // line. The two Append calls join with no separator, so the trailing newline here is
            // what ends that comment. Without it, the constructor in the next piece would be
            // swallowed into the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Series_copages\r\n");
            // Type constructor arguments are positional, so their order must follow the property
            // order of Series_copages in the store model. Each bracketed name, such as
            // [Series_copages.Serie], must match an inner alias exactly, and renaming only one
            // side breaks the query. The brackets are needed because a bare dot would be read as
            // member access.
            builder.Append("        [AgrocoopModel.Store.Series_copages](T1.[Series_copages.Serie], T1.[Series_c" +
                    "opages.Descripcion], T1.[Series_copages.Cerrada], T1.[Series_copages.Tipo_proces" +
                    "o], T1.[Series_copages.No_incluir_en_inventarios_globales], T1.[Series_copages.R" +
                    "eport_habitual], T1.[Series_copages.No_pondera_precio], T1.[Series_copages.Forma" +
                    "to_propuesta_lote], T1.[Series_copages.Texto_propuesta_lote], T1.[Series_copages" +
                    ".Texto_propuesta_lote_etiqueta], T1.[Series_copages.Formato_propuesta_lote_etique" +
                    "ta], T1.[Series_copages.Fk_libro_salidas_vino], T1.[Series_copages.Fk_libro_entr" +
                    "ada_vino], T1.[Series_copages.Control_lotes_varieades], T1.[Series_copages.Fk_tip" +
                    "o_mov_libros], T1.[Series_copages.Fk_silicie_tipo_mov_salida], T1.[Series_copage" +
                    "s.Fk_silicie_tipo_mov_entrada], T1.[Series_copages.Fk_silicie_regimen_fiscal], T" +
                    "1.[Series_copages.Fk_libro_tipo_grupo_movimiento])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Serie AS [Series_copages.Serie], \r\n            T.Descripcion AS" +
                    " [Series_copages.Descripcion], \r\n            T.Cerrada AS [Series_copages.Cerrad" +
                    "a], \r\n            T.Tipo_proceso AS [Series_copages.Tipo_proceso], \r\n          " +
                    "  T.No_incluir_en_inventarios_globales AS [Series_copages.No_incluir_en_inventario" +
                    "s_globales], \r\n            T.Report_habitual AS [Series_copages.Report_habitual" +
                    "], \r\n            T.No_pondera_precio AS [Series_copages.No_pondera_precio], " +
                    "\r\n            T.Formato_propuesta_lote AS [Series_copages.Formato_propuesta_lot" +
                    "e], \r\n            T.Texto_propuesta_lote AS [Series_copages.Texto_propuesta_lot" +
                    "e], \r\n            T.Texto_propuesta_lote_etiqueta AS [Series_copages.Texto_propu" +
                    "esta_lote_etiqueta], \r\n            T.Formato_propuesta_lote_etiqueta AS [Series_" +
                    "copages.Formato_propuesta_lote_etiqueta], \r\n            T.Fk_libro_salidas_vino " +
                    "AS [Series_copages.Fk_libro_salidas_vino], \r\n            T.Fk_libro_entrada_vino " +
                    "AS [Series_copages.Fk_libro_entrada_vino], \r\n            T.Control_lotes_varieade" +
                    "s AS [Series_copages.Control_lotes_varieades], \r\n            T.Fk_tipo_mov_libros " +
                    "AS [Series_copages.Fk_tipo_mov_libros], \r\n            T.Fk_silicie_tipo_mov_salid" +
                    "a AS [Series_copages.Fk_silicie_tipo_mov_salida], \r\n            T.Fk_silicie_tipo_" +
                    "mov_entrada AS [Series_copages.Fk_silicie_tipo_mov_entrada], \r\n            T.Fk_s" +
                    "ilicie_regimen_fiscal AS [Series_copages.Fk_silicie_regimen_fiscal], \r\n           " +
                    " T.Fk_libro_tipo_grupo_movimiento AS [Series_copages.Fk_libro_tipo_grupo_movimient" +
                    "o], \r\n            True AS _from0\r\n        FROM Entities.Series_copages AS T\r\n    ) " +
                    "AS T1");
            // The key is the store set name qualified by the store container name. The value is
            // the complete query text, returned exactly as built.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_copages", builder.ToString());
        }
        /// <summary>
        /// Builds the Ped_venta_lineas_lotes view from eight columns of
        /// Entities.Ped_venta_lineas_lotes. The column fk_Id_linea keeps its lower-case prefix, and
        /// its alias is spelled identically in the inner SELECT and in the constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView156()
        {
            // 508 is the starting capacity only. The builder grows if the text needs more room.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(508);
            // Here the header comment, constructor and inner SELECT sit in one Append. The newline
            // after the header comment still ends that comment before the constructor begins, so
            // it must not be removed.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_lineas_lotes\r\n        [AgrocoopMo" +
                    "del.Store.Ped_venta_lineas_lotes](T1.[Ped_venta_lineas_lotes.Id], T1.[Ped_venta_" +
                    "lineas_lotes.fk_Id_linea], T1.[Ped_venta_lineas_lotes.Almacen], T1.[Ped_venta_li" +
                    "neas_lotes.Lote], T1.[Ped_venta_lineas_lotes.Lote_etiqueta], T1.[Ped_venta_lineas" +
                    "_lotes.Precio_coste_lote], T1.[Ped_venta_lineas_lotes.Cantidad], T1.[Ped_venta_li" +
                    "neas_lotes.Pmp])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_venta_l" +
                    "ineas_lotes.Id], \r\n            T.fk_Id_linea AS [Ped_venta_lineas_lotes.fk_Id_line" +
                    "a], \r\n            T.Almacen AS [Ped_venta_lineas_lotes.Almacen], \r\n            T.L" +
                    "ote AS [Ped_venta_lineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Ped_venta" +
                    "_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [Ped_venta_line" +
                    "as_lotes.Precio_coste_lote], \r\n            T.Cantidad AS [Ped_venta_lineas_lotes.Cantid" +
                    "ad], \r\n            T.Pmp AS [Ped_venta_lineas_lotes.Pmp], \r\n            True AS " +
                    "_from0\r\n        FROM Entities.Ped_venta_lineas_lotes AS T\r\n    ) AS T1");
            // The returned pair links the store set Ped_venta_lineas_lotes to the query text built
            // above.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_venta_lineas_lotes", builder.ToString());
        }
        /// <summary>
        /// Builds the Copages view with two alias forms. Id, Numero, Fecha, Observaciones and
        /// Estado use underscore aliases such as Copages_Id, which need no brackets. The other
        /// columns use bracketed dotted aliases such as [Copages.Fk_serie].
        /// </summary>
        private KeyValuePair<string, string> GetView157()
        {
            // The starting capacity of 2267 only sizes the first buffer and does not limit the
            // query length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2267);
            // Tracing two columns: T.Id becomes Copages_Id and is the first constructor argument,
            // and T.Fk_serie becomes [Copages.Fk_serie] and is the second. If either alias changes
            // form on only one side, the outer reference no longer resolves. If the argument order
            // changes, values land in the wrong store properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing Copages\r\n        [AgrocoopModel.Store.Copages" +
                    "](T1.Copages_Id, T1.[Copages.Fk_serie], T1.Copages_Numero, T1.Copages_Fecha, T1.C" +
                    "opages_Observaciones, T1.[Copages.Fk_centro], T1.[Copages.Usuario_creacion], T1.[" +
                    "Copages.Fecha_creacion], T1.[Copages.Fk_calidad], T1.Copages_Estado, T1.[Copages." +
                    "Fk_maquina], T1.[Copages.Fk_tipo_movimiento], T1.[Copages.Usuario_propuesta], T1.[" +
                    "Copages.Usuario_validacion], T1.[Copages.Usuario_finalizacion], T1.[Copages.Fecha_" +
                    "propuesta], T1.[Copages.Fecha_validacion], T1.[Copages.Fecha_finalizacion], T1.[Co" +
                    "pages.Fk_persona], T1.[Copages.Numero_doc_certificacion], T1.[Copages.Fk_articulo_" +
                    "procesar], T1.[Copages.Fk_almacen_procesar], T1.[Copages.Lote_procesar], T1.[Copag" +
                    "es.Cantidad_procesar])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Copag" +
                    "es_Id, \r\n            T.Fk_serie AS [Copages.Fk_serie], \r\n            T.Numero" +
                    " AS Copages_Numero, \r\n            T.Fecha AS Copages_Fecha, \r\n            T.Obser" +
                    "vaciones AS Copages_Observaciones, \r\n            T.Fk_centro AS [Copages.Fk_centro" +
                    "], \r\n            T.Usuario_creacion AS [Copages.Usuario_creacion], \r\n          " +
                    "  T.Fecha_creacion AS [Copages.Fecha_creacion], \r\n            T.Fk_calidad AS [Co" +
                    "pages.Fk_calidad], \r\n            T.Estado AS Copages_Estado, \r\n            T.Fk_" +
                    "maquina AS [Copages.Fk_maquina], \r\n            T.Fk_tipo_movimiento AS [Copages.F" +
                    "k_tipo_movimiento], \r\n            T.Usuario_propuesta AS [Copages.Usuario_propuest" +
                    "a], \r\n            T.Usuario_validacion AS [Copages.Usuario_validacion], \r\n       " +
                    "     T.Usuario_finalizacion AS [Copages.Usuario_finalizacion], \r\n            T.Fe" +
                    "cha_propuesta AS [Copages.Fecha_propuesta], \r\n            T.Fecha_validacion AS [" +
                    "Copages.Fecha_validacion], \r\n            T.Fecha_finalizacion AS [Copages.Fecha_fi" +
                    "nalizacion], \r\n            T.Fk_persona AS [Copages.Fk_persona], \r\n            T" +
                    ".Numero_doc_certificacion AS [Copages.Numero_doc_certificacion], \r\n            T.F" +
                    "k_articulo_procesar AS [Copages.Fk_articulo_procesar], \r\n            T.Fk_almacen_p" +
                    "rocesar AS [Copages.Fk_almacen_procesar], \r\n            T.Lote_procesar AS [Copage" +
                    "s.Lote_procesar], \r\n            T.Cantidad_procesar AS [Copages.Cantidad_procesar" +
                    "], \r\n            True AS _from0\r\n        FROM Entities.Copages AS T\r\n    ) AS T1");
            // The key AgrocoopModelStoreContainer.Copages names the store set this query defines.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Copages", builder.ToString());
        }
        /// <summary>
        /// Builds the Asientos_cuentas_contables view, copying eighteen columns of
        /// Entities.Asientos_cuentas_contables unchanged under bracketed dotted aliases.
        /// </summary>
        private KeyValuePair<string, string> GetView158()
        {
            // 2728 is a starting capacity, and StringBuilder extends it if the appended pieces are
            // longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2728);
            // As with Series_copages, the header goes in a separate Append. Its trailing newline
            // is what closes the comment before the constructor text that follows.
            builder.Append("\r\n    SELECT VALUE -- Constructing Asientos_cuentas_contables\r\n");
            // Mixed-case names such as fk_plantilla1, mensaje_aviso and iniciar_saldo_ejercicio
            // appear as written in the source column, the alias and the constructor argument. All
            // three places must stay in step when one is renamed.
            builder.Append("        [AgrocoopModel.Store.Asientos_cuentas_contables](T1.[Asientos_cuentas_" +
                    "contables.Codigo], T1.[Asientos_cuentas_contables.Descripcion], T1.[Asientos_cue" +
                    "ntas_contables.fk_plantilla1], T1.[Asientos_cuentas_contables.fk_plantilla2], T1" +
                    ".[Asientos_cuentas_contables.mensaje_aviso], T1.[Asientos_cuentas_contables.Digit" +
                    "os_ultimo_nivel], T1.[Asientos_cuentas_contables.Control_divisa], T1.[Asientos_cu" +
                    "entas_contables.Control_fecha_valor], T1.[Asientos_cuentas_contables.Control_tipo" +
                    "_documento], T1.[Asientos_cuentas_contables.Prevision_cobros_pagos], T1.[Asientos" +
                    "_cuentas_contables.Subclase_retencion], T1.[Asientos_cuentas_contables.Es_ultimo_" +
                    "nivel], T1.[Asientos_cuentas_contables.Efectos_pendientes], T1.[Asientos_cuentas_" +
                    "contables.Reparto_obligatorio], T1.[Asientos_cuentas_contables.Control_inmovilizad" +
                    "o], T1.[Asientos_cuentas_contables.iniciar_saldo_ejercicio], T1.[Asientos_cuentas_" +
                    "contables.Asignar_plantilla_centro], T1.[Asientos_cuentas_contables.No_combinar_co" +
                    "modin_personas])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Asientos" +
                    "_cuentas_contables.Codigo], \r\n            T.Descripcion AS [Asientos_cuentas_conta" +
                    "bles.Descripcion], \r\n            T.fk_plantilla1 AS [Asientos_cuentas_contables.f" +
                    "k_plantilla1], \r\n            T.fk_plantilla2 AS [Asientos_cuentas_contables.fk_pla" +
                    "ntilla2], \r\n            T.mensaje_aviso AS [Asientos_cuentas_contables.mensaje_avis" +
                    "o], \r\n            T.Digitos_ultimo_nivel AS [Asientos_cuentas_contables.Digitos_ul" +
                    "timo_nivel], \r\n            T.Control_divisa AS [Asientos_cuentas_contables.Control" +
                    "_divisa], \r\n            T.Control_fecha_valor AS [Asientos_cuentas_contables.Contro" +
                    "l_fecha_valor], \r\n            T.Control_tipo_documento AS [Asientos_cuentas_conta" +
                    "bles.Control_tipo_documento], \r\n            T.Prevision_cobros_pagos AS [Asientos" +
                    "_cuentas_contables.Prevision_cobros_pagos], \r\n            T.Subclase_retencion AS" +
                    " [Asientos_cuentas_contables.Subclase_retencion], \r\n            T.Es_ultimo_nivel AS" +
                    " [Asientos_cuentas_contables.Es_ultimo_nivel], \r\n            T.Efectos_pendientes AS" +
                    " [Asientos_cuentas_contables.Efectos_pendientes], \r\n            T.Reparto_obligatorio" +
                    " AS [Asientos_cuentas_contables.Reparto_obligatorio], \r\n            T.Control_inmovili" +
                    "zado AS [Asientos_cuentas_contables.Control_inmovilizado], \r\n            T.iniciar_s" +
                    "aldo_ejercicio AS [Asientos_cuentas_contables.iniciar_saldo_ejercicio], \r\n          " +
                    "  T.Asignar_plantilla_centro AS [Asientos_cuentas_contables.Asignar_plantilla_centr" +
                    "o], \r\n            T.No_combinar_comodin_personas AS [Asientos_cuentas_contables.No" +
                    "_combinar_comodin_personas], \r\n            True AS _from0\r\n        FROM Entities." +
                    "Asientos_cuentas_contables AS T\r\n    ) AS T1");
            // The returned key names the store set Asientos_cuentas_contables within
            // AgrocoopModelStoreContainer.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Asientos_cuentas_contables", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros view, the smallest shape here. Only Codigo and Descripcion are
        /// carried, through underscore aliases Libros_Codigo and Libros_Descripcion rather than
        /// dotted ones.
        /// </summary>
        private KeyValuePair<string, string> GetView159()
        {
            // 310 characters of starting capacity. A longer text is still appended in full because
            // the builder grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(310);
            // Besides the two mapped columns, the inner projection yields True AS _from0. Only the
            // aliases named inside the constructor feed the Libros store entity.
            builder.Append("\r\n    SELECT VALUE -- Constructing Libros\r\n        [AgrocoopModel.Store.Libros]" +
                    "(T1.Libros_Codigo, T1.Libros_Descripcion)\r\n    FROM (\r\n        SELECT \r\n          " +
                    "  T.Codigo AS Libros_Codigo, \r\n            T.Descripcion AS Libros_Descripcion, \r" +
                    "\n            True AS _from0\r\n        FROM Entities.Libros AS T\r\n    ) AS T1");
            // Pairs the store set Libros with its query.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_categorias view. It has the same Codigo and Descripcion shape as
        /// Libros, but uses bracketed dotted aliases instead of underscore ones.
        /// </summary>
        private KeyValuePair<string, string> GetView160()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(391);
            // The constructor takes [Libros_categorias.Codigo] first and
            // [Libros_categorias.Descripcion] second, matching the order of the inner aliases.
            builder.Append("\r\n    SELECT VALUE -- Constructing Libros_categorias\r\n        [AgrocoopModel.S" +
                    "tore.Libros_categorias](T1.[Libros_categorias.Codigo], T1.[Libros_categorias.Desc" +
                    "ripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_categori" +
                    "as.Codigo], \r\n            T.Descripcion AS [Libros_categorias.Descripcion], \r\n  " +
                    "          True AS _from0\r\n        FROM Entities.Libros_categorias AS T\r\n    ) AS T1");
            // The key pairs the Libros_categorias store set with the query text.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_categorias", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_clase_doc_acomp view, copying Codigo and Descripcion one-to-one from
        /// Entities.Libros_clase_doc_acomp.
        /// </summary>
        private KeyValuePair<string, string> GetView161()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(397);
            // The double dash starts a comment that the newline ends. The bracketed type name and
            // the aliases must match the store model and the inner SELECT exactly.
            builder.Append("\r\n    SELECT VALUE -- Constructing Libros_clase_doc_acomp\r\n        [AgrocoopMod" +
                    "el.Store.Libros_clase_doc_acomp](T1.[Libros_clase_doc_acomp.Codigo], T1.[Libros_c" +
                    "lase_doc_acomp.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo " +
                    "AS [Libros_clase_doc_acomp.Codigo], \r\n            T.Descripcion AS [Libros_clase_d" +
                    "oc_acomp.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Libros" +
                    "_clase_doc_acomp AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_clase_doc_acomp", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_color view with four columns: Codigo, Descripcion, n_col_ventas_emcs
        /// and Inactivo_expedientes. The lower-case n_col_ventas_emcs keeps its spelling on both
        /// sides of the alias.
        /// </summary>
        private KeyValuePair<string, string> GetView162()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(669);
            // Constructor arguments follow store property order, so Inactivo_expedientes stays
            // last. Adding a column means adding both an inner alias and a constructor argument in
            // the matching position.
            builder.Append("\r\n    SELECT VALUE -- Constructing Libros_color\r\n        [AgrocoopModel.Store.Lib" +
                    "ros_color](T1.[Libros_color.Codigo], T1.[Libros_color.Descripcion], T1.[Libros_co" +
                    "lor.n_col_ventas_emcs], T1.[Libros_color.Inactivo_expedientes])\r\n    FROM (\r\n       " +
                    " SELECT \r\n            T.Codigo AS [Libros_color.Codigo], \r\n            T.Descripc" +
                    "ion AS [Libros_color.Descripcion], \r\n            T.n_col_ventas_emcs AS [Libros_col" +
                    "or.n_col_ventas_emcs], \r\n            T.Inactivo_expedientes AS [Libros_color.Inacti" +
                    "vo_expedientes], \r\n            True AS _from0\r\n        FROM Entities.Libros_color" +
                    " AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_color", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_formatos view, with Codigo and Descripcion copied unchanged from
        /// Entities.Libros_formatos.
        /// </summary>
        private KeyValuePair<string, string> GetView163()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(392);
            builder.Append("\r\n    SELECT VALUE -- Constructing Libros_formatos\r\n        [AgrocoopModel.Sto" +
                    "re.Libros_formatos](T1.[Libros_formatos.Codigo], T1.[Libros_formatos.Descripcion]" +
                    ")\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_formatos.Codigo" +
                    "], \r\n            T.Descripcion AS [Libros_formatos.Descripcion], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM Entities.Libros_formatos AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_formatos", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_manipulaciones view, with the same two columns and the same dotted
        /// alias pattern as the other Libros lookup sets.
        /// </summary>
        private KeyValuePair<string, string> GetView164()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(411);
            builder.Append("\r\n    SELECT VALUE -- Constructing Libros_manipulaciones\r\n        [AgrocoopMo" +
                    "del.Store.Libros_manipulaciones](T1.[Libros_manipulaciones.Codigo], T1.[Libros_ma" +
                    "nipulaciones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS" +
                    " [Libros_manipulaciones.Codigo], \r\n            T.Descripcion AS [Libros_manipulacio" +
                    "nes.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Libros_manipul" +
                    "aciones AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_manipulaciones", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_tipos_movimientos view with three columns. Tipo_entradas_salidas is
        /// the third argument after Codigo and Descripcion.
        /// </summary>
        private KeyValuePair<string, string> GetView165()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(534);
            // Each inner alias, for example [Libros_tipos_movimientos.Tipo_entradas_salidas], is
            // referenced once in the constructor, so the names must match character for character.
            builder.Append("\r\n    SELECT VALUE -- Constructing Libros_tipos_movimientos\r\n        [Agrocoo" +
                    "pModel.Store.Libros_tipos_movimientos](T1.[Libros_tipos_movimientos.Codigo], T1.[" +
                    "Libros_tipos_movimientos.Descripcion], T1.[Libros_tipos_movimientos.Tipo_entradas" +
                    "_salidas])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_tipos_" +
                    "movimientos.Codigo], \r\n            T.Descripcion AS [Libros_tipos_movimientos.Desc" +
                    "ripcion], \r\n            T.Tipo_entradas_salidas AS [Libros_tipos_movimientos.Tipo" +
                    "_entradas_salidas], \r\n            True AS _from0\r\n        FROM Entities.Libros_ti" +
                    "pos_movimientos AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_tipos_movimientos", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_tipos_practicas view from Codigo and Descripcion of
        /// Entities.Libros_tipos_practicas.
        /// </summary>
        private KeyValuePair<string, string> GetView166()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(382);
            builder.Append("\r\n    SELECT VALUE -- Constructing Libros_tipos_practicas\r\n        [AgrocoopMod" +
                    "el.Store.Libros_tipos_practicas](T1.[Libros_tipos_practicas.Codigo], T1.[Libros_t" +
                    "ipos_practicas.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo" +
                    " AS [Libros_tipos_practicas.Codigo], \r\n            T.Descripcion AS [Libros_tipos" +
                    "_practicas.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Libr" +
                    "os_tipos_practicas AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_tipos_practicas", builder.ToString());
        }
        /// <summary>
        /// Builds the Zonas_vinicolas view, a two-column copy of Entities.Zonas_vinicolas with
        /// bracketed dotted aliases.
        /// </summary>
        private KeyValuePair<string, string> GetView167()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(388);
            builder.Append("\r\n    SELECT VALUE -- Constructing Zonas_vinicolas\r\n        [AgrocoopModel.Sto" +
                    "re.Zonas_vinicolas](T1.[Zonas_vinicolas.Codigo], T1.[Zonas_vinicolas.Descripcion]" +
                    ")\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Zonas_vinicolas.Codigo" +
                    "], \r\n            T.Descripcion AS [Zonas_vinicolas.Descripcion], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM Entities.Zonas_vinicolas AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Zonas_vinicolas", builder.ToString());
        }
        /// <summary>
        /// Builds the Relacion_personas view with five columns: Id, Fk_persona1, Fk_persona2,
        /// Porcentaje_particion and Tipo_relacion. Both person references are passed through
        /// unchanged, in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView168()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(660);
            // Fk_persona1 and Fk_persona2 sit in adjacent constructor positions. Swapping their
            // aliases would compile and parse, but would store each value in the other property.
            builder.Append("\r\n    SELECT VALUE -- Constructing Relacion_personas\r\n        [AgrocoopModel.S" +
                    "tore.Relacion_personas](T1.[Relacion_personas.Id], T1.[Relacion_personas.Fk_perso" +
                    "na1], T1.[Relacion_personas.Fk_persona2], T1.[Relacion_personas.Porcentaje_partic" +
                    "ion], T1.[Relacion_personas.Tipo_relacion])\r\n    FROM (\r\n        SELECT \r\n       " +
                    "     T.Id AS [Relacion_personas.Id], \r\n            T.Fk_persona1 AS [Relacion_pers" +
                    "onas.Fk_persona1], \r\n            T.Fk_persona2 AS [Relacion_personas.Fk_persona2]," +
                    " \r\n            T.Porcentaje_particion AS [Relacion_personas.Porcentaje_particion]" +
                    ", \r\n            T.Tipo_relacion AS [Relacion_personas.Tipo_relacion], \r\n        " +
                    "    True AS _from0\r\n        FROM Entities.Relacion_personas AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Relacion_personas", builder.ToString());
        }
        /// <summary>
        /// Builds the Tipos_cyc view, copying Codigo and Descripcion from Entities.Tipos_cyc.
        /// </summary>
        private KeyValuePair<string, string> GetView169()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(384);
            builder.Append("\r\n    SELECT VALUE -- Constructing Tipos_cyc\r\n        [AgrocoopModel.Store.Tip" +
                    "os_cyc](T1.[Tipos_cyc.Codigo], T1.[Tipos_cyc.Descripcion])\r\n    FROM (\r\n        SEL" +
                    "ECT \r\n            T.Codigo AS [Tipos_cyc.Codigo], \r\n            T.Descripcion AS" +
                    " [Tipos_cyc.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Tipos" +
                    "_cyc AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Tipos_cyc", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Accion store set, reading from the source set Entities.Accions.
        /// The returned key says Accion, so the conceptual set name and the store set name differ
        /// here and each must stay as written.
        /// </summary>
        private KeyValuePair<string, string> GetView170()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2350);
            // Id, Descripcion and Orden use underscore aliases such as Accion_Id. The remaining
            // nine columns use bracketed dotted aliases such as [Accion.Respuesta_si]. Both forms
            // must match their use in the constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing Accion\r\n        [AgrocoopModel.Store.Accion](" +
                    "T1.Accion_Id, T1.Accion_Descripcion, T1.[Accion.Formato_datos_accion], T1.[Accion." +
                    "Desc_corta], T1.[Accion.Fk_expediente_seccion_habitual], T1.Accion_Orden, T1.[Acc" +
                    "ion.Fk_expediente_tareas_generales], T1.[Accion.Respuesta_si], T1.[Accion.Respues" +
                    "ta_no], T1.[Accion.Respuesta_na], T1.[Accion.Info_valoracion], T1.[Accion.Info_ti" +
                    "pificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Accion_Id, " +
                    "\r\n            T.Descripcion AS Accion_Descripcion, \r\n            T.Formato_datos" +
                    "_accion AS [Accion.Formato_datos_accion], \r\n            T.Desc_corta AS [Accion.D" +
                    "esc_corta], \r\n            T.Fk_expediente_seccion_habitual AS [Accion.Fk_expedien" +
                    "te_seccion_habitual], \r\n            T.Orden AS Accion_Orden, \r\n            T.Fk_expe" +
                    "diente_tareas_generales AS [Accion.Fk_expediente_tareas_generales], \r\n            T." +
                    "Respuesta_si AS [Accion.Respuesta_si], \r\n            T.Respuesta_no AS [Accion.Res" +
                    "puesta_no], \r\n            T.Respuesta_na AS [Accion.Respuesta_na], \r\n            T." +
                    "Info_valoracion AS [Accion.Info_valoracion], \r\n            T.Info_tipificacion AS" +
                    " [Accion.Info_tipificacion], \r\n            True AS _from0\r\n        FROM Entities.Ac" +
                    "cions AS T\r\n    ) AS T1");
            // The key uses the store name Accion even though the query reads Entities.Accions.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Accion", builder.ToString());
        }
        /// <summary>
        /// Builds the Series_expedientes view with four columns: Serie, Descripcion, Ultimo_numero
        /// and Cerrada, copied without change.
        /// </summary>
        private KeyValuePair<string, string> GetView171()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(513);
            builder.Append("\r\n    SELECT VALUE -- Constructing Series_expedientes\r\n        [AgrocoopModel." +
                    "Store.Series_expedientes](T1.[Series_expedientes.Serie], T1.[Series_expedientes.D" +
                    "escripcion], T1.[Series_expedientes.Ultimo_numero], T1.[Series_expedientes.Cerrada" +
                    "])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_expedientes.Ser" +
                    "ie], \r\n            T.Descripcion AS [Series_expedientes.Descripcion], \r\n           " +
                    " T.Ultimo_numero AS [Series_expedientes.Ultimo_numero], \r\n            T.Cerrada AS [" +
                    "Series_expedientes.Cerrada], \r\n            True AS _from0\r\n        FROM Entities" +
                    ".Series_expedientes AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_expedientes", builder.ToString());
        }
        /// <summary>
        /// Builds the Accion_opciones view with five columns: Id, Fk_accion, Descripcion, Genera_nc
        /// and Fk_mot_devolucion.
        /// </summary>
        private KeyValuePair<string, string> GetView172()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(553);
            builder.Append("\r\n    SELECT VALUE -- Constructing Accion_opciones\r\n        [AgrocoopModel.St" +
                    "ore.Accion_opciones](T1.[Accion_opciones.Id], T1.[Accion_opciones.Fk_accion], T1." +
                    "[Accion_opciones.Descripcion], T1.[Accion_opciones.Genera_nc], T1.[Accion_opcione" +
                    "s.Fk_mot_devolucion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Accio" +
                    "n_opciones.Id], \r\n            T.Fk_accion AS [Accion_opciones.Fk_accion], \r\n      " +
                    "      T.Descripcion AS [Accion_opciones.Descripcion], \r\n            T.Genera_nc AS" +
                    " [Accion_opciones.Genera_nc], \r\n            T.Fk_mot_devolucion AS [Accion_opciones" +
                    ".Fk_mot_devolucion], \r\n            True AS _from0\r\n        FROM Entities.Accion_op" +
                    "ciones AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Accion_opciones", builder.ToString());
        }
        /// <summary>
        /// Builds the Expediente_seccion view from Codigo, Descripcion and Orden of
        /// Entities.Expediente_seccion.
        /// </summary>
        private KeyValuePair<string, string> GetView173()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(456);
            builder.Append("\r\n    SELECT VALUE -- Constructing Expediente_seccion\r\n        [AgrocoopModel" +
                    ".Store.Expediente_seccion](T1.[Expediente_seccion.Codigo], T1.[Expediente_seccion" +
                    ".Descripcion], T1.[Expediente_seccion.Orden])\r\n    FROM (\r\n        SELECT \r\n    " +
                    "        T.Codigo AS [Expediente_seccion.Codigo], \r\n            T.Descripcion AS [E" +
                    "xpediente_seccion.Descripcion], \r\n            T.Orden AS [Expediente_seccion.Orden]," +
                    " \r\n            True AS _from0\r\n        FROM Entities.Expediente_seccion AS T\r\n   " +
                    " ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Expediente_seccion", builder.ToString());
        }
        /// <summary>
        /// Builds the Expediente_tarea_comentario view with six columns. Usuario and Usuario_nombre
        /// are separate columns, each with its own alias and constructor position.
        /// </summary>
        private KeyValuePair<string, string> GetView174()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(658);
            builder.Append("\r\n    SELECT VALUE -- Constructing Expediente_tarea_comentario\r\n        [Agroco" +
                    "opModel.Store.Expediente_tarea_comentario](T1.[Expediente_tarea_comentario.Id], T" +
                    "1.[Expediente_tarea_comentario.Fk_expediente_tarea], T1.[Expediente_tarea_comenta" +
                    "rio.Usuario], T1.[Expediente_tarea_comentario.Fecha], T1.[Expediente_tarea_comenta" +
                    "rio.Comentario], T1.[Expediente_tarea_comentario.Usuario_nombre])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Id AS [Expediente_tarea_comentario.Id], \r\n            T" +
                    ".Fk_expediente_tarea AS [Expediente_tarea_comentario.Fk_expediente_tarea], \r\n      " +
                    "      T.Usuario AS [Expediente_tarea_comentario.Usuario], \r\n            T.Fecha AS [" +
                    "Expediente_tarea_comentario.Fecha], \r\n            T.Comentario AS [Expediente_tar" +
                    "ea_comentario.Comentario], \r\n            T.Usuario_nombre AS [Expediente_tarea_comen" +
                    "tario.Usuario_nombre], \r\n            True AS _from0\r\n        FROM Entities.Expedient" +
                    "e_tarea_comentario AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Expediente_tarea_comentario", builder.ToString());
        }
        /// <summary>
        /// Builds the Expediente_tarea_seccion_especifica view with four columns.
        /// Fk_expediente_tarea is placed last, after Id, Fk_expediente_seccion and Orden.
        /// </summary>
        private KeyValuePair<string, string> GetView175()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(661);
            builder.Append("\r\n    SELECT VALUE -- Constructing Expediente_tarea_seccion_especifica\r\n     " +
                    "   [AgrocoopModel.Store.Expediente_tarea_seccion_especifica](T1.[Expediente_tarea_s" +
                    "eccion_especifica.Id], T1.[Expediente_tarea_seccion_especifica.Fk_expediente_secc" +
                    "ion], T1.[Expediente_tarea_seccion_especifica.Orden], T1.[Expediente_tarea_seccio" +
                    "n_especifica.Fk_expediente_tarea])\r\n    FROM (\r\n        SELECT \r\n            T.Id" +
                    " AS [Expediente_tarea_seccion_especifica.Id], \r\n            T.Fk_expediente_seccion " +
                    "AS [Expediente_tarea_seccion_especifica.Fk_expediente_seccion], \r\n            T.Ord" +
                    "en AS [Expediente_tarea_seccion_especifica.Orden], \r\n            T.Fk_expediente_ta" +
                    "rea AS [Expediente_tarea_seccion_especifica.Fk_expediente_tarea], \r\n            Tru" +
                    "e AS _from0\r\n        FROM Entities.Expediente_tarea_seccion_especifica AS T\r\n    ) AS " +
                    "T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Expediente_tarea_seccion_especifica", builder.ToString());
        }
        /// <summary>
        /// Builds the Tipo_expediente_accion view from four columns with no Id among them:
        /// Fk_accion, Orden_accion, Orden_texto and Fk_tipo_expediente_tarea_seccion.
        /// </summary>
        private KeyValuePair<string, string> GetView176()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(951);
            // Orden_accion and Orden_texto are separate adjacent arguments. Their aliases must
            // keep this order to land in the matching store properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing Tipo_expediente_accion\r\n        [Agrocoop" +
                    "Model.Store.Tipo_expediente_accion](T1.[Tipo_expediente_accion.Fk_accion], T1.[Ti" +
                    "po_expediente_accion.Orden_accion], T1.[Tipo_expediente_accion.Orden_texto], T1.[" +
                    "Tipo_expediente_accion.Fk_tipo_expediente_tarea_seccion])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.Fk_accion AS [Tipo_expediente_accion.Fk_accion], \r\n            " +
                    "T.Orden_accion AS [Tipo_expediente_accion.Orden_accion], \r\n            T.Orden_te" +
                    "xto AS [Tipo_expediente_accion.Orden_texto], \r\n            T.Fk_tipo_expediente_tar" +
                    "ea_seccion AS [Tipo_expediente_accion.Fk_tipo_expediente_tarea_seccion], \r\n        " +
                    "    True AS _from0\r\n        FROM Entities.Tipo_expediente_accion AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Tipo_expediente_accion", builder.ToString());
        }
        /// <summary>
        /// Builds the Tipo_expediente_tarea_seccion view with five columns. Id is the fourth
        /// constructor argument, not the first, which shows the argument order follows the store
        /// type's property order rather than key-first.
        /// </summary>
        private KeyValuePair<string, string> GetView177()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(851);
            // Tracing the positions: T.Fk_tipo_expediente goes first, then Fk_expediente_seccion,
            // Orden, Id and Fk_expediente_tarea. Moving Id to the front in only one place would
            // misassign every value before it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Tipo_expediente_tarea_seccion\r\n        [A" +
                    "grocoopModel.Store.Tipo_expediente_tarea_seccion](T1.[Tipo_expediente_tarea_secci" +
                    "on.Fk_tipo_expediente], T1.[Tipo_expediente_tarea_seccion.Fk_expediente_seccion], " +
                    "T1.[Tipo_expediente_tarea_seccion.Orden], T1.[Tipo_expediente_tarea_seccion.Id], " +
                    "T1.[Tipo_expediente_tarea_seccion.Fk_expediente_tarea])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Fk_tipo_expediente AS [Tipo_expediente_tarea_seccion.Fk_tipo_exp" +
                    "ediente], \r\n            T.Fk_expediente_seccion AS [Tipo_expediente_tarea_seccio" +
                    "n.Fk_expediente_seccion], \r\n            T.Orden AS [Tipo_expediente_tarea_seccion" +
                    ".Orden], \r\n            T.Id AS [Tipo_expediente_tarea_seccion.Id], \r\n            " +
                    "T.Fk_expediente_tarea AS [Tipo_expediente_tarea_seccion.Fk_expediente_tarea], \r\n   " +
                    "         True AS _from0\r\n        FROM Entities.Tipo_expediente_tarea_seccion AS T" +
                    "\r\n    ) AS T1");
            // The key pairs the Tipo_expediente_tarea_seccion store set with the finished query.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Tipo_expediente_tarea_seccion", builder.ToString());
        }
    }
}
