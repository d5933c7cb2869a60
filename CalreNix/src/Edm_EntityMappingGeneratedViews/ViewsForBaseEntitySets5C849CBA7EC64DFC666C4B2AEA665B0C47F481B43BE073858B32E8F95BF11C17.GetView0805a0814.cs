/*
 * Supplies Entity SQL query views that tell the Entity Framework mapping layer how to build each
 * conceptual entity set from its store table. Every GetView method here takes no input and returns
 * a pair: the key names a set in the Entities container, and the value is a query. That query
 * reads columns of the matching SolrelorModelStoreContainer set, renames them in an inner SELECT,
 * and passes the renamed columns to a SolrelorModel type constructor. The methods share no state,
 * so calls may come in any order and each returns the same text every time. Long queries are built
 * in a StringBuilder, short ones are single literals.
 */
using System.Data.Metadata.Edm;
using System.Data.Mapping;

#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Liquidaciones set. The text is split into fixed-width pieces
        /// that cut straight through identifiers, for example "[SolrelorModel.Liquida" plus
        /// "cione]" forms the type name SolrelorModel.Liquidacione. Only the joined result is
        /// meaningful, so pieces must be kept in this exact order and edited as one string.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView805()
        {
            // 8408 is only the builder's starting capacity. If the appended text turns out longer,
            // the builder grows on its own, so a mismatch after editing the query costs a
            // reallocation, not a wrong result.
            var builder = new System.Text.StringBuilder(8408);
            // SELECT VALUE yields the constructed entity objects themselves rather than rows
            // wrapping them. The "--" starts an Entity SQL comment that runs to the end of its
            // line, so the \r\n after "Constructing Liquidaciones" is what ends it. Without that
            // line break the constructor call would become comment text and the query would select
            // nothing valid. The other views here rely on the same line break.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones\r\n        [SolrelorModel.Liquida");
            // The constructor's arguments are matched to the type's properties by position, not by
            // alias name. Their order must therefore follow the declared property order of
            // SolrelorModel.Liquidacione, and inserting a property means inserting its argument at
            // the same position.
            builder.Append("cione](T1.Liquidacione_Id, T1.Liquidacione_Serie, T1.Liquidacione_Numero, T1.Liq");
            // Aliases take two shapes. Plain ones such as Liquidacione_Id need no quoting, while
            // dotted ones such as [Liquidacione.Fk_divisa] need brackets so the dot is not read as
            // member access. Each reference here must match its inner alias character for
            // character, and the brackets must be kept.
            builder.Append("uidacione_Fecha, T1.[Liquidacione.Fk_divisa], T1.[Liquidacione.Importe_final], T");
            builder.Append("1.[Liquidacione.Fk_persona], T1.[Liquidacione.Tipo_liquidacion], T1.[Liquidacion");
            // Fk_Campaña contains a non-ASCII letter. The file's text encoding must preserve it,
            // or this reference stops matching the alias and store column in the inner SELECT.
            builder.Append("e.Fk_Seccion], T1.[Liquidacione.Fk_Campaña], T1.[Liquidacione.Numero_factura_soc");
            builder.Append("io], T1.[Liquidacione.Clase_liquidacion], T1.Liquidacione_Texto, T1.[Liquidacion");
            builder.Append("e.Importe_pagar], T1.[Liquidacione.Importe_iva], T1.[Liquidacione.Importe_irpf],");
            builder.Append(" T1.[Liquidacione.Importe_base], T1.[Liquidacione.Fecha_integracion], T1.[Liquid");
            builder.Append("acione.Fk_c_contable_integrada], T1.Liquidacione_Contador, T1.[Liquidacione.Fk_c");
            builder.Append("uenta_banco_empresa], T1.[Liquidacione.Importe_ret_antes_imp], T1.[Liquidacione.");
            builder.Append("Importe_ret_despues_imp], T1.[Liquidacione.Importe_bruto], T1.[Liquidacione.Impo");
            builder.Append("rte_recargo], T1.[Liquidacione.Importe_imp_incluidos], T1.[Liquidacione.Importe_");
            builder.Append("antes_penal], T1.[Liquidacione.Importe_bonif], T1.[Liquidacione.Importe_penal], ");
            builder.Append("T1.[Liquidacione.Fk_direccion_fiscal], T1.[Liquidacione.Fk_direccion_envio], T1.");
            // Liquidacione_Bloqueo uses the plain alias form while its neighbours use the dotted
            // form. The shape does not affect mapping as long as the inner SELECT uses the same
            // spelling.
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
            // The constructor's argument list closes here, and FROM opens the nested SELECT that
            // supplies T1. Traced example: store column T.Fk_divisa is renamed
            // [Liquidacione.Fk_divisa], and the outer list reads it as T1.[Liquidacione.Fk_divisa]
            // in the fifth slot, after Id, Serie, Numero and Fecha.
            builder.Append("d_filtro])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Liquidacione_Id, \r\n");
            builder.Append("            T.Serie AS Liquidacione_Serie, \r\n            T.Numero AS Liquidacion");
            builder.Append("e_Numero, \r\n            T.Fecha AS Liquidacione_Fecha, \r\n            T.Fk_divisa");
            builder.Append(" AS [Liquidacione.Fk_divisa], \r\n            T.Importe_final AS [Liquidacione.Imp");
            builder.Append("orte_final], \r\n            T.Fk_persona AS [Liquidacione.Fk_persona], \r\n        ");
            builder.Append("    T.Tipo_liquidacion AS [Liquidacione.Tipo_liquidacion], \r\n            T.Fk_Se");
            // The store column is written bracketed as T.[Fk_Campaña] and renamed to the dotted
            // alias. The left side must match the store table's column name and the right side
            // must match the outer reference above.
            builder.Append("ccion AS [Liquidacione.Fk_Seccion], \r\n            T.[Fk_Campaña] AS [Liquidacion");
            builder.Append("e.Fk_Campaña], \r\n            T.Numero_factura_socio AS [Liquidacione.Numero_fact");
            builder.Append("ura_socio], \r\n            T.Clase_liquidacion AS [Liquidacione.Clase_liquidacion");
            // Texto is renamed to the plain form Liquidacione_Texto, which matches the outer
            // T1.Liquidacione_Texto. Switching it to the dotted form would require changing both
            // places.
            builder.Append("], \r\n            T.Texto AS Liquidacione_Texto, \r\n            T.Importe_pagar AS");
            builder.Append(" [Liquidacione.Importe_pagar], \r\n            T.Importe_iva AS [Liquidacione.Impo");
            builder.Append("rte_iva], \r\n            T.Importe_irpf AS [Liquidacione.Importe_irpf], \r\n       ");
            builder.Append("     T.Importe_base AS [Liquidacione.Importe_base], \r\n            T.Fecha_integr");
            builder.Append("acion AS [Liquidacione.Fecha_integracion], \r\n            T.Fk_c_contable_integra");
            builder.Append("da AS [Liquidacione.Fk_c_contable_integrada], \r\n            T.Contador AS Liquid");
            builder.Append("acione_Contador, \r\n            T.Fk_cuenta_banco_empresa AS [Liquidacione.Fk_cue");
            builder.Append("nta_banco_empresa], \r\n            T.Importe_ret_antes_imp AS [Liquidacione.Impor");
            builder.Append("te_ret_antes_imp], \r\n            T.Importe_ret_despues_imp AS [Liquidacione.Impo");
            builder.Append("rte_ret_despues_imp], \r\n            T.Importe_bruto AS [Liquidacione.Importe_bru");
            builder.Append("to], \r\n            T.Importe_recargo AS [Liquidacione.Importe_recargo], \r\n      ");
            builder.Append("      T.Importe_imp_incluidos AS [Liquidacione.Importe_imp_incluidos], \r\n       ");
            builder.Append("     T.Importe_antes_penal AS [Liquidacione.Importe_antes_penal], \r\n            ");
            builder.Append("T.Importe_bonif AS [Liquidacione.Importe_bonif], \r\n            T.Importe_penal A");
            builder.Append("S [Liquidacione.Importe_penal], \r\n            T.Fk_direccion_fiscal AS [Liquidac");
            builder.Append("ione.Fk_direccion_fiscal], \r\n            T.Fk_direccion_envio AS [Liquidacione.F");
            builder.Append("k_direccion_envio], \r\n            T.Fk_forma_pago AS [Liquidacione.Fk_forma_pago");
            builder.Append("], \r\n            T.Bloqueo AS Liquidacione_Bloqueo, \r\n            T.Ivas_modific");
            builder.Append("ados AS [Liquidacione.Ivas_modificados], \r\n            T.Regimen_ss AS [Liquidac");
            builder.Append("ione.Regimen_ss], \r\n            T.Num_liq_importada AS [Liquidacione.Num_liq_imp");
            builder.Append("ortada], \r\n            T.Fecha_recepcion AS [Liquidacione.Fecha_recepcion], \r\n  ");
            builder.Append("          T.Dev_serie AS [Liquidacione.Dev_serie], \r\n            T.Dev_numero AS");
            builder.Append(" [Liquidacione.Dev_numero], \r\n            T.Dev_descripcion AS [Liquidacione.Dev");
            builder.Append("_descripcion], \r\n            T.Fk_mot_devolucion AS [Liquidacione.Fk_mot_devoluc");
            builder.Append("ion], \r\n            T.Dev_fecha AS [Liquidacione.Dev_fecha], \r\n            T.Fec");
            builder.Append("ha_cerrado AS [Liquidacione.Fecha_cerrado], \r\n            T.No_calcular_irpf AS ");
            builder.Append("[Liquidacione.No_calcular_irpf], \r\n            T.Fk_cuenta_banco_cliente AS [Liq");
            builder.Append("uidacione.Fk_cuenta_banco_cliente], \r\n            T.Codigo_transportista AS [Liq");
            builder.Append("uidacione.Codigo_transportista], \r\n            T.Matricula AS Liquidacione_Matri");
            builder.Append("cula, \r\n            T.Notas_internas AS [Liquidacione.Notas_internas], \r\n       ");
            builder.Append("     T.Notas_factura AS [Liquidacione.Notas_factura], \r\n            T.Porte AS L");
            builder.Append("iquidacione_Porte, \r\n            T.Forma_envio AS [Liquidacione.Forma_envio], \r\n");
            builder.Append("            T.Observaciones AS Liquidacione_Observaciones, \r\n            T.Obser");
            builder.Append("vaciones_internas AS [Liquidacione.Observaciones_internas], \r\n            T.Seri");
            builder.Append("e_liq_rectificada AS [Liquidacione.Serie_liq_rectificada], \r\n            T.Id_li");
            builder.Append("q_rectificada AS [Liquidacione.Id_liq_rectificada], \r\n            T.Numero_liq_r");
            builder.Append("ectificada AS [Liquidacione.Numero_liq_rectificada], \r\n            T.Fecha_liq_r");
            builder.Append("ectificada AS [Liquidacione.Fecha_liq_rectificada], \r\n            T.Importe_pago");
            builder.Append("s_cuenta AS [Liquidacione.Importe_pagos_cuenta], \r\n            T.Numero_autofact");
            builder.Append("ura_persona AS [Liquidacione.Numero_autofactura_persona], \r\n            T.Fk_buz");
            builder.Append("on_documentos AS [Liquidacione.Fk_buzon_documentos], \r\n            T.Num_asiento");
            builder.Append(" AS [Liquidacione.Num_asiento], \r\n            T.Sistema_liquidaciones AS [Liquid");
            builder.Append("acione.Sistema_liquidaciones], \r\n            T.Num_asiento2 AS [Liquidacione.Num");
            builder.Append("_asiento2], \r\n            T.Fk_libro AS [Liquidacione.Fk_libro], \r\n            T");
            // numero_remesa starts with a lower-case letter in both the column and the alias. The
            // outer reference T1.[Liquidacione.numero_remesa] is spelled the same way, so any
            // change in spelling has to be made in all three.
            builder.Append(".Libro_orden AS [Liquidacione.Libro_orden], \r\n            T.numero_remesa AS [Li");
            builder.Append("quidacione.numero_remesa], \r\n            T.Gen_irpf_negativos AS [Liquidacione.G");
            builder.Append("en_irpf_negativos], \r\n            T.No_gen_venc_rect_y_borrar_pend_prov AS [Liqu");
            builder.Append("idacione.No_gen_venc_rect_y_borrar_pend_prov], \r\n            T.Fk_empresa AS [Li");
            builder.Append("quidacione.Fk_empresa], \r\n            T.Fk_centro AS [Liquidacione.Fk_centro], \r");
            builder.Append("\n            T.Fecha_creacion AS [Liquidacione.Fecha_creacion], \r\n            T.");
            builder.Append("Fecha_modificacion AS [Liquidacione.Fecha_modificacion], \r\n            T.Usuario");
            builder.Append("_creacion AS [Liquidacione.Usuario_creacion], \r\n            T.Usuario_modificaci");
            builder.Append("on AS [Liquidacione.Usuario_modificacion], \r\n            T.Fecha_validar_integra");
            builder.Append("cion AS [Liquidacione.Fecha_validar_integracion], \r\n            T.Tipo_precio_li");
            builder.Append("q_trans AS [Liquidacione.Tipo_precio_liq_trans], \r\n            T.Fecha_operacion");
            builder.Append(" AS [Liquidacione.Fecha_operacion], \r\n            T.Su_referencia AS [Liquidacio");
            builder.Append("ne.Su_referencia], \r\n            T.Serie_fac_proveedor AS [Liquidacione.Serie_fa");
            builder.Append("c_proveedor], \r\n            T.Numero_fac_proveedor AS [Liquidacione.Numero_fac_p");
            // Each projected column ends with ", " except the last one before FROM. Adding or
            // removing a column must keep that comma pattern or the query fails to parse.
            builder.Append("roveedor], \r\n            T.Id_filtro AS [Liquidacione.Id_filtro], \r\n            ");
            // The source is the Liquidaciones set of SolrelorModelStoreContainer. The view
            // therefore depends on that store set keeping this name and every column named above.
            builder.Append("True AS _from0\r\n        FROM SolrelorModelStoreContainer.Liquidaciones AS T\r\n   ");
            // T1 is the alias that every outer T1.… reference reads from. Renaming it means
            // changing every reference in the constructor list.
            builder.Append(" ) AS T1");
            // The key and the query must describe the same set. Here "Entities.Liquidaciones" is
            // paired with a query that constructs SolrelorModel.Liquidacione from the store's
            // Liquidaciones table.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Primas_articulo_maquina as one literal, with no builder. The
        /// alias-to-argument pattern is the same as for Liquidaciones, except that every alias here
        /// uses the dotted, bracketed form.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView806()
        {
            // The constructor takes ten arguments in property order, each reading one of the ten
            // aliased inner columns, from Id through Pc_desviacion_PPH. Adding a property means
            // adding both an argument at the right position and a matching inner column.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Primas_articulo_maquina", "\r\n    SELECT VALUE -- Constructing Primas_articulo_maquina\r\n        [SolrelorModel.Primas_articulo_maquina](T1.[Primas_articulo_maquina.Id], T1.[Primas_articulo_maquina.Fk_articulo], T1.[Primas_articulo_maquina.Fk_maquina], T1.[Primas_articulo_maquina.Fecha_inicio], T1.[Primas_articulo_maquina.Produccion_hora], T1.[Primas_articulo_maquina.Personas_por_turno], T1.[Primas_articulo_maquina.PPH], T1.[Primas_articulo_maquina.Prima_prod_personal_directo], T1.[Primas_articulo_maquina.Prima_prod_personal_indirecto], T1.[Primas_articulo_maquina.Pc_desviacion_PPH])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Primas_articulo_maquina.Id], \r\n            T.Fk_articulo AS [Primas_articulo_maquina.Fk_articulo], \r\n            T.Fk_maquina AS [Primas_articulo_maquina.Fk_maquina], \r\n            T.Fecha_inicio AS [Primas_articulo_maquina.Fecha_inicio], \r\n            T.Produccion_hora AS [Primas_articulo_maquina.Produccion_hora], \r\n            T.Personas_por_turno AS [Primas_articulo_maquina.Personas_por_turno], \r\n            T.PPH AS [Primas_articulo_maquina.PPH], \r\n            T.Prima_prod_personal_directo AS [Primas_articulo_maquina.Prima_prod_personal_directo], \r\n            T.Prima_prod_personal_indirecto AS [Primas_articulo_maquina.Prima_prod_personal_indirecto], \r\n            T.Pc_desviacion_PPH AS [Primas_articulo_maquina.Pc_desviacion_PPH], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Primas_articulo_maquina AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Liquidaciones_terceros as one literal. Its query reads nine store
        /// columns, Serie through Fecha_creacion, and passes them in the same order to the
        /// SolrelorModel.Liquidaciones_terceros constructor.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView807()
        {
            // The outer argument list and the inner SELECT list have the same nine names in the
            // same order. Reordering the inner list alone changes nothing, because arguments are
            // bound by alias, but reordering the outer list changes which property each value
            // fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones_terceros", "\r\n    SELECT VALUE -- Constructing Liquidaciones_terceros\r\n        [SolrelorModel.Liquidaciones_terceros](T1.[Liquidaciones_terceros.Serie], T1.[Liquidaciones_terceros.Numero], T1.[Liquidaciones_terceros.Fecha], T1.[Liquidaciones_terceros.Tipo_liq_tercero], T1.[Liquidaciones_terceros.Tipo_calculo], T1.[Liquidaciones_terceros.Fk_operario], T1.[Liquidaciones_terceros.Total_liquidacion], T1.[Liquidaciones_terceros.Usuario_creacion], T1.[Liquidaciones_terceros.Fecha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Liquidaciones_terceros.Serie], \r\n            T.Numero AS [Liquidaciones_terceros.Numero], \r\n            T.Fecha AS [Liquidaciones_terceros.Fecha], \r\n            T.Tipo_liq_tercero AS [Liquidaciones_terceros.Tipo_liq_tercero], \r\n            T.Tipo_calculo AS [Liquidaciones_terceros.Tipo_calculo], \r\n            T.Fk_operario AS [Liquidaciones_terceros.Fk_operario], \r\n            T.Total_liquidacion AS [Liquidaciones_terceros.Total_liquidacion], \r\n            T.Usuario_creacion AS [Liquidaciones_terceros.Usuario_creacion], \r\n            T.Fecha_creacion AS [Liquidaciones_terceros.Fecha_creacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Liquidaciones_terceros AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Liquidaciones_terceros_lineas. The text is split into pieces the
        /// same way as for Liquidaciones, so identifiers straddle Append calls and only the joined
        /// string can be checked.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView808()
        {
            // 3482 is the starting capacity, and the builder grows if the text exceeds it.
            var builder = new System.Text.StringBuilder(3482);
            // The type named in the constructor must exist in the conceptual model under exactly
            // this namespace and name. The other views here name SolrelorModel, so any rename of
            // the model must reach every such reference.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_terceros_lineas\r\n        [Solre");
            // The constructor receives twenty-four arguments, Id first and Importe_prima_indirecta
            // last, in the declared property order of SolrelorModel.Liquidaciones_terceros_lineas.
            builder.Append("lorModel.Liquidaciones_terceros_lineas](T1.[Liquidaciones_terceros_lineas.Id], T");
            builder.Append("1.[Liquidaciones_terceros_lineas.Serie], T1.[Liquidaciones_terceros_lineas.Numer");
            builder.Append("o], T1.[Liquidaciones_terceros_lineas.Linea], T1.[Liquidaciones_terceros_lineas.");
            builder.Append("SerieTipoDoc], T1.[Liquidaciones_terceros_lineas.Serie_doc], T1.[Liquidaciones_t");
            builder.Append("erceros_lineas.Numero_doc], T1.[Liquidaciones_terceros_lineas.Fecha_doc], T1.[Li");
            builder.Append("quidaciones_terceros_lineas.Cantidad_doc], T1.[Liquidaciones_terceros_lineas.Fk_");
            builder.Append("centro], T1.[Liquidaciones_terceros_lineas.Fk_maquina], T1.[Liquidaciones_tercer");
            // The theoretical and real figures are separate arguments: PPH_teorico and PPH_real,
            // Prod_por_hora_teorico and Prod_por_hora_real. Each reads its own inner alias, so
            // swapping two neighbouring arguments would silently fill the wrong properties with
            // the other's value.
            builder.Append("os_lineas.Prod_por_hora_teorico], T1.[Liquidaciones_terceros_lineas.PPH_teorico]");
            builder.Append(", T1.[Liquidaciones_terceros_lineas.Personas_por_turno_teorico], T1.[Liquidacion");
            builder.Append("es_terceros_lineas.Personas_por_turno_real], T1.[Liquidaciones_terceros_lineas.P");
            builder.Append("rima_prod_personal_directo], T1.[Liquidaciones_terceros_lineas.Prima_prod_person");
            // This reference is spelled Prima_prod_personasl_indirecto, exactly as the inner alias
            // and the store column are spelled. Renaming any one of the three alone breaks the
            // query.
            builder.Append("asl_indirecto], T1.[Liquidaciones_terceros_lineas.Cantidad_horas_prod], T1.[Liqu");
            builder.Append("idaciones_terceros_lineas.Prod_por_hora_real], T1.[Liquidaciones_terceros_lineas");
            builder.Append(".PPH_real], T1.[Liquidaciones_terceros_lineas.Cantidad_a_primar], T1.[Liquidacio");
            builder.Append("nes_terceros_lineas.Total_linea], T1.[Liquidaciones_terceros_lineas.Importe_prim");
            // The argument list closes here, and FROM opens the nested SELECT that renames each
            // store column.
            builder.Append("a_directa], T1.[Liquidaciones_terceros_lineas.Importe_prima_indirecta])\r\n    FRO");
            // The inner SELECT yields the same twenty-four aliases as the outer list, plus the
            // trailing _from0 column.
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
            // The store column and its alias use the same spelling as the outer argument. Together
            // they form the chain from table column to property.
            builder.Append("            T.Prima_prod_personasl_indirecto AS [Liquidaciones_terceros_lineas.P");
            builder.Append("rima_prod_personasl_indirecto], \r\n            T.Cantidad_horas_prod AS [Liquidac");
            builder.Append("iones_terceros_lineas.Cantidad_horas_prod], \r\n            T.Prod_por_hora_real A");
            builder.Append("S [Liquidaciones_terceros_lineas.Prod_por_hora_real], \r\n            T.PPH_real A");
            builder.Append("S [Liquidaciones_terceros_lineas.PPH_real], \r\n            T.Cantidad_a_primar AS");
            builder.Append(" [Liquidaciones_terceros_lineas.Cantidad_a_primar], \r\n            T.Total_linea ");
            builder.Append("AS [Liquidaciones_terceros_lineas.Total_linea], \r\n            T.Importe_prima_di");
            builder.Append("recta AS [Liquidaciones_terceros_lineas.Importe_prima_directa], \r\n            T.");
            builder.Append("Importe_prima_indirecta AS [Liquidaciones_terceros_lineas.Importe_prima_indirect");
            // True AS _from0 is the last projected column, so it carries no trailing comma. The
            // source is the Liquidaciones_terceros_lineas set of the store container.
            builder.Append("a], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Liqui");
            builder.Append("daciones_terceros_lineas AS T\r\n    ) AS T1");
            // The key "Entities.Liquidaciones_terceros_lineas" names the set whose query the
            // builder has just assembled.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones_terceros_lineas", builder.ToString());
        }
        /// <summary>
        /// Returns a two-column view for Series_liquidaciones_terceros. Serie and Descripcion flow
        /// from the store table through dotted aliases to the constructor in that order.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView809()
        {
            // Both constructor arguments read aliases defined in the inner SELECT. Adding a store
            // column to the view therefore takes an inner alias and an outer argument at the
            // property's position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_liquidaciones_terceros", "\r\n    SELECT VALUE -- Constructing Series_liquidaciones_terceros\r\n        [SolrelorModel.Series_liquidaciones_terceros](T1.[Series_liquidaciones_terceros.Serie], T1.[Series_liquidaciones_terceros.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_liquidaciones_terceros.Serie], \r\n            T.Descripcion AS [Series_liquidaciones_terceros.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Series_liquidaciones_terceros AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Articulos_grupos_comisiones, which has the same Codigo and
        /// Descripcion shape as the next method. The two queries are independent strings, so
        /// editing one does not change the other.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView810()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_grupos_comisiones", "\r\n    SELECT VALUE -- Constructing Articulos_grupos_comisiones\r\n        [SolrelorModel.Articulos_grupos_comisiones](T1.[Articulos_grupos_comisiones.Codigo], T1.[Articulos_grupos_comisiones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Articulos_grupos_comisiones.Codigo], \r\n            T.Descripcion AS [Articulos_grupos_comisiones.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Articulos_grupos_comisiones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Personas_grupos_comisiones: Codigo and Descripcion are read from
        /// its own store set and passed to its own conceptual type.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView811()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_grupos_comisiones", "\r\n    SELECT VALUE -- Constructing Personas_grupos_comisiones\r\n        [SolrelorModel.Personas_grupos_comisiones](T1.[Personas_grupos_comisiones.Codigo], T1.[Personas_grupos_comisiones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Personas_grupos_comisiones.Codigo], \r\n            T.Descripcion AS [Personas_grupos_comisiones.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_grupos_comisiones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Comisiones_grupos_articulo_persona. Its constructor takes eleven
        /// arguments in property order, from Id through Importe_comision2.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView812()
        {
            // The commission value and amount pairs, Valor_comision1 with Importe_comision1 and
            // Valor_comision2 with Importe_comision2, are separate arguments. Their order in the
            // outer list decides which property each fills.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Comisiones_grupos_articulo_persona", "\r\n    SELECT VALUE -- Constructing Comisiones_grupos_articulo_persona\r\n        [SolrelorModel.Comisiones_grupos_articulo_persona](T1.[Comisiones_grupos_articulo_persona.Id], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_persona], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_articulo], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], T1.[Comisiones_grupos_articulo_persona.Fecha_desde], T1.[Comisiones_grupos_articulo_persona.Fecha_hasta], T1.[Comisiones_grupos_articulo_persona.Tipo_calculo], T1.[Comisiones_grupos_articulo_persona.Valor_comision1], T1.[Comisiones_grupos_articulo_persona.Importe_comision1], T1.[Comisiones_grupos_articulo_persona.Valor_comision2], T1.[Comisiones_grupos_articulo_persona.Importe_comision2])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Comisiones_grupos_articulo_persona.Id], \r\n            T.Fk_grupo_comision_persona AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_persona], \r\n            T.Fk_grupo_comision_articulo AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_articulo], \r\n            T.Fk_grupo_comision_representante AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], \r\n            T.Fecha_desde AS [Comisiones_grupos_articulo_persona.Fecha_desde], \r\n            T.Fecha_hasta AS [Comisiones_grupos_articulo_persona.Fecha_hasta], \r\n            T.Tipo_calculo AS [Comisiones_grupos_articulo_persona.Tipo_calculo], \r\n            T.Valor_comision1 AS [Comisiones_grupos_articulo_persona.Valor_comision1], \r\n            T.Importe_comision1 AS [Comisiones_grupos_articulo_persona.Importe_comision1], \r\n            T.Valor_comision2 AS [Comisiones_grupos_articulo_persona.Valor_comision2], \r\n            T.Importe_comision2 AS [Comisiones_grupos_articulo_persona.Importe_comision2], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Comisiones_grupos_articulo_persona AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Operarios_historico, which reads five store columns, Id through
        /// Observaciones, and passes them to the constructor in the same order.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView813()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operarios_historico", "\r\n    SELECT VALUE -- Constructing Operarios_historico\r\n        [SolrelorModel.Operarios_historico](T1.[Operarios_historico.Id], T1.[Operarios_historico.Fk_operario], T1.[Operarios_historico.Fecha_alta], T1.[Operarios_historico.Fecha_baja], T1.[Operarios_historico.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Operarios_historico.Id], \r\n            T.Fk_operario AS [Operarios_historico.Fk_operario], \r\n            T.Fecha_alta AS [Operarios_historico.Fecha_alta], \r\n            T.Fecha_baja AS [Operarios_historico.Fecha_baja], \r\n            T.Observaciones AS [Operarios_historico.Observaciones], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Operarios_historico AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Doc_transporte, which reads six columns, Numero through
        /// Fecha_creacion. It shares the surrounding wrapper of a dotted-alias inner SELECT, a
        /// trailing True AS _from0 and the T1 alias.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView814()
        {
            // The key "Entities.Doc_transporte" and the constructed type
            // SolrelorModel.Doc_transporte must refer to the same set for the mapping to line up.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Doc_transporte", "\r\n    SELECT VALUE -- Constructing Doc_transporte\r\n        [SolrelorModel.Doc_transporte](T1.[Doc_transporte.Numero], T1.[Doc_transporte.Fecha], T1.[Doc_transporte.Fk_empresa], T1.[Doc_transporte.Fk_persona], T1.[Doc_transporte.Usuario_creacion], T1.[Doc_transporte.Fecha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Numero AS [Doc_transporte.Numero], \r\n            T.Fecha AS [Doc_transporte.Fecha], \r\n            T.Fk_empresa AS [Doc_transporte.Fk_empresa], \r\n            T.Fk_persona AS [Doc_transporte.Fk_persona], \r\n            T.Usuario_creacion AS [Doc_transporte.Usuario_creacion], \r\n            T.Fecha_creacion AS [Doc_transporte.Fecha_creacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Doc_transporte AS T\r\n    ) AS T1");
        }
    }
}
