/*
 * Supplies Entity SQL view definitions, one per private method, each returned as a key/value pair.
 * The key names a store entity set qualified by AgrocoopModelStoreContainer, and the value is the
 * query text for that set. Every query reads the conceptual set of the same name from Entities and
 * aliases each of its properties in an inner SELECT named T1. It then builds one
 * AgrocoopModel.Store row per source row through SELECT VALUE and a type constructor. The methods
 * share no fields and depend on no call order, and each returns a fresh string on every call.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Builds the view for the Liquidaciones store set, the widest query here, by appending its
        /// text to a StringBuilder and returning the container-qualified set name with the finished
        /// string. The query has the same two-level shape as every sibling method, so its column
        /// order and alias rules are the same ones described for the other views below.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView384() {
            // The capacity 8558 is only the starting buffer size and does not limit or pad the
            // text. If the appended query is longer the builder grows, and if it is shorter the
            // spare room is simply unused. Editing the query therefore needs no change here for
            // the result to stay correct, although keeping the number close to the text length
            // avoids a buffer resize.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8558);
            // The query is one constant string split across source lines, sometimes
            // mid-identifier. For example, "Liquidacion" followed by "es_Numero" reads as
            // Liquidaciones_Numero once C# joins the pieces, so edits must respect those joins.
            // The arguments to the [AgrocoopModel.Store.Liquidaciones] constructor are positional
            // in Entity SQL and must follow the store type's declared property order, not alias
            // names. Any added or removed column has to change both the inner SELECT list and the
            // constructor list at the matching position. Aliases containing a dot, such as
            // [Liquidaciones.Fk_divisa], must stay bracketed, otherwise T1.Liquidaciones.Fk_divisa
            // would parse as a chain of member accesses.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones\r\n        [AgrocoopModel." +
                    "Store.Liquidaciones](T1.Liquidaciones_Id, T1.Liquidaciones_Serie, T1.Liquidacion" +
                    "es_Numero, T1.Liquidaciones_Fecha, T1.[Liquidaciones.Fk_divisa], T1.[Liquidacion" +
                    "es.Importe_final], T1.[Liquidaciones.Fk_persona], T1.[Liquidaciones.Tipo_liquida" +
                    "cion], T1.[Liquidaciones.Fk_Seccion], T1.[Liquidaciones.Fk_Campaña], T1.[Liquida" +
                    "ciones.Numero_factura_socio], T1.[Liquidaciones.Clase_liquidacion], T1.Liquidaci" +
                    "ones_Texto, T1.[Liquidaciones.Importe_pagar], T1.[Liquidaciones.Importe_iva], T1" +
                    ".[Liquidaciones.Importe_irpf], T1.[Liquidaciones.Importe_base], T1.[Liquidacione" +
                    "s.Fecha_integracion], T1.[Liquidaciones.Fk_c_contable_integrada], T1.Liquidacione" +
                    "s_Contador, T1.[Liquidaciones.Fk_cuenta_banco_empresa], T1.[Liquidaciones.Import" +
                    "e_ret_antes_imp], T1.[Liquidaciones.Importe_ret_despues_imp], T1.[Liquidaciones." +
                    "Importe_bruto], T1.[Liquidaciones.Importe_recargo], T1.[Liquidaciones.Importe_im" +
                    "p_incluidos], T1.[Liquidaciones.Importe_antes_penal], T1.[Liquidaciones.Importe_" +
                    "bonif], T1.[Liquidaciones.Importe_penal], T1.[Liquidaciones.Fk_direccion_fiscal]" +
                    ", T1.[Liquidaciones.Fk_direccion_envio], T1.[Liquidaciones.Fk_forma_pago], T1.Li" +
                    "quidaciones_Bloqueo, T1.[Liquidaciones.Ivas_modificados], T1.[Liquidaciones.Regi" +
                    "men_ss], T1.[Liquidaciones.Num_liq_importada], T1.[Liquidaciones.Fecha_recepcion" +
                    "], T1.[Liquidaciones.Dev_serie], T1.[Liquidaciones.Dev_numero], T1.[Liquidacione" +
                    "s.Dev_descripcion], T1.[Liquidaciones.Fk_mot_devolucion], T1.[Liquidaciones.Dev_" +
                    "fecha], T1.[Liquidaciones.Fecha_cerrado], T1.[Liquidaciones.No_calcular_irpf], T" +
                    "1.[Liquidaciones.Fk_cuenta_banco_cliente], T1.[Liquidaciones.Codigo_transportist" +
                    "a], T1.Liquidaciones_Matricula, T1.[Liquidaciones.Notas_internas], T1.[Liquidacio" +
                    "nes.Notas_factura], T1.Liquidaciones_Porte, T1.[Liquidaciones.Forma_envio], T1.L" +
                    "iquidaciones_Observaciones, T1.[Liquidaciones.Observaciones_internas], T1.[Liqui" +
                    "daciones.Serie_liq_rectificada], T1.[Liquidaciones.Id_liq_rectificada], T1.[Liqu" +
                    "idaciones.Numero_liq_rectificada], T1.[Liquidaciones.Fecha_liq_rectificada], T1." +
                    "[Liquidaciones.Importe_pagos_cuenta], T1.[Liquidaciones.Numero_autofactura_perso" +
                    "na], T1.[Liquidaciones.Fk_buzon_documentos], T1.[Liquidaciones.Num_asiento], T1." +
                    "[Liquidaciones.Sistema_liquidaciones], T1.[Liquidaciones.Num_asiento2], T1.[Liqu" +
                    "idaciones.Fk_libro], T1.[Liquidaciones.Libro_orden], T1.[Liquidaciones.numero_rem" +
                    "esa], T1.[Liquidaciones.Gen_irpf_negativos], T1.[Liquidaciones.No_gen_venc_rect_" +
                    "y_borrar_pend_prov], T1.[Liquidaciones.Fk_empresa], T1.[Liquidaciones.Fk_centro]" +
                    ", T1.[Liquidaciones.Fecha_creacion], T1.[Liquidaciones.Fecha_modificacion], T1.[L" +
                    "iquidaciones.Usuario_creacion], T1.[Liquidaciones.Usuario_modificacion], T1.[Liq" +
                    "uidaciones.Fecha_validar_integracion], T1.[Liquidaciones.Tipo_precio_liq_trans]," +
                    " T1.[Liquidaciones.Fecha_operacion], T1.[Liquidaciones.Su_referencia], T1.[Liqui" +
                    "daciones.Serie_fac_proveedor], T1.[Liquidaciones.Numero_fac_proveedor], T1.[Liqu" +
                    "idaciones.Id_filtro])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Liq" +
                    "uidaciones_Id, \r\n            T.Serie AS Liquidaciones_Serie, \r\n            T.N" +
                    "umero AS Liquidaciones_Numero, \r\n            T.Fecha AS Liquidaciones_Fecha, \r" +
                    "\n            T.Fk_divisa AS [Liquidaciones.Fk_divisa], \r\n            T.Importe_" +
                    "final AS [Liquidaciones.Importe_final], \r\n            T.Fk_persona AS [Liquidaci" +
                    "ones.Fk_persona], \r\n            T.Tipo_liquidacion AS [Liquidaciones.Tipo_liquida" +
                    "cion], \r\n            T.Fk_Seccion AS [Liquidaciones.Fk_Seccion], \r\n            T" +
                    ".[Fk_Campaña] AS [Liquidaciones.Fk_Campaña], \r\n            T.Numero_factura_socio" +
                    " AS [Liquidaciones.Numero_factura_socio], \r\n            T.Clase_liquidacion AS [" +
                    "Liquidaciones.Clase_liquidacion], \r\n            T.Texto AS Liquidaciones_Texto, " +
                    "\r\n            T.Importe_pagar AS [Liquidaciones.Importe_pagar], \r\n            T.I" +
                    "mporte_iva AS [Liquidaciones.Importe_iva], \r\n            T.Importe_irpf AS [Liqui" +
                    "daciones.Importe_irpf], \r\n            T.Importe_base AS [Liquidaciones.Importe_bas" +
                    "e], \r\n            T.Fecha_integracion AS [Liquidaciones.Fecha_integracion], \r\n   " +
                    "         T.Fk_c_contable_integrada AS [Liquidaciones.Fk_c_contable_integrada], \r\n   " +
                    "         T.Contador AS Liquidaciones_Contador, \r\n            T.Fk_cuenta_banco_emp" +
                    "resa AS [Liquidaciones.Fk_cuenta_banco_empresa], \r\n            T.Importe_ret_antes" +
                    "_imp AS [Liquidaciones.Importe_ret_antes_imp], \r\n            T.Importe_ret_despues_" +
                    "imp AS [Liquidaciones.Importe_ret_despues_imp], \r\n            T.Importe_bruto AS [L" +
                    "iquidaciones.Importe_bruto], \r\n            T.Importe_recargo AS [Liquidaciones.Impor" +
                    "te_recargo], \r\n            T.Importe_imp_incluidos AS [Liquidaciones.Importe_imp_in" +
                    "cluidos], \r\n            T.Importe_antes_penal AS [Liquidaciones.Importe_antes_penal]" +
                    ", \r\n            T.Importe_bonif AS [Liquidaciones.Importe_bonif], \r\n            T.I" +
                    "mporte_penal AS [Liquidaciones.Importe_penal], \r\n            T.Fk_direccion_fiscal " +
                    "AS [Liquidaciones.Fk_direccion_fiscal], \r\n            T.Fk_direccion_envio AS [Liq" +
                    "uidaciones.Fk_direccion_envio], \r\n            T.Fk_forma_pago AS [Liquidaciones.Fk_" +
                    "forma_pago], \r\n            T.Bloqueo AS Liquidaciones_Bloqueo, \r\n            T.Iva" +
                    "s_modificados AS [Liquidaciones.Ivas_modificados], \r\n            T.Regimen_ss AS [Liqu" +
                    "idaciones.Regimen_ss], \r\n            T.Num_liq_importada AS [Liquidaciones.Num_liq_imp" +
                    "ortada], \r\n            T.Fecha_recepcion AS [Liquidaciones.Fecha_recepcion], \r\n    " +
                    "        T.Dev_serie AS [Liquidaciones.Dev_serie], \r\n            T.Dev_numero AS [Li" +
                    "quidaciones.Dev_numero], \r\n            T.Dev_descripcion AS [Liquidaciones.Dev_descripci" +
                    "on], \r\n            T.Fk_mot_devolucion AS [Liquidaciones.Fk_mot_devolucion], \r\n    " +
                    "        T.Dev_fecha AS [Liquidaciones.Dev_fecha], \r\n            T.Fecha_cerrado AS [" +
                    "Liquidaciones.Fecha_cerrado], \r\n            T.No_calcular_irpf AS [Liquidaciones.No_ca" +
                    "lcular_irpf], \r\n            T.Fk_cuenta_banco_cliente AS [Liquidaciones.Fk_cuenta_banco_c" +
                    "liente], \r\n            T.Codigo_transportista AS [Liquidaciones.Codigo_transportista]," +
                    " \r\n            T.Matricula AS Liquidaciones_Matricula, \r\n            T.Notas_interna" +
                    "s AS [Liquidaciones.Notas_internas], \r\n            T.Notas_factura AS [Liquidaciones.N" +
                    "otas_factura], \r\n            T.Porte AS Liquidaciones_Porte, \r\n            T.Forma_envio" +
                    " AS [Liquidaciones.Forma_envio], \r\n            T.Observaciones AS Liquidaciones_Observa" +
                    "ciones, \r\n            T.Observaciones_internas AS [Liquidaciones.Observaciones_interna" +
                    "s], \r\n            T.Serie_liq_rectificada AS [Liquidaciones.Serie_liq_rectificada], \r" +
                    "\n            T.Id_liq_rectificada AS [Liquidaciones.Id_liq_rectificada], \r\n         " +
                    "   T.Numero_liq_rectificada AS [Liquidaciones.Numero_liq_rectificada], \r\n            T." +
                    "Fecha_liq_rectificada AS [Liquidaciones.Fecha_liq_rectificada], \r\n            T.Import" +
                    "e_pagos_cuenta AS [Liquidaciones.Importe_pagos_cuenta], \r\n            T.Numero_autofactu" +
                    "ra_persona AS [Liquidaciones.Numero_autofactura_persona], \r\n            T.Fk_buzon_docume" +
                    "ntos AS [Liquidaciones.Fk_buzon_documentos], \r\n            T.Num_asiento AS [Liquidac" +
                    "iones.Num_asiento], \r\n            T.Sistema_liquidaciones AS [Liquidaciones.Sistema_liqu" +
                    "idaciones], \r\n            T.Num_asiento2 AS [Liquidaciones.Num_asiento2], \r\n         " +
                    "   T.Fk_libro AS [Liquidaciones.Fk_libro], \r\n            T.Libro_orden AS [Liquidaciones.L" +
                    "ibro_orden], \r\n            T.numero_remesa AS [Liquidaciones.numero_remesa], \r\n      " +
                    "      T.Gen_irpf_negativos AS [Liquidaciones.Gen_irpf_negativos], \r\n            T.No_gen_v" +
                    "enc_rect_y_borrar_pend_prov AS [Liquidaciones.No_gen_venc_rect_y_borrar_pend_prov], \r\n       " +
                    "     T.Fk_empresa AS [Liquidaciones.Fk_empresa], \r\n            T.Fk_centro AS [Liquidacio" +
                    "nes.Fk_centro], \r\n            T.Fecha_creacion AS [Liquidaciones.Fecha_creacion], \r\n    " +
                    "        T.Fecha_modificacion AS [Liquidaciones.Fecha_modificacion], \r\n            T.Usuari" +
                    "o_creacion AS [Liquidaciones.Usuario_creacion], \r\n            T.Usuario_modificacion AS [" +
                    "Liquidaciones.Usuario_modificacion], \r\n            T.Fecha_validar_integracion AS [Liquida" +
                    "ciones.Fecha_validar_integracion], \r\n            T.Tipo_precio_liq_trans AS [Liquidaciones.T" +
                    "ipo_precio_liq_trans], \r\n            T.Fecha_operacion AS [Liquidaciones.Fecha_operacion" +
                    "], \r\n            T.Su_referencia AS [Liquidaciones.Su_referencia], \r\n            T.Serie" +
                    "_fac_proveedor AS [Liquidaciones.Serie_fac_proveedor], \r\n            T.Numero_fac_proveedor" +
                    " AS [Liquidaciones.Numero_fac_proveedor], \r\n            T.Id_filtro AS [Liquidaciones.Id_fil" +
                    "tro], \r\n            True AS _from0\r\n        FROM Entities.Liquidaciones AS T\r\n " +
                    "   ) AS T1");
            // The key must name the store entity set the query constructs, qualified by its
            // container, here AgrocoopModelStoreContainer.Liquidaciones matching the Liquidaciones
            // type built in the query. A key naming a different set would pair this query text
            // with the wrong set. ToString is called once per invocation, so each caller gets its
            // own copy of the text.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liquidaciones", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Primas_articulo_maquina as a literal pair without a StringBuilder.
        /// The resulting key and text have the same form as the builder-based methods, so either
        /// style can be used for a view. Nothing is cached between calls.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView385() {
            // The constructor takes ten arguments in this order: Id, Fk_articulo, Fk_maquina,
            // Fecha_inicio, Produccion_hora, Personas_por_turno, PPH, Prima_prod_personal_directo,
            // Prima_prod_personal_indirecto and Pc_desviacion_PPH. Because binding is positional,
            // swapping two entries, for example PPH and Personas_por_turno, would assign each
            // value to the other property rather than fail by name. All aliases here use the
            // bracketed dotted form, so each T1 reference needs its brackets. The leading CRLF and
            // indentation are whitespace that the Entity SQL parser skips.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Primas_articulo_maquina", "\r\n    SELECT VALUE -- Constructing Primas_articulo_maquina\r\n        [Agroc" +
                    "oopModel.Store.Primas_articulo_maquina](T1.[Primas_articulo_maquina.Id], T1.[Pri" +
                    "mas_articulo_maquina.Fk_articulo], T1.[Primas_articulo_maquina.Fk_maquina], T1.[" +
                    "Primas_articulo_maquina.Fecha_inicio], T1.[Primas_articulo_maquina.Produccion_ho" +
                    "ra], T1.[Primas_articulo_maquina.Personas_por_turno], T1.[Primas_articulo_maquin" +
                    "a.PPH], T1.[Primas_articulo_maquina.Prima_prod_personal_directo], T1.[Primas_arti" +
                    "culo_maquina.Prima_prod_personal_indirecto], T1.[Primas_articulo_maquina.Pc_desvi" +
                    "acion_PPH])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Primas_articulo_ma" +
                    "quina.Id], \r\n            T.Fk_articulo AS [Primas_articulo_maquina.Fk_articulo], " +
                    "\r\n            T.Fk_maquina AS [Primas_articulo_maquina.Fk_maquina], \r\n            T" +
                    ".Fecha_inicio AS [Primas_articulo_maquina.Fecha_inicio], \r\n            T.Produccion_" +
                    "hora AS [Primas_articulo_maquina.Produccion_hora], \r\n            T.Personas_por_tur" +
                    "no AS [Primas_articulo_maquina.Personas_por_turno], \r\n            T.PPH AS [Primas_a" +
                    "rticulo_maquina.PPH], \r\n            T.Prima_prod_personal_directo AS [Primas_articu" +
                    "lo_maquina.Prima_prod_personal_directo], \r\n            T.Prima_prod_personal_indirect" +
                    "o AS [Primas_articulo_maquina.Prima_prod_personal_indirecto], \r\n            T.Pc_desv" +
                    "iacion_PPH AS [Primas_articulo_maquina.Pc_desviacion_PPH], \r\n            True AS _fro" +
                    "m0\r\n        FROM Entities.Primas_articulo_maquina AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the Liquidaciones_terceros store set as a literal pair. The key and
        /// the constructed type name must agree on the set name, as in every method of this class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView386() {
            // This view has no Id column: the constructor's first argument is Serie, followed by
            // Numero, Fecha, Tipo_liq_tercero, Tipo_calculo, Fk_operario, Total_liquidacion,
            // Usuario_creacion and Fecha_creacion, nine in all. The "-- Constructing
            // Liquidaciones_terceros" text after SELECT VALUE is an Entity SQL line comment ending
            // at the following CRLF. Removing that CRLF would turn the rest of the line into
            // comment text and break the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liquidaciones_terceros", "\r\n    SELECT VALUE -- Constructing Liquidaciones_terceros\r\n        [AgrocoopM" +
                    "odel.Store.Liquidaciones_terceros](T1.[Liquidaciones_terceros.Serie], T1.[Liquid" +
                    "aciones_terceros.Numero], T1.[Liquidaciones_terceros.Fecha], T1.[Liquidaciones_t" +
                    "erceros.Tipo_liq_tercero], T1.[Liquidaciones_terceros.Tipo_calculo], T1.[Liquidac" +
                    "iones_terceros.Fk_operario], T1.[Liquidaciones_terceros.Total_liquidacion], T1.[L" +
                    "iquidaciones_terceros.Usuario_creacion], T1.[Liquidaciones_terceros.Fecha_creacio" +
                    "n])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Liquidaciones_terceros" +
                    ".Serie], \r\n            T.Numero AS [Liquidaciones_terceros.Numero], \r\n            T" +
                    ".Fecha AS [Liquidaciones_terceros.Fecha], \r\n            T.Tipo_liq_tercero AS [Liqu" +
                    "idaciones_terceros.Tipo_liq_tercero], \r\n            T.Tipo_calculo AS [Liquidacione" +
                    "s_terceros.Tipo_calculo], \r\n            T.Fk_operario AS [Liquidaciones_terceros.Fk_o" +
                    "perario], \r\n            T.Total_liquidacion AS [Liquidaciones_terceros.Total_liquida" +
                    "cion], \r\n            T.Usuario_creacion AS [Liquidaciones_terceros.Usuario_creacion]," +
                    " \r\n            T.Fecha_creacion AS [Liquidaciones_terceros.Fecha_creacion], \r\n       " +
                    "     True AS _from0\r\n        FROM Entities.Liquidaciones_terceros AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Liquidaciones_terceros_lineas with a StringBuilder, following the
        /// same steps as the Liquidaciones method: preset capacity, one Append of the whole query,
        /// then ToString into the returned pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView387() {
            // The capacity of 3469 characters is a starting size only. The builder expands if the
            // query outgrows it, so changing the column list does not require touching this value
            // for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3469);
            // The constructor receives 24 columns, from Id, Serie, Numero and Linea through
            // Importe_prima_directa and Importe_prima_indirecta, each read from a bracketed dotted
            // alias defined in the inner SELECT in the same sequence. Column names such as
            // Prima_prod_personasl_indirecto must be copied exactly as they stand in both lists,
            // because the inner SELECT reads T.<name> from the conceptual set and the constructor
            // reads the alias by that exact spelling.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_terceros_lineas\r\n        [" +
                    "AgrocoopModel.Store.Liquidaciones_terceros_lineas](T1.[Liquidaciones_terceros_li" +
                    "neas.Id], T1.[Liquidaciones_terceros_lineas.Serie], T1.[Liquidaciones_terceros_li" +
                    "neas.Numero], T1.[Liquidaciones_terceros_lineas.Linea], T1.[Liquidaciones_tercero" +
                    "s_lineas.SerieTipoDoc], T1.[Liquidaciones_terceros_lineas.Serie_doc], T1.[Liquida" +
                    "ciones_terceros_lineas.Numero_doc], T1.[Liquidaciones_terceros_lineas.Fecha_doc]," +
                    " T1.[Liquidaciones_terceros_lineas.Cantidad_doc], T1.[Liquidaciones_terceros_line" +
                    "as.Fk_centro], T1.[Liquidaciones_terceros_lineas.Fk_maquina], T1.[Liquidaciones_t" +
                    "erceros_lineas.Prod_por_hora_teorico], T1.[Liquidaciones_terceros_lineas.PPH_teor" +
                    "ico], T1.[Liquidaciones_terceros_lineas.Personas_por_turno_teorico], T1.[Liquidac" +
                    "iones_terceros_lineas.Personas_por_turno_real], T1.[Liquidaciones_terceros_lineas" +
                    ".Prima_prod_personal_directo], T1.[Liquidaciones_terceros_lineas.Prima_prod_perso" +
                    "nasl_indirecto], T1.[Liquidaciones_terceros_lineas.Cantidad_horas_prod], T1.[Liqu" +
                    "idaciones_terceros_lineas.Prod_por_hora_real], T1.[Liquidaciones_terceros_lineas." +
                    "PPH_real], T1.[Liquidaciones_terceros_lineas.Cantidad_a_primar], T1.[Liquidacione" +
                    "s_terceros_lineas.Total_linea], T1.[Liquidaciones_terceros_lineas.Importe_prima_d" +
                    "irecta], T1.[Liquidaciones_terceros_lineas.Importe_prima_indirecta])\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.Id AS [Liquidaciones_terceros_lineas.Id], \r\n    " +
                    "        T.Serie AS [Liquidaciones_terceros_lineas.Serie], \r\n            T.Numero AS" +
                    " [Liquidaciones_terceros_lineas.Numero], \r\n            T.Linea AS [Liquidaciones_te" +
                    "rceros_lineas.Linea], \r\n            T.SerieTipoDoc AS [Liquidaciones_terceros_linea" +
                    "s.SerieTipoDoc], \r\n            T.Serie_doc AS [Liquidaciones_terceros_lineas.Serie_doc" +
                    "], \r\n            T.Numero_doc AS [Liquidaciones_terceros_lineas.Numero_doc], \r\n    " +
                    "        T.Fecha_doc AS [Liquidaciones_terceros_lineas.Fecha_doc], \r\n            T.Canti" +
                    "dad_doc AS [Liquidaciones_terceros_lineas.Cantidad_doc], \r\n            T.Fk_centro AS [L" +
                    "iquidaciones_terceros_lineas.Fk_centro], \r\n            T.Fk_maquina AS [Liquidaciones_te" +
                    "rceros_lineas.Fk_maquina], \r\n            T.Prod_por_hora_teorico AS [Liquidaciones_terceros" +
                    "_lineas.Prod_por_hora_teorico], \r\n            T.PPH_teorico AS [Liquidaciones_terceros_linea" +
                    "s.PPH_teorico], \r\n            T.Personas_por_turno_teorico AS [Liquidaciones_terceros_lin" +
                    "eas.Personas_por_turno_teorico], \r\n            T.Personas_por_turno_real AS [Liquidacione" +
                    "s_terceros_lineas.Personas_por_turno_real], \r\n            T.Prima_prod_personal_directo AS [" +
                    "Liquidaciones_terceros_lineas.Prima_prod_personal_directo], \r\n            T.Prima_prod_personas" +
                    "l_indirecto AS [Liquidaciones_terceros_lineas.Prima_prod_personasl_indirecto], \r\n         " +
                    "   T.Cantidad_horas_prod AS [Liquidaciones_terceros_lineas.Cantidad_horas_prod], \r\n      " +
                    "      T.Prod_por_hora_real AS [Liquidaciones_terceros_lineas.Prod_por_hora_real], \r\n        " +
                    "    T.PPH_real AS [Liquidaciones_terceros_lineas.PPH_real], \r\n            T.Cantidad_a_prima" +
                    "r AS [Liquidaciones_terceros_lineas.Cantidad_a_primar], \r\n            T.Total_linea AS [Liqu" +
                    "idaciones_terceros_lineas.Total_linea], \r\n            T.Importe_prima_directa AS [Liquida" +
                    "ciones_terceros_lineas.Importe_prima_directa], \r\n            T.Importe_prima_indirecta A" +
                    "S [Liquidaciones_terceros_lineas.Importe_prima_indirecta], \r\n            True AS _from0\r\n" +
                    "        FROM Entities.Liquidaciones_terceros_lineas AS T\r\n    ) AS T1");
            // The key AgrocoopModelStoreContainer.Liquidaciones_terceros_lineas pairs the built
            // text with its store set. The key string and the constructed type name are both
            // written out literally, so renaming the set means editing both.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liquidaciones_terceros_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Series_liquidaciones_terceros, one of the smallest views here, as a
        /// literal pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView388() {
            // Only two columns flow through: Serie and Descripcion go into the inner SELECT as
            // [Series_liquidaciones_terceros.Serie] and
            // [Series_liquidaciones_terceros.Descripcion] and come out in that order as the
            // constructor's two arguments. Each row of Entities.Series_liquidaciones_terceros
            // yields exactly one constructed store row, since the query has no filter, join or
            // grouping.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Series_liquidaciones_terceros", "\r\n    SELECT VALUE -- Constructing Series_liquidaciones_terceros\r\n        [Agr" +
                    "ocoopModel.Store.Series_liquidaciones_terceros](T1.[Series_liquidaciones_tercero" +
                    "s.Serie], T1.[Series_liquidaciones_terceros.Descripcion])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.Serie AS [Series_liquidaciones_terceros.Serie], \r\n          " +
                    "  T.Descripcion AS [Series_liquidaciones_terceros.Descripcion], \r\n            Tru" +
                    "e AS _from0\r\n        FROM Entities.Series_liquidaciones_terceros AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Articulos_grupos_comisiones as a literal pair. It has the same
        /// two-column Codigo and Descripcion shape as the view for Personas_grupos_comisiones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView389() {
            // Codigo is the first constructor argument and Descripcion the second. Reordering them
            // in the constructor would swap which store property receives each value, since the
            // aliases are not matched by name. The inner query reads
            // Entities.Articulos_grupos_comisiones with no WHERE clause, so every source row
            // appears once in the result.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Articulos_grupos_comisiones", "\r\n    SELECT VALUE -- Constructing Articulos_grupos_comisiones\r\n        [Agr" +
                    "ocoopModel.Store.Articulos_grupos_comisiones](T1.[Articulos_grupos_comisiones.Codi" +
                    "go], T1.[Articulos_grupos_comisiones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n " +
                    "           T.Codigo AS [Articulos_grupos_comisiones.Codigo], \r\n            T.Descrip" +
                    "cion AS [Articulos_grupos_comisiones.Descripcion], \r\n            True AS _from0\r\n   " +
                    "     FROM Entities.Articulos_grupos_comisiones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Personas_grupos_comisiones as a literal pair, built the same way as
        /// the articles counterpart but reading a different conceptual set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView390() {
            // The query keeps the Codigo then Descripcion order on both levels, as the positional
            // constructor requires. Because the inner SELECT reads
            // Entities.Personas_grupos_comisiones and the key names the store set of the same
            // name, the two sets stay paired one row to one row.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_grupos_comisiones", "\r\n    SELECT VALUE -- Constructing Personas_grupos_comisiones\r\n        [Agro" +
                    "coopModel.Store.Personas_grupos_comisiones](T1.[Personas_grupos_comisiones.Codigo]" +
                    ", T1.[Personas_grupos_comisiones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n       " +
                    "     T.Codigo AS [Personas_grupos_comisiones.Codigo], \r\n            T.Descripcion AS" +
                    " [Personas_grupos_comisiones.Descripcion], \r\n            True AS _from0\r\n        F" +
                    "ROM Entities.Personas_grupos_comisiones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Comisiones_grupos_articulo_persona as a literal pair. Its columns
        /// link the person, article and representative commission groups with a date range and two
        /// value and amount pairs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView391() {
            // The eleven constructor arguments run Id, Fk_grupo_comision_persona,
            // Fk_grupo_comision_articulo, Fk_grupo_comision_representante, Fecha_desde,
            // Fecha_hasta, Tipo_calculo, Valor_comision1, Importe_comision1, Valor_comision2 and
            // Importe_comision2. The three Fk_grupo_comision columns share a prefix, so a slip in
            // order among them would silently mix up which group each key refers to. Keeping the
            // inner SELECT and the constructor list aligned guards against that.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Comisiones_grupos_articulo_persona", "\r\n    SELECT VALUE -- Constructing Comisiones_grupos_articulo_persona\r\n    " +
                    "    [AgrocoopModel.Store.Comisiones_grupos_articulo_persona](T1.[Comisiones_grupos" +
                    "_articulo_persona.Id], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_p" +
                    "ersona], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_articulo], T1.[" +
                    "Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], T1.[Comision" +
                    "es_grupos_articulo_persona.Fecha_desde], T1.[Comisiones_grupos_articulo_persona.F" +
                    "echa_hasta], T1.[Comisiones_grupos_articulo_persona.Tipo_calculo], T1.[Comisiones" +
                    "_grupos_articulo_persona.Valor_comision1], T1.[Comisiones_grupos_articulo_persona" +
                    ".Importe_comision1], T1.[Comisiones_grupos_articulo_persona.Valor_comision2], T1." +
                    "[Comisiones_grupos_articulo_persona.Importe_comision2])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Id AS [Comisiones_grupos_articulo_persona.Id], \r\n            T" +
                    ".Fk_grupo_comision_persona AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision" +
                    "_persona], \r\n            T.Fk_grupo_comision_articulo AS [Comisiones_grupos_articul" +
                    "o_persona.Fk_grupo_comision_articulo], \r\n            T.Fk_grupo_comision_representa" +
                    "nte AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], \r\n    " +
                    "        T.Fecha_desde AS [Comisiones_grupos_articulo_persona.Fecha_desde], \r\n        " +
                    "    T.Fecha_hasta AS [Comisiones_grupos_articulo_persona.Fecha_hasta], \r\n            T" +
                    ".Tipo_calculo AS [Comisiones_grupos_articulo_persona.Tipo_calculo], \r\n            T.Val" +
                    "or_comision1 AS [Comisiones_grupos_articulo_persona.Valor_comision1], \r\n            T" +
                    ".Importe_comision1 AS [Comisiones_grupos_articulo_persona.Importe_comision1], \r\n       " +
                    "     T.Valor_comision2 AS [Comisiones_grupos_articulo_persona.Valor_comision2], " +
                    "\r\n            T.Importe_comision2 AS [Comisiones_grupos_articulo_persona.Importe" +
                    "_comision2], \r\n            True AS _from0\r\n        FROM Entities.Comisiones_grupos" +
                    "_articulo_persona AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Operarios_historico as a literal pair, projecting five columns
        /// straight through from the conceptual set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView392() {
            // The constructor takes Id, Fk_operario, Fecha_alta, Fecha_baja and Observaciones in
            // that order. Each inner alias only prefixes the source name with
            // "Operarios_historico." inside brackets, so T.Fecha_baja becomes
            // [Operarios_historico.Fecha_baja] and is read back as
            // T1.[Operarios_historico.Fecha_baja]. No value is computed or converted on the way.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Operarios_historico", "\r\n    SELECT VALUE -- Constructing Operarios_historico\r\n        [Agroc" +
                    "oopModel.Store.Operarios_historico](T1.[Operarios_historico.Id], T1.[Operarios_h" +
                    "istorico.Fk_operario], T1.[Operarios_historico.Fecha_alta], T1.[Operarios_histori" +
                    "co.Fecha_baja], T1.[Operarios_historico.Observaciones])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Id AS [Operarios_historico.Id], \r\n            T.Fk_operario A" +
                    "S [Operarios_historico.Fk_operario], \r\n            T.Fecha_alta AS [Operarios_histor" +
                    "ico.Fecha_alta], \r\n            T.Fecha_baja AS [Operarios_historico.Fecha_baja], " +
                    "\r\n            T.Observaciones AS [Operarios_historico.Observaciones], \r\n          " +
                    "  True AS _from0\r\n        FROM Entities.Operarios_historico AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Doc_transporte, the last view in this class, as a literal pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView393() {
            // Like the Liquidaciones_terceros view, this one has no Id column, and Numero is the
            // first constructor argument, followed by Fecha, Fk_empresa, Fk_persona,
            // Usuario_creacion and Fecha_creacion. The inner query reads Entities.Doc_transporte,
            // and each of its rows becomes one AgrocoopModel.Store.Doc_transporte value through
            // SELECT VALUE, which returns the constructed objects themselves rather than rows
            // wrapping them.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Doc_transporte", "\r\n    SELECT VALUE -- Constructing Doc_transporte\r\n        [AgrocoopModel" +
                    ".Store.Doc_transporte](T1.[Doc_transporte.Numero], T1.[Doc_transporte.Fecha], T1" +
                    ".[Doc_transporte.Fk_empresa], T1.[Doc_transporte.Fk_persona], T1.[Doc_transporte." +
                    "Usuario_creacion], T1.[Doc_transporte.Fecha_creacion])\r\n    FROM (\r\n        SELEC" +
                    "T \r\n            T.Numero AS [Doc_transporte.Numero], \r\n            T.Fecha AS [D" +
                    "oc_transporte.Fecha], \r\n            T.Fk_empresa AS [Doc_transporte.Fk_empresa], " +
                    "\r\n            T.Fk_persona AS [Doc_transporte.Fk_persona], \r\n            T.Usuar" +
                    "io_creacion AS [Doc_transporte.Usuario_creacion], \r\n            T.Fecha_creacion AS " +
                    "[Doc_transporte.Fecha_creacion], \r\n            True AS _from0\r\n        FROM Entitie" +
                    "s.Doc_transporte AS T\r\n    ) AS T1");
        }
    }
}
