/*
 * Supplies one pregenerated Entity Framework mapping view: an Entity SQL query that rebuilds each
 * row of the store table FacturasVentaLineasRepartos from the conceptual entity set
 * Entities.FacturasVentaLineasRepartos. GetView1418 assembles the query text and returns it paired
 * with the store extent's full name. It belongs to a partial class derived from
 * EntityViewContainer, the System.Data.Mapping base type that serves views as name/query pairs.
 * The query has no filter or join, so every entity in the set yields exactly one store row. An
 * empty set yields an empty result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Returns the view as a pair. The key names the store extent the view describes, and the
        /// value is the Entity SQL text. It reads no fields and takes no input, so every call
        /// builds an equal string.
        /// </summary>
        private KeyValuePair<string, string> GetView1418()
        {
            // The capacity only reserves buffer space for the one large literal appended next. If
            // the text grows past it, the builder enlarges itself, so the number limits nothing. A
            // value below the real length costs only a reallocation.
            StringBuilder builder = new StringBuilder(11770);
            // Every piece joined by + here is a string literal, so the pieces form a single
            // constant string before the program runs. Splits that fall mid-identifier, such as
            // "[Agrocoo" + "pModel", therefore leave the query text unchanged. The query works in
            // two layers. The inner SELECT renames each column of the entity T to an alias. The
            // outer SELECT VALUE passes those aliases positionally to the
            // AgrocoopModel.Store.FacturasVentaLineasRepartos type constructor. Entity SQL type
            // constructors take their arguments in the type's member order, so the order of the
            // outer list must follow the store type's property order, not the order of the inner
            // SELECT.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasVentaLineasRepartos\r\n        [Agrocoo" +
                    "pModel.Store.FacturasVentaLineasRepartos](T1.[FacturasVentaLineasRepartos.Id_aut" +
                    "o], T1.FacturasVentaLineasRepartos_Id, T1.[FacturasVentaLineasRepartos.Id_repart" +
                    "o], T1.FacturasVentaLineasRepartos_Serie, T1.FacturasVentaLineasRepartos_Numero," +
                    " T1.FacturasVentaLineasRepartos_Fecha, T1.FacturasVentaLineasRepartos_Hora, T1.[" +
                    "FacturasVentaLineasRepartos.Codigo_cliente], T1.[FacturasVentaLineasRepartos.Nom" +
                    "bre_cliente], T1.[FacturasVentaLineasRepartos.Fk_centro], T1.[FacturasVentaLinea" +
                    "sRepartos.Desc_centro], T1.FacturasVentaLineasRepartos_Linea, T1.FacturasVentaLi" +
                    "neasRepartos_Articulo, T1.[FacturasVentaLineasRepartos.Articulo_descripcion], T1" +
                    ".[FacturasVentaLineasRepartos.No_inventariable], T1.[FacturasVentaLineasRepartos" +
                    ".Articulo_kit], T1.[FacturasVentaLineasRepartos.Linea_kit], T1.[FacturasVentaLin" +
                    "easRepartos.Precio_coste_articulo], T1.[FacturasVentaLineasRepartos.Precio_bruto" +
                    "], T1.[FacturasVentaLineasRepartos.Precio_neto], T1.FacturasVentaLineasRepartos_" +
                    "Bultos, T1.FacturasVentaLineasRepartos_Cantidad, T1.[FacturasVentaLineasRepartos" +
                    ".Importe_bruto], T1.[FacturasVentaLineasRepartos.Imp_dto_pp], T1.[FacturasVentaL" +
                    "ineasRepartos.Imp_dto_esp], T1.[FacturasVentaLineasRepartos.Tipo_calculo_dto1], " +
                    "T1.[FacturasVentaLineasRepartos.Valor_dto1], T1.[FacturasVentaLineasRepartos.Imp" +
                    "orte_dto1], T1.[FacturasVentaLineasRepartos.Tipo_calculo_dto2], T1.[FacturasVent" +
                    "aLineasRepartos.Aplicacion_dto2], T1.[FacturasVentaLineasRepartos.Valor_dto2], T" +
                    "1.[FacturasVentaLineasRepartos.Importe_dto2], T1.[FacturasVentaLineasRepartos.Ti" +
                    "po_calculo_comisiones], T1.[FacturasVentaLineasRepartos.Valor_comision1], T1.[Fa" +
                    "cturasVentaLineasRepartos.Importe_comision1], T1.[FacturasVentaLineasRepartos.Va" +
                    "lor_comision2], T1.[FacturasVentaLineasRepartos.Importe_comision2], T1.[Facturas" +
                    "VentaLineasRepartos.Importe_base], T1.[FacturasVentaLineasRepartos.Valor_iva], T" +
                    "1.[FacturasVentaLineasRepartos.Importe_iva], T1.[FacturasVentaLineasRepartos.Val" +
                    "or_recargo], T1.[FacturasVentaLineasRepartos.Importe_recargo], T1.[FacturasVenta" +
                    "LineasRepartos.Valor_irpf], T1.[FacturasVentaLineasRepartos.Importe_irpf], T1.[F" +
                    "acturasVentaLineasRepartos.Importe_otros_impuestos], T1.[FacturasVentaLineasRepa" +
                    "rtos.Importe_total_linea], T1.[FacturasVentaLineasRepartos.Centro_analitico1], T" +
                    "1.[FacturasVentaLineasRepartos.Centro_analitico2], T1.[FacturasVentaLineasRepart" +
                    "os.Codigo_iva], T1.[FacturasVentaLineasRepartos.Aplicacion_irpf], T1.[FacturasVe" +
                    "ntaLineasRepartos.Tipo_doc_asociado], T1.[FacturasVentaLineasRepartos.Serie_doc_" +
                    "asociado], T1.[FacturasVentaLineasRepartos.Numero_doc_asociado], T1.[FacturasVen" +
                    "taLineasRepartos.Id_doc_asociado], T1.[FacturasVentaLineasRepartos.Cantidad_anul" +
                    "ada], T1.[FacturasVentaLineasRepartos.Anular_restante], T1.FacturasVentaLineasRe" +
                    "partos_Observaciones, T1.[FacturasVentaLineasRepartos.Fk_cuenta_contable], T1.Fa" +
                    "cturasVentaLineasRepartos_Orden, T1.[FacturasVentaLineasRepartos.Peso_bruto], T1" +
                    ".[FacturasVentaLineasRepartos.Peso_neto], T1.[FacturasVentaLineasRepartos.Descri" +
                    "pcion_dto1], T1.[FacturasVentaLineasRepartos.Descripcion_dto2], T1.FacturasVenta" +
                    "LineasRepartos_Promocion, T1.FacturasVentaLineasRepartos_PVP, T1.[FacturasVentaL" +
                    "ineasRepartos.Importe_impuestos_incluidos], T1.[FacturasVentaLineasRepartos.Impo" +
                    "rte_neto], T1.[FacturasVentaLineasRepartos.Fk_expediente], T1.[FacturasVentaLine" +
                    "asRepartos.Serie_expediente], T1.[FacturasVentaLineasRepartos.Numero_expediente]" +
                    ", T1.[FacturasVentaLineasRepartos.Tarifa_iva_incluido], T1.[FacturasVentaLineasR" +
                    "epartos.Aux_codigo], T1.[FacturasVentaLineasRepartos.Fk_articulo_tipo], T1.[Fact" +
                    "urasVentaLineasRepartos.Cantidad_por_bulto], T1.[FacturasVentaLineasRepartos.Fk_" +
                    "articulo_agrupacion], T1.[FacturasVentaLineasRepartos.Desc_articulo_agrupacion]," +
                    " T1.[FacturasVentaLineasRepartos.Su_referencia_doc_asociado], T1.[FacturasVentaL" +
                    "ineasRepartos.Fecha_doc_asociado], T1.[FacturasVentaLineasRepartos.Codigo_secund" +
                    "ario], T1.[FacturasVentaLineasRepartos.fk_codigo_reparto], T1.FacturasVentaLinea" +
                    "sRepartos_ImporteReparto, T1.[FacturasVentaLineasRepartos.Desc_reparto], T1.[Fac" +
                    "turasVentaLineasRepartos.fk_tipo_reparto], T1.[FacturasVentaLineasRepartos.Desc_" +
                    "tipo_reparto], T1.FacturasVentaLineasRepartos_Porcentaje, T1.[FacturasVentaLinea" +
                    "sRepartos.Codigo_alralia], T1.FacturasVentaLineasRepartos_Representante1, T1.[Fac" +
                    "turasVentaLineasRepartos.Fk_seccion], T1.[FacturasVentaLineasRepartos.Desc_secci" +
                    "on], T1.[FacturasVentaLineasRepartos.Fk_campaña], T1.[FacturasVentaLineasReparto" +
                    "s.Desc_campaña])\r\n    FROM (\r\n        SELECT \r\n            T.Id_auto AS [Factura" +
                    "sVentaLineasRepartos.Id_auto], \r\n            T.Id AS FacturasVentaLineasRepartos" +
                    "_Id, \r\n            T.Id_reparto AS [FacturasVentaLineasRepartos.Id_reparto], \r\n " +
                    "           T.Serie AS FacturasVentaLineasRepartos_Serie, \r\n            T.Numero " +
                    "AS FacturasVentaLineasRepartos_Numero, \r\n            T.Fecha AS FacturasVentaLin" +
                    "easRepartos_Fecha, \r\n            T.Hora AS FacturasVentaLineasRepartos_Hora, \r\n " +
                    "           T.Codigo_cliente AS [FacturasVentaLineasRepartos.Codigo_cliente], \r\n " +
                    "           T.Nombre_cliente AS [FacturasVentaLineasRepartos.Nombre_cliente], \r\n " +
                    "           T.Fk_centro AS [FacturasVentaLineasRepartos.Fk_centro], \r\n           " +
                    " T.Desc_centro AS [FacturasVentaLineasRepartos.Desc_centro], \r\n            T.Lin" +
                    "ea AS FacturasVentaLineasRepartos_Linea, \r\n            T.Articulo AS FacturasVen" +
                    "taLineasRepartos_Articulo, \r\n            T.Articulo_descripcion AS [FacturasVent" +
                    "aLineasRepartos.Articulo_descripcion], \r\n            T.No_inventariable AS [Fact" +
                    "urasVentaLineasRepartos.No_inventariable], \r\n            T.Articulo_kit AS [Fact" +
                    "urasVentaLineasRepartos.Articulo_kit], \r\n            T.Linea_kit AS [FacturasVen" +
                    "taLineasRepartos.Linea_kit], \r\n            T.Precio_coste_articulo AS [FacturasV" +
                    "entaLineasRepartos.Precio_coste_articulo], \r\n            T.Precio_bruto AS [Fact" +
                    "urasVentaLineasRepartos.Precio_bruto], \r\n            T.Precio_neto AS [FacturasV" +
                    "entaLineasRepartos.Precio_neto], \r\n            T.Bultos AS FacturasVentaLineasRe" +
                    "partos_Bultos, \r\n            T.Cantidad AS FacturasVentaLineasRepartos_Cantidad," +
                    " \r\n            T.Importe_bruto AS [FacturasVentaLineasRepartos.Importe_bruto], \r" +
                    "\n            T.Imp_dto_pp AS [FacturasVentaLineasRepartos.Imp_dto_pp], \r\n       " +
                    "     T.Imp_dto_esp AS [FacturasVentaLineasRepartos.Imp_dto_esp], \r\n            T" +
                    ".Tipo_calculo_dto1 AS [FacturasVentaLineasRepartos.Tipo_calculo_dto1], \r\n       " +
                    "     T.Valor_dto1 AS [FacturasVentaLineasRepartos.Valor_dto1], \r\n            T.I" +
                    "mporte_dto1 AS [FacturasVentaLineasRepartos.Importe_dto1], \r\n            T.Tipo_" +
                    "calculo_dto2 AS [FacturasVentaLineasRepartos.Tipo_calculo_dto2], \r\n            T" +
                    ".Aplicacion_dto2 AS [FacturasVentaLineasRepartos.Aplicacion_dto2], \r\n           " +
                    " T.Valor_dto2 AS [FacturasVentaLineasRepartos.Valor_dto2], \r\n            T.Impor" +
                    "te_dto2 AS [FacturasVentaLineasRepartos.Importe_dto2], \r\n            T.Tipo_calc" +
                    "ulo_comisiones AS [FacturasVentaLineasRepartos.Tipo_calculo_comisiones], \r\n     " +
                    "       T.Valor_comision1 AS [FacturasVentaLineasRepartos.Valor_comision1], \r\n   " +
                    "         T.Importe_comision1 AS [FacturasVentaLineasRepartos.Importe_comision1]," +
                    " \r\n            T.Valor_comision2 AS [FacturasVentaLineasRepartos.Valor_comision2" +
                    "], \r\n            T.Importe_comision2 AS [FacturasVentaLineasRepartos.Importe_com" +
                    "ision2], \r\n            T.Importe_base AS [FacturasVentaLineasRepartos.Importe_ba" +
                    "se], \r\n            T.Valor_iva AS [FacturasVentaLineasRepartos.Valor_iva], \r\n   " +
                    "         T.Importe_iva AS [FacturasVentaLineasRepartos.Importe_iva], \r\n         " +
                    "   T.Valor_recargo AS [FacturasVentaLineasRepartos.Valor_recargo], \r\n           " +
                    " T.Importe_recargo AS [FacturasVentaLineasRepartos.Importe_recargo], \r\n         " +
                    "   T.Valor_irpf AS [FacturasVentaLineasRepartos.Valor_irpf], \r\n            T.Imp" +
                    "orte_irpf AS [FacturasVentaLineasRepartos.Importe_irpf], \r\n            T.Importe" +
                    "_otros_impuestos AS [FacturasVentaLineasRepartos.Importe_otros_impuestos], \r\n   " +
                    "         T.Importe_total_linea AS [FacturasVentaLineasRepartos.Importe_total_lin" +
                    "ea], \r\n            T.Centro_analitico1 AS [FacturasVentaLineasRepartos.Centro_an" +
                    "alitico1], \r\n            T.Centro_analitico2 AS [FacturasVentaLineasRepartos.Cen" +
                    "tro_analitico2], \r\n            T.Codigo_iva AS [FacturasVentaLineasRepartos.Codi" +
                    "go_iva], \r\n            T.Aplicacion_irpf AS [FacturasVentaLineasRepartos.Aplicac" +
                    "ion_irpf], \r\n            T.Tipo_doc_asociado AS [FacturasVentaLineasRepartos.Tip" +
                    "o_doc_asociado], \r\n            T.Serie_doc_asociado AS [FacturasVentaLineasRepar" +
                    "tos.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [FacturasVentaLi" +
                    "neasRepartos.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [FacturasV" +
                    "entaLineasRepartos.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Factur" +
                    "asVentaLineasRepartos.Cantidad_anulada], \r\n            T.Anular_restante AS [Fac" +
                    "turasVentaLineasRepartos.Anular_restante], \r\n            T.Observaciones AS Fact" +
                    "urasVentaLineasRepartos_Observaciones, \r\n            T.Fk_cuenta_contable AS [Fa" +
                    "cturasVentaLineasRepartos.Fk_cuenta_contable], \r\n            T.Orden AS Facturas" +
                    "VentaLineasRepartos_Orden, \r\n            T.Peso_bruto AS [FacturasVentaLineasRep" +
                    "artos.Peso_bruto], \r\n            T.Peso_neto AS [FacturasVentaLineasRepartos.Pes" +
                    "o_neto], \r\n            T.Descripcion_dto1 AS [FacturasVentaLineasRepartos.Descri" +
                    "pcion_dto1], \r\n            T.Descripcion_dto2 AS [FacturasVentaLineasRepartos.De" +
                    "scripcion_dto2], \r\n            T.Promocion AS FacturasVentaLineasRepartos_Promoc" +
                    "ion, \r\n            T.PVP AS FacturasVentaLineasRepartos_PVP, \r\n            T.Imp" +
                    "orte_impuestos_incluidos AS [FacturasVentaLineasRepartos.Importe_impuestos_inclu" +
                    "idos], \r\n            T.Importe_neto AS [FacturasVentaLineasRepartos.Importe_neto" +
                    "], \r\n            T.Fk_expediente AS [FacturasVentaLineasRepartos.Fk_expediente]," +
                    " \r\n            T.Serie_expediente AS [FacturasVentaLineasRepartos.Serie_expedien" +
                    "te], \r\n            T.Numero_expediente AS [FacturasVentaLineasRepartos.Numero_ex" +
                    "pediente], \r\n            T.Tarifa_iva_incluido AS [FacturasVentaLineasRepartos.T" +
                    "arifa_iva_incluido], \r\n            T.Aux_codigo AS [FacturasVentaLineasRepartos." +
                    "Aux_codigo], \r\n            T.Fk_articulo_tipo AS [FacturasVentaLineasRepartos.Fk" +
                    "_articulo_tipo], \r\n            T.Cantidad_por_bulto AS [FacturasVentaLineasRepar" +
                    "tos.Cantidad_por_bulto], \r\n            T.Fk_articulo_agrupacion AS [FacturasVent" +
                    "aLineasRepartos.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacio" +
                    "n AS [FacturasVentaLineasRepartos.Desc_articulo_agrupacion], \r\n            T.Su_" +
                    "referencia_doc_asociado AS [FacturasVentaLineasRepartos.Su_referencia_doc_asocia" +
                    "do], \r\n            T.Fecha_doc_asociado AS [FacturasVentaLineasRepartos.Fecha_do" +
                    "c_asociado], \r\n            T.Codigo_secundario AS [FacturasVentaLineasRepartos.C" +
                    "odigo_secundario], \r\n            T.fk_codigo_reparto AS [FacturasVentaLineasRepa" +
                    "rtos.fk_codigo_reparto], \r\n            T.ImporteReparto AS FacturasVentaLineasRe" +
                    "partos_ImporteReparto, \r\n            T.Desc_reparto AS [FacturasVentaLineasRepar" +
                    "tos.Desc_reparto], \r\n            T.fk_tipo_reparto AS [FacturasVentaLineasRepart" +
                    "os.fk_tipo_reparto], \r\n            T.Desc_tipo_reparto AS [FacturasVentaLineasRe" +
                    "partos.Desc_tipo_reparto], \r\n            T.Porcentaje AS FacturasVentaLineasRepa" +
                    "rtos_Porcentaje, \r\n            T.Codigo_alralia AS [FacturasVentaLineasRepartos.C" +
                    "odigo_alralia], \r\n            T.Representante1 AS FacturasVentaLineasRepartos_Rep" +
                    "resentante1, \r\n            T.Fk_seccion AS [FacturasVentaLineasRepartos.Fk_secci" +
                    "on], \r\n            T.Desc_seccion AS [FacturasVentaLineasRepartos.Desc_seccion]," +
                    " \r\n            T.[Fk_campaña] AS [FacturasVentaLineasRepartos.Fk_campaña], \r\n   " +
                    "         T.[Desc_campaña] AS [FacturasVentaLineasRepartos.Desc_campaña], \r\n     " +
                    "       True AS _from0\r\n        FROM Entities.FacturasVentaLineasRepartos AS T\r\n " +
                    "   ) AS T1");
            // The key is the store extent's container-qualified name, in Container.EntitySet form.
            // Entity Framework matches views to extents by this name, so it must equal the name
            // the store mapping declares for this table. The value comes from ToString, which
            // yields the full text appended above. The leading line break and indentation inside
            // it are only whitespace to the Entity SQL parser.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FacturasVentaLineasRepartos", builder.ToString());
        }
    }
}
