/*
 * Supplies Entity Framework mapping views as Entity SQL text for the V_AlbCompraLineasLotes and
 * V_AlbVentaLineasLotes sets. Each method fills a new StringBuilder with a fixed query and returns
 * it paired with the name of the entity set that query defines. GetView1152 and GetView1154 read a
 * set under Entities and construct the matching SolrelorModel.Store type. GetView1153 goes the
 * other way: it reads the store container's set and constructs the SolrelorModel type. The methods
 * share no state and take no input, so they can be called in any order and each call rebuilds the
 * same string from scratch.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Produces the view keyed by the store-side set
        /// SolrelorModelStoreContainer.V_AlbCompraLineasLotes, built from
        /// Entities.V_AlbCompraLineasLotes. The query has no WHERE clause and no expressions on the
        /// columns. So each row of the source set yields exactly one constructed store instance,
        /// with every value passed through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1152()
        {
            // 5540 is only an initial capacity. StringBuilder grows past it if the appended text
            // is longer, so editing the query never requires changing this number; a shorter text
            // just leaves unused space.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5540);
            // The -- starts an Entity SQL line comment that runs to the following \r\n. That line
            // break must stay. Without it, the type constructor after it would become part of the
            // comment and SELECT VALUE would lose its target.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbCompraLineasLotes\r\n        [SolrelorMode");
            // Identifiers are split across Append calls at arbitrary points, so one name can span
            // two literals. For example, "[SolrelorMode" from the previous call plus
            // "l.Store.V_AlbCompraLineasLotes]" here reads
            // [SolrelorModel.Store.V_AlbCompraLineasLotes]. Search the joined text when editing.
            // Constructor arguments are positional and follow the store type's property order,
            // starting with Fk_centro and Desc_centro. There are 46 of them, one per column of the
            // inner SELECT.
            builder.Append("l.Store.V_AlbCompraLineasLotes](T1.[V_AlbCompraLineasLotes.Fk_centro], T1.[V_Alb");
            builder.Append("CompraLineasLotes.Desc_centro], T1.[V_AlbCompraLineasLotes.Id_alb_compra], T1.[V");
            builder.Append("_AlbCompraLineasLotes.Id_Alb_compra_lineas], T1.[V_AlbCompraLineasLotes.Serie], ");
            builder.Append("T1.[V_AlbCompraLineasLotes.Numero], T1.[V_AlbCompraLineasLotes.Fecha], T1.[V_Alb");
            builder.Append("CompraLineasLotes.Codigo_persona], T1.[V_AlbCompraLineasLotes.NombreCompleto], T");
            builder.Append("1.[V_AlbCompraLineasLotes.Linea], T1.[V_AlbCompraLineasLotes.Fk_articulo], T1.[V");
            builder.Append("_AlbCompraLineasLotes.Articulo_descripcion], T1.[V_AlbCompraLineasLotes.Cantidad");
            builder.Append("], T1.[V_AlbCompraLineasLotes.Peso_neto_Kg], T1.[V_AlbCompraLineasLotes.Litros],");
            builder.Append(" T1.[V_AlbCompraLineasLotes.Aux_codigo], T1.[V_AlbCompraLineasLotes.Fk_articulo_");
            builder.Append("tipo], T1.[V_AlbCompraLineasLotes.Fk_articulo_agrupacion], T1.[V_AlbCompraLineas");
            builder.Append("Lotes.Capacidad], T1.[V_AlbCompraLineasLotes.Desc_art_agrupacion], T1.[V_AlbComp");
            builder.Append("raLineasLotes.Fito_categoria], T1.[V_AlbCompraLineasLotes.Fito_registro], T1.[V_");
            builder.Append("AlbCompraLineasLotes.Fk_codigo_arancelario], T1.[V_AlbCompraLineasLotes.Desc_cod");
            builder.Append("igo_arancelario], T1.[V_AlbCompraLineasLotes.Fk_color], T1.[V_AlbCompraLineasLot");
            builder.Append("es.Desc_color], T1.[V_AlbCompraLineasLotes.Desc_unidad], T1.[V_AlbCompraLineasLo");
            builder.Append("tes.Grado_alcoholico], T1.[V_AlbCompraLineasLotes.EsFitosanitario], T1.[V_AlbCom");
            builder.Append("praLineasLotes.Desc_do], T1.[V_AlbCompraLineasLotes.Fk_do], T1.[V_AlbCompraLinea");
            builder.Append("sLotes.Articulo_peso_neto], T1.[V_AlbCompraLineasLotes.Tags_articulo], T1.[V_Alb");
            builder.Append("CompraLineasLotes.Cliente_interno], T1.[V_AlbCompraLineasLotes.Tipo_formato], T1");
            builder.Append(".[V_AlbCompraLineasLotes.Id_alb_compra_lineas_lotes], T1.[V_AlbCompraLineasLotes");
            builder.Append(".fk_Id_linea], T1.[V_AlbCompraLineasLotes.Almacen], T1.[V_AlbCompraLineasLotes.L");
            builder.Append("ote], T1.[V_AlbCompraLineasLotes.Lote_etiqueta], T1.[V_AlbCompraLineasLotes.Prec");
            builder.Append("io_coste_lote], T1.[V_AlbCompraLineasLotes.Desc_almacen], T1.[V_AlbCompraLineasL");
            builder.Append("otes.Añada], T1.[V_AlbCompraLineasLotes.Fecha_caducidad], T1.[V_AlbCompraLineasL");
            builder.Append("otes.Fecha_consumo_preferente], T1.[V_AlbCompraLineasLotes.Desc_tipo_articulo]");
            // The inner SELECT renames each column of T to a dotted alias such as
            // [V_AlbCompraLineasLotes.Fk_centro]. The brackets are needed because the alias
            // contains a dot. The outer constructor refers to these exact alias strings through
            // T1, so renaming an alias on one side only leaves the other side pointing at a name
            // that no longer exists.
            builder.Append(")\r\n    FROM (\r\n        SELECT \r\n            T.F");
            // Trace of one value: T.Fk_centro is exposed as [V_AlbCompraLineasLotes.Fk_centro]. T1
            // reads it back as the first constructor argument, so it fills the first property of
            // the store type. The other 45 columns follow the same path, each to its own position.
            builder.Append("k_centro AS [V_AlbCompraLineasLotes.Fk_centro], \r\n            T.Desc_centro AS ");
            builder.Append("[V_AlbCompraLineasLotes.Desc_centro], \r\n            T.Id_alb_compra AS [V_AlbCo");
            builder.Append("mpraLineasLotes.Id_alb_compra], \r\n            T.Id_Alb_compra_lineas AS [V_Alb");
            builder.Append("CompraLineasLotes.Id_Alb_compra_lineas], \r\n            T.Serie AS [V_AlbCompraL");
            builder.Append("ineasLotes.Serie], \r\n            T.Numero AS [V_AlbCompraLineasLotes.Numero], \r\n");
            builder.Append("            T.Fecha AS [V_AlbCompraLineasLotes.Fecha], \r\n            T.Codigo_p");
            builder.Append("ersona AS [V_AlbCompraLineasLotes.Codigo_persona], \r\n            T.NombreCompl");
            builder.Append("eto AS [V_AlbCompraLineasLotes.NombreCompleto], \r\n            T.Linea AS [V_AlbCo");
            builder.Append("mpraLineasLotes.Linea], \r\n            T.Fk_articulo AS [V_AlbCompraLineasLotes.F");
            builder.Append("k_articulo], \r\n            T.Articulo_descripcion AS [V_AlbCompraLineasLotes");
            builder.Append(".Articulo_descripcion], \r\n            T.Cantidad AS [V_AlbCompraLineasLotes.Cant");
            builder.Append("idad], \r\n            T.Peso_neto_Kg AS [V_AlbCompraLineasLotes.Peso_neto_Kg]");
            builder.Append(", \r\n            T.Litros AS [V_AlbCompraLineasLotes.Litros], \r\n            T.");
            builder.Append("Aux_codigo AS [V_AlbCompraLineasLotes.Aux_codigo], \r\n            T.Fk_articulo");
            builder.Append("_tipo AS [V_AlbCompraLineasLotes.Fk_articulo_tipo], \r\n            T.Fk_articulo_a");
            builder.Append("grupacion AS [V_AlbCompraLineasLotes.Fk_articulo_agrupacion], \r\n            T.Ca");
            builder.Append("pacidad AS [V_AlbCompraLineasLotes.Capacidad], \r\n            T.Desc_art_agrupaci");
            builder.Append("on AS [V_AlbCompraLineasLotes.Desc_art_agrupacion], \r\n            T.Fito_categori");
            builder.Append("a AS [V_AlbCompraLineasLotes.Fito_categoria], \r\n            T.Fito_registro AS ");
            builder.Append("[V_AlbCompraLineasLotes.Fito_registro], \r\n            T.Fk_codigo_arancelario AS");
            builder.Append(" [V_AlbCompraLineasLotes.Fk_codigo_arancelario], \r\n            T.Desc_codigo_ara");
            builder.Append("ncelario AS [V_AlbCompraLineasLotes.Desc_codigo_arancelario], \r\n            T.Fk_c");
            builder.Append("olor AS [V_AlbCompraLineasLotes.Fk_color], \r\n            T.Desc_color AS [V_AlbC");
            builder.Append("ompraLineasLotes.Desc_color], \r\n            T.Desc_unidad AS [V_AlbCompraLineasLot");
            builder.Append("es.Desc_unidad], \r\n            T.Grado_alcoholico AS [V_AlbCompraLineasLotes.Gra");
            builder.Append("do_alcoholico], \r\n            T.EsFitosanitario AS [V_AlbCompraLineasLotes.EsFi");
            builder.Append("tosanitario], \r\n            T.Desc_do AS [V_AlbCompraLineasLotes.Desc_do], \r\n  ");
            builder.Append("          T.Fk_do AS [V_AlbCompraLineasLotes.Fk_do], \r\n            T.Articulo_p");
            builder.Append("eso_neto AS [V_AlbCompraLineasLotes.Articulo_peso_neto], \r\n            T.Tags_");
            builder.Append("articulo AS [V_AlbCompraLineasLotes.Tags_articulo], \r\n            T.Cliente_inte");
            builder.Append("rno AS [V_AlbCompraLineasLotes.Cliente_interno], \r\n            T.Tipo_formato AS");
            builder.Append(" [V_AlbCompraLineasLotes.Tipo_formato], \r\n            T.Id_alb_compra_lineas_lote");
            builder.Append("s AS [V_AlbCompraLineasLotes.Id_alb_compra_lineas_lotes], \r\n            T.fk_Id_lin");
            builder.Append("ea AS [V_AlbCompraLineasLotes.fk_Id_linea], \r\n            T.Almacen AS [V_AlbCompra");
            builder.Append("LineasLotes.Almacen], \r\n            T.Lote AS [V_AlbCompraLineasLotes.Lote], \r\n    ");
            builder.Append("        T.Lote_etiqueta AS [V_AlbCompraLineasLotes.Lote_etiqueta], \r\n            T.Pre");
            builder.Append("cio_coste_lote AS [V_AlbCompraLineasLotes.Precio_coste_lote], \r\n            T.Desc");
            builder.Append("_almacen AS [V_AlbCompraLineasLotes.Desc_almacen], \r\n            T.[Añada] AS [V_");
            builder.Append("AlbCompraLineasLotes.Añada], \r\n            T.Fecha_caducidad AS [V_AlbCompraLineasL");
            builder.Append("otes.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [V_AlbCompraLi");
            builder.Append("neasLotes.Fecha_consumo_preferente], \r\n            T.Desc_tipo_articulo AS [V_A");
            builder.Append("lbCompraLineasLotes.Desc_tipo_articulo], ");
            // The source is the set Entities.V_AlbCompraLineasLotes, not the store container. So
            // this text turns entity values into store instances, the opposite direction from
            // GetView1153, whose FROM names SolrelorModelStoreContainer.
            builder.Append("\r\n            True AS _from0\r\n        FROM Entities.V_AlbC");
            builder.Append("ompraLineasLotes AS T\r\n    ) AS T1");
            // The key must spell the container and set name exactly as
            // SolrelorModelStoreContainer.V_AlbCompraLineasLotes, with the dot between them.
            // ToString runs once, after every Append, so the returned text is the complete query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbCompraLineasLotes", builder.ToString());
        }
        /// <summary>
        /// Builds the reverse mapping for the same data. It reads
        /// SolrelorModelStoreContainer.V_AlbCompraLineasLotes and constructs
        /// SolrelorModel.V_AlbCompraLineasLotes. It projects the same 46 columns under the same
        /// dotted aliases as GetView1152, only in a different order. A column added there therefore
        /// also needs an alias here, placed at its position in this type's argument list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1153()
        {
            // 5553 is a sizing hint only, as in GetView1152; the builder expands if the query text
            // grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5553);
            // For the conceptual type the argument order starts at Id_alb_compra, and Fk_centro,
            // Desc_centro and Desc_tipo_articulo move to the end. That is the declared property
            // order of SolrelorModel.V_AlbCompraLineasLotes, not the store order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbCompraLineasLotes\r\n        [Solrelor");
            builder.Append("Model.V_AlbCompraLineasLotes](T1.[V_AlbCompraLineasLotes.Id_alb_compra], T1.[V");
            builder.Append("_AlbCompraLineasLotes.Id_Alb_compra_lineas], T1.[V_AlbCompraLineasLotes.Serie]");
            builder.Append(", T1.[V_AlbCompraLineasLotes.Numero], T1.[V_AlbCompraLineasLotes.Fecha], T1.[V");
            builder.Append("_AlbCompraLineasLotes.Codigo_persona], T1.[V_AlbCompraLineasLotes.NombreComple");
            builder.Append("to], T1.[V_AlbCompraLineasLotes.Linea], T1.[V_AlbCompraLineasLotes.Fk_articulo]");
            builder.Append(", T1.[V_AlbCompraLineasLotes.Articulo_descripcion], T1.[V_AlbCompraLineasLotes.");
            builder.Append("Cantidad], T1.[V_AlbCompraLineasLotes.Peso_neto_Kg], T1.[V_AlbCompraLineasLotes");
            builder.Append(".Litros], T1.[V_AlbCompraLineasLotes.Aux_codigo], T1.[V_AlbCompraLineasLotes.Fk");
            builder.Append("_articulo_tipo], T1.[V_AlbCompraLineasLotes.Fk_articulo_agrupacion], T1.[V_AlbC");
            builder.Append("ompraLineasLotes.Capacidad], T1.[V_AlbCompraLineasLotes.Desc_art_agrupacion], T");
            builder.Append("1.[V_AlbCompraLineasLotes.Fito_categoria], T1.[V_AlbCompraLineasLotes.Fito_regis");
            builder.Append("tro], T1.[V_AlbCompraLineasLotes.Fk_codigo_arancelario], T1.[V_AlbCompraLineasLo");
            builder.Append("tes.Desc_codigo_arancelario], T1.[V_AlbCompraLineasLotes.Fk_color], T1.[V_AlbCom");
            builder.Append("praLineasLotes.Desc_color], T1.[V_AlbCompraLineasLotes.Desc_unidad], T1.[V_AlbCo");
            builder.Append("mpraLineasLotes.Grado_alcoholico], T1.[V_AlbCompraLineasLotes.EsFitosanitario], ");
            builder.Append("T1.[V_AlbCompraLineasLotes.Desc_do], T1.[V_AlbCompraLineasLotes.Fk_do], T1.[V_Al");
            builder.Append("bCompraLineasLotes.Articulo_peso_neto], T1.[V_AlbCompraLineasLotes.Tags_articul");
            builder.Append("o], T1.[V_AlbCompraLineasLotes.Cliente_interno], T1.[V_AlbCompraLineasLotes.Tip");
            builder.Append("o_formato], T1.[V_AlbCompraLineasLotes.Id_alb_compra_lineas_lotes], T1.[V_AlbCom");
            builder.Append("praLineasLotes.fk_Id_linea], T1.[V_AlbCompraLineasLotes.Almacen], T1.[V_AlbCompr");
            builder.Append("aLineasLotes.Lote], T1.[V_AlbCompraLineasLotes.Lote_etiqueta], T1.[V_AlbCompraLi");
            builder.Append("neasLotes.Precio_coste_lote], T1.[V_AlbCompraLineasLotes.Desc_almacen], T1.[V_Al");
            builder.Append("bCompraLineasLotes.Añada], T1.[V_AlbCompraLineasLotes.Fecha_caducidad], T1.[V_Al");
            builder.Append("bCompraLineasLotes.Fecha_consumo_preferente], T1.[V_AlbCompraLineasLotes.Fk_cent");
            builder.Append("ro], T1.[V_AlbCompraLineasLotes.Desc_centro], T1.[V_AlbCompraLineasLotes.Desc_ti");
            builder.Append("po_articulo])\r\n    FROM (\r\n        SELECT ");
            // The inner aliases are listed in the same order as the constructor arguments above.
            // Still, each outer argument is bound by alias name through T1, not by position in
            // this list. Reordering these lines alone would not change the result; only the
            // constructor's argument order is tied to the type.
            builder.Append("\r\n            T.Id_alb_compra AS [V_AlbCompraLineasLotes.Id_alb_compra], \r\n   ");
            builder.Append("         T.Id_Alb_compra_lineas AS [V_AlbCompraLineasLotes.Id_Alb_compra_linea");
            builder.Append("s], \r\n            T.Serie AS [V_AlbCompraLineasLotes.Serie], \r\n            T.");
            builder.Append("Numero AS [V_AlbCompraLineasLotes.Numero], \r\n            T.Fecha AS [V_AlbCompraL");
            builder.Append("ineasLotes.Fecha], \r\n            T.Codigo_persona AS [V_AlbCompraLineasLotes.Codi");
            builder.Append("go_persona], \r\n            T.NombreCompleto AS [V_AlbCompraLineasLotes.NombreC");
            builder.Append("ompleto], \r\n            T.Linea AS [V_AlbCompraLineasLotes.Linea], \r\n         ");
            builder.Append("   T.Fk_articulo AS [V_AlbCompraLineasLotes.Fk_articulo], \r\n            T.Articulo");
            builder.Append("_descripcion AS [V_AlbCompraLineasLotes.Articulo_descripcion], \r\n            T.Cant");
            builder.Append("idad AS [V_AlbCompraLineasLotes.Cantidad], \r\n            T.Peso_neto_Kg AS [V_Alb");
            builder.Append("CompraLineasLotes.Peso_neto_Kg], \r\n            T.Litros AS [V_AlbCompraLineasLote");
            builder.Append("s.Litros], \r\n            T.Aux_codigo AS [V_AlbCompraLineasLotes.Aux_codigo], \r\n");
            builder.Append("            T.Fk_articulo_tipo AS [V_AlbCompraLineasLotes.Fk_articulo_tipo], \r\n ");
            builder.Append("           T.Fk_articulo_agrupacion AS [V_AlbCompraLineasLotes.Fk_articulo_agrup");
            builder.Append("acion], \r\n            T.Capacidad AS [V_AlbCompraLineasLotes.Capacidad], \r\n     ");
            builder.Append("       T.Desc_art_agrupacion AS [V_AlbCompraLineasLotes.Desc_art_agrupacion], \r\n");
            builder.Append("            T.Fito_categoria AS [V_AlbCompraLineasLotes.Fito_categoria], \r\n     ");
            builder.Append("       T.Fito_registro AS [V_AlbCompraLineasLotes.Fito_registro], \r\n            ");
            builder.Append("T.Fk_codigo_arancelario AS [V_AlbCompraLineasLotes.Fk_codigo_arancelario], \r\n   ");
            builder.Append("         T.Desc_codigo_arancelario AS [V_AlbCompraLineasLotes.Desc_codigo_arance");
            builder.Append("lario], \r\n            T.Fk_color AS [V_AlbCompraLineasLotes.Fk_color], \r\n       ");
            builder.Append("     T.Desc_color AS [V_AlbCompraLineasLotes.Desc_color], \r\n            T.Desc_u");
            builder.Append("nidad AS [V_AlbCompraLineasLotes.Desc_unidad], \r\n            T.Grado_alcoholico ");
            builder.Append("AS [V_AlbCompraLineasLotes.Grado_alcoholico], \r\n            T.EsFitosanitario AS");
            builder.Append(" [V_AlbCompraLineasLotes.EsFitosanitario], \r\n            T.Desc_do AS [V_AlbComp");
            builder.Append("raLineasLotes.Desc_do], \r\n            T.Fk_do AS [V_AlbCompraLineasLotes.Fk_do],");
            builder.Append(" \r\n            T.Articulo_peso_neto AS [V_AlbCompraLineasLotes.Articulo_peso_net");
            builder.Append("o], \r\n            T.Tags_articulo AS [V_AlbCompraLineasLotes.Tags_articulo], \r\n ");
            builder.Append("           T.Cliente_interno AS [V_AlbCompraLineasLotes.Cliente_interno], \r\n    ");
            builder.Append("        T.Tipo_formato AS [V_AlbCompraLineasLotes.Tipo_formato], \r\n            T");
            builder.Append(".Id_alb_compra_lineas_lotes AS [V_AlbCompraLineasLotes.Id_alb_compra_lineas_lote");
            builder.Append("s], \r\n            T.fk_Id_linea AS [V_AlbCompraLineasLotes.fk_Id_linea], \r\n     ");
            builder.Append("       T.Almacen AS [V_AlbCompraLineasLotes.Almacen], \r\n            T.Lote AS [V");
            builder.Append("_AlbCompraLineasLotes.Lote], \r\n            T.Lote_etiqueta AS [V_AlbCompraLineas");
            builder.Append("Lotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [V_AlbCompraLineasLot");
            builder.Append("es.Precio_coste_lote], \r\n            T.Desc_almacen AS [V_AlbCompraLineasLotes.D");
            builder.Append("esc_almacen], \r\n            T.[Añada] AS [V_AlbCompraLineasLotes.Añada], \r\n     ");
            builder.Append("       T.Fecha_caducidad AS [V_AlbCompraLineasLotes.Fecha_caducidad], \r\n        ");
            builder.Append("    T.Fecha_consumo_preferente AS [V_AlbCompraLineasLotes.Fecha_consumo_preferen");
            // Fk_centro, Desc_centro and Desc_tipo_articulo are selected last to mirror the
            // argument list. Their values still come from the same-named store columns as in
            // GetView1152, so only the position differs, not the source.
            builder.Append("te], \r\n            T.Fk_centro AS [V_AlbCompraLineasLotes.Fk_centro], \r\n      ");
            builder.Append("      T.Desc_centro AS [V_AlbCompraLineasLotes.Desc_centro], \r\n            T.Des");
            builder.Append("c_tipo_articulo AS [V_AlbCompraLineasLotes.Desc_tipo_articulo], \r\n");
            builder.Append("            True AS _from0\r\n     ");
            // The FROM here names SolrelorModelStoreContainer, so each store row becomes one
            // conceptual instance. With no WHERE clause, every row is kept, and an empty store set
            // simply yields an empty result.
            builder.Append("   FROM SolrelorModelStoreContainer.V_AlbCompraLineasLotes AS T\r\n    ) AS T1");
            // This key names the conceptual set. That makes this the query view, which reads rows
            // from SolrelorModelStoreContainer. It must stay paired with the update view in
            // GetView1152. Every column renamed or added in one of them has to change in the other
            // too.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbCompraLineasLotes", builder.ToString());
        }
        /// <summary>
        /// Same pattern as GetView1152, applied to V_AlbVentaLineasLotes. It reads
        /// Entities.V_AlbVentaLineasLotes and constructs SolrelorModel.Store.V_AlbVentaLineasLotes
        /// with 46 positional arguments. The column list is not identical to the other pair:
        /// Codigo_cliente replaces Codigo_persona, Representante1 comes last, and there is no
        /// Desc_tipo_articulo. Copying lines between the methods therefore needs a name-by-name
        /// check.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1154()
        {
            // Starting capacity only. A longer query still builds correctly because StringBuilder
            // resizes as text is appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5424);
            // As in GetView1152, the \r\n after the -- comment ends that comment. The store type
            // constructor that follows takes its arguments positionally, beginning with Fk_centro
            // and Desc_centro.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbVentaLineasLotes\r\n        [SolrelorModel");
            builder.Append(".Store.V_AlbVentaLineasLotes](T1.[V_AlbVentaLineasLotes.Fk_centro], T1.[V_AlbVen");
            builder.Append("taLineasLotes.Desc_centro], T1.[V_AlbVentaLineasLotes.Id_alb_venta], T1.[V_AlbVe");
            builder.Append("ntaLineasLotes.Id_Alb_venta_lineas], T1.[V_AlbVentaLineasLotes.Serie], T1.[V_Alb");
            builder.Append("VentaLineasLotes.Numero], T1.[V_AlbVentaLineasLotes.Fecha], T1.[V_AlbVentaLineas");
            builder.Append("Lotes.Codigo_cliente], T1.[V_AlbVentaLineasLotes.NombreCompleto], T1.[V_AlbVenta");
            builder.Append("LineasLotes.Linea], T1.[V_AlbVentaLineasLotes.Fk_articulo], T1.[V_AlbVentaLineas");
            builder.Append("Lotes.Articulo_descripcion], T1.[V_AlbVentaLineasLotes.Cantidad], T1.[V_AlbVenta");
            builder.Append("LineasLotes.Peso_neto_Kg], T1.[V_AlbVentaLineasLotes.Litros], T1.[V_AlbVentaLine");
            builder.Append("asLotes.Aux_codigo], T1.[V_AlbVentaLineasLotes.Fk_articulo_tipo], T1.[V_AlbVenta");
            builder.Append("LineasLotes.Fk_articulo_agrupacion], T1.[V_AlbVentaLineasLotes.Capacidad], T1.[V");
            builder.Append("_AlbVentaLineasLotes.Desc_art_agrupacion], T1.[V_AlbVentaLineasLotes.Fito_catego");
            builder.Append("ria], T1.[V_AlbVentaLineasLotes.Fito_registro], T1.[V_AlbVentaLineasLotes.Fk_cod");
            builder.Append("igo_arancelario], T1.[V_AlbVentaLineasLotes.Desc_codigo_arancelario], T1.[V_AlbV");
            builder.Append("entaLineasLotes.Fk_color], T1.[V_AlbVentaLineasLotes.Desc_color], T1.[V_AlbVenta");
            builder.Append("LineasLotes.Desc_unidad], T1.[V_AlbVentaLineasLotes.Grado_alcoholico], T1.[V_Alb");
            builder.Append("VentaLineasLotes.EsFitosanitario], T1.[V_AlbVentaLineasLotes.Desc_do], T1.[V_Alb");
            builder.Append("VentaLineasLotes.Fk_do], T1.[V_AlbVentaLineasLotes.Articulo_peso_neto], T1.[V_Al");
            builder.Append("bVentaLineasLotes.Tags_articulo], T1.[V_AlbVentaLineasLotes.Cliente_interno], T1");
            builder.Append(".[V_AlbVentaLineasLotes.Tipo_formato], T1.[V_AlbVentaLineasLotes.Id_alb_venta_li");
            builder.Append("neas_lotes], T1.[V_AlbVentaLineasLotes.fk_Id_linea], T1.[V_AlbVentaLineasLotes.A");
            builder.Append("lmacen], T1.[V_AlbVentaLineasLotes.Lote], T1.[V_AlbVentaLineasLotes.Lote_etiquet");
            builder.Append("a], T1.[V_AlbVentaLineasLotes.Precio_coste_lote], T1.[V_AlbVentaLineasLotes.Desc");
            builder.Append("_almacen], T1.[V_AlbVentaLineasLotes.Añada], T1.[V_AlbVentaLineasLotes.Fecha_cad");
            builder.Append("ucidad], T1.[V_AlbVentaLineasLotes.Fecha_consumo_preferente], T1.[V_AlbVentaLine");
            // Representante1 is the final constructor argument, so the closing parenthesis follows
            // it directly. Adding a store property means inserting an argument at that property's
            // position and adding a matching aliased column in the inner SELECT below.
            builder.Append("asLotes.Representante1])\r\n    FROM (\r\n     ");
            // Each source column of T is copied once under an alias that the constructor reads
            // back through T1. For example, T.Fk_centro becomes [V_AlbVentaLineasLotes.Fk_centro],
            // which is the first constructor argument. T.Representante1 becomes the last.
            builder.Append("   SELECT \r\n            T.Fk_centro AS [V_AlbVentaLineasLotes.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_AlbVentaLineasLotes.Desc_centro], \r\n           ");
            builder.Append(" T.Id_alb_venta AS [V_AlbVentaLineasLotes.Id_alb_venta], \r\n            T.Id_A");
            builder.Append("lb_venta_lineas AS [V_AlbVentaLineasLotes.Id_Alb_venta_lineas], \r\n            T");
            builder.Append(".Serie AS [V_AlbVentaLineasLotes.Serie], \r\n            T.Numero AS [V_AlbVentaLi");
            builder.Append("neasLotes.Numero], \r\n            T.Fecha AS [V_AlbVentaLineasLotes.Fecha], \r\n    ");
            builder.Append("        T.Codigo_cliente AS [V_AlbVentaLineasLotes.Codigo_cliente], \r\n            ");
            builder.Append("T.NombreCompleto AS [V_AlbVentaLineasLotes.NombreCompleto], \r\n            T.Linea ");
            builder.Append("AS [V_AlbVentaLineasLotes.Linea], \r\n            T.Fk_articulo AS [V_AlbVentaLineasL");
            builder.Append("otes.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_AlbVentaLineasLotes.Arti");
            builder.Append("culo_descripcion], \r\n            T.Cantidad AS [V_AlbVentaLineasLotes.Cantidad], \r");
            builder.Append("\n            T.Peso_neto_Kg AS [V_AlbVentaLineasLotes.Peso_neto_Kg], \r\n            T.");
            builder.Append("Litros AS [V_AlbVentaLineasLotes.Litros], \r\n            T.Aux_codigo AS [V_AlbVenta");
            builder.Append("LineasLotes.Aux_codigo], \r\n            T.Fk_articulo_tipo AS [V_AlbVentaLineasLotes");
            builder.Append(".Fk_articulo_tipo], \r\n            T.Fk_articulo_agrupacion AS [V_AlbVentaLineasLot");
            builder.Append("es.Fk_articulo_agrupacion], \r\n            T.Capacidad AS [V_AlbVentaLineasLotes");
            builder.Append(".Capacidad], \r\n            T.Desc_art_agrupacion AS [V_AlbVentaLineasLotes.Desc");
            builder.Append("_art_agrupacion], \r\n            T.Fito_categoria AS [V_AlbVentaLineasLotes.Fito");
            builder.Append("_categoria], \r\n            T.Fito_registro AS [V_AlbVentaLineasLotes.Fito_regis");
            builder.Append("tro], \r\n            T.Fk_codigo_arancelario AS [V_AlbVentaLineasLotes.Fk_codigo");
            builder.Append("_arancelario], \r\n            T.Desc_codigo_arancelario AS [V_AlbVentaLineasLote");
            builder.Append("s.Desc_codigo_arancelario], \r\n            T.Fk_color AS [V_AlbVentaLineasLotes.");
            builder.Append("Fk_color], \r\n            T.Desc_color AS [V_AlbVentaLineasLotes.Desc_color], \r\n");
            builder.Append("            T.Desc_unidad AS [V_AlbVentaLineasLotes.Desc_unidad], \r\n           ");
            builder.Append(" T.Grado_alcoholico AS [V_AlbVentaLineasLotes.Grado_alcoholico], \r\n            ");
            builder.Append("T.EsFitosanitario AS [V_AlbVentaLineasLotes.EsFitosanitario], \r\n            T.D");
            builder.Append("esc_do AS [V_AlbVentaLineasLotes.Desc_do], \r\n            T.Fk_do AS [V_AlbVentaL");
            builder.Append("ineasLotes.Fk_do], \r\n            T.Articulo_peso_neto AS [V_AlbVentaLineasLotes.");
            builder.Append("Articulo_peso_neto], \r\n            T.Tags_articulo AS [V_AlbVentaLineasLotes.Tags");
            builder.Append("_articulo], \r\n            T.Cliente_interno AS [V_AlbVentaLineasLotes.Cliente_");
            builder.Append("interno], \r\n            T.Tipo_formato AS [V_AlbVentaLineasLotes.Tipo_formato], ");
            builder.Append("\r\n            T.Id_alb_venta_lineas_lotes AS [V_AlbVentaLineasLotes.Id_alb_venta_");
            builder.Append("lineas_lotes], \r\n            T.fk_Id_linea AS [V_AlbVentaLineasLotes.fk_Id_linea");
            builder.Append("], \r\n            T.Almacen AS [V_AlbVentaLineasLotes.Almacen], \r\n            T.L");
            builder.Append("ote AS [V_AlbVentaLineasLotes.Lote], \r\n            T.Lote_etiqueta AS [V_AlbVentaL");
            builder.Append("ineasLotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [V_AlbVentaLineasLot");
            builder.Append("es.Precio_coste_lote], \r\n            T.Desc_almacen AS [V_AlbVentaLineasLotes.Desc_almacen]");
            builder.Append(", \r\n            T.[Añada] AS [V_AlbVentaLineasLotes.Añada], \r\n            T.Fech");
            builder.Append("a_caducidad AS [V_AlbVentaLineasLotes.Fecha_caducidad], \r\n            T.Fecha_cons");
            builder.Append("umo_preferente AS [V_AlbVentaLineasLotes.Fecha_consumo_preferente], \r\n            T.R");
            // This one literal finishes the inner projection and names the source, the set
            // Entities.V_AlbVentaLineasLotes. With no WHERE clause, every entity in that set
            // yields one store instance.
            builder.Append("epresentante1 AS [V_AlbVentaLineasLotes.Representante1], \r\n            True AS _from0\r\n        FROM Entities.V_AlbVentaLineasLotes AS T\r\n    ) AS T1");
            // The key is the store-side set name, matching the Store type constructed above. It
            // follows the same arrangement GetView1152 uses for V_AlbCompraLineasLotes.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbVentaLineasLotes", builder.ToString());
        }
    }
}
