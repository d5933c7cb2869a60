/*
 * Supplies Entity SQL view definitions that tell the Entity Framework mapping layer how to rebuild
 * rows of several store tables from the conceptual entity sets. Each method returns a pair: the
 * key names a store entity set qualified by its container, and the value is a query text. Every
 * query reads one conceptual set in full. An inner SELECT renames each property to an alias, and
 * the outer SELECT VALUE passes those aliases to the store type's constructor, so each conceptual
 * entity yields exactly one store row. The methods share no state and need no call order, since
 * each only returns constant strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>
    /// Entity view container for store based entity sets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Lotes_variedades table, where every property keeps its name
        /// across the mapping. For example, T.Proporcion is aliased as
        /// [Lotes_variedades.Proporcion] and then becomes the fourth constructor argument.
        /// </summary>
        private KeyValuePair<string, string> GetView239()
        {
            // The key is the container name, a dot and the entity set name. The verbatim string
            // keeps its line breaks and indentation, which the query parser ignores. Text after
            // "--" is an Entity SQL comment, so the constructor call must stay on the following
            // line. Aliases containing a dot are bracketed so they read as one identifier rather
            // than member access. Constructor arguments are positional, so their order must match
            // the declared property order of the store type.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Lotes_variedades", @"
    SELECT VALUE -- Constructing Lotes_variedades
        [AgrocoopModel.Store.Lotes_variedades](T1.[Lotes_variedades.Id], T1.[Lotes_variedades.Fk_id_lote], T1.[Lotes_variedades.Fk_articulo], T1.[Lotes_variedades.Proporcion], T1.[Lotes_variedades.Cantidad])
    FROM (
        SELECT 
            T.Id AS [Lotes_variedades.Id], 
            T.Fk_id_lote AS [Lotes_variedades.Fk_id_lote], 
            T.Fk_articulo AS [Lotes_variedades.Fk_articulo], 
            T.Proporcion AS [Lotes_variedades.Proporcion], 
            T.Cantidad AS [Lotes_variedades.Cantidad], 
            True AS _from0
        FROM Entities.Lotes_variedades AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Alb_liq_lin table, the widest mapping here. Every store column
        /// is copied one-to-one from the conceptual property of the same name. There is no filter
        /// or computed value, so the store row mirrors the entity exactly.
        /// </summary>
        private KeyValuePair<string, string> GetView240()
        {
            // To add or drop a column, change both lists together. The inner SELECT must define
            // the alias, and the constructor must list it at the position the store type declares.
            // An alias missing from the inner SELECT, or an argument out of order, leaves the
            // constructor with a missing name or mismatched values and types. For example, Id sits
            // in the middle of the argument list, between No_inventariable and
            // Cantidad_bruta_original, because that is where the store type declares it.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Alb_liq_lin", @"
    SELECT VALUE -- Constructing Alb_liq_lin
        [AgrocoopModel.Store.Alb_liq_lin](T1.[Alb_liq_lin.Serie], T1.[Alb_liq_lin.Numero], T1.[Alb_liq_lin.Linea], T1.[Alb_liq_lin.Articulo], T1.[Alb_liq_lin.C_postal], T1.[Alb_liq_lin.Envase], T1.[Alb_liq_lin.Bultos], T1.[Alb_liq_lin.Cantidad_con_tara], T1.[Alb_liq_lin.Cantidad_tara], T1.[Alb_liq_lin.Cantidad_bruta], T1.[Alb_liq_lin.Cantidad_neta], T1.[Alb_liq_lin.Precio], T1.[Alb_liq_lin.Finca], T1.[Alb_liq_lin.Parcela], T1.[Alb_liq_lin.Almacen], T1.[Alb_liq_lin.Lote], T1.[Alb_liq_lin.Observaciones], T1.[Alb_liq_lin.Centro_trabajo], T1.[Alb_liq_lin.Destino_uva], T1.[Alb_liq_lin.Doc_guia], T1.[Alb_liq_lin.Doc_relacion], T1.[Alb_liq_lin.Traspasado_rvc], T1.[Alb_liq_lin.No_traspasar_rvc], T1.[Alb_liq_lin.Fk_codigo_reparto], T1.[Alb_liq_lin.Do_1], T1.[Alb_liq_lin.Do_2], T1.[Alb_liq_lin.Do_3], T1.[Alb_liq_lin.Codigo_rvc], T1.[Alb_liq_lin.Pmp], T1.[Alb_liq_lin.Importe_bruto], T1.[Alb_liq_lin.No_inventariable], T1.[Alb_liq_lin.Id], T1.[Alb_liq_lin.Cantidad_bruta_original], T1.[Alb_liq_lin.Cantidad_neta_original], T1.[Alb_liq_lin.Articulo_descripcion], T1.[Alb_liq_lin.Pmp_lote], T1.[Alb_liq_lin.Rendimiento_anterior], T1.[Alb_liq_lin.Fecha_cambio_rendimiento], T1.[Alb_liq_lin.Su_referencia], T1.[Alb_liq_lin.Finca2], T1.[Alb_liq_lin.Parcela2], T1.[Alb_liq_lin.Finca3], T1.[Alb_liq_lin.Parcela3], T1.[Alb_liq_lin.Finca4], T1.[Alb_liq_lin.Parcela4], T1.[Alb_liq_lin.Pc_correccion], T1.[Alb_liq_lin.Pc_correccion_importe], T1.[Alb_liq_lin.Cantidad_finca_1], T1.[Alb_liq_lin.Cantidad_finca_2], T1.[Alb_liq_lin.Cantidad_finca_3], T1.[Alb_liq_lin.Cantidad_finca_4], T1.[Alb_liq_lin.Fecha_ult_envio_rvc], T1.[Alb_liq_lin.Anexo_x_listado], T1.[Alb_liq_lin.Cava_guarda_superior], T1.[Alb_liq_lin.Rvc_estado], T1.[Alb_liq_lin.Rvc_error], T1.[Alb_liq_lin.Replica_cantidad_original], T1.[Alb_liq_lin.Pa_serie_copage], T1.[Alb_liq_lin.Pa_numero_copage], T1.[Alb_liq_lin.Pa_rend_copage], T1.[Alb_liq_lin.Pa_rend_salidas_copage], T1.[Alb_liq_lin.Pa_estimacion_ri], T1.[Alb_liq_lin.Rvc_numero_pesada], T1.[Alb_liq_lin.Desc_aux_finca], T1.[Alb_liq_lin.Fk_articulo_repartir], T1.[Alb_liq_lin.Km0])
    FROM (
        SELECT 
            T.Serie AS [Alb_liq_lin.Serie], 
            T.Numero AS [Alb_liq_lin.Numero], 
            T.Linea AS [Alb_liq_lin.Linea], 
            T.Articulo AS [Alb_liq_lin.Articulo], 
            T.C_postal AS [Alb_liq_lin.C_postal], 
            T.Envase AS [Alb_liq_lin.Envase], 
            T.Bultos AS [Alb_liq_lin.Bultos], 
            T.Cantidad_con_tara AS [Alb_liq_lin.Cantidad_con_tara], 
            T.Cantidad_tara AS [Alb_liq_lin.Cantidad_tara], 
            T.Cantidad_bruta AS [Alb_liq_lin.Cantidad_bruta], 
            T.Cantidad_neta AS [Alb_liq_lin.Cantidad_neta], 
            T.Precio AS [Alb_liq_lin.Precio], 
            T.Finca AS [Alb_liq_lin.Finca], 
            T.Parcela AS [Alb_liq_lin.Parcela], 
            T.Almacen AS [Alb_liq_lin.Almacen], 
            T.Lote AS [Alb_liq_lin.Lote], 
            T.Observaciones AS [Alb_liq_lin.Observaciones], 
            T.Centro_trabajo AS [Alb_liq_lin.Centro_trabajo], 
            T.Destino_uva AS [Alb_liq_lin.Destino_uva], 
            T.Doc_guia AS [Alb_liq_lin.Doc_guia], 
            T.Doc_relacion AS [Alb_liq_lin.Doc_relacion], 
            T.Traspasado_rvc AS [Alb_liq_lin.Traspasado_rvc], 
            T.No_traspasar_rvc AS [Alb_liq_lin.No_traspasar_rvc], 
            T.Fk_codigo_reparto AS [Alb_liq_lin.Fk_codigo_reparto], 
            T.Do_1 AS [Alb_liq_lin.Do_1], 
            T.Do_2 AS [Alb_liq_lin.Do_2], 
            T.Do_3 AS [Alb_liq_lin.Do_3], 
            T.Codigo_rvc AS [Alb_liq_lin.Codigo_rvc], 
            T.Pmp AS [Alb_liq_lin.Pmp], 
            T.Importe_bruto AS [Alb_liq_lin.Importe_bruto], 
            T.No_inventariable AS [Alb_liq_lin.No_inventariable], 
            T.Id AS [Alb_liq_lin.Id], 
            T.Cantidad_bruta_original AS [Alb_liq_lin.Cantidad_bruta_original], 
            T.Cantidad_neta_original AS [Alb_liq_lin.Cantidad_neta_original], 
            T.Articulo_descripcion AS [Alb_liq_lin.Articulo_descripcion], 
            T.Pmp_lote AS [Alb_liq_lin.Pmp_lote], 
            T.Rendimiento_anterior AS [Alb_liq_lin.Rendimiento_anterior], 
            T.Fecha_cambio_rendimiento AS [Alb_liq_lin.Fecha_cambio_rendimiento], 
            T.Su_referencia AS [Alb_liq_lin.Su_referencia], 
            T.Finca2 AS [Alb_liq_lin.Finca2], 
            T.Parcela2 AS [Alb_liq_lin.Parcela2], 
            T.Finca3 AS [Alb_liq_lin.Finca3], 
            T.Parcela3 AS [Alb_liq_lin.Parcela3], 
            T.Finca4 AS [Alb_liq_lin.Finca4], 
            T.Parcela4 AS [Alb_liq_lin.Parcela4], 
            T.Pc_correccion AS [Alb_liq_lin.Pc_correccion], 
            T.Pc_correccion_importe AS [Alb_liq_lin.Pc_correccion_importe], 
            T.Cantidad_finca_1 AS [Alb_liq_lin.Cantidad_finca_1], 
            T.Cantidad_finca_2 AS [Alb_liq_lin.Cantidad_finca_2], 
            T.Cantidad_finca_3 AS [Alb_liq_lin.Cantidad_finca_3], 
            T.Cantidad_finca_4 AS [Alb_liq_lin.Cantidad_finca_4], 
            T.Fecha_ult_envio_rvc AS [Alb_liq_lin.Fecha_ult_envio_rvc], 
            T.Anexo_x_listado AS [Alb_liq_lin.Anexo_x_listado], 
            T.Cava_guarda_superior AS [Alb_liq_lin.Cava_guarda_superior], 
            T.Rvc_estado AS [Alb_liq_lin.Rvc_estado], 
            T.Rvc_error AS [Alb_liq_lin.Rvc_error], 
            T.Replica_cantidad_original AS [Alb_liq_lin.Replica_cantidad_original], 
            T.Pa_serie_copage AS [Alb_liq_lin.Pa_serie_copage], 
            T.Pa_numero_copage AS [Alb_liq_lin.Pa_numero_copage], 
            T.Pa_rend_copage AS [Alb_liq_lin.Pa_rend_copage], 
            T.Pa_rend_salidas_copage AS [Alb_liq_lin.Pa_rend_salidas_copage], 
            T.Pa_estimacion_ri AS [Alb_liq_lin.Pa_estimacion_ri], 
            T.Rvc_numero_pesada AS [Alb_liq_lin.Rvc_numero_pesada], 
            T.Desc_aux_finca AS [Alb_liq_lin.Desc_aux_finca], 
            T.Fk_articulo_repartir AS [Alb_liq_lin.Fk_articulo_repartir], 
            T.Km0 AS [Alb_liq_lin.Km0], 
            True AS _from0
        FROM Entities.Alb_liq_lin AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Alb_liq_lin_part table, which has a short one-to-one column
        /// list.
        /// </summary>
        private KeyValuePair<string, string> GetView241()
        {
            // The key is AgrocoopModelStoreContainer.Alb_liq_lin_part. The inner SELECT defines
            // the ten aliases in the same order in which the constructor consumes them, starting
            // with Serie, Numero and Linea.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Alb_liq_lin_part", @"
    SELECT VALUE -- Constructing Alb_liq_lin_part
        [AgrocoopModel.Store.Alb_liq_lin_part](T1.[Alb_liq_lin_part.Serie], T1.[Alb_liq_lin_part.Numero], T1.[Alb_liq_lin_part.Linea], T1.[Alb_liq_lin_part.Persona], T1.[Alb_liq_lin_part.Particion], T1.[Alb_liq_lin_part.Cantidad_bruta], T1.[Alb_liq_lin_part.Cantidad_neta], T1.[Alb_liq_lin_part.Liquidat], T1.[Alb_liq_lin_part.Cantidad_bruta_corregida], T1.[Alb_liq_lin_part.Cantidad_neta_corregida])
    FROM (
        SELECT 
            T.Serie AS [Alb_liq_lin_part.Serie], 
            T.Numero AS [Alb_liq_lin_part.Numero], 
            T.Linea AS [Alb_liq_lin_part.Linea], 
            T.Persona AS [Alb_liq_lin_part.Persona], 
            T.Particion AS [Alb_liq_lin_part.Particion], 
            T.Cantidad_bruta AS [Alb_liq_lin_part.Cantidad_bruta], 
            T.Cantidad_neta AS [Alb_liq_lin_part.Cantidad_neta], 
            T.Liquidat AS [Alb_liq_lin_part.Liquidat], 
            T.Cantidad_bruta_corregida AS [Alb_liq_lin_part.Cantidad_bruta_corregida], 
            T.Cantidad_neta_corregida AS [Alb_liq_lin_part.Cantidad_neta_corregida], 
            True AS _from0
        FROM Entities.Alb_liq_lin_part AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Lotes table. This is the only view in the group where a store
        /// column takes its value from a differently named conceptual property: T.Lote1 feeds the
        /// column aliased Lotes_Lote.
        /// </summary>
        private KeyValuePair<string, string> GetView242()
        {
            // Aliases come in two forms here. Some are plain underscored names such as Lotes_Id
            // and Lotes_Grado, which need no brackets. Others are bracketed dotted names such as
            // [Lotes.Fk_articulo]. Either form works as long as the outer reference spells the
            // alias exactly as the inner SELECT defines it. [Añada] and [Lotes_Añada] are
            // bracketed because of the non-ASCII letter. In the constructor, T1.Lotes_Lote is the
            // third argument, so the value read from Lote1 lands in the store type's third
            // property.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Lotes", @"
    SELECT VALUE -- Constructing Lotes
        [AgrocoopModel.Store.Lotes](T1.Lotes_Id, T1.[Lotes.Fk_articulo], T1.Lotes_Lote, T1.[Lotes.Fecha_lote], T1.[Lotes.Lote_etiqueta], T1.[Lotes_Añada], T1.[Lotes.Fecha_caducidad], T1.[Lotes.Fecha_consumo_preferente], T1.Lotes_Grado, T1.[Lotes.Tipo_lote], T1.[Lotes.Grado_oficial], T1.[Lotes.Lote_granel], T1.[Lotes.Fk_persona], T1.[Lotes.Fk_ficha_tecnica], T1.Lotes_Observaciones, T1.[Lotes.Fk_proveedor], T1.Lotes_Bloqueado, T1.[Lotes.Fecha_bloqueo], T1.[Lotes.Usuario_bloqueo], T1.Lotes_Rendimiento, T1.[Lotes.Observaciones_internas], T1.[Lotes.Fk_do_cualificacion], T1.Lotes_Km0)
    FROM (
        SELECT 
            T.Id AS Lotes_Id, 
            T.Fk_articulo AS [Lotes.Fk_articulo], 
            T.Lote1 AS Lotes_Lote, 
            T.Fecha_lote AS [Lotes.Fecha_lote], 
            T.Lote_etiqueta AS [Lotes.Lote_etiqueta], 
            T.[Añada] AS [Lotes_Añada], 
            T.Fecha_caducidad AS [Lotes.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [Lotes.Fecha_consumo_preferente], 
            T.Grado AS Lotes_Grado, 
            T.Tipo_lote AS [Lotes.Tipo_lote], 
            T.Grado_oficial AS [Lotes.Grado_oficial], 
            T.Lote_granel AS [Lotes.Lote_granel], 
            T.Fk_persona AS [Lotes.Fk_persona], 
            T.Fk_ficha_tecnica AS [Lotes.Fk_ficha_tecnica], 
            T.Observaciones AS Lotes_Observaciones, 
            T.Fk_proveedor AS [Lotes.Fk_proveedor], 
            T.Bloqueado AS Lotes_Bloqueado, 
            T.Fecha_bloqueo AS [Lotes.Fecha_bloqueo], 
            T.Usuario_bloqueo AS [Lotes.Usuario_bloqueo], 
            T.Rendimiento AS Lotes_Rendimiento, 
            T.Observaciones_internas AS [Lotes.Observaciones_internas], 
            T.Fk_do_cualificacion AS [Lotes.Fk_do_cualificacion], 
            T.Km0 AS Lotes_Km0, 
            True AS _from0
        FROM Entities.Lotes AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Amortizaciones_historico table by copying eight conceptual
        /// properties straight into the store row.
        /// </summary>
        private KeyValuePair<string, string> GetView243()
        {
            // Date and time values such as Fecha_alta_inicio and Fecha_alta_fin pass through
            // without conversion. The store row holds exactly what the conceptual entity holds.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Amortizaciones_historico", @"
    SELECT VALUE -- Constructing Amortizaciones_historico
        [AgrocoopModel.Store.Amortizaciones_historico](T1.[Amortizaciones_historico.Id], T1.[Amortizaciones_historico.Fk_tipo_mov], T1.[Amortizaciones_historico.Numero], T1.[Amortizaciones_historico.Fecha_hora], T1.[Amortizaciones_historico.Fecha_alta_inicio], T1.[Amortizaciones_historico.Fecha_alta_fin], T1.[Amortizaciones_historico.Fecha_amortizacion], T1.[Amortizaciones_historico.Activos_filtrados])
    FROM (
        SELECT 
            T.Id AS [Amortizaciones_historico.Id], 
            T.Fk_tipo_mov AS [Amortizaciones_historico.Fk_tipo_mov], 
            T.Numero AS [Amortizaciones_historico.Numero], 
            T.Fecha_hora AS [Amortizaciones_historico.Fecha_hora], 
            T.Fecha_alta_inicio AS [Amortizaciones_historico.Fecha_alta_inicio], 
            T.Fecha_alta_fin AS [Amortizaciones_historico.Fecha_alta_fin], 
            T.Fecha_amortizacion AS [Amortizaciones_historico.Fecha_amortizacion], 
            T.Activos_filtrados AS [Amortizaciones_historico.Activos_filtrados], 
            True AS _from0
        FROM Entities.Amortizaciones_historico AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Movs_inmovilizado table. Every column, including its several Fk_
        /// columns, is copied one-to-one from the conceptual entity.
        /// </summary>
        private KeyValuePair<string, string> GetView244()
        {
            // E_S and SerieTipoDoc are used exactly as they stand. Because every alias is
            // bracketed and dotted, each name is unambiguous even where it resembles another. The
            // constructor receives the aliases in the same sequence in which the inner SELECT
            // defines them, starting with Id and ending with Fk_asiento_contabilizacion.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Movs_inmovilizado", @"
    SELECT VALUE -- Constructing Movs_inmovilizado
        [AgrocoopModel.Store.Movs_inmovilizado](T1.[Movs_inmovilizado.Id], T1.[Movs_inmovilizado.Fk_empresa], T1.[Movs_inmovilizado.Fk_centro], T1.[Movs_inmovilizado.SerieTipoDoc], T1.[Movs_inmovilizado.Fk_tipo_mov], T1.[Movs_inmovilizado.Fecha_hora], T1.[Movs_inmovilizado.Fecha_hora_real], T1.[Movs_inmovilizado.Fk_activo], T1.[Movs_inmovilizado.Fk_cc_activo], T1.[Movs_inmovilizado.Fk_cc_amort_acumulada], T1.[Movs_inmovilizado.Fk_cc_dotacion_amort], T1.[Movs_inmovilizado.Importe], T1.[Movs_inmovilizado.Fecha_integracion], T1.[Movs_inmovilizado.Numero], T1.[Movs_inmovilizado.E_S], T1.[Movs_inmovilizado.Linea], T1.[Movs_inmovilizado.Base_amortizacion], T1.[Movs_inmovilizado.Pc_amortizacion], T1.[Movs_inmovilizado.Fecha_contabilizacion], T1.[Movs_inmovilizado.Usuario_contabilizacion], T1.[Movs_inmovilizado.Fk_asiento_contabilizacion])
    FROM (
        SELECT 
            T.Id AS [Movs_inmovilizado.Id], 
            T.Fk_empresa AS [Movs_inmovilizado.Fk_empresa], 
            T.Fk_centro AS [Movs_inmovilizado.Fk_centro], 
            T.SerieTipoDoc AS [Movs_inmovilizado.SerieTipoDoc], 
            T.Fk_tipo_mov AS [Movs_inmovilizado.Fk_tipo_mov], 
            T.Fecha_hora AS [Movs_inmovilizado.Fecha_hora], 
            T.Fecha_hora_real AS [Movs_inmovilizado.Fecha_hora_real], 
            T.Fk_activo AS [Movs_inmovilizado.Fk_activo], 
            T.Fk_cc_activo AS [Movs_inmovilizado.Fk_cc_activo], 
            T.Fk_cc_amort_acumulada AS [Movs_inmovilizado.Fk_cc_amort_acumulada], 
            T.Fk_cc_dotacion_amort AS [Movs_inmovilizado.Fk_cc_dotacion_amort], 
            T.Importe AS [Movs_inmovilizado.Importe], 
            T.Fecha_integracion AS [Movs_inmovilizado.Fecha_integracion], 
            T.Numero AS [Movs_inmovilizado.Numero], 
            T.E_S AS [Movs_inmovilizado.E_S], 
            T.Linea AS [Movs_inmovilizado.Linea], 
            T.Base_amortizacion AS [Movs_inmovilizado.Base_amortizacion], 
            T.Pc_amortizacion AS [Movs_inmovilizado.Pc_amortizacion], 
            T.Fecha_contabilizacion AS [Movs_inmovilizado.Fecha_contabilizacion], 
            T.Usuario_contabilizacion AS [Movs_inmovilizado.Usuario_contabilizacion], 
            T.Fk_asiento_contabilizacion AS [Movs_inmovilizado.Fk_asiento_contabilizacion], 
            True AS _from0
        FROM Entities.Movs_inmovilizado AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Movs_inmovilizado_repartos table. The property names mix
        /// lower-case forms (id, fk_codigo_reparto, importe, fk_mov_inmovilizado) with Porcentaje,
        /// and each is written identically in the source reference, the alias and the constructor
        /// argument.
        /// </summary>
        private KeyValuePair<string, string> GetView245()
        {
            // Keep the spelling and case of these names the same in all three places when editing,
            // so that each constructor argument refers to the alias the inner SELECT actually
            // defines.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Movs_inmovilizado_repartos", @"
    SELECT VALUE -- Constructing Movs_inmovilizado_repartos
        [AgrocoopModel.Store.Movs_inmovilizado_repartos](T1.[Movs_inmovilizado_repartos.id], T1.[Movs_inmovilizado_repartos.fk_codigo_reparto], T1.[Movs_inmovilizado_repartos.importe], T1.[Movs_inmovilizado_repartos.fk_mov_inmovilizado], T1.[Movs_inmovilizado_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Movs_inmovilizado_repartos.id], 
            T.fk_codigo_reparto AS [Movs_inmovilizado_repartos.fk_codigo_reparto], 
            T.importe AS [Movs_inmovilizado_repartos.importe], 
            T.fk_mov_inmovilizado AS [Movs_inmovilizado_repartos.fk_mov_inmovilizado], 
            T.Porcentaje AS [Movs_inmovilizado_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Movs_inmovilizado_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Tipos_mov_inmovilizado table, the smallest mapping in the group,
        /// with three columns.
        /// </summary>
        private KeyValuePair<string, string> GetView246()
        {
            // Codigo, Descripcion and Fk_tipo_mov_amortizacion are passed to the constructor in
            // that order. This follows the same two-level pattern as the other views, so a fourth
            // column would need an alias in the inner SELECT and an argument at its declared
            // position.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Tipos_mov_inmovilizado", @"
    SELECT VALUE -- Constructing Tipos_mov_inmovilizado
        [AgrocoopModel.Store.Tipos_mov_inmovilizado](T1.[Tipos_mov_inmovilizado.Codigo], T1.[Tipos_mov_inmovilizado.Descripcion], T1.[Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_mov_inmovilizado.Codigo], 
            T.Descripcion AS [Tipos_mov_inmovilizado.Descripcion], 
            T.Fk_tipo_mov_amortizacion AS [Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion], 
            True AS _from0
        FROM Entities.Tipos_mov_inmovilizado AS T
    ) AS T1");
        }
    }
}
