/*
 * Supplies Entity SQL mapping views for eight entity sets, one per private method, each returning
 * a pair of the container-qualified set name and the query text that defines that set. The methods
 * come in two directions over the same data. Those keyed under Entities read from
 * SolrelorModelStoreContainer and build SolrelorModel types. Those keyed under
 * SolrelorModelStoreContainer read from Entities and build SolrelorModel.Store types. Every query
 * is a column-for-column projection with no join, filter or computed value, so each view lists the
 * same names twice: once as constructor arguments and once as inner aliases. The methods share no
 * state and need no call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Class containing mapping view strings for Entity Sets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view that defines the Entities.V_SalidasAceiteGranelOPVentas set from the
        /// store set of the same name. The inner SELECT renames each of the 26 store columns to a
        /// dotted alias and adds a constant column, giving 27 columns in all. The outer SELECT
        /// VALUE passes the 26 aliases to the entity constructor, so each source row becomes one
        /// entity instead of a row record. If Fk_do and Desc_do were swapped in the argument list
        /// only, the fifth property would receive the Desc_do value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1189()
        {
            // The "\r\n" after the "-- Constructing" remark is required. In Entity SQL, "--"
            // starts a comment that runs to the end of the line, so without that line break the
            // constructor and the FROM clause would be commented out. Constructor arguments are
            // positional and must follow the declared property order of
            // SolrelorModel.V_SalidasAceiteGranelOPVentas. Adding, dropping or reordering a column
            // means changing the argument list and the inner SELECT together. The dotted aliases
            // are bracketed because the names contain a dot.
            string view =
                "\r\n    SELECT VALUE -- Constructing V_SalidasAceiteGranelOPVentas\r\n" +
                "        [SolrelorModel.V_SalidasAceiteGranelOPVentas](" +
                "T1.[V_SalidasAceiteGranelOPVentas.Id], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Fecha], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Litros], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Capacidad], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Fk_do], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Desc_do], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Fk_envase], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Desc_envase], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Fk_marca], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Desc_marca], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Fk_articulo], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Desc_articulo], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Fk_articulo_op], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Desc_articulo_op], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Lote], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Lote_etiqueta], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Fk_almacen], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Desc_almacen], " +
                "T1.[V_SalidasAceiteGranelOPVentas.SerieTipoDoc], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Serie], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Numero], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Fk_persona], " +
                "T1.[V_SalidasAceiteGranelOPVentas.NombreCompleto], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Num_sellos_utilizados], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Hora], " +
                "T1.[V_SalidasAceiteGranelOPVentas.Kilos])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [V_SalidasAceiteGranelOPVentas.Id], \r\n" +
                "            T.Fecha AS [V_SalidasAceiteGranelOPVentas.Fecha], \r\n" +
                "            T.Litros AS [V_SalidasAceiteGranelOPVentas.Litros], \r\n" +
                "            T.Capacidad AS [V_SalidasAceiteGranelOPVentas.Capacidad], \r\n" +
                "            T.Fk_do AS [V_SalidasAceiteGranelOPVentas.Fk_do], \r\n" +
                "            T.Desc_do AS [V_SalidasAceiteGranelOPVentas.Desc_do], \r\n" +
                "            T.Fk_envase AS [V_SalidasAceiteGranelOPVentas.Fk_envase], \r\n" +
                "            T.Desc_envase AS [V_SalidasAceiteGranelOPVentas.Desc_envase], \r\n" +
                "            T.Fk_marca AS [V_SalidasAceiteGranelOPVentas.Fk_marca], \r\n" +
                "            T.Desc_marca AS [V_SalidasAceiteGranelOPVentas.Desc_marca], \r\n" +
                "            T.Fk_articulo AS [V_SalidasAceiteGranelOPVentas.Fk_articulo], \r\n" +
                "            T.Desc_articulo AS [V_SalidasAceiteGranelOPVentas.Desc_articulo], \r\n" +
                "            T.Fk_articulo_op AS [V_SalidasAceiteGranelOPVentas.Fk_articulo_op], \r\n" +
                "            T.Desc_articulo_op AS [V_SalidasAceiteGranelOPVentas.Desc_articulo_op], \r\n" +
                "            T.Lote AS [V_SalidasAceiteGranelOPVentas.Lote], \r\n" +
                "            T.Lote_etiqueta AS [V_SalidasAceiteGranelOPVentas.Lote_etiqueta], \r\n" +
                "            T.Fk_almacen AS [V_SalidasAceiteGranelOPVentas.Fk_almacen], \r\n" +
                "            T.Desc_almacen AS [V_SalidasAceiteGranelOPVentas.Desc_almacen], \r\n" +
                "            T.SerieTipoDoc AS [V_SalidasAceiteGranelOPVentas.SerieTipoDoc], \r\n" +
                "            T.Serie AS [V_SalidasAceiteGranelOPVentas.Serie], \r\n" +
                "            T.Numero AS [V_SalidasAceiteGranelOPVentas.Numero], \r\n" +
                "            T.Fk_persona AS [V_SalidasAceiteGranelOPVentas.Fk_persona], \r\n" +
                "            T.NombreCompleto AS [V_SalidasAceiteGranelOPVentas.NombreCompleto], \r\n" +
                "            T.Num_sellos_utilizados AS [V_SalidasAceiteGranelOPVentas.Num_sellos_utilizados], \r\n" +
                "            T.Hora AS [V_SalidasAceiteGranelOPVentas.Hora], \r\n" +
                "            T.Kilos AS [V_SalidasAceiteGranelOPVentas.Kilos], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_SalidasAceiteGranelOPVentas AS T\r\n" +
                "    ) AS T1";
            // The key names the set this text defines, which is never the set in the query's FROM
            // clause. Here the key is the conceptual set and the FROM clause reads the store set.
            // Every piece of the view text is a string literal joined with +, so C# folds it into
            // one constant at compile time. Each call therefore does no string building and
            // returns the same text, wrapped in a KeyValuePair value.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_SalidasAceiteGranelOPVentas", view);
        }

        /// <summary>
        /// Builds the store-side view. It defines SolrelorModelStoreContainer.V_PedCompraPrevio in
        /// terms of the Entities.V_PedCompraPrevio set and constructs
        /// SolrelorModel.Store.V_PedCompraPrevio, the reverse of GetView1191. Both methods carry
        /// the same 14 names in the same order. A column added to one must be added to the other at
        /// the same position, or the two directions of the mapping stop describing the same shape.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1190()
        {
            // The constructed type is SolrelorModel.Store.V_PedCompraPrevio, so the arguments
            // follow the store type's column order. That order starts with Empresa_desc, not Id.
            // It must not be re-sorted to put Id first, because each argument binds by position.
            // Every column is copied from T unchanged, with no filter or join. Each source row
            // therefore yields exactly one row here, and an empty source gives an empty set.
            string view =
                "\r\n    SELECT VALUE -- Constructing V_PedCompraPrevio\r\n" +
                "        [SolrelorModel.Store.V_PedCompraPrevio](" +
                "T1.[V_PedCompraPrevio.Empresa_desc], " +
                "T1.[V_PedCompraPrevio.Id], " +
                "T1.[V_PedCompraPrevio.Fk_empresa], " +
                "T1.[V_PedCompraPrevio.Pedido_proveedor], " +
                "T1.[V_PedCompraPrevio.Fecha_hora], " +
                "T1.[V_PedCompraPrevio.Fecha], " +
                "T1.[V_PedCompraPrevio.Hora], " +
                "T1.[V_PedCompraPrevio.Fk_persona], " +
                "T1.[V_PedCompraPrevio.Nombre_persona], " +
                "T1.[V_PedCompraPrevio.Observaciones], " +
                "T1.[V_PedCompraPrevio.Estado], " +
                "T1.[V_PedCompraPrevio.Estado_descripcion], " +
                "T1.[V_PedCompraPrevio.Tramitar], " +
                "T1.[V_PedCompraPrevio.PedidoCompraAsociado])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Empresa_desc AS [V_PedCompraPrevio.Empresa_desc], \r\n" +
                "            T.Id AS [V_PedCompraPrevio.Id], \r\n" +
                "            T.Fk_empresa AS [V_PedCompraPrevio.Fk_empresa], \r\n" +
                "            T.Pedido_proveedor AS [V_PedCompraPrevio.Pedido_proveedor], \r\n" +
                "            T.Fecha_hora AS [V_PedCompraPrevio.Fecha_hora], \r\n" +
                "            T.Fecha AS [V_PedCompraPrevio.Fecha], \r\n" +
                "            T.Hora AS [V_PedCompraPrevio.Hora], \r\n" +
                "            T.Fk_persona AS [V_PedCompraPrevio.Fk_persona], \r\n" +
                "            T.Nombre_persona AS [V_PedCompraPrevio.Nombre_persona], \r\n" +
                "            T.Observaciones AS [V_PedCompraPrevio.Observaciones], \r\n" +
                "            T.Estado AS [V_PedCompraPrevio.Estado], \r\n" +
                "            T.Estado_descripcion AS [V_PedCompraPrevio.Estado_descripcion], \r\n" +
                "            T.Tramitar AS [V_PedCompraPrevio.Tramitar], \r\n" +
                "            T.PedidoCompraAsociado AS [V_PedCompraPrevio.PedidoCompraAsociado], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_PedCompraPrevio AS T\r\n" +
                "    ) AS T1";
            // The pair is keyed by the store set this text defines, while its FROM clause names
            // the conceptual set. It describes store rows built from entities, the opposite
            // direction to the pair returned by GetView1191 for the same name. The constructed
            // type's namespace, SolrelorModel.Store, matches the store container in the key.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedCompraPrevio", view);
        }

        /// <summary>
        /// Builds the conceptual view of Entities.V_PedCompraPrevio from the store set, the
        /// counterpart of GetView1190. Only three things differ between the two texts: the
        /// constructed type, the container in the FROM clause and the key. To trace one value, the
        /// store column Fecha_hora becomes the alias [V_PedCompraPrevio.Fecha_hora] in the inner
        /// SELECT. It is then the fifth constructor argument, so it fills the fifth declared
        /// property of SolrelorModel.V_PedCompraPrevio.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1191()
        {
            // The arguments follow the declared property order of SolrelorModel.V_PedCompraPrevio,
            // which starts with Empresa_desc. Keep that order when adding a property, and put the
            // new alias in the inner SELECT as well.
            string view =
                "\r\n    SELECT VALUE -- Constructing V_PedCompraPrevio\r\n" +
                "        [SolrelorModel.V_PedCompraPrevio](" +
                "T1.[V_PedCompraPrevio.Empresa_desc], " +
                "T1.[V_PedCompraPrevio.Id], " +
                "T1.[V_PedCompraPrevio.Fk_empresa], " +
                "T1.[V_PedCompraPrevio.Pedido_proveedor], " +
                "T1.[V_PedCompraPrevio.Fecha_hora], " +
                "T1.[V_PedCompraPrevio.Fecha], " +
                "T1.[V_PedCompraPrevio.Hora], " +
                "T1.[V_PedCompraPrevio.Fk_persona], " +
                "T1.[V_PedCompraPrevio.Nombre_persona], " +
                "T1.[V_PedCompraPrevio.Observaciones], " +
                "T1.[V_PedCompraPrevio.Estado], " +
                "T1.[V_PedCompraPrevio.Estado_descripcion], " +
                "T1.[V_PedCompraPrevio.Tramitar], " +
                "T1.[V_PedCompraPrevio.PedidoCompraAsociado])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Empresa_desc AS [V_PedCompraPrevio.Empresa_desc], \r\n" +
                "            T.Id AS [V_PedCompraPrevio.Id], \r\n" +
                "            T.Fk_empresa AS [V_PedCompraPrevio.Fk_empresa], \r\n" +
                "            T.Pedido_proveedor AS [V_PedCompraPrevio.Pedido_proveedor], \r\n" +
                "            T.Fecha_hora AS [V_PedCompraPrevio.Fecha_hora], \r\n" +
                "            T.Fecha AS [V_PedCompraPrevio.Fecha], \r\n" +
                "            T.Hora AS [V_PedCompraPrevio.Hora], \r\n" +
                "            T.Fk_persona AS [V_PedCompraPrevio.Fk_persona], \r\n" +
                "            T.Nombre_persona AS [V_PedCompraPrevio.Nombre_persona], \r\n" +
                "            T.Observaciones AS [V_PedCompraPrevio.Observaciones], \r\n" +
                "            T.Estado AS [V_PedCompraPrevio.Estado], \r\n" +
                "            T.Estado_descripcion AS [V_PedCompraPrevio.Estado_descripcion], \r\n" +
                "            T.Tramitar AS [V_PedCompraPrevio.Tramitar], \r\n" +
                "            T.PedidoCompraAsociado AS [V_PedCompraPrevio.PedidoCompraAsociado], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_PedCompraPrevio AS T\r\n" +
                "    ) AS T1";
            // The key Entities.V_PedCompraPrevio is the same name that GetView1190 reads in its
            // FROM clause. Likewise, the store set in this text's FROM clause is the key
            // GetView1190 returns. Renaming either entity set therefore means changing a key here
            // and a FROM clause there together, or the pair no longer refers to each other's set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PedCompraPrevio", view);
        }

        /// <summary>
        /// Builds the store-side view of SolrelorModelStoreContainer.V_PedCompraPrevioLineas from
        /// the conceptual set and constructs SolrelorModel.Store.V_PedCompraPrevioLineas.
        /// GetView1193 is its reverse. It passes 13 columns by position, starting with Id, and
        /// copies each one unchanged from T with no join or filter. One entity therefore gives one
        /// store row, and an empty conceptual set gives an empty result.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1192()
        {
            // Apart from the line break that ends the -- remark, the leading line break, the
            // indentation and the other line breaks in this text are only whitespace to the Entity
            // SQL parser. Reformatting them does not change the query. Fk_ped_compra_previo is
            // fifth in the list, after Id, the two additional discounts and Promocion. It must
            // stay fifth, because each argument binds to the property at its position, not to the
            // one its alias names.
            string view =
                "\r\n    SELECT VALUE -- Constructing V_PedCompraPrevioLineas\r\n" +
                "        [SolrelorModel.Store.V_PedCompraPrevioLineas](" +
                "T1.[V_PedCompraPrevioLineas.Id], " +
                "T1.[V_PedCompraPrevioLineas.Dto_adic1], " +
                "T1.[V_PedCompraPrevioLineas.Dto_adic2], " +
                "T1.[V_PedCompraPrevioLineas.Promocion], " +
                "T1.[V_PedCompraPrevioLineas.Fk_ped_compra_previo], " +
                "T1.[V_PedCompraPrevioLineas.Fk_articulo], " +
                "T1.[V_PedCompraPrevioLineas.Desc_articulo], " +
                "T1.[V_PedCompraPrevioLineas.Cantidad], " +
                "T1.[V_PedCompraPrevioLineas.Dto], " +
                "T1.[V_PedCompraPrevioLineas.Observaciones], " +
                "T1.[V_PedCompraPrevioLineas.Precio], " +
                "T1.[V_PedCompraPrevioLineas.Cajas], " +
                "T1.[V_PedCompraPrevioLineas.Num_linea])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [V_PedCompraPrevioLineas.Id], \r\n" +
                "            T.Dto_adic1 AS [V_PedCompraPrevioLineas.Dto_adic1], \r\n" +
                "            T.Dto_adic2 AS [V_PedCompraPrevioLineas.Dto_adic2], \r\n" +
                "            T.Promocion AS [V_PedCompraPrevioLineas.Promocion], \r\n" +
                "            T.Fk_ped_compra_previo AS [V_PedCompraPrevioLineas.Fk_ped_compra_previo], \r\n" +
                "            T.Fk_articulo AS [V_PedCompraPrevioLineas.Fk_articulo], \r\n" +
                "            T.Desc_articulo AS [V_PedCompraPrevioLineas.Desc_articulo], \r\n" +
                "            T.Cantidad AS [V_PedCompraPrevioLineas.Cantidad], \r\n" +
                "            T.Dto AS [V_PedCompraPrevioLineas.Dto], \r\n" +
                "            T.Observaciones AS [V_PedCompraPrevioLineas.Observaciones], \r\n" +
                "            T.Precio AS [V_PedCompraPrevioLineas.Precio], \r\n" +
                "            T.Cajas AS [V_PedCompraPrevioLineas.Cajas], \r\n" +
                "            T.Num_linea AS [V_PedCompraPrevioLineas.Num_linea], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_PedCompraPrevioLineas AS T\r\n" +
                "    ) AS T1";
            // SELECT VALUE yields the constructed objects themselves instead of rows that wrap
            // them, which is the shape a view for an entity set returns. The text takes no
            // parameters, so no caller input reaches the query. The store-side key pairs with the
            // SolrelorModel.Store type the text constructs.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PedCompraPrevioLineas", view);
        }

        /// <summary>
        /// Builds the conceptual view of Entities.V_PedCompraPrevioLineas from the store set,
        /// mirroring GetView1192 with the container, constructed type and key exchanged. Take
        /// dropping Num_linea from the model as an example. It must then be removed from this
        /// constructor list, from this inner SELECT and from GetView1192. Otherwise 13 arguments
        /// would meet 12 properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1193()
        {
            // The constructor arguments bind by position to the properties of
            // SolrelorModel.V_PedCompraPrevioLineas. A column moved or renamed in the model needs
            // the same change here and in the inner SELECT.
            string view =
                "\r\n    SELECT VALUE -- Constructing V_PedCompraPrevioLineas\r\n" +
                "        [SolrelorModel.V_PedCompraPrevioLineas](" +
                "T1.[V_PedCompraPrevioLineas.Id], " +
                "T1.[V_PedCompraPrevioLineas.Dto_adic1], " +
                "T1.[V_PedCompraPrevioLineas.Dto_adic2], " +
                "T1.[V_PedCompraPrevioLineas.Promocion], " +
                "T1.[V_PedCompraPrevioLineas.Fk_ped_compra_previo], " +
                "T1.[V_PedCompraPrevioLineas.Fk_articulo], " +
                "T1.[V_PedCompraPrevioLineas.Desc_articulo], " +
                "T1.[V_PedCompraPrevioLineas.Cantidad], " +
                "T1.[V_PedCompraPrevioLineas.Dto], " +
                "T1.[V_PedCompraPrevioLineas.Observaciones], " +
                "T1.[V_PedCompraPrevioLineas.Precio], " +
                "T1.[V_PedCompraPrevioLineas.Cajas], " +
                "T1.[V_PedCompraPrevioLineas.Num_linea])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [V_PedCompraPrevioLineas.Id], \r\n" +
                "            T.Dto_adic1 AS [V_PedCompraPrevioLineas.Dto_adic1], \r\n" +
                "            T.Dto_adic2 AS [V_PedCompraPrevioLineas.Dto_adic2], \r\n" +
                "            T.Promocion AS [V_PedCompraPrevioLineas.Promocion], \r\n" +
                "            T.Fk_ped_compra_previo AS [V_PedCompraPrevioLineas.Fk_ped_compra_previo], \r\n" +
                "            T.Fk_articulo AS [V_PedCompraPrevioLineas.Fk_articulo], \r\n" +
                "            T.Desc_articulo AS [V_PedCompraPrevioLineas.Desc_articulo], \r\n" +
                "            T.Cantidad AS [V_PedCompraPrevioLineas.Cantidad], \r\n" +
                "            T.Dto AS [V_PedCompraPrevioLineas.Dto], \r\n" +
                "            T.Observaciones AS [V_PedCompraPrevioLineas.Observaciones], \r\n" +
                "            T.Precio AS [V_PedCompraPrevioLineas.Precio], \r\n" +
                "            T.Cajas AS [V_PedCompraPrevioLineas.Cajas], \r\n" +
                "            T.Num_linea AS [V_PedCompraPrevioLineas.Num_linea], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_PedCompraPrevioLineas AS T\r\n" +
                "    ) AS T1";
            // The key is the conceptual set, and both members of this pair end in
            // V_PedCompraPrevioLineas. Only the container prefix, Entities here and
            // SolrelorModelStoreContainer in GetView1192, tells the two directions apart. Editing
            // a prefix by hand swaps which set the view claims to define.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PedCompraPrevioLineas", view);
        }

        /// <summary>
        /// Builds the store-side view for SolrelorModelStoreContainer.V_Proyectos from the Entities
        /// set and constructs SolrelorModel.Store.V_Proyectos. GetView1195 carries the same 30
        /// names for the other direction. The list starts with Codigo, and this set has no Id
        /// column. Id_iso2 sits between Desc_pais and Fk_provincia, so the order follows the type's
        /// declaration, not any grouping of keys and labels.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1194()
        {
            // Thirty positional arguments in the declared order of SolrelorModel.Store.V_Proyectos.
            // Each Fk_ column is followed by its Desc_ or Nombre column, and both are copied as
            // they stand from T. This view does no lookup of its own. Every row of the source set
            // appears once, and an empty source gives an empty set.
            string view =
                "\r\n    SELECT VALUE -- Constructing V_Proyectos\r\n" +
                "        [SolrelorModel.Store.V_Proyectos](" +
                "T1.[V_Proyectos.Codigo], " +
                "T1.[V_Proyectos.Descripcion], " +
                "T1.[V_Proyectos.Fecha_inicio], " +
                "T1.[V_Proyectos.Fecha_fin], " +
                "T1.[V_Proyectos.Cerrado], " +
                "T1.[V_Proyectos.Fk_estado], " +
                "T1.[V_Proyectos.Desc_estado], " +
                "T1.[V_Proyectos.Fk_cargo_habitual], " +
                "T1.[V_Proyectos.Desc_cargo], " +
                "T1.[V_Proyectos.Notas], " +
                "T1.[V_Proyectos.Importe], " +
                "T1.[V_Proyectos.Fk_pais], " +
                "T1.[V_Proyectos.Desc_pais], " +
                "T1.[V_Proyectos.Id_iso2], " +
                "T1.[V_Proyectos.Fk_provincia], " +
                "T1.[V_Proyectos.Desc_provincia], " +
                "T1.[V_Proyectos.Fk_municipio], " +
                "T1.[V_Proyectos.Desc_municipio], " +
                "T1.[V_Proyectos.Direccion], " +
                "T1.[V_Proyectos.Fk_responsable], " +
                "T1.[V_Proyectos.NombreResponsable], " +
                "T1.[V_Proyectos.Fk_grupo_persona], " +
                "T1.[V_Proyectos.Desc_grupo_persona], " +
                "T1.[V_Proyectos.Fk_resultado], " +
                "T1.[V_Proyectos.Desc_resultado], " +
                "T1.[V_Proyectos.Codigo_postal], " +
                "T1.[V_Proyectos.Valoracion_importe], " +
                "T1.[V_Proyectos.Valoracion_horas], " +
                "T1.[V_Proyectos.Fk_cliente], " +
                "T1.[V_Proyectos.NombreCliente])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [V_Proyectos.Codigo], \r\n" +
                "            T.Descripcion AS [V_Proyectos.Descripcion], \r\n" +
                "            T.Fecha_inicio AS [V_Proyectos.Fecha_inicio], \r\n" +
                "            T.Fecha_fin AS [V_Proyectos.Fecha_fin], \r\n" +
                "            T.Cerrado AS [V_Proyectos.Cerrado], \r\n" +
                "            T.Fk_estado AS [V_Proyectos.Fk_estado], \r\n" +
                "            T.Desc_estado AS [V_Proyectos.Desc_estado], \r\n" +
                "            T.Fk_cargo_habitual AS [V_Proyectos.Fk_cargo_habitual], \r\n" +
                "            T.Desc_cargo AS [V_Proyectos.Desc_cargo], \r\n" +
                "            T.Notas AS [V_Proyectos.Notas], \r\n" +
                "            T.Importe AS [V_Proyectos.Importe], \r\n" +
                "            T.Fk_pais AS [V_Proyectos.Fk_pais], \r\n" +
                "            T.Desc_pais AS [V_Proyectos.Desc_pais], \r\n" +
                "            T.Id_iso2 AS [V_Proyectos.Id_iso2], \r\n" +
                "            T.Fk_provincia AS [V_Proyectos.Fk_provincia], \r\n" +
                "            T.Desc_provincia AS [V_Proyectos.Desc_provincia], \r\n" +
                "            T.Fk_municipio AS [V_Proyectos.Fk_municipio], \r\n" +
                "            T.Desc_municipio AS [V_Proyectos.Desc_municipio], \r\n" +
                "            T.Direccion AS [V_Proyectos.Direccion], \r\n" +
                "            T.Fk_responsable AS [V_Proyectos.Fk_responsable], \r\n" +
                "            T.NombreResponsable AS [V_Proyectos.NombreResponsable], \r\n" +
                "            T.Fk_grupo_persona AS [V_Proyectos.Fk_grupo_persona], \r\n" +
                "            T.Desc_grupo_persona AS [V_Proyectos.Desc_grupo_persona], \r\n" +
                "            T.Fk_resultado AS [V_Proyectos.Fk_resultado], \r\n" +
                "            T.Desc_resultado AS [V_Proyectos.Desc_resultado], \r\n" +
                "            T.Codigo_postal AS [V_Proyectos.Codigo_postal], \r\n" +
                "            T.Valoracion_importe AS [V_Proyectos.Valoracion_importe], \r\n" +
                "            T.Valoracion_horas AS [V_Proyectos.Valoracion_horas], \r\n" +
                "            T.Fk_cliente AS [V_Proyectos.Fk_cliente], \r\n" +
                "            T.NombreCliente AS [V_Proyectos.NombreCliente], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_Proyectos AS T\r\n" +
                "    ) AS T1";
            // The namespace of the constructed type follows the container in the key in all eight
            // methods. SolrelorModel.Store goes with SolrelorModelStoreContainer, and
            // SolrelorModel goes with Entities. Here the store key matches the
            // SolrelorModel.Store.V_Proyectos construction above.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Proyectos", view);
        }

        /// <summary>
        /// Builds the conceptual view of Entities.V_Proyectos from the store set, the reverse of
        /// GetView1194. For example, inserting a property between Notas (10th) and Importe (11th)
        /// moves Importe to 12th and NombreCliente from 30th to 31st. If the argument list were
        /// left as it was, each later property would receive the column meant for its neighbour.
        /// GetView1194 needs the same insertion at the same place.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1195()
        {
            // The arguments bind by position to SolrelorModel.V_Proyectos, starting with Codigo.
            // Inserting a property in the middle of the model shifts every later argument, so the
            // list and the inner SELECT must both be updated at the same place.
            string view =
                "\r\n    SELECT VALUE -- Constructing V_Proyectos\r\n" +
                "        [SolrelorModel.V_Proyectos](" +
                "T1.[V_Proyectos.Codigo], " +
                "T1.[V_Proyectos.Descripcion], " +
                "T1.[V_Proyectos.Fecha_inicio], " +
                "T1.[V_Proyectos.Fecha_fin], " +
                "T1.[V_Proyectos.Cerrado], " +
                "T1.[V_Proyectos.Fk_estado], " +
                "T1.[V_Proyectos.Desc_estado], " +
                "T1.[V_Proyectos.Fk_cargo_habitual], " +
                "T1.[V_Proyectos.Desc_cargo], " +
                "T1.[V_Proyectos.Notas], " +
                "T1.[V_Proyectos.Importe], " +
                "T1.[V_Proyectos.Fk_pais], " +
                "T1.[V_Proyectos.Desc_pais], " +
                "T1.[V_Proyectos.Id_iso2], " +
                "T1.[V_Proyectos.Fk_provincia], " +
                "T1.[V_Proyectos.Desc_provincia], " +
                "T1.[V_Proyectos.Fk_municipio], " +
                "T1.[V_Proyectos.Desc_municipio], " +
                "T1.[V_Proyectos.Direccion], " +
                "T1.[V_Proyectos.Fk_responsable], " +
                "T1.[V_Proyectos.NombreResponsable], " +
                "T1.[V_Proyectos.Fk_grupo_persona], " +
                "T1.[V_Proyectos.Desc_grupo_persona], " +
                "T1.[V_Proyectos.Fk_resultado], " +
                "T1.[V_Proyectos.Desc_resultado], " +
                "T1.[V_Proyectos.Codigo_postal], " +
                "T1.[V_Proyectos.Valoracion_importe], " +
                "T1.[V_Proyectos.Valoracion_horas], " +
                "T1.[V_Proyectos.Fk_cliente], " +
                "T1.[V_Proyectos.NombreCliente])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [V_Proyectos.Codigo], \r\n" +
                "            T.Descripcion AS [V_Proyectos.Descripcion], \r\n" +
                "            T.Fecha_inicio AS [V_Proyectos.Fecha_inicio], \r\n" +
                "            T.Fecha_fin AS [V_Proyectos.Fecha_fin], \r\n" +
                "            T.Cerrado AS [V_Proyectos.Cerrado], \r\n" +
                "            T.Fk_estado AS [V_Proyectos.Fk_estado], \r\n" +
                "            T.Desc_estado AS [V_Proyectos.Desc_estado], \r\n" +
                "            T.Fk_cargo_habitual AS [V_Proyectos.Fk_cargo_habitual], \r\n" +
                "            T.Desc_cargo AS [V_Proyectos.Desc_cargo], \r\n" +
                "            T.Notas AS [V_Proyectos.Notas], \r\n" +
                "            T.Importe AS [V_Proyectos.Importe], \r\n" +
                "            T.Fk_pais AS [V_Proyectos.Fk_pais], \r\n" +
                "            T.Desc_pais AS [V_Proyectos.Desc_pais], \r\n" +
                "            T.Id_iso2 AS [V_Proyectos.Id_iso2], \r\n" +
                "            T.Fk_provincia AS [V_Proyectos.Fk_provincia], \r\n" +
                "            T.Desc_provincia AS [V_Proyectos.Desc_provincia], \r\n" +
                "            T.Fk_municipio AS [V_Proyectos.Fk_municipio], \r\n" +
                "            T.Desc_municipio AS [V_Proyectos.Desc_municipio], \r\n" +
                "            T.Direccion AS [V_Proyectos.Direccion], \r\n" +
                "            T.Fk_responsable AS [V_Proyectos.Fk_responsable], \r\n" +
                "            T.NombreResponsable AS [V_Proyectos.NombreResponsable], \r\n" +
                "            T.Fk_grupo_persona AS [V_Proyectos.Fk_grupo_persona], \r\n" +
                "            T.Desc_grupo_persona AS [V_Proyectos.Desc_grupo_persona], \r\n" +
                "            T.Fk_resultado AS [V_Proyectos.Fk_resultado], \r\n" +
                "            T.Desc_resultado AS [V_Proyectos.Desc_resultado], \r\n" +
                "            T.Codigo_postal AS [V_Proyectos.Codigo_postal], \r\n" +
                "            T.Valoracion_importe AS [V_Proyectos.Valoracion_importe], \r\n" +
                "            T.Valoracion_horas AS [V_Proyectos.Valoracion_horas], \r\n" +
                "            T.Fk_cliente AS [V_Proyectos.Fk_cliente], \r\n" +
                "            T.NombreCliente AS [V_Proyectos.NombreCliente], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.V_Proyectos AS T\r\n" +
                "    ) AS T1";
            // The aliases T and T1 are local to each query, so reusing them in every method causes
            // no clash. The outer SELECT refers only to T1 columns and the inner SELECT only to T.
            // The key is the conceptual set Entities.V_Proyectos, which GetView1194 reads in its
            // FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Proyectos", view);
        }

        /// <summary>
        /// Builds the store-side view for SolrelorModelStoreContainer.V_ProyectosPersonas from the
        /// Entities set and constructs SolrelorModel.Store.V_ProyectosPersonas. Its first eleven
        /// arguments share names with V_Proyectos, except the ninth: Desc_cargo_proyecto here,
        /// Desc_cargo there. Lines copied between the two views need that alias renamed in both the
        /// constructor list and the inner SELECT. From the twelfth argument, Fk_persona, on, the
        /// list no longer follows V_Proyectos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1196()
        {
            // Twenty-five positional arguments in the declared order of
            // SolrelorModel.Store.V_ProyectosPersonas. The flags Socio through Representante, and
            // the pair NombresGruposPersona and GruposPersona, are copied as they stand from T,
            // with no join or filter. Each source row yields one row, and an empty source gives an
            // empty set.
            string view =
                "\r\n    SELECT VALUE -- Constructing V_ProyectosPersonas\r\n" +
                "        [SolrelorModel.Store.V_ProyectosPersonas](" +
                "T1.[V_ProyectosPersonas.Codigo], " +
                "T1.[V_ProyectosPersonas.Descripcion], " +
                "T1.[V_ProyectosPersonas.Fecha_inicio], " +
                "T1.[V_ProyectosPersonas.Fecha_fin], " +
                "T1.[V_ProyectosPersonas.Cerrado], " +
                "T1.[V_ProyectosPersonas.Fk_estado], " +
                "T1.[V_ProyectosPersonas.Desc_estado], " +
                "T1.[V_ProyectosPersonas.Fk_cargo_habitual], " +
                "T1.[V_ProyectosPersonas.Desc_cargo_proyecto], " +
                "T1.[V_ProyectosPersonas.Notas], " +
                "T1.[V_ProyectosPersonas.Importe], " +
                "T1.[V_ProyectosPersonas.Fk_persona], " +
                "T1.[V_ProyectosPersonas.Fecha], " +
                "T1.[V_ProyectosPersonas.Notas_persona_proyecto], " +
                "T1.[V_ProyectosPersonas.NombreCompleto], " +
                "T1.[V_ProyectosPersonas.Socio], " +
                "T1.[V_ProyectosPersonas.Tercero], " +
                "T1.[V_ProyectosPersonas.Cliente], " +
                "T1.[V_ProyectosPersonas.Proveedor], " +
                "T1.[V_ProyectosPersonas.Es_acreedor], " +
                "T1.[V_ProyectosPersonas.Transportista], " +
                "T1.[V_ProyectosPersonas.Representante], " +
                "T1.[V_ProyectosPersonas.Identificacion], " +
                "T1.[V_ProyectosPersonas.NombresGruposPersona], " +
                "T1.[V_ProyectosPersonas.GruposPersona])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [V_ProyectosPersonas.Codigo], \r\n" +
                "            T.Descripcion AS [V_ProyectosPersonas.Descripcion], \r\n" +
                "            T.Fecha_inicio AS [V_ProyectosPersonas.Fecha_inicio], \r\n" +
                "            T.Fecha_fin AS [V_ProyectosPersonas.Fecha_fin], \r\n" +
                "            T.Cerrado AS [V_ProyectosPersonas.Cerrado], \r\n" +
                "            T.Fk_estado AS [V_ProyectosPersonas.Fk_estado], \r\n" +
                "            T.Desc_estado AS [V_ProyectosPersonas.Desc_estado], \r\n" +
                "            T.Fk_cargo_habitual AS [V_ProyectosPersonas.Fk_cargo_habitual], \r\n" +
                "            T.Desc_cargo_proyecto AS [V_ProyectosPersonas.Desc_cargo_proyecto], \r\n" +
                "            T.Notas AS [V_ProyectosPersonas.Notas], \r\n" +
                "            T.Importe AS [V_ProyectosPersonas.Importe], \r\n" +
                "            T.Fk_persona AS [V_ProyectosPersonas.Fk_persona], \r\n" +
                "            T.Fecha AS [V_ProyectosPersonas.Fecha], \r\n" +
                "            T.Notas_persona_proyecto AS [V_ProyectosPersonas.Notas_persona_proyecto], \r\n" +
                "            T.NombreCompleto AS [V_ProyectosPersonas.NombreCompleto], \r\n" +
                "            T.Socio AS [V_ProyectosPersonas.Socio], \r\n" +
                "            T.Tercero AS [V_ProyectosPersonas.Tercero], \r\n" +
                "            T.Cliente AS [V_ProyectosPersonas.Cliente], \r\n" +
                "            T.Proveedor AS [V_ProyectosPersonas.Proveedor], \r\n" +
                "            T.Es_acreedor AS [V_ProyectosPersonas.Es_acreedor], \r\n" +
                "            T.Transportista AS [V_ProyectosPersonas.Transportista], \r\n" +
                "            T.Representante AS [V_ProyectosPersonas.Representante], \r\n" +
                "            T.Identificacion AS [V_ProyectosPersonas.Identificacion], \r\n" +
                "            T.NombresGruposPersona AS [V_ProyectosPersonas.NombresGruposPersona], \r\n" +
                "            T.GruposPersona AS [V_ProyectosPersonas.GruposPersona], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.V_ProyectosPersonas AS T\r\n" +
                "    ) AS T1";
            // Each of the 25 aliases in the inner SELECT is used once in the constructor list. A
            // constructor argument naming an alias that the inner SELECT lacks would not resolve
            // as a column of T1 when the view text is parsed. The key is the store set this text
            // defines, and it reads from Entities.V_ProyectosPersonas.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ProyectosPersonas", view);
        }
    }
}
