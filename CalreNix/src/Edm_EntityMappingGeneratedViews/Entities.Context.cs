/*
 * Holds Entity SQL mapping views for three view-backed entity sets. Each private method returns a
 * pair: the container-qualified name of the extent it defines, and the query text for it.
 * V_EscandallosLineas and V_EntidadesAsociadas each have two views. One is keyed by
 * SolrelorModelStoreContainer and builds the store type from the Entities set. The other is keyed
 * by Entities and builds the conceptual type from the store container. V_CopagesLineas has a
 * store-keyed view built the same way. Every query nests a SELECT that renames each property to a
 * Type.Property alias inside a SELECT VALUE that passes those aliases by position to a type
 * constructor. The methods share no state and build their text afresh on each call, so call order
 * does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view keyed by the store extent
        /// SolrelorModelStoreContainer.V_EscandallosLineas. It reads every row of
        /// Entities.V_EscandallosLineas and constructs SolrelorModel.Store.V_EscandallosLineas from
        /// 38 properties. GetView1127 maps the same 38 properties in the other direction, so a
        /// property added to or removed from one view must be changed in the other as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1126()
        {
            // 4769 is only the starting capacity of the builder. If the appended pieces are
            // longer, the builder grows; if they are shorter, nothing is padded. Editing the
            // pieces never requires changing this number for the text to come out right.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4769);
            // The query is cut into fixed-width pieces, some split mid-identifier, such as
            // "SolrelorModel.S" followed by "tore". Only the concatenation in this exact order is
            // valid Entity SQL. Never reorder, drop or trim a piece by itself.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_EscandallosLineas\r\n        [SolrelorModel.S");
            // The constructor arguments are positional and must follow the property order of the
            // store type SolrelorModel.Store.V_EscandallosLineas. That is why Tipo comes first
            // here, while the conceptual view below starts with Id. If a column is added or moved
            // in the store model, this list must change to match.
            builder.Append("tore.V_EscandallosLineas](T1.[V_EscandallosLineas.Tipo], T1.[V_EscandallosLineas");
            // Worked trace: the first argument, T1.[V_EscandallosLineas.Tipo], resolves to the
            // alias that T.Tipo gets in the inner SELECT. Cantidad is argument 26 here. In
            // GetView1127 the same two properties sit at positions 37 and 4, because each
            // constructor follows its own type's property order.
            builder.Append(".Id], T1.[V_EscandallosLineas.Fk_escandallo_cabecera], T1.[V_EscandallosLineas.F");
            builder.Append("k_articulo_inferior], T1.[V_EscandallosLineas.Orden], T1.[V_EscandallosLineas.Ob");
            builder.Append("servaciones_linea], T1.[V_EscandallosLineas.E_S], T1.[V_EscandallosLineas.Descri");
            builder.Append("pcionArticulo], T1.[V_EscandallosLineas.Fk_articulo_agrupacion], T1.[V_Escandall");
            builder.Append("osLineas.Desc_articulo_agrupacion], T1.[V_EscandallosLineas.Desc_do], T1.[V_Esca");
            builder.Append("ndallosLineas.Desc_unidad], T1.[V_EscandallosLineas.Producto_supervisor], T1.[V_");
            builder.Append("EscandallosLineas.Fk_articulo_tipo], T1.[V_EscandallosLineas.Desc_tipo_articulo]");
            builder.Append(", T1.[V_EscandallosLineas.Fk_articulo_principal], T1.[V_EscandallosLineas.Fk_fic");
            builder.Append("ha_tecnica], T1.[V_EscandallosLineas.Importe], T1.[V_EscandallosLineas.Tipologia");
            builder.Append("], T1.[V_EscandallosLineas.Desc_tipologia], T1.[V_EscandallosLineas.Coste_produc");
            builder.Append("cion], T1.[V_EscandallosLineas.Tipo_valor], T1.[V_EscandallosLineas.Fk_centro_ha");
            builder.Append("bitual], T1.[V_EscandallosLineas.Desc_tipo_valor], T1.[V_EscandallosLineas.Grado");
            builder.Append("], T1.[V_EscandallosLineas.Cantidad], T1.[V_EscandallosLineas.Pmp], T1.[V_Escand");
            builder.Append("allosLineas.ImporteSegunEscandalloRefCoste], T1.[V_EscandallosLineas.ImporteSegu");
            builder.Append("nProdSinArtsRefCoste], T1.[V_EscandallosLineas.ImporteSegunRefCoste], T1.[V_Esca");
            builder.Append("ndallosLineas.ImporteCondicionalParaSum], T1.[V_EscandallosLineas.ImporteParamSu");
            builder.Append("mSinRefCoste], T1.[V_EscandallosLineas.Ult_precio_compra_alb], T1.[V_Escandallos");
            builder.Append("Lineas.Ult_precio_compra_alb_fecha], T1.[V_EscandallosLineas.Ult_precio_entrada]");
            builder.Append(", T1.[V_EscandallosLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosLineas.");
            // This piece closes the constructor call and opens the inner query. It ends with a
            // carriage return, and the line feed that completes that CRLF starts the next piece,
            // so the two pieces must stay adjacent and in this order.
            builder.Append("Ult_precio_entrada_fecha_doc], T1.[V_EscandallosLineas.Peso_bruto])\r\n    FROM (\r");
            // The inner SELECT renames each source property T.X to the alias
            // [V_EscandallosLineas.X], and the outer list reads those same aliases through T1. A
            // rename on one side without the same change on the other leaves an alias the outer
            // query cannot resolve. Aliases are matched by name, so the order of this inner list
            // follows the constructor order without being bound to it.
            builder.Append("\n        SELECT \r\n            T.Tipo AS [V_EscandallosLineas.Tipo], \r\n          ");
            builder.Append("  T.Id AS [V_EscandallosLineas.Id], \r\n            T.Fk_escandallo_cabecera AS [V");
            builder.Append("_EscandallosLineas.Fk_escandallo_cabecera], \r\n            T.Fk_articulo_inferior");
            builder.Append(" AS [V_EscandallosLineas.Fk_articulo_inferior], \r\n            T.Orden AS [V_Esca");
            builder.Append("ndallosLineas.Orden], \r\n            T.Observaciones_linea AS [V_EscandallosLinea");
            builder.Append("s.Observaciones_linea], \r\n            T.E_S AS [V_EscandallosLineas.E_S], \r\n    ");
            builder.Append("        T.DescripcionArticulo AS [V_EscandallosLineas.DescripcionArticulo], \r\n  ");
            builder.Append("          T.Fk_articulo_agrupacion AS [V_EscandallosLineas.Fk_articulo_agrupacio");
            builder.Append("n], \r\n            T.Desc_articulo_agrupacion AS [V_EscandallosLineas.Desc_articu");
            builder.Append("lo_agrupacion], \r\n            T.Desc_do AS [V_EscandallosLineas.Desc_do], \r\n    ");
            builder.Append("        T.Desc_unidad AS [V_EscandallosLineas.Desc_unidad], \r\n            T.Prod");
            builder.Append("ucto_supervisor AS [V_EscandallosLineas.Producto_supervisor], \r\n            T.Fk");
            builder.Append("_articulo_tipo AS [V_EscandallosLineas.Fk_articulo_tipo], \r\n            T.Desc_t");
            builder.Append("ipo_articulo AS [V_EscandallosLineas.Desc_tipo_articulo], \r\n            T.Fk_art");
            builder.Append("iculo_principal AS [V_EscandallosLineas.Fk_articulo_principal], \r\n            T.");
            builder.Append("Fk_ficha_tecnica AS [V_EscandallosLineas.Fk_ficha_tecnica], \r\n            T.Impo");
            builder.Append("rte AS [V_EscandallosLineas.Importe], \r\n            T.Tipologia AS [V_Escandallo");
            builder.Append("sLineas.Tipologia], \r\n            T.Desc_tipologia AS [V_EscandallosLineas.Desc_");
            builder.Append("tipologia], \r\n            T.Coste_produccion AS [V_EscandallosLineas.Coste_produ");
            builder.Append("ccion], \r\n            T.Tipo_valor AS [V_EscandallosLineas.Tipo_valor], \r\n      ");
            builder.Append("      T.Fk_centro_habitual AS [V_EscandallosLineas.Fk_centro_habitual], \r\n      ");
            builder.Append("      T.Desc_tipo_valor AS [V_EscandallosLineas.Desc_tipo_valor], \r\n            ");
            builder.Append("T.Grado AS [V_EscandallosLineas.Grado], \r\n            T.Cantidad AS [V_Escandall");
            builder.Append("osLineas.Cantidad], \r\n            T.Pmp AS [V_EscandallosLineas.Pmp], \r\n        ");
            builder.Append("    T.ImporteSegunEscandalloRefCoste AS [V_EscandallosLineas.ImporteSegunEscanda");
            builder.Append("lloRefCoste], \r\n            T.ImporteSegunProdSinArtsRefCoste AS [V_EscandallosL");
            builder.Append("ineas.ImporteSegunProdSinArtsRefCoste], \r\n            T.ImporteSegunRefCoste AS ");
            builder.Append("[V_EscandallosLineas.ImporteSegunRefCoste], \r\n            T.ImporteCondicionalPa");
            builder.Append("raSum AS [V_EscandallosLineas.ImporteCondicionalParaSum], \r\n            T.Import");
            builder.Append("eParamSumSinRefCoste AS [V_EscandallosLineas.ImporteParamSumSinRefCoste], \r\n    ");
            builder.Append("        T.Ult_precio_compra_alb AS [V_EscandallosLineas.Ult_precio_compra_alb], ");
            builder.Append("\r\n            T.Ult_precio_compra_alb_fecha AS [V_EscandallosLineas.Ult_precio_c");
            builder.Append("ompra_alb_fecha], \r\n            T.Ult_precio_entrada AS [V_EscandallosLineas.Ult");
            builder.Append("_precio_entrada], \r\n            T.Ult_precio_entrada_tipo_doc AS [V_EscandallosL");
            builder.Append("ineas.Ult_precio_entrada_tipo_doc], \r\n            T.Ult_precio_entrada_fecha_doc");
            builder.Append(" AS [V_EscandallosLineas.Ult_precio_entrada_fecha_doc], \r\n            T.Peso_bru");
            // _from0 is a constant True column selected in the inner query but not passed to the
            // constructor, so it does not change the objects that are built.
            builder.Append("to AS [V_EscandallosLineas.Peso_bruto], \r\n            True AS _from0\r\n        FR");
            // The rows come from the conceptual set Entities.V_EscandallosLineas. There is no
            // WHERE clause, so each conceptual row yields one store row. The closing alias T1 is
            // the name the outer constructor arguments refer to.
            builder.Append("OM Entities.V_EscandallosLineas AS T\r\n    ) AS T1");
            // The key is the container-qualified name of the extent this view defines. The value
            // is the full query text, which is complete only once every piece has been appended.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EscandallosLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the reverse view, keyed by Entities.V_EscandallosLineas. It reads
        /// SolrelorModelStoreContainer.V_EscandallosLineas and constructs the conceptual type. It
        /// carries the same 38 properties as GetView1126; only the argument order and the direction
        /// of the mapping differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1127()
        {
            // 4782 is again only an initial capacity. It differs from 4769 because the text is a
            // different length, and it has no effect on the query's content.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4782);
            // The target here is the conceptual type SolrelorModel.V_EscandallosLineas, not the
            // Store type. Its arguments follow the conceptual property order: Id,
            // Fk_escandallo_cabecera, Fk_articulo_inferior, Cantidad and so on. They are not in
            // the store order used in GetView1126.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_EscandallosLineas\r\n        [SolrelorModel.V");
            // Worked trace: Id is the first argument here but the second in GetView1126. E_S moves
            // from position 7 there to 36 here, and Pmp from 27 to 17. Each argument finds its
            // value by alias name, not by its place in the inner SELECT.
            builder.Append("_EscandallosLineas](T1.[V_EscandallosLineas.Id], T1.[V_EscandallosLineas.Fk_esca");
            builder.Append("ndallo_cabecera], T1.[V_EscandallosLineas.Fk_articulo_inferior], T1.[V_Escandall");
            builder.Append("osLineas.Cantidad], T1.[V_EscandallosLineas.Orden], T1.[V_EscandallosLineas.Obse");
            builder.Append("rvaciones_linea], T1.[V_EscandallosLineas.DescripcionArticulo], T1.[V_Escandallo");
            builder.Append("sLineas.Fk_articulo_agrupacion], T1.[V_EscandallosLineas.Desc_articulo_agrupacio");
            builder.Append("n], T1.[V_EscandallosLineas.Desc_do], T1.[V_EscandallosLineas.Desc_unidad], T1.[");
            builder.Append("V_EscandallosLineas.Producto_supervisor], T1.[V_EscandallosLineas.Fk_articulo_ti");
            builder.Append("po], T1.[V_EscandallosLineas.Desc_tipo_articulo], T1.[V_EscandallosLineas.Fk_art");
            builder.Append("iculo_principal], T1.[V_EscandallosLineas.Fk_ficha_tecnica], T1.[V_EscandallosLi");
            builder.Append("neas.Pmp], T1.[V_EscandallosLineas.Importe], T1.[V_EscandallosLineas.Tipologia],");
            builder.Append(" T1.[V_EscandallosLineas.Desc_tipologia], T1.[V_EscandallosLineas.Coste_producci");
            builder.Append("on], T1.[V_EscandallosLineas.Tipo_valor], T1.[V_EscandallosLineas.Desc_tipo_valo");
            builder.Append("r], T1.[V_EscandallosLineas.Grado], T1.[V_EscandallosLineas.Fk_centro_habitual],");
            builder.Append(" T1.[V_EscandallosLineas.ImporteSegunRefCoste], T1.[V_EscandallosLineas.ImporteC");
            builder.Append("ondicionalParaSum], T1.[V_EscandallosLineas.ImporteParamSumSinRefCoste], T1.[V_E");
            builder.Append("scandallosLineas.ImporteSegunEscandalloRefCoste], T1.[V_EscandallosLineas.Import");
            builder.Append("eSegunProdSinArtsRefCoste], T1.[V_EscandallosLineas.Ult_precio_compra_alb], T1.[");
            builder.Append("V_EscandallosLineas.Ult_precio_compra_alb_fecha], T1.[V_EscandallosLineas.Ult_pr");
            builder.Append("ecio_entrada], T1.[V_EscandallosLineas.Ult_precio_entrada_tipo_doc], T1.[V_Escan");
            builder.Append("dallosLineas.Ult_precio_entrada_fecha_doc], T1.[V_EscandallosLineas.E_S], T1.[V_");
            // The indentation before the inner SELECT is split between this piece and the next.
            // The parser ignores whitespace, but keeping the pieces intact keeps the text exactly
            // as it was built.
            builder.Append("EscandallosLineas.Tipo], T1.[V_EscandallosLineas.Peso_bruto])\r\n    FROM (\r\n     ");
            // This inner list mirrors the conceptual order, Id first. Every alias read by the
            // outer constructor must appear here exactly once, with the same spelling.
            builder.Append("   SELECT \r\n            T.Id AS [V_EscandallosLineas.Id], \r\n            T.Fk_esc");
            builder.Append("andallo_cabecera AS [V_EscandallosLineas.Fk_escandallo_cabecera], \r\n            ");
            builder.Append("T.Fk_articulo_inferior AS [V_EscandallosLineas.Fk_articulo_inferior], \r\n        ");
            builder.Append("    T.Cantidad AS [V_EscandallosLineas.Cantidad], \r\n            T.Orden AS [V_Es");
            builder.Append("candallosLineas.Orden], \r\n            T.Observaciones_linea AS [V_EscandallosLin");
            builder.Append("eas.Observaciones_linea], \r\n            T.DescripcionArticulo AS [V_EscandallosL");
            builder.Append("ineas.DescripcionArticulo], \r\n            T.Fk_articulo_agrupacion AS [V_Escanda");
            builder.Append("llosLineas.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupacion AS ");
            builder.Append("[V_EscandallosLineas.Desc_articulo_agrupacion], \r\n            T.Desc_do AS [V_Es");
            builder.Append("candallosLineas.Desc_do], \r\n            T.Desc_unidad AS [V_EscandallosLineas.De");
            builder.Append("sc_unidad], \r\n            T.Producto_supervisor AS [V_EscandallosLineas.Producto");
            builder.Append("_supervisor], \r\n            T.Fk_articulo_tipo AS [V_EscandallosLineas.Fk_articu");
            builder.Append("lo_tipo], \r\n            T.Desc_tipo_articulo AS [V_EscandallosLineas.Desc_tipo_a");
            builder.Append("rticulo], \r\n            T.Fk_articulo_principal AS [V_EscandallosLineas.Fk_artic");
            builder.Append("ulo_principal], \r\n            T.Fk_ficha_tecnica AS [V_EscandallosLineas.Fk_fich");
            builder.Append("a_tecnica], \r\n            T.Pmp AS [V_EscandallosLineas.Pmp], \r\n            T.Im");
            builder.Append("porte AS [V_EscandallosLineas.Importe], \r\n            T.Tipologia AS [V_Escandal");
            builder.Append("losLineas.Tipologia], \r\n            T.Desc_tipologia AS [V_EscandallosLineas.Des");
            builder.Append("c_tipologia], \r\n            T.Coste_produccion AS [V_EscandallosLineas.Coste_pro");
            builder.Append("duccion], \r\n            T.Tipo_valor AS [V_EscandallosLineas.Tipo_valor], \r\n    ");
            builder.Append("        T.Desc_tipo_valor AS [V_EscandallosLineas.Desc_tipo_valor], \r\n          ");
            builder.Append("  T.Grado AS [V_EscandallosLineas.Grado], \r\n            T.Fk_centro_habitual AS ");
            builder.Append("[V_EscandallosLineas.Fk_centro_habitual], \r\n            T.ImporteSegunRefCoste A");
            builder.Append("S [V_EscandallosLineas.ImporteSegunRefCoste], \r\n            T.ImporteCondicional");
            builder.Append("ParaSum AS [V_EscandallosLineas.ImporteCondicionalParaSum], \r\n            T.Impo");
            builder.Append("rteParamSumSinRefCoste AS [V_EscandallosLineas.ImporteParamSumSinRefCoste], \r\n  ");
            builder.Append("          T.ImporteSegunEscandalloRefCoste AS [V_EscandallosLineas.ImporteSegunE");
            builder.Append("scandalloRefCoste], \r\n            T.ImporteSegunProdSinArtsRefCoste AS [V_Escand");
            builder.Append("allosLineas.ImporteSegunProdSinArtsRefCoste], \r\n            T.Ult_precio_compra_");
            builder.Append("alb AS [V_EscandallosLineas.Ult_precio_compra_alb], \r\n            T.Ult_precio_c");
            builder.Append("ompra_alb_fecha AS [V_EscandallosLineas.Ult_precio_compra_alb_fecha], \r\n        ");
            builder.Append("    T.Ult_precio_entrada AS [V_EscandallosLineas.Ult_precio_entrada], \r\n        ");
            builder.Append("    T.Ult_precio_entrada_tipo_doc AS [V_EscandallosLineas.Ult_precio_entrada_tip");
            builder.Append("o_doc], \r\n            T.Ult_precio_entrada_fecha_doc AS [V_EscandallosLineas.Ult");
            builder.Append("_precio_entrada_fecha_doc], \r\n            T.E_S AS [V_EscandallosLineas.E_S], \r\n");
            builder.Append("            T.Tipo AS [V_EscandallosLineas.Tipo], \r\n            T.Peso_bruto AS ");
            // The store container name is split across this piece and the next as "Sol" and
            // "relorModelStoreContainer". The name is valid only when both pieces are appended in
            // sequence.
            builder.Append("[V_EscandallosLineas.Peso_bruto], \r\n            True AS _from0\r\n        FROM Sol");
            // The rows come from the store extent with no WHERE clause, so each store row becomes
            // one conceptual V_EscandallosLineas object.
            builder.Append("relorModelStoreContainer.V_EscandallosLineas AS T\r\n    ) AS T1");
            // Keyed by the conceptual extent Entities.V_EscandallosLineas, the opposite key to the
            // one GetView1126 returns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_EscandallosLineas", builder.ToString());
        }
        /// <summary>
        /// The store-keyed view for V_EntidadesAsociadas is returned as a single literal rather
        /// than assembled in a StringBuilder; the result is the same kind of text. It reads every
        /// row of Entities.V_EntidadesAsociadas and passes its 13 properties through one to one,
        /// each under the alias [V_EntidadesAsociadas.X].
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1128()
        {
            // Constructor argument order must equal the property order of
            // SolrelorModel.Store.V_EntidadesAsociadas, starting with Id and ending with Notas,
            // then Motivo.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EntidadesAsociadas", "\r\n    SELECT VALUE -- Constructing V_EntidadesAsociadas\r\n        [SolrelorModel.Store.V_EntidadesAsociadas](T1.[V_EntidadesAsociadas.Id], T1.[V_EntidadesAsociadas.CodigoPersona], T1.[V_EntidadesAsociadas.NombreCompletoPersona], T1.[V_EntidadesAsociadas.TipoIdentificacionPersona], T1.[V_EntidadesAsociadas.IdentificacionPersona], T1.[V_EntidadesAsociadas.Fecha_alta], T1.[V_EntidadesAsociadas.Fecha_baja], T1.[V_EntidadesAsociadas.CodigoEntidad], T1.[V_EntidadesAsociadas.NombreCompletoEntidad], T1.[V_EntidadesAsociadas.TipoIdentificacionEntidad], T1.[V_EntidadesAsociadas.IdentificacionEntidad], T1.[V_EntidadesAsociadas.Notas], T1.[V_EntidadesAsociadas.Motivo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_EntidadesAsociadas.Id], \r\n            T.CodigoPersona AS [V_EntidadesAsociadas.CodigoPersona], \r\n            T.NombreCompletoPersona AS [V_EntidadesAsociadas.NombreCompletoPersona], \r\n            T.TipoIdentificacionPersona AS [V_EntidadesAsociadas.TipoIdentificacionPersona], \r\n            T.IdentificacionPersona AS [V_EntidadesAsociadas.IdentificacionPersona], \r\n            T.Fecha_alta AS [V_EntidadesAsociadas.Fecha_alta], \r\n            T.Fecha_baja AS [V_EntidadesAsociadas.Fecha_baja], \r\n            T.CodigoEntidad AS [V_EntidadesAsociadas.CodigoEntidad], \r\n            T.NombreCompletoEntidad AS [V_EntidadesAsociadas.NombreCompletoEntidad], \r\n            T.TipoIdentificacionEntidad AS [V_EntidadesAsociadas.TipoIdentificacionEntidad], \r\n            T.IdentificacionEntidad AS [V_EntidadesAsociadas.IdentificacionEntidad], \r\n            T.Notas AS [V_EntidadesAsociadas.Notas], \r\n            T.Motivo AS [V_EntidadesAsociadas.Motivo], \r\n            True AS _from0\r\n        FROM Entities.V_EntidadesAsociadas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// This is the reverse of GetView1128. Both list the same 13 properties in the same order,
        /// so the constructor order and the inner SELECT order match in both directions. A new
        /// property has to be added to both literals, in the inner SELECT and the constructor list
        /// alike.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1129()
        {
            // Each row is read from SolrelorModelStoreContainer.V_EntidadesAsociadas and built as
            // SolrelorModel.V_EntidadesAsociadas. There is no filter, so every store row appears
            // once.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_EntidadesAsociadas", "\r\n    SELECT VALUE -- Constructing V_EntidadesAsociadas\r\n        [SolrelorModel.V_EntidadesAsociadas](T1.[V_EntidadesAsociadas.Id], T1.[V_EntidadesAsociadas.CodigoPersona], T1.[V_EntidadesAsociadas.NombreCompletoPersona], T1.[V_EntidadesAsociadas.TipoIdentificacionPersona], T1.[V_EntidadesAsociadas.IdentificacionPersona], T1.[V_EntidadesAsociadas.Fecha_alta], T1.[V_EntidadesAsociadas.Fecha_baja], T1.[V_EntidadesAsociadas.CodigoEntidad], T1.[V_EntidadesAsociadas.NombreCompletoEntidad], T1.[V_EntidadesAsociadas.TipoIdentificacionEntidad], T1.[V_EntidadesAsociadas.IdentificacionEntidad], T1.[V_EntidadesAsociadas.Notas], T1.[V_EntidadesAsociadas.Motivo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_EntidadesAsociadas.Id], \r\n            T.CodigoPersona AS [V_EntidadesAsociadas.CodigoPersona], \r\n            T.NombreCompletoPersona AS [V_EntidadesAsociadas.NombreCompletoPersona], \r\n            T.TipoIdentificacionPersona AS [V_EntidadesAsociadas.TipoIdentificacionPersona], \r\n            T.IdentificacionPersona AS [V_EntidadesAsociadas.IdentificacionPersona], \r\n            T.Fecha_alta AS [V_EntidadesAsociadas.Fecha_alta], \r\n            T.Fecha_baja AS [V_EntidadesAsociadas.Fecha_baja], \r\n            T.CodigoEntidad AS [V_EntidadesAsociadas.CodigoEntidad], \r\n            T.NombreCompletoEntidad AS [V_EntidadesAsociadas.NombreCompletoEntidad], \r\n            T.TipoIdentificacionEntidad AS [V_EntidadesAsociadas.TipoIdentificacionEntidad], \r\n            T.IdentificacionEntidad AS [V_EntidadesAsociadas.IdentificacionEntidad], \r\n            T.Notas AS [V_EntidadesAsociadas.Notas], \r\n            T.Motivo AS [V_EntidadesAsociadas.Motivo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_EntidadesAsociadas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// The store-keyed view for V_CopagesLineas is built like GetView1126. It reads every row
        /// of Entities.V_CopagesLineas with no filter and constructs
        /// SolrelorModel.Store.V_CopagesLineas from 55 properties. Id is the third argument, after
        /// Fk_centro and Id_copage, because the arguments follow the store type's property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1130()
        {
            // 5543 is only the builder's starting capacity. The builder grows if the query text is
            // longer, so this number never truncates the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5543);
            // The type name is split here as "SolrelorModel.Store" and ".V_CopagesLineas" at the
            // start of the next piece. It reads as one qualified name only when the two pieces are
            // appended in order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CopagesLineas\r\n        [SolrelorModel.Store");
            builder.Append(".V_CopagesLineas](T1.[V_CopagesLineas.Fk_centro], T1.[V_CopagesLineas.Id_copage]");
            builder.Append(", T1.[V_CopagesLineas.Id], T1.[V_CopagesLineas.Fk_cabecera], T1.[V_CopagesLineas");
            builder.Append(".Precio], T1.[V_CopagesLineas.Fk_serie], T1.[V_CopagesLineas.Numero], T1.[V_Copa");
            builder.Append("gesLineas.Fk_articulo], T1.[V_CopagesLineas.Fk_almacen], T1.[V_CopagesLineas.Gra");
            builder.Append("do_oficial], T1.[V_CopagesLineas.Grado], T1.[V_CopagesLineas.E_S], T1.[V_Copages");
            builder.Append("Lineas.Lote], T1.[V_CopagesLineas.Cantidad], T1.[V_CopagesLineas.Cantidad_kg], T");
            builder.Append("1.[V_CopagesLineas.Observaciones], T1.[V_CopagesLineas.Numero_linea], T1.[V_Copa");
            // Worked trace: Añada is argument 19 and refers to the alias [V_CopagesLineas.Añada].
            // In the inner SELECT that alias is produced from T.[Añada], where the brackets escape
            // the identifier and are not part of the name, so both sides refer to the same
            // property name.
            builder.Append("gesLineas.Fk_movimiento], T1.[V_CopagesLineas.Añada], T1.[V_CopagesLineas.Lote_e");
            builder.Append("tiqueta], T1.[V_CopagesLineas.Desc_articulo], T1.[V_CopagesLineas.Desc_almacenes");
            builder.Append("], T1.[V_CopagesLineas.Fecha], T1.[V_CopagesLineas.Fk_articulo_agrupacion], T1.[");
            builder.Append("V_CopagesLineas.Desc_articulo_agrupacion], T1.[V_CopagesLineas.Fk_do], T1.[V_Cop");
            builder.Append("agesLineas.Desc_do], T1.[V_CopagesLineas.Fk_color], T1.[V_CopagesLineas.Desc_col");
            builder.Append("or], T1.[V_CopagesLineas.Capacidad], T1.[V_CopagesLineas.Pmp_lote], T1.[V_Copage");
            builder.Append("sLineas.Pmp], T1.[V_CopagesLineas.Codigo_reparto], T1.[V_CopagesLineas.Descripci");
            builder.Append("on_tipo_reparto], T1.[V_CopagesLineas.Codigo_cc], T1.[V_CopagesLineas.Descripcio");
            builder.Append("n_cc], T1.[V_CopagesLineas.Fk_tipo_movimiento], T1.[V_CopagesLineas.Serie_tipo_m");
            builder.Append("ovimiento], T1.[V_CopagesLineas.Añada_tabla_lotes], T1.[V_CopagesLineas.Fk_alb_l");
            builder.Append("iq_lin], T1.[V_CopagesLineas.Serie_alb_liq], T1.[V_CopagesLineas.Numero_alb_liq]");
            builder.Append(", T1.[V_CopagesLineas.Linea_alb_liq], T1.[V_CopagesLineas.Volante_eco], T1.[V_Co");
            builder.Append("pagesLineas.Volante_otros], T1.[V_CopagesLineas.Socios_alb_liq], T1.[V_CopagesLi");
            builder.Append("neas.Num_eti_desde], T1.[V_CopagesLineas.Num_eti_hasta], T1.[V_CopagesLineas.Fk_");
            builder.Append("persona], T1.[V_CopagesLineas.NombreCompleto], T1.[V_CopagesLineas.Desc_unidad],");
            builder.Append(" T1.[V_CopagesLineas.Desc_unidad_breve], T1.[V_CopagesLineas.Forzar_precio], T1.");
            // Rendimiento is the 55th and last argument. This piece also closes the constructor
            // and opens the inner query, so its trailing text must join the next piece without a
            // gap.
            builder.Append("[V_CopagesLineas.Fecha_hora], T1.[V_CopagesLineas.Rendimiento])\r\n    FROM (\r\n   ");
            builder.Append("     SELECT \r\n            T.Fk_centro AS [V_CopagesLineas.Fk_centro], \r\n        ");
            builder.Append("    T.Id_copage AS [V_CopagesLineas.Id_copage], \r\n            T.Id AS [V_Copages");
            builder.Append("Lineas.Id], \r\n            T.Fk_cabecera AS [V_CopagesLineas.Fk_cabecera], \r\n    ");
            builder.Append("        T.Precio AS [V_CopagesLineas.Precio], \r\n            T.Fk_serie AS [V_Cop");
            builder.Append("agesLineas.Fk_serie], \r\n            T.Numero AS [V_CopagesLineas.Numero], \r\n    ");
            builder.Append("        T.Fk_articulo AS [V_CopagesLineas.Fk_articulo], \r\n            T.Fk_almac");
            builder.Append("en AS [V_CopagesLineas.Fk_almacen], \r\n            T.Grado_oficial AS [V_CopagesL");
            builder.Append("ineas.Grado_oficial], \r\n            T.Grado AS [V_CopagesLineas.Grado], \r\n      ");
            builder.Append("      T.E_S AS [V_CopagesLineas.E_S], \r\n            T.Lote AS [V_CopagesLineas.L");
            builder.Append("ote], \r\n            T.Cantidad AS [V_CopagesLineas.Cantidad], \r\n            T.Ca");
            builder.Append("ntidad_kg AS [V_CopagesLineas.Cantidad_kg], \r\n            T.Observaciones AS [V_");
            builder.Append("CopagesLineas.Observaciones], \r\n            T.Numero_linea AS [V_CopagesLineas.N");
            builder.Append("umero_linea], \r\n            T.Fk_movimiento AS [V_CopagesLineas.Fk_movimiento], ");
            // Keep the square brackets around Añada exactly as written. The alias that follows
            // must still end in the bare name, because the outer constructor looks it up under
            // that spelling.
            builder.Append("\r\n            T.[Añada] AS [V_CopagesLineas.Añada], \r\n            T.Lote_etiquet");
            builder.Append("a AS [V_CopagesLineas.Lote_etiqueta], \r\n            T.Desc_articulo AS [V_Copage");
            builder.Append("sLineas.Desc_articulo], \r\n            T.Desc_almacenes AS [V_CopagesLineas.Desc_");
            builder.Append("almacenes], \r\n            T.Fecha AS [V_CopagesLineas.Fecha], \r\n            T.Fk");
            builder.Append("_articulo_agrupacion AS [V_CopagesLineas.Fk_articulo_agrupacion], \r\n            ");
            builder.Append("T.Desc_articulo_agrupacion AS [V_CopagesLineas.Desc_articulo_agrupacion], \r\n    ");
            builder.Append("        T.Fk_do AS [V_CopagesLineas.Fk_do], \r\n            T.Desc_do AS [V_Copage");
            builder.Append("sLineas.Desc_do], \r\n            T.Fk_color AS [V_CopagesLineas.Fk_color], \r\n    ");
            builder.Append("        T.Desc_color AS [V_CopagesLineas.Desc_color], \r\n            T.Capacidad ");
            builder.Append("AS [V_CopagesLineas.Capacidad], \r\n            T.Pmp_lote AS [V_CopagesLineas.Pmp");
            builder.Append("_lote], \r\n            T.Pmp AS [V_CopagesLineas.Pmp], \r\n            T.Codigo_rep");
            builder.Append("arto AS [V_CopagesLineas.Codigo_reparto], \r\n            T.Descripcion_tipo_repar");
            builder.Append("to AS [V_CopagesLineas.Descripcion_tipo_reparto], \r\n            T.Codigo_cc AS [");
            builder.Append("V_CopagesLineas.Codigo_cc], \r\n            T.Descripcion_cc AS [V_CopagesLineas.D");
            builder.Append("escripcion_cc], \r\n            T.Fk_tipo_movimiento AS [V_CopagesLineas.Fk_tipo_m");
            builder.Append("ovimiento], \r\n            T.Serie_tipo_movimiento AS [V_CopagesLineas.Serie_tipo");
            // Añada_tabla_lotes is also bracketed in the source, and its alias must match argument
            // 39 of the constructor, T1.[V_CopagesLineas.Añada_tabla_lotes].
            builder.Append("_movimiento], \r\n            T.[Añada_tabla_lotes] AS [V_CopagesLineas.Añada_tabl");
            builder.Append("a_lotes], \r\n            T.Fk_alb_liq_lin AS [V_CopagesLineas.Fk_alb_liq_lin], \r\n");
            builder.Append("            T.Serie_alb_liq AS [V_CopagesLineas.Serie_alb_liq], \r\n            T.");
            builder.Append("Numero_alb_liq AS [V_CopagesLineas.Numero_alb_liq], \r\n            T.Linea_alb_li");
            builder.Append("q AS [V_CopagesLineas.Linea_alb_liq], \r\n            T.Volante_eco AS [V_CopagesL");
            builder.Append("ineas.Volante_eco], \r\n            T.Volante_otros AS [V_CopagesLineas.Volante_ot");
            builder.Append("ros], \r\n            T.Socios_alb_liq AS [V_CopagesLineas.Socios_alb_liq], \r\n    ");
            builder.Append("        T.Num_eti_desde AS [V_CopagesLineas.Num_eti_desde], \r\n            T.Num_");
            builder.Append("eti_hasta AS [V_CopagesLineas.Num_eti_hasta], \r\n            T.Fk_persona AS [V_C");
            builder.Append("opagesLineas.Fk_persona], \r\n            T.NombreCompleto AS [V_CopagesLineas.Nom");
            builder.Append("breCompleto], \r\n            T.Desc_unidad AS [V_CopagesLineas.Desc_unidad], \r\n  ");
            builder.Append("          T.Desc_unidad_breve AS [V_CopagesLineas.Desc_unidad_breve], \r\n        ");
            builder.Append("    T.Forzar_precio AS [V_CopagesLineas.Forzar_precio], \r\n            T.Fecha_ho");
            builder.Append("ra AS [V_CopagesLineas.Fecha_hora], \r\n            T.Rendimiento AS [V_CopagesLin");
            // _from0 is selected but not passed to the constructor, as in the other views. The
            // FROM clause names the conceptual set Entities.V_CopagesLineas, which is split across
            // this piece and the next.
            builder.Append("eas.Rendimiento], \r\n            True AS _from0\r\n        FROM Entities.V_CopagesL");
            builder.Append("ineas AS T\r\n    ) AS T1");
            // The key names the store extent SolrelorModelStoreContainer.V_CopagesLineas. The text
            // is complete only after the final piece closes the subquery as T1.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CopagesLineas", builder.ToString());
        }
    }
}
