/*
 * Supplies a ready-made Entity Framework query view for the conceptual type
 * SolrelorModel.V_FacturasVentaClientesArticulos, built from the store-side entity set of the same
 * name. The query is built in two layers. An inner SELECT reads each column of the store set,
 * aliased T, and renames it to a dotted alias. An outer SELECT VALUE then passes those aliases,
 * through the derived table T1, to the type's constructor. The finished text is returned paired
 * with the entity set it fills, for the EntityViewContainer base type. No fields or other state
 * are involved, so each call rebuilds the same text from literals alone.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads nothing outside its own literals, so every call returns an
        /// equal pair built in a new StringBuilder. The view text is the pair's value and the
        /// entity set name is its key. The query is only a string here: a mistake in a column or
        /// alias name is not caught by the C# compiler. It only shows up when Entity Framework
        /// parses and validates the view at run time.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1293()
        {
            // The number passed here is only the builder's starting capacity. If the appended text
            // turns out longer, the builder grows on its own; if shorter, the unused space is
            // simply left unfilled. Changing this figure never changes the query that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14329);
            // The type constructor takes its arguments by position, not by name, so the T1 columns
            // listed here must keep the exact order and count of the properties declared on
            // SolrelorModel.V_FacturasVentaClientesArticulos in the conceptual model. Moving,
            // dropping or adding one shifts every later value into the wrong property, or makes
            // the view fail to compile when the framework loads it. The text after "--" up to the
            // line break is an Entity SQL comment, which is why a "\r\n" must follow it before the
            // query goes on. The other line breaks and spaces only make the query readable and do
            // not change it.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FacturasVentaClientesArticulos\r\n        [Solrelor" +
                    "Model.V_FacturasVentaClientesArticulos](T1.[V_FacturasVentaClientesArticulos.Id], T" +
                    "1.[V_FacturasVentaClientesArticulos.Serie], T1.[V_FacturasVentaClientesArticulos.Num" +
                    "ero], T1.[V_FacturasVentaClientesArticulos.Fecha_hora], T1.[V_FacturasVentaCliente" +
                    "sArticulos.Fecha_hora_real], T1.[V_FacturasVentaClientesArticulos.Codigo_cliente], " +
                    "T1.[V_FacturasVentaClientesArticulos.Cliente_nombre], T1.[V_FacturasVentaClientesAr" +
                    "ticulos.Divisa], T1.[V_FacturasVentaClientesArticulos.Forma_pago], T1.[V_Facturas" +
                    "VentaClientesArticulos.Forma_envio], T1.[V_FacturasVentaClientesArticulos.Dia_pago1" +
                    "], T1.[V_FacturasVentaClientesArticulos.Dia_pago2], T1.[V_FacturasVentaClientesArt" +
                    "iculos.Dia_pago3], T1.[V_FacturasVentaClientesArticulos.Codigo_transportista], T1.");
            // This second Append continues the text exactly where the first one stopped. The first
            // ends with "T1." and this one opens with
            // "[V_FacturasVentaClientesArticulos.Matricula]", so nothing may be inserted between
            // the two calls. Each alias is written in square brackets because it contains a dot,
            // which Entity SQL would otherwise read as member access. Every name T1.[...] in the
            // constructor must exactly match an AS [...] alias in the inner SELECT. Renaming one
            // side alone leaves a reference the parser cannot resolve. The inner SELECT also emits
            // a constant True aliased _from0, which the constructor does not read. FROM names the
            // store entity set through the store container SolrelorModelStoreContainer, not the
            // conceptual one.
            builder.Append("[V_FacturasVentaClientesArticulos.Matricula], T1.[V_FacturasVentaClientesArt" +
                    "iculos.Representante1], T1.[V_FacturasVentaClientesArticulos.Representante2], T1.[" +
                    "V_FacturasVentaClientesArticulos.Dto_pp], T1.[V_FacturasVentaClientesArticulos.Dto" +
                    "_esp], T1.[V_FacturasVentaClientesArticulos.Su_referencia], T1.[V_FacturasVentaCli" +
                    "entesArticulos.Notas_internas], T1.[V_FacturasVentaClientesArticulos.Notas_factura" +
                    "], T1.[V_FacturasVentaClientesArticulos.Porte], T1.[V_FacturasVentaClientesArticulo" +
                    "s.Ivas_modificados], T1.[V_FacturasVentaClientesArticulos.Impuestos_modificados], T" +
                    "1.[V_FacturasVentaClientesArticulos.Total_factura], T1.[V_FacturasVentaClientesArti" +
                    "culos.Total_cobrar_pagar], T1.[V_FacturasVentaClientesArticulos.Fk_centro], T1.[V_" +
                    "FacturasVentaClientesArticulos.Dev_serie], T1.[V_FacturasVentaClientesArticulos.De" +
                    "v_numero], T1.[V_FacturasVentaClientesArticulos.Dev_descripcion], T1.[V_FacturasVe" +
                    "ntaClientesArticulos.Fk_mot_devolucion], T1.[V_FacturasVentaClientesArticulos.Repr" +
                    "esentante1_codigo], T1.[V_FacturasVentaClientesArticulos.Representante1_nombre], T" +
                    "1.[V_FacturasVentaClientesArticulos.Transportista_codigo], T1.[V_FacturasVentaClie" +
                    "ntesArticulos.Transportista_nombre], T1.[V_FacturasVentaClientesArticulos.Represen" +
                    "tante2_codigo], T1.[V_FacturasVentaClientesArticulos.Representante2_nombre], T1.[V" +
                    "_FacturasVentaClientesArticulos.Cliente_email], T1.[V_FacturasVentaClientesArticul" +
                    "os.Cliente_identificacion], T1.[V_FacturasVentaClientesArticulos.Transportista_codi" +
                    "go_postal], T1.[V_FacturasVentaClientesArticulos.Transportista_municipio], T1.[V_Fa" +
                    "cturasVentaClientesArticulos.Transportista_tipo_identificacion], T1.[V_FacturasVent" +
                    "aClientesArticulos.Articulo_desc_original], T1.[V_FacturasVentaClientesArticulos.Ar" +
                    "ticulo_desc_abreviada], T1.[V_FacturasVentaClientesArticulos.Tipo_seccion], T1.[V_" +
                    "FacturasVentaClientesArticulos.Desc_tipo_seccion], T1.[V_FacturasVentaClientesArti" +
                    "culos.Linea], T1.[V_FacturasVentaClientesArticulos.Articulo], T1.[V_FacturasVentaCl" +
                    "ientesArticulos.Articulo_descripcion], T1.[V_FacturasVentaClientesArticulos.No_inve" +
                    "ntariable], T1.[V_FacturasVentaClientesArticulos.Articulo_kit], T1.[V_FacturasVent" +
                    "aClientesArticulos.Linea_kit], T1.[V_FacturasVentaClientesArticulos.Precio_coste_ar" +
                    "ticulo], T1.[V_FacturasVentaClientesArticulos.Precio_bruto], T1.[V_FacturasVentaCli" +
                    "entesArticulos.Precio_neto], T1.[V_FacturasVentaClientesArticulos.Bultos], T1.[V_Fa" +
                    "cturasVentaClientesArticulos.Cantidad], T1.[V_FacturasVentaClientesArticulos.Import" +
                    "e_bruto], T1.[V_FacturasVentaClientesArticulos.Imp_dto_pp], T1.[V_FacturasVentaClien" +
                    "tesArticulos.Imp_dto_esp], T1.[V_FacturasVentaClientesArticulos.Tipo_calculo_dto1], " +
                    "T1.[V_FacturasVentaClientesArticulos.Valor_dto1], T1.[V_FacturasVentaClientesArticul" +
                    "os.Importe_dto1], T1.[V_FacturasVentaClientesArticulos.Tipo_calculo_dto2], T1.[V_Fa" +
                    "cturasVentaClientesArticulos.Aplicacion_dto2], T1.[V_FacturasVentaClientesArticulos.Va" +
                    "lor_dto2], T1.[V_FacturasVentaClientesArticulos.Importe_dto2], T1.[V_FacturasVentaCli" +
                    "entesArticulos.Tipo_calculo_comisiones], T1.[V_FacturasVentaClientesArticulos.Valor_co" +
                    "mision1], T1.[V_FacturasVentaClientesArticulos.Importe_comision1], T1.[V_FacturasVent" +
                    "aClientesArticulos.Valor_comision2], T1.[V_FacturasVentaClientesArticulos.Importe_com" +
                    "ision2], T1.[V_FacturasVentaClientesArticulos.Importe_neto], T1.[V_FacturasVentaClien" +
                    "tesArticulos.Importe_base], T1.[V_FacturasVentaClientesArticulos.Valor_iva], T1.[V_Fa" +
                    "cturasVentaClientesArticulos.Importe_iva], T1.[V_FacturasVentaClientesArticulos.Valor_" +
                    "recargo], T1.[V_FacturasVentaClientesArticulos.Importe_recargo], T1.[V_FacturasVentaCli" +
                    "entesArticulos.Valor_irpf], T1.[V_FacturasVentaClientesArticulos.Importe_irpf], T1.[V_F" +
                    "acturasVentaClientesArticulos.Importe_otros_impuestos], T1.[V_FacturasVentaClientesArtic" +
                    "ulos.Importe_total_linea], T1.[V_FacturasVentaClientesArticulos.Centro_analitico1], T1.[V" +
                    "_FacturasVentaClientesArticulos.Centro_analitico2], T1.[V_FacturasVentaClientesArticulos.Cod" +
                    "igo_iva], T1.[V_FacturasVentaClientesArticulos.Aplicacion_irpf], T1.[V_FacturasVentaClientesAr" +
                    "ticulos.Tipo_doc_asociado], T1.[V_FacturasVentaClientesArticulos.Serie_doc_asociado], T1.[V_Fa" +
                    "cturasVentaClientesArticulos.Numero_doc_asociado], T1.[V_FacturasVentaClientesArticulos.Id_doc_asociado" +
                    "], T1.[V_FacturasVentaClientesArticulos.Cantidad_anulada], T1.[V_FacturasVentaClientesArticulos" +
                    ".Observaciones], T1.[V_FacturasVentaClientesArticulos.Fk_cuenta_contable], T1.[V_FacturasVentaClie" +
                    "ntesArticulos.Orden], T1.[V_FacturasVentaClientesArticulos.Codigo_centro], T1.[V_FacturasVentaC" +
                    "lientesArticulos.Desc_centro], T1.[V_FacturasVentaClientesArticulos.Desc_forma_pago], T1.[V_Fact" +
                    "urasVentaClientesArticulos.Desc_forma_envio], T1.[V_FacturasVentaClientesArticulos.Tags_clientes]" +
                    ", T1.[V_FacturasVentaClientesArticulos.Tags_articulos])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Id AS [V_FacturasVentaClientesArticulos.Id], \r\n            T.S" +
                    "erie AS [V_FacturasVentaClientesArticulos.Serie], \r\n            T.Numero AS [V_Fa" +
                    "cturasVentaClientesArticulos.Numero], \r\n            T.Fecha_hora AS [V_Facturas" +
                    "VentaClientesArticulos.Fecha_hora], \r\n            T.Fecha_hora_real AS [V_Factur" +
                    "asVentaClientesArticulos.Fecha_hora_real], \r\n            T.Codigo_cliente AS [V_" +
                    "FacturasVentaClientesArticulos.Codigo_cliente], \r\n            T.Cliente_nombre AS" +
                    " [V_FacturasVentaClientesArticulos.Cliente_nombre], \r\n            T.Divisa AS [V_F" +
                    "acturasVentaClientesArticulos.Divisa], \r\n            T.Forma_pago AS [V_Facturas" +
                    "VentaClientesArticulos.Forma_pago], \r\n            T.Forma_envio AS [V_FacturasVe" +
                    "ntaClientesArticulos.Forma_envio], \r\n            T.Dia_pago1 AS [V_FacturasVentaCl" +
                    "ientesArticulos.Dia_pago1], \r\n            T.Dia_pago2 AS [V_FacturasVentaClientesAr" +
                    "ticulos.Dia_pago2], \r\n            T.Dia_pago3 AS [V_FacturasVentaClientesArticulos." +
                    "Dia_pago3], \r\n            T.Codigo_transportista AS [V_FacturasVentaClientesArticulos.C" +
                    "odigo_transportista], \r\n            T.Matricula AS [V_FacturasVentaClientesArticulos." +
                    "Matricula], \r\n            T.Representante1 AS [V_FacturasVentaClientesArticulos.Rep" +
                    "resentante1], \r\n            T.Representante2 AS [V_FacturasVentaClientesArticulos." +
                    "Representante2], \r\n            T.Dto_pp AS [V_FacturasVentaClientesArticulos.Dto_pp]," +
                    " \r\n            T.Dto_esp AS [V_FacturasVentaClientesArticulos.Dto_esp], \r\n    " +
                    "        T.Su_referencia AS [V_FacturasVentaClientesArticulos.Su_referencia], \r\n    " +
                    "        T.Notas_internas AS [V_FacturasVentaClientesArticulos.Notas_internas], \r\n   " +
                    "         T.Notas_factura AS [V_FacturasVentaClientesArticulos.Notas_factura], \r\n   " +
                    "         T.Porte AS [V_FacturasVentaClientesArticulos.Porte], \r\n            T.Iva" +
                    "s_modificados AS [V_FacturasVentaClientesArticulos.Ivas_modificados], \r\n           " +
                    " T.Impuestos_modificados AS [V_FacturasVentaClientesArticulos.Impuestos_modificados" +
                    "], \r\n            T.Total_factura AS [V_FacturasVentaClientesArticulos.Total_factu" +
                    "ra], \r\n            T.Total_cobrar_pagar AS [V_FacturasVentaClientesArticulos.Total_c" +
                    "obrar_pagar], \r\n            T.Fk_centro AS [V_FacturasVentaClientesArticulos.Fk_cen" +
                    "tro], \r\n            T.Dev_serie AS [V_FacturasVentaClientesArticulos.Dev_serie], \r" +
                    "\n            T.Dev_numero AS [V_FacturasVentaClientesArticulos.Dev_numero], \r\n     " +
                    "       T.Dev_descripcion AS [V_FacturasVentaClientesArticulos.Dev_descripcion], \r\n   " +
                    "         T.Fk_mot_devolucion AS [V_FacturasVentaClientesArticulos.Fk_mot_devolucion], \r\n   " +
                    "         T.Representante1_codigo AS [V_FacturasVentaClientesArticulos.Representante1_c" +
                    "odigo], \r\n            T.Representante1_nombre AS [V_FacturasVentaClientesArticulo" +
                    "s.Representante1_nombre], \r\n            T.Transportista_codigo AS [V_FacturasVenta" +
                    "ClientesArticulos.Transportista_codigo], \r\n            T.Transportista_nombre AS [V" +
                    "_FacturasVentaClientesArticulos.Transportista_nombre], \r\n            T.Represent" +
                    "ante2_codigo AS [V_FacturasVentaClientesArticulos.Representante2_codigo], \r\n     " +
                    "       T.Representante2_nombre AS [V_FacturasVentaClientesArticulos.Representante2_n" +
                    "ombre], \r\n            T.Cliente_email AS [V_FacturasVentaClientesArticulos.Cliente_" +
                    "email], \r\n            T.Cliente_identificacion AS [V_FacturasVentaClientesArticulos.C" +
                    "liente_identificacion], \r\n            T.Transportista_codigo_postal AS [V_Facturas" +
                    "VentaClientesArticulos.Transportista_codigo_postal], \r\n            T.Transportista_m" +
                    "unicipio AS [V_FacturasVentaClientesArticulos.Transportista_municipio], \r\n          " +
                    "  T.Transportista_tipo_identificacion AS [V_FacturasVentaClientesArticulos.Transport" +
                    "ista_tipo_identificacion], \r\n            T.Articulo_desc_original AS [V_FacturasVent" +
                    "aClientesArticulos.Articulo_desc_original], \r\n            T.Articulo_desc_abreviad" +
                    "a AS [V_FacturasVentaClientesArticulos.Articulo_desc_abreviada], \r\n            T.Tipo" +
                    "_seccion AS [V_FacturasVentaClientesArticulos.Tipo_seccion], \r\n            T.Desc_tip" +
                    "o_seccion AS [V_FacturasVentaClientesArticulos.Desc_tipo_seccion], \r\n            T.Lin" +
                    "ea AS [V_FacturasVentaClientesArticulos.Linea], \r\n            T.Articulo AS [V_Facturas" +
                    "VentaClientesArticulos.Articulo], \r\n            T.Articulo_descripcion AS [V_Factu" +
                    "rasVentaClientesArticulos.Articulo_descripcion], \r\n            T.No_inventariable AS " +
                    "[V_FacturasVentaClientesArticulos.No_inventariable], \r\n            T.Articulo_kit AS " +
                    "[V_FacturasVentaClientesArticulos.Articulo_kit], \r\n            T.Linea_kit AS [V_Fact" +
                    "urasVentaClientesArticulos.Linea_kit], \r\n            T.Precio_coste_articulo AS [V_F" +
                    "acturasVentaClientesArticulos.Precio_coste_articulo], \r\n            T.Precio_bruto AS [V_Fa" +
                    "cturasVentaClientesArticulos.Precio_bruto], \r\n            T.Precio_neto AS [V_Factura" +
                    "sVentaClientesArticulos.Precio_neto], \r\n            T.Bultos AS [V_FacturasVentaClient" +
                    "esArticulos.Bultos], \r\n            T.Cantidad AS [V_FacturasVentaClientesArticulos.Cantid" +
                    "ad], \r\n            T.Importe_bruto AS [V_FacturasVentaClientesArticulos.Importe_bruto], \r\n  " +
                    "          T.Imp_dto_pp AS [V_FacturasVentaClientesArticulos.Imp_dto_pp], \r\n         " +
                    "   T.Imp_dto_esp AS [V_FacturasVentaClientesArticulos.Imp_dto_esp], \r\n            T." +
                    "Tipo_calculo_dto1 AS [V_FacturasVentaClientesArticulos.Tipo_calculo_dto1], \r\n        " +
                    "    T.Valor_dto1 AS [V_FacturasVentaClientesArticulos.Valor_dto1], \r\n            T." +
                    "Importe_dto1 AS [V_FacturasVentaClientesArticulos.Importe_dto1], \r\n            T.Tip" +
                    "o_calculo_dto2 AS [V_FacturasVentaClientesArticulos.Tipo_calculo_dto2], \r\n           " +
                    " T.Aplicacion_dto2 AS [V_FacturasVentaClientesArticulos.Aplicacion_dto2], \r\n          " +
                    "  T.Valor_dto2 AS [V_FacturasVentaClientesArticulos.Valor_dto2], \r\n            T.Import" +
                    "e_dto2 AS [V_FacturasVentaClientesArticulos.Importe_dto2], \r\n            T.Tipo_calcul" +
                    "o_comisiones AS [V_FacturasVentaClientesArticulos.Tipo_calculo_comisiones], \r\n         " +
                    "   T.Valor_comision1 AS [V_FacturasVentaClientesArticulos.Valor_comision1], \r\n       " +
                    "     T.Importe_comision1 AS [V_FacturasVentaClientesArticulos.Importe_comision1], \r\n  " +
                    "          T.Valor_comision2 AS [V_FacturasVentaClientesArticulos.Valor_comision2], \r\n    " +
                    "        T.Importe_comision2 AS [V_FacturasVentaClientesArticulos.Importe_comision2" +
                    "], \r\n            T.Importe_neto AS [V_FacturasVentaClientesArticulos.Importe_neto" +
                    "], \r\n            T.Importe_base AS [V_FacturasVentaClientesArticulos.Importe_base" +
                    "], \r\n            T.Valor_iva AS [V_FacturasVentaClientesArticulos.Valor_iva], \r" +
                    "\n            T.Importe_iva AS [V_FacturasVentaClientesArticulos.Importe_iva], \r\n  " +
                    "          T.Valor_recargo AS [V_FacturasVentaClientesArticulos.Valor_recargo], \r\n      " +
                    "      T.Importe_recargo AS [V_FacturasVentaClientesArticulos.Importe_recargo], \r\n       " +
                    "     T.Valor_irpf AS [V_FacturasVentaClientesArticulos.Valor_irpf], \r\n   " +
                    "         T.Importe_irpf AS [V_FacturasVentaClientesArticulos.Importe_irpf], \r\n " +
                    "           T.Importe_otros_impuestos AS [V_FacturasVentaClientesArticulos.Importe_otros_impue" +
                    "stos], \r\n            T.Importe_total_linea AS [V_FacturasVentaClientesArticulos.Import" +
                    "e_total_linea], \r\n            T.Centro_analitico1 AS [V_FacturasVentaClientesArticu" +
                    "los.Centro_analitico1], \r\n            T.Centro_analitico2 AS [V_FacturasVentaClient" +
                    "esArticulos.Centro_analitico2], \r\n            T.Codigo_iva AS [V_FacturasVentaClientes" +
                    "Articulos.Codigo_iva], \r\n            T.Aplicacion_irpf AS [V_FacturasVentaClientesAr" +
                    "ticulos.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [V_FacturasVentaClien" +
                    "tesArticulos.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS [V_FacturasVent" +
                    "aClientesArticulos.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [V_Fact" +
                    "urasVentaClientesArticulos.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [V_FacturasV" +
                    "entaClientesArticulos.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [V_Fac" +
                    "turasVentaClientesArticulos.Cantidad_anulada], \r\n            T.Observaciones AS [V_Fa" +
                    "cturasVentaClientesArticulos.Observaciones], \r\n            T.Fk_cuenta_contable AS" +
                    " [V_FacturasVentaClientesArticulos.Fk_cuenta_contable], \r\n            T.Orden AS [V_" +
                    "FacturasVentaClientesArticulos.Orden], \r\n            T.Codigo_centro AS [V_Facturas" +
                    "VentaClientesArticulos.Codigo_centro], \r\n            T.Desc_centro AS [V_FacturasVe" +
                    "ntaClientesArticulos.Desc_centro], \r\n            T.Desc_forma_pago AS [V_FacturasVen" +
                    "taClientesArticulos.Desc_forma_pago], \r\n            T.Desc_forma_envio AS [V_Facturas" +
                    "VentaClientesArticulos.Desc_forma_envio], \r\n            T.Tags_clientes AS [V_Factu" +
                    "rasVentaClientesArticulos.Tags_clientes], \r\n            T.Tags_articulos AS [V_Fact" +
                    "urasVentaClientesArticulos.Tags_articulos], \r\n            True AS _from0\r\n        FR" +
                    "OM SolrelorModelStoreContainer.V_FacturasVentaClientesArticulos AS T\r\n    ) AS T1");
            // The key names the conceptual entity container and entity set, joined by a dot, that
            // this view populates. The two literals are joined by the compiler into the single
            // string "Entities.V_FacturasVentaClientesArticulos". If the container or set is
            // renamed in the model, this key must change with it, or the view will not be matched
            // to its set. ToString is called only after both Append calls, so the value holds the
            // whole query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FacturasVentaClientesArticu" +
                    "los", builder.ToString());
        }
    }
}
