/*
 * Supplies Entity Framework with mapping views written as Entity SQL text for two lot-line entity
 * sets, one for purchases and one for sales. Each private method fills a local StringBuilder with
 * one query and returns it paired with the name of the extent that query defines. No method reads
 * or writes shared state, so they can be called in any order and any number of times with the same
 * result. GetView1135 and GetView1137 read store views and construct conceptual entities, while
 * GetView1136 goes the other way for the sales set. Every query wraps an inner SELECT that renames
 * columns inside an outer SELECT VALUE that calls the target type's constructor by position.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    using System.Text;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Each GetViewNNNN method returns one pair. The key names the extent the view defines, as
        /// "Container.Set", and the value is Entity SQL text. These views hold only for the mapping
        /// they were built from, so a change to the model or to the database views means
        /// regenerating them all together. This one is the query view for purchase lot lines. It
        /// builds SolrelorModel.V_AlbCompraLineasLotes entities straight from the store view of the
        /// same name, with no filter or join, so every store row becomes exactly one entity.
        /// </summary>
        private KeyValuePair<string, string> GetView1135()
        {
            // The capacity is only a starting buffer size. If the query text is edited and grows
            // past it, the builder enlarges itself. If the text shrinks, the extra space goes
            // unused. So the number does not have to be kept in step with the text.
            StringBuilder builder = new StringBuilder(5553);
            // The verbatim string keeps its line breaks and indentation inside the Entity SQL,
            // where they are plain whitespace to the parser. Aliases such as
            // [V_AlbCompraLineasLotes.Serie] must stay bracketed, because without brackets the dot
            // would be parsed as property access. Constructor arguments are matched by position,
            // not by alias. For example, T.Lote becomes [V_AlbCompraLineasLotes.Lote], the 37th
            // argument, so it fills whatever property is 37th in the entity type, and that
            // property must be Lote. A new property must therefore go at the same place in both
            // the inner SELECT and the constructor. This type ends with Desc_tipo_articulo and has
            // no Representante1, unlike the sales type, so column lists cannot be copied between
            // the two.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbCompraLineasLotes
        [SolrelorModel.V_AlbCompraLineasLotes](T1.[V_AlbCompraLineasLotes.Id_alb_compra], T1.[V_AlbCompraLineasLotes.Id_Alb_compra_lineas], T1.[V_AlbCompraLineasLotes.Serie], T1.[V_AlbCompraLineasLotes.Numero], T1.[V_AlbCompraLineasLotes.Fecha], T1.[V_AlbCompraLineasLotes.Codigo_persona], T1.[V_AlbCompraLineasLotes.NombreCompleto], T1.[V_AlbCompraLineasLotes.Linea], T1.[V_AlbCompraLineasLotes.Fk_articulo], T1.[V_AlbCompraLineasLotes.Articulo_descripcion], T1.[V_AlbCompraLineasLotes.Cantidad], T1.[V_AlbCompraLineasLotes.Peso_neto_Kg], T1.[V_AlbCompraLineasLotes.Litros], T1.[V_AlbCompraLineasLotes.Aux_codigo], T1.[V_AlbCompraLineasLotes.Fk_articulo_tipo], T1.[V_AlbCompraLineasLotes.Fk_articulo_agrupacion], T1.[V_AlbCompraLineasLotes.Capacidad], T1.[V_AlbCompraLineasLotes.Desc_art_agrupacion], T1.[V_AlbCompraLineasLotes.Fito_categoria], T1.[V_AlbCompraLineasLotes.Fito_registro], T1.[V_AlbCompraLineasLotes.Fk_codigo_arancelario], T1.[V_AlbCompraLineasLotes.Desc_codigo_arancelario], T1.[V_AlbCompraLineasLotes.Fk_color], T1.[V_AlbCompraLineasLotes.Desc_color], T1.[V_AlbCompraLineasLotes.Desc_unidad], T1.[V_AlbCompraLineasLotes.Grado_alcoholico], T1.[V_AlbCompraLineasLotes.EsFitosanitario], T1.[V_AlbCompraLineasLotes.Desc_do], T1.[V_AlbCompraLineasLotes.Fk_do], T1.[V_AlbCompraLineasLotes.Articulo_peso_neto], T1.[V_AlbCompraLineasLotes.Tags_articulo], T1.[V_AlbCompraLineasLotes.Cliente_interno], T1.[V_AlbCompraLineasLotes.Tipo_formato], T1.[V_AlbCompraLineasLotes.Id_alb_compra_lineas_lotes], T1.[V_AlbCompraLineasLotes.fk_Id_linea], T1.[V_AlbCompraLineasLotes.Almacen], T1.[V_AlbCompraLineasLotes.Lote], T1.[V_AlbCompraLineasLotes.Lote_etiqueta], T1.[V_AlbCompraLineasLotes.Precio_coste_lote], T1.[V_AlbCompraLineasLotes.Desc_almacen], T1.[V_AlbCompraLineasLotes.Añada], T1.[V_AlbCompraLineasLotes.Fecha_caducidad], T1.[V_AlbCompraLineasLotes.Fecha_consumo_preferente], T1.[V_AlbCompraLineasLotes.Fk_centro], T1.[V_AlbCompraLineasLotes.Desc_centro], T1.[V_AlbCompraLineasLotes.Desc_tipo_articulo])
    FROM (
        SELECT 
            T.Id_alb_compra AS [V_AlbCompraLineasLotes.Id_alb_compra], 
            T.Id_Alb_compra_lineas AS [V_AlbCompraLineasLotes.Id_Alb_compra_lineas], 
            T.Serie AS [V_AlbCompraLineasLotes.Serie], 
            T.Numero AS [V_AlbCompraLineasLotes.Numero], 
            T.Fecha AS [V_AlbCompraLineasLotes.Fecha], 
            T.Codigo_persona AS [V_AlbCompraLineasLotes.Codigo_persona], 
            T.NombreCompleto AS [V_AlbCompraLineasLotes.NombreCompleto], 
            T.Linea AS [V_AlbCompraLineasLotes.Linea], 
            T.Fk_articulo AS [V_AlbCompraLineasLotes.Fk_articulo], 
            T.Articulo_descripcion AS [V_AlbCompraLineasLotes.Articulo_descripcion], 
            T.Cantidad AS [V_AlbCompraLineasLotes.Cantidad], 
            T.Peso_neto_Kg AS [V_AlbCompraLineasLotes.Peso_neto_Kg], 
            T.Litros AS [V_AlbCompraLineasLotes.Litros], 
            T.Aux_codigo AS [V_AlbCompraLineasLotes.Aux_codigo], 
            T.Fk_articulo_tipo AS [V_AlbCompraLineasLotes.Fk_articulo_tipo], 
            T.Fk_articulo_agrupacion AS [V_AlbCompraLineasLotes.Fk_articulo_agrupacion], 
            T.Capacidad AS [V_AlbCompraLineasLotes.Capacidad], 
            T.Desc_art_agrupacion AS [V_AlbCompraLineasLotes.Desc_art_agrupacion], 
            T.Fito_categoria AS [V_AlbCompraLineasLotes.Fito_categoria], 
            T.Fito_registro AS [V_AlbCompraLineasLotes.Fito_registro], 
            T.Fk_codigo_arancelario AS [V_AlbCompraLineasLotes.Fk_codigo_arancelario], 
            T.Desc_codigo_arancelario AS [V_AlbCompraLineasLotes.Desc_codigo_arancelario], 
            T.Fk_color AS [V_AlbCompraLineasLotes.Fk_color], 
            T.Desc_color AS [V_AlbCompraLineasLotes.Desc_color], 
            T.Desc_unidad AS [V_AlbCompraLineasLotes.Desc_unidad], 
            T.Grado_alcoholico AS [V_AlbCompraLineasLotes.Grado_alcoholico], 
            T.EsFitosanitario AS [V_AlbCompraLineasLotes.EsFitosanitario], 
            T.Desc_do AS [V_AlbCompraLineasLotes.Desc_do], 
            T.Fk_do AS [V_AlbCompraLineasLotes.Fk_do], 
            T.Articulo_peso_neto AS [V_AlbCompraLineasLotes.Articulo_peso_neto], 
            T.Tags_articulo AS [V_AlbCompraLineasLotes.Tags_articulo], 
            T.Cliente_interno AS [V_AlbCompraLineasLotes.Cliente_interno], 
            T.Tipo_formato AS [V_AlbCompraLineasLotes.Tipo_formato], 
            T.Id_alb_compra_lineas_lotes AS [V_AlbCompraLineasLotes.Id_alb_compra_lineas_lotes], 
            T.fk_Id_linea AS [V_AlbCompraLineasLotes.fk_Id_linea], 
            T.Almacen AS [V_AlbCompraLineasLotes.Almacen], 
            T.Lote AS [V_AlbCompraLineasLotes.Lote], 
            T.Lote_etiqueta AS [V_AlbCompraLineasLotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_AlbCompraLineasLotes.Precio_coste_lote], 
            T.Desc_almacen AS [V_AlbCompraLineasLotes.Desc_almacen], 
            T.[Añada] AS [V_AlbCompraLineasLotes.Añada], 
            T.Fecha_caducidad AS [V_AlbCompraLineasLotes.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_AlbCompraLineasLotes.Fecha_consumo_preferente], 
            T.Fk_centro AS [V_AlbCompraLineasLotes.Fk_centro], 
            T.Desc_centro AS [V_AlbCompraLineasLotes.Desc_centro], 
            T.Desc_tipo_articulo AS [V_AlbCompraLineasLotes.Desc_tipo_articulo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbCompraLineasLotes AS T
    ) AS T1");

            // The key uses the conceptual container name Entities, while the FROM clause above
            // reads the store container SolrelorModelStoreContainer. The key must name the extent
            // being constructed, here the conceptual one, so exchanging the two names would attach
            // this query to the wrong side of the mapping.
            return new KeyValuePair<string, string>("Entities.V_AlbCompraLineasLotes", builder.ToString());
        }
        /// <summary>
        /// Unlike its neighbours, this view runs from the conceptual side to the database side. It
        /// reads the conceptual entity set and builds rows of
        /// SolrelorModel.Store.V_AlbVentaLineasLotes. It is the view used to turn changes to sales
        /// lot lines into store-level operations, so it must stay the mirror of the query view in
        /// GetView1137.
        /// </summary>
        private KeyValuePair<string, string> GetView1136()
        {
            // This is the same starting-size hint as in the other builders. The number has no
            // bearing on the mapping and only affects how often the buffer is enlarged while
            // appending.
            StringBuilder builder = new StringBuilder(5424);
            // The constructor here follows the column order of the store type
            // SolrelorModel.Store.V_AlbVentaLineasLotes, which puts Fk_centro and Desc_centro
            // first. The entity constructor in GetView1137 places them after
            // Fecha_consumo_preferente instead. Each list must keep its own type's order, so
            // aligning one with the other would pair values with the wrong columns or fail on
            // mismatched types. No WHERE clause filters the set and no expression wraps any
            // property, so each entity yields exactly one row and a NULL property arrives as a
            // NULL column. The inner SELECT also starts with Fk_centro, only to keep the two
            // levels easy to compare.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbVentaLineasLotes
        [SolrelorModel.Store.V_AlbVentaLineasLotes](T1.[V_AlbVentaLineasLotes.Fk_centro], T1.[V_AlbVentaLineasLotes.Desc_centro], T1.[V_AlbVentaLineasLotes.Id_alb_venta], T1.[V_AlbVentaLineasLotes.Id_Alb_venta_lineas], T1.[V_AlbVentaLineasLotes.Serie], T1.[V_AlbVentaLineasLotes.Numero], T1.[V_AlbVentaLineasLotes.Fecha], T1.[V_AlbVentaLineasLotes.Codigo_cliente], T1.[V_AlbVentaLineasLotes.NombreCompleto], T1.[V_AlbVentaLineasLotes.Linea], T1.[V_AlbVentaLineasLotes.Fk_articulo], T1.[V_AlbVentaLineasLotes.Articulo_descripcion], T1.[V_AlbVentaLineasLotes.Cantidad], T1.[V_AlbVentaLineasLotes.Peso_neto_Kg], T1.[V_AlbVentaLineasLotes.Litros], T1.[V_AlbVentaLineasLotes.Aux_codigo], T1.[V_AlbVentaLineasLotes.Fk_articulo_tipo], T1.[V_AlbVentaLineasLotes.Fk_articulo_agrupacion], T1.[V_AlbVentaLineasLotes.Capacidad], T1.[V_AlbVentaLineasLotes.Desc_art_agrupacion], T1.[V_AlbVentaLineasLotes.Fito_categoria], T1.[V_AlbVentaLineasLotes.Fito_registro], T1.[V_AlbVentaLineasLotes.Fk_codigo_arancelario], T1.[V_AlbVentaLineasLotes.Desc_codigo_arancelario], T1.[V_AlbVentaLineasLotes.Fk_color], T1.[V_AlbVentaLineasLotes.Desc_color], T1.[V_AlbVentaLineasLotes.Desc_unidad], T1.[V_AlbVentaLineasLotes.Grado_alcoholico], T1.[V_AlbVentaLineasLotes.EsFitosanitario], T1.[V_AlbVentaLineasLotes.Desc_do], T1.[V_AlbVentaLineasLotes.Fk_do], T1.[V_AlbVentaLineasLotes.Articulo_peso_neto], T1.[V_AlbVentaLineasLotes.Tags_articulo], T1.[V_AlbVentaLineasLotes.Cliente_interno], T1.[V_AlbVentaLineasLotes.Tipo_formato], T1.[V_AlbVentaLineasLotes.Id_alb_venta_lineas_lotes], T1.[V_AlbVentaLineasLotes.fk_Id_linea], T1.[V_AlbVentaLineasLotes.Almacen], T1.[V_AlbVentaLineasLotes.Lote], T1.[V_AlbVentaLineasLotes.Lote_etiqueta], T1.[V_AlbVentaLineasLotes.Precio_coste_lote], T1.[V_AlbVentaLineasLotes.Desc_almacen], T1.[V_AlbVentaLineasLotes.Añada], T1.[V_AlbVentaLineasLotes.Fecha_caducidad], T1.[V_AlbVentaLineasLotes.Fecha_consumo_preferente], T1.[V_AlbVentaLineasLotes.Representante1])
    FROM (
        SELECT 
            T.Fk_centro AS [V_AlbVentaLineasLotes.Fk_centro], 
            T.Desc_centro AS [V_AlbVentaLineasLotes.Desc_centro], 
            T.Id_alb_venta AS [V_AlbVentaLineasLotes.Id_alb_venta], 
            T.Id_Alb_venta_lineas AS [V_AlbVentaLineasLotes.Id_Alb_venta_lineas], 
            T.Serie AS [V_AlbVentaLineasLotes.Serie], 
            T.Numero AS [V_AlbVentaLineasLotes.Numero], 
            T.Fecha AS [V_AlbVentaLineasLotes.Fecha], 
            T.Codigo_cliente AS [V_AlbVentaLineasLotes.Codigo_cliente], 
            T.NombreCompleto AS [V_AlbVentaLineasLotes.NombreCompleto], 
            T.Linea AS [V_AlbVentaLineasLotes.Linea], 
            T.Fk_articulo AS [V_AlbVentaLineasLotes.Fk_articulo], 
            T.Articulo_descripcion AS [V_AlbVentaLineasLotes.Articulo_descripcion], 
            T.Cantidad AS [V_AlbVentaLineasLotes.Cantidad], 
            T.Peso_neto_Kg AS [V_AlbVentaLineasLotes.Peso_neto_Kg], 
            T.Litros AS [V_AlbVentaLineasLotes.Litros], 
            T.Aux_codigo AS [V_AlbVentaLineasLotes.Aux_codigo], 
            T.Fk_articulo_tipo AS [V_AlbVentaLineasLotes.Fk_articulo_tipo], 
            T.Fk_articulo_agrupacion AS [V_AlbVentaLineasLotes.Fk_articulo_agrupacion], 
            T.Capacidad AS [V_AlbVentaLineasLotes.Capacidad], 
            T.Desc_art_agrupacion AS [V_AlbVentaLineasLotes.Desc_art_agrupacion], 
            T.Fito_categoria AS [V_AlbVentaLineasLotes.Fito_categoria], 
            T.Fito_registro AS [V_AlbVentaLineasLotes.Fito_registro], 
            T.Fk_codigo_arancelario AS [V_AlbVentaLineasLotes.Fk_codigo_arancelario], 
            T.Desc_codigo_arancelario AS [V_AlbVentaLineasLotes.Desc_codigo_arancelario], 
            T.Fk_color AS [V_AlbVentaLineasLotes.Fk_color], 
            T.Desc_color AS [V_AlbVentaLineasLotes.Desc_color], 
            T.Desc_unidad AS [V_AlbVentaLineasLotes.Desc_unidad], 
            T.Grado_alcoholico AS [V_AlbVentaLineasLotes.Grado_alcoholico], 
            T.EsFitosanitario AS [V_AlbVentaLineasLotes.EsFitosanitario], 
            T.Desc_do AS [V_AlbVentaLineasLotes.Desc_do], 
            T.Fk_do AS [V_AlbVentaLineasLotes.Fk_do], 
            T.Articulo_peso_neto AS [V_AlbVentaLineasLotes.Articulo_peso_neto], 
            T.Tags_articulo AS [V_AlbVentaLineasLotes.Tags_articulo], 
            T.Cliente_interno AS [V_AlbVentaLineasLotes.Cliente_interno], 
            T.Tipo_formato AS [V_AlbVentaLineasLotes.Tipo_formato], 
            T.Id_alb_venta_lineas_lotes AS [V_AlbVentaLineasLotes.Id_alb_venta_lineas_lotes], 
            T.fk_Id_linea AS [V_AlbVentaLineasLotes.fk_Id_linea], 
            T.Almacen AS [V_AlbVentaLineasLotes.Almacen], 
            T.Lote AS [V_AlbVentaLineasLotes.Lote], 
            T.Lote_etiqueta AS [V_AlbVentaLineasLotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_AlbVentaLineasLotes.Precio_coste_lote], 
            T.Desc_almacen AS [V_AlbVentaLineasLotes.Desc_almacen], 
            T.[Añada] AS [V_AlbVentaLineasLotes.Añada], 
            T.Fecha_caducidad AS [V_AlbVentaLineasLotes.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_AlbVentaLineasLotes.Fecha_consumo_preferente], 
            T.Representante1 AS [V_AlbVentaLineasLotes.Representante1], 
            True AS _from0
        FROM Entities.V_AlbVentaLineasLotes AS T
    ) AS T1");

            // The key names the store extent. It uses the same set name as the key returned by
            // GetView1137 but a different container prefix, so the two views of the sales set
            // remain distinct entries when looked up by key.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbVentaLineasLotes", builder.ToString());
        }
        /// <summary>
        /// This is the query view for sales lot lines. It reads the store view
        /// SolrelorModelStoreContainer.V_AlbVentaLineasLotes and builds one
        /// SolrelorModel.V_AlbVentaLineasLotes entity per row, with no filter or join. It holds the
        /// same property names as GetView1136, with Representante1 last in both constructor lists.
        /// A property added to or removed from the sales entity therefore has to be changed in both
        /// methods, each in its own type's order. Columns pass through without CAST or conversion,
        /// so any type difference between a store column and its property has to be handled outside
        /// this text.
        /// </summary>
        private KeyValuePair<string, string> GetView1137()
        {
            // The capacity is only a starting size, as in the other two methods. It neither limits
            // nor pads the returned query.
            StringBuilder builder = new StringBuilder(5437);
            // The inner SELECT renames each column to the Type.Property form, and the outer
            // constructor reads those aliases in the property order of
            // SolrelorModel.V_AlbVentaLineasLotes. _from0 is a constant true that is not passed to
            // the constructor, and nothing in this view reads it. The name Añada contains a
            // non-ASCII letter, so the file must keep an encoding that preserves it, or the name
            // will no longer match the model.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbVentaLineasLotes
        [SolrelorModel.V_AlbVentaLineasLotes](T1.[V_AlbVentaLineasLotes.Id_alb_venta], T1.[V_AlbVentaLineasLotes.Id_Alb_venta_lineas], T1.[V_AlbVentaLineasLotes.Serie], T1.[V_AlbVentaLineasLotes.Numero], T1.[V_AlbVentaLineasLotes.Fecha], T1.[V_AlbVentaLineasLotes.Codigo_cliente], T1.[V_AlbVentaLineasLotes.NombreCompleto], T1.[V_AlbVentaLineasLotes.Linea], T1.[V_AlbVentaLineasLotes.Fk_articulo], T1.[V_AlbVentaLineasLotes.Articulo_descripcion], T1.[V_AlbVentaLineasLotes.Cantidad], T1.[V_AlbVentaLineasLotes.Peso_neto_Kg], T1.[V_AlbVentaLineasLotes.Litros], T1.[V_AlbVentaLineasLotes.Aux_codigo], T1.[V_AlbVentaLineasLotes.Fk_articulo_tipo], T1.[V_AlbVentaLineasLotes.Fk_articulo_agrupacion], T1.[V_AlbVentaLineasLotes.Capacidad], T1.[V_AlbVentaLineasLotes.Desc_art_agrupacion], T1.[V_AlbVentaLineasLotes.Fito_categoria], T1.[V_AlbVentaLineasLotes.Fito_registro], T1.[V_AlbVentaLineasLotes.Fk_codigo_arancelario], T1.[V_AlbVentaLineasLotes.Desc_codigo_arancelario], T1.[V_AlbVentaLineasLotes.Fk_color], T1.[V_AlbVentaLineasLotes.Desc_color], T1.[V_AlbVentaLineasLotes.Desc_unidad], T1.[V_AlbVentaLineasLotes.Grado_alcoholico], T1.[V_AlbVentaLineasLotes.EsFitosanitario], T1.[V_AlbVentaLineasLotes.Desc_do], T1.[V_AlbVentaLineasLotes.Fk_do], T1.[V_AlbVentaLineasLotes.Articulo_peso_neto], T1.[V_AlbVentaLineasLotes.Tags_articulo], T1.[V_AlbVentaLineasLotes.Cliente_interno], T1.[V_AlbVentaLineasLotes.Tipo_formato], T1.[V_AlbVentaLineasLotes.Id_alb_venta_lineas_lotes], T1.[V_AlbVentaLineasLotes.fk_Id_linea], T1.[V_AlbVentaLineasLotes.Almacen], T1.[V_AlbVentaLineasLotes.Lote], T1.[V_AlbVentaLineasLotes.Lote_etiqueta], T1.[V_AlbVentaLineasLotes.Precio_coste_lote], T1.[V_AlbVentaLineasLotes.Desc_almacen], T1.[V_AlbVentaLineasLotes.Añada], T1.[V_AlbVentaLineasLotes.Fecha_caducidad], T1.[V_AlbVentaLineasLotes.Fecha_consumo_preferente], T1.[V_AlbVentaLineasLotes.Fk_centro], T1.[V_AlbVentaLineasLotes.Desc_centro], T1.[V_AlbVentaLineasLotes.Representante1])
    FROM (
        SELECT 
            T.Id_alb_venta AS [V_AlbVentaLineasLotes.Id_alb_venta], 
            T.Id_Alb_venta_lineas AS [V_AlbVentaLineasLotes.Id_Alb_venta_lineas], 
            T.Serie AS [V_AlbVentaLineasLotes.Serie], 
            T.Numero AS [V_AlbVentaLineasLotes.Numero], 
            T.Fecha AS [V_AlbVentaLineasLotes.Fecha], 
            T.Codigo_cliente AS [V_AlbVentaLineasLotes.Codigo_cliente], 
            T.NombreCompleto AS [V_AlbVentaLineasLotes.NombreCompleto], 
            T.Linea AS [V_AlbVentaLineasLotes.Linea], 
            T.Fk_articulo AS [V_AlbVentaLineasLotes.Fk_articulo], 
            T.Articulo_descripcion AS [V_AlbVentaLineasLotes.Articulo_descripcion], 
            T.Cantidad AS [V_AlbVentaLineasLotes.Cantidad], 
            T.Peso_neto_Kg AS [V_AlbVentaLineasLotes.Peso_neto_Kg], 
            T.Litros AS [V_AlbVentaLineasLotes.Litros], 
            T.Aux_codigo AS [V_AlbVentaLineasLotes.Aux_codigo], 
            T.Fk_articulo_tipo AS [V_AlbVentaLineasLotes.Fk_articulo_tipo], 
            T.Fk_articulo_agrupacion AS [V_AlbVentaLineasLotes.Fk_articulo_agrupacion], 
            T.Capacidad AS [V_AlbVentaLineasLotes.Capacidad], 
            T.Desc_art_agrupacion AS [V_AlbVentaLineasLotes.Desc_art_agrupacion], 
            T.Fito_categoria AS [V_AlbVentaLineasLotes.Fito_categoria], 
            T.Fito_registro AS [V_AlbVentaLineasLotes.Fito_registro], 
            T.Fk_codigo_arancelario AS [V_AlbVentaLineasLotes.Fk_codigo_arancelario], 
            T.Desc_codigo_arancelario AS [V_AlbVentaLineasLotes.Desc_codigo_arancelario], 
            T.Fk_color AS [V_AlbVentaLineasLotes.Fk_color], 
            T.Desc_color AS [V_AlbVentaLineasLotes.Desc_color], 
            T.Desc_unidad AS [V_AlbVentaLineasLotes.Desc_unidad], 
            T.Grado_alcoholico AS [V_AlbVentaLineasLotes.Grado_alcoholico], 
            T.EsFitosanitario AS [V_AlbVentaLineasLotes.EsFitosanitario], 
            T.Desc_do AS [V_AlbVentaLineasLotes.Desc_do], 
            T.Fk_do AS [V_AlbVentaLineasLotes.Fk_do], 
            T.Articulo_peso_neto AS [V_AlbVentaLineasLotes.Articulo_peso_neto], 
            T.Tags_articulo AS [V_AlbVentaLineasLotes.Tags_articulo], 
            T.Cliente_interno AS [V_AlbVentaLineasLotes.Cliente_interno], 
            T.Tipo_formato AS [V_AlbVentaLineasLotes.Tipo_formato], 
            T.Id_alb_venta_lineas_lotes AS [V_AlbVentaLineasLotes.Id_alb_venta_lineas_lotes], 
            T.fk_Id_linea AS [V_AlbVentaLineasLotes.fk_Id_linea], 
            T.Almacen AS [V_AlbVentaLineasLotes.Almacen], 
            T.Lote AS [V_AlbVentaLineasLotes.Lote], 
            T.Lote_etiqueta AS [V_AlbVentaLineasLotes.Lote_etiqueta], 
            T.Precio_coste_lote AS [V_AlbVentaLineasLotes.Precio_coste_lote], 
            T.Desc_almacen AS [V_AlbVentaLineasLotes.Desc_almacen], 
            T.[Añada] AS [V_AlbVentaLineasLotes.Añada], 
            T.Fecha_caducidad AS [V_AlbVentaLineasLotes.Fecha_caducidad], 
            T.Fecha_consumo_preferente AS [V_AlbVentaLineasLotes.Fecha_consumo_preferente], 
            T.Fk_centro AS [V_AlbVentaLineasLotes.Fk_centro], 
            T.Desc_centro AS [V_AlbVentaLineasLotes.Desc_centro], 
            T.Representante1 AS [V_AlbVentaLineasLotes.Representante1], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlbVentaLineasLotes AS T
    ) AS T1");

            // The key carries the conceptual container prefix Entities, as in GetView1135, because
            // this view constructs conceptual entities. The value is the whole query built above,
            // complete as it stands: it has no parameters to fill in, and the builder is not
            // reused after ToString.
            return new KeyValuePair<string, string>("Entities.V_AlbVentaLineasLotes", builder.ToString());
        }
    }
}
