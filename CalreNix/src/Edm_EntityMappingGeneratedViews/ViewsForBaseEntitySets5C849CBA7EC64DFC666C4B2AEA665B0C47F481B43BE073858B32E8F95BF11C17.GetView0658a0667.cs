using System.Collections.Generic;
using System.Data.Mapping;

#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Maps the Sepa_cabecera table one to one onto the SolrelorModel.Sepa_cabecera type with
        /// eighteen values. There is no filter, join or computed column, so every table row becomes
        /// exactly one entity.
        /// </summary>
        private KeyValuePair<string, string> GetView658()
        {
            // The key "Entities.Sepa_cabecera" names the container and entity set the query fills.
            // Constructor arguments are bound by position, so the order of the eighteen T1
            // references must match the property order of the Sepa_cabecera type. Aliases such as
            // [Sepa_cabecera.Fk_campaña] need brackets because an unquoted dot would be read as
            // member access. The constant True AS _from0 column is projected, but the outer
            // constructor never reads it.
            return new KeyValuePair<string, string>("Entities.Sepa_cabecera",
                @"
    SELECT VALUE -- Constructing Sepa_cabecera
        [SolrelorModel.Sepa_cabecera](T1.[Sepa_cabecera.Codigo], T1.[Sepa_cabecera.Serie], T1.[Sepa_cabecera.Numero], T1.[Sepa_cabecera.Tipo_documento], T1.[Sepa_cabecera.Fk_cuenta_ordenante], T1.[Sepa_cabecera.Fecha_operacion], T1.[Sepa_cabecera.Fecha_valor], T1.[Sepa_cabecera.Importe_total_enviado], T1.[Sepa_cabecera.Num_total_efectos], T1.[Sepa_cabecera.Estado], T1.[Sepa_cabecera.Ruta_archivo], T1.[Sepa_cabecera.Nombre_archivo], T1.[Sepa_cabecera.Fk_seccion], T1.[Sepa_cabecera.Fk_campaña], T1.[Sepa_cabecera.Descripcion], T1.[Sepa_cabecera.Tipo_fecha], T1.[Sepa_cabecera.Concepto], T1.[Sepa_cabecera.Añadir_num_doc_a_concepto])
    FROM (
        SELECT 
            T.Codigo AS [Sepa_cabecera.Codigo], 
            T.Serie AS [Sepa_cabecera.Serie], 
            T.Numero AS [Sepa_cabecera.Numero], 
            T.Tipo_documento AS [Sepa_cabecera.Tipo_documento], 
            T.Fk_cuenta_ordenante AS [Sepa_cabecera.Fk_cuenta_ordenante], 
            T.Fecha_operacion AS [Sepa_cabecera.Fecha_operacion], 
            T.Fecha_valor AS [Sepa_cabecera.Fecha_valor], 
            T.Importe_total_enviado AS [Sepa_cabecera.Importe_total_enviado], 
            T.Num_total_efectos AS [Sepa_cabecera.Num_total_efectos], 
            T.Estado AS [Sepa_cabecera.Estado], 
            T.Ruta_archivo AS [Sepa_cabecera.Ruta_archivo], 
            T.Nombre_archivo AS [Sepa_cabecera.Nombre_archivo], 
            T.Fk_seccion AS [Sepa_cabecera.Fk_seccion], 
            T.[Fk_campaña] AS [Sepa_cabecera.Fk_campaña], 
            T.Descripcion AS [Sepa_cabecera.Descripcion], 
            T.Tipo_fecha AS [Sepa_cabecera.Tipo_fecha], 
            T.Concepto AS [Sepa_cabecera.Concepto], 
            T.[Añadir_num_doc_a_concepto] AS [Sepa_cabecera.Añadir_num_doc_a_concepto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Sepa_cabecera AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Param_analisis_seccion one to one with nine columns and no filter, so each table
        /// row yields one entity.
        /// </summary>
        private KeyValuePair<string, string> GetView659()
        {
            // Adding or removing a column means changing three things in step: the inner SELECT
            // item, its alias, and the matching position in the constructor list. For example,
            // dropping Ver_en_bascula only from the inner SELECT would leave the outer reference
            // T1.[Param_analisis_seccion.Ver_en_bascula] with nothing to resolve to, and the
            // Entity SQL would no longer compile.
            return new KeyValuePair<string, string>("Entities.Param_analisis_seccion",
                @"
    SELECT VALUE -- Constructing Param_analisis_seccion
        [SolrelorModel.Param_analisis_seccion](T1.[Param_analisis_seccion.Tipo_seccion], T1.[Param_analisis_seccion.Codigo_parametro], T1.[Param_analisis_seccion.Obligatorio], T1.[Param_analisis_seccion.Obligatorio_liquidacion], T1.[Param_analisis_seccion.Valor_por_defecto], T1.[Param_analisis_seccion.Ver_en_cosechas], T1.[Param_analisis_seccion.No_imprimir_en_liquidaciones], T1.[Param_analisis_seccion.Ver_en_bascula], T1.[Param_analisis_seccion.Obligatorio_en_bascula])
    FROM (
        SELECT 
            T.Tipo_seccion AS [Param_analisis_seccion.Tipo_seccion], 
            T.Codigo_parametro AS [Param_analisis_seccion.Codigo_parametro], 
            T.Obligatorio AS [Param_analisis_seccion.Obligatorio], 
            T.Obligatorio_liquidacion AS [Param_analisis_seccion.Obligatorio_liquidacion], 
            T.Valor_por_defecto AS [Param_analisis_seccion.Valor_por_defecto], 
            T.Ver_en_cosechas AS [Param_analisis_seccion.Ver_en_cosechas], 
            T.No_imprimir_en_liquidaciones AS [Param_analisis_seccion.No_imprimir_en_liquidaciones], 
            T.Ver_en_bascula AS [Param_analisis_seccion.Ver_en_bascula], 
            T.Obligatorio_en_bascula AS [Param_analisis_seccion.Obligatorio_en_bascula], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Param_analisis_seccion AS T
    ) AS T1");
        }
        /// <summary>
        /// The shortest view here: four columns of Lotes_variedades feed the Lotes_variedades type
        /// unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView660()
        {
            // The argument order Id, Fk_id_lote, Fk_articulo, Proporcion mirrors the inner SELECT
            // order. The constructor takes these values by position, not by alias name, so keeping
            // the two lists in the same order is what keeps each value on its own property.
            return new KeyValuePair<string, string>("Entities.Lotes_variedades",
                @"
    SELECT VALUE -- Constructing Lotes_variedades
        [SolrelorModel.Lotes_variedades](T1.[Lotes_variedades.Id], T1.[Lotes_variedades.Fk_id_lote], T1.[Lotes_variedades.Fk_articulo], T1.[Lotes_variedades.Proporcion])
    FROM (
        SELECT 
            T.Id AS [Lotes_variedades.Id], 
            T.Fk_id_lote AS [Lotes_variedades.Fk_id_lote], 
            T.Fk_articulo AS [Lotes_variedades.Fk_articulo], 
            T.Proporcion AS [Lotes_variedades.Proporcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Lotes_variedades AS T
    ) AS T1");
        }
        /// <summary>
        /// The largest view: sixty-two columns of Alb_liq_lin are copied straight through into one
        /// entity per row. Id sits in thirty-second place rather than first, and that position has
        /// to be kept.
        /// </summary>
        private KeyValuePair<string, string> GetView661()
        {
            // Because binding is positional, swapping two neighbouring arguments of the same type
            // still compiles but stores each value in the other property. For example, exchanging
            // T1.[Alb_liq_lin.Cantidad_bruta] and T1.[Alb_liq_lin.Cantidad_neta] would put net
            // quantities into the gross property and the reverse. Finca2 to Parcela4 alternate in
            // pairs, while Cantidad_finca_1 to Cantidad_finca_4 follow as one block, so edits near
            // these columns need particular care with order.
            return new KeyValuePair<string, string>("Entities.Alb_liq_lin",
                @"
    SELECT VALUE -- Constructing Alb_liq_lin
        [SolrelorModel.Alb_liq_lin](T1.[Alb_liq_lin.Serie], T1.[Alb_liq_lin.Numero], T1.[Alb_liq_lin.Linea], T1.[Alb_liq_lin.Articulo], T1.[Alb_liq_lin.C_postal], T1.[Alb_liq_lin.Envase], T1.[Alb_liq_lin.Bultos], T1.[Alb_liq_lin.Cantidad_con_tara], T1.[Alb_liq_lin.Cantidad_tara], T1.[Alb_liq_lin.Cantidad_bruta], T1.[Alb_liq_lin.Cantidad_neta], T1.[Alb_liq_lin.Precio], T1.[Alb_liq_lin.Finca], T1.[Alb_liq_lin.Parcela], T1.[Alb_liq_lin.Almacen], T1.[Alb_liq_lin.Lote], T1.[Alb_liq_lin.Observaciones], T1.[Alb_liq_lin.Centro_trabajo], T1.[Alb_liq_lin.Destino_uva], T1.[Alb_liq_lin.Doc_guia], T1.[Alb_liq_lin.Doc_relacion], T1.[Alb_liq_lin.Traspasado_rvc], T1.[Alb_liq_lin.No_traspasar_rvc], T1.[Alb_liq_lin.Fk_codigo_reparto], T1.[Alb_liq_lin.Do_1], T1.[Alb_liq_lin.Do_2], T1.[Alb_liq_lin.Do_3], T1.[Alb_liq_lin.Codigo_rvc], T1.[Alb_liq_lin.Pmp], T1.[Alb_liq_lin.Importe_bruto], T1.[Alb_liq_lin.No_inventariable], T1.[Alb_liq_lin.Id], T1.[Alb_liq_lin.Cantidad_bruta_original], T1.[Alb_liq_lin.Cantidad_neta_original], T1.[Alb_liq_lin.Articulo_descripcion], T1.[Alb_liq_lin.Pmp_lote], T1.[Alb_liq_lin.Rendimiento_anterior], T1.[Alb_liq_lin.Fecha_cambio_rendimiento], T1.[Alb_liq_lin.Su_referencia], T1.[Alb_liq_lin.Finca2], T1.[Alb_liq_lin.Parcela2], T1.[Alb_liq_lin.Finca3], T1.[Alb_liq_lin.Parcela3], T1.[Alb_liq_lin.Finca4], T1.[Alb_liq_lin.Parcela4], T1.[Alb_liq_lin.Pc_correccion], T1.[Alb_liq_lin.Pc_correccion_importe], T1.[Alb_liq_lin.Cantidad_finca_1], T1.[Alb_liq_lin.Cantidad_finca_2], T1.[Alb_liq_lin.Cantidad_finca_3], T1.[Alb_liq_lin.Cantidad_finca_4], T1.[Alb_liq_lin.Fecha_ult_envio_rvc], T1.[Alb_liq_lin.Anexo_x_listado], T1.[Alb_liq_lin.Cava_guarda_superior], T1.[Alb_liq_lin.Rvc_estado], T1.[Alb_liq_lin.Rvc_error], T1.[Alb_liq_lin.Replica_cantidad_original], T1.[Alb_liq_lin.Pa_serie_copage], T1.[Alb_liq_lin.Pa_numero_copage], T1.[Alb_liq_lin.Pa_rend_copage], T1.[Alb_liq_lin.Pa_rend_salidas_copage], T1.[Alb_liq_lin.Pa_estimacion_ri])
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
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_liq_lin AS T
    ) AS T1");
        }
        /// <summary>
        /// Ten columns of Alb_liq_lin_part become one Alb_liq_lin_part entity per row. Although it
        /// carries the same Serie, Numero and Linea columns as Alb_liq_lin, this query does not
        /// join to that table.
        /// </summary>
        private KeyValuePair<string, string> GetView662()
        {
            // Cantidad_bruta_corregida and Cantidad_neta_corregida are read as stored columns.
            // They are not derived from Cantidad_bruta or Cantidad_neta inside the query, so the
            // two pairs can hold unrelated values.
            return new KeyValuePair<string, string>("Entities.Alb_liq_lin_part",
                @"
    SELECT VALUE -- Constructing Alb_liq_lin_part
        [SolrelorModel.Alb_liq_lin_part](T1.[Alb_liq_lin_part.Serie], T1.[Alb_liq_lin_part.Numero], T1.[Alb_liq_lin_part.Linea], T1.[Alb_liq_lin_part.Persona], T1.[Alb_liq_lin_part.Particion], T1.[Alb_liq_lin_part.Cantidad_bruta], T1.[Alb_liq_lin_part.Cantidad_neta], T1.[Alb_liq_lin_part.Liquidat], T1.[Alb_liq_lin_part.Cantidad_bruta_corregida], T1.[Alb_liq_lin_part.Cantidad_neta_corregida])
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
        FROM SolrelorModelStoreContainer.Alb_liq_lin_part AS T
    ) AS T1");
        }
        /// <summary>
        /// The only view here whose set name and type name differ: the entity set Entities.Lotes is
        /// filled with SolrelorModel.Lote values built from twenty-two columns of the Lotes table.
        /// </summary>
        private KeyValuePair<string, string> GetView663()
        {
            // Aliases come in two forms, underscore ones like Lote_Id and dotted bracketed ones
            // like [Lote.Fk_articulo]. Both resolve because each outer reference repeats exactly
            // the alias its inner column received, so renaming an alias means changing it in both
            // lists. The store column Lote is aliased Lote_Lote1 and fills the third constructor
            // argument. [Lote_Añada] is bracketed even though it has no dot.
            return new KeyValuePair<string, string>("Entities.Lotes",
                @"
    SELECT VALUE -- Constructing Lotes
        [SolrelorModel.Lote](T1.Lote_Id, T1.[Lote.Fk_articulo], T1.Lote_Lote1, T1.[Lote.Fecha_lote], T1.[Lote.Lote_etiqueta], T1.[Lote_Añada], T1.[Lote.Fecha_caducidad], T1.[Lote.Fecha_consumo_preferente], T1.Lote_Grado, T1.[Lote.Tipo_lote], T1.[Lote.Grado_oficial], T1.[Lote.Lote_granel], T1.[Lote.Fk_persona], T1.[Lote.Fk_ficha_tecnica], T1.Lote_Observaciones, T1.[Lote.Fk_proveedor], T1.Lote_Bloqueado, T1.[Lote.Fecha_bloqueo], T1.[Lote.Usuario_bloqueo], T1.Lote_Rendimiento, T1.[Lote.Observaciones_internas], T1.[Lote.Fk_do_cualificacion])
    FROM (
        SELECT 
            T.Id AS Lote_Id, 
            T.Fk_articulo AS [Lote.Fk_articulo], 
            T.Lote AS Lote_Lote1, 
            T.Fecha_lote AS [Lote.Fecha_lote], 
            T.Lote_etiqueta AS [Lote.Lote_etiqueta], 
            T.[Añada] AS [Lote_Añada], 
            T.Fecha_caducidad AS [Lote.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [Lote.Fecha_consumo_preferente], 
            T.Grado AS Lote_Grado, 
            T.Tipo_lote AS [Lote.Tipo_lote], 
            T.Grado_oficial AS [Lote.Grado_oficial], 
            T.Lote_granel AS [Lote.Lote_granel], 
            T.Fk_persona AS [Lote.Fk_persona], 
            T.Fk_ficha_tecnica AS [Lote.Fk_ficha_tecnica], 
            T.Observaciones AS Lote_Observaciones, 
            T.Fk_proveedor AS [Lote.Fk_proveedor], 
            T.Bloqueado AS Lote_Bloqueado, 
            T.Fecha_bloqueo AS [Lote.Fecha_bloqueo], 
            T.Usuario_bloqueo AS [Lote.Usuario_bloqueo], 
            T.Rendimiento AS Lote_Rendimiento, 
            T.Observaciones_internas AS [Lote.Observaciones_internas], 
            T.Fk_do_cualificacion AS [Lote.Fk_do_cualificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Lotes AS T
    ) AS T1");
        }
        /// <summary>
        /// Eight columns of Amortizaciones_historico pass through unchanged, one entity per row.
        /// </summary>
        private KeyValuePair<string, string> GetView664()
        {
            // Fecha_alta_inicio, Fecha_alta_fin and Fecha_amortizacion are copied as stored. The
            // query checks no ordering between them, so whatever dates the table holds reach the
            // entity as they are.
            return new KeyValuePair<string, string>("Entities.Amortizaciones_historico",
                @"
    SELECT VALUE -- Constructing Amortizaciones_historico
        [SolrelorModel.Amortizaciones_historico](T1.[Amortizaciones_historico.Id], T1.[Amortizaciones_historico.Fk_tipo_mov], T1.[Amortizaciones_historico.Numero], T1.[Amortizaciones_historico.Fecha_hora], T1.[Amortizaciones_historico.Fecha_alta_inicio], T1.[Amortizaciones_historico.Fecha_alta_fin], T1.[Amortizaciones_historico.Fecha_amortizacion], T1.[Amortizaciones_historico.Activos_filtrados])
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
        FROM SolrelorModelStoreContainer.Amortizaciones_historico AS T
    ) AS T1");
        }
        /// <summary>
        /// Twenty-one columns of Movs_inmovilizado are copied one to one into Movs_inmovilizado
        /// entities, with no filter and no join.
        /// </summary>
        private KeyValuePair<string, string> GetView665()
        {
            // Importe, Base_amortizacion and Pc_amortizacion are all read straight from their own
            // columns, and the query computes none of them from the others. The same holds for the
            // three account columns Fk_cc_activo, Fk_cc_amort_acumulada and Fk_cc_dotacion_amort,
            // which stay plain scalar values.
            return new KeyValuePair<string, string>("Entities.Movs_inmovilizado",
                @"
    SELECT VALUE -- Constructing Movs_inmovilizado
        [SolrelorModel.Movs_inmovilizado](T1.[Movs_inmovilizado.Id], T1.[Movs_inmovilizado.Fk_empresa], T1.[Movs_inmovilizado.Fk_centro], T1.[Movs_inmovilizado.SerieTipoDoc], T1.[Movs_inmovilizado.Fk_tipo_mov], T1.[Movs_inmovilizado.Fecha_hora], T1.[Movs_inmovilizado.Fecha_hora_real], T1.[Movs_inmovilizado.Fk_activo], T1.[Movs_inmovilizado.Fk_cc_activo], T1.[Movs_inmovilizado.Fk_cc_amort_acumulada], T1.[Movs_inmovilizado.Fk_cc_dotacion_amort], T1.[Movs_inmovilizado.Importe], T1.[Movs_inmovilizado.Fecha_integracion], T1.[Movs_inmovilizado.Numero], T1.[Movs_inmovilizado.E_S], T1.[Movs_inmovilizado.Linea], T1.[Movs_inmovilizado.Base_amortizacion], T1.[Movs_inmovilizado.Pc_amortizacion], T1.[Movs_inmovilizado.Fecha_contabilizacion], T1.[Movs_inmovilizado.Usuario_contabilizacion], T1.[Movs_inmovilizado.Fk_asiento_contabilizacion])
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
        FROM SolrelorModelStoreContainer.Movs_inmovilizado AS T
    ) AS T1");
        }
        /// <summary>
        /// Five columns of Movs_inmovilizado_repartos map one to one onto the type of the same
        /// name.
        /// </summary>
        private KeyValuePair<string, string> GetView666()
        {
            // The store names id, fk_codigo_reparto, importe and fk_mov_inmovilizado are
            // lowercase, while Porcentaje is capitalised. Each alias copies its column's casing
            // exactly, and the outer list repeats those aliases in the same order and spelling.
            return new KeyValuePair<string, string>("Entities.Movs_inmovilizado_repartos",
                @"
    SELECT VALUE -- Constructing Movs_inmovilizado_repartos
        [SolrelorModel.Movs_inmovilizado_repartos](T1.[Movs_inmovilizado_repartos.id], T1.[Movs_inmovilizado_repartos.fk_codigo_reparto], T1.[Movs_inmovilizado_repartos.importe], T1.[Movs_inmovilizado_repartos.fk_mov_inmovilizado], T1.[Movs_inmovilizado_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Movs_inmovilizado_repartos.id], 
            T.fk_codigo_reparto AS [Movs_inmovilizado_repartos.fk_codigo_reparto], 
            T.importe AS [Movs_inmovilizado_repartos.importe], 
            T.fk_mov_inmovilizado AS [Movs_inmovilizado_repartos.fk_mov_inmovilizado], 
            T.Porcentaje AS [Movs_inmovilizado_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Movs_inmovilizado_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Three columns of Tipos_mov_inmovilizado become one entity per row.
        /// </summary>
        private KeyValuePair<string, string> GetView667()
        {
            // Fk_tipo_mov_amortizacion is projected as a plain value. The query does not join it
            // to another Tipos_mov_inmovilizado row, so the entity only carries the referenced
            // code.
            return new KeyValuePair<string, string>("Entities.Tipos_mov_inmovilizado",
                @"
    SELECT VALUE -- Constructing Tipos_mov_inmovilizado
        [SolrelorModel.Tipos_mov_inmovilizado](T1.[Tipos_mov_inmovilizado.Codigo], T1.[Tipos_mov_inmovilizado.Descripcion], T1.[Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_mov_inmovilizado.Codigo], 
            T.Descripcion AS [Tipos_mov_inmovilizado.Descripcion], 
            T.Fk_tipo_mov_amortizacion AS [Tipos_mov_inmovilizado.Fk_tipo_mov_amortizacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipos_mov_inmovilizado AS T
    ) AS T1");
        }
    }
}
#pragma warning restore 1591
