/*
 * Supplies Entity SQL mapping views, one private method per extent. Each method returns a pair
 * whose key names the extent the view defines and whose value is the query that builds that
 * extent's rows. Views run in two directions. A key under AgrocoopModelStoreContainer gets a query
 * that reads the Entities container and builds AgrocoopModel.Store types. A key under Entities
 * gets a query that reads the store container and builds AgrocoopModel types. The methods share no
 * state and build a new string on every call, so their call order does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for V_Mov_facturas_compra. The inner SELECT renames each
        /// column of Entities.V_Mov_facturas_compra to a dotted alias such as
        /// [V_Mov_facturas_compra.Id]. The outer SELECT VALUE passes those aliases to the
        /// AgrocoopModel.Store.V_Mov_facturas_compra constructor. With no filter or join, this
        /// yields one store row per conceptual row. GetView883 builds the same set in the opposite
        /// direction.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView882()
        {
            // The capacity only presizes the buffer. Append still stores the full text whether it
            // is longer or shorter, so editing the query never requires changing this number.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3457);
            // Entity SQL type constructors bind arguments by position, not by alias, so the 29
            // arguments must follow the store type's property order. Here Pmp_lote is the 24th
            // argument, but in GetView883 it is the 27th, because the two types order their
            // properties differently. The outer query reads inner columns by alias name, so the
            // inner SELECT's own order is free. The text after -- is an Entity SQL comment, and
            // the parser ignores the verbatim string's leading newline and indentation.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Mov_facturas_compra
        [AgrocoopModel.Store.V_Mov_facturas_compra](T1.[V_Mov_facturas_compra.Id], T1.[V_Mov_facturas_compra.SerieTipoDoc], T1.[V_Mov_facturas_compra.Serie], T1.[V_Mov_facturas_compra.Numero], T1.[V_Mov_facturas_compra.Linea], T1.[V_Mov_facturas_compra.Fk_articulo], T1.[V_Mov_facturas_compra.Articulo_descripcion], T1.[V_Mov_facturas_compra.Precio_coste_articulo], T1.[V_Mov_facturas_compra.Precio_bruto], T1.[V_Mov_facturas_compra.Precio_neto], T1.[V_Mov_facturas_compra.Almacen], T1.[V_Mov_facturas_compra.Lote], T1.[V_Mov_facturas_compra.Lote_etiqueta], T1.[V_Mov_facturas_compra.Precio_coste_lote], T1.[V_Mov_facturas_compra.Cantidad], T1.[V_Mov_facturas_compra.Importe_base], T1.[V_Mov_facturas_compra.Fecha_hora], T1.[V_Mov_facturas_compra.Fecha_hora_real], T1.[V_Mov_facturas_compra.No_inventariable], T1.[V_Mov_facturas_compra.Tipo_doc_asociado], T1.[V_Mov_facturas_compra.Serie_doc_asociado], T1.[V_Mov_facturas_compra.Numero_doc_asociado], T1.[V_Mov_facturas_compra.Pmp], T1.[V_Mov_facturas_compra.Pmp_lote], T1.[V_Mov_facturas_compra.Codigo_persona], T1.[V_Mov_facturas_compra.Fk_centro], T1.[V_Mov_facturas_compra.Fecha_consolidacion_inventario], T1.[V_Mov_facturas_compra.Fecha_cierre_inv], T1.[V_Mov_facturas_compra.FechaMaxId])
    FROM (
        SELECT 
            T.Id AS [V_Mov_facturas_compra.Id], 
            T.SerieTipoDoc AS [V_Mov_facturas_compra.SerieTipoDoc], 
            T.Serie AS [V_Mov_facturas_compra.Serie], 
            T.Numero AS [V_Mov_facturas_compra.Numero], 
            T.Linea AS [V_Mov_facturas_compra.Linea], 
            T.Fk_articulo AS [V_Mov_facturas_compra.Fk_articulo], 
            T.Articulo_descripcion AS [V_Mov_facturas_compra.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_facturas_compra.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_facturas_compra.Precio_bruto], 
            T.Precio_neto AS [V_Mov_facturas_compra.Precio_neto], 
            T.Almacen AS [V_Mov_facturas_compra.Almacen], 
            T.Lote AS [V_Mov_facturas_compra.Lote], 
            T.Lote_etiqueta AS [V_Mov_facturas_compra.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_facturas_compra.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_facturas_compra.Cantidad], 
            T.Importe_base AS [V_Mov_facturas_compra.Importe_base], 
            T.Fecha_hora AS [V_Mov_facturas_compra.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_facturas_compra.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_facturas_compra.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_facturas_compra.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_facturas_compra.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_facturas_compra.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_facturas_compra.Pmp], 
            T.Pmp_lote AS [V_Mov_facturas_compra.Pmp_lote], 
            T.Codigo_persona AS [V_Mov_facturas_compra.Codigo_persona], 
            T.Fk_centro AS [V_Mov_facturas_compra.Fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Mov_facturas_compra.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Mov_facturas_compra.Fecha_cierre_inv], 
            T.FechaMaxId AS [V_Mov_facturas_compra.FechaMaxId], 
            True AS _from0
        FROM Entities.V_Mov_facturas_compra AS T
    ) AS T1");
            // The key is the container-qualified extent name,
            // AgrocoopModelStoreContainer.V_Mov_facturas_compra, which identifies the set this
            // query defines. The query itself reads from the other container, Entities, so the
            // key's container and the FROM clause's container always differ.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Mov_facturas_compra", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual-side view for Entities.V_Mov_facturas_compra. It reads the store
        /// extent AgrocoopModelStoreContainer.V_Mov_facturas_compra and constructs
        /// AgrocoopModel.V_Mov_facturas_compra. Every column is copied across unchanged, so both
        /// sides carry the same 29 values and differ only in the order their constructors take
        /// them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView883()
        {
            // 3470 is 13 more than GetView882's 3457, matching the text difference. The FROM
            // clause names AgrocoopModelStoreContainer (27 characters) instead of Entities (8),
            // adding 19. The constructor name drops .Store, removing 6.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3470);
            // The conceptual constructor ends with Pmp, Codigo_persona, Fk_centro,
            // Fecha_cierre_inv, Pmp_lote, Fecha_consolidacion_inventario, FechaMaxId. Because
            // binding is positional, swapping two arguments of the same type would silently store
            // each value in the other's property. Arguments of different types would make the view
            // fail instead.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Mov_facturas_compra
        [AgrocoopModel.V_Mov_facturas_compra](T1.[V_Mov_facturas_compra.Id], T1.[V_Mov_facturas_compra.SerieTipoDoc], T1.[V_Mov_facturas_compra.Serie], T1.[V_Mov_facturas_compra.Numero], T1.[V_Mov_facturas_compra.Linea], T1.[V_Mov_facturas_compra.Fk_articulo], T1.[V_Mov_facturas_compra.Articulo_descripcion], T1.[V_Mov_facturas_compra.Precio_coste_articulo], T1.[V_Mov_facturas_compra.Precio_bruto], T1.[V_Mov_facturas_compra.Precio_neto], T1.[V_Mov_facturas_compra.Almacen], T1.[V_Mov_facturas_compra.Lote], T1.[V_Mov_facturas_compra.Lote_etiqueta], T1.[V_Mov_facturas_compra.Precio_coste_lote], T1.[V_Mov_facturas_compra.Cantidad], T1.[V_Mov_facturas_compra.Importe_base], T1.[V_Mov_facturas_compra.Fecha_hora], T1.[V_Mov_facturas_compra.Fecha_hora_real], T1.[V_Mov_facturas_compra.No_inventariable], T1.[V_Mov_facturas_compra.Tipo_doc_asociado], T1.[V_Mov_facturas_compra.Serie_doc_asociado], T1.[V_Mov_facturas_compra.Numero_doc_asociado], T1.[V_Mov_facturas_compra.Pmp], T1.[V_Mov_facturas_compra.Codigo_persona], T1.[V_Mov_facturas_compra.Fk_centro], T1.[V_Mov_facturas_compra.Fecha_cierre_inv], T1.[V_Mov_facturas_compra.Pmp_lote], T1.[V_Mov_facturas_compra.Fecha_consolidacion_inventario], T1.[V_Mov_facturas_compra.FechaMaxId])
    FROM (
        SELECT 
            T.Id AS [V_Mov_facturas_compra.Id], 
            T.SerieTipoDoc AS [V_Mov_facturas_compra.SerieTipoDoc], 
            T.Serie AS [V_Mov_facturas_compra.Serie], 
            T.Numero AS [V_Mov_facturas_compra.Numero], 
            T.Linea AS [V_Mov_facturas_compra.Linea], 
            T.Fk_articulo AS [V_Mov_facturas_compra.Fk_articulo], 
            T.Articulo_descripcion AS [V_Mov_facturas_compra.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_facturas_compra.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_facturas_compra.Precio_bruto], 
            T.Precio_neto AS [V_Mov_facturas_compra.Precio_neto], 
            T.Almacen AS [V_Mov_facturas_compra.Almacen], 
            T.Lote AS [V_Mov_facturas_compra.Lote], 
            T.Lote_etiqueta AS [V_Mov_facturas_compra.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_facturas_compra.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_facturas_compra.Cantidad], 
            T.Importe_base AS [V_Mov_facturas_compra.Importe_base], 
            T.Fecha_hora AS [V_Mov_facturas_compra.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_facturas_compra.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_facturas_compra.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_facturas_compra.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_facturas_compra.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_facturas_compra.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_facturas_compra.Pmp], 
            T.Codigo_persona AS [V_Mov_facturas_compra.Codigo_persona], 
            T.Fk_centro AS [V_Mov_facturas_compra.Fk_centro], 
            T.Fecha_cierre_inv AS [V_Mov_facturas_compra.Fecha_cierre_inv], 
            T.Pmp_lote AS [V_Mov_facturas_compra.Pmp_lote], 
            T.Fecha_consolidacion_inventario AS [V_Mov_facturas_compra.Fecha_consolidacion_inventario], 
            T.FechaMaxId AS [V_Mov_facturas_compra.FechaMaxId], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Mov_facturas_compra AS T
    ) AS T1");
            // The key is the conceptual extent Entities.V_Mov_facturas_compra, the counterpart of
            // the store key returned by GetView882. The value's FROM clause names the store
            // container.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Mov_facturas_compra", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for the sales counterpart, V_Mov_facturas_venta, with the
        /// same shape as GetView882. Its columns differ from the purchase set: Articulo replaces
        /// Fk_articulo, Codigo_cliente replaces Codigo_persona, the centre column is spelled
        /// fk_centro, and there is no FechaMaxId, leaving 28 arguments. The source is
        /// Entities.V_Mov_facturas_venta and the constructed type is
        /// AgrocoopModel.Store.V_Mov_facturas_venta.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView884()
        {
            // Only presizes the buffer, as in the other methods. A wrong value changes allocation,
            // never the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3284);
            // The 28 constructor arguments follow the store type's property order, ending Pmp,
            // Pmp_lote, Codigo_cliente, fk_centro, Fecha_consolidacion_inventario,
            // Fecha_cierre_inv. Pmp_lote is the 24th argument here and the 26th in GetView885.
            // Adding a column means adding it as an inner alias and also at the matching position
            // in this constructor list.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Mov_facturas_venta
        [AgrocoopModel.Store.V_Mov_facturas_venta](T1.[V_Mov_facturas_venta.Id], T1.[V_Mov_facturas_venta.SerieTipoDoc], T1.[V_Mov_facturas_venta.Serie], T1.[V_Mov_facturas_venta.Numero], T1.[V_Mov_facturas_venta.Linea], T1.[V_Mov_facturas_venta.Articulo], T1.[V_Mov_facturas_venta.Articulo_descripcion], T1.[V_Mov_facturas_venta.Precio_coste_articulo], T1.[V_Mov_facturas_venta.Precio_bruto], T1.[V_Mov_facturas_venta.Precio_neto], T1.[V_Mov_facturas_venta.Almacen], T1.[V_Mov_facturas_venta.Lote], T1.[V_Mov_facturas_venta.Lote_etiqueta], T1.[V_Mov_facturas_venta.Precio_coste_lote], T1.[V_Mov_facturas_venta.Cantidad], T1.[V_Mov_facturas_venta.Importe_base], T1.[V_Mov_facturas_venta.Fecha_hora], T1.[V_Mov_facturas_venta.Fecha_hora_real], T1.[V_Mov_facturas_venta.No_inventariable], T1.[V_Mov_facturas_venta.Tipo_doc_asociado], T1.[V_Mov_facturas_venta.Serie_doc_asociado], T1.[V_Mov_facturas_venta.Numero_doc_asociado], T1.[V_Mov_facturas_venta.Pmp], T1.[V_Mov_facturas_venta.Pmp_lote], T1.[V_Mov_facturas_venta.Codigo_cliente], T1.[V_Mov_facturas_venta.fk_centro], T1.[V_Mov_facturas_venta.Fecha_consolidacion_inventario], T1.[V_Mov_facturas_venta.Fecha_cierre_inv])
    FROM (
        SELECT 
            T.Id AS [V_Mov_facturas_venta.Id], 
            T.SerieTipoDoc AS [V_Mov_facturas_venta.SerieTipoDoc], 
            T.Serie AS [V_Mov_facturas_venta.Serie], 
            T.Numero AS [V_Mov_facturas_venta.Numero], 
            T.Linea AS [V_Mov_facturas_venta.Linea], 
            T.Articulo AS [V_Mov_facturas_venta.Articulo], 
            T.Articulo_descripcion AS [V_Mov_facturas_venta.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_facturas_venta.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_facturas_venta.Precio_bruto], 
            T.Precio_neto AS [V_Mov_facturas_venta.Precio_neto], 
            T.Almacen AS [V_Mov_facturas_venta.Almacen], 
            T.Lote AS [V_Mov_facturas_venta.Lote], 
            T.Lote_etiqueta AS [V_Mov_facturas_venta.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_facturas_venta.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_facturas_venta.Cantidad], 
            T.Importe_base AS [V_Mov_facturas_venta.Importe_base], 
            T.Fecha_hora AS [V_Mov_facturas_venta.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_facturas_venta.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_facturas_venta.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_facturas_venta.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_facturas_venta.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_facturas_venta.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_facturas_venta.Pmp], 
            T.Pmp_lote AS [V_Mov_facturas_venta.Pmp_lote], 
            T.Codigo_cliente AS [V_Mov_facturas_venta.Codigo_cliente], 
            T.fk_centro AS [V_Mov_facturas_venta.fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Mov_facturas_venta.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Mov_facturas_venta.Fecha_cierre_inv], 
            True AS _from0
        FROM Entities.V_Mov_facturas_venta AS T
    ) AS T1");
            // The key names the store extent AgrocoopModelStoreContainer.V_Mov_facturas_venta,
            // while the query reads Entities.V_Mov_facturas_venta. This is the same
            // cross-container pairing as GetView882.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Mov_facturas_venta", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual-side view for Entities.V_Mov_facturas_venta. It reads the store
        /// extent and constructs AgrocoopModel.V_Mov_facturas_venta, copying all 28 columns without
        /// filtering or computing any of them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView885()
        {
            // 3297 exceeds GetView884's 3284 by the same 13 characters as between GetView882 and
            // GetView883: plus 19 for the longer container name in FROM, minus 6 for the dropped
            // .Store.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3297);
            // The conceptual order places Codigo_cliente, fk_centro and Fecha_cierre_inv before
            // Pmp_lote and Fecha_consolidacion_inventario. This is the same reordering seen
            // between GetView882 and GetView883. The inner SELECT happens to list the columns in
            // this order too, but only the outer constructor's order affects binding.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Mov_facturas_venta
        [AgrocoopModel.V_Mov_facturas_venta](T1.[V_Mov_facturas_venta.Id], T1.[V_Mov_facturas_venta.SerieTipoDoc], T1.[V_Mov_facturas_venta.Serie], T1.[V_Mov_facturas_venta.Numero], T1.[V_Mov_facturas_venta.Linea], T1.[V_Mov_facturas_venta.Articulo], T1.[V_Mov_facturas_venta.Articulo_descripcion], T1.[V_Mov_facturas_venta.Precio_coste_articulo], T1.[V_Mov_facturas_venta.Precio_bruto], T1.[V_Mov_facturas_venta.Precio_neto], T1.[V_Mov_facturas_venta.Almacen], T1.[V_Mov_facturas_venta.Lote], T1.[V_Mov_facturas_venta.Lote_etiqueta], T1.[V_Mov_facturas_venta.Precio_coste_lote], T1.[V_Mov_facturas_venta.Cantidad], T1.[V_Mov_facturas_venta.Importe_base], T1.[V_Mov_facturas_venta.Fecha_hora], T1.[V_Mov_facturas_venta.Fecha_hora_real], T1.[V_Mov_facturas_venta.No_inventariable], T1.[V_Mov_facturas_venta.Tipo_doc_asociado], T1.[V_Mov_facturas_venta.Serie_doc_asociado], T1.[V_Mov_facturas_venta.Numero_doc_asociado], T1.[V_Mov_facturas_venta.Pmp], T1.[V_Mov_facturas_venta.Codigo_cliente], T1.[V_Mov_facturas_venta.fk_centro], T1.[V_Mov_facturas_venta.Fecha_cierre_inv], T1.[V_Mov_facturas_venta.Pmp_lote], T1.[V_Mov_facturas_venta.Fecha_consolidacion_inventario])
    FROM (
        SELECT 
            T.Id AS [V_Mov_facturas_venta.Id], 
            T.SerieTipoDoc AS [V_Mov_facturas_venta.SerieTipoDoc], 
            T.Serie AS [V_Mov_facturas_venta.Serie], 
            T.Numero AS [V_Mov_facturas_venta.Numero], 
            T.Linea AS [V_Mov_facturas_venta.Linea], 
            T.Articulo AS [V_Mov_facturas_venta.Articulo], 
            T.Articulo_descripcion AS [V_Mov_facturas_venta.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Mov_facturas_venta.Precio_coste_articulo], 
            T.Precio_bruto AS [V_Mov_facturas_venta.Precio_bruto], 
            T.Precio_neto AS [V_Mov_facturas_venta.Precio_neto], 
            T.Almacen AS [V_Mov_facturas_venta.Almacen], 
            T.Lote AS [V_Mov_facturas_venta.Lote], 
            T.Lote_etiqueta AS [V_Mov_facturas_venta.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_Mov_facturas_venta.Precio_coste_lote], 
            T.Cantidad AS [V_Mov_facturas_venta.Cantidad], 
            T.Importe_base AS [V_Mov_facturas_venta.Importe_base], 
            T.Fecha_hora AS [V_Mov_facturas_venta.Fecha_hora], 
            T.Fecha_hora_real AS [V_Mov_facturas_venta.Fecha_hora_real], 
            T.No_inventariable AS [V_Mov_facturas_venta.No_inventariable], 
            T.Tipo_doc_asociado AS [V_Mov_facturas_venta.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [V_Mov_facturas_venta.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_Mov_facturas_venta.Numero_doc_asociado], 
            T.Pmp AS [V_Mov_facturas_venta.Pmp], 
            T.Codigo_cliente AS [V_Mov_facturas_venta.Codigo_cliente], 
            T.fk_centro AS [V_Mov_facturas_venta.fk_centro], 
            T.Fecha_cierre_inv AS [V_Mov_facturas_venta.Fecha_cierre_inv], 
            T.Pmp_lote AS [V_Mov_facturas_venta.Pmp_lote], 
            T.Fecha_consolidacion_inventario AS [V_Mov_facturas_venta.Fecha_consolidacion_inventario], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Mov_facturas_venta AS T
    ) AS T1");
            // The key is Entities.V_Mov_facturas_venta, pairing with the store key
            // AgrocoopModelStoreContainer.V_Mov_facturas_venta returned by GetView884.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Mov_facturas_venta", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for V_MovimientosN43Descripciones from
        /// Entities.V_MovimientosN43Descripciones. It constructs
        /// AgrocoopModel.Store.V_MovimientosN43Descripciones with 37 positional arguments and, like
        /// the other views, applies no filter or join.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView886()
        {
            // Larger than the other capacities because this query lists 37 columns, against 29 and
            // 28. It still only presizes the buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5138);
            // The Concepto columns are interleaved as Concepto1_1, Concepto2_1, Concepto1_2 and so
            // on up to Concepto2_5. The constructor therefore takes them in pairs by the trailing
            // number, not as all Concepto1 columns followed by all Concepto2 columns. Regrouping
            // them would shift every later argument, from Pendiente_saldar through Descripcion, by
            // position.
            builder.Append(@"
    SELECT VALUE -- Constructing V_MovimientosN43Descripciones
        [AgrocoopModel.Store.V_MovimientosN43Descripciones](T1.[V_MovimientosN43Descripciones.Codigo], T1.[V_MovimientosN43Descripciones.Entidad], T1.[V_MovimientosN43Descripciones.Oficina], T1.[V_MovimientosN43Descripciones.Numero_cuenta], T1.[V_MovimientosN43Descripciones.Fk_cuenta_contable], T1.[V_MovimientosN43Descripciones.Fk_contrapartida], T1.[V_MovimientosN43Descripciones.Clave_oficina_origen], T1.[V_MovimientosN43Descripciones.Fecha_operacion], T1.[V_MovimientosN43Descripciones.Fecha_valor], T1.[V_MovimientosN43Descripciones.Concepto_comun], T1.[V_MovimientosN43Descripciones.Concepto_propio], T1.[V_MovimientosN43Descripciones.Debe_haber], T1.[V_MovimientosN43Descripciones.Importe], T1.[V_MovimientosN43Descripciones.Num_documento], T1.[V_MovimientosN43Descripciones.Referencia1], T1.[V_MovimientosN43Descripciones.Referencia2], T1.[V_MovimientosN43Descripciones.Concepto1_1], T1.[V_MovimientosN43Descripciones.Concepto2_1], T1.[V_MovimientosN43Descripciones.Concepto1_2], T1.[V_MovimientosN43Descripciones.Concepto2_2], T1.[V_MovimientosN43Descripciones.Concepto1_3], T1.[V_MovimientosN43Descripciones.Concepto2_3], T1.[V_MovimientosN43Descripciones.Concepto1_4], T1.[V_MovimientosN43Descripciones.Concepto2_4], T1.[V_MovimientosN43Descripciones.Concepto1_5], T1.[V_MovimientosN43Descripciones.Concepto2_5], T1.[V_MovimientosN43Descripciones.Pendiente_saldar], T1.[V_MovimientosN43Descripciones.fk_control_importacion], T1.[V_MovimientosN43Descripciones.NuestroConcepto], T1.[V_MovimientosN43Descripciones.DescripcionCuentaContable], T1.[V_MovimientosN43Descripciones.CodigoCuentaContable], T1.[V_MovimientosN43Descripciones.Nif_reg23_desde], T1.[V_MovimientosN43Descripciones.Nif_reg23_hasta], T1.[V_MovimientosN43Descripciones.Busquedas_dias_atras], T1.[V_MovimientosN43Descripciones.Busquedas_dias_adelante], T1.[V_MovimientosN43Descripciones.Fk_concepto_agrocoop], T1.[V_MovimientosN43Descripciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [V_MovimientosN43Descripciones.Codigo], 
            T.Entidad AS [V_MovimientosN43Descripciones.Entidad], 
            T.Oficina AS [V_MovimientosN43Descripciones.Oficina], 
            T.Numero_cuenta AS [V_MovimientosN43Descripciones.Numero_cuenta], 
            T.Fk_cuenta_contable AS [V_MovimientosN43Descripciones.Fk_cuenta_contable], 
            T.Fk_contrapartida AS [V_MovimientosN43Descripciones.Fk_contrapartida], 
            T.Clave_oficina_origen AS [V_MovimientosN43Descripciones.Clave_oficina_origen], 
            T.Fecha_operacion AS [V_MovimientosN43Descripciones.Fecha_operacion], 
            T.Fecha_valor AS [V_MovimientosN43Descripciones.Fecha_valor], 
            T.Concepto_comun AS [V_MovimientosN43Descripciones.Concepto_comun], 
            T.Concepto_propio AS [V_MovimientosN43Descripciones.Concepto_propio], 
            T.Debe_haber AS [V_MovimientosN43Descripciones.Debe_haber], 
            T.Importe AS [V_MovimientosN43Descripciones.Importe], 
            T.Num_documento AS [V_MovimientosN43Descripciones.Num_documento], 
            T.Referencia1 AS [V_MovimientosN43Descripciones.Referencia1], 
            T.Referencia2 AS [V_MovimientosN43Descripciones.Referencia2], 
            T.Concepto1_1 AS [V_MovimientosN43Descripciones.Concepto1_1], 
            T.Concepto2_1 AS [V_MovimientosN43Descripciones.Concepto2_1], 
            T.Concepto1_2 AS [V_MovimientosN43Descripciones.Concepto1_2], 
            T.Concepto2_2 AS [V_MovimientosN43Descripciones.Concepto2_2], 
            T.Concepto1_3 AS [V_MovimientosN43Descripciones.Concepto1_3], 
            T.Concepto2_3 AS [V_MovimientosN43Descripciones.Concepto2_3], 
            T.Concepto1_4 AS [V_MovimientosN43Descripciones.Concepto1_4], 
            T.Concepto2_4 AS [V_MovimientosN43Descripciones.Concepto2_4], 
            T.Concepto1_5 AS [V_MovimientosN43Descripciones.Concepto1_5], 
            T.Concepto2_5 AS [V_MovimientosN43Descripciones.Concepto2_5], 
            T.Pendiente_saldar AS [V_MovimientosN43Descripciones.Pendiente_saldar], 
            T.fk_control_importacion AS [V_MovimientosN43Descripciones.fk_control_importacion], 
            T.NuestroConcepto AS [V_MovimientosN43Descripciones.NuestroConcepto], 
            T.DescripcionCuentaContable AS [V_MovimientosN43Descripciones.DescripcionCuentaContable], 
            T.CodigoCuentaContable AS [V_MovimientosN43Descripciones.CodigoCuentaContable], 
            T.Nif_reg23_desde AS [V_MovimientosN43Descripciones.Nif_reg23_desde], 
            T.Nif_reg23_hasta AS [V_MovimientosN43Descripciones.Nif_reg23_hasta], 
            T.Busquedas_dias_atras AS [V_MovimientosN43Descripciones.Busquedas_dias_atras], 
            T.Busquedas_dias_adelante AS [V_MovimientosN43Descripciones.Busquedas_dias_adelante], 
            T.Fk_concepto_agrocoop AS [V_MovimientosN43Descripciones.Fk_concepto_agrocoop], 
            T.Descripcion AS [V_MovimientosN43Descripciones.Descripcion], 
            True AS _from0
        FROM Entities.V_MovimientosN43Descripciones AS T
    ) AS T1");
            // The key names the store extent
            // AgrocoopModelStoreContainer.V_MovimientosN43Descripciones, while the query reads
            // from the Entities container. This follows the same cross-container pairing as the
            // store-side keys of GetView882 and GetView884.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_MovimientosN43Descripciones", builder.ToString());
        }
    }
}
