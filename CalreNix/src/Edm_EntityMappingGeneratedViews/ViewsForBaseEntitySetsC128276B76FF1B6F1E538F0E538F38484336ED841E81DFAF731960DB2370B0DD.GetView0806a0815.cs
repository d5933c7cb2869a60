/*
 * Supplies Entity Framework with prebuilt mapping views for ten entity sets, so the framework can
 * take each query from here instead of deriving it from the mapping when views are first needed.
 * Each private GetViewNNN method returns one pair. The key is the container-qualified entity set
 * name, such as "Entities.Liquidaciones". The value is an Entity SQL query that reads every row of
 * the store set with the same name in SolrelorModelStoreContainer and builds the conceptual
 * SolrelorModel entity from it, column by column, with no joins or filters. The methods share no
 * state, need no call order, and each builds a fresh string on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    /// <summary>
    /// Mapping view for the following extents: Liquidaciones, Primas_articulo_maquina, Liquidaciones_terceros, Liquidaciones_terceros_lineas, Series_liquidaciones_terceros, Articulos_grupos_comisiones, Personas_grupos_comisiones, Comisiones_grupos_articulo_persona, Operarios_historico, Doc_transporte
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Liquidaciones set. Its entity type is named
        /// SolrelorModel.Liquidacione, not Liquidaciones, so the set name in the key and the type
        /// name in the query differ. The query is too long for one literal, so it is assembled in
        /// chunks. Those chunks split identifiers mid-word: "Liquida" plus "cione" gives
        /// "Liquidacione". Edits must keep the concatenated text intact rather than each chunk
        /// readable.
        /// </summary>
        private KeyValuePair<string, string> GetView806()
        {
            // The capacity only sizes the buffer up front. If the appended text ends up longer,
            // StringBuilder grows on its own, so a wrong number costs reallocation, not
            // correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8522);
            // The Entity SQL line comment "-- Constructing Liquidaciones" runs to the end of its
            // line. The "\r\n" right after it is what ends the comment, so dropping that newline
            // would comment out the type constructor that follows.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones\r\n        [SolrelorModel.Liquida");
            // Arguments to the type constructor are matched to the entity's properties by
            // position, not by name. Their order here must follow the property order of
            // SolrelorModel.Liquidacione, or values land in the wrong properties or fail to
            // convert.
            builder.Append("cione](T1.Liquidacione_Id, T1.Liquidacione_Serie, T1.Liquidacione_Numero, T1.Liq");
            builder.Append("uidacione_Fecha, T1.[Liquidacione.Fk_divisa], T1.[Liquidacione.Importe_final], T");
            builder.Append("1.[Liquidacione.Fk_persona], T1.[Liquidacione.Tipo_liquidacion], T1.[Liquidacion");
            builder.Append("e.Fk_Seccion], T1.[Liquidacione.Fk_Campaña], T1.[Liquidacione.Numero_factura_soc");
            // Two alias spellings are mixed here. Some columns use plain names such as
            // Liquidacione_Texto, and the rest use bracketed dotted names such as
            // [Liquidacione.Importe_pagar]. Each outer reference must use exactly the spelling its
            // inner alias was given.
            builder.Append("io], T1.[Liquidacione.Clase_liquidacion], T1.Liquidacione_Texto, T1.[Liquidacion");
            builder.Append("e.Importe_pagar], T1.[Liquidacione.Importe_iva], T1.[Liquidacione.Importe_irpf],");
            builder.Append(" T1.[Liquidacione.Importe_base], T1.[Liquidacione.Fecha_integracion], T1.[Liquid");
            builder.Append("acione.Fk_c_contable_integrada], T1.Liquidacione_Contador, T1.[Liquidacione.Fk_c");
            builder.Append("uenta_banco_empresa], T1.[Liquidacione.Importe_ret_antes_imp], T1.[Liquidacione.");
            builder.Append("Importe_ret_despues_imp], T1.[Liquidacione.Importe_bruto], T1.[Liquidacione.Impo");
            builder.Append("rte_recargo], T1.[Liquidacione.Importe_imp_incluidos], T1.[Liquidacione.Importe_");
            builder.Append("antes_penal], T1.[Liquidacione.Importe_bonif], T1.[Liquidacione.Importe_penal], ");
            builder.Append("T1.[Liquidacione.Fk_direccion_fiscal], T1.[Liquidacione.Fk_direccion_envio], T1.");
            builder.Append("[Liquidacione.Fk_forma_pago], T1.Liquidacione_Bloqueo, T1.[Liquidacione.Ivas_mod");
            builder.Append("ificados], T1.[Liquidacione.Regimen_ss], T1.[Liquidacione.Num_liq_importada], T1");
            builder.Append(".[Liquidacione.Fecha_recepcion], T1.[Liquidacione.Dev_serie], T1.[Liquidacione.D");
            builder.Append("ev_numero], T1.[Liquidacione.Dev_descripcion], T1.[Liquidacione.Fk_mot_devolucio");
            builder.Append("n], T1.[Liquidacione.Dev_fecha], T1.[Liquidacione.Fecha_cerrado], T1.[Liquidacio");
            builder.Append("ne.No_calcular_irpf], T1.[Liquidacione.Fk_cuenta_banco_cliente], T1.[Liquidacion");
            builder.Append("e.Codigo_transportista], T1.Liquidacione_Matricula, T1.[Liquidacione.Notas_inter");
            builder.Append("nas], T1.[Liquidacione.Notas_factura], T1.Liquidacione_Porte, T1.[Liquidacione.F");
            builder.Append("orma_envio], T1.Liquidacione_Observaciones, T1.[Liquidacione.Observaciones_inter");
            builder.Append("nas], T1.[Liquidacione.Serie_liq_rectificada], T1.[Liquidacione.Id_liq_rectifica");
            builder.Append("da], T1.[Liquidacione.Numero_liq_rectificada], T1.[Liquidacione.Fecha_liq_rectif");
            builder.Append("icada], T1.[Liquidacione.Importe_pagos_cuenta], T1.[Liquidacione.Numero_autofact");
            builder.Append("ura_persona], T1.[Liquidacione.Fk_buzon_documentos], T1.[Liquidacione.Num_asient");
            builder.Append("o], T1.[Liquidacione.Sistema_liquidaciones], T1.[Liquidacione.Num_asiento2], T1.");
            builder.Append("[Liquidacione.Fk_libro], T1.[Liquidacione.Libro_orden], T1.[Liquidacione.numero_");
            builder.Append("remesa], T1.[Liquidacione.Gen_irpf_negativos], T1.[Liquidacione.No_gen_venc_rect");
            builder.Append("_y_borrar_pend_prov], T1.[Liquidacione.Fk_empresa], T1.[Liquidacione.Fk_centro],");
            builder.Append(" T1.[Liquidacione.Fecha_creacion], T1.[Liquidacione.Fecha_modificacion], T1.[Liq");
            builder.Append("uidacione.Usuario_creacion], T1.[Liquidacione.Usuario_modificacion], T1.[Liquida");
            builder.Append("cione.Fecha_validar_integracion], T1.[Liquidacione.Tipo_precio_liq_trans], T1.[L");
            builder.Append("iquidacione.Fecha_operacion], T1.[Liquidacione.Su_referencia], T1.[Liquidacione.");
            builder.Append("Serie_fac_proveedor], T1.[Liquidacione.Numero_fac_proveedor], T1.[Liquidacione.I");
            // The outer constructor ends here, and the inner projection starts. The inner SELECT
            // gives each store column of table T an alias, and the outer constructor reads those
            // aliases through T1.
            builder.Append("d_filtro], T1.[Liquidacione.Id_gen_otra_empresa])\r\n    FROM (\r\n        SELECT \r\n");
            builder.Append("            T.Id AS Liquidacione_Id, \r\n            T.Serie AS Liquidacione_Serie");
            builder.Append(", \r\n            T.Numero AS Liquidacione_Numero, \r\n            T.Fecha AS Liquid");
            builder.Append("acione_Fecha, \r\n            T.Fk_divisa AS [Liquidacione.Fk_divisa], \r\n         ");
            builder.Append("   T.Importe_final AS [Liquidacione.Importe_final], \r\n            T.Fk_persona A");
            builder.Append("S [Liquidacione.Fk_persona], \r\n            T.Tipo_liquidacion AS [Liquidacione.T");
            builder.Append("ipo_liquidacion], \r\n            T.Fk_Seccion AS [Liquidacione.Fk_Seccion], \r\n   ");
            // The store column name is written in brackets here, and its alias keeps the same
            // spelling, including the non-ASCII letter. Both sides must match the store schema and
            // the outer reference exactly.
            builder.Append("         T.[Fk_Campaña] AS [Liquidacione.Fk_Campaña], \r\n            T.Numero_fac");
            builder.Append("tura_socio AS [Liquidacione.Numero_factura_socio], \r\n            T.Clase_liquida");
            builder.Append("cion AS [Liquidacione.Clase_liquidacion], \r\n            T.Texto AS Liquidacione_");
            builder.Append("Texto, \r\n            T.Importe_pagar AS [Liquidacione.Importe_pagar], \r\n        ");
            builder.Append("    T.Importe_iva AS [Liquidacione.Importe_iva], \r\n            T.Importe_irpf AS");
            builder.Append(" [Liquidacione.Importe_irpf], \r\n            T.Importe_base AS [Liquidacione.Impo");
            builder.Append("rte_base], \r\n            T.Fecha_integracion AS [Liquidacione.Fecha_integracion]");
            builder.Append(", \r\n            T.Fk_c_contable_integrada AS [Liquidacione.Fk_c_contable_integra");
            builder.Append("da], \r\n            T.Contador AS Liquidacione_Contador, \r\n            T.Fk_cuent");
            builder.Append("a_banco_empresa AS [Liquidacione.Fk_cuenta_banco_empresa], \r\n            T.Impor");
            builder.Append("te_ret_antes_imp AS [Liquidacione.Importe_ret_antes_imp], \r\n            T.Import");
            builder.Append("e_ret_despues_imp AS [Liquidacione.Importe_ret_despues_imp], \r\n            T.Imp");
            builder.Append("orte_bruto AS [Liquidacione.Importe_bruto], \r\n            T.Importe_recargo AS [");
            builder.Append("Liquidacione.Importe_recargo], \r\n            T.Importe_imp_incluidos AS [Liquida");
            builder.Append("cione.Importe_imp_incluidos], \r\n            T.Importe_antes_penal AS [Liquidacio");
            builder.Append("ne.Importe_antes_penal], \r\n            T.Importe_bonif AS [Liquidacione.Importe_");
            builder.Append("bonif], \r\n            T.Importe_penal AS [Liquidacione.Importe_penal], \r\n       ");
            builder.Append("     T.Fk_direccion_fiscal AS [Liquidacione.Fk_direccion_fiscal], \r\n            ");
            builder.Append("T.Fk_direccion_envio AS [Liquidacione.Fk_direccion_envio], \r\n            T.Fk_fo");
            builder.Append("rma_pago AS [Liquidacione.Fk_forma_pago], \r\n            T.Bloqueo AS Liquidacion");
            builder.Append("e_Bloqueo, \r\n            T.Ivas_modificados AS [Liquidacione.Ivas_modificados], ");
            builder.Append("\r\n            T.Regimen_ss AS [Liquidacione.Regimen_ss], \r\n            T.Num_liq");
            builder.Append("_importada AS [Liquidacione.Num_liq_importada], \r\n            T.Fecha_recepcion ");
            builder.Append("AS [Liquidacione.Fecha_recepcion], \r\n            T.Dev_serie AS [Liquidacione.De");
            builder.Append("v_serie], \r\n            T.Dev_numero AS [Liquidacione.Dev_numero], \r\n           ");
            builder.Append(" T.Dev_descripcion AS [Liquidacione.Dev_descripcion], \r\n            T.Fk_mot_dev");
            builder.Append("olucion AS [Liquidacione.Fk_mot_devolucion], \r\n            T.Dev_fecha AS [Liqui");
            builder.Append("dacione.Dev_fecha], \r\n            T.Fecha_cerrado AS [Liquidacione.Fecha_cerrado");
            builder.Append("], \r\n            T.No_calcular_irpf AS [Liquidacione.No_calcular_irpf], \r\n      ");
            builder.Append("      T.Fk_cuenta_banco_cliente AS [Liquidacione.Fk_cuenta_banco_cliente], \r\n   ");
            builder.Append("         T.Codigo_transportista AS [Liquidacione.Codigo_transportista], \r\n      ");
            builder.Append("      T.Matricula AS Liquidacione_Matricula, \r\n            T.Notas_internas AS [");
            builder.Append("Liquidacione.Notas_internas], \r\n            T.Notas_factura AS [Liquidacione.Not");
            builder.Append("as_factura], \r\n            T.Porte AS Liquidacione_Porte, \r\n            T.Forma_");
            builder.Append("envio AS [Liquidacione.Forma_envio], \r\n            T.Observaciones AS Liquidacio");
            builder.Append("ne_Observaciones, \r\n            T.Observaciones_internas AS [Liquidacione.Observ");
            builder.Append("aciones_internas], \r\n            T.Serie_liq_rectificada AS [Liquidacione.Serie_");
            builder.Append("liq_rectificada], \r\n            T.Id_liq_rectificada AS [Liquidacione.Id_liq_rec");
            builder.Append("tificada], \r\n            T.Numero_liq_rectificada AS [Liquidacione.Numero_liq_re");
            builder.Append("ctificada], \r\n            T.Fecha_liq_rectificada AS [Liquidacione.Fecha_liq_rec");
            builder.Append("tificada], \r\n            T.Importe_pagos_cuenta AS [Liquidacione.Importe_pagos_c");
            builder.Append("uenta], \r\n            T.Numero_autofactura_persona AS [Liquidacione.Numero_autof");
            builder.Append("actura_persona], \r\n            T.Fk_buzon_documentos AS [Liquidacione.Fk_buzon_d");
            builder.Append("ocumentos], \r\n            T.Num_asiento AS [Liquidacione.Num_asiento], \r\n       ");
            builder.Append("     T.Sistema_liquidaciones AS [Liquidacione.Sistema_liquidaciones], \r\n        ");
            builder.Append("    T.Num_asiento2 AS [Liquidacione.Num_asiento2], \r\n            T.Fk_libro AS [");
            builder.Append("Liquidacione.Fk_libro], \r\n            T.Libro_orden AS [Liquidacione.Libro_orden");
            builder.Append("], \r\n            T.numero_remesa AS [Liquidacione.numero_remesa], \r\n            ");
            builder.Append("T.Gen_irpf_negativos AS [Liquidacione.Gen_irpf_negativos], \r\n            T.No_ge");
            builder.Append("n_venc_rect_y_borrar_pend_prov AS [Liquidacione.No_gen_venc_rect_y_borrar_pend_p");
            builder.Append("rov], \r\n            T.Fk_empresa AS [Liquidacione.Fk_empresa], \r\n            T.F");
            builder.Append("k_centro AS [Liquidacione.Fk_centro], \r\n            T.Fecha_creacion AS [Liquida");
            builder.Append("cione.Fecha_creacion], \r\n            T.Fecha_modificacion AS [Liquidacione.Fecha");
            builder.Append("_modificacion], \r\n            T.Usuario_creacion AS [Liquidacione.Usuario_creaci");
            builder.Append("on], \r\n            T.Usuario_modificacion AS [Liquidacione.Usuario_modificacion]");
            builder.Append(", \r\n            T.Fecha_validar_integracion AS [Liquidacione.Fecha_validar_integ");
            builder.Append("racion], \r\n            T.Tipo_precio_liq_trans AS [Liquidacione.Tipo_precio_liq_");
            builder.Append("trans], \r\n            T.Fecha_operacion AS [Liquidacione.Fecha_operacion], \r\n   ");
            builder.Append("         T.Su_referencia AS [Liquidacione.Su_referencia], \r\n            T.Serie_");
            builder.Append("fac_proveedor AS [Liquidacione.Serie_fac_proveedor], \r\n            T.Numero_fac_");
            builder.Append("proveedor AS [Liquidacione.Numero_fac_proveedor], \r\n            T.Id_filtro AS [");
            builder.Append("Liquidacione.Id_filtro], \r\n            T.Id_gen_otra_empresa AS [Liquidacione.Id");
            // _from0 is a constant true column that the outer constructor never reads. Leaving it
            // in or out does not change which rows are returned. Every view in this class carries
            // the same column.
            builder.Append("_gen_otra_empresa], \r\n            True AS _from0\r\n        FROM SolrelorModelStor");
            // The source is the whole Liquidaciones store set with no WHERE clause, so each store
            // row yields exactly one entity.
            builder.Append("eContainer.Liquidaciones AS T\r\n    ) AS T1");
            // Pairs the assembled text with the set key. The key must match the entity set name in
            // the "Entities" container exactly for the view to be tied to that set.
            return new KeyValuePair<string, string>("Entities.Liquidaciones", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Primas_articulo_maquina. The query is short enough to be a single
        /// literal, so no StringBuilder is used, and the returned pair carries the constant string
        /// itself.
        /// </summary>
        private KeyValuePair<string, string> GetView807()
        {
            // Ten columns of the store table are aliased one to one and passed in the same order
            // to the SolrelorModel.Primas_articulo_maquina constructor. Here, unlike the
            // Liquidaciones view, every alias uses the bracketed dotted form, including Id. Adding
            // or reordering a property means changing both the inner alias list and the outer
            // argument list, in matching positions.
            return new KeyValuePair<string, string>("Entities.Primas_articulo_maquina", "\r\n    SELECT VALUE -- Constructing Primas_articulo_maquina\r\n        [SolrelorModel.Primas_articulo_maquina](T1.[Primas_articulo_maquina.Id], T1.[Primas_articulo_maquina.Fk_articulo], T1.[Primas_articulo_maquina.Fk_maquina], T1.[Primas_articulo_maquina.Fecha_inicio], T1.[Primas_articulo_maquina.Produccion_hora], T1.[Primas_articulo_maquina.Personas_por_turno], T1.[Primas_articulo_maquina.PPH], T1.[Primas_articulo_maquina.Prima_prod_personal_directo], T1.[Primas_articulo_maquina.Prima_prod_personal_indirecto], T1.[Primas_articulo_maquina.Pc_desviacion_PPH])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Primas_articulo_maquina.Id], \r\n            T.Fk_articulo AS [Primas_articulo_maquina.Fk_articulo], \r\n            T.Fk_maquina AS [Primas_articulo_maquina.Fk_maquina], \r\n            T.Fecha_inicio AS [Primas_articulo_maquina.Fecha_inicio], \r\n            T.Produccion_hora AS [Primas_articulo_maquina.Produccion_hora], \r\n            T.Personas_por_turno AS [Primas_articulo_maquina.Personas_por_turno], \r\n            T.PPH AS [Primas_articulo_maquina.PPH], \r\n            T.Prima_prod_personal_directo AS [Primas_articulo_maquina.Prima_prod_personal_directo], \r\n            T.Prima_prod_personal_indirecto AS [Primas_articulo_maquina.Prima_prod_personal_indirecto], \r\n            T.Pc_desviacion_PPH AS [Primas_articulo_maquina.Pc_desviacion_PPH], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Primas_articulo_maquina AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Liquidaciones_terceros as a single literal. The entity type name
        /// here is the same as the set name.
        /// </summary>
        private KeyValuePair<string, string> GetView808()
        {
            // Nine store columns pass straight through to the constructor in their declared order.
            // No Id column is projected, so the entity's key comes from whichever of these columns
            // the model marks as key. The view selects from the store set alone, with nothing
            // linking it to Liquidaciones_terceros_lineas.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_terceros", "\r\n    SELECT VALUE -- Constructing Liquidaciones_terceros\r\n        [SolrelorModel.Liquidaciones_terceros](T1.[Liquidaciones_terceros.Serie], T1.[Liquidaciones_terceros.Numero], T1.[Liquidaciones_terceros.Fecha], T1.[Liquidaciones_terceros.Tipo_liq_tercero], T1.[Liquidaciones_terceros.Tipo_calculo], T1.[Liquidaciones_terceros.Fk_operario], T1.[Liquidaciones_terceros.Total_liquidacion], T1.[Liquidaciones_terceros.Usuario_creacion], T1.[Liquidaciones_terceros.Fecha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Liquidaciones_terceros.Serie], \r\n            T.Numero AS [Liquidaciones_terceros.Numero], \r\n            T.Fecha AS [Liquidaciones_terceros.Fecha], \r\n            T.Tipo_liq_tercero AS [Liquidaciones_terceros.Tipo_liq_tercero], \r\n            T.Tipo_calculo AS [Liquidaciones_terceros.Tipo_calculo], \r\n            T.Fk_operario AS [Liquidaciones_terceros.Fk_operario], \r\n            T.Total_liquidacion AS [Liquidaciones_terceros.Total_liquidacion], \r\n            T.Usuario_creacion AS [Liquidaciones_terceros.Usuario_creacion], \r\n            T.Fecha_creacion AS [Liquidaciones_terceros.Fecha_creacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Liquidaciones_terceros AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Liquidaciones_terceros_lineas. Like GetView806, it appends chunks
        /// that cut through identifiers, so the text only reads correctly once joined.
        /// </summary>
        private KeyValuePair<string, string> GetView809()
        {
            // A smaller initial capacity than the Liquidaciones view, in line with this query's
            // shorter text. It is still a sizing hint only.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3482);
            // The "-- Constructing Liquidaciones_terceros_lineas" comment again relies on the
            // following "\r\n" to end before the constructor begins.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_terceros_lineas\r\n        [Solre");
            builder.Append("lorModel.Liquidaciones_terceros_lineas](T1.[Liquidaciones_terceros_lineas.Id], T");
            builder.Append("1.[Liquidaciones_terceros_lineas.Serie], T1.[Liquidaciones_terceros_lineas.Numer");
            builder.Append("o], T1.[Liquidaciones_terceros_lineas.Linea], T1.[Liquidaciones_terceros_lineas.");
            builder.Append("SerieTipoDoc], T1.[Liquidaciones_terceros_lineas.Serie_doc], T1.[Liquidaciones_t");
            builder.Append("erceros_lineas.Numero_doc], T1.[Liquidaciones_terceros_lineas.Fecha_doc], T1.[Li");
            builder.Append("quidaciones_terceros_lineas.Cantidad_doc], T1.[Liquidaciones_terceros_lineas.Fk_");
            builder.Append("centro], T1.[Liquidaciones_terceros_lineas.Fk_maquina], T1.[Liquidaciones_tercer");
            builder.Append("os_lineas.Prod_por_hora_teorico], T1.[Liquidaciones_terceros_lineas.PPH_teorico]");
            builder.Append(", T1.[Liquidaciones_terceros_lineas.Personas_por_turno_teorico], T1.[Liquidacion");
            builder.Append("es_terceros_lineas.Personas_por_turno_real], T1.[Liquidaciones_terceros_lineas.P");
            builder.Append("rima_prod_personal_directo], T1.[Liquidaciones_terceros_lineas.Prima_prod_person");
            // This argument spells its property as it is spelled in the store column and inner
            // alias further down. The outer reference, the alias and the entity property must keep
            // the same spelling for the view to resolve.
            builder.Append("asl_indirecto], T1.[Liquidaciones_terceros_lineas.Cantidad_horas_prod], T1.[Liqu");
            builder.Append("idaciones_terceros_lineas.Prod_por_hora_real], T1.[Liquidaciones_terceros_lineas");
            builder.Append(".PPH_real], T1.[Liquidaciones_terceros_lineas.Cantidad_a_primar], T1.[Liquidacio");
            builder.Append("nes_terceros_lineas.Total_linea], T1.[Liquidaciones_terceros_lineas.Importe_prim");
            // The outer argument list closes after Importe_prima_indirecta, 21 arguments in all.
            // The inner SELECT that follows must produce an alias for each of them.
            builder.Append("a_directa], T1.[Liquidaciones_terceros_lineas.Importe_prima_indirecta])\r\n    FRO");
            // The inner projection starts here, and each store column is renamed to the bracketed
            // dotted alias the constructor expects.
            builder.Append("M (\r\n        SELECT \r\n            T.Id AS [Liquidaciones_terceros_lineas.Id], \r\n");
            builder.Append("            T.Serie AS [Liquidaciones_terceros_lineas.Serie], \r\n            T.Nu");
            builder.Append("mero AS [Liquidaciones_terceros_lineas.Numero], \r\n            T.Linea AS [Liquid");
            builder.Append("aciones_terceros_lineas.Linea], \r\n            T.SerieTipoDoc AS [Liquidaciones_t");
            builder.Append("erceros_lineas.SerieTipoDoc], \r\n            T.Serie_doc AS [Liquidaciones_tercer");
            builder.Append("os_lineas.Serie_doc], \r\n            T.Numero_doc AS [Liquidaciones_terceros_line");
            builder.Append("as.Numero_doc], \r\n            T.Fecha_doc AS [Liquidaciones_terceros_lineas.Fech");
            builder.Append("a_doc], \r\n            T.Cantidad_doc AS [Liquidaciones_terceros_lineas.Cantidad_");
            builder.Append("doc], \r\n            T.Fk_centro AS [Liquidaciones_terceros_lineas.Fk_centro], \r\n");
            builder.Append("            T.Fk_maquina AS [Liquidaciones_terceros_lineas.Fk_maquina], \r\n      ");
            builder.Append("      T.Prod_por_hora_teorico AS [Liquidaciones_terceros_lineas.Prod_por_hora_te");
            builder.Append("orico], \r\n            T.PPH_teorico AS [Liquidaciones_terceros_lineas.PPH_teoric");
            builder.Append("o], \r\n            T.Personas_por_turno_teorico AS [Liquidaciones_terceros_lineas");
            builder.Append(".Personas_por_turno_teorico], \r\n            T.Personas_por_turno_real AS [Liquid");
            builder.Append("aciones_terceros_lineas.Personas_por_turno_real], \r\n            T.Prima_prod_per");
            builder.Append("sonal_directo AS [Liquidaciones_terceros_lineas.Prima_prod_personal_directo], \r\n");
            // The store column and its alias share the exact spelling used in the outer
            // constructor argument, so all three stay consistent.
            builder.Append("            T.Prima_prod_personasl_indirecto AS [Liquidaciones_terceros_lineas.P");
            builder.Append("rima_prod_personasl_indirecto], \r\n            T.Cantidad_horas_prod AS [Liquidac");
            builder.Append("iones_terceros_lineas.Cantidad_horas_prod], \r\n            T.Prod_por_hora_real A");
            builder.Append("S [Liquidaciones_terceros_lineas.Prod_por_hora_real], \r\n            T.PPH_real A");
            builder.Append("S [Liquidaciones_terceros_lineas.PPH_real], \r\n            T.Cantidad_a_primar AS");
            builder.Append(" [Liquidaciones_terceros_lineas.Cantidad_a_primar], \r\n            T.Total_linea ");
            builder.Append("AS [Liquidaciones_terceros_lineas.Total_linea], \r\n            T.Importe_prima_di");
            builder.Append("recta AS [Liquidaciones_terceros_lineas.Importe_prima_directa], \r\n            T.");
            builder.Append("Importe_prima_indirecta AS [Liquidaciones_terceros_lineas.Importe_prima_indirect");
            // As in every view here, _from0 is projected but never consumed, and the source set is
            // read without filtering.
            builder.Append("a], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Liqui");
            builder.Append("daciones_terceros_lineas AS T\r\n    ) AS T1");
            // Joins the chunks and pairs the result with the
            // "Entities.Liquidaciones_terceros_lineas" key.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_terceros_lineas", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Series_liquidaciones_terceros, a two-column set, as one literal.
        /// </summary>
        private KeyValuePair<string, string> GetView810()
        {
            // Only Serie and Descripcion are projected, in that order, into
            // SolrelorModel.Series_liquidaciones_terceros. One store row gives one entity.
            return new KeyValuePair<string, string>("Entities.Series_liquidaciones_terceros", "\r\n    SELECT VALUE -- Constructing Series_liquidaciones_terceros\r\n        [SolrelorModel.Series_liquidaciones_terceros](T1.[Series_liquidaciones_terceros.Serie], T1.[Series_liquidaciones_terceros.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_liquidaciones_terceros.Serie], \r\n            T.Descripcion AS [Series_liquidaciones_terceros.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Series_liquidaciones_terceros AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Articulos_grupos_comisiones. It has the same two-column shape as the
        /// next method, differing only in the set and type names.
        /// </summary>
        private KeyValuePair<string, string> GetView811()
        {
            // Codigo and Descripcion are aliased and passed positionally to the constructor. The
            // store set and conceptual set share the name Articulos_grupos_comisiones.
            return new KeyValuePair<string, string>("Entities.Articulos_grupos_comisiones", "\r\n    SELECT VALUE -- Constructing Articulos_grupos_comisiones\r\n        [SolrelorModel.Articulos_grupos_comisiones](T1.[Articulos_grupos_comisiones.Codigo], T1.[Articulos_grupos_comisiones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Articulos_grupos_comisiones.Codigo], \r\n            T.Descripcion AS [Articulos_grupos_comisiones.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Articulos_grupos_comisiones AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Personas_grupos_comisiones, a code-and-description set with the same
        /// shape as the previous one.
        /// </summary>
        private KeyValuePair<string, string> GetView812()
        {
            // The constructor receives Codigo then Descripcion. Swapping the outer arguments would
            // swap the property values, because binding is by position.
            return new KeyValuePair<string, string>("Entities.Personas_grupos_comisiones", "\r\n    SELECT VALUE -- Constructing Personas_grupos_comisiones\r\n        [SolrelorModel.Personas_grupos_comisiones](T1.[Personas_grupos_comisiones.Codigo], T1.[Personas_grupos_comisiones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Personas_grupos_comisiones.Codigo], \r\n            T.Descripcion AS [Personas_grupos_comisiones.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_grupos_comisiones AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Comisiones_grupos_articulo_persona, which carries its own Id, three
        /// group foreign keys, a date range and two commission value/amount pairs.
        /// </summary>
        private KeyValuePair<string, string> GetView813()
        {
            // All eleven columns are copied unchanged. The Fk_grupo_comision_* values stay plain
            // scalar properties, because this view neither joins to the group sets nor applies the
            // Fecha_desde/Fecha_hasta range; the rows are returned as stored.
            return new KeyValuePair<string, string>("Entities.Comisiones_grupos_articulo_persona", "\r\n    SELECT VALUE -- Constructing Comisiones_grupos_articulo_persona\r\n        [SolrelorModel.Comisiones_grupos_articulo_persona](T1.[Comisiones_grupos_articulo_persona.Id], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_persona], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_articulo], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], T1.[Comisiones_grupos_articulo_persona.Fecha_desde], T1.[Comisiones_grupos_articulo_persona.Fecha_hasta], T1.[Comisiones_grupos_articulo_persona.Tipo_calculo], T1.[Comisiones_grupos_articulo_persona.Valor_comision1], T1.[Comisiones_grupos_articulo_persona.Importe_comision1], T1.[Comisiones_grupos_articulo_persona.Valor_comision2], T1.[Comisiones_grupos_articulo_persona.Importe_comision2])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Comisiones_grupos_articulo_persona.Id], \r\n            T.Fk_grupo_comision_persona AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_persona], \r\n            T.Fk_grupo_comision_articulo AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_articulo], \r\n            T.Fk_grupo_comision_representante AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], \r\n            T.Fecha_desde AS [Comisiones_grupos_articulo_persona.Fecha_desde], \r\n            T.Fecha_hasta AS [Comisiones_grupos_articulo_persona.Fecha_hasta], \r\n            T.Tipo_calculo AS [Comisiones_grupos_articulo_persona.Tipo_calculo], \r\n            T.Valor_comision1 AS [Comisiones_grupos_articulo_persona.Valor_comision1], \r\n            T.Importe_comision1 AS [Comisiones_grupos_articulo_persona.Importe_comision1], \r\n            T.Valor_comision2 AS [Comisiones_grupos_articulo_persona.Valor_comision2], \r\n            T.Importe_comision2 AS [Comisiones_grupos_articulo_persona.Importe_comision2], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Comisiones_grupos_articulo_persona AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Operarios_historico as a single literal.
        /// </summary>
        private KeyValuePair<string, string> GetView814()
        {
            // Five columns, from Id through Observaciones, are aliased and passed in order to
            // SolrelorModel.Operarios_historico. Fecha_alta and Fecha_baja are copied as they are,
            // with no filter on either date.
            return new KeyValuePair<string, string>("Entities.Operarios_historico", "\r\n    SELECT VALUE -- Constructing Operarios_historico\r\n        [SolrelorModel.Operarios_historico](T1.[Operarios_historico.Id], T1.[Operarios_historico.Fk_operario], T1.[Operarios_historico.Fecha_alta], T1.[Operarios_historico.Fecha_baja], T1.[Operarios_historico.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Operarios_historico.Id], \r\n            T.Fk_operario AS [Operarios_historico.Fk_operario], \r\n            T.Fecha_alta AS [Operarios_historico.Fecha_alta], \r\n            T.Fecha_baja AS [Operarios_historico.Fecha_baja], \r\n            T.Observaciones AS [Operarios_historico.Observaciones], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Operarios_historico AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Doc_transporte, the last set in this group.
        /// </summary>
        private KeyValuePair<string, string> GetView815()
        {
            // Six columns are projected, starting with Numero, and no Id column is present. As
            // with every other view here, the query reads the whole store set and only renames and
            // reorders its columns into the entity constructor.
            return new KeyValuePair<string, string>("Entities.Doc_transporte", "\r\n    SELECT VALUE -- Constructing Doc_transporte\r\n        [SolrelorModel.Doc_transporte](T1.[Doc_transporte.Numero], T1.[Doc_transporte.Fecha], T1.[Doc_transporte.Fk_empresa], T1.[Doc_transporte.Fk_persona], T1.[Doc_transporte.Usuario_creacion], T1.[Doc_transporte.Fecha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Numero AS [Doc_transporte.Numero], \r\n            T.Fecha AS [Doc_transporte.Fecha], \r\n            T.Fk_empresa AS [Doc_transporte.Fk_empresa], \r\n            T.Fk_persona AS [Doc_transporte.Fk_persona], \r\n            T.Usuario_creacion AS [Doc_transporte.Usuario_creacion], \r\n            T.Fecha_creacion AS [Doc_transporte.Fecha_creacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Doc_transporte AS T\r\n    ) AS T1");
        }
    }
}
