/*
 * Supplies Entity SQL view definitions for three views, V_TraspasosLineas,
 * V_OpOperacionesOperariosPendientes and V_OpOperacionesPendientes. Each method returns a
 * key/value pair: the key is an extent's full name and the value is the view text. Methods come in
 * pairs. GetView1060, GetView1062 and GetView1064 define a store extent in
 * SolrelorModelStoreContainer by reading the matching set in Entities. GetView1061, GetView1063
 * and GetView1065 define that Entities set by reading the store extent. Every view has one shape:
 * an inner SELECT gives each selected column of T a bracketed alias, and an outer SELECT VALUE
 * passes those aliases to a type constructor. The methods share no state; each builds its text
 * afresh, either with a StringBuilder or as one literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the extent name/view pair for the extent named SolrelorModelStoreContainer.V_TraspasosLineas.
        /// </summary>
        private KeyValuePair<string, string> GetView1060()
        {
            // The capacity is only the builder's starting size. If the appended text grows past
            // it, StringBuilder enlarges its buffer, so nothing is cut off. A wrong number only
            // changes how often memory is reallocated, not the string that is returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3355);
            // The pieces are cut at fixed widths, often in the middle of a name (for example
            // "SolrelorModel.Sto" + "re.V_TraspasosLineas"), so only the joined text matters. When
            // editing, check the concatenated string rather than each piece. Line breaks,
            // indentation and the "-- Constructing" comment are ignored by Entity SQL.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_TraspasosLineas\r\n        [SolrelorModel.Sto");
            // The bracketed name is the store-side type, SolrelorModel.Store.V_TraspasosLineas;
            // the "Store" segment is what sets it apart from the conceptual type built in
            // GetView1061. Its arguments are positional. The first T1 value goes to the type's
            // first property, the second to the second, and so on, so the order of the 31 T1
            // references below must follow the store type's property order.
            builder.Append("re.V_TraspasosLineas](T1.[V_TraspasosLineas.Id], T1.[V_TraspasosLineas.Id_cabece");
            // Id_cabecera is the second argument here, just after Id. GetView1061 passes it after
            // Fecha instead. Each list follows the property order of its own type, so lining up
            // the two lists by hand would send values into the wrong properties.
            builder.Append("ra], T1.[V_TraspasosLineas.Fk_serie], T1.[V_TraspasosLineas.Numero], T1.[V_Trasp");
            builder.Append("asosLineas.Linea], T1.[V_TraspasosLineas.Fk_traspaso], T1.[V_TraspasosLineas.Fk_");
            builder.Append("articulo], T1.[V_TraspasosLineas.Desc_articulo], T1.[V_TraspasosLineas.Fk_almace");
            builder.Append("n], T1.[V_TraspasosLineas.Desc_almacen], T1.[V_TraspasosLineas.Fk_lote], T1.[V_T");
            builder.Append("raspasosLineas.Cantidad], T1.[V_TraspasosLineas.Observaciones], T1.[V_TraspasosL");
            builder.Append("ineas.Fk_movimiento], T1.[V_TraspasosLineas.Fk_almacen_destino], T1.[V_Traspasos");
            builder.Append("Lineas.Desc_almacen_destino], T1.[V_TraspasosLineas.Lote_etiqueta], T1.[V_Traspa");
            builder.Append("sosLineas.Peso_bruto], T1.[V_TraspasosLineas.Peso_neto], T1.[V_TraspasosLineas.F");
            // The outer list reaches Añada through the alias [V_TraspasosLineas.Añada]. It is
            // matched by exact text to the alias made in the inner SELECT, so any change to the
            // alias's spelling has to be made in both places.
            builder.Append("echa], T1.[V_TraspasosLineas.Grado], T1.[V_TraspasosLineas.Añada], T1.[V_Traspas");
            builder.Append("osLineas.Fecha_caducidad], T1.[V_TraspasosLineas.Fecha_consumo_preferente], T1.[");
            builder.Append("V_TraspasosLineas.Estado], T1.[V_TraspasosLineas.Fk_centro_origen], T1.[V_Traspa");
            builder.Append("sosLineas.Fk_centro_destino], T1.[V_TraspasosLineas.Precio_origen], T1.[V_Traspa");
            builder.Append("sosLineas.Precio_destino], T1.[V_TraspasosLineas.Lote_destino], T1.[V_TraspasosL");
            // "FROM (" opens a derived table. The inner SELECT projects one row per row of T, and
            // the closing "AS T1" names that row source, which every T1.[...] reference above
            // reads from.
            builder.Append("ineas.Lote_etiqueta_destino])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS ");
            // Each alias is a single escaped identifier, such as [V_TraspasosLineas.Id]. The dot
            // sits inside the brackets, so it is part of the name and is not a member access.
            // Renaming a column means changing the T.column side, the alias here, and the matching
            // T1 reference in the constructor list.
            builder.Append("[V_TraspasosLineas.Id], \r\n            T.Id_cabecera AS [V_TraspasosLineas.Id_cab");
            builder.Append("ecera], \r\n            T.Fk_serie AS [V_TraspasosLineas.Fk_serie], \r\n            ");
            builder.Append("T.Numero AS [V_TraspasosLineas.Numero], \r\n            T.Linea AS [V_TraspasosLin");
            builder.Append("eas.Linea], \r\n            T.Fk_traspaso AS [V_TraspasosLineas.Fk_traspaso], \r\n  ");
            builder.Append("          T.Fk_articulo AS [V_TraspasosLineas.Fk_articulo], \r\n            T.Desc");
            builder.Append("_articulo AS [V_TraspasosLineas.Desc_articulo], \r\n            T.Fk_almacen AS [V");
            builder.Append("_TraspasosLineas.Fk_almacen], \r\n            T.Desc_almacen AS [V_TraspasosLineas");
            builder.Append(".Desc_almacen], \r\n            T.Fk_lote AS [V_TraspasosLineas.Fk_lote], \r\n      ");
            builder.Append("      T.Cantidad AS [V_TraspasosLineas.Cantidad], \r\n            T.Observaciones ");
            builder.Append("AS [V_TraspasosLineas.Observaciones], \r\n            T.Fk_movimiento AS [V_Traspa");
            builder.Append("sosLineas.Fk_movimiento], \r\n            T.Fk_almacen_destino AS [V_TraspasosLine");
            builder.Append("as.Fk_almacen_destino], \r\n            T.Desc_almacen_destino AS [V_TraspasosLine");
            builder.Append("as.Desc_almacen_destino], \r\n            T.Lote_etiqueta AS [V_TraspasosLineas.Lo");
            builder.Append("te_etiqueta], \r\n            T.Peso_bruto AS [V_TraspasosLineas.Peso_bruto], \r\n  ");
            builder.Append("          T.Peso_neto AS [V_TraspasosLineas.Peso_neto], \r\n            T.Fecha AS");
            builder.Append(" [V_TraspasosLineas.Fecha], \r\n            T.Grado AS [V_TraspasosLineas.Grado], ");
            // Añada is the only source column in this inner SELECT that is written in brackets, as
            // T.[Añada]. Keep the brackets when the line is edited.
            builder.Append("\r\n            T.[Añada] AS [V_TraspasosLineas.Añada], \r\n            T.Fecha_cadu");
            builder.Append("cidad AS [V_TraspasosLineas.Fecha_caducidad], \r\n            T.Fecha_consumo_pref");
            builder.Append("erente AS [V_TraspasosLineas.Fecha_consumo_preferente], \r\n            T.Estado A");
            builder.Append("S [V_TraspasosLineas.Estado], \r\n            T.Fk_centro_origen AS [V_TraspasosLi");
            builder.Append("neas.Fk_centro_origen], \r\n            T.Fk_centro_destino AS [V_TraspasosLineas.");
            builder.Append("Fk_centro_destino], \r\n            T.Precio_origen AS [V_TraspasosLineas.Precio_o");
            // The inner SELECT follows the same column order as the constructor list. Even so, the
            // outer query reaches each field by its alias, so the constructor's argument order
            // alone decides which property gets which value.
            builder.Append("rigen], \r\n            T.Precio_destino AS [V_TraspasosLineas.Precio_destino], \r\n");
            builder.Append("            T.Lote_destino AS [V_TraspasosLineas.Lote_destino], \r\n            T.");
            builder.Append("Lote_etiqueta_destino AS [V_TraspasosLineas.Lote_etiqueta_destino], \r\n          ");
            // The inner SELECT ends with a constant True column named _from0, and the source is
            // Entities.V_TraspasosLineas. Reading the conceptual set to produce rows of the store
            // type is what makes this a view of the store extent.
            builder.Append("  True AS _from0\r\n        FROM Entities.V_TraspasosLineas AS T\r\n    ) AS T1");
            // The key must be the full name of the extent the text defines,
            // SolrelorModelStoreContainer.V_TraspasosLineas. The FROM clause names the other
            // container, so the key and the FROM clause never refer to the same extent.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_TraspasosLineas", builder.ToString());
        }
        /// <summary>
        /// Returns the extent name/view pair for the extent named Entities.V_TraspasosLineas.
        /// </summary>
        private KeyValuePair<string, string> GetView1061()
        {
            // Query view for the conceptual set, the reverse of GetView1060. It reads the store
            // extent and builds SolrelorModel.V_TraspasosLineas entities, again with a capacity
            // that is only a starting size.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3368);
            // The constructed type here is SolrelorModel.V_TraspasosLineas, with no "Store"
            // segment. It is the conceptual type, and its 31 positional arguments follow that
            // type's property order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_TraspasosLineas\r\n        [SolrelorModel.V_T");
            builder.Append("raspasosLineas](T1.[V_TraspasosLineas.Id], T1.[V_TraspasosLineas.Fk_serie], T1.[");
            builder.Append("V_TraspasosLineas.Numero], T1.[V_TraspasosLineas.Linea], T1.[V_TraspasosLineas.F");
            builder.Append("k_traspaso], T1.[V_TraspasosLineas.Fk_articulo], T1.[V_TraspasosLineas.Desc_arti");
            builder.Append("culo], T1.[V_TraspasosLineas.Fk_almacen], T1.[V_TraspasosLineas.Desc_almacen], T");
            builder.Append("1.[V_TraspasosLineas.Fk_lote], T1.[V_TraspasosLineas.Cantidad], T1.[V_TraspasosL");
            builder.Append("ineas.Observaciones], T1.[V_TraspasosLineas.Fk_movimiento], T1.[V_TraspasosLinea");
            builder.Append("s.Fk_almacen_destino], T1.[V_TraspasosLineas.Desc_almacen_destino], T1.[V_Traspa");
            builder.Append("sosLineas.Lote_etiqueta], T1.[V_TraspasosLineas.Peso_bruto], T1.[V_TraspasosLine");
            // Id_cabecera appears here between Fecha and Grado, not in second place as in
            // GetView1060. That position matches the conceptual type's property order, which
            // differs from the store type's. Moving it would shift every later value by one
            // property.
            builder.Append("as.Peso_neto], T1.[V_TraspasosLineas.Fecha], T1.[V_TraspasosLineas.Id_cabecera],");
            builder.Append(" T1.[V_TraspasosLineas.Grado], T1.[V_TraspasosLineas.Añada], T1.[V_TraspasosLine");
            builder.Append("as.Fecha_caducidad], T1.[V_TraspasosLineas.Fecha_consumo_preferente], T1.[V_Tras");
            builder.Append("pasosLineas.Estado], T1.[V_TraspasosLineas.Fk_centro_origen], T1.[V_TraspasosLin");
            builder.Append("eas.Fk_centro_destino], T1.[V_TraspasosLineas.Precio_origen], T1.[V_TraspasosLin");
            builder.Append("eas.Precio_destino], T1.[V_TraspasosLineas.Lote_destino], T1.[V_TraspasosLineas.");
            // The inner SELECT below keeps the same aliases as GetView1060, such as
            // [V_TraspasosLineas.Id]. Only the source extent and the constructed type change
            // between the two views.
            builder.Append("Lote_etiqueta_destino])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Tra");
            builder.Append("spasosLineas.Id], \r\n            T.Fk_serie AS [V_TraspasosLineas.Fk_serie], \r\n  ");
            builder.Append("          T.Numero AS [V_TraspasosLineas.Numero], \r\n            T.Linea AS [V_Tr");
            builder.Append("aspasosLineas.Linea], \r\n            T.Fk_traspaso AS [V_TraspasosLineas.Fk_trasp");
            builder.Append("aso], \r\n            T.Fk_articulo AS [V_TraspasosLineas.Fk_articulo], \r\n        ");
            builder.Append("    T.Desc_articulo AS [V_TraspasosLineas.Desc_articulo], \r\n            T.Fk_alm");
            builder.Append("acen AS [V_TraspasosLineas.Fk_almacen], \r\n            T.Desc_almacen AS [V_Trasp");
            builder.Append("asosLineas.Desc_almacen], \r\n            T.Fk_lote AS [V_TraspasosLineas.Fk_lote]");
            builder.Append(", \r\n            T.Cantidad AS [V_TraspasosLineas.Cantidad], \r\n            T.Obse");
            builder.Append("rvaciones AS [V_TraspasosLineas.Observaciones], \r\n            T.Fk_movimiento AS");
            builder.Append(" [V_TraspasosLineas.Fk_movimiento], \r\n            T.Fk_almacen_destino AS [V_Tra");
            builder.Append("spasosLineas.Fk_almacen_destino], \r\n            T.Desc_almacen_destino AS [V_Tra");
            builder.Append("spasosLineas.Desc_almacen_destino], \r\n            T.Lote_etiqueta AS [V_Traspaso");
            builder.Append("sLineas.Lote_etiqueta], \r\n            T.Peso_bruto AS [V_TraspasosLineas.Peso_br");
            builder.Append("uto], \r\n            T.Peso_neto AS [V_TraspasosLineas.Peso_neto], \r\n            ");
            // The inner SELECT also lists Id_cabecera after Fecha. Because the outer list reaches
            // fields by alias, the order here does not affect which property receives which value.
            builder.Append("T.Fecha AS [V_TraspasosLineas.Fecha], \r\n            T.Id_cabecera AS [V_Traspaso");
            builder.Append("sLineas.Id_cabecera], \r\n            T.Grado AS [V_TraspasosLineas.Grado], \r\n    ");
            // T.[Añada] stays bracketed here, just as in GetView1060.
            builder.Append("        T.[Añada] AS [V_TraspasosLineas.Añada], \r\n            T.Fecha_caducidad ");
            builder.Append("AS [V_TraspasosLineas.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente");
            builder.Append(" AS [V_TraspasosLineas.Fecha_consumo_preferente], \r\n            T.Estado AS [V_T");
            builder.Append("raspasosLineas.Estado], \r\n            T.Fk_centro_origen AS [V_TraspasosLineas.F");
            builder.Append("k_centro_origen], \r\n            T.Fk_centro_destino AS [V_TraspasosLineas.Fk_cen");
            builder.Append("tro_destino], \r\n            T.Precio_origen AS [V_TraspasosLineas.Precio_origen]");
            builder.Append(", \r\n            T.Precio_destino AS [V_TraspasosLineas.Precio_destino], \r\n      ");
            builder.Append("      T.Lote_destino AS [V_TraspasosLineas.Lote_destino], \r\n            T.Lote_e");
            builder.Append("tiqueta_destino AS [V_TraspasosLineas.Lote_etiqueta_destino], \r\n            True");
            // The source here is the store extent SolrelorModelStoreContainer.V_TraspasosLineas.
            // That makes this the opposite direction of GetView1060: store rows become conceptual
            // entities.
            builder.Append(" AS _from0\r\n        FROM SolrelorModelStoreContainer.V_TraspasosLineas AS T\r\n   ");
            // This piece closes the derived table that was opened after FROM and names it T1.
            // Every T1.[...] reference in the constructor list depends on this alias.
            builder.Append(" ) AS T1");
            // The key is the conceptual set's full name, Entities.V_TraspasosLineas, which is the
            // container GetView1060 reads from.
            return new KeyValuePair<string, string>("Entities.V_TraspasosLineas", builder.ToString());
        }
        /// <summary>
        /// Returns the extent name/view pair for the extent named SolrelorModelStoreContainer.V_OpOperacionesOperariosPendientes.
        /// </summary>
        private KeyValuePair<string, string> GetView1062()
        {
            // This is the store-side view of V_OpOperacionesOperariosPendientes, built the same
            // way as GetView1060. The capacity is again just a starting size for the builder.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3458);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpOperacionesOperariosPendientes\r\n        [");
            // The store type SolrelorModel.Store.V_OpOperacionesOperariosPendientes takes 23
            // positional arguments. Their order here is the order they are assigned to the type's
            // properties.
            builder.Append("SolrelorModel.Store.V_OpOperacionesOperariosPendientes](T1.[V_OpOperacionesOpera");
            builder.Append("riosPendientes.Fk_serie], T1.[V_OpOperacionesOperariosPendientes.Numero], T1.[V_");
            builder.Append("OpOperacionesOperariosPendientes.Orden], T1.[V_OpOperacionesOperariosPendientes.");
            builder.Append("Fecha_inicio], T1.[V_OpOperacionesOperariosPendientes.Fecha_fin], T1.[V_OpOperac");
            builder.Append("ionesOperariosPendientes.Fk_operacion], T1.[V_OpOperacionesOperariosPendientes.D");
            builder.Append("escOperacion], T1.[V_OpOperacionesOperariosPendientes.Fecha_cerrada], T1.[V_OpOp");
            // Id is the ninth argument, after Fecha_cerrada, and not the first. The list follows
            // the type's property order, whatever the key columns are.
            builder.Append("eracionesOperariosPendientes.Id], T1.[V_OpOperacionesOperariosPendientes.Fk_cent");
            builder.Append("ro], T1.[V_OpOperacionesOperariosPendientes.DescCentro], T1.[V_OpOperacionesOper");
            builder.Append("ariosPendientes.Fk_articulo], T1.[V_OpOperacionesOperariosPendientes.DescArticul");
            builder.Append("o], T1.[V_OpOperacionesOperariosPendientes.Fk_persona], T1.[V_OpOperacionesOpera");
            builder.Append("riosPendientes.DescPersona], T1.[V_OpOperacionesOperariosPendientes.Id_auxiliar]");
            // Seven arguments come after Id_auxiliar, running through Estado_operacion. They are
            // what this type has beyond the 16 columns used for V_OpOperacionesPendientes in
            // GetView1064.
            builder.Append(", T1.[V_OpOperacionesOperariosPendientes.Id_operaciones_operarios], T1.[V_OpOper");
            builder.Append("acionesOperariosPendientes.Fk_op_operaciones], T1.[V_OpOperacionesOperariosPendi");
            builder.Append("entes.Fk_operario], T1.[V_OpOperacionesOperariosPendientes.Nombre], T1.[V_OpOper");
            builder.Append("acionesOperariosPendientes.Orden_operaciones_operarios], T1.[V_OpOperacionesOper");
            builder.Append("ariosPendientes.Fecha_inicio_operaciones_operarios], T1.[V_OpOperacionesOperario");
            // As in the other views, the derived table gives every column of T an alias with the
            // set name and a dot inside brackets.
            builder.Append("sPendientes.Estado_operacion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_se");
            builder.Append("rie AS [V_OpOperacionesOperariosPendientes.Fk_serie], \r\n            T.Numero AS ");
            builder.Append("[V_OpOperacionesOperariosPendientes.Numero], \r\n            T.Orden AS [V_OpOpera");
            // Fecha_inicio and Fecha_inicio_operaciones_operarios are separate columns with
            // separate aliases. Since the alias is matched by exact text, mixing up the two would
            // read the wrong date.
            builder.Append("cionesOperariosPendientes.Orden], \r\n            T.Fecha_inicio AS [V_OpOperacion");
            builder.Append("esOperariosPendientes.Fecha_inicio], \r\n            T.Fecha_fin AS [V_OpOperacion");
            builder.Append("esOperariosPendientes.Fecha_fin], \r\n            T.Fk_operacion AS [V_OpOperacion");
            builder.Append("esOperariosPendientes.Fk_operacion], \r\n            T.DescOperacion AS [V_OpOpera");
            builder.Append("cionesOperariosPendientes.DescOperacion], \r\n            T.Fecha_cerrada AS [V_Op");
            builder.Append("OperacionesOperariosPendientes.Fecha_cerrada], \r\n            T.Id AS [V_OpOperac");
            builder.Append("ionesOperariosPendientes.Id], \r\n            T.Fk_centro AS [V_OpOperacionesOpera");
            builder.Append("riosPendientes.Fk_centro], \r\n            T.DescCentro AS [V_OpOperacionesOperari");
            builder.Append("osPendientes.DescCentro], \r\n            T.Fk_articulo AS [V_OpOperacionesOperari");
            builder.Append("osPendientes.Fk_articulo], \r\n            T.DescArticulo AS [V_OpOperacionesOpera");
            builder.Append("riosPendientes.DescArticulo], \r\n            T.Fk_persona AS [V_OpOperacionesOper");
            builder.Append("ariosPendientes.Fk_persona], \r\n            T.DescPersona AS [V_OpOperacionesOper");
            builder.Append("ariosPendientes.DescPersona], \r\n            T.Id_auxiliar AS [V_OpOperacionesOpe");
            builder.Append("rariosPendientes.Id_auxiliar], \r\n            T.Id_operaciones_operarios AS [V_Op");
            builder.Append("OperacionesOperariosPendientes.Id_operaciones_operarios], \r\n            T.Fk_op_");
            builder.Append("operaciones AS [V_OpOperacionesOperariosPendientes.Fk_op_operaciones], \r\n       ");
            builder.Append("     T.Fk_operario AS [V_OpOperacionesOperariosPendientes.Fk_operario], \r\n      ");
            builder.Append("      T.Nombre AS [V_OpOperacionesOperariosPendientes.Nombre], \r\n            T.O");
            builder.Append("rden_operaciones_operarios AS [V_OpOperacionesOperariosPendientes.Orden_operacio");
            builder.Append("nes_operarios], \r\n            T.Fecha_inicio_operaciones_operarios AS [V_OpOpera");
            builder.Append("cionesOperariosPendientes.Fecha_inicio_operaciones_operarios], \r\n            T.E");
            builder.Append("stado_operacion AS [V_OpOperacionesOperariosPendientes.Estado_operacion], \r\n    ");
            // The text of the source name, Entities.V_OpOperacionesOperariosPendientes, ends in
            // this piece, and the " AS T" that follows gives it the alias used by every T.column
            // above.
            builder.Append("        True AS _from0\r\n        FROM Entities.V_OpOperacionesOperariosPendientes");
            builder.Append(" AS T\r\n    ) AS T1");
            // The key is the store extent this text defines. The view text reads from the Entities
            // container.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpOperacionesOperariosPendientes", builder.ToString());
        }
        /// <summary>
        /// Returns the extent name/view pair for the extent named Entities.V_OpOperacionesOperariosPendientes.
        /// </summary>
        private KeyValuePair<string, string> GetView1063()
        {
            // Query view, the reverse of GetView1062. It reads the store extent and builds
            // SolrelorModel.V_OpOperacionesOperariosPendientes with the same 23 values in the same
            // order.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3471);
            // This query view builds the conceptual V_OpOperacionesOperariosPendientes from its
            // store extent. The constructor comes first and the derived table after it, as in
            // GetView1061.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpOperacionesOperariosPendientes\r\n        [");
            // Unlike the V_TraspasosLineas pair, the conceptual and store types here take their
            // arguments in the same order, so the two T1 lists match item for item.
            builder.Append("SolrelorModel.V_OpOperacionesOperariosPendientes](T1.[V_OpOperacionesOperariosPe");
            builder.Append("ndientes.Fk_serie], T1.[V_OpOperacionesOperariosPendientes.Numero], T1.[V_OpOper");
            builder.Append("acionesOperariosPendientes.Orden], T1.[V_OpOperacionesOperariosPendientes.Fecha_");
            builder.Append("inicio], T1.[V_OpOperacionesOperariosPendientes.Fecha_fin], T1.[V_OpOperacionesO");
            builder.Append("perariosPendientes.Fk_operacion], T1.[V_OpOperacionesOperariosPendientes.DescOpe");
            builder.Append("racion], T1.[V_OpOperacionesOperariosPendientes.Fecha_cerrada], T1.[V_OpOperacio");
            builder.Append("nesOperariosPendientes.Id], T1.[V_OpOperacionesOperariosPendientes.Fk_centro], T");
            builder.Append("1.[V_OpOperacionesOperariosPendientes.DescCentro], T1.[V_OpOperacionesOperariosP");
            builder.Append("endientes.Fk_articulo], T1.[V_OpOperacionesOperariosPendientes.DescArticulo], T1");
            builder.Append(".[V_OpOperacionesOperariosPendientes.Fk_persona], T1.[V_OpOperacionesOperariosPe");
            builder.Append("ndientes.DescPersona], T1.[V_OpOperacionesOperariosPendientes.Id_auxiliar], T1.[");
            builder.Append("V_OpOperacionesOperariosPendientes.Id_operaciones_operarios], T1.[V_OpOperacione");
            builder.Append("sOperariosPendientes.Fk_op_operaciones], T1.[V_OpOperacionesOperariosPendientes.");
            builder.Append("Fk_operario], T1.[V_OpOperacionesOperariosPendientes.Nombre], T1.[V_OpOperacione");
            builder.Append("sOperariosPendientes.Orden_operaciones_operarios], T1.[V_OpOperacionesOperariosP");
            builder.Append("endientes.Fecha_inicio_operaciones_operarios], T1.[V_OpOperacionesOperariosPendi");
            // Each alias in this inner SELECT is identical to the one in GetView1062. Only the
            // FROM source differs between the two views.
            builder.Append("entes.Estado_operacion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_serie AS");
            builder.Append(" [V_OpOperacionesOperariosPendientes.Fk_serie], \r\n            T.Numero AS [V_OpO");
            builder.Append("peracionesOperariosPendientes.Numero], \r\n            T.Orden AS [V_OpOperaciones");
            builder.Append("OperariosPendientes.Orden], \r\n            T.Fecha_inicio AS [V_OpOperacionesOper");
            builder.Append("ariosPendientes.Fecha_inicio], \r\n            T.Fecha_fin AS [V_OpOperacionesOper");
            builder.Append("ariosPendientes.Fecha_fin], \r\n            T.Fk_operacion AS [V_OpOperacionesOper");
            builder.Append("ariosPendientes.Fk_operacion], \r\n            T.DescOperacion AS [V_OpOperaciones");
            builder.Append("OperariosPendientes.DescOperacion], \r\n            T.Fecha_cerrada AS [V_OpOperac");
            builder.Append("ionesOperariosPendientes.Fecha_cerrada], \r\n            T.Id AS [V_OpOperacionesO");
            builder.Append("perariosPendientes.Id], \r\n            T.Fk_centro AS [V_OpOperacionesOperariosPe");
            builder.Append("ndientes.Fk_centro], \r\n            T.DescCentro AS [V_OpOperacionesOperariosPend");
            builder.Append("ientes.DescCentro], \r\n            T.Fk_articulo AS [V_OpOperacionesOperariosPend");
            builder.Append("ientes.Fk_articulo], \r\n            T.DescArticulo AS [V_OpOperacionesOperariosPe");
            builder.Append("ndientes.DescArticulo], \r\n            T.Fk_persona AS [V_OpOperacionesOperariosP");
            builder.Append("endientes.Fk_persona], \r\n            T.DescPersona AS [V_OpOperacionesOperariosP");
            builder.Append("endientes.DescPersona], \r\n            T.Id_auxiliar AS [V_OpOperacionesOperarios");
            builder.Append("Pendientes.Id_auxiliar], \r\n            T.Id_operaciones_operarios AS [V_OpOperac");
            // Fk_op_operaciones and Fk_operacion are two different columns, each with its own
            // alias, so edits must keep them apart.
            builder.Append("ionesOperariosPendientes.Id_operaciones_operarios], \r\n            T.Fk_op_operac");
            builder.Append("iones AS [V_OpOperacionesOperariosPendientes.Fk_op_operaciones], \r\n            T");
            builder.Append(".Fk_operario AS [V_OpOperacionesOperariosPendientes.Fk_operario], \r\n            ");
            builder.Append("T.Nombre AS [V_OpOperacionesOperariosPendientes.Nombre], \r\n            T.Orden_o");
            builder.Append("peraciones_operarios AS [V_OpOperacionesOperariosPendientes.Orden_operaciones_op");
            builder.Append("erarios], \r\n            T.Fecha_inicio_operaciones_operarios AS [V_OpOperaciones");
            builder.Append("OperariosPendientes.Fecha_inicio_operaciones_operarios], \r\n            T.Estado_");
            builder.Append("operacion AS [V_OpOperacionesOperariosPendientes.Estado_operacion], \r\n          ");
            // The store container name,
            // SolrelorModelStoreContainer.V_OpOperacionesOperariosPendientes, is split across this
            // piece and the next, as the extent names are in the other views.
            builder.Append("  True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_OpOperacionesOperar");
            builder.Append("iosPendientes AS T\r\n    ) AS T1");
            // The key is the conceptual extent name, which matches the extent that GetView1062
            // reads from.
            return new KeyValuePair<string, string>("Entities.V_OpOperacionesOperariosPendientes", builder.ToString());
        }
        /// <summary>
        /// Returns the extent name/view pair for the extent named SolrelorModelStoreContainer.V_OpOperacionesPendientes.
        /// </summary>
        private KeyValuePair<string, string> GetView1064()
        {
            // Unlike the builder-based methods, this view is one string literal with the same
            // shape. It builds SolrelorModel.Store.V_OpOperacionesPendientes from 16 positional
            // values read from Entities.V_OpOperacionesPendientes. Those 16 columns are, in the
            // same order, the first 16 of the 23 used for V_OpOperacionesOperariosPendientes. The
            // returned string is the literal itself, with no copying or building at run time.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpOperacionesPendientes", "\r\n    SELECT VALUE -- Constructing V_OpOperacionesPendientes\r\n        [SolrelorModel.Store.V_OpOperacionesPendientes](T1.[V_OpOperacionesPendientes.Fk_serie], T1.[V_OpOperacionesPendientes.Numero], T1.[V_OpOperacionesPendientes.Orden], T1.[V_OpOperacionesPendientes.Fecha_inicio], T1.[V_OpOperacionesPendientes.Fecha_fin], T1.[V_OpOperacionesPendientes.Fk_operacion], T1.[V_OpOperacionesPendientes.DescOperacion], T1.[V_OpOperacionesPendientes.Fecha_cerrada], T1.[V_OpOperacionesPendientes.Id], T1.[V_OpOperacionesPendientes.Fk_centro], T1.[V_OpOperacionesPendientes.DescCentro], T1.[V_OpOperacionesPendientes.Fk_articulo], T1.[V_OpOperacionesPendientes.DescArticulo], T1.[V_OpOperacionesPendientes.Fk_persona], T1.[V_OpOperacionesPendientes.DescPersona], T1.[V_OpOperacionesPendientes.Id_auxiliar])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_serie AS [V_OpOperacionesPendientes.Fk_serie], \r\n            T.Numero AS [V_OpOperacionesPendientes.Numero], \r\n            T.Orden AS [V_OpOperacionesPendientes.Orden], \r\n            T.Fecha_inicio AS [V_OpOperacionesPendientes.Fecha_inicio], \r\n            T.Fecha_fin AS [V_OpOperacionesPendientes.Fecha_fin], \r\n            T.Fk_operacion AS [V_OpOperacionesPendientes.Fk_operacion], \r\n            T.DescOperacion AS [V_OpOperacionesPendientes.DescOperacion], \r\n            T.Fecha_cerrada AS [V_OpOperacionesPendientes.Fecha_cerrada], \r\n            T.Id AS [V_OpOperacionesPendientes.Id], \r\n            T.Fk_centro AS [V_OpOperacionesPendientes.Fk_centro], \r\n            T.DescCentro AS [V_OpOperacionesPendientes.DescCentro], \r\n            T.Fk_articulo AS [V_OpOperacionesPendientes.Fk_articulo], \r\n            T.DescArticulo AS [V_OpOperacionesPendientes.DescArticulo], \r\n            T.Fk_persona AS [V_OpOperacionesPendientes.Fk_persona], \r\n            T.DescPersona AS [V_OpOperacionesPendientes.DescPersona], \r\n            T.Id_auxiliar AS [V_OpOperacionesPendientes.Id_auxiliar], \r\n            True AS _from0\r\n        FROM Entities.V_OpOperacionesPendientes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the extent name/view pair for the extent named Entities.V_OpOperacionesPendientes.
        /// </summary>
        private KeyValuePair<string, string> GetView1065()
        {
            // This is the query-side partner of GetView1064. It constructs
            // SolrelorModel.V_OpOperacionesPendientes from
            // SolrelorModelStoreContainer.V_OpOperacionesPendientes, with the same 16 aliases and
            // argument order. The key is the Entities set that GetView1064 reads.
            return new KeyValuePair<string, string>("Entities.V_OpOperacionesPendientes", "\r\n    SELECT VALUE -- Constructing V_OpOperacionesPendientes\r\n        [SolrelorModel.V_OpOperacionesPendientes](T1.[V_OpOperacionesPendientes.Fk_serie], T1.[V_OpOperacionesPendientes.Numero], T1.[V_OpOperacionesPendientes.Orden], T1.[V_OpOperacionesPendientes.Fecha_inicio], T1.[V_OpOperacionesPendientes.Fecha_fin], T1.[V_OpOperacionesPendientes.Fk_operacion], T1.[V_OpOperacionesPendientes.DescOperacion], T1.[V_OpOperacionesPendientes.Fecha_cerrada], T1.[V_OpOperacionesPendientes.Id], T1.[V_OpOperacionesPendientes.Fk_centro], T1.[V_OpOperacionesPendientes.DescCentro], T1.[V_OpOperacionesPendientes.Fk_articulo], T1.[V_OpOperacionesPendientes.DescArticulo], T1.[V_OpOperacionesPendientes.Fk_persona], T1.[V_OpOperacionesPendientes.DescPersona], T1.[V_OpOperacionesPendientes.Id_auxiliar])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_serie AS [V_OpOperacionesPendientes.Fk_serie], \r\n            T.Numero AS [V_OpOperacionesPendientes.Numero], \r\n            T.Orden AS [V_OpOperacionesPendientes.Orden], \r\n            T.Fecha_inicio AS [V_OpOperacionesPendientes.Fecha_inicio], \r\n            T.Fecha_fin AS [V_OpOperacionesPendientes.Fecha_fin], \r\n            T.Fk_operacion AS [V_OpOperacionesPendientes.Fk_operacion], \r\n            T.DescOperacion AS [V_OpOperacionesPendientes.DescOperacion], \r\n            T.Fecha_cerrada AS [V_OpOperacionesPendientes.Fecha_cerrada], \r\n            T.Id AS [V_OpOperacionesPendientes.Id], \r\n            T.Fk_centro AS [V_OpOperacionesPendientes.Fk_centro], \r\n            T.DescCentro AS [V_OpOperacionesPendientes.DescCentro], \r\n            T.Fk_articulo AS [V_OpOperacionesPendientes.Fk_articulo], \r\n            T.DescArticulo AS [V_OpOperacionesPendientes.DescArticulo], \r\n            T.Fk_persona AS [V_OpOperacionesPendientes.Fk_persona], \r\n            T.DescPersona AS [V_OpOperacionesPendientes.DescPersona], \r\n            T.Id_auxiliar AS [V_OpOperacionesPendientes.Id_auxiliar], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_OpOperacionesPendientes AS T\r\n    ) AS T1");
        }
    }
}
