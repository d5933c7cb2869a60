/*
 * Supplies ten mapping views. Each is a pair of a store-container extent name and the Entity SQL
 * text that rebuilds that store set from the conceptual set of the same name. Every view has one
 * shape: an inner SELECT reads Entities.<set> AS T, gives each property an alias and adds a
 * constant True AS _from0 column. The outer SELECT VALUE then passes those aliases into the store
 * type's constructor. No method reads or writes fields, so the methods share no state and need no
 * call order. The longer texts are assembled from fragments in a StringBuilder, and the shorter
 * ones are returned as one literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Liquidaciones extent. A few inner aliases, such as Id, Serie,
        /// Numero, Fecha, Texto and Porte, use the plain form Liquidaciones_X. The rest use the
        /// bracketed dotted form [Liquidaciones.X]. The outer list must read each alias back in
        /// exactly the spelling it was given: T.Fk_divisa AS [Liquidaciones.Fk_divisa] is read as
        /// T1.[Liquidaciones.Fk_divisa], and T.Id AS Liquidaciones_Id is read as
        /// T1.Liquidaciones_Id.
        /// </summary>
        private KeyValuePair<string, string> GetView384()
        {
          // The capacity 8674 only sizes the initial buffer. If the appended text ends up longer,
          // the builder grows, and ToString still returns exactly what was appended. Editing
          // fragments therefore does not require touching this number; a value far too small only
          // costs extra regrowth.
          System.Text.StringBuilder builder = new System.Text.StringBuilder(8674);
          // The fragments split identifiers at arbitrary points, for example "[SolrelorM" followed
          // by "odel.Store...". Edits must keep the joined text exact, because a missing or extra
          // character here corrupts an identifier rather than whitespace.
          builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones\r\n        [SolrelorM");
          // The previous fragment contains "-- Constructing Liquidaciones", which is an Entity SQL
          // line comment ending at the following \r\n. That line break is therefore required:
          // without it, the store type constructor that follows would become part of the comment
          // and the view would no longer parse.
          builder.Append("odel.Store.Liquidaciones](T1.Liquidaciones_Id, T1.Liquidaciones_Serie, T1");
          // Arguments to a named type constructor in Entity SQL are matched by position to the
          // properties of SolrelorModel.Store.Liquidaciones. This list must therefore follow the
          // property order of that store type. If two entries of compatible type were swapped,
          // their values would land in each other's columns without an error.
          builder.Append(".Liquidaciones_Numero, T1.Liquidaciones_Fecha, T1.[Liquidaciones.Fk_divis");
          builder.Append("a], T1.[Liquidaciones.Importe_final], T1.[Liquidaciones.Fk_persona], T1.[L");
          builder.Append("iquidaciones.Tipo_liquidacion], T1.[Liquidaciones.Fk_Seccion], T1.[Liquida");
          builder.Append("ciones.Fk_Campaña], T1.[Liquidaciones.Numero_factura_socio], T1.[Liquidaci");
          builder.Append("ones.Clase_liquidacion], T1.Liquidaciones_Texto, T1.[Liquidaciones.Importe");
          builder.Append("_pagar], T1.[Liquidaciones.Importe_iva], T1.[Liquidaciones.Importe_irpf], ");
          builder.Append("T1.[Liquidaciones.Importe_base], T1.[Liquidaciones.Fecha_integracion], T1.[");
          builder.Append("Liquidaciones.Fk_c_contable_integrada], T1.Liquidaciones_Contador, T1.[Liqu");
          builder.Append("idaciones.Fk_cuenta_banco_empresa], T1.[Liquidaciones.Importe_ret_antes_imp");
          builder.Append("], T1.[Liquidaciones.Importe_ret_despues_imp], T1.[Liquidaciones.Importe_bru");
          builder.Append("to], T1.[Liquidaciones.Importe_recargo], T1.[Liquidaciones.Importe_imp_inclu");
          builder.Append("idos], T1.[Liquidaciones.Importe_antes_penal], T1.[Liquidaciones.Importe_bon");
          builder.Append("if], T1.[Liquidaciones.Importe_penal], T1.[Liquidaciones.Fk_direccion_fiscal");
          builder.Append("], T1.[Liquidaciones.Fk_direccion_envio], T1.[Liquidaciones.Fk_forma_pago], ");
          builder.Append("T1.Liquidaciones_Bloqueo, T1.[Liquidaciones.Ivas_modificados], T1.[Liquidaci");
          builder.Append("ones.Regimen_ss], T1.[Liquidaciones.Num_liq_importada], T1.[Liquidaciones.F");
          builder.Append("echa_recepcion], T1.[Liquidaciones.Dev_serie], T1.[Liquidaciones.Dev_numero");
          builder.Append("], T1.[Liquidaciones.Dev_descripcion], T1.[Liquidaciones.Fk_mot_devolucion]");
          builder.Append(", T1.[Liquidaciones.Dev_fecha], T1.[Liquidaciones.Fecha_cerrado], T1.[Liquid");
          builder.Append("aciones.No_calcular_irpf], T1.[Liquidaciones.Fk_cuenta_banco_cliente], T1.[L");
          builder.Append("iquidaciones.Codigo_transportista], T1.Liquidaciones_Matricula, T1.[Liquidac");
          builder.Append("iones.Notas_internas], T1.[Liquidaciones.Notas_factura], T1.Liquidaciones_Po");
          builder.Append("rte, T1.[Liquidaciones.Forma_envio], T1.Liquidaciones_Observaciones, T1.[Liq");
          builder.Append("uidaciones.Observaciones_internas], T1.[Liquidaciones.Serie_liq_rectificada]");
          builder.Append(", T1.[Liquidaciones.Id_liq_rectificada], T1.[Liquidaciones.Numero_liq_rectif");
          builder.Append("icada], T1.[Liquidaciones.Fecha_liq_rectificada], T1.[Liquidaciones.Importe_");
          builder.Append("pagos_cuenta], T1.[Liquidaciones.Numero_autofactura_persona], T1.[Liquidacio");
          builder.Append("nes.Fk_buzon_documentos], T1.[Liquidaciones.Num_asiento], T1.[Liquidaciones.");
          builder.Append("Sistema_liquidaciones], T1.[Liquidaciones.Num_asiento2], T1.[Liquidaciones.F");
          builder.Append("k_libro], T1.[Liquidaciones.Libro_orden], T1.[Liquidaciones.numero_remesa], ");
          builder.Append("T1.[Liquidaciones.Gen_irpf_negativos], T1.[Liquidaciones.No_gen_venc_rect_y_");
          builder.Append("borrar_pend_prov], T1.[Liquidaciones.Fk_empresa], T1.[Liquidaciones.Fk_centr");
          builder.Append("o], T1.[Liquidaciones.Fecha_creacion], T1.[Liquidaciones.Fecha_modificacion]");
          builder.Append(", T1.[Liquidaciones.Usuario_creacion], T1.[Liquidaciones.Usuario_modificacio");
          builder.Append("n], T1.[Liquidaciones.Fecha_validar_integracion], T1.[Liquidaciones.Tipo_pre");
          builder.Append("cio_liq_trans], T1.[Liquidaciones.Fecha_operacion], T1.[Liquidaciones.Su_ref");
          builder.Append("erencia], T1.[Liquidaciones.Serie_fac_proveedor], T1.[Liquidaciones.Numero_f");
          builder.Append("ac_proveedor], T1.[Liquidaciones.Id_filtro], T1.[Liquidaciones.Id_gen_otra_");
          // This fragment closes the constructor call and opens the subquery that the outer list
          // knows as T1. Every T1 name referenced above must be produced as an alias inside this
          // subquery, or the view fails to resolve when the text is parsed.
          builder.Append("empresa])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Liquidaciones_I");
          builder.Append("d, \r\n            T.Serie AS Liquidaciones_Serie, \r\n            T.Numero AS");
          builder.Append(" Liquidaciones_Numero, \r\n            T.Fecha AS Liquidaciones_Fecha, \r\n       ");
          builder.Append("     T.Fk_divisa AS [Liquidaciones.Fk_divisa], \r\n            T.Importe_final");
          builder.Append(" AS [Liquidaciones.Importe_final], \r\n            T.Fk_persona AS [Liquidacion");
          builder.Append("es.Fk_persona], \r\n            T.Tipo_liquidacion AS [Liquidaciones.Tipo_liqu");
          builder.Append("idacion], \r\n            T.Fk_Seccion AS [Liquidaciones.Fk_Seccion], \r\n      ");
          // Fk_Campaña is the only source property in this view written in brackets, as
          // T.[Fk_Campaña], which quotes it as an Entity SQL identifier. The non-ASCII letter must
          // survive any re-encoding of this source file. Otherwise neither the property nor its
          // alias [Liquidaciones.Fk_Campaña] will match the model.
          builder.Append("      T.[Fk_Campaña] AS [Liquidaciones.Fk_Campaña], \r\n            T.Numero_fac");
          builder.Append("tura_socio AS [Liquidaciones.Numero_factura_socio], \r\n            T.Clase_liq");
          builder.Append("uidacion AS [Liquidaciones.Clase_liquidacion], \r\n            T.Texto AS Liquidac");
          builder.Append("iones_Texto, \r\n            T.Importe_pagar AS [Liquidaciones.Importe_pagar],");
          builder.Append(" \r\n            T.Importe_iva AS [Liquidaciones.Importe_iva], \r\n            T.I");
          builder.Append("mporte_irpf AS [Liquidaciones.Importe_irpf], \r\n            T.Importe_base AS");
          builder.Append(" [Liquidaciones.Importe_base], \r\n            T.Fecha_integracion AS [Liquidac");
          builder.Append("iones.Fecha_integracion], \r\n            T.Fk_c_contable_integrada AS [Liquida");
          builder.Append("ciones.Fk_c_contable_integrada], \r\n            T.Contador AS Liquidaciones_Cont");
          builder.Append("ador, \r\n            T.Fk_cuenta_banco_empresa AS [Liquidaciones.Fk_cuenta_banc");
          builder.Append("o_empresa], \r\n            T.Importe_ret_antes_imp AS [Liquidaciones.Importe_");
          builder.Append("ret_antes_imp], \r\n            T.Importe_ret_despues_imp AS [Liquidaciones.Im");
          builder.Append("porte_ret_despues_imp], \r\n            T.Importe_bruto AS [Liquidaciones.Impor");
          builder.Append("te_bruto], \r\n            T.Importe_recargo AS [Liquidaciones.Importe_recargo]");
          builder.Append(", \r\n            T.Importe_imp_incluidos AS [Liquidaciones.Importe_imp_inclui");
          builder.Append("dos], \r\n            T.Importe_antes_penal AS [Liquidaciones.Importe_antes_pe");
          builder.Append("nal], \r\n            T.Importe_bonif AS [Liquidaciones.Importe_bonif], \r\n     ");
          builder.Append("       T.Importe_penal AS [Liquidaciones.Importe_penal], \r\n            T.Fk_di");
          builder.Append("reccion_fiscal AS [Liquidaciones.Fk_direccion_fiscal], \r\n            T.Fk_direc");
          builder.Append("cion_envio AS [Liquidaciones.Fk_direccion_envio], \r\n            T.Fk_forma_pago");
          builder.Append(" AS [Liquidaciones.Fk_forma_pago], \r\n            T.Bloqueo AS Liquidaciones_Bl");
          builder.Append("oqueo, \r\n            T.Ivas_modificados AS [Liquidaciones.Ivas_modificados],");
          builder.Append(" \r\n            T.Regimen_ss AS [Liquidaciones.Regimen_ss], \r\n            T.Num");
          builder.Append("_liq_importada AS [Liquidaciones.Num_liq_importada], \r\n            T.Fecha_re");
          builder.Append("cepcion AS [Liquidaciones.Fecha_recepcion], \r\n            T.Dev_serie AS [Liqu");
          builder.Append("idaciones.Dev_serie], \r\n            T.Dev_numero AS [Liquidaciones.Dev_numero");
          builder.Append("], \r\n            T.Dev_descripcion AS [Liquidaciones.Dev_descripcion], \r\n    ");
          builder.Append("        T.Fk_mot_devolucion AS [Liquidaciones.Fk_mot_devolucion], \r\n         ");
          builder.Append("   T.Dev_fecha AS [Liquidaciones.Dev_fecha], \r\n            T.Fecha_cerrado AS");
          builder.Append(" [Liquidaciones.Fecha_cerrado], \r\n            T.No_calcular_irpf AS [Liquidac");
          builder.Append("iones.No_calcular_irpf], \r\n            T.Fk_cuenta_banco_cliente AS [Liquidac");
          builder.Append("iones.Fk_cuenta_banco_cliente], \r\n            T.Codigo_transportista AS [Liqui");
          builder.Append("daciones.Codigo_transportista], \r\n            T.Matricula AS Liquidaciones_Ma");
          builder.Append("tricula, \r\n            T.Notas_internas AS [Liquidaciones.Notas_internas], \r\n");
          builder.Append("            T.Notas_factura AS [Liquidaciones.Notas_factura], \r\n            T.Po");
          builder.Append("rte AS Liquidaciones_Porte, \r\n            T.Forma_envio AS [Liquidaciones.Forma_");
          builder.Append("envio], \r\n            T.Observaciones AS Liquidaciones_Observaciones, \r\n     ");
          builder.Append("       T.Observaciones_internas AS [Liquidaciones.Observaciones_internas], \r\n");
          builder.Append("            T.Serie_liq_rectificada AS [Liquidaciones.Serie_liq_rectificada],");
          builder.Append(" \r\n            T.Id_liq_rectificada AS [Liquidaciones.Id_liq_rectificada], \r\n ");
          // From here on, some Append calls take several literals joined with +. The joined result
          // is one argument, and the line breaks between the literals add nothing to the text.
          // Only the \r\n escapes inside the quotes reach the query.
          builder.Append("           T.Numero_liq_rectificada AS [Liquidaciones.Numero_liq_rectificada]" +
              ", \r\n            T.Fecha_liq_rectificada AS [Liquidaciones.Fecha_liq_rectificada], \r\n   ");
          builder.Append("         T.Importe_pagos_cuenta AS [Liquidaciones.Importe_pagos_cuenta], \r\n    ");
          builder.Append("        T.Numero_autofactura_persona AS [Liquidaciones.Numero_autofactura_perso" +
              "na], \r\n            T.Fk_buzon_documentos AS [Liquidaciones.Fk_buzon_documentos], \r\n    ");
          // This fragment finishes the column list with True AS _from0. That column is a constant,
          // so it carries no per-row data, and the outer constructor does not read it. The
          // fragment then reads Entities.Liquidaciones AS T with no WHERE clause, so every entity
          // in that set yields one store row, and closes the subquery as T1.
          builder.Append("        T.Num_asiento AS [Liquidaciones.Num_asiento], \r\n            T.Sistema_l" +
              "iquidaciones AS [Liquidaciones.Sistema_liquidaciones], \r\n            T.Num_asiento2 AS " +
              "[Liquidaciones.Num_asiento2], \r\n            T.Fk_libro AS [Liquidaciones.Fk_libro], \r\n   " +
              "         T.Libro_orden AS [Liquidaciones.Libro_orden], \r\n            T.numero_remesa AS [" +
              "Liquidaciones.numero_remesa], \r\n            T.Gen_irpf_negativos AS [Liquidaciones.Gen_i" +
              "rpf_negativos], \r\n            T.No_gen_venc_rect_y_borrar_pend_prov AS [Liquidaciones.No_g" +
              "en_venc_rect_y_borrar_pend_prov], \r\n            T.Fk_empresa AS [Liquidaciones.Fk_empresa]" +
              ", \r\n            T.Fk_centro AS [Liquidaciones.Fk_centro], \r\n            T.Fecha_creacion AS" +
              " [Liquidaciones.Fecha_creacion], \r\n            T.Fecha_modificacion AS [Liquidaciones.Fecha" +
              "_modificacion], \r\n            T.Usuario_creacion AS [Liquidaciones.Usuario_creacion], \r\n " +
              "           T.Usuario_modificacion AS [Liquidaciones.Usuario_modificacion], \r\n            T." +
              "Fecha_validar_integracion AS [Liquidaciones.Fecha_validar_integracion], \r\n            T.T" +
              "ipo_precio_liq_trans AS [Liquidaciones.Tipo_precio_liq_trans], \r\n            T.Fecha_opera" +
              "cion AS [Liquidaciones.Fecha_operacion], \r\n            T.Su_referencia AS [Liquidaciones.S" +
              "u_referencia], \r\n            T.Serie_fac_proveedor AS [Liquidaciones.Serie_fac_proveedor], " +
              "\r\n            T.Numero_fac_proveedor AS [Liquidaciones.Numero_fac_proveedor], \r\n           " +
              " T.Id_filtro AS [Liquidaciones.Id_filtro], \r\n            T.Id_gen_otra_empresa AS [Liquidaciones.I" +
              "d_gen_otra_empresa], \r\n            True AS _from0\r\n        FROM Entities.Liquidaciones AS T\r\n " +
              "   ) AS T1");
            // The key names the store extent whose view this text supplies, so it must match a set
            // in SolrelorModelStoreContainer.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for Primas_articulo_maquina as a single literal. Every alias here uses
        /// the bracketed dotted form, so T.PPH becomes [Primas_articulo_maquina.PPH] and is read
        /// back as T1.[Primas_articulo_maquina.PPH]. SELECT VALUE yields the constructed store
        /// instances themselves rather than rows that wrap them.
        /// </summary>
        private KeyValuePair<string, string> GetView385()
        {
            // The constructor arguments appear in the same order as the inner SELECT. For example,
            // PPH sits between Personas_por_turno and Prima_prod_personal_directo in both lists.
            // Adding a column means adding it to the inner SELECT, to the constructor list at the
            // matching position, and to the store type.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Primas_articulo_maquina", "\r\n    SELECT VALUE -- Constructing Primas_articulo_maquina\r\n        [SolrelorModel.Store.Primas_articulo_maquina](T1.[Primas_articulo_maquina.Id], T1.[Primas_articulo_maquina.Fk_articulo], T1.[Primas_articulo_maquina.Fk_maquina], T1.[Primas_articulo_maquina.Fecha_inicio], T1.[Primas_articulo_maquina.Produccion_hora], T1.[Primas_articulo_maquina.Personas_por_turno], T1.[Primas_articulo_maquina.PPH], T1.[Primas_articulo_maquina.Prima_prod_personal_directo], T1.[Primas_articulo_maquina.Prima_prod_personal_indirecto], T1.[Primas_articulo_maquina.Pc_desviacion_PPH])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Primas_articulo_maquina.Id], \r\n            T.Fk_articulo AS [Primas_articulo_maquina.Fk_articulo], \r\n            T.Fk_maquina AS [Primas_articulo_maquina.Fk_maquina], \r\n            T.Fecha_inicio AS [Primas_articulo_maquina.Fecha_inicio], \r\n            T.Produccion_hora AS [Primas_articulo_maquina.Produccion_hora], \r\n            T.Personas_por_turno AS [Primas_articulo_maquina.Personas_por_turno], \r\n            T.PPH AS [Primas_articulo_maquina.PPH], \r\n            T.Prima_prod_personal_directo AS [Primas_articulo_maquina.Prima_prod_personal_directo], \r\n            T.Prima_prod_personal_indirecto AS [Primas_articulo_maquina.Prima_prod_personal_indirecto], \r\n            T.Pc_desviacion_PPH AS [Primas_articulo_maquina.Pc_desviacion_PPH], \r\n            True AS _from0\r\n        FROM Entities.Primas_articulo_maquina AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Liquidaciones_terceros as one literal. Unlike the Liquidaciones and
        /// Primas_articulo_maquina views, this one projects no Id property, and its columns start
        /// with Serie and Numero. The rest of the shape is unchanged: bracketed dotted aliases, the
        /// constant _from0 column and an unfiltered read of the conceptual set.
        /// </summary>
        private KeyValuePair<string, string> GetView386()
        {
            // The key, the constructed type and the source set all use the name
            // Liquidaciones_terceros. The outer list reads exactly the nine aliases produced by
            // the inner SELECT, from Serie through Fecha_creacion, in the same order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_terceros", "\r\n    SELECT VALUE -- Constructing Liquidaciones_terceros\r\n        [SolrelorModel.Store.Liquidaciones_terceros](T1.[Liquidaciones_terceros.Serie], T1.[Liquidaciones_terceros.Numero], T1.[Liquidaciones_terceros.Fecha], T1.[Liquidaciones_terceros.Tipo_liq_tercero], T1.[Liquidaciones_terceros.Tipo_calculo], T1.[Liquidaciones_terceros.Fk_operario], T1.[Liquidaciones_terceros.Total_liquidacion], T1.[Liquidaciones_terceros.Usuario_creacion], T1.[Liquidaciones_terceros.Fecha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Liquidaciones_terceros.Serie], \r\n            T.Numero AS [Liquidaciones_terceros.Numero], \r\n            T.Fecha AS [Liquidaciones_terceros.Fecha], \r\n            T.Tipo_liq_tercero AS [Liquidaciones_terceros.Tipo_liq_tercero], \r\n            T.Tipo_calculo AS [Liquidaciones_terceros.Tipo_calculo], \r\n            T.Fk_operario AS [Liquidaciones_terceros.Fk_operario], \r\n            T.Total_liquidacion AS [Liquidaciones_terceros.Total_liquidacion], \r\n            T.Usuario_creacion AS [Liquidaciones_terceros.Usuario_creacion], \r\n            T.Fecha_creacion AS [Liquidaciones_terceros.Fecha_creacion], \r\n            True AS _from0\r\n        FROM Entities.Liquidaciones_terceros AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Liquidaciones_terceros_lineas with the same fragment technique as
        /// GetView384, starting from a 3469-character buffer. The capacity is again only a sizing
        /// hint, so ToString returns the full text even if the fragments are changed.
        /// </summary>
        private KeyValuePair<string, string> GetView387()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3469);
            // The store type named in the constructor is taken verbatim from this text, while the
            // key returned at the end uses the SolrelorModelStoreContainer name. Any change to
            // either must keep them consistent with the loaded store model.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_terceros_lineas\r\n        [Agroc");
            // Every alias in this view has the shape [Liquidaciones_terceros_lineas.X], so each
            // outer reference reads T1.[Liquidaciones_terceros_lineas.X]. Pairs of columns such as
            // Prod_por_hora_teorico and Prod_por_hora_real, or PPH_teorico and PPH_real, must keep
            // their positions relative to the store type's properties.
            builder.Append("oopModel.Store.Liquidaciones_terceros_lineas](T1.[Liquidaciones_terceros_li");
            builder.Append("neas.Id], T1.[Liquidaciones_terceros_lineas.Serie], T1.[Liquidaciones_terc");
            builder.Append("eros_lineas.Numero], T1.[Liquidaciones_terceros_lineas.Linea], T1.[Liquidac");
            builder.Append("iones_terceros_lineas.SerieTipoDoc], T1.[Liquidaciones_terceros_lineas.Serie");
            builder.Append("_doc], T1.[Liquidaciones_terceros_lineas.Numero_doc], T1.[Liquidaciones_ter");
            builder.Append("ceros_lineas.Fecha_doc], T1.[Liquidaciones_terceros_lineas.Cantidad_doc], T1.");
            builder.Append("[Liquidaciones_terceros_lineas.Fk_centro], T1.[Liquidaciones_terceros_lineas");
            builder.Append(".Fk_maquina], T1.[Liquidaciones_terceros_lineas.Prod_por_hora_teorico], T1.[");
            builder.Append("Liquidaciones_terceros_lineas.PPH_teorico], T1.[Liquidaciones_terceros_linea");
            builder.Append("s.Personas_por_turno_teorico], T1.[Liquidaciones_terceros_lineas.Personas_po");
            builder.Append("r_turno_real], T1.[Liquidaciones_terceros_lineas.Prima_prod_personal_directo");
            builder.Append("], T1.[Liquidaciones_terceros_lineas.Prima_prod_personasl_indirecto], T1.[Liqu");
            builder.Append("idaciones_terceros_lineas.Cantidad_horas_prod], T1.[Liquidaciones_terceros_li");
            builder.Append("neas.Prod_por_hora_real], T1.[Liquidaciones_terceros_lineas.PPH_real], T1.[Liq");
            builder.Append("uidaciones_terceros_lineas.Cantidad_a_primar], T1.[Liquidaciones_terceros_lin");
            builder.Append("eas.Total_linea], T1.[Liquidaciones_terceros_lineas.Importe_prima_directa], T1");
            // This fragment closes the constructor call after Importe_prima_indirecta and opens
            // the FROM subquery T1. The inner SELECT that follows has to produce every alias named
            // above. Keeping the same order in both lists makes the one-to-one match easy to
            // check.
            builder.Append(".[Liquidaciones_terceros_lineas.Importe_prima_indirecta])\r\n    FROM (\r\n    ");
            builder.Append("    SELECT \r\n            T.Id AS [Liquidaciones_terceros_lineas.Id], \r\n       ");
            // This single Append joins the rest of the query with + literals. It includes the
            // constant True AS _from0 column and the unfiltered read of
            // Entities.Liquidaciones_terceros_lineas AS T, so each entity in that set becomes one
            // store row. It also includes the closing ) AS T1 that the outer list depends on.
            builder.Append("     T.Serie AS [Liquidaciones_terceros_lineas.Serie], \r\n            T.Numero" +
                " AS [Liquidaciones_terceros_lineas.Numero], \r\n            T.Linea AS [Liquidaciones_terce" +
                "ros_lineas.Linea], \r\n            T.SerieTipoDoc AS [Liquidaciones_terceros_lineas.Serie" +
                "TipoDoc], \r\n            T.Serie_doc AS [Liquidaciones_terceros_lineas.Serie_doc], \r\n       " +
                "     T.Numero_doc AS [Liquidaciones_terceros_lineas.Numero_doc], \r\n            T.Fecha_do" +
                "c AS [Liquidaciones_terceros_lineas.Fecha_doc], \r\n            T.Cantidad_doc AS [Liquida" +
                "ciones_terceros_lineas.Cantidad_doc], \r\n            T.Fk_centro AS [Liquidaciones_tercero" +
                "s_lineas.Fk_centro], \r\n            T.Fk_maquina AS [Liquidaciones_terceros_lineas.Fk_maqui" +
                "na], \r\n            T.Prod_por_hora_teorico AS [Liquidaciones_terceros_lineas.Prod_por_hora_" +
                "teorico], \r\n            T.PPH_teorico AS [Liquidaciones_terceros_lineas.PPH_teorico], " +
                "\r\n            T.Personas_por_turno_teorico AS [Liquidaciones_terceros_lineas.Personas_po" +
                "r_turno_teorico], \r\n            T.Personas_por_turno_real AS [Liquidaciones_terceros_lin" +
                "eas.Personas_por_turno_real], \r\n            T.Prima_prod_personal_directo AS [Liquidacione" +
                "s_terceros_lineas.Prima_prod_personal_directo], \r\n            T.Prima_prod_personasl_indire" +
                "cto AS [Liquidaciones_terceros_lineas.Prima_prod_personasl_indirecto], \r\n            T.Cant" +
                "idad_horas_prod AS [Liquidaciones_terceros_lineas.Cantidad_horas_prod], \r\n            T.Prod_" +
                "por_hora_real AS [Liquidaciones_terceros_lineas.Prod_por_hora_real], \r\n            T.PPH_real AS [" +
                "Liquidaciones_terceros_lineas.PPH_real], \r\n            T.Cantidad_a_primar AS [Liquidacione" +
                "s_terceros_lineas.Cantidad_a_primar], \r\n            T.Total_linea AS [Liquidaciones_terc" +
                "eros_lineas.Total_linea], \r\n            T.Importe_prima_directa AS [Liquidaciones_terceros_" +
                "lineas.Importe_prima_directa], \r\n            T.Importe_prima_indirecta AS [Liquidaciones_" +
                "terceros_lineas.Importe_prima_indirecta], \r\n            True AS _from0\r\n        FROM Entitie" +
                "s.Liquidaciones_terceros_lineas AS T\r\n    ) AS T1");
            // The key pairs the SolrelorModelStoreContainer prefix with
            // Liquidaciones_terceros_lineas, the same set name the FROM clause reads, so this text
            // is supplied as the view for that store extent.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_terceros_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Returns a two-column view for Series_liquidaciones_terceros. Serie and Descripcion are
        /// read from the conceptual set and passed unchanged, in that order, into the store type
        /// constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView388()
        {
            // The returned literal begins with \r\n and the "-- Constructing" line comment. The
            // \r\n after that comment ends it before the constructor text, so it must stay if the
            // literal is edited.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_liquidaciones_terceros", "\r\n    SELECT VALUE -- Constructing Series_liquidaciones_terceros\r\n        [SolrelorModel.Store.Series_liquidaciones_terceros](T1.[Series_liquidaciones_terceros.Serie], T1.[Series_liquidaciones_terceros.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_liquidaciones_terceros.Serie], \r\n            T.Descripcion AS [Series_liquidaciones_terceros.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Series_liquidaciones_terceros AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Articulos_grupos_comisiones. It has the same two-column shape as
        /// GetView388 and GetView390, with Codigo in place of Serie as the first column.
        /// </summary>
        private KeyValuePair<string, string> GetView389()
        {
            // Codigo is aliased [Articulos_grupos_comisiones.Codigo] and Descripcion
            // [Articulos_grupos_comisiones.Descripcion]. The constructor receives them in that
            // order, so they fill the first and second properties of the store type.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_comisiones", "\r\n    SELECT VALUE -- Constructing Articulos_grupos_comisiones\r\n        [SolrelorModel.Store.Articulos_grupos_comisiones](T1.[Articulos_grupos_comisiones.Codigo], T1.[Articulos_grupos_comisiones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Articulos_grupos_comisiones.Codigo], \r\n            T.Descripcion AS [Articulos_grupos_comisiones.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Articulos_grupos_comisiones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Personas_grupos_comisiones. It differs from GetView389 only in the
        /// set name, which appears in the key, the store type, the aliases and the FROM clause. A
        /// rename must change all four consistently.
        /// </summary>
        private KeyValuePair<string, string> GetView390()
        {
            // As in every view here, the constant _from0 column is produced by the inner SELECT
            // but not passed to the constructor. Only Codigo and Descripcion reach the store type.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_grupos_comisiones", "\r\n    SELECT VALUE -- Constructing Personas_grupos_comisiones\r\n        [SolrelorModel.Store.Personas_grupos_comisiones](T1.[Personas_grupos_comisiones.Codigo], T1.[Personas_grupos_comisiones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Personas_grupos_comisiones.Codigo], \r\n            T.Descripcion AS [Personas_grupos_comisiones.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Personas_grupos_comisiones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Comisiones_grupos_articulo_persona, which has eleven columns, all
        /// with bracketed dotted aliases. Three foreign-key-named columns follow Id:
        /// Fk_grupo_comision_persona, Fk_grupo_comision_articulo and
        /// Fk_grupo_comision_representante. Then come the Fecha_desde and Fecha_hasta dates,
        /// Tipo_calculo and two Valor/Importe pairs.
        /// </summary>
        private KeyValuePair<string, string> GetView391()
        {
            // The constructor arguments are positional. Counting from Id as 1, Valor_comision1 is
            // argument 8, Importe_comision1 is 9, Valor_comision2 is 10 and Importe_comision2 is
            // 11. Exchanging the two numbered pairs in only one of the lists would therefore store
            // each value in the other column.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Comisiones_grupos_articulo_persona", "\r\n    SELECT VALUE -- Constructing Comisiones_grupos_articulo_persona\r\n        [SolrelorModel.Store.Comisiones_grupos_articulo_persona](T1.[Comisiones_grupos_articulo_persona.Id], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_persona], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_articulo], T1.[Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], T1.[Comisiones_grupos_articulo_persona.Fecha_desde], T1.[Comisiones_grupos_articulo_persona.Fecha_hasta], T1.[Comisiones_grupos_articulo_persona.Tipo_calculo], T1.[Comisiones_grupos_articulo_persona.Valor_comision1], T1.[Comisiones_grupos_articulo_persona.Importe_comision1], T1.[Comisiones_grupos_articulo_persona.Valor_comision2], T1.[Comisiones_grupos_articulo_persona.Importe_comision2])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Comisiones_grupos_articulo_persona.Id], \r\n            T.Fk_grupo_comision_persona AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_persona], \r\n            T.Fk_grupo_comision_articulo AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_articulo], \r\n            T.Fk_grupo_comision_representante AS [Comisiones_grupos_articulo_persona.Fk_grupo_comision_representante], \r\n            T.Fecha_desde AS [Comisiones_grupos_articulo_persona.Fecha_desde], \r\n            T.Fecha_hasta AS [Comisiones_grupos_articulo_persona.Fecha_hasta], \r\n            T.Tipo_calculo AS [Comisiones_grupos_articulo_persona.Tipo_calculo], \r\n            T.Valor_comision1 AS [Comisiones_grupos_articulo_persona.Valor_comision1], \r\n            T.Importe_comision1 AS [Comisiones_grupos_articulo_persona.Importe_comision1], \r\n            T.Valor_comision2 AS [Comisiones_grupos_articulo_persona.Valor_comision2], \r\n            T.Importe_comision2 AS [Comisiones_grupos_articulo_persona.Importe_comision2], \r\n            True AS _from0\r\n        FROM Entities.Comisiones_grupos_articulo_persona AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Operarios_historico with five columns: Id, Fk_operario, Fecha_alta,
        /// Fecha_baja and Observaciones. Each is copied from the conceptual set under a bracketed
        /// dotted alias and read back in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView392()
        {
            // There is no WHERE clause, so the view maps every Operarios_historico entity to one
            // store row. The source set, the constructed type and the key all use the same name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Operarios_historico", "\r\n    SELECT VALUE -- Constructing Operarios_historico\r\n        [SolrelorModel.Store.Operarios_historico](T1.[Operarios_historico.Id], T1.[Operarios_historico.Fk_operario], T1.[Operarios_historico.Fecha_alta], T1.[Operarios_historico.Fecha_baja], T1.[Operarios_historico.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Operarios_historico.Id], \r\n            T.Fk_operario AS [Operarios_historico.Fk_operario], \r\n            T.Fecha_alta AS [Operarios_historico.Fecha_alta], \r\n            T.Fecha_baja AS [Operarios_historico.Fecha_baja], \r\n            T.Observaciones AS [Operarios_historico.Observaciones], \r\n            True AS _from0\r\n        FROM Entities.Operarios_historico AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for Doc_transporte, whose column list starts with Numero rather than an
        /// Id property. The six columns run from Numero through Fecha_creacion in the same order in
        /// both the inner SELECT and the constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView393()
        {
            // The key SolrelorModelStoreContainer.Doc_transporte names the store extent this text
            // belongs to. The constructed type SolrelorModel.Store.Doc_transporte and the source
            // Entities.Doc_transporte carry the same set name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Doc_transporte", "\r\n    SELECT VALUE -- Constructing Doc_transporte\r\n        [SolrelorModel.Store.Doc_transporte](T1.[Doc_transporte.Numero], T1.[Doc_transporte.Fecha], T1.[Doc_transporte.Fk_empresa], T1.[Doc_transporte.Fk_persona], T1.[Doc_transporte.Usuario_creacion], T1.[Doc_transporte.Fecha_creacion])\r\n    FROM (\r\n        SELECT \r\n            T.Numero AS [Doc_transporte.Numero], \r\n            T.Fecha AS [Doc_transporte.Fecha], \r\n            T.Fk_empresa AS [Doc_transporte.Fk_empresa], \r\n            T.Fk_persona AS [Doc_transporte.Fk_persona], \r\n            T.Usuario_creacion AS [Doc_transporte.Usuario_creacion], \r\n            T.Fecha_creacion AS [Doc_transporte.Fecha_creacion], \r\n            True AS _from0\r\n        FROM Entities.Doc_transporte AS T\r\n    ) AS T1");
        }
    }
}
