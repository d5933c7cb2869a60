/*
 * Supplies Entity Framework's mapping views as text. Each GetView method pairs an entity set name
 * under the Entities container with an Entity SQL query that reads one table of
 * AgrocoopModelStoreContainer and builds AgrocoopModel entity values from its columns. Every query
 * has the same two-level shape: an inner SELECT renames each store column T.X to an alias, and an
 * outer SELECT VALUE passes those aliases to the entity type's constructor. The methods share no
 * state and need no call order; each call returns a new pair holding only constant text.
 */
namespace Edm_EntityMappingGeneratedViews {
    /// <summary>
    /// The type containing the Entity Framework views.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Builds the view for the Liquidaciones entity set, the widest query here. The key is
        /// "Entities.Liquidaciones". The value is an Entity SQL query that selects every listed
        /// column from the store table Liquidaciones as T and constructs one
        /// AgrocoopModel.Liquidacione per row from them. Being private, it is reachable only from
        /// members of this class. Nothing is cached, so each call allocates a fresh builder and a
        /// fresh string. The result is the same text on every call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView816() {
            // 8522 only presizes the builder's buffer. If the appended text is longer, the builder
            // grows; if shorter, the spare capacity is unused. Either way the returned view text
            // is the same, so this number can be left alone when columns are added or removed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8522);
            builder.Append("\r\n" +
                    "    SELECT VALUE -- Constructing Liquidaciones\r\n" +
                    "        [AgrocoopModel.Liquidacione](T1.Liquidacione_Id, T1.Liquidacione_Serie, " +
                    "T1.Liquidacione_Numero, T1.Liquidacione_Fecha, T1.[Liquidacione.Fk_" +
                    "divisa], T1.[Liquidacione.Importe_final], T1.[Liquidacione.Fk_persona]," +
                    " T1.[Liquidacione.Tipo_liquidacion], T1.[Liquidacione.Fk_Seccion], T1" +
                    ".[Liquidacione.Fk_Campaña], T1.[Liquidacione.Numero_factura_socio], T1." +
                    "[Liquidacione.Clase_liquidacion], T1.Liquidacione_Texto, T1.[Liquidacione" +
                    ".Importe_pagar], T1.[Liquidacione.Importe_iva], T1.[Liquidacione.Importe_irpf], T" +
                    "1.[Liquidacione.Importe_base], T1.[Liquidacione.Fecha_integracion], T1.[Liquidacione.Fk_" +
                    "c_contable_integrada], T1.Liquidacione_Contador, T1.[Liquidacione.Fk_cuenta_b" +
                    "anco_empresa], T1.[Liquidacione.Importe_ret_antes_imp], T1.[Liquidacione.Importe_ret_desp" +
                    "ues_imp], T1.[Liquidacione.Importe_bruto], T1.[Liquidacione.Importe_recargo], T1.[Liquidacion" +
                    "e.Importe_imp_incluidos], T1.[Liquidacione.Importe_antes_penal], T1.[Liquidacione.Importe_bonif]" +
                    ", T1.[Liquidacione.Importe_penal], T1.[Liquidacione.Fk_direccion_fiscal], T1.[Liquidacione.Fk_dir" +
                    "eccion_envio], T1.[Liquidacione.Fk_forma_pago], T1.Liquidacione_Bloqueo, T1.[Liquidacione.Ivas_" +
                    "modificados], T1.[Liquidacione.Regimen_ss], T1.[Liquidacione.Num_liq_importada], T1.[Liquidacion" +
                    "e.Fecha_recepcion], T1.[Liquidacione.Dev_serie], T1.[Liquidacione.Dev_numero], T1.[Liquidacione." +
                    "Dev_descripcion], T1.[Liquidacione.Fk_mot_devolucion], T1.[Liquidacione.Dev_fecha], T1.[Liquidac" +
                    "ione.Fecha_cerrado], T1.[Liquidacione.No_calcular_irpf], T1.[Liquidacione.Fk_cuenta_banco_client" +
                    "e], T1.[Liquidacione.Codigo_transportista], T1.Liquidacione_Matricula, T1.[Liquidacione.Notas_int" +
                    "ernas], T1.[Liquidacione.Notas_factura], T1.Liquidacione_Porte, T1.[Liquidacione.Forma_envio], T" +
                    "1.Liquidacione_Observaciones, T1.[Liquidacione.Observaciones_internas], T1.[Liquidacione.Serie_l" +
                    "iq_rectificada], T1.[Liquidacione.Id_liq_rectificada], T1.[Liquidacione.Numero_liq_rectificada]," +
                    " T1.[Liquidacione.Fecha_liq_rectificada], T1.[Liquidacione.Importe_pagos_cuenta], T1.[Liquidaci" +
                    "one.Numero_autofactura_persona], T1.[Liquidacione.Fk_buzon_documentos], T1.[Liquidacione.Num_as" +
                    "iento], T1.[Liquidacione.Sistema_liquidaciones], T1.[Liquidacione.Num_asiento2], T1.[Liquidacion" +
                    "e.Fk_libro], T1.[Liquidacione.Libro_orden], T1.[Liquidacione.numero_remesa], T1.[Liquidacione.Ge" +
                    "n_irpf_negativos], T1.[Liquidacione.No_gen_venc_rect_y_borrar_pend_prov], T1.[Liquidacione.Fk_em" +
                    "presa], T1.[Liquidacione.Fk_centro], T1.[Liquidacione.Fecha_creacion], T1.[Liquidacione.Fecha_mo" +
                    "dificacion], T1.[Liquidacione.Usuario_creacion], T1.[Liquidacione.Usuario_modificacion], T1.[Liq" +
                    "uidacione.Fecha_validar_integracion], T1.[Liquidacione.Tipo_precio_liq_trans], T1.[Liquidacione." +
                    "Fecha_operacion], T1.[Liquidacione.Su_referencia], T1.[Liquidacione.Serie_fac_proveedor], T1.[Li" +
                    "quidacione.Numero_fac_proveedor], T1.[Liquidacione.Id_filtro], T1.[Liquidacione.Id_gen_otra_empr" +
                    "esa])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS Liquidacione_Id, \r\n" +
                    "            T.Serie AS Liquidacione_Serie, " +
                    "\r\n" +
                    "            T.Numero AS Liquidacione_Numero, \r\n" +
                    "            T.Fecha AS Liquidacione_Fecha, " +
                    "\r\n" +
                    "            T.Fk_divisa AS [Liquidacione.Fk_divisa], \r\n" +
                    "            T.Importe_final AS [Liquidacione.Importe_final], " +
                    "\r\n" +
                    "            T.Fk_persona AS [Liquidacione.Fk_persona], \r\n" +
                    "            T.Tipo_liquidacion AS [Liquidacione.Tipo_liquidacion], " +
                    "\r\n" +
                    "            T.Fk_Seccion AS [Liquidacione.Fk_Seccion], \r\n" +
                    "            T.[Fk_Campaña] AS [Liquidacione.Fk_Campaña], \r\n" +
                    "            T.Numero_factura_socio AS [Liquidacione.Numero_factura_socio], " +
                    "\r\n" +
                    "            T.Clase_liquidacion AS [Liquidacione.Clase_liquidacion], \r\n" +
                    "            T.Texto AS Liquidacione_Texto, " +
                    "\r\n" +
                    "            T.Importe_pagar AS [Liquidacione.Importe_pagar], \r\n" +
                    "            T.Importe_iva AS [Liquidacione.Importe_iva], " +
                    "\r\n" +
                    "            T.Importe_irpf AS [Liquidacione.Importe_irpf], \r\n" +
                    "            T.Importe_base AS [Liquidacione.Importe_base], " +
                    "\r\n" +
                    "            T.Fecha_integracion AS [Liquidacione.Fecha_integracion], " +
                    "\r\n" +
                    "            T.Fk_c_contable_integrada AS [Liquidacione.Fk_c_contable_integrada], " +
                    "\r\n" +
                    "            T.Contador AS Liquidacione_Contador, \r\n" +
                    "            T.Fk_cuenta_banco_empresa AS [Liquidacione.Fk_cuenta_banco_empresa]," +
                    " \r\n" +
                    "            T.Importe_ret_antes_imp AS [Liquidacione.Importe_ret_antes_imp], " +
                    "\r\n" +
                    "            T.Importe_ret_despues_imp AS [Liquidacione.Importe_ret_despues_imp]," +
                    " \r\n" +
                    "            T.Importe_bruto AS [Liquidacione.Importe_bruto], \r\n" +
                    "            T.Importe_recargo AS [Liquidacione.Importe_recargo], " +
                    "\r\n" +
                    "            T.Importe_imp_incluidos AS [Liquidacione.Importe_imp_incluidos], " +
                    "\r\n" +
                    "            T.Importe_antes_penal AS [Liquidacione.Importe_antes_penal], " +
                    "\r\n" +
                    "            T.Importe_bonif AS [Liquidacione.Importe_bonif], \r\n" +
                    "            T.Importe_penal AS [Liquidacione.Importe_penal], " +
                    "\r\n" +
                    "            T.Fk_direccion_fiscal AS [Liquidacione.Fk_direccion_fiscal], " +
                    "\r\n" +
                    "            T.Fk_direccion_envio AS [Liquidacione.Fk_direccion_envio], " +
                    "\r\n" +
                    "            T.Fk_forma_pago AS [Liquidacione.Fk_forma_pago], " +
                    "\r\n" +
                    "            T.Bloqueo AS Liquidacione_Bloqueo, \r\n" +
                    "            T.Ivas_modificados AS [Liquidacione.Ivas_modificados], " +
                    "\r\n" +
                    "            T.Regimen_ss AS [Liquidacione.Regimen_ss], " +
                    "\r\n" +
                    "            T.Num_liq_importada AS [Liquidacione.Num_liq_importada], " +
                    "\r\n" +
                    "            T.Fecha_recepcion AS [Liquidacione.Fecha_recepcion], " +
                    "\r\n" +
                    "            T.Dev_serie AS [Liquidacione.Dev_serie], " +
                    "\r\n" +
                    "            T.Dev_numero AS [Liquidacione.Dev_numero], " +
                    "\r\n" +
                    "            T.Dev_descripcion AS [Liquidacione.Dev_descripcion], " +
                    "\r\n" +
                    "            T.Fk_mot_devolucion AS [Liquidacione.Fk_mot_devolucion], " +
                    "\r\n" +
                    "            T.Dev_fecha AS [Liquidacione.Dev_fecha], " +
                    "\r\n" +
                    "            T.Fecha_cerrado AS [Liquidacione.Fecha_cerrado], " +
                    "\r\n" +
                    "            T.No_calcular_irpf AS [Liquidacione.No_calcular_irpf], " +
                    "\r\n" +
                    "            T.Fk_cuenta_banco_cliente AS [Liquidacione.Fk_cuenta_banco_cliente], " +
                    "\r\n" +
                    "            T.Codigo_transportista AS [Liquidacione.Codigo_transportista], " +
                    "\r\n" +
                    "            T.Matricula AS Liquidacione_Matricula, \r\n" +
                    "            T.Notas_internas AS [Liquidacione.Notas_internas], " +
                    "\r\n" +
                    "            T.Notas_factura AS [Liquidacione.Notas_factura], " +
                    "\r\n" +
                    "            T.Porte AS Liquidacione_Porte, \r\n" +
                    "            T.Forma_envio AS [Liquidacione.Forma_envio], " +
                    "\r\n" +
                    "            T.Observaciones AS Liquidacione_Observaciones, " +
                    "\r\n" +
                    "            T.Observaciones_internas AS [Liquidacione.Observaciones_internas], " +
                    "\r\n" +
                    "            T.Serie_liq_rectificada AS [Liquidacione.Serie_liq_rectificada], " +
                    "\r\n" +
                    "            T.Id_liq_rectificada AS [Liquidacione.Id_liq_rectificada], " +
                    "\r\n" +
                    "            T.Numero_liq_rectificada AS [Liquidacione.Numero_liq_rectificada], " +
                    "\r\n" +
                    "            T.Fecha_liq_rectificada AS [Liquidacione.Fecha_liq_rectificada], " +
                    "\r\n" +
                    "            T.Importe_pagos_cuenta AS [Liquidacione.Importe_pagos_cuenta], " +
                    "\r\n" +
                    "            T.Numero_autofactura_persona AS [Liquidacione.Numero_autofactura_persona]," +
                    " \r\n" +
                    "            T.Fk_buzon_documentos AS [Liquidacione.Fk_buzon_documentos], " +
                    "\r\n" +
                    "            T.Num_asiento AS [Liquidacione.Num_asiento], " +
                    "\r\n" +
                    "            T.Sistema_liquidaciones AS [Liquidacione.Sistema_liquidaciones], " +
                    "\r\n" +
                    "            T.Num_asiento2 AS [Liquidacione.Num_asiento2], " +
                    "\r\n" +
                    "            T.Fk_libro AS [Liquidacione.Fk_libro], " +
                    "\r\n" +
                    "            T.Libro_orden AS [Liquidacione.Libro_orden], " +
                    "\r\n" +
                    "            T.numero_remesa AS [Liquidacione.numero_remesa], " +
                    "\r\n" +
                    "            T.Gen_irpf_negativos AS [Liquidacione.Gen_irpf_negativos], " +
                    "\r\n" +
                    "            T.No_gen_venc_rect_y_borrar_pend_prov AS [Liquidacione.No_gen_venc_rect_y_borrar_pend_prov], " +
                    "\r\n" +
                    "            T.Fk_empresa AS [Liquidacione.Fk_empresa], " +
                    "\r\n" +
                    "            T.Fk_centro AS [Liquidacione.Fk_centro], " +
                    "\r\n" +
                    "            T.Fecha_creacion AS [Liquidacione.Fecha_creacion], " +
                    "\r\n" +
                    "            T.Fecha_modificacion AS [Liquidacione.Fecha_modificacion], " +
                    "\r\n" +
                    "            T.Usuario_creacion AS [Liquidacione.Usuario_creacion], " +
                    "\r\n" +
                    "            T.Usuario_modificacion AS [Liquidacione.Usuario_modificacion], " +
                    "\r\n" +
                    "            T.Fecha_validar_integracion AS [Liquidacione.Fecha_validar_integracion], " +
                    "\r\n" +
                    "            T.Tipo_precio_liq_trans AS [Liquidacione.Tipo_precio_liq_trans], " +
                    "\r\n" +
                    "            T.Fecha_operacion AS [Liquidacione.Fecha_operacion], " +
                    "\r\n" +
                    "            T.Su_referencia AS [Liquidacione.Su_referencia], " +
                    "\r\n" +
                    "            T.Serie_fac_proveedor AS [Liquidacione.Serie_fac_proveedor], " +
                    "\r\n" +
                    "            T.Numero_fac_proveedor AS [Liquidacione.Numero_fac_proveedor], " +
                    "\r\n" +
                    "            T.Id_filtro AS [Liquidacione.Id_filtro], " +
                    "\r\n" +
                    "            T.Id_gen_otra_empresa AS [Liquidacione.Id_gen_otra_empresa], " +
                    "\r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM AgrocoopModelStoreContainer.Liquidaciones AS T\r\n" +
                    "    ) AS T1");
            // ToString copies the builder's contents into the string that becomes the pair's
            // value. The key names the entity set on the conceptual side (Entities), while the
            // FROM clause names the store side (AgrocoopModelStoreContainer.Liquidaciones). The
            // two are written separately, so renaming one does not rename the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Primas_articulo_maquina entity set from the store table of the
        /// same name. It reads ten columns, from Id through Pc_desviacion_PPH, and constructs one
        /// AgrocoopModel.Primas_articulo_maquina per row. Every alias here uses the bracketed
        /// dotted form, e.g. [Primas_articulo_maquina.PPH], so no underscore-style names need
        /// matching.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView817() {
            // The value is passed as one constant string with no builder. It yields the same kind
            // of result as the builder path above: a key plus query text that is identical on
            // every call. Tracing one column: T.PPH is aliased [Primas_articulo_maquina.PPH] and
            // becomes the seventh constructor argument, right after Personas_por_turno. Moving an
            // inner line does not change that position; only moving the constructor argument does.
            // The constructor order must follow the entity type's member order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Primas_articulo_maquina", "\r\n    SELECT VALUE -- Constructing Primas_articulo_maquina\r\n        [AgrocoopModel.Primas_articulo" +
                    "_maquina](T1.[Primas_articulo_maquina.Id], T1.[Primas_articulo_maquina.Fk_articulo], " +
                    "T1.[Primas_articulo_maquina.Fk_maquina], T1.[Primas_articulo_maquina.Fecha_inicio], T1.[Pri" +
                    "mas_articulo_maquina.Produccion_hora], T1.[Primas_articulo_maquina.Personas_por_turno], T1.[" +
                    "Primas_articulo_maquina.PPH], T1.[Primas_articulo_maquina.Prima_prod_personal_directo], T1.[Pr" +
                    "imas_articulo_maquina.Prima_prod_personal_indirecto], T1.[Primas_articulo_maquina.Pc_desviacio" +
                    "n_PPH])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Primas_articulo_maquina.Id], " +
                    "\r\n            T.Fk_articulo AS [Primas_articulo_maquina.Fk_articulo], \r\n            " +
                    "T.Fk_maquina AS [Primas_articulo_maquina.Fk_maquina], \r\n            T.Fecha_inicio AS" +
                    " [Primas_articulo_maquina.Fecha_inicio], \r\n            T.Produccion_hora AS [Primas_" +
                    "articulo_maquina.Produccion_hora], \r\n            T.Personas_por_turno AS [Primas_" +
                    "articulo_maquina.Personas_por_turno], \r\n            T.PPH AS [Primas_articulo_maquina.PPH], " +
                    "\r\n            T.Prima_prod_personal_directo AS [Primas_articulo_maquina.Prima_prod_personal_directo], \r\n" +
                    "            T.Prima_prod_personal_indirecto AS [Primas_articulo_maquina.Prima_prod_personal_indirecto], \r\n" +
                    "            T.Pc_desviacion_PPH AS [Primas_articulo_maquina.Pc_desviacion_PPH], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Primas_articulo_maquina AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Liquidaciones_terceros entity set. It reads nine columns, Serie,
        /// Numero, Fecha, Tipo_liq_tercero, Tipo_calculo, Fk_operario, Total_liquidacion,
        /// Usuario_creacion and Fecha_creacion, from the store table of the same name. From them it
        /// constructs AgrocoopModel.Liquidaciones_terceros values. No column named Id is selected;
        /// the entity values are built only from these nine.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView818() {
            // The inner SELECT lists the columns in the same order as the constructor, but that
            // match is only for readability. The binding is by alias, so the constructor order is
            // what must track the entity type. Each alias, such as
            // [Liquidaciones_terceros.Tipo_calculo], appears exactly twice: once where it is
            // defined and once where it is used. Changing the name requires editing both places
            // inside this single literal.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones_terceros", "\r\n    SELECT VALUE -- Constructing Liquidaciones_terceros\r\n        [AgrocoopModel.Liq" +
                    "uidaciones_terceros](T1.[Liquidaciones_terceros.Serie], T1.[Liquidaciones_terceros.Numero], " +
                    "T1.[Liquidaciones_terceros.Fecha], T1.[Liquidaciones_terceros.Tipo_liq_tercero], T1.[Liquid" +
                    "aciones_terceros.Tipo_calculo], T1.[Liquidaciones_terceros.Fk_operario], T1.[Liquidaciones_t" +
                    "erceros.Total_liquidacion], T1.[Liquidaciones_terceros.Usuario_creacion], T1.[Liquidaciones" +
                    "_terceros.Fecha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Liquid" +
                    "aciones_terceros.Serie], \r\n            T.Numero AS [Liquidaciones_terceros.Numero], \r\n" +
                    "            T.Fecha AS [Liquidaciones_terceros.Fecha], \r\n            T.Tipo_liq_te" +
                    "rcero AS [Liquidaciones_terceros.Tipo_liq_tercero], \r\n            T.Tipo_calculo AS " +
                    "[Liquidaciones_terceros.Tipo_calculo], \r\n            T.Fk_operario AS [Liquidaciones_terceros.Fk_operario], \r\n" +
                    "            T.Total_liquidacion AS [Liquidaciones_terceros.Total_liquidacion], \r\n" +
                    "            T.Usuario_creacion AS [Liquidaciones_terceros.Usuario_creacion], \r\n            T.Fecha_" +
                    "creacion AS [Liquidaciones_terceros.Fecha_creacion], \r\n            True AS _from0" +
                    "\r\n        FROM AgrocoopModelStoreContainer.Liquidaciones_terceros AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Liquidaciones_terceros_lineas entity set. It reads 24 columns
        /// from the store table of the same name, starting with Id, Serie, Numero and Linea and
        /// ending with Importe_prima_indirecta. From them it constructs one
        /// AgrocoopModel.Liquidaciones_terceros_lineas per row. This method follows the builder
        /// path used for Liquidaciones. The result differs from a plain constant only in that a new
        /// string is assembled on each call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView819() {
            // 3482 is an initial buffer size only. The builder expands if the text is longer, so
            // the returned query does not depend on this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3482);
            // Store column, alias and constructor reference must share exact spelling, letter by
            // letter. For instance, Prima_prod_personasl_indirecto appears identically as
            // T.Prima_prod_personasl_indirecto, as the alias
            // [Liquidaciones_terceros_lineas.Prima_prod_personasl_indirecto], and as the
            // seventeenth constructor argument. Changing it in one place only would leave an
            // unresolved name. The split points in this literal often fall inside names, as in
            // "Fe" + "cha_doc". Edits must keep the joined text exact, including the spaces and
            // \r\n that only format the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_terceros_lineas\r\n        [Agrocoo" +
                    "pModel.Liquidaciones_terceros_lineas](T1.[Liquidaciones_terceros_lineas.Id], T1.[Liquidaci" +
                    "ones_terceros_lineas.Serie], T1.[Liquidaciones_terceros_lineas.Numero], T1.[Liquidaciones_t" +
                    "erceros_lineas.Linea], T1.[Liquidaciones_terceros_lineas.SerieTipoDoc], T1.[Liquidaciones_t" +
                    "erceros_lineas.Serie_doc], T1.[Liquidaciones_terceros_lineas.Numero_doc], T1.[Liquidaciones" +
                    "_terceros_lineas.Fecha_doc], T1.[Liquidaciones_terceros_lineas.Cantidad_doc], T1.[Liquidacio" +
                    "nes_terceros_lineas.Fk_centro], T1.[Liquidaciones_terceros_lineas.Fk_maquina], T1.[Liquidaci" +
                    "ones_terceros_lineas.Prod_por_hora_teorico], T1.[Liquidaciones_terceros_lineas.PPH_teorico], " +
                    "T1.[Liquidaciones_terceros_lineas.Personas_por_turno_teorico], T1.[Liquidaciones_terceros_li" +
                    "neas.Personas_por_turno_real], T1.[Liquidaciones_terceros_lineas.Prima_prod_personal_directo" +
                    "], T1.[Liquidaciones_terceros_lineas.Prima_prod_personasl_indirecto], T1.[Liquidaciones_terc" +
                    "eros_lineas.Cantidad_horas_prod], T1.[Liquidaciones_terceros_lineas.Prod_por_hora_real], T1." +
                    "[Liquidaciones_terceros_lineas.PPH_real], T1.[Liquidaciones_terceros_lineas.Cantidad_a_prima" +
                    "r], T1.[Liquidaciones_terceros_lineas.Total_linea], T1.[Liquidaciones_terceros_lineas.Import" +
                    "e_prima_directa], T1.[Liquidaciones_terceros_lineas.Importe_prima_indirecta])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Id AS [Liquidaciones_terceros_lineas.Id], " +
                    "\r\n            T.Serie AS [Liquidaciones_terceros_lineas.Serie], \r\n            T.Numero" +
                    " AS [Liquidaciones_terceros_lineas.Numero], \r\n            T.Linea AS [Liquidaciones" +
                    "_terceros_lineas.Linea], \r\n            T.SerieTipoDoc AS [Liquidaciones_terceros_lineas.SerieTipoDoc], " +
                    "\r\n            T.Serie_doc AS [Liquidaciones_terceros_lineas.Serie_doc], \r\n    " +
                    "        T.Numero_doc AS [Liquidaciones_terceros_lineas.Numero_doc], \r\n            T.Fe" +
                    "cha_doc AS [Liquidaciones_terceros_lineas.Fecha_doc], \r\n            T.Cantidad_doc A" +
                    "S [Liquidaciones_terceros_lineas.Cantidad_doc], \r\n            T.Fk_centro AS [Liquid" +
                    "aciones_terceros_lineas.Fk_centro], \r\n            T.Fk_maquina AS [Liquidaciones_ter" +
                    "ceros_lineas.Fk_maquina], \r\n            T.Prod_por_hora_teorico AS [Liquidaciones_terceros_lineas.Prod_por_hora_teorico" +
                    "], \r\n            T.PPH_teorico AS [Liquidaciones_terceros_lineas.PPH_teorico], " +
                    "\r\n            T.Personas_por_turno_teorico AS [Liquidaciones_terceros_lineas.Personas_por_turno_teorico], \r\n" +
                    "            T.Personas_por_turno_real AS [Liquidaciones_terceros_lineas.Personas_por_turno_real], \r\n" +
                    "            T.Prima_prod_personal_directo AS [Liquidaciones_terceros_lineas.Prima_prod_personal_directo], \r\n" +
                    "            T.Prima_prod_personasl_indirecto AS [Liquidaciones_terceros_lineas.Prima_prod_personasl_indirecto], \r\n" +
                    "            T.Cantidad_horas_prod AS [Liquidaciones_terceros_lineas.Cantidad_horas_prod], " +
                    "\r\n            T.Prod_por_hora_real AS [Liquidaciones_terceros_lineas.Prod_por_hora_real], " +
                    "\r\n            T.PPH_real AS [Liquidaciones_terceros_lineas.PPH_real], \r\n      " +
                    "      T.Cantidad_a_primar AS [Liquidaciones_terceros_lineas.Cantidad_a_primar], \r\n    " +
                    "        T.Total_linea AS [Liquidaciones_terceros_lineas.Total_linea], \r\n            T.I" +
                    "mporte_prima_directa AS [Liquidaciones_terceros_lineas.Importe_prima_directa], " +
                    "\r\n            T.Importe_prima_indirecta AS [Liquidaciones_terceros_lineas.Importe_prima_indirecta], \r\n" +
                    "            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Liquidaciones_terceros_lineas AS T\r\n" +
                    "    ) AS T1");
            // Pairs the assembled text with the key "Entities.Liquidaciones_terceros_lineas". The
            // key uses the conceptual container name, not the store container name used in FROM.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones_terceros_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Series_liquidaciones_terceros entity set. It reads two columns,
        /// Serie and Descripcion, from the store table of the same name and constructs
        /// AgrocoopModel.Series_liquidaciones_terceros from them in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView820() {
            // The query keeps the same two-level shape as the wider views, even with only two
            // columns. Adding a column means adding an inner "T.Col AS
            // [Series_liquidaciones_terceros.Col]" line and a matching constructor argument in
            // member order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_liquidaciones_terceros", "\r\n    SELECT VALUE -- Constructing Series_liquidaciones_terceros\r\n        [AgrocoopModel." +
                    "Series_liquidaciones_terceros](T1.[Series_liquidaciones_terceros.Serie], T1.[Series_liquid" +
                    "aciones_terceros.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [S" +
                    "eries_liquidaciones_terceros.Serie], \r\n            T.Descripcion AS [Series_liquidacio" +
                    "nes_terceros.Descripcion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStore" +
                    "Container.Series_liquidaciones_terceros AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Articulos_grupos_comisiones entity set. It reads Codigo and
        /// Descripcion from the store table of the same name and passes them, in that order, to the
        /// AgrocoopModel.Articulos_grupos_comisiones constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView821() {
            // The literal splits "Articulos_grupos_comisiones" and "Articulos_grupo" +
            // "s_comisiones" across pieces. The joined text must spell each alias exactly as it is
            // used in the outer constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_grupos_comisiones", "\r\n    SELECT VALUE -- Constructing Articulos_grupos_comisiones\r\n        [Agrocoop" +
                    "Model.Articulos_grupos_comisiones](T1.[Articulos_grupos_comisiones.Codigo], T1.[Articulos_grupo" +
                    "s_comisiones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Articulos_gr" +
                    "upos_comisiones.Codigo], \r\n            T.Descripcion AS [Articulos_grupos_comisione" +
                    "s.Descripcion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer." +
                    "Articulos_grupos_comisiones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Personas_grupos_comisiones entity set. It reads Codigo and
        /// Descripcion from the store table of the same name and constructs
        /// AgrocoopModel.Personas_grupos_comisiones from them in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView822() {
            // This view has the same column pair as Articulos_grupos_comisiones, but the two read
            // separate store tables and are keyed by separate entity set names. An edit to one
            // view does not carry over to the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_grupos_comisiones", "\r\n    SELECT VALUE -- Constructing Personas_grupos_comisiones\r\n        [AgrocoopMod" +
                    "el.Personas_grupos_comisiones](T1.[Personas_grupos_comisiones.Codigo], T1.[Personas_grupos_com" +
                    "isiones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Personas_grup" +
                    "os_comisiones.Codigo], \r\n            T.Descripcion AS [Personas_grupos_comisiones.Desc" +
                    "ripcion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Personas" +
                    "_grupos_comisiones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Comisiones_grupos_articulo_persona entity set. It reads eleven
        /// columns from the store table of the same name, from Id through Importe_comision2, and
        /// constructs AgrocoopModel.Comisiones_grupos_articulo_persona values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView823() {
            // Positional order carries meaning here, because the numbered pairs sit next to each
            // other. Valor_comision1 and Importe_comision1 are the eighth and ninth constructor
            // arguments; Valor_comision2 and Importe_comision2 are the tenth and eleventh.
            // Swapping the references in the constructor would pass each value to the wrong
            // member, even though every alias still resolves.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Comisiones_grupos_articulo_persona", "\r\n    SELECT VALUE -- Constructing Comisiones_grupos_articulo_persona\r\n        [" +
                    "AgrocoopModel.Comisiones_grupos_articulo_persona](T1.[Comisiones_grupos_articulo_persona.Id], " +
                    "T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_persona], T1.[Comisiones_grupos_articu" +
                    "lo_persona.Fk_grupo_comision_articulo], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comis" +
                    "ion_representante], T1.[Comisiones_grupos_articulo_persona.Fecha_desde], T1.[Comisiones_gru" +
                    "pos_articulo_persona.Fecha_hasta], T1.[Comisiones_grupos_articulo_persona.Tipo_calculo], T1." +
                    "[Comisiones_grupos_articulo_persona.Valor_comision1], T1.[Comisiones_grupos_articulo_persona" +
                    ".Importe_comision1], T1.[Comisiones_grupos_articulo_persona.Valor_comision2], T1.[Comisiones" +
                    "_grupos_articulo_persona.Importe_comision2])\r\n    FROM (\r\n        SELECT \r\n            T.Id" +
                    " AS [Comisiones_grupos_articulo_persona.Id], \r\n            T.Fk_grupo_comision_pers" +
                    "ona AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_persona], \r\n            T." +
                    "Fk_grupo_comision_articulo AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_articulo], " +
                    "\r\n            T.Fk_grupo_comision_representante AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], " +
                    "\r\n            T.Fecha_desde AS [Comisiones_grupos_articulo_persona.Fecha_desde], " +
                    "\r\n            T.Fecha_hasta AS [Comisiones_grupos_articulo_persona.Fecha_hasta], \r\n" +
                    "            T.Tipo_calculo AS [Comisiones_grupos_articulo_persona.Tipo_calculo], " +
                    "\r\n            T.Valor_comision1 AS [Comisiones_grupos_articulo_persona.Valor_comision1], " +
                    "\r\n            T.Importe_comision1 AS [Comisiones_grupos_articulo_persona.Importe_comision1], " +
                    "\r\n            T.Valor_comision2 AS [Comisiones_grupos_articulo_persona.Valor_comision2], " +
                    "\r\n            T.Importe_comision2 AS [Comisiones_grupos_articulo_persona.Importe_comision2], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Comisiones_grupos_articulo_persona AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Operarios_historico entity set. It reads five columns, Id,
        /// Fk_operario, Fecha_alta, Fecha_baja and Observaciones, from the store table of the same
        /// name and constructs AgrocoopModel.Operarios_historico values in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView824() {
            // Each inner alias takes the form [Operarios_historico.Column], and the constructor
            // refers to it as T1.[Operarios_historico.Column]. A column renamed in the store table
            // changes only the T.Column side; the alias can stay as it is.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operarios_historico", "\r\n    SELECT VALUE -- Constructing Operarios_historico\r\n        [AgrocoopModel.Op" +
                    "erarios_historico](T1.[Operarios_historico.Id], T1.[Operarios_historico.Fk_operario], T1.[Oper" +
                    "arios_historico.Fecha_alta], T1.[Operarios_historico.Fecha_baja], T1.[Operarios_historico.Obse" +
                    "rvaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Operarios_historico.Id], " +
                    "\r\n            T.Fk_operario AS [Operarios_historico.Fk_operario], \r\n            T.Fec" +
                    "ha_alta AS [Operarios_historico.Fecha_alta], \r\n            T.Fecha_baja AS [Operario" +
                    "s_historico.Fecha_baja], \r\n            T.Observaciones AS [Operarios_historico.Observaciones], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Operarios_historico AS T\r\n" +
                    "    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Doc_transporte entity set. It reads six columns, Numero, Fecha,
        /// Fk_empresa, Fk_persona, Usuario_creacion and Fecha_creacion, from the store table of the
        /// same name and constructs AgrocoopModel.Doc_transporte values from them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView825() {
            // Like every other view here, this one selects each row of its table without a WHERE
            // clause. The entity set therefore exposes all rows of Doc_transporte, with each
            // column passed to the constructor in the listed order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Doc_transporte", "\r\n    SELECT VALUE -- Constructing Doc_transporte\r\n        [AgrocoopModel.Doc_" +
                    "transporte](T1.[Doc_transporte.Numero], T1.[Doc_transporte.Fecha], T1.[Doc_transporte.Fk_empre" +
                    "sa], T1.[Doc_transporte.Fk_persona], T1.[Doc_transporte.Usuario_creacion], T1.[Doc_transporte.Fe" +
                    "cha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Numero AS [Doc_transporte.Num" +
                    "ero], \r\n            T.Fecha AS [Doc_transporte.Fecha], \r\n            T.Fk_empresa AS [Do" +
                    "c_transporte.Fk_empresa], \r\n            T.Fk_persona AS [Doc_transporte.Fk_persona], " +
                    "\r\n            T.Usuario_creacion AS [Doc_transporte.Usuario_creacion], \r\n            T.Fe" +
                    "cha_creacion AS [Doc_transporte.Fecha_creacion], \r\n            True AS _from0\r\n        FROM " +
                    "AgrocoopModelStoreContainer.Doc_transporte AS T\r\n    ) AS T1");
        }
    }
}
