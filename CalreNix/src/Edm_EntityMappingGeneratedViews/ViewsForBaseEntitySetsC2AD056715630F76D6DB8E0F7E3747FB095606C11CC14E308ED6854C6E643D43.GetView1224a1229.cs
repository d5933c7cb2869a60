/*
 * Holds fixed Entity SQL view texts that map sets between the container
 * SolrelorModelStoreContainer and the container Entities. Each GetView method returns a pair: the
 * key is a container-qualified set name, and the value is a query that builds that set's rows from
 * the same-named set in the other container. Methods keyed on a store set read from Entities and
 * construct a SolrelorModel.Store type. The method keyed on Entities does the reverse. No method
 * reads or writes shared state, so calls can come in any order and each call returns the same
 * text. GetView1224/GetView1225 and GetView1226/GetView1227 are mirrored pairs.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Mapping;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Utility class that contains pre-generated views for particular EntitySets in the context.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the store set V_OpComponentesLotesReales, built from the Entities
        /// set of the same name. The query has two levels. The inner SELECT reads each property of
        /// T and renames it to a dotted alias. The outer SELECT VALUE then passes those aliases, in
        /// order, to the store type's constructor. The text comes only from string literals, so
        /// every call yields an identical string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1224()
        {
            // The number is only the builder's starting capacity. StringBuilder grows past it when
            // more text is appended, so the returned query never depends on this value, and
            // editing the text needs no change here.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7596);
            // The text is cut into fixed-width chunks that split identifiers and keywords, for
            // instance "[Solrelor" followed by "Model.Store...". Only the joined string is parsed.
            // When editing, treat the whole builder as one piece of text and check that every seam
            // between two Append calls still forms the intended name. The line after "--" is an
            // Entity SQL comment and does not affect the result.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpComponentesLotesReales\r\n        [Solrelor");
            // The constructor arguments are positional and follow the property order of the store
            // type SolrelorModel.Store.V_OpComponentesLotesReales. In this list Fuera_escandallo
            // sits between Desc_color and Fk_do_art_componente. The conceptual view in GetView1225
            // puts it last, so the two argument lists cannot be copied from one method to the
            // other.
            builder.Append("Model.Store.V_OpComponentesLotesReales](T1.[V_OpComponentesLotesReales.Id],");
            // Each T1.[V_OpComponentesLotesReales.X] reads one alias of the inner query. Because
            // of the brackets, the dotted text is a single identifier, so the dot is part of the
            // name and is not member access. Renaming one of these requires the same change to the
            // matching AS alias in the inner SELECT below, or the outer query will refer to a name
            // T1 does not have.
            builder.Append(" T1.[V_OpComponentesLotesReales.Fk_articulo_componente], T1.[V_OpComponent");
            builder.Append("esLotesReales.Desc_articulo], T1.[V_OpComponentesLotesReales.Desc_tipo_arti");
            builder.Append("culo], T1.[V_OpComponentesLotesReales.Fk_almacen], T1.[V_OpComponentesLotes");
            builder.Append("Reales.Desc_almacen], T1.[V_OpComponentesLotesReales.Lote], T1.[V_OpCompone");
            builder.Append("ntesLotesReales.Lote_etiqueta], T1.[V_OpComponentesLotesReales.Fecha], T1.[V");
            // A seam example: this chunk ends in "Cant" and the next one begins with "idad]". Only
            // once joined do they form the alias V_OpComponentesLotesReales.Cantidad. Inserting or
            // trimming text at the end of this line would silently change that name.
            builder.Append("_OpComponentesLotesReales.Cantidad_op], T1.[V_OpComponentesLotesReales.Cant");
            builder.Append("idad], T1.[V_OpComponentesLotesReales.Litros_componente], T1.[V_OpComponent");
            builder.Append("esLotesReales.Kg_componente], T1.[V_OpComponentesLotesReales.Cantidad_teori");
            builder.Append("ca], T1.[V_OpComponentesLotesReales.Cantidad_cierre], T1.[V_OpComponentesLo");
            builder.Append("tesReales.Litros_art_principal], T1.[V_OpComponentesLotesReales.Precio], T1.");
            builder.Append("[V_OpComponentesLotesReales.Orden], T1.[V_OpComponentesLotesReales.Num_eti_d");
            builder.Append("esde], T1.[V_OpComponentesLotesReales.Num_eti_hasta], T1.[V_OpComponentesLo");
            builder.Append("tesReales.Fk_do], T1.[V_OpComponentesLotesReales.Desc_do], T1.[V_OpComponen");
            builder.Append("tesLotesReales.Fk_cierre], T1.[V_OpComponentesLotesReales.Fk_op], T1.[V_OpCo");
            builder.Append("mponentesLotesReales.Fk_serie], T1.[V_OpComponentesLotesReales.Numero], T1.[");
            builder.Append("V_OpComponentesLotesReales.Fecha_cierre], T1.[V_OpComponentesLotesReales.Id_");
            builder.Append("cierre], T1.[V_OpComponentesLotesReales.Lote_cierre], T1.[V_OpComponentesLot");
            builder.Append("esReales.Lote_etiqueta_cierre], T1.[V_OpComponentesLotesReales.Num_cierre],");
            builder.Append(" T1.[V_OpComponentesLotesReales.Fk_op_componentes], T1.[V_OpComponentesLotes");
            builder.Append("Reales.Art_sello_do], T1.[V_OpComponentesLotesReales.Fecha_orden], T1.[V_OpC");
            builder.Append("omponentesLotesReales.Fecha_lote], T1.[V_OpComponentesLotesReales.Codigo_per");
            builder.Append("sona], T1.[V_OpComponentesLotesReales.NombreCompleto], T1.[V_OpComponentesLo");
            builder.Append("tesReales.Codigo_proveedor], T1.[V_OpComponentesLotesReales.Desc_articulo_op");
            builder.Append("], T1.[V_OpComponentesLotesReales.Fk_articulo_op], T1.[V_OpComponentesLotesR");
            builder.Append("eales.Centro], T1.[V_OpComponentesLotesReales.Desc_centro], T1.[V_OpComponent");
            builder.Append("esLotesReales.Codigo_cliente], T1.[V_OpComponentesLotesReales.Nombre_cliente");
            builder.Append("], T1.[V_OpComponentesLotesReales.Lote_etiqueta_comp], T1.[V_OpComponentesLot");
            // Inside the alias brackets the name with ñ appears as plain text,
            // V_OpComponentesLotesReales.Añada. In the inner query further down, the source
            // property is written separately as T.[Añada]. Both spellings must stay in step.
            builder.Append("esReales.Añada], T1.[V_OpComponentesLotesReales.Tipologia], T1.[V_OpComponent");
            builder.Append("esLotesReales.Importe], T1.[V_OpComponentesLotesReales.Pmp], T1.[V_OpComponen");
            builder.Append("tesLotesReales.Pmp_lote], T1.[V_OpComponentesLotesReales.Producto_supervisor");
            builder.Append("], T1.[V_OpComponentesLotesReales.Tipo_op], T1.[V_OpComponentesLotesReales.Fk");
            builder.Append("_envase], T1.[V_OpComponentesLotesReales.Desc_envase], T1.[V_OpComponentesLot");
            builder.Append("esReales.Fk_color], T1.[V_OpComponentesLotesReales.Desc_color], T1.[V_OpCompo");
            // Counting the whole list, the constructor receives 61 arguments, from Id through
            // Fk_articulo_tipo, and Fuera_escandallo is the 57th of them. In GetView1225 the same
            // column is the 61st. A mismatch between an argument's position and the type's
            // property order feeds values into the wrong properties or fails to type-check.
            builder.Append("nentesLotesReales.Fuera_escandallo], T1.[V_OpComponentesLotesReales.Fk_do_art_");
            builder.Append("componente], T1.[V_OpComponentesLotesReales.Desc_do_art_componente], T1.[V_Op");
            builder.Append("ComponentesLotesReales.Añada_art_principal_Cierre], T1.[V_OpComponentesLotesR");
            // This chunk closes the 61-argument constructor call and opens the FROM subquery that
            // the outer query names T1. Each line inside it has the form T.<property> AS
            // [<alias>]. The order of those lines is not positional, because the outer list picks
            // columns by alias name. Only the constructor list above has to follow the type's
            // property order.
            builder.Append("eales.Fk_articulo_tipo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Op");
            builder.Append("ComponentesLotesReales.Id], \r\n            T.Fk_articulo_componente AS [V_OpC");
            builder.Append("omponentesLotesReales.Fk_articulo_componente], \r\n            T.Desc_articul");
            builder.Append("o AS [V_OpComponentesLotesReales.Desc_articulo], \r\n            T.Desc_tipo_ar");
            builder.Append("ticulo AS [V_OpComponentesLotesReales.Desc_tipo_articulo], \r\n            T.Fk");
            builder.Append("_almacen AS [V_OpComponentesLotesReales.Fk_almacen], \r\n            T.Desc_alma");
            builder.Append("cen AS [V_OpComponentesLotesReales.Desc_almacen], \r\n            T.Lote AS [V");
            builder.Append("_OpComponentesLotesReales.Lote], \r\n            T.Lote_etiqueta AS [V_OpCompon");
            builder.Append("entesLotesReales.Lote_etiqueta], \r\n            T.Fecha AS [V_OpComponentesLot");
            builder.Append("esReales.Fecha], \r\n            T.Cantidad_op AS [V_OpComponentesLotesReales");
            builder.Append(".Cantidad_op], \r\n            T.Cantidad AS [V_OpComponentesLotesReales.Canti");
            builder.Append("dad], \r\n            T.Litros_componente AS [V_OpComponentesLotesReales.Litro");
            builder.Append("s_componente], \r\n            T.Kg_componente AS [V_OpComponentesLotesReales");
            builder.Append(".Kg_componente], \r\n            T.Cantidad_teorica AS [V_OpComponentesLotesRe");
            builder.Append("ales.Cantidad_teorica], \r\n            T.Cantidad_cierre AS [V_OpComponentesLot");
            builder.Append("esReales.Cantidad_cierre], \r\n            T.Litros_art_principal AS [V_OpCompone");
            builder.Append("ntesLotesReales.Litros_art_principal], \r\n            T.Precio AS [V_OpCompone");
            builder.Append("ntesLotesReales.Precio], \r\n            T.Orden AS [V_OpComponentesLotesReales.");
            builder.Append("Orden], \r\n            T.Num_eti_desde AS [V_OpComponentesLotesReales.Num_eti_des");
            builder.Append("de], \r\n            T.Num_eti_hasta AS [V_OpComponentesLotesReales.Num_eti_hasta");
            builder.Append("], \r\n            T.Fk_do AS [V_OpComponentesLotesReales.Fk_do], \r\n            T.");
            builder.Append("Desc_do AS [V_OpComponentesLotesReales.Desc_do], \r\n            T.Fk_cierre AS [V");
            builder.Append("_OpComponentesLotesReales.Fk_cierre], \r\n            T.Fk_op AS [V_OpComponent");
            builder.Append("esLotesReales.Fk_op], \r\n            T.Fk_serie AS [V_OpComponentesLotesReales.Fk_serie");
            builder.Append("], \r\n            T.Numero AS [V_OpComponentesLotesReales.Numero], \r\n            T.Fecha");
            builder.Append("_cierre AS [V_OpComponentesLotesReales.Fecha_cierre], \r\n            T.Id_cie");
            builder.Append("rre AS [V_OpComponentesLotesReales.Id_cierre], \r\n            T.Lote_cierre AS [");
            builder.Append("V_OpComponentesLotesReales.Lote_cierre], \r\n            T.Lote_etiqueta_cierre A");
            builder.Append("S [V_OpComponentesLotesReales.Lote_etiqueta_cierre], \r\n            T.Num_cierr");
            builder.Append("e AS [V_OpComponentesLotesReales.Num_cierre], \r\n            T.Fk_op_componentes A");
            builder.Append("S [V_OpComponentesLotesReales.Fk_op_componentes], \r\n            T.Art_sello_do ");
            builder.Append("AS [V_OpComponentesLotesReales.Art_sello_do], \r\n            T.Fecha_orden AS [V_O");
            builder.Append("pComponentesLotesReales.Fecha_orden], \r\n            T.Fecha_lote AS [V_OpCompon");
            builder.Append("entesLotesReales.Fecha_lote], \r\n            T.Codigo_persona AS [V_OpComponentesLot");
            // All the pieces joined by + here are literals, so C# folds them into one constant at
            // compile time, and this is a single Append call. The constant column True AS _from0
            // is never read by the outer SELECT VALUE, so it does not affect the constructed
            // values. The trailing "AS T1" must remain, because every outer reference goes through
            // T1.
            builder.Append("esReales.Codigo_persona], \r\n            T.NombreCompleto AS [V_OpComponentesLotesRea" +
                    "les.NombreCompleto], \r\n            T.Codigo_proveedor AS [V_OpComponentesLotesReales.Codigo_p" +
                    "roveedor], \r\n            T.Desc_articulo_op AS [V_OpComponentesLotesReales.Desc_articulo_" +
                    "op], \r\n            T.Fk_articulo_op AS [V_OpComponentesLotesReales.Fk_articulo_op], \r\n " +
                    "           T.Centro AS [V_OpComponentesLotesReales.Centro], \r\n            T.Desc_centro AS" +
                    " [V_OpComponentesLotesReales.Desc_centro], \r\n            T.Codigo_cliente AS [V_OpCompone" +
                    "ntesLotesReales.Codigo_cliente], \r\n            T.Nombre_cliente AS [V_OpComponentesLotesRea" +
                    "les.Nombre_cliente], \r\n            T.Lote_etiqueta_comp AS [V_OpComponentesLotesReales.Lot" +
                    "e_etiqueta_comp], \r\n            T.[Añada] AS [V_OpComponentesLotesReales.Añada], \r\n   " +
                    "         T.Tipologia AS [V_OpComponentesLotesReales.Tipologia], \r\n            T.Importe " +
                    "AS [V_OpComponentesLotesReales.Importe], \r\n            T.Pmp AS [V_OpComponentesLotesRe" +
                    "ales.Pmp], \r\n            T.Pmp_lote AS [V_OpComponentesLotesReales.Pmp_lote], \r\n            " +
                    "T.Producto_supervisor AS [V_OpComponentesLotesReales.Producto_supervisor], \r\n            T" +
                    ".Tipo_op AS [V_OpComponentesLotesReales.Tipo_op], \r\n            T.Fk_envase AS [V_OpComp" +
                    "onentesLotesReales.Fk_envase], \r\n            T.Desc_envase AS [V_OpComponentesLotesReale" +
                    "s.Desc_envase], \r\n            T.Fk_color AS [V_OpComponentesLotesReales.Fk_color], \r\n     " +
                    "       T.Desc_color AS [V_OpComponentesLotesReales.Desc_color], \r\n            T.Fuera_escan" +
                    "dallo AS [V_OpComponentesLotesReales.Fuera_escandallo], \r\n            T.Fk_do_art_compon" +
                    "ente AS [V_OpComponentesLotesReales.Fk_do_art_componente], \r\n            T.Desc_do_art_co" +
                    "mponente AS [V_OpComponentesLotesReales.Desc_do_art_componente], \r\n            T.[Añada_ar" +
                    "t_principal_Cierre] AS [V_OpComponentesLotesReales.Añada_art_principal_Cierre], \r\n       " +
                    "     T.Fk_articulo_tipo AS [V_OpComponentesLotesReales.Fk_articulo_tipo], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM Entities.V_OpComponentesLotesReales AS T\r\n    ) AS T1");
            // The key names the store set in SolrelorModelStoreContainer, while the query itself
            // reads from Entities. Keeping the key and the FROM container on opposite sides is
            // what makes this the store-side view. Swapping either one with GetView1225's values
            // would attach the text to the wrong set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpComponentesLotesReales", builder.ToString());
        }
        
        /// <summary>
        /// Builds the query view of the conceptual set Entities.V_OpComponentesLotesReales from the
        /// store set SolrelorModelStoreContainer.V_OpComponentesLotesReales. It is the reverse
        /// direction of GetView1224, and both must project the same columns. A column added,
        /// dropped or renamed in one view has to change in the other as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1225()
        {
            // As in GetView1224, this is only an initial capacity. The final string length does
            // not have to match it for the query to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7609);
            // Constructs SolrelorModel.V_OpComponentesLotesReales, the conceptual type, not the
            // store type built in GetView1224. The leading "SolrelorModel." chunk is split from the
            // rest of the type name on the previous line.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpComponentesLotesReales\r\n        [Solrelor");
            // This list also has 61 arguments with the same alias names as GetView1224. Here they
            // follow the property order of the conceptual type
            // SolrelorModel.V_OpComponentesLotesReales rather than the store type.
            builder.Append("Model.V_OpComponentesLotesReales](T1.[V_OpComponentesLotesReales.Id], T1.[V");
            builder.Append("_OpComponentesLotesReales.Fk_articulo_componente], T1.[V_OpComponentesLotesR");
            builder.Append("eales.Desc_articulo], T1.[V_OpComponentesLotesReales.Desc_tipo_articulo], T1");
            builder.Append(".[V_OpComponentesLotesReales.Fk_almacen], T1.[V_OpComponentesLotesReales.Desc");
            builder.Append("_almacen], T1.[V_OpComponentesLotesReales.Lote], T1.[V_OpComponentesLotesRea");
            builder.Append("les.Lote_etiqueta], T1.[V_OpComponentesLotesReales.Fecha], T1.[V_OpCompone");
            builder.Append("ntesLotesReales.Cantidad_op], T1.[V_OpComponentesLotesReales.Cantidad], T1.[");
            builder.Append("V_OpComponentesLotesReales.Litros_componente], T1.[V_OpComponentesLotesReale");
            builder.Append("s.Kg_componente], T1.[V_OpComponentesLotesReales.Cantidad_teorica], T1.[V_OpC");
            // Another seam: "Litros_" at the end of this chunk joins "art_principal" at the start
            // of the next one, forming the alias V_OpComponentesLotesReales.Litros_art_principal.
            builder.Append("omponentesLotesReales.Cantidad_cierre], T1.[V_OpComponentesLotesReales.Litros_");
            builder.Append("art_principal], T1.[V_OpComponentesLotesReales.Precio], T1.[V_OpComponentesLo");
            builder.Append("tesReales.Orden], T1.[V_OpComponentesLotesReales.Num_eti_desde], T1.[V_OpCompo");
            builder.Append("nentesLotesReales.Num_eti_hasta], T1.[V_OpComponentesLotesReales.Fk_do], T1.[");
            builder.Append("V_OpComponentesLotesReales.Desc_do], T1.[V_OpComponentesLotesReales.Fk_cierre]");
            builder.Append(", T1.[V_OpComponentesLotesReales.Fk_op], T1.[V_OpComponentesLotesReales.Fk_serie");
            builder.Append("], T1.[V_OpComponentesLotesReales.Numero], T1.[V_OpComponentesLotesReales.Fecha_");
            builder.Append("cierre], T1.[V_OpComponentesLotesReales.Id_cierre], T1.[V_OpComponentesLotes");
            builder.Append("Reales.Lote_cierre], T1.[V_OpComponentesLotesReales.Lote_etiqueta_cierre], T");
            builder.Append("1.[V_OpComponentesLotesReales.Num_cierre], T1.[V_OpComponentesLotesReales.Fk_op");
            builder.Append("_componentes], T1.[V_OpComponentesLotesReales.Art_sello_do], T1.[V_OpComponente");
            builder.Append("sLotesReales.Fecha_orden], T1.[V_OpComponentesLotesReales.Fecha_lote], T1.[V_OpCom");
            builder.Append("ponentesLotesReales.Codigo_persona], T1.[V_OpComponentesLotesReales.NombreCompleto");
            builder.Append("], T1.[V_OpComponentesLotesReales.Codigo_proveedor], T1.[V_OpComponentesLotes");
            builder.Append("Reales.Desc_articulo_op], T1.[V_OpComponentesLotesReales.Fk_articulo_op], T1.[V");
            builder.Append("_OpComponentesLotesReales.Centro], T1.[V_OpComponentesLotesReales.Desc_centro], T1");
            builder.Append(".[V_OpComponentesLotesReales.Codigo_cliente], T1.[V_OpComponentesLotesReales.No");
            builder.Append("mbre_cliente], T1.[V_OpComponentesLotesReales.Lote_etiqueta_comp], T1.[V_OpCom");
            builder.Append("ponentesLotesReales.Añada], T1.[V_OpComponentesLotesReales.Tipologia], T1.[V_Op");
            builder.Append("ComponentesLotesReales.Importe], T1.[V_OpComponentesLotesReales.Pmp], T1.[V_OpCom");
            builder.Append("ponentesLotesReales.Pmp_lote], T1.[V_OpComponentesLotesReales.Producto_supervisor]");
            builder.Append(", T1.[V_OpComponentesLotesReales.Tipo_op], T1.[V_OpComponentesLotesReales.Fk_envase");
            builder.Append("], T1.[V_OpComponentesLotesReales.Desc_envase], T1.[V_OpComponentesLotesReales.Fk");
            builder.Append("_color], T1.[V_OpComponentesLotesReales.Desc_color], T1.[V_OpComponentesLotesRea");
            // Compared with GetView1224, the list here goes straight from Desc_color to
            // Fk_do_art_componente. Fuera_escandallo comes only at the end of the next chunk, as
            // the last argument.
            builder.Append("les.Fk_do_art_componente], T1.[V_OpComponentesLotesReales.Desc_do_art_componente]");
            builder.Append(", T1.[V_OpComponentesLotesReales.Añada_art_principal_Cierre], T1.[V_OpComponentesLo");
            // The CRLF after the closing parenthesis is split across two literals, ")\r" and "\n".
            // The compiler joins them into one constant, so the line break survives. The inner
            // SELECT here also lists Fuera_escandallo last, although its position there has no
            // effect. FROM reads SolrelorModelStoreContainer, the opposite container from
            // GetView1224.
            builder.Append("tesReales.Fk_articulo_tipo], T1.[V_OpComponentesLotesReales.Fuera_escandallo])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_OpComponentesLotesReales.Id], \r" +
                    "\n            T.Fk_articulo_componente AS [V_OpComponentesLotesReales.Fk_articulo_co" +
                    "mponente], \r\n            T.Desc_articulo AS [V_OpComponentesLotesReales.Desc_articu" +
                    "lo], \r\n            T.Desc_tipo_articulo AS [V_OpComponentesLotesReales.Desc_tipo_art" +
                    "iculo], \r\n            T.Fk_almacen AS [V_OpComponentesLotesReales.Fk_almacen], \r\n       " +
                    "     T.Desc_almacen AS [V_OpComponentesLotesReales.Desc_almacen], \r\n            T.Lote" +
                    " AS [V_OpComponentesLotesReales.Lote], \r\n            T.Lote_etiqueta AS [V_OpComponen" +
                    "tesLotesReales.Lote_etiqueta], \r\n            T.Fecha AS [V_OpComponentesLotesReales.Fech" +
                    "a], \r\n            T.Cantidad_op AS [V_OpComponentesLotesReales.Cantidad_op], \r\n      " +
                    "      T.Cantidad AS [V_OpComponentesLotesReales.Cantidad], \r\n            T.Litros_compon" +
                    "ente AS [V_OpComponentesLotesReales.Litros_componente], \r\n            T.Kg_component" +
                    "e AS [V_OpComponentesLotesReales.Kg_componente], \r\n            T.Cantidad_teorica AS [V_Op" +
                    "ComponentesLotesReales.Cantidad_teorica], \r\n            T.Cantidad_cierre AS [V_OpComp" +
                    "onentesLotesReales.Cantidad_cierre], \r\n            T.Litros_art_principal AS [V_OpCompone" +
                    "ntesLotesReales.Litros_art_principal], \r\n            T.Precio AS [V_OpComponentesLotes" +
                    "Reales.Precio], \r\n            T.Orden AS [V_OpComponentesLotesReales.Orden], \r\n        " +
                    "    T.Num_eti_desde AS [V_OpComponentesLotesReales.Num_eti_desde], \r\n            T.Num_eti_" +
                    "hasta AS [V_OpComponentesLotesReales.Num_eti_hasta], \r\n            T.Fk_do AS [V_OpCompone" +
                    "ntesLotesReales.Fk_do], \r\n            T.Desc_do AS [V_OpComponentesLotesReales.Desc_do]" +
                    ", \r\n            T.Fk_cierre AS [V_OpComponentesLotesReales.Fk_cierre], \r\n            T.Fk_" +
                    "op AS [V_OpComponentesLotesReales.Fk_op], \r\n            T.Fk_serie AS [V_OpComponentesL" +
                    "otesReales.Fk_serie], \r\n            T.Numero AS [V_OpComponentesLotesReales.Numero], \r\n   " +
                    "         T.Fecha_cierre AS [V_OpComponentesLotesReales.Fecha_cierre], \r\n            T.Id_ci" +
                    "erre AS [V_OpComponentesLotesReales.Id_cierre], \r\n            T.Lote_cierre AS [V_OpComp" +
                    "onentesLotesReales.Lote_cierre], \r\n            T.Lote_etiqueta_cierre AS [V_OpComponentesL" +
                    "otesReales.Lote_etiqueta_cierre], \r\n            T.Num_cierre AS [V_OpComponentesLotesReales." +
                    "Num_cierre], \r\n            T.Fk_op_componentes AS [V_OpComponentesLotesReales.Fk_op_comp" +
                    "onentes], \r\n            T.Art_sello_do AS [V_OpComponentesLotesReales.Art_sello_do], \r\n    " +
                    "        T.Fecha_orden AS [V_OpComponentesLotesReales.Fecha_orden], \r\n            T.Fecha_lot" +
                    "e AS [V_OpComponentesLotesReales.Fecha_lote], \r\n            T.Codigo_persona AS [V_OpCompon" +
                    "entesLotesReales.Codigo_persona], \r\n            T.NombreCompleto AS [V_OpComponentesLotesRea" +
                    "les.NombreCompleto], \r\n            T.Codigo_proveedor AS [V_OpComponentesLotesReales.Codigo_proveedor" +
                    "], \r\n            T.Desc_articulo_op AS [V_OpComponentesLotesReales.Desc_articulo_op], \r\n" +
                    "            T.Fk_articulo_op AS [V_OpComponentesLotesReales.Fk_articulo_op], \r\n            T.C" +
                    "entro AS [V_OpComponentesLotesReales.Centro], \r\n            T.Desc_centro AS [V_OpCompone" +
                    "ntesLotesReales.Desc_centro], \r\n            T.Codigo_cliente AS [V_OpComponentesLotesReales" +
                    ".Codigo_cliente], \r\n            T.Nombre_cliente AS [V_OpComponentesLotesReales.Nombre_cliente], \r\n" +
                    "            T.Lote_etiqueta_comp AS [V_OpComponentesLotesReales.Lote_etiqueta_comp], \r\n  " +
                    "          T.[Añada] AS [V_OpComponentesLotesReales.Añada], \r\n            T.Tipologia AS [V" +
                    "_OpComponentesLotesReales.Tipologia], \r\n            T.Importe AS [V_OpComponentesLotesRea" +
                    "les.Importe], \r\n            T.Pmp AS [V_OpComponentesLotesReales.Pmp], \r\n            T.P" +
                    "mp_lote AS [V_OpComponentesLotesReales.Pmp_lote], \r\n            T.Producto_supervisor AS [" +
                    "V_OpComponentesLotesReales.Producto_supervisor], \r\n            T.Tipo_op AS [V_OpComponentesLotesReales.Tipo_op], \r\n          " +
                    "  T.Fk_envase AS [V_OpComponentesLotesReales.Fk_envase], \r\n            T.Desc_envase AS " +
                    "[V_OpComponentesLotesReales.Desc_envase], \r\n            T.Fk_color AS [V_OpComponentesLotesReales.Fk_color], \r\n       " +
                    "     T.Desc_color AS [V_OpComponentesLotesReales.Desc_color], \r\n            T.Fk_do_art" +
                    "_componente AS [V_OpComponentesLotesReales.Fk_do_art_componente], \r\n            T.Desc_do_art" +
                    "_componente AS [V_OpComponentesLotesReales.Desc_do_art_componente], \r\n            T.[Añada_art_" +
                    "principal_Cierre] AS [V_OpComponentesLotesReales.Añada_art_principal_Cierre], \r\n            T.Fk" +
                    "_articulo_tipo AS [V_OpComponentesLotesReales.Fk_articulo_tipo], \r\n            T.Fuera_escandal" +
                    "lo AS [V_OpComponentesLotesReales.Fuera_escandallo], \r\n            True AS _from0\r\n        FR" +
                    "OM SolrelorModelStoreContainer.V_OpComponentesLotesReales AS T\r\n    ) AS T1");
            // The key is the conceptual set Entities.V_OpComponentesLotesReales, matching the
            // SolrelorModel type constructed above. The store set it reads from appears only
            // inside the query text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpComponentesLotesReales", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store-side view for V_SalidasEntradasMesAño as one verbatim literal, with no
        /// builder. The line breaks and indentation inside the @ string become part of the query,
        /// but they are only whitespace to Entity SQL. The constructor takes 11 arguments, from
        /// Fk_articulo through Importe_e.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1226()
        {
            // The store-side key pairs with FROM Entities, so this view fills the store set from
            // the conceptual one. In the inner query the property Año is written T.[Año], and the
            // set name is bracketed as Entities.[V_SalidasEntradasMesAño]. Brackets are always
            // accepted around an Entity SQL identifier, so keeping them costs nothing. The 11
            // constructor arguments are positional, while the inner lines are matched by alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_SalidasEntradasMesAño", @"
    SELECT VALUE -- Constructing V_SalidasEntradasMesAño
        [SolrelorModel.Store.V_SalidasEntradasMesAño](T1.[V_SalidasEntradasMesAño.Fk_articulo], T1.[V_SalidasEntradasMesAño.Año], T1.[V_SalidasEntradasMesAño.Mes], T1.[V_SalidasEntradasMesAño.Cantidad_s], T1.[V_SalidasEntradasMesAño.Kilos_s], T1.[V_SalidasEntradasMesAño.Litros_s], T1.[V_SalidasEntradasMesAño.Importe_s], T1.[V_SalidasEntradasMesAño.Cantidad_e], T1.[V_SalidasEntradasMesAño.Kilos_e], T1.[V_SalidasEntradasMesAño.Litros_e], T1.[V_SalidasEntradasMesAño.Importe_e])
    FROM (
        SELECT 
            T.Fk_articulo AS [V_SalidasEntradasMesAño.Fk_articulo], 
            T.[Año] AS [V_SalidasEntradasMesAño.Año], 
            T.Mes AS [V_SalidasEntradasMesAño.Mes], 
            T.Cantidad_s AS [V_SalidasEntradasMesAño.Cantidad_s], 
            T.Kilos_s AS [V_SalidasEntradasMesAño.Kilos_s], 
            T.Litros_s AS [V_SalidasEntradasMesAño.Litros_s], 
            T.Importe_s AS [V_SalidasEntradasMesAño.Importe_s], 
            T.Cantidad_e AS [V_SalidasEntradasMesAño.Cantidad_e], 
            T.Kilos_e AS [V_SalidasEntradasMesAño.Kilos_e], 
            T.Litros_e AS [V_SalidasEntradasMesAño.Litros_e], 
            T.Importe_e AS [V_SalidasEntradasMesAño.Importe_e], 
            True AS _from0
        FROM Entities.[V_SalidasEntradasMesAño] AS T
    ) AS T1");
        }
        
        /// <summary>
        /// This is the conceptual-side mirror of GetView1226. Both list the same 11 aliases in the
        /// same constructor order, so a column change has to be made in both literals.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1227()
        {
            // Differs from GetView1226 only in three places: the key, the constructed type
            // (SolrelorModel rather than SolrelorModel.Store), and the container named in FROM.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_SalidasEntradasMesAño", @"
    SELECT VALUE -- Constructing V_SalidasEntradasMesAño
        [SolrelorModel.V_SalidasEntradasMesAño](T1.[V_SalidasEntradasMesAño.Fk_articulo], T1.[V_SalidasEntradasMesAño.Año], T1.[V_SalidasEntradasMesAño.Mes], T1.[V_SalidasEntradasMesAño.Cantidad_s], T1.[V_SalidasEntradasMesAño.Kilos_s], T1.[V_SalidasEntradasMesAño.Litros_s], T1.[V_SalidasEntradasMesAño.Importe_s], T1.[V_SalidasEntradasMesAño.Cantidad_e], T1.[V_SalidasEntradasMesAño.Kilos_e], T1.[V_SalidasEntradasMesAño.Litros_e], T1.[V_SalidasEntradasMesAño.Importe_e])
    FROM (
        SELECT 
            T.Fk_articulo AS [V_SalidasEntradasMesAño.Fk_articulo], 
            T.[Año] AS [V_SalidasEntradasMesAño.Año], 
            T.Mes AS [V_SalidasEntradasMesAño.Mes], 
            T.Cantidad_s AS [V_SalidasEntradasMesAño.Cantidad_s], 
            T.Kilos_s AS [V_SalidasEntradasMesAño.Kilos_s], 
            T.Litros_s AS [V_SalidasEntradasMesAño.Litros_s], 
            T.Importe_s AS [V_SalidasEntradasMesAño.Importe_s], 
            T.Cantidad_e AS [V_SalidasEntradasMesAño.Cantidad_e], 
            T.Kilos_e AS [V_SalidasEntradasMesAño.Kilos_e], 
            T.Litros_e AS [V_SalidasEntradasMesAño.Litros_e], 
            T.Importe_e AS [V_SalidasEntradasMesAño.Importe_e], 
            True AS _from0
        FROM SolrelorModelStoreContainer.[V_SalidasEntradasMesAño] AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the store-side view for Precios_autoconsumo, read from the Entities set of the
        /// same name. It projects three columns, Id, Fk_campaña and Descripcion, which are passed
        /// in that order to SolrelorModel.Store.Precios_autoconsumo.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1228()
        {
            // The source property is written T.[Fk_campaña] in brackets. Its alias
            // Precios_autoconsumo.Fk_campaña is bracketed both where it is defined and where T1
            // reads it. The constructor's three arguments must keep the store type's property
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Precios_autoconsumo", @"
    SELECT VALUE -- Constructing Precios_autoconsumo
        [SolrelorModel.Store.Precios_autoconsumo](T1.[Precios_autoconsumo.Id], T1.[Precios_autoconsumo.Fk_campaña], T1.[Precios_autoconsumo.Descripcion])
    FROM (
        SELECT 
            T.Id AS [Precios_autoconsumo.Id], 
            T.[Fk_campaña] AS [Precios_autoconsumo.Fk_campaña], 
            T.Descripcion AS [Precios_autoconsumo.Descripcion], 
            True AS _from0
        FROM Entities.Precios_autoconsumo AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns the store-side view for Precios_autoconsumo_lineas, read from Entities. It
        /// follows the same two-level shape as the other views, with five columns: Id, Fk_Id,
        /// Fk_articulo, Precio1 and Precio2.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1229()
        {
            // The key names the set in SolrelorModelStoreContainer, and FROM reads
            // Entities.Precios_autoconsumo_lineas. The five T1 references in the constructor must
            // each match an AS alias of the inner query exactly, dot included, and must follow the
            // store type's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Precios_autoconsumo_lineas", @"
    SELECT VALUE -- Constructing Precios_autoconsumo_lineas
        [SolrelorModel.Store.Precios_autoconsumo_lineas](T1.[Precios_autoconsumo_lineas.Id], T1.[Precios_autoconsumo_lineas.Fk_Id], T1.[Precios_autoconsumo_lineas.Fk_articulo], T1.[Precios_autoconsumo_lineas.Precio1], T1.[Precios_autoconsumo_lineas.Precio2])
    FROM (
        SELECT 
            T.Id AS [Precios_autoconsumo_lineas.Id], 
            T.Fk_Id AS [Precios_autoconsumo_lineas.Fk_Id], 
            T.Fk_articulo AS [Precios_autoconsumo_lineas.Fk_articulo], 
            T.Precio1 AS [Precios_autoconsumo_lineas.Precio1], 
            T.Precio2 AS [Precios_autoconsumo_lineas.Precio2], 
            True AS _from0
        FROM Entities.Precios_autoconsumo_lineas AS T
    ) AS T1");
        }
    }
}
