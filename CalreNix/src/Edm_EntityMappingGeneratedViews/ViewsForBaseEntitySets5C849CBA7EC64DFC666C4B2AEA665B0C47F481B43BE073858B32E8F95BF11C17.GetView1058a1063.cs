/*
 * Supplies Entity Framework with pregenerated mapping views, as Entity SQL text, for three
 * view-backed sets: V_TraspasosLineas, V_OpOperacionesOperariosPendientes and
 * V_OpOperacionesPendientes. Each set has a pair of methods. One builds the view of the store
 * extent by reading the conceptual set, and the other builds the view of the conceptual extent by
 * reading the store set. Each method returns a pair holding the extent name and the view text.
 * Every view is a plain column-for-column projection with no filter or conversion, so both sides
 * of a pair must name the same columns. The methods share no state and build a fresh string on
 * each call, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    
    /// <summary>
    /// Class representing the Views for the given Set
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store-side set SolrelorModelStoreContainer.V_TraspasosLineas. It
        /// reads every row of the conceptual set Entities.V_TraspasosLineas and turns it into the
        /// store type. Entity Framework uses this direction when it works out which store rows the
        /// conceptual entities stand for, such as when saving. The view has no WHERE clause, so
        /// each entity maps to exactly one store row. An empty set gives an empty result.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1058()
        {
            // The number is only the builder's starting capacity. If the appended text runs
            // longer, the builder grows, so editing the view text never requires changing this
            // value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3355);
            builder.Append("\r\n");
            // The -- starts an Entity SQL comment that runs to the end of its line. The \r\n at
            // the end of this literal is what keeps the constructor text of the next Append out of
            // that comment. If the break were dropped, the SELECT VALUE would have nothing to
            // project and the view text would no longer be valid.
            builder.Append("    SELECT VALUE -- Constructing V_TraspasosLineas\r\n");
            // The constructor takes its 31 arguments by position in the declared property order of
            // SolrelorModel.Store.V_TraspasosLineas. In that order Id_cabecera comes second.
            // Adding, removing or reordering a column in the store type means changing this list
            // in the same place. The literals are split in the middle of names, and the compiler
            // joins the constants, so the joined text must spell each alias exactly.
            builder.Append("        [SolrelorModel.Store.V_TraspasosLineas](T1.[V_TraspasosLineas.Id], T1.[V_TraspasosLin" +
                    "eas.Id_cabecera], T1.[V_TraspasosLineas.Fk_serie], T1.[V_TraspasosLineas.Numero]" +
                    ", T1.[V_TraspasosLineas.Linea], T1.[V_TraspasosLineas.Fk_traspaso], T1.[V_Traspa" +
                    "sosLineas.Fk_articulo], T1.[V_TraspasosLineas.Desc_articulo], T1.[V_TraspasosLin" +
                    "eas.Fk_almacen], T1.[V_TraspasosLineas.Desc_almacen], T1.[V_TraspasosLineas.Fk_l" +
                    "ote], T1.[V_TraspasosLineas.Cantidad], T1.[V_TraspasosLineas.Observaciones], T1." +
                    "[V_TraspasosLineas.Fk_movimiento], T1.[V_TraspasosLineas.Fk_almacen_destino], T1" +
                    ".[V_TraspasosLineas.Desc_almacen_destino], T1.[V_TraspasosLineas.Lote_etiqueta],");
            // This Append continues the argument list from the previous one. The comma that ended
            // that literal and the leading space here keep Peso_bruto a separate argument. The
            // split between the two Append calls has no meaning; only the text joined by the
            // builder counts.
            builder.Append(" T1.[V_TraspasosLineas.Peso_bruto], T1.[V_TraspasosLineas.Peso_neto], T1.[V_" +
                    "TraspasosLineas.Fecha], T1.[V_TraspasosLineas.Grado], T1.[V_TraspasosLineas.Añad" +
                    "a], T1.[V_TraspasosLineas.Fecha_caducidad], T1.[V_TraspasosLineas.Fecha_consumo_" +
                    "preferente], T1.[V_TraspasosLineas.Estado], T1.[V_TraspasosLineas.Fk_centro_orig" +
                    "en], T1.[V_TraspasosLineas.Fk_centro_destino], T1.[V_TraspasosLineas.Precio_orige" +
                    "n], T1.[V_TraspasosLineas.Precio_destino], T1.[V_TraspasosLineas.Lote_destino], T" +
                    "1.[V_TraspasosLineas.Lote_etiqueta_destino])\r\n");
            // T1 is the derived table that the constructor reads from. Every T1.[...] reference
            // above has to match, character for character, one alias produced inside these
            // parentheses.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each alias is a bracketed Entity SQL identifier that contains a dot, so
            // [V_TraspasosLineas.Id] is a single column name of T1, not a property path. For
            // example, the first constructor argument, T1.[V_TraspasosLineas.Id], resolves to the
            // value this line reads from T.Id.
            builder.Append("            T.Id AS [V_TraspasosLineas.Id], \r\n");
            builder.Append("            T.Id_cabecera AS [V_TraspasosLineas.Id_cabecera], \r\n");
            builder.Append("            T.Fk_serie AS [V_TraspasosLineas.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_TraspasosLineas.Numero], \r\n");
            builder.Append("            T.Linea AS [V_TraspasosLineas.Linea], \r\n");
            builder.Append("            T.Fk_traspaso AS [V_TraspasosLineas.Fk_traspaso], \r\n");
            builder.Append("            T.Fk_articulo AS [V_TraspasosLineas.Fk_articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_TraspasosLineas.Desc_articulo], \r\n");
            builder.Append("            T.Fk_almacen AS [V_TraspasosLineas.Fk_almacen], \r\n");
            builder.Append("            T.Desc_almacen AS [V_TraspasosLineas.Desc_almacen], \r\n");
            builder.Append("            T.Fk_lote AS [V_TraspasosLineas.Fk_lote], \r\n");
            builder.Append("            T.Cantidad AS [V_TraspasosLineas.Cantidad], \r\n");
            builder.Append("            T.Observaciones AS [V_TraspasosLineas.Observaciones], \r\n");
            builder.Append("            T.Fk_movimiento AS [V_TraspasosLineas.Fk_movimiento], \r\n");
            // The break after the comma is only a boundary between literals. The joined text still
            // ends with a comma and a line break, like its neighbours.
            builder.Append("            T.Fk_almacen_destino AS [V_TraspasosLineas.Fk_almacen_destino], " +
                    "\r\n");
            builder.Append("            T.Desc_almacen_destino AS [V_TraspasosLineas.Desc_almacen_destin" +
                    "o], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_TraspasosLineas.Lote_etiqueta], \r\n");
            builder.Append("            T.Peso_bruto AS [V_TraspasosLineas.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [V_TraspasosLineas.Peso_neto], \r\n");
            builder.Append("            T.Fecha AS [V_TraspasosLineas.Fecha], \r\n");
            builder.Append("            T.Grado AS [V_TraspasosLineas.Grado], \r\n");
            // This is the only source column written in brackets, the escaped-identifier form. The
            // literal has to keep this exact character so that the alias matches the reference in
            // the constructor.
            builder.Append("            T.[Añada] AS [V_TraspasosLineas.Añada], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_TraspasosLineas.Fecha_caducidad], \r\n");
            builder.Append("            T.Fecha_consumo_preferente AS [V_TraspasosLineas.Fecha_consumo_" +
                    "preferente], \r\n");
            builder.Append("            T.Estado AS [V_TraspasosLineas.Estado], \r\n");
            builder.Append("            T.Fk_centro_origen AS [V_TraspasosLineas.Fk_centro_origen], \r\n" +
                    "");
            builder.Append("            T.Fk_centro_destino AS [V_TraspasosLineas.Fk_centro_destino], \r" +
                    "\n");
            builder.Append("            T.Precio_origen AS [V_TraspasosLineas.Precio_origen], \r\n");
            builder.Append("            T.Precio_destino AS [V_TraspasosLineas.Precio_destino], \r\n");
            builder.Append("            T.Lote_destino AS [V_TraspasosLineas.Lote_destino], \r\n");
            builder.Append("            T.Lote_etiqueta_destino AS [V_TraspasosLineas.Lote_etiqueta_dest" +
                    "ino], \r\n");
            // This constant column is the last item in the select list, which is why it alone has
            // no trailing comma. Every line above needs one because something follows it, and a
            // column inserted after this one must add a comma here.
            builder.Append("            True AS _from0\r\n");
            // The source is the conceptual entity set, while the key below names the store extent.
            // The sibling method reverses both. Swapping only the FROM names would make each view
            // read the very set it is meant to define.
            builder.Append("        FROM Entities.V_TraspasosLineas AS T\r\n");
            // Renaming T1 would mean changing every T1 prefix in the constructor argument list to
            // match.
            builder.Append("    ) AS T1");
            // The key is the full store extent name in container.set form, and it must name the
            // extent this view defines. A new string is built on every call, and nothing is cached
            // here.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_TraspasosLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the conceptual set Entities.V_TraspasosLineas by reading the store
        /// set SolrelorModelStoreContainer.V_TraspasosLineas and constructing
        /// SolrelorModel.V_TraspasosLineas instances. Entity Framework uses this direction to
        /// materialize entities when it queries. With no WHERE clause, each store row yields one
        /// entity, and an empty store set yields none.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1059()
        {
            // As in the store view, this is only the initial capacity, and the builder grows past
            // it if needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3368);
            builder.Append("\r\n");
            // As in the store view, the line break that ends this literal closes the -- comment
            // before the constructor text begins.
            builder.Append("    SELECT VALUE -- Constructing V_TraspasosLineas\r\n");
            // This uses the same 31 columns as the store view, but in the declared order of
            // SolrelorModel.V_TraspasosLineas. In that order Id_cabecera comes after Fecha instead
            // of second. Copying the argument list from the store view would put values into the
            // wrong properties.
            builder.Append("        [SolrelorModel.V_TraspasosLineas](T1.[" +
                    "V_TraspasosLineas.Id], T1.[V_TraspasosLineas.Fk_serie], T1.[V_TraspasosLineas.Numero], T1.[V_TraspasosLinea" +
                    "s.Linea], T1.[V_TraspasosLineas.Fk_traspaso], T1.[V_TraspasosLineas.Fk_articulo]" +
                    ", T1.[V_TraspasosLineas.Desc_articulo], T1.[V_TraspasosLineas.Fk_almacen], T1.[V" +
                    "_TraspasosLineas.Desc_almacen], T1.[V_TraspasosLineas.Fk_lote], T1.[V_TraspasosL" +
                    "ineas.Cantidad], T1.[V_TraspasosLineas.Observaciones], T1.[V_TraspasosLineas.Fk_" +
                    "movimiento], T1.[V_TraspasosLineas.Fk_almacen_destino], T1.[V_TraspasosLineas.De" +
                    "sc_almacen_destino], T1.[V_TraspasosLineas.Lote_etiqueta], T1.[V_TraspasosLineas" +
                    ".Peso_bruto], T1.[V_TraspasosLineas.Peso_neto], T1.[V_TraspasosLineas.Fecha], T1." +
                    "[V_TraspasosLineas.Id_cabecera], T1.[V_TraspasosLineas.Grado], T1.[V_TraspasosLi" +
                    "neas.Añada], T1.[V_TraspasosLineas.Fecha_caducidad], T1.[V_TraspasosLineas.Fecha_" +
                    "consumo_preferente], T1.[V_TraspasosLineas.Estado], T1.[V_TraspasosLineas.Fk_cen" +
                    "tro_origen], T1.[V_TraspasosLineas.Fk_centro_destino], T1.[V_TraspasosLineas.Prec" +
                    "io_origen], T1.[V_TraspasosLineas.Precio_destino], T1.[V_TraspasosLineas.Lote_des" +
                    "tino], T1.[V_TraspasosLineas.Lote_etiqueta_destino])\r\n");
            // The derived table below supplies the aliases that the constructor arguments refer to
            // by name.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Id AS [V_TraspasosLineas.Id], \r\n");
            builder.Append("            T.Fk_serie AS [V_TraspasosLineas.Fk_serie], \r\n");
            builder.Append("            T.Numero AS [V_TraspasosLineas.Numero], \r\n");
            builder.Append("            T.Linea AS [V_TraspasosLineas.Linea], \r\n");
            builder.Append("            T.Fk_traspaso AS [V_TraspasosLineas.Fk_traspaso], \r\n");
            builder.Append("            T.Fk_articulo AS [V_TraspasosLineas.Fk_articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_TraspasosLineas.Desc_articulo], \r\n");
            builder.Append("            T.Fk_almacen AS [V_TraspasosLineas.Fk_almacen], \r\n");
            builder.Append("            T.Desc_almacen AS [V_TraspasosLineas.Desc_almacen], \r\n");
            builder.Append("            T.Fk_lote AS [V_TraspasosLineas.Fk_lote], \r\n");
            builder.Append("            T.Cantidad AS [V_TraspasosLineas.Cantidad], \r\n");
            builder.Append("            T.Observaciones AS [V_TraspasosLineas.Observaciones], \r\n");
            builder.Append("            T.Fk_movimiento AS [V_TraspasosLineas.Fk_movimiento], \r\n");
            builder.Append("            T.Fk_almacen_destino AS [V_TraspasosLineas.Fk_almacen_destino], " +
                    "\r\n");
            builder.Append("            T.Desc_almacen_destino AS [V_TraspasosLineas.Desc_almacen_destin" +
                    "o], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_TraspasosLineas.Lote_etiqueta], \r\n");
            builder.Append("            T.Peso_bruto AS [V_TraspasosLineas.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [V_TraspasosLineas.Peso_neto], \r\n");
            builder.Append("            T.Fecha AS [V_TraspasosLineas.Fecha], \r\n");
            // Id_cabecera is selected after Fecha here so that the list mirrors the constructor
            // order. Values are bound by alias, not by position in this inner list, so the order
            // here is for readability; the order of the constructor arguments is what decides
            // which property receives each value.
            builder.Append("            T.Id_cabecera AS [V_TraspasosLineas.Id_cabecera], \r\n");
            builder.Append("            T.Grado AS [V_TraspasosLineas.Grado], \r\n");
            builder.Append("            T.[Añada] AS [V_TraspasosLineas.Añada], \r\n");
            builder.Append("            T.Fecha_caducidad AS [V_TraspasosLineas.Fecha_caducidad], \r\n");
            builder.Append("            T.Fecha_consumo_preferente AS [V_TraspasosLineas.Fecha_consumo_" +
                    "preferente], \r\n");
            builder.Append("            T.Estado AS [V_TraspasosLineas.Estado], \r\n");
            builder.Append("            T.Fk_centro_origen AS [V_TraspasosLineas.Fk_centro_origen], \r\n" +
                    "");
            builder.Append("            T.Fk_centro_destino AS [V_TraspasosLineas.Fk_centro_destino], \r" +
                    "\n");
            builder.Append("            T.Precio_origen AS [V_TraspasosLineas.Precio_origen], \r\n");
            builder.Append("            T.Precio_destino AS [V_TraspasosLineas.Precio_destino], \r\n");
            builder.Append("            T.Lote_destino AS [V_TraspasosLineas.Lote_destino], \r\n");
            builder.Append("            T.Lote_etiqueta_destino AS [V_TraspasosLineas.Lote_etiqueta_dest" +
                    "ino], \r\n");
            builder.Append("            True AS _from0\r\n");
            // This direction reads the store extent. Its key below is the conceptual extent, the
            // mirror image of the store view above.
            builder.Append("        FROM SolrelorModelStoreContainer.V_TraspasosLineas AS T\r\n");
            builder.Append("    ) AS T1");
            // The key names the conceptual extent in container.set form. It has to pair with the
            // store extent read in the FROM above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_TraspasosLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the store set
        /// SolrelorModelStoreContainer.V_OpOperacionesOperariosPendientes by reading every row of
        /// the conceptual set Entities.V_OpOperacionesOperariosPendientes and constructing the
        /// store type. The argument order here is the same as in the conceptual view that follows,
        /// unlike the V_TraspasosLineas pair, where the two orders differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1060()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3458);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_OpOperacionesOperariosPendientes\r\n");
            // The type constructor takes 23 positional arguments, starting with Fk_serie. Id is
            // the ninth, so adding or removing an argument before it shifts Id and every later
            // value into the neighbouring property of the store type.
            builder.Append("        [SolrelorModel.Store.V_OpOperacionesOperariosPendientes](T1.[V_OpO" +
                    "peracionesOperariosPendientes.Fk_serie], T1.[V_OpOperacionesOperariosPendientes" +
                    ".Numero], T1.[V_OpOperacionesOperariosPendientes.Orden], T1.[V_OpOperacionesOper" +
                    "ariosPendientes.Fecha_inicio], T1.[V_OpOperacionesOperariosPendientes.Fecha_fin]," +
                    " T1.[V_OpOperacionesOperariosPendientes.Fk_operacion], T1.[V_OpOperacionesOperari" +
                    "osPendientes.DescOperacion], T1.[V_OpOperacionesOperariosPendientes.Fecha_cerrada" +
                    "], T1.[V_OpOperacionesOperariosPendientes.Id], T1.[V_OpOperacionesOperariosPendie" +
                    "ntes.Fk_centro], T1.[V_OpOperacionesOperariosPendientes.DescCentro], T1.[V_OpOper" +
                    "acionesOperariosPendientes.Fk_articulo], T1.[V_OpOperacionesOperariosPendientes.D" +
                    "escArticulo], T1.[V_OpOperacionesOperariosPendientes.Fk_persona], T1.[V_OpOperaci" +
                    "onesOperariosPendientes.DescPersona], T1.[V_OpOperacionesOperariosPendientes.Id_a" +
                    "uxiliar], T1.[V_OpOperacionesOperariosPendientes.Id_operaciones_operarios], T1.[V" +
                    "_OpOperacionesOperariosPendientes.Fk_op_operaciones], T1.[V_OpOperacionesOperarios" +
                    "Pendientes.Fk_operario], T1.[V_OpOperacionesOperariosPendientes.Nombre], T1.[V_Op" +
                    "OperacionesOperariosPendientes.Orden_operaciones_operarios], T1.[V_OpOperacionesO" +
                    "perariosPendientes.Fecha_inicio_operaciones_operarios], T1.[V_OpOperacionesOperar" +
                    "iosPendientes.Estado_operacion])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Columns are copied one to one with no conversion, so each store property receives
            // the conceptual value with the same name.
            builder.Append("            T.Fk_serie AS [V_OpOperacionesOperariosPendientes.Fk_serie], \r\n" +
                    "");
            builder.Append("            T.Numero AS [V_OpOperacionesOperariosPendientes.Numero], \r\n");
            builder.Append("            T.Orden AS [V_OpOperacionesOperariosPendientes.Orden], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_OpOperacionesOperariosPendientes.Fecha_inic" +
                    "io], \r\n");
            builder.Append("            T.Fecha_fin AS [V_OpOperacionesOperariosPendientes.Fecha_fin], " +
                    "\r\n");
            builder.Append("            T.Fk_operacion AS [V_OpOperacionesOperariosPendientes.Fk_operaci" +
                    "on], \r\n");
            builder.Append("            T.DescOperacion AS [V_OpOperacionesOperariosPendientes.DescOpera" +
                    "cion], \r\n");
            builder.Append("            T.Fecha_cerrada AS [V_OpOperacionesOperariosPendientes.Fecha_cer" +
                    "rada], \r\n");
            builder.Append("            T.Id AS [V_OpOperacionesOperariosPendientes.Id], \r\n");
            builder.Append("            T.Fk_centro AS [V_OpOperacionesOperariosPendientes.Fk_centro], " +
                    "\r\n");
            builder.Append("            T.DescCentro AS [V_OpOperacionesOperariosPendientes.DescCentro]" +
                    ", \r\n");
            builder.Append("            T.Fk_articulo AS [V_OpOperacionesOperariosPendientes.Fk_articulo" +
                    "], \r\n");
            builder.Append("            T.DescArticulo AS [V_OpOperacionesOperariosPendientes.DescArticu" +
                    "lo], \r\n");
            builder.Append("            T.Fk_persona AS [V_OpOperacionesOperariosPendientes.Fk_persona], " +
                    "\r\n");
            builder.Append("            T.DescPersona AS [V_OpOperacionesOperariosPendientes.DescPersona" +
                    "], \r\n");
            builder.Append("            T.Id_auxiliar AS [V_OpOperacionesOperariosPendientes.Id_auxiliar" +
                    "], \r\n");
            // This alias is split in the middle of the set name. The compiler joins the two
            // constants, so the resulting bracketed name must equal the one used in the
            // constructor.
            builder.Append("            T.Id_operaciones_operarios AS [V_OpOperacionesOperariosPendiente" +
                    "s.Id_operaciones_operarios], \r\n");
            builder.Append("            T.Fk_op_operaciones AS [V_OpOperacionesOperariosPendientes.Fk_op" +
                    "_operaciones], \r\n");
            builder.Append("            T.Fk_operario AS [V_OpOperacionesOperariosPendientes.Fk_operario]" +
                    ", \r\n");
            builder.Append("            T.Nombre AS [V_OpOperacionesOperariosPendientes.Nombre], \r\n");
            builder.Append("            T.Orden_operaciones_operarios AS [V_OpOperacionesOperariosPendie" +
                    "ntes.Orden_operaciones_operarios], \r\n");
            builder.Append("            T.Fecha_inicio_operaciones_operarios AS [V_OpOperacionesOperari" +
                    "osPendientes.Fecha_inicio_operaciones_operarios], \r\n");
            builder.Append("            T.Estado_operacion AS [V_OpOperacionesOperariosPendientes.Estado" +
                    "_operacion], \r\n");
            // As in the other views, this is the final select item, so it carries no trailing
            // comma.
            builder.Append("            True AS _from0\r\n");
            // Reads the conceptual set while the returned key names the store extent, so this view
            // tells Entity Framework which store rows the conceptual entities stand for.
            builder.Append("        FROM Entities.V_OpOperacionesOperariosPendientes AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the store extent in container.set form. The conceptual counterpart is
            // returned by the next method.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpOperacionesOperariosPendientes", builder.ToString());
        }
        /// <summary>
        /// Builds the query view for Entities.V_OpOperacionesOperariosPendientes from the store
        /// set. Each store row becomes one SolrelorModel.V_OpOperacionesOperariosPendientes
        /// instance, and an empty store set gives an empty result. A column added to or removed
        /// from this view has to be changed in the store view above as well, or the two directions
        /// will no longer describe the same columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1061()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3471);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_OpOperacionesOperariosPendientes\r\n");
            // These arguments are positional in SolrelorModel.V_OpOperacionesOperariosPendientes
            // property order. Several names are split across literals, and only the joined text
            // counts.
            builder.Append("        [SolrelorModel.V_OpOperacionesOperariosPendientes](T1.[V_OpOperac" +
                    "ionesOperariosPendientes.Fk_serie], T1.[V_OpOperacionesOperariosPendientes.Numer" +
                    "o], T1.[V_OpOperacionesOperariosPendientes.Orden], T1.[V_OpOperacionesOperariosPe" +
                    "ndientes.Fecha_inicio], T1.[V_OpOperacionesOperariosPendientes.Fecha_fin], T1.[V_" +
                    "OpOperacionesOperariosPendientes.Fk_operacion], T1.[V_OpOperacionesOperariosPendi" +
                    "entes.DescOperacion], T1.[V_OpOperacionesOperariosPendientes.Fecha_cerrada], T1.[" +
                    "V_OpOperacionesOperariosPendientes.Id], T1.[V_OpOperacionesOperariosPendientes.Fk" +
                    "_centro], T1.[V_OpOperacionesOperariosPendientes.DescCentro], T1.[V_OpOperacionesO" +
                    "perariosPendientes.Fk_articulo], T1.[V_OpOperacionesOperariosPendientes.DescArtic" +
                    "ulo], T1.[V_OpOperacionesOperariosPendientes.Fk_persona], T1.[V_OpOperacionesOpera" +
                    "riosPendientes.DescPersona], T1.[V_OpOperacionesOperariosPendientes.Id_auxiliar], " +
                    "T1.[V_OpOperacionesOperariosPendientes.Id_operaciones_operarios], T1.[V_OpOperacio" +
                    "nesOperariosPendientes.Fk_op_operaciones], T1.[V_OpOperacionesOperariosPendientes.Fk_o" +
                    "perario], T1.[V_OpOperacionesOperariosPendientes.Nombre], T1.[V_OpOperacionesOpera" +
                    "riosPendientes.Orden_operaciones_operarios], T1.[V_OpOperacionesOperariosPendiente" +
                    "s.Fecha_inicio_operaciones_operarios], T1.[V_OpOperacionesOperariosPendientes.Esta" +
                    "do_operacion])\r\n");
            // The inner SELECT below lists the same 23 aliases as the store view, in the same
            // order.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Fk_serie AS [V_OpOperacionesOperariosPendientes.Fk_serie], \r\n" +
                    "");
            builder.Append("            T.Numero AS [V_OpOperacionesOperariosPendientes.Numero], \r\n");
            builder.Append("            T.Orden AS [V_OpOperacionesOperariosPendientes.Orden], \r\n");
            builder.Append("            T.Fecha_inicio AS [V_OpOperacionesOperariosPendientes.Fecha_inic" +
                    "io], \r\n");
            builder.Append("            T.Fecha_fin AS [V_OpOperacionesOperariosPendientes.Fecha_fin], " +
                    "\r\n");
            builder.Append("            T.Fk_operacion AS [V_OpOperacionesOperariosPendientes.Fk_operaci" +
                    "on], \r\n");
            builder.Append("            T.DescOperacion AS [V_OpOperacionesOperariosPendientes.DescOpera" +
                    "cion], \r\n");
            builder.Append("            T.Fecha_cerrada AS [V_OpOperacionesOperariosPendientes.Fecha_cer" +
                    "rada], \r\n");
            builder.Append("            T.Id AS [V_OpOperacionesOperariosPendientes.Id], \r\n");
            builder.Append("            T.Fk_centro AS [V_OpOperacionesOperariosPendientes.Fk_centro], " +
                    "\r\n");
            builder.Append("            T.DescCentro AS [V_OpOperacionesOperariosPendientes.DescCentro]" +
                    ", \r\n");
            builder.Append("            T.Fk_articulo AS [V_OpOperacionesOperariosPendientes.Fk_articulo" +
                    "], \r\n");
            builder.Append("            T.DescArticulo AS [V_OpOperacionesOperariosPendientes.DescArticu" +
                    "lo], \r\n");
            builder.Append("            T.Fk_persona AS [V_OpOperacionesOperariosPendientes.Fk_persona], " +
                    "\r\n");
            builder.Append("            T.DescPersona AS [V_OpOperacionesOperariosPendientes.DescPersona" +
                    "], \r\n");
            builder.Append("            T.Id_auxiliar AS [V_OpOperacionesOperariosPendientes.Id_auxiliar" +
                    "], \r\n");
            builder.Append("            T.Id_operaciones_operarios AS [V_OpOperacionesOperariosPendiente" +
                    "s.Id_operaciones_operarios], \r\n");
            builder.Append("            T.Fk_op_operaciones AS [V_OpOperacionesOperariosPendientes.Fk_op" +
                    "_operaciones], \r\n");
            builder.Append("            T.Fk_operario AS [V_OpOperacionesOperariosPendientes.Fk_operario]" +
                    ", \r\n");
            builder.Append("            T.Nombre AS [V_OpOperacionesOperariosPendientes.Nombre], \r\n");
            builder.Append("            T.Orden_operaciones_operarios AS [V_OpOperacionesOperariosPendie" +
                    "ntes.Orden_operaciones_operarios], \r\n");
            builder.Append("            T.Fecha_inicio_operaciones_operarios AS [V_OpOperacionesOperari" +
                    "osPendientes.Fecha_inicio_operaciones_operarios], \r\n");
            builder.Append("            T.Estado_operacion AS [V_OpOperacionesOperariosPendientes.Estado" +
                    "_operacion], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The store extent name is split across two literals. Joined, it must spell the full
            // store set name, or the view cannot resolve its source.
            builder.Append("        FROM SolrelorModelStoreContainer.V_OpOperacionesOperariosPendiente" +
                    "s AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual extent. The FROM above has to read from
            // SolrelorModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpOperacionesOperariosPendientes", builder.ToString());
        }
        /// <summary>
        /// Returns the store-side view for V_OpOperacionesPendientes as one verbatim literal rather
        /// than text assembled by a builder. The view text is exactly the source lines, including
        /// their indentation and line breaks. It constructs the store type from 16 conceptual
        /// columns with no filter, so each entity maps to one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1062()
        {
            // In this verbatim string, the line break after the -- comment comes from the source
            // file itself. Joining the SELECT VALUE line with the constructor line would comment
            // out the constructor. A double quote inside the text would have to be written twice.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpOperacionesPendientes", @"
    SELECT VALUE -- Constructing V_OpOperacionesPendientes
        [SolrelorModel.Store.V_OpOperacionesPendientes](T1.[V_OpOperacionesPendientes.Fk_serie], T1.[V_OpOperacionesPendientes.Numero], T1.[V_OpOperacionesPendientes.Orden], T1.[V_OpOperacionesPendientes.Fecha_inicio], T1.[V_OpOperacionesPendientes.Fecha_fin], T1.[V_OpOperacionesPendientes.Fk_operacion], T1.[V_OpOperacionesPendientes.DescOperacion], T1.[V_OpOperacionesPendientes.Fecha_cerrada], T1.[V_OpOperacionesPendientes.Id], T1.[V_OpOperacionesPendientes.Fk_centro], T1.[V_OpOperacionesPendientes.DescCentro], T1.[V_OpOperacionesPendientes.Fk_articulo], T1.[V_OpOperacionesPendientes.DescArticulo], T1.[V_OpOperacionesPendientes.Fk_persona], T1.[V_OpOperacionesPendientes.DescPersona], T1.[V_OpOperacionesPendientes.Id_auxiliar])
    FROM (
        SELECT 
            T.Fk_serie AS [V_OpOperacionesPendientes.Fk_serie], 
            T.Numero AS [V_OpOperacionesPendientes.Numero], 
            T.Orden AS [V_OpOperacionesPendientes.Orden], 
            T.Fecha_inicio AS [V_OpOperacionesPendientes.Fecha_inicio], 
            T.Fecha_fin AS [V_OpOperacionesPendientes.Fecha_fin], 
            T.Fk_operacion AS [V_OpOperacionesPendientes.Fk_operacion], 
            T.DescOperacion AS [V_OpOperacionesPendientes.DescOperacion], 
            T.Fecha_cerrada AS [V_OpOperacionesPendientes.Fecha_cerrada], 
            T.Id AS [V_OpOperacionesPendientes.Id], 
            T.Fk_centro AS [V_OpOperacionesPendientes.Fk_centro], 
            T.DescCentro AS [V_OpOperacionesPendientes.DescCentro], 
            T.Fk_articulo AS [V_OpOperacionesPendientes.Fk_articulo], 
            T.DescArticulo AS [V_OpOperacionesPendientes.DescArticulo], 
            T.Fk_persona AS [V_OpOperacionesPendientes.Fk_persona], 
            T.DescPersona AS [V_OpOperacionesPendientes.DescPersona], 
            T.Id_auxiliar AS [V_OpOperacionesPendientes.Id_auxiliar], 
            True AS _from0
        FROM Entities.V_OpOperacionesPendientes AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the query view for the conceptual set Entities.V_OpOperacionesPendientes. It
        /// reads the store set and constructs SolrelorModel.V_OpOperacionesPendientes instances,
        /// one per row, with no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1063()
        {
            // The column and argument order match the store view in the previous method exactly.
            // Only the constructed type, the key and the FROM source differ, so any column change
            // has to be made in both literals.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpOperacionesPendientes", @"
    SELECT VALUE -- Constructing V_OpOperacionesPendientes
        [SolrelorModel.V_OpOperacionesPendientes](T1.[V_OpOperacionesPendientes.Fk_serie], T1.[V_OpOperacionesPendientes.Numero], T1.[V_OpOperacionesPendientes.Orden], T1.[V_OpOperacionesPendientes.Fecha_inicio], T1.[V_OpOperacionesPendientes.Fecha_fin], T1.[V_OpOperacionesPendientes.Fk_operacion], T1.[V_OpOperacionesPendientes.DescOperacion], T1.[V_OpOperacionesPendientes.Fecha_cerrada], T1.[V_OpOperacionesPendientes.Id], T1.[V_OpOperacionesPendientes.Fk_centro], T1.[V_OpOperacionesPendientes.DescCentro], T1.[V_OpOperacionesPendientes.Fk_articulo], T1.[V_OpOperacionesPendientes.DescArticulo], T1.[V_OpOperacionesPendientes.Fk_persona], T1.[V_OpOperacionesPendientes.DescPersona], T1.[V_OpOperacionesPendientes.Id_auxiliar])
    FROM (
        SELECT 
            T.Fk_serie AS [V_OpOperacionesPendientes.Fk_serie], 
            T.Numero AS [V_OpOperacionesPendientes.Numero], 
            T.Orden AS [V_OpOperacionesPendientes.Orden], 
            T.Fecha_inicio AS [V_OpOperacionesPendientes.Fecha_inicio], 
            T.Fecha_fin AS [V_OpOperacionesPendientes.Fecha_fin], 
            T.Fk_operacion AS [V_OpOperacionesPendientes.Fk_operacion], 
            T.DescOperacion AS [V_OpOperacionesPendientes.DescOperacion], 
            T.Fecha_cerrada AS [V_OpOperacionesPendientes.Fecha_cerrada], 
            T.Id AS [V_OpOperacionesPendientes.Id], 
            T.Fk_centro AS [V_OpOperacionesPendientes.Fk_centro], 
            T.DescCentro AS [V_OpOperacionesPendientes.DescCentro], 
            T.Fk_articulo AS [V_OpOperacionesPendientes.Fk_articulo], 
            T.DescArticulo AS [V_OpOperacionesPendientes.DescArticulo], 
            T.Fk_persona AS [V_OpOperacionesPendientes.Fk_persona], 
            T.DescPersona AS [V_OpOperacionesPendientes.DescPersona], 
            T.Id_auxiliar AS [V_OpOperacionesPendientes.Id_auxiliar], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OpOperacionesPendientes AS T
    ) AS T1");
        }
    }
}
