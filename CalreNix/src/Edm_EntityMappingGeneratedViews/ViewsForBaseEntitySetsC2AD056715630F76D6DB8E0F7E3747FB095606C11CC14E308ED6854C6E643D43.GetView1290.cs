/*
 * Supplies the Entity SQL query that defines the store entity set PresupuestosVentaLineas in terms
 * of the conceptual entity set Entities.PresupuestosVentaLineas, as one member of a partial
 * System.Data.Mapping.EntityViewContainer. GetView1290 writes the query text into a StringBuilder
 * and returns it paired with the store extent name, so a caller can find the view by that name.
 * The query reads each row of the conceptual set, renames every property in an inner SELECT, and
 * passes the renamed columns in a fixed order to the store type constructor in an outer SELECT
 * VALUE. The method reads no fields and takes no input, so every call returns an equal pair.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Takes no arguments and touches no shared state. It builds a new string on each call and
        /// returns a pair whose key is the store extent name and whose value is the view text.
        /// Nothing in the method checks the text. If a column name in the string does not exist on
        /// either side of the mapping, the method still returns normally. Such a mistake only
        /// surfaces when the view is parsed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1290() {
            // The capacity is only an initial buffer size. If the appended text is longer, the
            // builder grows, and the returned string is the same either way. A change to this
            // number affects allocation only, never the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10112);
            // The text has two levels. The inner SELECT maps each property T.X of
            // Entities.PresupuestosVentaLineas to an alias, and the outer SELECT VALUE reads those
            // aliases back from T1. For example, T.Codigo_cliente becomes
            // [PresupuestosVentaLineas.Codigo_cliente] and is read as
            // T1.[PresupuestosVentaLineas.Codigo_cliente]. Aliases that contain a dot must stay in
            // square brackets so the dot is part of the name and not member access. Aliases that
            // use an underscore, such as PresupuestosVentaLineas_Serie, need no brackets.
            builder.Append("\r\n    SELECT VALUE -- Constructing PresupuestosVentaLineas\r\n        [SolrelorMod" +
                    "el.Store.PresupuestosVentaLineas](T1.PresupuestosVentaLineas_Id, T1.Presupuestos" +
                    "VentaLineas_Serie, T1.PresupuestosVentaLineas_Numero, T1.PresupuestosVentaLineas" +
                    "_Linea, T1.[PresupuestosVentaLineas.Codigo_cliente], T1.PresupuestosVentaLineas_" +
                    "NombreCompleto, T1.[PresupuestosVentaLineas.Fk_articulo], T1.[PresupuestosVentaL" +
                    "ineas.Articulo_descripcion], T1.[PresupuestosVentaLineas.Precio_tarifa], T1.[Pre" +
                    "supuestosVentaLineas.Precio_con_dtos_linea], T1.[PresupuestosVentaLineas.No_inve" +
                    "ntariable], T1.[PresupuestosVentaLineas.Fk_articulo_kit], T1.[PresupuestosVentaL" +
                    "ineas.Linea_kit], T1.[PresupuestosVentaLineas.Precio_coste_articulo], T1.[Presup" +
                    "uestosVentaLineas.Precio_bruto], T1.[PresupuestosVentaLineas.Precio_neto], T1.Pr" +
                    "esupuestosVentaLineas_Bultos, T1.PresupuestosVentaLineas_Cantidad, T1.[Presupues" +
                    "tosVentaLineas.Importe_bruto], T1.[PresupuestosVentaLineas.Imp_dto_pp], T1.[Pres" +
                    "upuestosVentaLineas.Imp_dto_esp], T1.[PresupuestosVentaLineas.Tipo_calculo_dto1]" +
                    ", T1.[PresupuestosVentaLineas.Valor_dto1], T1.[PresupuestosVentaLineas.Importe_d" +
                    "to1], T1.[PresupuestosVentaLineas.Tipo_calculo_dto2], T1.[PresupuestosVentaLinea" +
                    "s.Aplicacion_dto2], T1.[PresupuestosVentaLineas.Valor_dto2], T1.[PresupuestosVen" +
                    "taLineas.Importe_dto2], T1.[PresupuestosVentaLineas.Tipo_calculo_comisiones], T1" +
                    ".[PresupuestosVentaLineas.Valor_comision1], T1.[PresupuestosVentaLineas.Importe_" +
                    "comision1], T1.[PresupuestosVentaLineas.Valor_comision2], T1.[PresupuestosVentaL" +
                    "ineas.Importe_comision2], T1.[PresupuestosVentaLineas.Importe_base], T1.[Presupu" +
                    "estosVentaLineas.Valor_iva], T1.[PresupuestosVentaLineas.Importe_iva], T1.[Presu" +
                    "puestosVentaLineas.Valor_recargo], T1.[PresupuestosVentaLineas.Importe_recargo]," +
                    " T1.[PresupuestosVentaLineas.Valor_irpf], T1.[PresupuestosVentaLineas.Importe_ir" +
                    "pf], T1.[PresupuestosVentaLineas.Importe_otros_impuestos], T1.[PresupuestosVenta" +
                    "Lineas.Importe_total_linea], T1.[PresupuestosVentaLineas.Centro_analitico1], T1." +
                    "[PresupuestosVentaLineas.Centro_analitico2], T1.[PresupuestosVentaLineas.Codigo_" +
                    "iva], T1.[PresupuestosVentaLineas.Aplicacion_irpf], T1.[PresupuestosVentaLineas." +
                    "Cantidad_anulada], T1.PresupuestosVentaLineas_Observaciones, T1.[PresupuestosVen" +
                    "taLineas.Observaciones_internas], T1.PresupuestosVentaLineas_Orden, T1.[Presupue" +
                    "stosVentaLineas.Descripcion_dto1], T1.[PresupuestosVentaLineas.Descripcion_dto2]" +
                    ", T1.PresupuestosVentaLineas_Promocion, T1.PresupuestosVentaLineas_PVP, T1.[Pres" +
                    "upuestosVentaLineas.Importe_impuestos_incluidos], T1.[PresupuestosVentaLineas.Im" +
                    "porte_neto], T1.[PresupuestosVentaLineas.Fk_expediente], T1.[PresupuestosVentaLi" +
                    "neas.Serie_expediente], T1.[PresupuestosVentaLineas.Numero_expediente], T1.[Pres" +
                    "upuestosVentaLineas.Tarifa_iva_incluido], T1.[PresupuestosVentaLineas.Fk_codigo_" +
                    "arancelario], T1.[PresupuestosVentaLineas.Desc_codigo_arancelario], T1.[Presupue" +
                    "stosVentaLineas.Fk_color], T1.[PresupuestosVentaLineas.Desc_color], T1.[Presupue" +
                    "stosVentaLineas.Grado_alcoholico], T1.[PresupuestosVentaLineas.Aux_codigo], T1.[" +
                    "PresupuestosVentaLineas.Fk_articulo_tipo], T1.[PresupuestosVentaLineas.Fk_articu" +
                    "lo_agrupacion], T1.[PresupuestosVentaLineas.Desc_art_agrupacion], T1.Presupuesto" +
                    "sVentaLineas_Capacidad, T1.[PresupuestosVentaLineas.Desc_articulo_traduccion], T" +
                    "1.[PresupuestosVentaLineas.Ref_articulo_persona], T1.[PresupuestosVentaLineas.De" +
                    "sc_ref_articulo_persona], T1.[PresupuestosVentaLineas.Peso_bruto], T1.[Presupues" +
                    "tosVentaLineas.Peso_neto], T1.[PresupuestosVentaLineas.Desc_do], T1.[Presupuesto" +
                    "sVentaLineas.Fk_do], T1.[PresupuestosVentaLineas.Expediente_serie], T1.[Presupue" +
                    "stosVentaLineas.Expediente_numero], T1.[PresupuestosVentaLineas.Fk_ficha_tecnica" +
                    "], T1.[PresupuestosVentaLineas.Cantidad_por_bulto], T1.[PresupuestosVentaLineas." +
                    "Desc_ficha_tecnica])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Presupues" +
                    "tosVentaLineas_Id, \r\n            T.Serie AS PresupuestosVentaLineas_Serie, \r\n   " +
                    "         T.Numero AS PresupuestosVentaLineas_Numero, \r\n            T.Linea AS Pr" +
                    "esupuestosVentaLineas_Linea, \r\n            T.Codigo_cliente AS [PresupuestosVent" +
                    "aLineas.Codigo_cliente], \r\n            T.NombreCompleto AS PresupuestosVentaLine" +
                    "as_NombreCompleto, \r\n            T.Fk_articulo AS [PresupuestosVentaLineas.Fk_ar" +
                    "ticulo], \r\n            T.Articulo_descripcion AS [PresupuestosVentaLineas.Articu" +
                    "lo_descripcion], \r\n            T.Precio_tarifa AS [PresupuestosVentaLineas.Preci" +
                    "o_tarifa], \r\n            T.Precio_con_dtos_linea AS [PresupuestosVentaLineas.Pre" +
                    "cio_con_dtos_linea], \r\n            T.No_inventariable AS [PresupuestosVentaLinea" +
                    "s.No_inventariable], \r\n            T.Fk_articulo_kit AS [PresupuestosVentaLineas" +
                    ".Fk_articulo_kit], \r\n            T.Linea_kit AS [PresupuestosVentaLineas.Linea_k" +
                    "it], \r\n            T.Precio_coste_articulo AS [PresupuestosVentaLineas.Precio_co" +
                    "ste_articulo], \r\n            T.Precio_bruto AS [PresupuestosVentaLineas.Precio_b" +
                    "ruto], \r\n            T.Precio_neto AS [PresupuestosVentaLineas.Precio_neto], \r\n " +
                    "           T.Bultos AS PresupuestosVentaLineas_Bultos, \r\n            T.Cantidad " +
                    "AS PresupuestosVentaLineas_Cantidad, \r\n            T.Importe_bruto AS [Presupues" +
                    "tosVentaLineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [PresupuestosVentaL" +
                    "ineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [PresupuestosVentaLineas.Imp_d" +
                    "to_esp], \r\n            T.Tipo_calculo_dto1 AS [PresupuestosVentaLineas.Tipo_calc" +
                    "ulo_dto1], \r\n            T.Valor_dto1 AS [PresupuestosVentaLineas.Valor_dto1], \r" +
                    "\n            T.Importe_dto1 AS [PresupuestosVentaLineas.Importe_dto1], \r\n       " +
                    "     T.Tipo_calculo_dto2 AS [PresupuestosVentaLineas.Tipo_calculo_dto2], \r\n     " +
                    "       T.Aplicacion_dto2 AS [PresupuestosVentaLineas.Aplicacion_dto2], \r\n       " +
                    "     T.Valor_dto2 AS [PresupuestosVentaLineas.Valor_dto2], \r\n            T.Impor" +
                    "te_dto2 AS [PresupuestosVentaLineas.Importe_dto2], \r\n            T.Tipo_calculo_" +
                    "comisiones AS [PresupuestosVentaLineas.Tipo_calculo_comisiones], \r\n            T" +
                    ".Valor_comision1 AS [PresupuestosVentaLineas.Valor_comision1], \r\n            T.I" +
                    "mporte_comision1 AS [PresupuestosVentaLineas.Importe_comision1], \r\n            T" +
                    ".Valor_comision2 AS [PresupuestosVentaLineas.Valor_comision2], \r\n            T.I" +
                    "mporte_comision2 AS [PresupuestosVentaLineas.Importe_comision2], \r\n            T" +
                    ".Importe_base AS [PresupuestosVentaLineas.Importe_base], \r\n            T.Valor_i" +
                    "va AS [PresupuestosVentaLineas.Valor_iva], \r\n            T.Importe_iva AS [Presu" +
                    "puestosVentaLineas.Importe_iva], \r\n            T.Valor_recargo AS [PresupuestosV" +
                    "entaLineas.Valor_recargo], \r\n            T.Importe_recargo AS [PresupuestosVenta" +
                    "Lineas.Importe_recargo], \r\n            T.Valor_irpf AS [PresupuestosVentaLineas." +
                    "Valor_irpf], \r\n            T.Importe_irpf AS [PresupuestosVentaLineas.Importe_ir" +
                    "pf], \r\n            T.Importe_otros_impuestos AS [PresupuestosVentaLineas.Importe" +
                    "_otros_impuestos], \r\n            T.Importe_total_linea AS [PresupuestosVentaLine" +
                    "as.Importe_total_linea], \r\n            T.Centro_analitico1 AS [PresupuestosVenta" +
                    "Lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [PresupuestosVen" +
                    "taLineas.Centro_analitico2], \r\n            T.Codigo_iva AS [PresupuestosVentaLin" +
                    "eas.Codigo_iva], \r\n            T.Aplicacion_irpf AS [PresupuestosVentaLineas.Apl" +
                    "icacion_irpf], \r\n            T.Cantidad_anulada AS [PresupuestosVentaLineas.Cant" +
                    "idad_anulada], \r\n            T.Observaciones AS PresupuestosVentaLineas_Observac" +
                    "iones, \r\n            T.Observaciones_internas AS [PresupuestosVentaLineas.Observ" +
                    "aciones_internas], \r\n            T.Orden AS PresupuestosVentaLineas_Orden, \r\n   " +
                    "         T.Descripcion_dto1 AS [PresupuestosVentaLineas.Descripcion_dto1], \r\n   " +
                    "         T.Descripcion_dto2 AS [PresupuestosVentaLineas.Descripcion_dto2], \r\n   " +
                    "         T.Promocion AS PresupuestosVentaLineas_Promocion, \r\n            T.PVP A" +
                    "S PresupuestosVentaLineas_PVP, \r\n            T.Importe_impuestos_incluidos AS [P" +
                    "resupuestosVentaLineas.Importe_impuestos_incluidos], \r\n            T.Importe_net" +
                    "o AS [PresupuestosVentaLineas.Importe_neto], \r\n            T.Fk_expediente AS [P" +
                    "resupuestosVentaLineas.Fk_expediente], \r\n            T.Serie_expediente AS [Pres" +
                    "upuestosVentaLineas.Serie_expediente], \r\n            T.Numero_expediente AS [Pre" +
                    "supuestosVentaLineas.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS " +
                    "[PresupuestosVentaLineas.Tarifa_iva_incluido], \r\n            T.Fk_codigo_arancel" +
                    "ario AS [PresupuestosVentaLineas.Fk_codigo_arancelario], \r\n            T.Desc_co" +
                    "digo_arancelario AS [PresupuestosVentaLineas.Desc_codigo_arancelario], \r\n       " +
                    "     T.Fk_color AS [PresupuestosVentaLineas.Fk_color], \r\n            T.Desc_colo" +
                    "r AS [PresupuestosVentaLineas.Desc_color], \r\n            T.Grado_alcoholico AS [" +
                    "PresupuestosVentaLineas.Grado_alcoholico], \r\n            T.Aux_codigo AS [Presup" +
                    "uestosVentaLineas.Aux_codigo], \r\n            T.Fk_articulo_tipo AS [Presupuestos" +
                    "VentaLineas.Fk_articulo_tipo], \r\n            T.Fk_articulo_agrupacion AS [Presup" +
                    "uestosVentaLineas.Fk_articulo_agrupacion], \r\n            T.Desc_art_agrupacion A" +
                    "S [PresupuestosVentaLineas.Desc_art_agrupacion], \r\n            T.Capacidad AS Pr" +
                    "esupuestosVentaLineas_Capacidad, \r\n            T.Desc_articulo_traduccion AS [Pr" +
                    "esupuestosVentaLineas.Desc_articulo_traduccion], \r\n            T.Ref_articulo_pe" +
                    "rsona AS [PresupuestosVentaLineas.Ref_articulo_persona], \r\n            T.Desc_re" +
                    "f_articulo_persona AS [PresupuestosVentaLineas.Desc_ref_articulo_persona], \r\n   " +
                    "         T.Peso_bruto AS [PresupuestosVentaLineas.Peso_bruto], \r\n            T.P" +
                    "eso_neto AS [PresupuestosVentaLineas.Peso_neto], \r\n            T.Desc_do AS [Pre" +
                    "supuestosVentaLineas.Desc_do], \r\n            T.Fk_do AS [PresupuestosVentaLineas" +
                    ".Fk_do], \r\n            T.Expediente_serie AS [PresupuestosVentaLineas.Expediente" +
                    "_serie], \r\n            T.Expediente_numero AS [PresupuestosVentaLineas.Expedient" +
                    "e_numero], \r\n            T.Fk_ficha_tecnica AS [PresupuestosVentaLineas.Fk_ficha" +
                    "_tecnica], \r\n            T.Cantidad_por_bulto AS [PresupuestosVentaLineas.Cantid" +
                    "ad_por_bulto], \r\n            T.Desc_ficha_tecnica AS [PresupuestosVentaLineas.De" +
                    "sc_ficha_tecnica], \r\n            True AS _from0\r\n        FROM Entities.Presupues" +
                    "tosVentaLineas AS T\r\n    ) AS T1");
            // The key combines the store container name and the entity set name, joined by a dot.
            // A lookup by extent name only finds this view if the key matches that name exactly,
            // character for character. The value is the complete text built above, returned
            // through ToString.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PresupuestosVentaLineas", builder.ToString());
        }
    }
}
