/*
 * Supplies pre-built Entity Framework mapping views for six store-side entity sets. Each view is
 * an Entity SQL query paired with the container-qualified name of the store set it rebuilds. Every
 * method has the same shape: an inner SELECT reads all rows of a conceptual set under Entities and
 * renames each property to a dotted alias, then an outer SELECT VALUE passes those aliases into
 * the store type's constructor. No method takes arguments or touches fields, so they can run in
 * any order and each returns the same pair every time. The longer queries go through a
 * StringBuilder sized up front, while the shorter ones return the literal directly.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    /// <summary>
    /// A class representing the set of mapping views used by the mapping loaded by the EntityContainer at key 'AgrocoopModelStoreContainer'.
    /// </summary>
    /// <remarks>
    /// This class is used to store the pre-generated views for this EntityContainer as MappingFragments.
    /// The pre-generated views improve EntityContainer initialization performance by avoiding on the fly view generation.
    /// </remarks>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Ped_venta_lineas store set. Each column is copied one for one
        /// from Entities.Ped_venta_lineas, with no WHERE, join or computed value, so every
        /// conceptual row yields exactly one store row with the same values. The key names the
        /// store set and the value is the finished query text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView196()
        {
            // 7855 is only an initial capacity in characters, meant to let the single Append below
            // fill the buffer without repeated growth. If the text is longer, StringBuilder grows
            // on its own, so a wrong number costs allocations but never changes the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7855);
            // Aliases such as [Ped_venta_lineas.Id] contain a dot, so the brackets keep each one a
            // single identifier rather than a member access; the outer constructor reads them back
            // as T1.[...]. The "-- Constructing" text is an Entity SQL line comment that ends at
            // the next \r\n, so that line break must stay or the comment would swallow the rest of
            // the query. Constructor arguments are positional, so adding, removing or moving a
            // column means editing the inner alias list and the outer argument list in the same
            // order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_lineas\r\n        [AgrocoopModel.Store.Ped_v" +
                    "enta_lineas](T1.[Ped_venta_lineas.Id], T1.[Ped_venta_lineas.Serie], T1.[Ped_venta" +
                    "_lineas.Numero], T1.[Ped_venta_lineas.Linea], T1.[Ped_venta_lineas.Fk_articulo], T1" +
                    ".[Ped_venta_lineas.Articulo_descripcion], T1.[Ped_venta_lineas.No_inventariable], " +
                    "T1.[Ped_venta_lineas.Fk_articulo_kit], T1.[Ped_venta_lineas.Linea_kit], T1.[Ped_venta" +
                    "_lineas.Precio_coste_articulo], T1.[Ped_venta_lineas.Precio_bruto], T1.[Ped_venta_lin" +
                    "eas.Precio_neto], T1.[Ped_venta_lineas.Bultos], T1.[Ped_venta_lineas.Cantidad], T1.[" +
                    "Ped_venta_lineas.Importe_bruto], T1.[Ped_venta_lineas.Imp_dto_pp], T1.[Ped_venta_lin" +
                    "eas.Imp_dto_esp], T1.[Ped_venta_lineas.Tipo_calculo_dto1], T1.[Ped_venta_lineas.Valo" +
                    "r_dto1], T1.[Ped_venta_lineas.Importe_dto1], T1.[Ped_venta_lineas.Tipo_calculo_dto2]" +
                    ", T1.[Ped_venta_lineas.Aplicacion_dto2], T1.[Ped_venta_lineas.Valor_dto2], T1.[Ped_v" +
                    "enta_lineas.Importe_dto2], T1.[Ped_venta_lineas.Tipo_calculo_comisiones], T1.[Ped_ve" +
                    "nta_lineas.Valor_comision1], T1.[Ped_venta_lineas.Importe_comision1], T1.[Ped_venta_" +
                    "lineas.Valor_comision2], T1.[Ped_venta_lineas.Importe_comision2], T1.[Ped_venta_lin" +
                    "eas.Importe_base], T1.[Ped_venta_lineas.Valor_iva], T1.[Ped_venta_lineas.Importe_iva" +
                    "], T1.[Ped_venta_lineas.Valor_recargo], T1.[Ped_venta_lineas.Importe_recargo], T1.[P" +
                    "ed_venta_lineas.Valor_irpf], T1.[Ped_venta_lineas.Importe_irpf], T1.[Ped_venta_linea" +
                    "s.Importe_otros_impuestos], T1.[Ped_venta_lineas.Importe_total_linea], T1.[Ped_venta" +
                    "_lineas.Centro_analitico1], T1.[Ped_venta_lineas.Centro_analitico2], T1.[Ped_venta_l" +
                    "ineas.Codigo_iva], T1.[Ped_venta_lineas.Aplicacion_irpf], T1.[Ped_venta_lineas.Tipo_" +
                    "doc_asociado], T1.[Ped_venta_lineas.Serie_doc_asociado], T1.[Ped_venta_lineas.Numero" +
                    "_doc_asociado], T1.[Ped_venta_lineas.Id_doc_asociado], T1.[Ped_venta_lineas.Cantidad" +
                    "_anulada], T1.[Ped_venta_lineas.Anular_restante], T1.[Ped_venta_lineas.Observaciones]" +
                    ", T1.[Ped_venta_lineas.Orden], T1.[Ped_venta_lineas.Peso_bruto], T1.[Ped_venta_lineas" +
                    ".Peso_neto], T1.[Ped_venta_lineas.Descripcion_dto1], T1.[Ped_venta_lineas.Descripcio" +
                    "n_dto2], T1.[Ped_venta_lineas.Promocion], T1.[Ped_venta_lineas.PVP], T1.[Ped_venta_li" +
                    "neas.Importe_impuestos_incluidos], T1.[Ped_venta_lineas.Importe_neto], T1.[Ped_venta" +
                    "_lineas.Fk_expediente], T1.[Ped_venta_lineas.Serie_expediente], T1.[Ped_venta_lineas" +
                    ".Numero_expediente], T1.[Ped_venta_lineas.Tarifa_iva_incluido], T1.[Ped_venta_lineas" +
                    ".Num_pales], T1.[Ped_venta_lineas.Num_pisos_pale], T1.[Ped_venta_lineas.Fk_ficha_tec" +
                    "nica], T1.[Ped_venta_lineas.Precio_tarifa], T1.[Ped_venta_lineas.Precio_con_dtos_lin" +
                    "ea], T1.[Ped_venta_lineas.Cantidad_por_bulto], T1.[Ped_venta_lineas.Referencia], T1.[" +
                    "Ped_venta_lineas.Observaciones_internas], T1.[Ped_venta_lineas.Automatica], T1.[Ped_" +
                    "venta_lineas.Importe_base_incrementado])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "Id AS [Ped_venta_lineas.Id], \r\n            T.Serie AS [Ped_venta_lineas.Serie], \r\n" +
                    "            T.Numero AS [Ped_venta_lineas.Numero], \r\n            T.Linea AS [P" +
                    "ed_venta_lineas.Linea], \r\n            T.Fk_articulo AS [Ped_venta_lineas.Fk_articu" +
                    "lo], \r\n            T.Articulo_descripcion AS [Ped_venta_lineas.Articulo_descripcion" +
                    "], \r\n            T.No_inventariable AS [Ped_venta_lineas.No_inventariable], \r\n    " +
                    "        T.Fk_articulo_kit AS [Ped_venta_lineas.Fk_articulo_kit], \r\n            T.L" +
                    "inea_kit AS [Ped_venta_lineas.Linea_kit], \r\n            T.Precio_coste_articulo AS" +
                    " [Ped_venta_lineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [Ped_v" +
                    "enta_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Ped_venta_lineas.Precio" +
                    "_neto], \r\n            T.Bultos AS [Ped_venta_lineas.Bultos], \r\n            T.Cant" +
                    "idad AS [Ped_venta_lineas.Cantidad], \r\n            T.Importe_bruto AS [Ped_venta_li" +
                    "neas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Ped_venta_lineas.Imp_dto_pp], \r" +
                    "\n            T.Imp_dto_esp AS [Ped_venta_lineas.Imp_dto_esp], \r\n            T.Tipo_ca" +
                    "lculo_dto1 AS [Ped_venta_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [" +
                    "Ped_venta_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Ped_venta_lineas.Imp" +
                    "orte_dto1], \r\n            T.Tipo_calculo_dto2 AS [Ped_venta_lineas.Tipo_calculo_dto2" +
                    "], \r\n            T.Aplicacion_dto2 AS [Ped_venta_lineas.Aplicacion_dto2], \r\n        " +
                    "    T.Valor_dto2 AS [Ped_venta_lineas.Valor_dto2], \r\n            T.Importe_dto2 A" +
                    "S [Ped_venta_lineas.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Ped_ve" +
                    "nta_lineas.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Ped_venta" +
                    "_lineas.Valor_comision1], \r\n            T.Importe_comision1 AS [Ped_venta_lineas.I" +
                    "mporte_comision1], \r\n            T.Valor_comision2 AS [Ped_venta_lineas.Valor_comi" +
                    "sion2], \r\n            T.Importe_comision2 AS [Ped_venta_lineas.Importe_comision2]," +
                    " \r\n            T.Importe_base AS [Ped_venta_lineas.Importe_base], \r\n            T.Va" +
                    "lor_iva AS [Ped_venta_lineas.Valor_iva], \r\n            T.Importe_iva AS [Ped_venta" +
                    "_lineas.Importe_iva], \r\n            T.Valor_recargo AS [Ped_venta_lineas.Valor_rec" +
                    "argo], \r\n            T.Importe_recargo AS [Ped_venta_lineas.Importe_recargo], \r\n   " +
                    "         T.Valor_irpf AS [Ped_venta_lineas.Valor_irpf], \r\n            T.Importe_irpf" +
                    " AS [Ped_venta_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Pe" +
                    "d_venta_lineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Pe" +
                    "d_venta_lineas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Ped_venta" +
                    "_lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Ped_venta_lineas." +
                    "Centro_analitico2], \r\n            T.Codigo_iva AS [Ped_venta_lineas.Codigo_iva], \r\n" +
                    "            T.Aplicacion_irpf AS [Ped_venta_lineas.Aplicacion_irpf], \r\n            T.Ti" +
                    "po_doc_asociado AS [Ped_venta_lineas.Tipo_doc_asociado], \r\n            T.Serie_doc_as" +
                    "ociado AS [Ped_venta_lineas.Serie_doc_asociado], \r\n            T.Numero_doc_asociado " +
                    "AS [Ped_venta_lineas.Numero_doc_asociado], \r\n            T.Id_doc_asociado AS [Ped_" +
                    "venta_lineas.Id_doc_asociado], \r\n            T.Cantidad_anulada AS [Ped_venta_linea" +
                    "s.Cantidad_anulada], \r\n            T.Anular_restante AS [Ped_venta_lineas.Anular_res" +
                    "tante], \r\n            T.Observaciones AS [Ped_venta_lineas.Observaciones], \r\n    " +
                    "        T.Orden AS [Ped_venta_lineas.Orden], \r\n            T.Peso_bruto AS [Ped_ve" +
                    "nta_lineas.Peso_bruto], \r\n            T.Peso_neto AS [Ped_venta_lineas.Peso_neto], " +
                    "\r\n            T.Descripcion_dto1 AS [Ped_venta_lineas.Descripcion_dto1], \r\n      " +
                    "      T.Descripcion_dto2 AS [Ped_venta_lineas.Descripcion_dto2], \r\n            T.Pro" +
                    "mocion AS [Ped_venta_lineas.Promocion], \r\n            T.PVP AS [Ped_venta_lineas.PVP" +
                    "], \r\n            T.Importe_impuestos_incluidos AS [Ped_venta_lineas.Importe_impuesto" +
                    "s_incluidos], \r\n            T.Importe_neto AS [Ped_venta_lineas.Importe_neto], \r\n  " +
                    "          T.Fk_expediente AS [Ped_venta_lineas.Fk_expediente], \r\n            T.Ser" +
                    "ie_expediente AS [Ped_venta_lineas.Serie_expediente], \r\n            T.Numero_expedien" +
                    "te AS [Ped_venta_lineas.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [" +
                    "Ped_venta_lineas.Tarifa_iva_incluido], \r\n            T.Num_pales AS [Ped_venta_linea" +
                    "s.Num_pales], \r\n            T.Num_pisos_pale AS [Ped_venta_lineas.Num_pisos_pale], \r" +
                    "\n            T.Fk_ficha_tecnica AS [Ped_venta_lineas.Fk_ficha_tecnica], \r\n           " +
                    " T.Precio_tarifa AS [Ped_venta_lineas.Precio_tarifa], \r\n            T.Precio_con_dto" +
                    "s_linea AS [Ped_venta_lineas.Precio_con_dtos_linea], \r\n            T.Cantidad_por_bult" +
                    "o AS [Ped_venta_lineas.Cantidad_por_bulto], \r\n            T.Referencia AS [Ped_venta" +
                    "_lineas.Referencia], \r\n            T.Observaciones_internas AS [Ped_venta_lineas.Obse" +
                    "rvaciones_internas], \r\n            T.Automatica AS [Ped_venta_lineas.Automatica], \r\n" +
                    "            T.Importe_base_incrementado AS [Ped_venta_lineas.Importe_base_incrementado]" +
                    ", \r\n            True AS _from0\r\n        FROM Entities.Ped_venta_lineas AS T\r\n    ) AS T1");
            // The key joins the container name and the set name with a dot. ToString produces the
            // query string once, from the text appended above.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Ped_venta_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Pres_venta_lineas in the same pattern as the previous method, but
        /// the column lists differ. This one has none of the *_doc_asociado columns,
        /// Anular_restante, Num_pales, Num_pisos_pale, Referencia, Automatica or
        /// Importe_base_incrementado. It also places Peso_bruto, Peso_neto, Precio_tarifa and
        /// Fk_ficha_tecnica in a different order, so text from one view cannot be pasted into the
        /// other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView197()
        {
            // The capacity hint is smaller than the previous method's 7855 because this query
            // lists fewer columns. As before, it affects only allocation, not the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6876);
            // Adjacent literals joined with + form one constant string, so the split points carry
            // no meaning, even where they fall mid-word as in "Obse" + "rvaciones_internas". When
            // editing, treat the text as a whole and check that no split drops or doubles a
            // character. The outer argument list and the inner SELECT list must keep the same
            // column order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Pres_venta_lineas\r\n        [AgrocoopModel.Sto" +
                    "re.Pres_venta_lineas](T1.[Pres_venta_lineas.Id], T1.[Pres_venta_lineas.Serie], T1.[" +
                    "Pres_venta_lineas.Numero], T1.[Pres_venta_lineas.Linea], T1.[Pres_venta_lineas.Fk_ar" +
                    "ticulo], T1.[Pres_venta_lineas.Articulo_descripcion], T1.[Pres_venta_lineas.No_inven" +
                    "tariable], T1.[Pres_venta_lineas.Fk_articulo_kit], T1.[Pres_venta_lineas.Linea_kit]," +
                    " T1.[Pres_venta_lineas.Precio_coste_articulo], T1.[Pres_venta_lineas.Precio_bruto], " +
                    "T1.[Pres_venta_lineas.Precio_neto], T1.[Pres_venta_lineas.Bultos], T1.[Pres_venta_lin" +
                    "eas.Cantidad], T1.[Pres_venta_lineas.Importe_bruto], T1.[Pres_venta_lineas.Imp_dto_p" +
                    "p], T1.[Pres_venta_lineas.Imp_dto_esp], T1.[Pres_venta_lineas.Tipo_calculo_dto1], T1." +
                    "[Pres_venta_lineas.Valor_dto1], T1.[Pres_venta_lineas.Importe_dto1], T1.[Pres_venta_" +
                    "lineas.Tipo_calculo_dto2], T1.[Pres_venta_lineas.Aplicacion_dto2], T1.[Pres_venta_lin" +
                    "eas.Valor_dto2], T1.[Pres_venta_lineas.Importe_dto2], T1.[Pres_venta_lineas.Tipo_calc" +
                    "ulo_comisiones], T1.[Pres_venta_lineas.Valor_comision1], T1.[Pres_venta_lineas.Importe" +
                    "_comision1], T1.[Pres_venta_lineas.Valor_comision2], T1.[Pres_venta_lineas.Importe_com" +
                    "ision2], T1.[Pres_venta_lineas.Importe_base], T1.[Pres_venta_lineas.Valor_iva], T1.[Pr" +
                    "es_venta_lineas.Importe_iva], T1.[Pres_venta_lineas.Valor_recargo], T1.[Pres_venta_li" +
                    "neas.Importe_recargo], T1.[Pres_venta_lineas.Valor_irpf], T1.[Pres_venta_lineas.Import" +
                    "e_irpf], T1.[Pres_venta_lineas.Importe_otros_impuestos], T1.[Pres_venta_lineas.Importe" +
                    "_total_linea], T1.[Pres_venta_lineas.Centro_analitico1], T1.[Pres_venta_lineas.Centro_" +
                    "analitico2], T1.[Pres_venta_lineas.Codigo_iva], T1.[Pres_venta_lineas.Aplicacion_irpf]" +
                    ", T1.[Pres_venta_lineas.Cantidad_anulada], T1.[Pres_venta_lineas.Observaciones], T1.[Pr" +
                    "es_venta_lineas.Orden], T1.[Pres_venta_lineas.Descripcion_dto1], T1.[Pres_venta_lineas" +
                    ".Descripcion_dto2], T1.[Pres_venta_lineas.Promocion], T1.[Pres_venta_lineas.PVP], T1.[" +
                    "Pres_venta_lineas.Importe_impuestos_incluidos], T1.[Pres_venta_lineas.Importe_neto], T" +
                    "1.[Pres_venta_lineas.Fk_expediente], T1.[Pres_venta_lineas.Serie_expediente], T1.[Pres_" +
                    "venta_lineas.Numero_expediente], T1.[Pres_venta_lineas.Tarifa_iva_incluido], T1.[Pres_v" +
                    "enta_lineas.Peso_bruto], T1.[Pres_venta_lineas.Peso_neto], T1.[Pres_venta_lineas.Precio" +
                    "_tarifa], T1.[Pres_venta_lineas.Precio_con_dtos_linea], T1.[Pres_venta_lineas.Fk_ficha" +
                    "_tecnica], T1.[Pres_venta_lineas.Cantidad_por_bulto], T1.[Pres_venta_lineas.Observacion" +
                    "es_internas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Pres_venta_lineas.Id" +
                    "], \r\n            T.Serie AS [Pres_venta_lineas.Serie], \r\n            T.Numero AS [Pre" +
                    "s_venta_lineas.Numero], \r\n            T.Linea AS [Pres_venta_lineas.Linea], \r\n      " +
                    "      T.Fk_articulo AS [Pres_venta_lineas.Fk_articulo], \r\n            T.Articulo_desc" +
                    "ripcion AS [Pres_venta_lineas.Articulo_descripcion], \r\n            T.No_inventariable AS" +
                    " [Pres_venta_lineas.No_inventariable], \r\n            T.Fk_articulo_kit AS [Pres_venta_l" +
                    "ineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Pres_venta_lineas.Linea_kit], \r\n   " +
                    "         T.Precio_coste_articulo AS [Pres_venta_lineas.Precio_coste_articulo], \r\n     " +
                    "       T.Precio_bruto AS [Pres_venta_lineas.Precio_bruto], \r\n            T.Precio_neto AS " +
                    "[Pres_venta_lineas.Precio_neto], \r\n            T.Bultos AS [Pres_venta_lineas.Bultos], \r\n " +
                    "           T.Cantidad AS [Pres_venta_lineas.Cantidad], \r\n            T.Importe_bruto AS" +
                    " [Pres_venta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Pres_venta_lineas.Imp_dto" +
                    "_pp], \r\n            T.Imp_dto_esp AS [Pres_venta_lineas.Imp_dto_esp], \r\n            T.Tipo_calcu" +
                    "lo_dto1 AS [Pres_venta_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Pres_v" +
                    "enta_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Pres_venta_lineas.Importe_dto1]" +
                    ", \r\n            T.Tipo_calculo_dto2 AS [Pres_venta_lineas.Tipo_calculo_dto2], \r\n       " +
                    "     T.Aplicacion_dto2 AS [Pres_venta_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2" +
                    " AS [Pres_venta_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Pres_venta_lineas.Imp" +
                    "orte_dto2], \r\n            T.Tipo_calculo_comisiones AS [Pres_venta_lineas.Tipo_calculo_c" +
                    "omisiones], \r\n            T.Valor_comision1 AS [Pres_venta_lineas.Valor_comision1], \r\n " +
                    "           T.Importe_comision1 AS [Pres_venta_lineas.Importe_comision1], \r\n            " +
                    "T.Valor_comision2 AS [Pres_venta_lineas.Valor_comision2], \r\n            T.Importe_comisi" +
                    "on2 AS [Pres_venta_lineas.Importe_comision2], \r\n            T.Importe_base AS [Pres_ven" +
                    "ta_lineas.Importe_base], \r\n            T.Valor_iva AS [Pres_venta_lineas.Valor_iva], \r\n " +
                    "           T.Importe_iva AS [Pres_venta_lineas.Importe_iva], \r\n            T.Valor_recar" +
                    "go AS [Pres_venta_lineas.Valor_recargo], \r\n            T.Importe_recargo AS [Pres_venta" +
                    "_lineas.Importe_recargo], \r\n            T.Valor_irpf AS [Pres_venta_lineas.Valor_irpf], " +
                    "\r\n            T.Importe_irpf AS [Pres_venta_lineas.Importe_irpf], \r\n            T.Importe" +
                    "_otros_impuestos AS [Pres_venta_lineas.Importe_otros_impuestos], \r\n            T.Importe_" +
                    "total_linea AS [Pres_venta_lineas.Importe_total_linea], \r\n            T.Centro_analitic" +
                    "o1 AS [Pres_venta_lineas.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Pres" +
                    "_venta_lineas.Centro_analitico2], \r\n            T.Codigo_iva AS [Pres_venta_lineas.Codigo" +
                    "_iva], \r\n            T.Aplicacion_irpf AS [Pres_venta_lineas.Aplicacion_irpf], \r\n        " +
                    "    T.Cantidad_anulada AS [Pres_venta_lineas.Cantidad_anulada], \r\n            T.Observacion" +
                    "es AS [Pres_venta_lineas.Observaciones], \r\n            T.Orden AS [Pres_venta_lineas.Ord" +
                    "en], \r\n            T.Descripcion_dto1 AS [Pres_venta_lineas.Descripcion_dto1], \r\n      " +
                    "      T.Descripcion_dto2 AS [Pres_venta_lineas.Descripcion_dto2], \r\n            T.Promocio" +
                    "n AS [Pres_venta_lineas.Promocion], \r\n            T.PVP AS [Pres_venta_lineas.PVP], \r\n    " +
                    "        T.Importe_impuestos_incluidos AS [Pres_venta_lineas.Importe_impuestos_incluido" +
                    "s], \r\n            T.Importe_neto AS [Pres_venta_lineas.Importe_neto], \r\n            T.Fk_expediente AS [Pres_venta_lineas.Fk_expediente], \r\n            T.Serie_expediente AS [Pres_venta_lineas.Serie_expediente], \r\n            T.Numer" +
                    "o_expediente AS [Pres_venta_lineas.Numero_expediente], \r\n            T.Tarifa_iva_incluido AS [Pres_venta_lineas.Tarifa_iva_incluido], \r\n            T.Peso_bruto AS [Pres_venta_lineas.Peso_bruto], \r\n            T.Peso_neto AS [Pres_venta_lineas.Peso_neto], \r\n            T.Precio_tarifa AS [Pres_venta_lineas.Precio_tarifa], \r\n            T.Precio_con_dtos_lin" +
                    "ea AS [Pres_venta_lineas.Precio_con_dtos_linea], \r\n            T.Fk_ficha_tecnica AS [Pr" +
                    "es_venta_lineas.Fk_ficha_tecnica], \r\n            T.Cantidad_por_bulto AS [Pres_venta_lin" +
                    "eas.Cantidad_por_bulto], \r\n            T.Observaciones_internas AS [Pres_venta_lineas.Obse" +
                    "rvaciones_internas], \r\n            True AS _from0\r\n        FROM Entities.Pres_venta_lineas AS T\r" +
                    "\n    ) AS T1");
            // The key must name Pres_venta_lineas, the same set the query constructs, so the pair
            // describes one store set consistently.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Pres_venta_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Liquidaciones_lineas_repartos, which has six columns. The query is
        /// short enough to be returned as a literal with no StringBuilder. Property names mix
        /// lowercase (id, fk_codigo_reparto, importe, fk_linea) with capitalised ones
        /// (Fk_liquidacion, Porcentaje), and the view repeats each spelling exactly, so a rename on
        /// either side has to be carried into both the alias list and the constructor list here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView198()
        {
            // The second element of the pair is the whole query as one constant string. The first
            // element is the container-qualified set name, in the same form the other methods use.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liquidaciones_lineas_repartos", "\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas_repartos\r\n        [Agrocoop" +
                    "Model.Store.Liquidaciones_lineas_repartos](T1.[Liquidaciones_lineas_repartos.id], T1.[Liqu" +
                    "idaciones_lineas_repartos.fk_codigo_reparto], T1.[Liquidaciones_lineas_repartos.i" +
                    "mporte], T1.[Liquidaciones_lineas_repartos.Fk_liquidacion], T1.[Liquidaciones_lin" +
                    "eas_repartos.fk_linea], T1.[Liquidaciones_lineas_repartos.Porcentaje])\r\n    FROM (\r\n " +
                    "       SELECT \r\n            T.id AS [Liquidaciones_lineas_repartos.id], \r\n       " +
                    "     T.fk_codigo_reparto AS [Liquidaciones_lineas_repartos.fk_codigo_reparto], \r\n      " +
                    "      T.importe AS [Liquidaciones_lineas_repartos.importe], \r\n            T.Fk_liquid" +
                    "acion AS [Liquidaciones_lineas_repartos.Fk_liquidacion], \r\n            T.fk_linea AS [" +
                    "Liquidaciones_lineas_repartos.fk_linea], \r\n            T.Porcentaje AS [Liquidacione" +
                    "s_lineas_repartos.Porcentaje], \r\n            True AS _from0\r\n        FROM Entities.Li" +
                    "quidaciones_lineas_repartos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Libros_grupo_mov. Its first constructor argument is Movimiento
        /// rather than an Id column, so the positional order starts Movimiento, Fecha,
        /// Fk_tipo_movimiento. The source property Fk_campaña is read as T.[Fk_campaña], in the
        /// same bracketed identifier form the aliases use.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView199()
        {
            // Example trace: a row of Entities.Libros_grupo_mov with Movimiento 5 and Fk_centro 2
            // passes through the inner SELECT as [Libros_grupo_mov.Movimiento] = 5 and
            // [Libros_grupo_mov.Fk_centro] = 2. It then becomes the first and sixth constructor
            // arguments, giving a store row with those same values.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Libros_grupo_mov", "\r\n    SELECT VALUE -- Constructing Libros_grupo_mov\r\n        [AgrocoopModel.Stor" +
                    "e.Libros_grupo_mov](T1.[Libros_grupo_mov.Movimiento], T1.[Libros_grupo_mov.Fecha], T1" +
                    ".[Libros_grupo_mov.Fk_tipo_movimiento], T1.[Libros_grupo_mov.Observaciones], T1.[Lib" +
                    "ros_grupo_mov.Fk_campaña], T1.[Libros_grupo_mov.Fk_centro])\r\n    FROM (\r\n        SELEC" +
                    "T \r\n            T.Movimiento AS [Libros_grupo_mov.Movimiento], \r\n            T.Fecha " +
                    "AS [Libros_grupo_mov.Fecha], \r\n            T.Fk_tipo_movimiento AS [Libros_grupo_mov.F" +
                    "k_tipo_movimiento], \r\n            T.Observaciones AS [Libros_grupo_mov.Observaciones]" +
                    ", \r\n            T.[Fk_campaña] AS [Libros_grupo_mov.Fk_campaña], \r\n            T.Fk_ce" +
                    "ntro AS [Libros_grupo_mov.Fk_centro], \r\n            True AS _from0\r\n        FROM Entit" +
                    "ies.Libros_grupo_mov AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Representante_visita, an eight-column set copied without filtering.
        /// Its Realizada, Cliente_no_previsto and Es_visita_prevista columns pass through
        /// unchanged, like every other column here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView200()
        {
            // Example trace: a conceptual row with Id 7 and Fk_cliente 40 gives
            // T1.[Representante_visita.Id] = 7 and T1.[Representante_visita.Fk_cliente] = 40. The
            // constructor places these as its first and fourth arguments, so the resulting store
            // row keeps both values.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Representante_visita", "\r\n    SELECT VALUE -- Constructing Representante_visita\r\n        [AgrocoopModel.St" +
                    "ore.Representante_visita](T1.[Representante_visita.Id], T1.[Representante_visita.Fec" +
                    "ha], T1.[Representante_visita.Fk_representante], T1.[Representante_visita.Fk_client" +
                    "e], T1.[Representante_visita.Realizada], T1.[Representante_visita.Cliente_no_previst" +
                    "o], T1.[Representante_visita.Fk_expediente], T1.[Representante_visita.Es_visita_previ" +
                    "sta])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Representante_visita.Id]," +
                    " \r\n            T.Fecha AS [Representante_visita.Fecha], \r\n            T.Fk_represen" +
                    "tante AS [Representante_visita.Fk_representante], \r\n            T.Fk_cliente AS [Re" +
                    "presentante_visita.Fk_cliente], \r\n            T.Realizada AS [Representante_visita.Re" +
                    "alizada], \r\n            T.Cliente_no_previsto AS [Representante_visita.Cliente_no_pre" +
                    "visto], \r\n            T.Fk_expediente AS [Representante_visita.Fk_expediente], \r\n    " +
                    "        T.Es_visita_prevista AS [Representante_visita.Es_visita_prevista], \r\n          " +
                    "  True AS _from0\r\n        FROM Entities.Representante_visita AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Liquidaciones_parametros, which has eighteen columns, from Id
        /// through Param_texto. This one uses a StringBuilder like the two line-item views, while
        /// the shorter six- and eight-column views return literals.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView201()
        {
            // 2317 is a capacity hint sized for this shorter query. If the appended text outgrows
            // it, the builder still expands, so the hint matters only for allocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2317);
            // The inner SELECT and the outer constructor list the same eighteen columns in the
            // same order. For example, Param_desde and Param_hasta are the twelfth and thirteenth
            // entries in both lists. Inserting a column in only one of them would shift every
            // later argument onto the wrong store property.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_parametros\r\n        [AgrocoopMo" +
                    "del.Store.Liquidaciones_parametros](T1.[Liquidaciones_parametros.Id], T1.[Liquid" +
                    "aciones_parametros.Fk_liquidacion], T1.[Liquidaciones_parametros.Linea], T1.[Liq" +
                    "uidaciones_parametros.Fk_parametro], T1.[Liquidaciones_parametros.Valor_precio]," +
                    " T1.[Liquidaciones_parametros.Valor], T1.[Liquidaciones_parametros.Descripcion]," +
                    " T1.[Liquidaciones_parametros.Penal_bonif], T1.[Liquidaciones_parametros.Quilos_" +
                    "importe], T1.[Liquidaciones_parametros.Tipo_valor], T1.[Liquidaciones_parametros" +
                    ".Tipo_aplicacion], T1.[Liquidaciones_parametros.Param_desde], T1.[Liquidaciones_" +
                    "parametros.Param_hasta], T1.[Liquidaciones_parametros.Quilos_importe_penal_bonif" +
                    "], T1.[Liquidaciones_parametros.Valor_penal_bonif], T1.[Liquidaciones_parametros" +
                    ".Limite], T1.[Liquidaciones_parametros.Coef_corrector], T1.[Liquidaciones_parame" +
                    "tros.Param_texto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Liquidacio" +
                    "nes_parametros.Id], \r\n            T.Fk_liquidacion AS [Liquidaciones_parametros." +
                    "Fk_liquidacion], \r\n            T.Linea AS [Liquidaciones_parametros.Linea], \r\n  " +
                    "          T.Fk_parametro AS [Liquidaciones_parametros.Fk_parametro], \r\n           " +
                    " T.Valor_precio AS [Liquidaciones_parametros.Valor_precio], \r\n            T.Va" +
                    "lor AS [Liquidaciones_parametros.Valor], \r\n            T.Descripcion AS [Liquida" +
                    "ciones_parametros.Descripcion], \r\n            T.Penal_bonif AS [Liquidaciones_pa" +
                    "rametros.Penal_bonif], \r\n            T.Quilos_importe AS [Liquidaciones_parametr" +
                    "os.Quilos_importe], \r\n            T.Tipo_valor AS [Liquidaciones_parametros.Tipo" +
                    "_valor], \r\n            T.Tipo_aplicacion AS [Liquidaciones_parametros.Tipo_aplic" +
                    "acion], \r\n            T.Param_desde AS [Liquidaciones_parametros.Param_desde], \r" +
                    "\n            T.Param_hasta AS [Liquidaciones_parametros.Param_hasta], \r\n           " +
                    " T.Quilos_importe_penal_bonif AS [Liquidaciones_parametros.Quilos_importe_penal_" +
                    "bonif], \r\n            T.Valor_penal_bonif AS [Liquidaciones_parametros.Valor_penal_" +
                    "bonif], \r\n            T.Limite AS [Liquidaciones_parametros.Limite], \r\n        " +
                    "    T.Coef_corrector AS [Liquidaciones_parametros.Coef_corrector], \r\n            T." +
                    "Param_texto AS [Liquidaciones_parametros.Param_texto], \r\n            True AS _from0" +
                    "\r\n        FROM Entities.Liquidaciones_parametros AS T\r\n    ) AS T1");
            // The key names Liquidaciones_parametros under the same container prefix as every
            // other pair here. The value is the query built above, produced once by ToString.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liquidaciones_parametros", builder.ToString());
        }
    }
}
