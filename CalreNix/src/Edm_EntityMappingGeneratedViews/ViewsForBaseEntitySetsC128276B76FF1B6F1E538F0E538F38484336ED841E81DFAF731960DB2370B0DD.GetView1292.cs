/*
 * Supplies Entity Framework with one precompiled mapping view as Entity SQL text, so that this
 * mapping does not have to be worked out when the application runs. The class derives from
 * System.Data.Mapping.EntityViewContainer, and GetView1292 returns a pair: the key names a set in
 * the store container, and the value is the query that produces rows of that set. The query reads
 * every column of the set Entities.V_FacturasVentaClientesArticulos under a bracketed alias, then
 * passes those aliases, in a fixed order, to the constructor of the store type
 * SolrelorModel.Store.V_FacturasVentaClientesArticulos. The method keeps no state between calls
 * and depends on no other call having run first, so each call builds the same text again.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;

    #region Views
    // Views contained in this file:
    // * Code for Set 'V_FacturasVentaClientesArticulos' and all Types derived from 'V_FacturasVentaClientesArticulos' (including 'V_FacturasVentaClientesArticulos').
    /// <summary>
    /// Defines an EntityView.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds a fresh StringBuilder on every call, appends the whole view text in one step and
        /// returns it paired with its set key, so repeated calls give equal results. It is private
        /// and takes no arguments, so the base container is what reaches it. Its result is only
        /// correct while the mapped store type keeps the same properties in the same order and with
        /// the same names as the columns listed in the text. If a column is added, removed or
        /// renamed in the model, this text and the model no longer agree and has to be regenerated
        /// with them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<String, String> GetView1292()
        {
            // The initial capacity only sizes the buffer ahead of time so that the single Append
            // below can copy the text without first growing the buffer. If the text is longer than
            // this number, StringBuilder simply enlarges itself, and if it is shorter the spare
            // room is never used, so the value affects allocation only and never the returned
            // string. After an edit to the view text this number can be left as it is without
            // changing any result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14316);
            // Every piece joined with + below is a string literal, so the whole argument is one
            // constant string handed to Append at once. Read from the inside out: the inner SELECT
            // names each column of T (the conceptual set
            // Entities.V_FacturasVentaClientesArticulos) under an alias of the form
            // [V_FacturasVentaClientesArticulos.Column], and the outer SELECT VALUE takes those
            // aliases from T1 and passes them as constructor arguments. Arguments match the store
            // type's properties by position and not by name, so moving one alias in the outer
            // list, for example swapping Serie and Numero, would load each value into the other
            // property. There is no WHERE or JOIN, so every row of T yields exactly one
            // constructed row.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FacturasVentaClientesArticulos\r\n        [" +
                    "SolrelorModel.Store.V_FacturasVentaClientesArticulos](T1.[V_FacturasVentaClientesA" +
                    "rticulos.Id], T1.[V_FacturasVentaClientesArticulos.Serie], T1.[V_FacturasVentaCl" +
                    "ientesArticulos.Numero], T1.[V_FacturasVentaClientesArticulos.Fecha_hora], T1.[V" +
                    "_FacturasVentaClientesArticulos.Fecha_hora_real], T1.[V_FacturasVentaClientesArt" +
                    "iculos.Codigo_cliente], T1.[V_FacturasVentaClientesArticulos.Cliente_nombre], T1" +
                    ".[V_FacturasVentaClientesArticulos.Divisa], T1.[V_FacturasVentaClientesArticulos" +
                    ".Forma_pago], T1.[V_FacturasVentaClientesArticulos.Forma_envio], T1.[V_FacturasV" +
                    "entaClientesArticulos.Dia_pago1], T1.[V_FacturasVentaClientesArticulos.Dia_pago2" +
                    "], T1.[V_FacturasVentaClientesArticulos.Dia_pago3], T1.[V_FacturasVentaClientesA" +
                    "rticulos.Codigo_transportista], T1.[V_FacturasVentaClientesArticulos.Matricula]," +
                    " T1.[V_FacturasVentaClientesArticulos.Representante1], T1.[V_FacturasVentaClient" +
                    "esArticulos.Representante2], T1.[V_FacturasVentaClientesArticulos.Dto_pp], T1.[V" +
                    "_FacturasVentaClientesArticulos.Dto_esp], T1.[V_FacturasVentaClientesArticulos.S" +
                    "u_referencia], T1.[V_FacturasVentaClientesArticulos.Notas_internas], T1.[V_Factu" +
                    "rasVentaClientesArticulos.Notas_factura], T1.[V_FacturasVentaClientesArticulos.P" +
                    "orte], T1.[V_FacturasVentaClientesArticulos.Ivas_modificados], T1.[V_FacturasVen" +
                    "taClientesArticulos.Impuestos_modificados], T1.[V_FacturasVentaClientesArticulos" +
                    ".Total_factura], T1.[V_FacturasVentaClientesArticulos.Total_cobrar_pagar], T1.[V" +
                    "_FacturasVentaClientesArticulos.Fk_centro], T1.[V_FacturasVentaClientesArticulos" +
                    ".Dev_serie], T1.[V_FacturasVentaClientesArticulos.Dev_numero], T1.[V_FacturasVen" +
                    "taClientesArticulos.Dev_descripcion], T1.[V_FacturasVentaClientesArticulos.Fk_mo" +
                    "t_devolucion], T1.[V_FacturasVentaClientesArticulos.Representante1_codigo], T1.[" +
                    "V_FacturasVentaClientesArticulos.Representante1_nombre], T1.[V_FacturasVentaClie" +
                    "ntesArticulos.Transportista_codigo], T1.[V_FacturasVentaClientesArticulos.Transp" +
                    "ortista_nombre], T1.[V_FacturasVentaClientesArticulos.Representante2_codigo], T1" +
                    ".[V_FacturasVentaClientesArticulos.Representante2_nombre], T1.[V_FacturasVentaCl" +
                    "ientesArticulos.Cliente_email], T1.[V_FacturasVentaClientesArticulos.Cliente_ide" +
                    "ntificacion], T1.[V_FacturasVentaClientesArticulos.Transportista_codigo_postal]," +
                    " T1.[V_FacturasVentaClientesArticulos.Transportista_municipio], T1.[V_FacturasVe" +
                    "ntaClientesArticulos.Transportista_tipo_identificacion], T1.[V_FacturasVentaClie" +
                    "ntesArticulos.Articulo_desc_original], T1.[V_FacturasVentaClientesArticulos.Arti" +
                    "culo_desc_abreviada], T1.[V_FacturasVentaClientesArticulos.Tipo_seccion], T1.[V_" +
                    "FacturasVentaClientesArticulos.Desc_tipo_seccion], T1.[V_FacturasVentaClientesAr" +
                    "ticulos.Linea], T1.[V_FacturasVentaClientesArticulos.Articulo], T1.[V_FacturasVe" +
                    "ntaClientesArticulos.Articulo_descripcion], T1.[V_FacturasVentaClientesArticulos" +
                    ".No_inventariable], T1.[V_FacturasVentaClientesArticulos.Articulo_kit], T1.[V_Fa" +
                    "cturasVentaClientesArticulos.Linea_kit], T1.[V_FacturasVentaClientesArticulos.Pr" +
                    "ecio_coste_articulo], T1.[V_FacturasVentaClientesArticulos.Precio_bruto], T1.[V_" +
                    "FacturasVentaClientesArticulos.Precio_neto], T1.[V_FacturasVentaClientesArticulo" +
                    "s.Bultos], T1.[V_FacturasVentaClientesArticulos.Cantidad], T1.[V_FacturasVentaCl" +
                    "ientesArticulos.Importe_bruto], T1.[V_FacturasVentaClientesArticulos.Imp_dto_pp]" +
                    ", T1.[V_FacturasVentaClientesArticulos.Imp_dto_esp], T1.[V_FacturasVentaClientes" +
                    "Articulos.Tipo_calculo_dto1], T1.[V_FacturasVentaClientesArticulos.Valor_dto1], " +
                    "T1.[V_FacturasVentaClientesArticulos.Importe_dto1], T1.[V_FacturasVentaClientesA" +
                    "rticulos.Tipo_calculo_dto2], T1.[V_FacturasVentaClientesArticulos.Aplicacion_dto" +
                    "2], T1.[V_FacturasVentaClientesArticulos.Valor_dto2], T1.[V_FacturasVentaCliente" +
                    "sArticulos.Importe_dto2], T1.[V_FacturasVentaClientesArticulos.Tipo_calculo_comi" +
                    "siones], T1.[V_FacturasVentaClientesArticulos.Valor_comision1], T1.[V_FacturasVe" +
                    "ntaClientesArticulos.Importe_comision1], T1.[V_FacturasVentaClientesArticulos.Va" +
                    "lor_comision2], T1.[V_FacturasVentaClientesArticulos.Importe_comision2], T1.[V_F" +
                    "acturasVentaClientesArticulos.Importe_neto], T1.[V_FacturasVentaClientesArticulo" +
                    "s.Importe_base], T1.[V_FacturasVentaClientesArticulos.Valor_iva], T1.[V_Facturas" +
                    "VentaClientesArticulos.Importe_iva], T1.[V_FacturasVentaClientesArticulos.Valor_" +
                    "recargo], T1.[V_FacturasVentaClientesArticulos.Importe_recargo], T1.[V_FacturasV" +
                    "entaClientesArticulos.Valor_irpf], T1.[V_FacturasVentaClientesArticulos.Importe_" +
                    "irpf], T1.[V_FacturasVentaClientesArticulos.Importe_otros_impuestos], T1.[V_Fact" +
                    "urasVentaClientesArticulos.Importe_total_linea], T1.[V_FacturasVentaClientesArti" +
                    "culos.Centro_analitico1], T1.[V_FacturasVentaClientesArticulos.Centro_analitico2" +
                    "], T1.[V_FacturasVentaClientesArticulos.Codigo_iva], T1.[V_FacturasVentaClientes" +
                    "Articulos.Aplicacion_irpf], T1.[V_FacturasVentaClientesArticulos.Tipo_doc_asocia" +
                    "do], T1.[V_FacturasVentaClientesArticulos.Serie_doc_asociado], T1.[V_FacturasVen" +
                    "taClientesArticulos.Numero_doc_asociado], T1.[V_FacturasVentaClientesArticulos.I" +
                    "d_doc_asociado], T1.[V_FacturasVentaClientesArticulos.Cantidad_anulada], T1.[V_F" +
                    "acturasVentaClientesArticulos.Observaciones], T1.[V_FacturasVentaClientesArticul" +
                    "os.Fk_cuenta_contable], T1.[V_FacturasVentaClientesArticulos.Orden], T1.[V_Factu" +
                    "rasVentaClientesArticulos.Codigo_centro], T1.[V_FacturasVentaClientesArticulos.D" +
                    "esc_centro], T1.[V_FacturasVentaClientesArticulos.Desc_forma_pago], T1.[V_Factur" +
                    "asVentaClientesArticulos.Desc_forma_envio], T1.[V_FacturasVentaClientesArticulos" +
                    ".Tags_clientes], T1.[V_FacturasVentaClientesArticulos.Tags_articulos])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.Id AS [V_FacturasVentaClientesArticulos.Id], " +
                    "\r\n            T.Serie AS [V_FacturasVentaClientesArticulos.Serie], \r\n           " +
                    " T.Numero AS [V_FacturasVentaClientesArticulos.Numero], \r\n            T.Fecha_ho" +
                    "ra AS [V_FacturasVentaClientesArticulos.Fecha_hora], \r\n            T.Fecha_hora_" +
                    "real AS [V_FacturasVentaClientesArticulos.Fecha_hora_real], \r\n            T.Codi" +
                    "go_cliente AS [V_FacturasVentaClientesArticulos.Codigo_cliente], \r\n            T" +
                    ".Cliente_nombre AS [V_FacturasVentaClientesArticulos.Cliente_nombre], \r\n        " +
                    "    T.Divisa AS [V_FacturasVentaClientesArticulos.Divisa], \r\n            T.Forma" +
                    "_pago AS [V_FacturasVentaClientesArticulos.Forma_pago], \r\n            T.Forma_en" +
                    "vio AS [V_FacturasVentaClientesArticulos.Forma_envio], \r\n            T.Dia_pago1" +
                    " AS [V_FacturasVentaClientesArticulos.Dia_pago1], \r\n            T.Dia_pago2 AS [" +
                    "V_FacturasVentaClientesArticulos.Dia_pago2], \r\n            T.Dia_pago3 AS [V_Fac" +
                    "turasVentaClientesArticulos.Dia_pago3], \r\n            T.Codigo_transportista AS " +
                    "[V_FacturasVentaClientesArticulos.Codigo_transportista], \r\n            T.Matricu" +
                    "la AS [V_FacturasVentaClientesArticulos.Matricula], \r\n            T.Representant" +
                    "e1 AS [V_FacturasVentaClientesArticulos.Representante1], \r\n            T.Represe" +
                    "ntante2 AS [V_FacturasVentaClientesArticulos.Representante2], \r\n            T.Dt" +
                    "o_pp AS [V_FacturasVentaClientesArticulos.Dto_pp], \r\n            T.Dto_esp AS [V" +
                    "_FacturasVentaClientesArticulos.Dto_esp], \r\n            T.Su_referencia AS [V_Fa" +
                    "cturasVentaClientesArticulos.Su_referencia], \r\n            T.Notas_internas AS [" +
                    "V_FacturasVentaClientesArticulos.Notas_internas], \r\n            T.Notas_factura " +
                    "AS [V_FacturasVentaClientesArticulos.Notas_factura], \r\n            T.Porte AS [V" +
                    "_FacturasVentaClientesArticulos.Porte], \r\n            T.Ivas_modificados AS [V_F" +
                    "acturasVentaClientesArticulos.Ivas_modificados], \r\n            T.Impuestos_modif" +
                    "icados AS [V_FacturasVentaClientesArticulos.Impuestos_modificados], \r\n          " +
                    "  T.Total_factura AS [V_FacturasVentaClientesArticulos.Total_factura], \r\n       " +
                    "     T.Total_cobrar_pagar AS [V_FacturasVentaClientesArticulos.Total_cobrar_paga" +
                    "r], \r\n            T.Fk_centro AS [V_FacturasVentaClientesArticulos.Fk_centro], \r" +
                    "\n            T.Dev_serie AS [V_FacturasVentaClientesArticulos.Dev_serie], \r\n    " +
                    "        T.Dev_numero AS [V_FacturasVentaClientesArticulos.Dev_numero], \r\n       " +
                    "     T.Dev_descripcion AS [V_FacturasVentaClientesArticulos.Dev_descripcion], \r\n" +
                    "            T.Fk_mot_devolucion AS [V_FacturasVentaClientesArticulos.Fk_mot_devo" +
                    "lucion], \r\n            T.Representante1_codigo AS [V_FacturasVentaClientesArticu" +
                    "los.Representante1_codigo], \r\n            T.Representante1_nombre AS [V_Facturas" +
                    "VentaClientesArticulos.Representante1_nombre], \r\n            T.Transportista_cod" +
                    "igo AS [V_FacturasVentaClientesArticulos.Transportista_codigo], \r\n            T." +
                    "Transportista_nombre AS [V_FacturasVentaClientesArticulos.Transportista_nombre]," +
                    " \r\n            T.Representante2_codigo AS [V_FacturasVentaClientesArticulos.Repr" +
                    "esentante2_codigo], \r\n            T.Representante2_nombre AS [V_FacturasVentaCli" +
                    "entesArticulos.Representante2_nombre], \r\n            T.Cliente_email AS [V_Factu" +
                    "rasVentaClientesArticulos.Cliente_email], \r\n            T.Cliente_identificacion" +
                    " AS [V_FacturasVentaClientesArticulos.Cliente_identificacion], \r\n            T.T" +
                    "ransportista_codigo_postal AS [V_FacturasVentaClientesArticulos.Transportista_co" +
                    "digo_postal], \r\n            T.Transportista_municipio AS [V_FacturasVentaCliente" +
                    "sArticulos.Transportista_municipio], \r\n            T.Transportista_tipo_identifi" +
                    "cacion AS [V_FacturasVentaClientesArticulos.Transportista_tipo_identificacion], " +
                    "\r\n            T.Articulo_desc_original AS [V_FacturasVentaClientesArticulos.Arti" +
                    "culo_desc_original], \r\n            T.Articulo_desc_abreviada AS [V_FacturasVenta" +
                    "ClientesArticulos.Articulo_desc_abreviada], \r\n            T.Tipo_seccion AS [V_F" +
                    "acturasVentaClientesArticulos.Tipo_seccion], \r\n            T.Desc_tipo_seccion A" +
                    "S [V_FacturasVentaClientesArticulos.Desc_tipo_seccion], \r\n            T.Linea AS" +
                    " [V_FacturasVentaClientesArticulos.Linea], \r\n            T.Articulo AS [V_Factur" +
                    "asVentaClientesArticulos.Articulo], \r\n            T.Articulo_descripcion AS [V_F" +
                    "acturasVentaClientesArticulos.Articulo_descripcion], \r\n            T.No_inventar" +
                    "iable AS [V_FacturasVentaClientesArticulos.No_inventariable], \r\n            T.Ar" +
                    "ticulo_kit AS [V_FacturasVentaClientesArticulos.Articulo_kit], \r\n            T.L" +
                    "inea_kit AS [V_FacturasVentaClientesArticulos.Linea_kit], \r\n            T.Precio" +
                    "_coste_articulo AS [V_FacturasVentaClientesArticulos.Precio_coste_articulo], \r\n " +
                    "           T.Precio_bruto AS [V_FacturasVentaClientesArticulos.Precio_bruto], \r\n" +
                    "            T.Precio_neto AS [V_FacturasVentaClientesArticulos.Precio_neto], \r\n " +
                    "           T.Bultos AS [V_FacturasVentaClientesArticulos.Bultos], \r\n            " +
                    "T.Cantidad AS [V_FacturasVentaClientesArticulos.Cantidad], \r\n            T.Impor" +
                    "te_bruto AS [V_FacturasVentaClientesArticulos.Importe_bruto], \r\n            T.Im" +
                    "p_dto_pp AS [V_FacturasVentaClientesArticulos.Imp_dto_pp], \r\n            T.Imp_d" +
                    "to_esp AS [V_FacturasVentaClientesArticulos.Imp_dto_esp], \r\n            T.Tipo_c" +
                    "alculo_dto1 AS [V_FacturasVentaClientesArticulos.Tipo_calculo_dto1], \r\n         " +
                    "   T.Valor_dto1 AS [V_FacturasVentaClientesArticulos.Valor_dto1], \r\n            " +
                    "T.Importe_dto1 AS [V_FacturasVentaClientesArticulos.Importe_dto1], \r\n           " +
                    " T.Tipo_calculo_dto2 AS [V_FacturasVentaClientesArticulos.Tipo_calculo_dto2], \r\n" +
                    "            T.Aplicacion_dto2 AS [V_FacturasVentaClientesArticulos.Aplicacion_dt" +
                    "o2], \r\n            T.Valor_dto2 AS [V_FacturasVentaClientesArticulos.Valor_dto2]" +
                    ", \r\n            T.Importe_dto2 AS [V_FacturasVentaClientesArticulos.Importe_dto2" +
                    "], \r\n            T.Tipo_calculo_comisiones AS [V_FacturasVentaClientesArticulos." +
                    "Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [V_FacturasVentaCli" +
                    "entesArticulos.Valor_comision1], \r\n            T.Importe_comision1 AS [V_Factura" +
                    "sVentaClientesArticulos.Importe_comision1], \r\n            T.Valor_comision2 AS [" +
                    "V_FacturasVentaClientesArticulos.Valor_comision2], \r\n            T.Importe_comis" +
                    "ion2 AS [V_FacturasVentaClientesArticulos.Importe_comision2], \r\n            T.Im" +
                    "porte_neto AS [V_FacturasVentaClientesArticulos.Importe_neto], \r\n            T.I" +
                    "mporte_base AS [V_FacturasVentaClientesArticulos.Importe_base], \r\n            T." +
                    "Valor_iva AS [V_FacturasVentaClientesArticulos.Valor_iva], \r\n            T.Impor" +
                    "te_iva AS [V_FacturasVentaClientesArticulos.Importe_iva], \r\n            T.Valor_" +
                    "recargo AS [V_FacturasVentaClientesArticulos.Valor_recargo], \r\n            T.Imp" +
                    "orte_recargo AS [V_FacturasVentaClientesArticulos.Importe_recargo], \r\n          " +
                    "  T.Valor_irpf AS [V_FacturasVentaClientesArticulos.Valor_irpf], \r\n            T" +
                    ".Importe_irpf AS [V_FacturasVentaClientesArticulos.Importe_irpf], \r\n            " +
                    "T.Importe_otros_impuestos AS [V_FacturasVentaClientesArticulos.Importe_otros_imp" +
                    "uestos], \r\n            T.Importe_total_linea AS [V_FacturasVentaClientesArticulo" +
                    "s.Importe_total_linea], \r\n            T.Centro_analitico1 AS [V_FacturasVentaCli" +
                    "entesArticulos.Centro_analitico1], \r\n            T.Centro_analitico2 AS [V_Factu" +
                    "rasVentaClientesArticulos.Centro_analitico2], \r\n            T.Codigo_iva AS [V_F" +
                    "acturasVentaClientesArticulos.Codigo_iva], \r\n            T.Aplicacion_irpf AS [V" +
                    "_FacturasVentaClientesArticulos.Aplicacion_irpf], \r\n            T.Tipo_doc_asoci" +
                    "ado AS [V_FacturasVentaClientesArticulos.Tipo_doc_asociado], \r\n            T.Ser" +
                    "ie_doc_asociado AS [V_FacturasVentaClientesArticulos.Serie_doc_asociado], \r\n    " +
                    "        T.Numero_doc_asociado AS [V_FacturasVentaClientesArticulos.Numero_doc_as" +
                    "ociado], \r\n            T.Id_doc_asociado AS [V_FacturasVentaClientesArticulos.Id" +
                    "_doc_asociado], \r\n            T.Cantidad_anulada AS [V_FacturasVentaClientesArti" +
                    "culos.Cantidad_anulada], \r\n            T.Observaciones AS [V_FacturasVentaClient" +
                    "esArticulos.Observaciones], \r\n            T.Fk_cuenta_contable AS [V_FacturasVen" +
                    "taClientesArticulos.Fk_cuenta_contable], \r\n            T.Orden AS [V_FacturasVen" +
                    "taClientesArticulos.Orden], \r\n            T.Codigo_centro AS [V_FacturasVentaCli" +
                    "entesArticulos.Codigo_centro], \r\n            T.Desc_centro AS [V_FacturasVentaCl" +
                    "ientesArticulos.Desc_centro], \r\n            T.Desc_forma_pago AS [V_FacturasVent" +
                    "aClientesArticulos.Desc_forma_pago], \r\n            T.Desc_forma_envio AS [V_Fact" +
                    "urasVentaClientesArticulos.Desc_forma_envio], \r\n            T.Tags_clientes AS [" +
                    "V_FacturasVentaClientesArticulos.Tags_clientes], \r\n            T.Tags_articulos " +
                    "AS [V_FacturasVentaClientesArticulos.Tags_articulos], \r\n            True AS _fro" +
                    "m0\r\n        FROM Entities.V_FacturasVentaClientesArticulos AS T\r\n    ) AS T1");
            // The key names the store container and set that this view belongs to:
            // SolrelorModelStoreContainer, then V_FacturasVentaClientesArticulos, joined by a dot.
            // It has to match the names in the mapping exactly. A view stored under a different
            // key is not found for this set.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.V_FacturasVentaClientesArticulos", builder.ToString());
        }
    }
    #endregion
}
