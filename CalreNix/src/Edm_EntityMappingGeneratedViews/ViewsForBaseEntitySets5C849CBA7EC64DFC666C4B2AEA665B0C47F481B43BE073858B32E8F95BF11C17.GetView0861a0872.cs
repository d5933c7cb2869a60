/*
 * Supplies precompiled Entity SQL mapping views for an Entity Framework model, as part of a
 * partial class derived from EntityViewContainer. Each GetView method returns a pair. The key
 * names an entity set, qualified either by the conceptual container Entities or by the store
 * container AgrocoopModelStoreContainer. The value is a query that rebuilds that set's rows from
 * the same-named set in the other container. Most of the sets here get two methods, one view for
 * each direction. No method touches a field, so there is no shared state and the calls can run in
 * any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the conceptual set Entities.FacturasVentaLineasIvasImpuestos. It
        /// reads the store set of the same name and constructs
        /// AgrocoopModel.FacturasVentaLineasIvasImpuesto, a singular type name for a plural set.
        /// This is the only method here that goes through a StringBuilder; the rest return their
        /// text as a constant.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView861()
        {
            // The capacity only presizes the buffer. If the appended text is longer than 2228
            // characters, StringBuilder grows by itself, so changing this number affects
            // allocation but never the resulting query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2228);
            // The query has two levels. The inner SELECT renames every column of the store row T
            // to an alias, and the outer SELECT VALUE passes those T1 aliases positionally to the
            // type constructor, so their order must follow the type's property order. For example,
            // T.Codigo_iva becomes [FacturasVentaLineasIvasImpuesto.Codigo_iva] and is the third
            // of the 15 arguments. Aliases containing a dot must stay bracket-quoted. The constant
            // column True AS _from0 rides along in T1 but is not a constructor argument.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasVentaLineasIvasImpuestos\r\n        [Ag" +
                    "rocoopModel.FacturasVentaLineasIvasImpuesto](T1.FacturasVentaLineasIvasImpuesto_" +
                    "Serie, T1.FacturasVentaLineasIvasImpuesto_Numero, T1.[FacturasVentaLineasIvasImp" +
                    "uesto.Codigo_iva], T1.[FacturasVentaLineasIvasImpuesto.Importe_base], T1.[Factur" +
                    "asVentaLineasIvasImpuesto.Imp_dto_pp], T1.[FacturasVentaLineasIvasImpuesto.Imp_d" +
                    "to_esp], T1.[FacturasVentaLineasIvasImpuesto.Valor_iva], T1.[FacturasVentaLineas" +
                    "IvasImpuesto.Importe_iva], T1.[FacturasVentaLineasIvasImpuesto.Valor_recargo], T" +
                    "1.[FacturasVentaLineasIvasImpuesto.Importe_recargo], T1.[FacturasVentaLineasIvas" +
                    "Impuesto.Valor_irpf], T1.[FacturasVentaLineasIvasImpuesto.Importe_irpf], T1.[Fac" +
                    "turasVentaLineasIvasImpuesto.Importe_otros_impuestos], T1.[FacturasVentaLineasIv" +
                    "asImpuesto.Importe_total_linea], T1.[FacturasVentaLineasIvasImpuesto.Importe_bru" +
                    "to])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS FacturasVentaLineasIva" +
                    "sImpuesto_Serie, \r\n            T.Numero AS FacturasVentaLineasIvasImpuesto_Numer" +
                    "o, \r\n            T.Codigo_iva AS [FacturasVentaLineasIvasImpuesto.Codigo_iva], \r" +
                    "\n            T.Importe_base AS [FacturasVentaLineasIvasImpuesto.Importe_base], \r" +
                    "\n            T.Imp_dto_pp AS [FacturasVentaLineasIvasImpuesto.Imp_dto_pp], \r\n   " +
                    "         T.Imp_dto_esp AS [FacturasVentaLineasIvasImpuesto.Imp_dto_esp], \r\n     " +
                    "       T.Valor_iva AS [FacturasVentaLineasIvasImpuesto.Valor_iva], \r\n           " +
                    " T.Importe_iva AS [FacturasVentaLineasIvasImpuesto.Importe_iva], \r\n            T" +
                    ".Valor_recargo AS [FacturasVentaLineasIvasImpuesto.Valor_recargo], \r\n           " +
                    " T.Importe_recargo AS [FacturasVentaLineasIvasImpuesto.Importe_recargo], \r\n     " +
                    "       T.Valor_irpf AS [FacturasVentaLineasIvasImpuesto.Valor_irpf], \r\n         " +
                    "   T.Importe_irpf AS [FacturasVentaLineasIvasImpuesto.Importe_irpf], \r\n         " +
                    "   T.Importe_otros_impuestos AS [FacturasVentaLineasIvasImpuesto.Importe_otros_i" +
                    "mpuestos], \r\n            T.Importe_total_linea AS [FacturasVentaLineasIvasImpues" +
                    "to.Importe_total_linea], \r\n            T.Importe_bruto AS [FacturasVentaLineasIv" +
                    "asImpuesto.Importe_bruto], \r\n            True AS _from0\r\n        FROM AgrocoopMo" +
                    "delStoreContainer.FacturasVentaLineasIvasImpuestos AS T\r\n    ) AS T1");
            // The key is the set this view defines, which is the conceptual one, while the query
            // itself reads from the store container. Swapping the two would attach the text to the
            // wrong direction of the mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasVentaLineasIvasImpuestos", builder.ToString());
        }
        /// <summary>
        /// Builds the store-direction view for
        /// AgrocoopModelStoreContainer.FacturasVentaLineasLotes. Each store row is rebuilt from the
        /// conceptual set Entities.FacturasVentaLineasLotes as an
        /// AgrocoopModel.Store.FacturasVentaLineasLotes value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView862()
        {
            // The adjacent literals joined with + form a constant expression, so the whole query
            // is one compile-time string. The "-- Constructing ..." text is an Entity SQL line
            // comment. The \r\n right after it ends that comment, and without it the constructor
            // and the FROM clause would be commented out. The 15 constructor arguments run from Id
            // through Grado_oficial. Añada is bracket-quoted both as the source column and inside
            // its alias, and it must stay that way in both places.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.FacturasVentaLineasLotes", "\r\n    SELECT VALUE -- Constructing FacturasVentaLineasLotes\r\n        [AgrocoopModel.Store.F" +
                    "acturasVentaLineasLotes](T1.FacturasVentaLineasLotes_Id, T1.[FacturasVentaLineas" +
                    "Lotes.fk_Id_linea], T1.FacturasVentaLineasLotes_Almacen, T1.FacturasVentaLineasLo" +
                    "tes_Lote, T1.[FacturasVentaLineasLotes.Lote_etiqueta], T1.[FacturasVentaLineasLot" +
                    "es.Precio_coste_lote], T1.FacturasVentaLineasLotes_Cantidad, T1.[FacturasVentaLin" +
                    "easLotes.Desc_almacen], T1.FacturasVentaLineasLotes_Serie, T1.FacturasVentaLineasL" +
                    "otes_Numero, T1.[FacturasVentaLineasLotes_Añada], T1.[FacturasVentaLineasLotes.Fe" +
                    "cha_caducidad], T1.[FacturasVentaLineasLotes.Fecha_consumo_preferente], T1.Factur" +
                    "asVentaLineasLotes_Grado, T1.[FacturasVentaLineasLotes.Grado_oficial])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Id AS FacturasVentaLineasLotes_Id, \r\n          " +
                    "  T.fk_Id_linea AS [FacturasVentaLineasLotes.fk_Id_linea], \r\n            T.Almace" +
                    "n AS FacturasVentaLineasLotes_Almacen, \r\n            T.Lote AS FacturasVentaLine" +
                    "asLotes_Lote, \r\n            T.Lote_etiqueta AS [FacturasVentaLineasLotes.Lote_etique" +
                    "ta], \r\n            T.Precio_coste_lote AS [FacturasVentaLineasLotes.Precio_coste" +
                    "_lote], \r\n            T.Cantidad AS FacturasVentaLineasLotes_Cantidad, \r\n      " +
                    "      T.Desc_almacen AS [FacturasVentaLineasLotes.Desc_almacen], \r\n           " +
                    " T.Serie AS FacturasVentaLineasLotes_Serie, \r\n            T.Numero AS FacturasVe" +
                    "ntaLineasLotes_Numero, \r\n            T.[Añada] AS [FacturasVentaLineasLotes_Añada]" +
                    ", \r\n            T.Fecha_caducidad AS [FacturasVentaLineasLotes.Fecha_caducidad], " +
                    "\r\n            T.Fecha_consumo_preferente AS [FacturasVentaLineasLotes.Fecha_consum" +
                    "o_preferente], \r\n            T.Grado AS FacturasVentaLineasLotes_Grado, \r\n       " +
                    "     T.Grado_oficial AS [FacturasVentaLineasLotes.Grado_oficial], \r\n         " +
                    "   True AS _from0\r\n        FROM Entities.FacturasVentaLineasLotes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Mirror of GetView862 for the other direction. It defines
        /// Entities.FacturasVentaLineasLotes by reading the store set and constructs the singular
        /// type AgrocoopModel.FacturasVentaLineasLote. It uses the same 15 columns in the same
        /// order as the store-direction view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView863()
        {
            // Aliases here use the singular prefix FacturasVentaLineasLote, whereas GetView862
            // uses FacturasVentaLineasLotes. They are local to this query, so renaming one means
            // changing both the inner AS and the matching outer T1 reference. For example,
            // T.Cantidad becomes FacturasVentaLineasLote_Cantidad, the seventh argument. Some
            // aliases use an underscore form and others a bracketed dotted form, and each is
            // referenced exactly as written.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasVentaLineasLotes", "\r\n    SELECT VALUE -- Constructing FacturasVentaLineasLotes\r\n        [AgrocoopModel.Facturas" +
                    "VentaLineasLote](T1.FacturasVentaLineasLote_Id, T1.[FacturasVentaLineasLote.fk_Id" +
                    "_linea], T1.FacturasVentaLineasLote_Almacen, T1.FacturasVentaLineasLote_Lote, T1." +
                    "[FacturasVentaLineasLote.Lote_etiqueta], T1.[FacturasVentaLineasLote.Precio_coste" +
                    "_lote], T1.FacturasVentaLineasLote_Cantidad, T1.[FacturasVentaLineasLote.Desc_alm" +
                    "acen], T1.FacturasVentaLineasLote_Serie, T1.FacturasVentaLineasLote_Numero, T1.[F" +
                    "acturasVentaLineasLote_Añada], T1.[FacturasVentaLineasLote.Fecha_caducidad], T1.[" +
                    "FacturasVentaLineasLote.Fecha_consumo_preferente], T1.FacturasVentaLineasLote_Gra" +
                    "do, T1.[FacturasVentaLineasLote.Grado_oficial])\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         T.Id AS FacturasVentaLineasLote_Id, \r\n            T.fk_Id_linea AS [Factu" +
                    "rasVentaLineasLote.fk_Id_linea], \r\n            T.Almacen AS FacturasVentaLineasLo" +
                    "te_Almacen, \r\n            T.Lote AS FacturasVentaLineasLote_Lote, \r\n            T." +
                    "Lote_etiqueta AS [FacturasVentaLineasLote.Lote_etiqueta], \r\n            T.Precio_co" +
                    "ste_lote AS [FacturasVentaLineasLote.Precio_coste_lote], \r\n            T.Cantidad AS " +
                    "FacturasVentaLineasLote_Cantidad, \r\n            T.Desc_almacen AS [FacturasVentaLinea" +
                    "sLote.Desc_almacen], \r\n            T.Serie AS FacturasVentaLineasLote_Serie, \r\n        " +
                    "    T.Numero AS FacturasVentaLineasLote_Numero, \r\n            T.[Añada] AS [Facturas" +
                    "VentaLineasLote_Añada], \r\n            T.Fecha_caducidad AS [FacturasVentaLineasLote.F" +
                    "echa_caducidad], \r\n            T.Fecha_consumo_preferente AS [FacturasVentaLineasL" +
                    "ote.Fecha_consumo_preferente], \r\n            T.Grado AS FacturasVentaLineasLote_Grado" +
                    ", \r\n            T.Grado_oficial AS [FacturasVentaLineasLote.Grado_oficial], \r\n     " +
                    "       True AS _from0\r\n        FROM AgrocoopModelStoreContainer.FacturasVentaLineasLo" +
                    "tes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store-direction view for
        /// AgrocoopModelStoreContainer.PresupuestosVentaImpuestos. The rows come from the
        /// conceptual set Entities.PresupuestosVentaImpuestos and are constructed as
        /// AgrocoopModel.Store.PresupuestosVentaImpuestos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView864()
        {
            // Fifteen columns pass through the inner SELECT unchanged in value and are renamed
            // only. For example, T.Importe_total becomes
            // [PresupuestosVentaImpuestos.Importe_total], the twelfth constructor argument, just
            // before the three descriptive fields Desc_impuesto, Tipo_impuesto and
            // Desc_tipo_impuesto. The key names the store set, and FROM names the conceptual set.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.PresupuestosVentaImpuestos", "\r\n    SELECT VALUE -- Constructing PresupuestosVentaImpuestos\r\n        [AgrocoopModel.Store.PresupuestosV" +
                    "entaImpuestos](T1.PresupuestosVentaImpuestos_Id, T1.PresupuestosVentaImpuestos_Ser" +
                    "ie, T1.PresupuestosVentaImpuestos_Numero, T1.[PresupuestosVentaImpuestos.Codigo_i" +
                    "mpuesto], T1.[PresupuestosVentaImpuestos.Importe_base], T1.[PresupuestosVentaImpu" +
                    "estos.Valor_iva], T1.[PresupuestosVentaImpuestos.Importe_iva], T1.[PresupuestosVe" +
                    "ntaImpuestos.Valor_recargo], T1.[PresupuestosVentaImpuestos.Importe_recargo], T1.[" +
                    "PresupuestosVentaImpuestos.Valor_irpf], T1.[PresupuestosVentaImpuestos.Importe_irp" +
                    "f], T1.[PresupuestosVentaImpuestos.Importe_total], T1.[PresupuestosVentaImpuestos." +
                    "Desc_impuesto], T1.[PresupuestosVentaImpuestos.Tipo_impuesto], T1.[PresupuestosVen" +
                    "taImpuestos.Desc_tipo_impuesto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS P" +
                    "resupuestosVentaImpuestos_Id, \r\n            T.Serie AS PresupuestosVentaImpuestos_" +
                    "Serie, \r\n            T.Numero AS PresupuestosVentaImpuestos_Numero, \r\n            T" +
                    ".Codigo_impuesto AS [PresupuestosVentaImpuestos.Codigo_impuesto], \r\n            T" +
                    ".Importe_base AS [PresupuestosVentaImpuestos.Importe_base], \r\n            T.Valor_iv" +
                    "a AS [PresupuestosVentaImpuestos.Valor_iva], \r\n            T.Importe_iva AS [Presupue" +
                    "stosVentaImpuestos.Importe_iva], \r\n            T.Valor_recargo AS [PresupuestosVent" +
                    "aImpuestos.Valor_recargo], \r\n            T.Importe_recargo AS [PresupuestosVentaImpuest" +
                    "os.Importe_recargo], \r\n            T.Valor_irpf AS [PresupuestosVentaImpuestos.Val" +
                    "or_irpf], \r\n            T.Importe_irpf AS [PresupuestosVentaImpuestos.Importe_irpf" +
                    "], \r\n            T.Importe_total AS [PresupuestosVentaImpuestos.Importe_total], \r\n   " +
                    "         T.Desc_impuesto AS [PresupuestosVentaImpuestos.Desc_impuesto], \r\n         " +
                    "   T.Tipo_impuesto AS [PresupuestosVentaImpuestos.Tipo_impuesto], \r\n            T.Des" +
                    "c_tipo_impuesto AS [PresupuestosVentaImpuestos.Desc_tipo_impuesto], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM Entities.PresupuestosVentaImpuestos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Conceptual-direction counterpart of GetView864. It defines
        /// Entities.PresupuestosVentaImpuestos from the store set and constructs the singular type
        /// AgrocoopModel.PresupuestosVentaImpuesto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView865()
        {
            // The argument order matches GetView864 field for field: Id, Serie and Numero first,
            // then the tax amounts, then the three descriptions. Adding a property to the
            // conceptual type would require a new alias in the inner SELECT and an argument at the
            // matching position in the outer constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PresupuestosVentaImpuestos", "\r\n    SELECT VALUE -- Constructing PresupuestosVentaImpuestos\r\n        [AgrocoopModel.Presupues" +
                    "tosVentaImpuesto](T1.PresupuestosVentaImpuesto_Id, T1.PresupuestosVentaImpuesto_Seri" +
                    "e, T1.PresupuestosVentaImpuesto_Numero, T1.[PresupuestosVentaImpuesto.Codigo_impu" +
                    "esto], T1.[PresupuestosVentaImpuesto.Importe_base], T1.[PresupuestosVentaImpuesto." +
                    "Valor_iva], T1.[PresupuestosVentaImpuesto.Importe_iva], T1.[PresupuestosVentaImpue" +
                    "sto.Valor_recargo], T1.[PresupuestosVentaImpuesto.Importe_recargo], T1.[Presupuest" +
                    "osVentaImpuesto.Valor_irpf], T1.[PresupuestosVentaImpuesto.Importe_irpf], T1.[Presu" +
                    "puestosVentaImpuesto.Importe_total], T1.[PresupuestosVentaImpuesto.Desc_impuesto]," +
                    " T1.[PresupuestosVentaImpuesto.Tipo_impuesto], T1.[PresupuestosVentaImpuesto.Desc_t" +
                    "ipo_impuesto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PresupuestosVent" +
                    "aImpuesto_Id, \r\n            T.Serie AS PresupuestosVentaImpuesto_Serie, \r\n          " +
                    "  T.Numero AS PresupuestosVentaImpuesto_Numero, \r\n            T.Codigo_impuesto A" +
                    "S [PresupuestosVentaImpuesto.Codigo_impuesto], \r\n            T.Importe_base AS [Pr" +
                    "esupuestosVentaImpuesto.Importe_base], \r\n            T.Valor_iva AS [Presupuestos" +
                    "VentaImpuesto.Valor_iva], \r\n            T.Importe_iva AS [PresupuestosVentaImpuesto" +
                    ".Importe_iva], \r\n            T.Valor_recargo AS [PresupuestosVentaImpuesto.Valor_r" +
                    "ecargo], \r\n            T.Importe_recargo AS [PresupuestosVentaImpuesto.Importe_" +
                    "recargo], \r\n            T.Valor_irpf AS [PresupuestosVentaImpuesto.Valor_irpf], \r\n  " +
                    "          T.Importe_irpf AS [PresupuestosVentaImpuesto.Importe_irpf], \r\n            " +
                    "T.Importe_total AS [PresupuestosVentaImpuesto.Importe_total], \r\n            T.Desc" +
                    "_impuesto AS [PresupuestosVentaImpuesto.Desc_impuesto], \r\n            T.Tipo_impues" +
                    "to AS [PresupuestosVentaImpuesto.Tipo_impuesto], \r\n            T.Desc_tipo_impuesto AS" +
                    " [PresupuestosVentaImpuesto.Desc_tipo_impuesto], \r\n            True AS _from0\r\n      " +
                    "  FROM AgrocoopModelStoreContainer.PresupuestosVentaImpuestos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store-direction view for AgrocoopModelStoreContainer.PresupuestosVentaIvas
        /// from Entities.PresupuestosVentaIvas. It passes 17 columns, two more than the tax-summary
        /// views above, because Importe_neto and Importe_base_irpf are added.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView866()
        {
            // In the store type, Importe_neto is the fifth argument, right after Codigo_iva, and
            // Desc_iva is the last, after Importe_base_irpf. This positional order belongs to
            // AgrocoopModel.Store.PresupuestosVentaIvas and has to stay as written here.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.PresupuestosVentaIvas", "\r\n    SELECT VALUE -- Constructing PresupuestosVentaIvas\r\n        [AgrocoopModel.Store.Presupuesto" +
                    "sVentaIvas](T1.PresupuestosVentaIvas_Id, T1.PresupuestosVentaIvas_Serie, T1.Presup" +
                    "uestosVentaIvas_Numero, T1.[PresupuestosVentaIvas.Codigo_iva], T1.[PresupuestosVe" +
                    "ntaIvas.Importe_neto], T1.[PresupuestosVentaIvas.Imp_dto_pp], T1.[PresupuestosVent" +
                    "aIvas.Imp_dto_esp], T1.[PresupuestosVentaIvas.Importe_base], T1.[PresupuestosVenta" +
                    "Ivas.Valor_iva], T1.[PresupuestosVentaIvas.Importe_iva], T1.[PresupuestosVentaIvas" +
                    ".Valor_recargo], T1.[PresupuestosVentaIvas.Importe_recargo], T1.[PresupuestosVenta" +
                    "Ivas.Valor_irpf], T1.[PresupuestosVentaIvas.Importe_irpf], T1.[PresupuestosVentaIv" +
                    "as.Importe_total], T1.[PresupuestosVentaIvas.Importe_base_irpf], T1.[PresupuestosVe" +
                    "ntaIvas.Desc_iva])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PresupuestosVen" +
                    "taIvas_Id, \r\n            T.Serie AS PresupuestosVentaIvas_Serie, \r\n            T.Nu" +
                    "mero AS PresupuestosVentaIvas_Numero, \r\n            T.Codigo_iva AS [PresupuestosVent" +
                    "aIvas.Codigo_iva], \r\n            T.Importe_neto AS [PresupuestosVentaIvas.Importe_ne" +
                    "to], \r\n            T.Imp_dto_pp AS [PresupuestosVentaIvas.Imp_dto_pp], \r\n          " +
                    "  T.Imp_dto_esp AS [PresupuestosVentaIvas.Imp_dto_esp], \r\n            T.Importe_bas" +
                    "e AS [PresupuestosVentaIvas.Importe_base], \r\n            T.Valor_iva AS [Presupuesto" +
                    "sVentaIvas.Valor_iva], \r\n            T.Importe_iva AS [PresupuestosVentaIvas.Importe_" +
                    "iva], \r\n            T.Valor_recargo AS [PresupuestosVentaIvas.Valor_recargo], \r\n   " +
                    "         T.Importe_recargo AS [PresupuestosVentaIvas.Importe_recargo], \r\n            " +
                    "T.Valor_irpf AS [PresupuestosVentaIvas.Valor_irpf], \r\n            T.Importe_irpf AS [" +
                    "PresupuestosVentaIvas.Importe_irpf], \r\n            T.Importe_total AS [Presupuestos" +
                    "VentaIvas.Importe_total], \r\n            T.Importe_base_irpf AS [PresupuestosVentaIv" +
                    "as.Importe_base_irpf], \r\n            T.Desc_iva AS [PresupuestosVentaIvas.Desc_iva]" +
                    ", \r\n            True AS _from0\r\n        FROM Entities.PresupuestosVentaIvas AS T" +
                    "\r\n    ) AS T1");
        }
        /// <summary>
        /// Conceptual-direction counterpart of GetView866. It defines
        /// Entities.PresupuestosVentaIvas from the store set as AgrocoopModel.PresupuestosVentaIva
        /// values, with the same 17 columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView867()
        {
            // The argument order differs from GetView866. Here Desc_iva comes fifteenth, then
            // Importe_neto, with Importe_base_irpf last, because each constructor follows its own
            // type's property order. Aligning the two views' orders to each other would misplace
            // values in one of them, even though both read the same named columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PresupuestosVentaIvas", "\r\n    SELECT VALUE -- Constructing PresupuestosVentaIvas\r\n        [AgrocoopModel.Presupuesto" +
                    "sVentaIva](T1.PresupuestosVentaIva_Id, T1.PresupuestosVentaIva_Serie, T1.Presupues" +
                    "tosVentaIva_Numero, T1.[PresupuestosVentaIva.Codigo_iva], T1.[PresupuestosVentaIva." +
                    "Imp_dto_pp], T1.[PresupuestosVentaIva.Imp_dto_esp], T1.[PresupuestosVentaIva.Impor" +
                    "te_base], T1.[PresupuestosVentaIva.Valor_iva], T1.[PresupuestosVentaIva.Importe_iv" +
                    "a], T1.[PresupuestosVentaIva.Valor_recargo], T1.[PresupuestosVentaIva.Importe_recar" +
                    "go], T1.[PresupuestosVentaIva.Valor_irpf], T1.[PresupuestosVentaIva.Importe_irpf], " +
                    "T1.[PresupuestosVentaIva.Importe_total], T1.[PresupuestosVentaIva.Desc_iva], T1.[Pr" +
                    "esupuestosVentaIva.Importe_neto], T1.[PresupuestosVentaIva.Importe_base_irpf])\r\n  " +
                    "  FROM (\r\n        SELECT \r\n            T.Id AS PresupuestosVentaIva_Id, \r\n            " +
                    "T.Serie AS PresupuestosVentaIva_Serie, \r\n            T.Numero AS PresupuestosVentaIv" +
                    "a_Numero, \r\n            T.Codigo_iva AS [PresupuestosVentaIva.Codigo_iva], \r\n       " +
                    "     T.Imp_dto_pp AS [PresupuestosVentaIva.Imp_dto_pp], \r\n            T.Imp_dto_esp AS" +
                    " [PresupuestosVentaIva.Imp_dto_esp], \r\n            T.Importe_base AS [PresupuestosVe" +
                    "ntaIva.Importe_base], \r\n            T.Valor_iva AS [PresupuestosVentaIva.Valor_iva], \r" +
                    "\n            T.Importe_iva AS [PresupuestosVentaIva.Importe_iva], \r\n            T.Va" +
                    "lor_recargo AS [PresupuestosVentaIva.Valor_recargo], \r\n            T.Importe_recarg" +
                    "o AS [PresupuestosVentaIva.Importe_recargo], \r\n            T.Valor_irpf AS [Presupu" +
                    "estosVentaIva.Valor_irpf], \r\n            T.Importe_irpf AS [PresupuestosVentaIva.Im" +
                    "porte_irpf], \r\n            T.Importe_total AS [PresupuestosVentaIva.Importe_total]" +
                    ", \r\n            T.Desc_iva AS [PresupuestosVentaIva.Desc_iva], \r\n            T.Import" +
                    "e_neto AS [PresupuestosVentaIva.Importe_neto], \r\n            T.Importe_base_irpf AS [" +
                    "PresupuestosVentaIva.Importe_base_irpf], \r\n            True AS _from0\r\n        FRO" +
                    "M AgrocoopModelStoreContainer.PresupuestosVentaIvas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store-direction view for AgrocoopModelStoreContainer.V_AlbLiqLinParam. It
        /// reads Entities.V_AlbLiqLinParam and constructs AgrocoopModel.Store.V_AlbLiqLinParam with
        /// 12 arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView868()
        {
            // Every alias here is in the bracketed dotted form, such as [V_AlbLiqLinParam.Linea];
            // none uses the underscore form seen in the views above. Serie, Numero, Linea and
            // Parametro lead the argument list, followed by the value and its display fields,
            // ending with Variedad_pri.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbLiqLinParam", "\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParam\r\n        [AgrocoopModel.Store.V_" +
                    "AlbLiqLinParam](T1.[V_AlbLiqLinParam.Serie], T1.[V_AlbLiqLinParam.Numero], T1.[V_" +
                    "AlbLiqLinParam.Linea], T1.[V_AlbLiqLinParam.Parametro], T1.[V_AlbLiqLinParam.Valor" +
                    "], T1.[V_AlbLiqLinParam.Desc_parametro], T1.[V_AlbLiqLinParam.Tipo_valor], T1.[V_Al" +
                    "bLiqLinParam.Desc_unidad], T1.[V_AlbLiqLinParam.Desc_unidad_breve], T1.[V_AlbLiqLin" +
                    "Param.ValorFormateado], T1.[V_AlbLiqLinParam.No_imp_variedad_pri], T1.[V_AlbLiqLin" +
                    "Param.Variedad_pri])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_AlbL" +
                    "iqLinParam.Serie], \r\n            T.Numero AS [V_AlbLiqLinParam.Numero], \r\n         " +
                    "   T.Linea AS [V_AlbLiqLinParam.Linea], \r\n            T.Parametro AS [V_AlbLiqLinParam" +
                    ".Parametro], \r\n            T.Valor AS [V_AlbLiqLinParam.Valor], \r\n            T.Desc_pa" +
                    "rametro AS [V_AlbLiqLinParam.Desc_parametro], \r\n            T.Tipo_valor AS [V_AlbLiqLinPara" +
                    "m.Tipo_valor], \r\n            T.Desc_unidad AS [V_AlbLiqLinParam.Desc_unidad], \r\n            T.Desc_unidad" +
                    "_breve AS [V_AlbLiqLinParam.Desc_unidad_breve], \r\n            T.ValorFormateado AS" +
                    " [V_AlbLiqLinParam.ValorFormateado], \r\n            T.No_imp_variedad_pri AS [V_AlbLiqLinP" +
                    "aram.No_imp_variedad_pri], \r\n            T.Variedad_pri AS [V_AlbLiqLinParam.Variedad_pri], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.V_AlbLiqLinParam AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Conceptual-direction counterpart of GetView868. It defines Entities.V_AlbLiqLinParam
        /// from the store set. The set name and the type name are the same here, so both directions
        /// share the alias prefix.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView869()
        {
            // The twelve arguments appear in the same order as in GetView868. For example,
            // T.ValorFormateado becomes [V_AlbLiqLinParam.ValorFormateado], the tenth argument.
            // Because the aliases are identical in both views, a rename made in one query does not
            // carry over to the other and must be repeated there.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinParam", "\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParam\r\n        [AgrocoopModel.V_AlbLiqLinPa" +
                    "ram](T1.[V_AlbLiqLinParam.Serie], T1.[V_AlbLiqLinParam.Numero], T1.[V_AlbLiqLinPara" +
                    "m.Linea], T1.[V_AlbLiqLinParam.Parametro], T1.[V_AlbLiqLinParam.Valor], T1.[V_AlbLi" +
                    "qLinParam.Desc_parametro], T1.[V_AlbLiqLinParam.Tipo_valor], T1.[V_AlbLiqLinParam.D" +
                    "esc_unidad], T1.[V_AlbLiqLinParam.Desc_unidad_breve], T1.[V_AlbLiqLinParam.ValorFor" +
                    "mateado], T1.[V_AlbLiqLinParam.No_imp_variedad_pri], T1.[V_AlbLiqLinParam.Variedad_" +
                    "pri])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_AlbLiqLinParam.Serie]" +
                    ", \r\n            T.Numero AS [V_AlbLiqLinParam.Numero], \r\n            T.Linea AS [V_A" +
                    "lbLiqLinParam.Linea], \r\n            T.Parametro AS [V_AlbLiqLinParam.Parametro], \r\n   " +
                    "         T.Valor AS [V_AlbLiqLinParam.Valor], \r\n            T.Desc_parametro AS [V_Al" +
                    "bLiqLinParam.Desc_parametro], \r\n            T.Tipo_valor AS [V_AlbLiqLinParam.Tipo_valor" +
                    "], \r\n            T.Desc_unidad AS [V_AlbLiqLinParam.Desc_unidad], \r\n            T.Desc_unidad" +
                    "_breve AS [V_AlbLiqLinParam.Desc_unidad_breve], \r\n            T.ValorFormateado AS" +
                    " [V_AlbLiqLinParam.ValorFormateado], \r\n            T.No_imp_variedad_pri AS [V_AlbLiqLinP" +
                    "aram.No_imp_variedad_pri], \r\n            T.Variedad_pri AS [V_AlbLiqLinParam.Variedad_pri], " +
                    "\r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_AlbLiqLinP" +
                    "aram AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store-direction view for AgrocoopModelStoreContainer.V_Denom_origen_sellos
        /// from Entities.V_Denom_origen_sellos. It constructs
        /// AgrocoopModel.Store.V_Denom_origen_sellos with 12 arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView870()
        {
            // The columns run from Id and Fk_Do through the range Numero_desde, Numero_hasta and
            // Ultimo_numero to Codigo_rvc. Each is renamed to a bracketed alias and passed in that
            // order, so Numero_hasta is the eighth argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Denom_origen_sellos", "\r\n    SELECT VALUE -- Constructing V_Denom_origen_sellos\r\n        [AgrocoopModel.Store.V_De" +
                    "nom_origen_sellos](T1.[V_Denom_origen_sellos.Id], T1.[V_Denom_origen_sellos.Fk_Do]" +
                    ", T1.[V_Denom_origen_sellos.Desc_do], T1.[V_Denom_origen_sellos.Serie], T1.[V_Deno" +
                    "m_origen_sellos.Descripcion], T1.[V_Denom_origen_sellos.Fecha], T1.[V_Denom_origen" +
                    "_sellos.Numero_desde], T1.[V_Denom_origen_sellos.Numero_hasta], T1.[V_Denom_origen" +
                    "_sellos.Ultimo_numero], T1.[V_Denom_origen_sellos.Tipo_seccion], T1.[V_Denom_origen" +
                    "_sellos.Desc_tipo_seccion], T1.[V_Denom_origen_sellos.Codigo_rvc])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Id AS [V_Denom_origen_sellos.Id], \r\n            T.Fk_Do" +
                    " AS [V_Denom_origen_sellos.Fk_Do], \r\n            T.Desc_do AS [V_Denom_origen_sellos" +
                    ".Desc_do], \r\n            T.Serie AS [V_Denom_origen_sellos.Serie], \r\n            T.De" +
                    "scripcion AS [V_Denom_origen_sellos.Descripcion], \r\n            T.Fecha AS [V_Denom_or" +
                    "igen_sellos.Fecha], \r\n            T.Numero_desde AS [V_Denom_origen_sellos.Numero_desd" +
                    "e], \r\n            T.Numero_hasta AS [V_Denom_origen_sellos.Numero_hasta], \r\n       " +
                    "     T.Ultimo_numero AS [V_Denom_origen_sellos.Ultimo_numero], \r\n            T.Tipo_s" +
                    "eccion AS [V_Denom_origen_sellos.Tipo_seccion], \r\n            T.Desc_tipo_seccion AS" +
                    " [V_Denom_origen_sellos.Desc_tipo_seccion], \r\n            T.Codigo_rvc AS [V_Denom_or" +
                    "igen_sellos.Codigo_rvc], \r\n            True AS _from0\r\n        FROM Entities.V_Denom_" +
                    "origen_sellos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Conceptual-direction counterpart of GetView870. It defines
        /// Entities.V_Denom_origen_sellos by reading the store set and constructing
        /// AgrocoopModel.V_Denom_origen_sellos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView871()
        {
            // The column list and order are identical to GetView870; only the key, the constructed
            // type and the FROM source are swapped. For example, T.Fecha becomes
            // [V_Denom_origen_sellos.Fecha], the sixth argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Denom_origen_sellos", "\r\n    SELECT VALUE -- Constructing V_Denom_origen_sellos\r\n        [AgrocoopModel.V_Denom_orig" +
                    "en_sellos](T1.[V_Denom_origen_sellos.Id], T1.[V_Denom_origen_sellos.Fk_Do], T1.[V_D" +
                    "enom_origen_sellos.Desc_do], T1.[V_Denom_origen_sellos.Serie], T1.[V_Denom_origen_s" +
                    "ellos.Descripcion], T1.[V_Denom_origen_sellos.Fecha], T1.[V_Denom_origen_sellos.Num" +
                    "ero_desde], T1.[V_Denom_origen_sellos.Numero_hasta], T1.[V_Denom_origen_sellos.Ulti" +
                    "mo_numero], T1.[V_Denom_origen_sellos.Tipo_seccion], T1.[V_Denom_origen_sellos.Desc" +
                    "_tipo_seccion], T1.[V_Denom_origen_sellos.Codigo_rvc])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [V_Denom_origen_sellos.Id], \r\n            T.Fk_Do AS [V_Denom_o" +
                    "rigen_sellos.Fk_Do], \r\n            T.Desc_do AS [V_Denom_origen_sellos.Desc_do], \r\n   " +
                    "         T.Serie AS [V_Denom_origen_sellos.Serie], \r\n            T.Descripcion AS [V" +
                    "_Denom_origen_sellos.Descripcion], \r\n            T.Fecha AS [V_Denom_origen_sellos.Fe" +
                    "cha], \r\n            T.Numero_desde AS [V_Denom_origen_sellos.Numero_desde], \r\n      " +
                    "      T.Numero_hasta AS [V_Denom_origen_sellos.Numero_hasta], \r\n            T.Ultimo" +
                    "_numero AS [V_Denom_origen_sellos.Ultimo_numero], \r\n            T.Tipo_seccion AS [V" +
                    "_Denom_origen_sellos.Tipo_seccion], \r\n            T.Desc_tipo_seccion AS [V_Denom_orig" +
                    "en_sellos.Desc_tipo_seccion], \r\n            T.Codigo_rvc AS [V_Denom_origen_sellos.Cod" +
                    "igo_rvc], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_Denom_" +
                    "origen_sellos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the store-direction view for AgrocoopModelStoreContainer.V_Dtos_articulo_persona.
        /// It reads Entities.V_Dtos_articulo_persona and constructs
        /// AgrocoopModel.Store.V_Dtos_articulo_persona with 14 arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView872()
        {
            // The arguments group the two references Fk_persona and Fk_articulo with their
            // descriptions, then the Fecha_desde and Fecha_hasta pair. After those come the fields
            // for two discounts: Tipo_dto1 and Valor_dto1, then Aplicacion_dto2, Tipo_dto2 and
            // Valor_dto2, and finally Descripcion_dto1 and Descripcion_dto2. For example,
            // T.Valor_dto2 becomes [V_Dtos_articulo_persona.Valor_dto2], the twelfth argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Dtos_articulo_persona", "\r\n    SELECT VALUE -- Constructing V_Dtos_articulo_persona\r\n        [AgrocoopModel.Store.V_" +
                    "Dtos_articulo_persona](T1.[V_Dtos_articulo_persona.Id], T1.[V_Dtos_articulo_persona" +
                    ".Fk_persona], T1.[V_Dtos_articulo_persona.Fk_articulo], T1.[V_Dtos_articulo_persona" +
                    ".Desc_persona], T1.[V_Dtos_articulo_persona.Desc_articulo], T1.[V_Dtos_articulo_per" +
                    "sona.Fecha_desde], T1.[V_Dtos_articulo_persona.Fecha_hasta], T1.[V_Dtos_articulo_pe" +
                    "rsona.Tipo_dto1], T1.[V_Dtos_articulo_persona.Valor_dto1], T1.[V_Dtos_articulo_perso" +
                    "na.Aplicacion_dto2], T1.[V_Dtos_articulo_persona.Tipo_dto2], T1.[V_Dtos_articulo_pe" +
                    "rsona.Valor_dto2], T1.[V_Dtos_articulo_persona.Descripcion_dto1], T1.[V_Dtos_articul" +
                    "o_persona.Descripcion_dto2])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_D" +
                    "tos_articulo_persona.Id], \r\n            T.Fk_persona AS [V_Dtos_articulo_persona.Fk_p" +
                    "ersona], \r\n            T.Fk_articulo AS [V_Dtos_articulo_persona.Fk_articulo], \r\n      " +
                    "      T.Desc_persona AS [V_Dtos_articulo_persona.Desc_persona], \r\n            T.Desc_art" +
                    "iculo AS [V_Dtos_articulo_persona.Desc_articulo], \r\n            T.Fecha_desde AS [V_Dto" +
                    "s_articulo_persona.Fecha_desde], \r\n            T.Fecha_hasta AS [V_Dtos_articulo_pers" +
                    "ona.Fecha_hasta], \r\n            T.Tipo_dto1 AS [V_Dtos_articulo_persona.Tipo_dto1], \r\n " +
                    "           T.Valor_dto1 AS [V_Dtos_articulo_persona.Valor_dto1], \r\n            T.Apli" +
                    "cacion_dto2 AS [V_Dtos_articulo_persona.Aplicacion_dto2], \r\n            T.Tipo_dto2 AS " +
                    "[V_Dtos_articulo_persona.Tipo_dto2], \r\n            T.Valor_dto2 AS [V_Dtos_articulo_pe" +
                    "rsona.Valor_dto2], \r\n            T.Descripcion_dto1 AS [V_Dtos_articulo_persona.Descri" +
                    "pcion_dto1], \r\n            T.Descripcion_dto2 AS [V_Dtos_articulo_persona.Descripcion" +
                    "_dto2], \r\n            True AS _from0\r\n        FROM Entities.V_Dtos_articulo_persona AS" +
                    " T\r\n    ) AS T1");
        }
    }
}
