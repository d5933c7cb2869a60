/*
 * Supplies Entity Framework mapping views as Entity SQL text, one view per method, for the
 * V_EscandallosLineas, V_EntidadesAsociadas and V_CopagesLineas sets. Each method fills its own
 * local StringBuilder with one query and returns it paired with the container-qualified name of
 * the set that query defines. GetView1126, GetView1128 and GetView1130 are update views: they read
 * a conceptual set in the Entities container, construct the matching SolrelorModel.Store type, and
 * are keyed by the SolrelorModelStoreContainer set. GetView1127 and GetView1129 are query views
 * and go the other way, reading the store set and constructing the conceptual type. Every column
 * is copied under its own name, with no filter, join or computed value. No method reads or writes
 * shared state, so the methods can run in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// A class representing the UpdateViews for the EntitySetBase instances defined in the SSDL and CSDL (if any), and their containing EntityContainers.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the update view for V_EscandallosLineas. The query reads every row of
        /// Entities.V_EscandallosLineas, since it has no WHERE clause, and turns each row into one
        /// store value. All thirty-seven columns pass through unchanged. GetView1127 holds the
        /// matching query in the opposite direction, so a column added, renamed or dropped here
        /// must be changed there as well.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1126()
        {
                // The capacity only sets the size of the first buffer. If the appended text were
                // longer, the builder would grow. If it were shorter, the spare room would go
                // unused. The returned string is the same either way, so this number does not need
                // to be kept in step when the query text is edited.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(4668);
                // The arguments to the SolrelorModel.Store.V_EscandallosLineas constructor are
                // positional. They must follow the property order of the store type, which starts
                // with Tipo and Id. That order differs from the conceptual type in GetView1127, so
                // copying the list from there would assign values to the wrong properties. The
                // inner SELECT aliases each column as "V_EscandallosLineas.<name>" so the outer
                // constructor can refer to it. The constant _from0 column is never used by the
                // outer projection.
                builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_EscandallosLineas\r\n" +
"        [SolrelorModel.Store.V_EscandallosLineas](T1.[V_EscandallosLineas.Tipo], T1.[V_EscandallosLineas.Id], T1.[V_EscandallosLineas.Fk_escandallo_cabecera], T1.[V_EscandallosLineas.Fk_articulo_inferior], T1.[V_EscandallosLineas.Orden], T1.[V_EscandallosLineas.Observaciones_linea], T1.[V_EscandallosLineas.E_S], T1.[V_EscandallosLineas.DescripcionArticulo], T1.[V_EscandallosLineas.Fk_articulo_agrupacion], T1.[V_EscandallosLineas.Desc_articulo_agrupacion], T1.[V_EscandallosLineas.Desc_do], T1.[V_EscandallosLineas.Desc_unidad], T1.[V_EscandallosLineas.Producto_supervisor], T1.[V_EscandallosLineas.Fk_articulo_tipo], T1.[V_EscandallosLineas.Desc_tipo_articulo], T1.[V_EscandallosLineas.Fk_articulo_principal], T1.[V_EscandallosLineas.Fk_ficha_tecnica], T1.[V_EscandallosLineas.Importe], T1.[V_EscandallosLineas.Tipologia], T1.[V_EscandallosLineas.Desc_tipologia], T1.[V_EscandallosLineas.Coste_produccion], T1.[V_EscandallosLineas.Tipo_valor], T1.[V_EscandallosLineas.Fk_centro_habitual], T1.[V_EscandallosLineas.Desc_tipo_valor], T1.[V_EscandallosLineas.Grado], T1.[V_EscandallosLineas.Cantidad], T1.[V_EscandallosLineas.Pmp], T1.[V_EscandallosLineas.ImporteSegunEscandalloRefCoste], T1.[V_EscandallosLineas.ImporteSegunProdSinArtsRefCoste], T1.[V_EscandallosLineas.ImporteSegunRefCoste], T1.[V_EscandallosLineas.ImporteCondicionalParaSum], T1.[V_EscandallosLineas.ImporteParamSumSinRefCoste], T1.[V_EscandallosLineas.Ult_precio_compra_alb], T1.[V_EscandallosLineas.Ult_precio_compra_alb_fecha], T1.[V_EscandallosLineas.Ult_precio_entrada], T1.[V_EscandallosLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosLineas.Ult_precio_entrada_fecha_doc])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Tipo AS [V_EscandallosLineas.Tipo], \r\n" +
"            T.Id AS [V_EscandallosLineas.Id], \r\n" +
"            T.Fk_escandallo_cabecera AS [V_EscandallosLineas.Fk_escandallo_cabecera], \r\n" +
"            T.Fk_articulo_inferior AS [V_EscandallosLineas.Fk_articulo_inferior], \r\n" +
"            T.Orden AS [V_EscandallosLineas.Orden], \r\n" +
"            T.Observaciones_linea AS [V_EscandallosLineas.Observaciones_linea], \r\n" +
"            T.E_S AS [V_EscandallosLineas.E_S], \r\n" +
"            T.DescripcionArticulo AS [V_EscandallosLineas.DescripcionArticulo], \r\n" +
"            T.Fk_articulo_agrupacion AS [V_EscandallosLineas.Fk_articulo_agrupacion], \r\n" +
"            T.Desc_articulo_agrupacion AS [V_EscandallosLineas.Desc_articulo_agrupacion], \r\n" +
"            T.Desc_do AS [V_EscandallosLineas.Desc_do], \r\n" +
"            T.Desc_unidad AS [V_EscandallosLineas.Desc_unidad], \r\n" +
"            T.Producto_supervisor AS [V_EscandallosLineas.Producto_supervisor], \r\n" +
"            T.Fk_articulo_tipo AS [V_EscandallosLineas.Fk_articulo_tipo], \r\n" +
"            T.Desc_tipo_articulo AS [V_EscandallosLineas.Desc_tipo_articulo], \r\n" +
"            T.Fk_articulo_principal AS [V_EscandallosLineas.Fk_articulo_principal], \r\n" +
"            T.Fk_ficha_tecnica AS [V_EscandallosLineas.Fk_ficha_tecnica], \r\n" +
"            T.Importe AS [V_EscandallosLineas.Importe], \r\n" +
"            T.Tipologia AS [V_EscandallosLineas.Tipologia], \r\n" +
"            T.Desc_tipologia AS [V_EscandallosLineas.Desc_tipologia], \r\n" +
"            T.Coste_produccion AS [V_EscandallosLineas.Coste_produccion], \r\n" +
"            T.Tipo_valor AS [V_EscandallosLineas.Tipo_valor], \r\n" +
"            T.Fk_centro_habitual AS [V_EscandallosLineas.Fk_centro_habitual], \r\n" +
"            T.Desc_tipo_valor AS [V_EscandallosLineas.Desc_tipo_valor], \r\n" +
"            T.Grado AS [V_EscandallosLineas.Grado], \r\n" +
"            T.Cantidad AS [V_EscandallosLineas.Cantidad], \r\n" +
"            T.Pmp AS [V_EscandallosLineas.Pmp], \r\n" +
"            T.ImporteSegunEscandalloRefCoste AS [V_EscandallosLineas.ImporteSegunEscandalloRefCoste], \r\n" +
"            T.ImporteSegunProdSinArtsRefCoste AS [V_EscandallosLineas.ImporteSegunProdSinArtsRefCoste], \r\n" +
"            T.ImporteSegunRefCoste AS [V_EscandallosLineas.ImporteSegunRefCoste], \r\n" +
"            T.ImporteCondicionalParaSum AS [V_EscandallosLineas.ImporteCondicionalParaSum], \r\n" +
"            T.ImporteParamSumSinRefCoste AS [V_EscandallosLineas.ImporteParamSumSinRefCoste], \r\n" +
"            T.Ult_precio_compra_alb AS [V_EscandallosLineas.Ult_precio_compra_alb], \r\n" +
"            T.Ult_precio_compra_alb_fecha AS [V_EscandallosLineas.Ult_precio_compra_alb_fecha], \r\n" +
"            T.Ult_precio_entrada AS [V_EscandallosLineas.Ult_precio_entrada], \r\n" +
"            T.Ult_precio_entrada_tipo_doc AS [V_EscandallosLineas.Ult_precio_entrada_tipo_doc], \r\n" +
"            T.Ult_precio_entrada_fecha_doc AS [V_EscandallosLineas.Ult_precio_entrada_fecha_doc], \r\n" +
"            True AS _from0\r\n" +
"        FROM Entities.V_EscandallosLineas AS T\r\n" +
"    ) AS T1");
                // The key is the store-side set SolrelorModelStoreContainer.V_EscandallosLineas.
                // An update view describes that store extent in terms of the conceptual set named
                // in the FROM clause. The value is the whole Entity SQL text built above,
                // including the leading line break.
                return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EscandallosLineas", builder.ToString());
        }
        /// <summary>
        /// Query view for the conceptual set Entities.V_EscandallosLineas. It reads from the store
        /// set SolrelorModelStoreContainer.V_EscandallosLineas and is the reverse of GetView1126.
        /// Both sides expose the same columns, so each value passes through unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1127()
        {
                // For example, Cantidad is argument 26 of the store constructor in GetView1126 but
                // argument 4 here. Tipo moves from argument 1 to argument 37. Each value is still
                // found through its bracketed alias name, so only the constructor positions
                // differ, and the order of the inner SELECT list has no effect on which property
                // receives which value.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(4681);
                // The SolrelorModel.V_EscandallosLineas constructor takes its values in conceptual
                // property order. Here Id comes first, Cantidad is fourth, and E_S and Tipo come
                // last. That order does not match the store type in GetView1126. Reordering the
                // arguments to line up with the store list would put values into the wrong
                // properties, or fail where the types differ.
                builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_EscandallosLineas\r\n" +
"        [SolrelorModel.V_EscandallosLineas](T1.[V_EscandallosLineas.Id], T1.[V_EscandallosLineas.Fk_escandallo_cabecera], T1.[V_EscandallosLineas.Fk_articulo_inferior], T1.[V_EscandallosLineas.Cantidad], T1.[V_EscandallosLineas.Orden], T1.[V_EscandallosLineas.Observaciones_linea], T1.[V_EscandallosLineas.DescripcionArticulo], T1.[V_EscandallosLineas.Fk_articulo_agrupacion], T1.[V_EscandallosLineas.Desc_articulo_agrupacion], T1.[V_EscandallosLineas.Desc_do], T1.[V_EscandallosLineas.Desc_unidad], T1.[V_EscandallosLineas.Producto_supervisor], T1.[V_EscandallosLineas.Fk_articulo_tipo], T1.[V_EscandallosLineas.Desc_tipo_articulo], T1.[V_EscandallosLineas.Fk_articulo_principal], T1.[V_EscandallosLineas.Fk_ficha_tecnica], T1.[V_EscandallosLineas.Pmp], T1.[V_EscandallosLineas.Importe], T1.[V_EscandallosLineas.Tipologia], T1.[V_EscandallosLineas.Desc_tipologia], T1.[V_EscandallosLineas.Coste_produccion], T1.[V_EscandallosLineas.Tipo_valor], T1.[V_EscandallosLineas.Desc_tipo_valor], T1.[V_EscandallosLineas.Grado], T1.[V_EscandallosLineas.Fk_centro_habitual], T1.[V_EscandallosLineas.ImporteSegunRefCoste], T1.[V_EscandallosLineas.ImporteCondicionalParaSum], T1.[V_EscandallosLineas.ImporteParamSumSinRefCoste], T1.[V_EscandallosLineas.ImporteSegunEscandalloRefCoste], T1.[V_EscandallosLineas.ImporteSegunProdSinArtsRefCoste], T1.[V_EscandallosLineas.Ult_precio_compra_alb], T1.[V_EscandallosLineas.Ult_precio_compra_alb_fecha], T1.[V_EscandallosLineas.Ult_precio_entrada], T1.[V_EscandallosLineas.Ult_precio_entrada_tipo_doc], T1.[V_EscandallosLineas.Ult_precio_entrada_fecha_doc], T1.[V_EscandallosLineas.E_S], T1.[V_EscandallosLineas.Tipo])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Id AS [V_EscandallosLineas.Id], \r\n" +
"            T.Fk_escandallo_cabecera AS [V_EscandallosLineas.Fk_escandallo_cabecera], \r\n" +
"            T.Fk_articulo_inferior AS [V_EscandallosLineas.Fk_articulo_inferior], \r\n" +
"            T.Cantidad AS [V_EscandallosLineas.Cantidad], \r\n" +
"            T.Orden AS [V_EscandallosLineas.Orden], \r\n" +
"            T.Observaciones_linea AS [V_EscandallosLineas.Observaciones_linea], \r\n" +
"            T.DescripcionArticulo AS [V_EscandallosLineas.DescripcionArticulo], \r\n" +
"            T.Fk_articulo_agrupacion AS [V_EscandallosLineas.Fk_articulo_agrupacion], \r\n" +
"            T.Desc_articulo_agrupacion AS [V_EscandallosLineas.Desc_articulo_agrupacion], \r\n" +
"            T.Desc_do AS [V_EscandallosLineas.Desc_do], \r\n" +
"            T.Desc_unidad AS [V_EscandallosLineas.Desc_unidad], \r\n" +
"            T.Producto_supervisor AS [V_EscandallosLineas.Producto_supervisor], \r\n" +
"            T.Fk_articulo_tipo AS [V_EscandallosLineas.Fk_articulo_tipo], \r\n" +
"            T.Desc_tipo_articulo AS [V_EscandallosLineas.Desc_tipo_articulo], \r\n" +
"            T.Fk_articulo_principal AS [V_EscandallosLineas.Fk_articulo_principal], \r\n" +
"            T.Fk_ficha_tecnica AS [V_EscandallosLineas.Fk_ficha_tecnica], \r\n" +
"            T.Pmp AS [V_EscandallosLineas.Pmp], \r\n" +
"            T.Importe AS [V_EscandallosLineas.Importe], \r\n" +
"            T.Tipologia AS [V_EscandallosLineas.Tipologia], \r\n" +
"            T.Desc_tipologia AS [V_EscandallosLineas.Desc_tipologia], \r\n" +
"            T.Coste_produccion AS [V_EscandallosLineas.Coste_produccion], \r\n" +
"            T.Tipo_valor AS [V_EscandallosLineas.Tipo_valor], \r\n" +
"            T.Desc_tipo_valor AS [V_EscandallosLineas.Desc_tipo_valor], \r\n" +
"            T.Grado AS [V_EscandallosLineas.Grado], \r\n" +
"            T.Fk_centro_habitual AS [V_EscandallosLineas.Fk_centro_habitual], \r\n" +
"            T.ImporteSegunRefCoste AS [V_EscandallosLineas.ImporteSegunRefCoste], \r\n" +
"            T.ImporteCondicionalParaSum AS [V_EscandallosLineas.ImporteCondicionalParaSum], \r\n" +
"            T.ImporteParamSumSinRefCoste AS [V_EscandallosLineas.ImporteParamSumSinRefCoste], \r\n" +
"            T.ImporteSegunEscandalloRefCoste AS [V_EscandallosLineas.ImporteSegunEscandalloRefCoste], \r\n" +
"            T.ImporteSegunProdSinArtsRefCoste AS [V_EscandallosLineas.ImporteSegunProdSinArtsRefCoste], \r\n" +
"            T.Ult_precio_compra_alb AS [V_EscandallosLineas.Ult_precio_compra_alb], \r\n" +
"            T.Ult_precio_compra_alb_fecha AS [V_EscandallosLineas.Ult_precio_compra_alb_fecha], \r\n" +
"            T.Ult_precio_entrada AS [V_EscandallosLineas.Ult_precio_entrada], \r\n" +
"            T.Ult_precio_entrada_tipo_doc AS [V_EscandallosLineas.Ult_precio_entrada_tipo_doc], \r\n" +
"            T.Ult_precio_entrada_fecha_doc AS [V_EscandallosLineas.Ult_precio_entrada_fecha_doc], \r\n" +
"            T.E_S AS [V_EscandallosLineas.E_S], \r\n" +
"            T.Tipo AS [V_EscandallosLineas.Tipo], \r\n" +
"            True AS _from0\r\n" +
"        FROM SolrelorModelStoreContainer.V_EscandallosLineas AS T\r\n" +
"    ) AS T1");
                // The key is the conceptual set Entities.V_EscandallosLineas, which this text
                // produces from store rows. GetView1126 uses the store set name instead, so the
                // keys of this pair name opposite sides of the same mapping, and so do their FROM
                // clauses.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_EscandallosLineas", builder.ToString());
        }
        /// <summary>
        /// Builds the update view for V_EntidadesAsociadas. Every row of
        /// Entities.V_EntidadesAsociadas becomes one SolrelorModel.Store.V_EntidadesAsociadas
        /// value, built from thirteen arguments in store property order from Id through Motivo. No
        /// column is filtered, renamed at the source or computed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1128()
        {
                // SELECT VALUE returns the constructed values themselves, not rows holding one
                // column each. The outer query therefore yields one V_EntidadesAsociadas instance
                // per source row. As elsewhere, the capacity given here is only a starting size
                // and does not limit the text.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(712);
                // The inner SELECT gives each column a bracketed, dotted alias such as
                // [V_EntidadesAsociadas.Id]. The brackets make the whole dotted name a single
                // identifier, so T1.[V_EntidadesAsociadas.Id] in the outer constructor reads that
                // column and not a member Id of something called V_EntidadesAsociadas. Because the
                // outer query refers to columns only by alias, a new column must be added both to
                // the inner list and to the constructor, at the store type's position.
                builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_EntidadesAsociadas\r\n" +
"        [SolrelorModel.Store.V_EntidadesAsociadas](T1.[V_EntidadesAsociadas.Id], T1.[V_EntidadesAsociadas.CodigoPersona], T1.[V_EntidadesAsociadas.NombreCompletoPersona], T1.[V_EntidadesAsociadas.TipoIdentificacionPersona], T1.[V_EntidadesAsociadas.IdentificacionPersona], T1.[V_EntidadesAsociadas.Fecha_alta], T1.[V_EntidadesAsociadas.Fecha_baja], T1.[V_EntidadesAsociadas.CodigoEntidad], T1.[V_EntidadesAsociadas.NombreCompletoEntidad], T1.[V_EntidadesAsociadas.TipoIdentificacionEntidad], T1.[V_EntidadesAsociadas.IdentificacionEntidad], T1.[V_EntidadesAsociadas.Notas], T1.[V_EntidadesAsociadas.Motivo])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Id AS [V_EntidadesAsociadas.Id], \r\n" +
"            T.CodigoPersona AS [V_EntidadesAsociadas.CodigoPersona], \r\n" +
"            T.NombreCompletoPersona AS [V_EntidadesAsociadas.NombreCompletoPersona], \r\n" +
"            T.TipoIdentificacionPersona AS [V_EntidadesAsociadas.TipoIdentificacionPersona], \r\n" +
"            T.IdentificacionPersona AS [V_EntidadesAsociadas.IdentificacionPersona], \r\n" +
"            T.Fecha_alta AS [V_EntidadesAsociadas.Fecha_alta], \r\n" +
"            T.Fecha_baja AS [V_EntidadesAsociadas.Fecha_baja], \r\n" +
"            T.CodigoEntidad AS [V_EntidadesAsociadas.CodigoEntidad], \r\n" +
"            T.NombreCompletoEntidad AS [V_EntidadesAsociadas.NombreCompletoEntidad], \r\n" +
"            T.TipoIdentificacionEntidad AS [V_EntidadesAsociadas.TipoIdentificacionEntidad], \r\n" +
"            T.IdentificacionEntidad AS [V_EntidadesAsociadas.IdentificacionEntidad], \r\n" +
"            T.Notas AS [V_EntidadesAsociadas.Notas], \r\n" +
"            T.Motivo AS [V_EntidadesAsociadas.Motivo], \r\n" +
"            True AS _from0\r\n" +
"        FROM Entities.V_EntidadesAsociadas AS T\r\n" +
"    ) AS T1");
                // The key is the store set, the counterpart of the Entities.V_EntidadesAsociadas
                // key returned by GetView1129. Together, the two methods give this set one view
                // for each direction of the mapping.
                return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_EntidadesAsociadas", builder.ToString());
        }
        /// <summary>
        /// Query view for the conceptual set Entities.V_EntidadesAsociadas. It reads the same
        /// thirteen columns from the store set SolrelorModelStoreContainer.V_EntidadesAsociadas and
        /// does not filter or transform them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1129()
        {
                // The text after -- on the SELECT VALUE line is an Entity SQL comment, so the \r\n
                // that ends that line is required. Without it, the constructor on the next line
                // would become part of the comment and the query would lose its projection. The
                // text differs from GetView1128 only in the constructed type name and the FROM
                // set, so a change to the column list must be made in both.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(692);
                // The argument order follows the conceptual SolrelorModel.V_EntidadesAsociadas
                // type. It currently matches the store order used in GetView1128.
                builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_EntidadesAsociadas\r\n" +
"        [SolrelorModel.V_EntidadesAsociadas](T1.[V_EntidadesAsociadas.Id], T1.[V_EntidadesAsociadas.CodigoPersona], T1.[V_EntidadesAsociadas.NombreCompletoPersona], T1.[V_EntidadesAsociadas.TipoIdentificacionPersona], T1.[V_EntidadesAsociadas.IdentificacionPersona], T1.[V_EntidadesAsociadas.Fecha_alta], T1.[V_EntidadesAsociadas.Fecha_baja], T1.[V_EntidadesAsociadas.CodigoEntidad], T1.[V_EntidadesAsociadas.NombreCompletoEntidad], T1.[V_EntidadesAsociadas.TipoIdentificacionEntidad], T1.[V_EntidadesAsociadas.IdentificacionEntidad], T1.[V_EntidadesAsociadas.Notas], T1.[V_EntidadesAsociadas.Motivo])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Id AS [V_EntidadesAsociadas.Id], \r\n" +
"            T.CodigoPersona AS [V_EntidadesAsociadas.CodigoPersona], \r\n" +
"            T.NombreCompletoPersona AS [V_EntidadesAsociadas.NombreCompletoPersona], \r\n" +
"            T.TipoIdentificacionPersona AS [V_EntidadesAsociadas.TipoIdentificacionPersona], \r\n" +
"            T.IdentificacionPersona AS [V_EntidadesAsociadas.IdentificacionPersona], \r\n" +
"            T.Fecha_alta AS [V_EntidadesAsociadas.Fecha_alta], \r\n" +
"            T.Fecha_baja AS [V_EntidadesAsociadas.Fecha_baja], \r\n" +
"            T.CodigoEntidad AS [V_EntidadesAsociadas.CodigoEntidad], \r\n" +
"            T.NombreCompletoEntidad AS [V_EntidadesAsociadas.NombreCompletoEntidad], \r\n" +
"            T.TipoIdentificacionEntidad AS [V_EntidadesAsociadas.TipoIdentificacionEntidad], \r\n" +
"            T.IdentificacionEntidad AS [V_EntidadesAsociadas.IdentificacionEntidad], \r\n" +
"            T.Notas AS [V_EntidadesAsociadas.Notas], \r\n" +
"            T.Motivo AS [V_EntidadesAsociadas.Motivo], \r\n" +
"            True AS _from0\r\n" +
"        FROM SolrelorModelStoreContainer.V_EntidadesAsociadas AS T\r\n" +
"    ) AS T1");
                // The key is the conceptual set Entities.V_EntidadesAsociadas, because this query
                // view tells how to produce that set from the store set
                // SolrelorModelStoreContainer.V_EntidadesAsociadas named in its FROM clause.
                return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_EntidadesAsociadas", builder.ToString());
        }
        /// <summary>
        /// Builds the update view for V_CopagesLineas. It reads every row of
        /// Entities.V_CopagesLineas with no filter and builds one
        /// SolrelorModel.Store.V_CopagesLineas value per row from the columns of the same names.
        /// The shape matches GetView1126 and GetView1128: an aliased inner SELECT, then a
        /// positional constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1130()
        {
                // At 5144, this is the largest starting capacity in this class, used for its
                // longest column list. The builder would still grow if the text ever exceeded it,
                // so adding columns needs no change here.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(5144);
                // The fifty-one constructor arguments are positional and follow the property order
                // of the store type SolrelorModel.Store.V_CopagesLineas, starting with Fk_centro,
                // Id_copage and Id. Añada and Añada_tabla_lotes appear in brackets on the source
                // side of the inner SELECT, so keep those brackets when editing either name. As in
                // the other views, the constant _from0 column is projected but never read.
                builder.Append("\r\n" +
"    SELECT VALUE -- Constructing V_CopagesLineas\r\n" +
"        [SolrelorModel.Store.V_CopagesLineas](T1.[V_CopagesLineas.Fk_centro], T1.[V_CopagesLineas.Id_copage], T1.[V_CopagesLineas.Id], T1.[V_CopagesLineas.Fk_cabecera], T1.[V_CopagesLineas.Precio], T1.[V_CopagesLineas.Fk_serie], T1.[V_CopagesLineas.Numero], T1.[V_CopagesLineas.Fk_articulo], T1.[V_CopagesLineas.Fk_almacen], T1.[V_CopagesLineas.Grado_oficial], T1.[V_CopagesLineas.Grado], T1.[V_CopagesLineas.E_S], T1.[V_CopagesLineas.Lote], T1.[V_CopagesLineas.Cantidad], T1.[V_CopagesLineas.Observaciones], T1.[V_CopagesLineas.Numero_linea], T1.[V_CopagesLineas.Fk_movimiento], T1.[V_CopagesLineas.Añada], T1.[V_CopagesLineas.Lote_etiqueta], T1.[V_CopagesLineas.Desc_articulo], T1.[V_CopagesLineas.Desc_almacenes], T1.[V_CopagesLineas.Fecha], T1.[V_CopagesLineas.Fk_articulo_agrupacion], T1.[V_CopagesLineas.Desc_articulo_agrupacion], T1.[V_CopagesLineas.Fk_do], T1.[V_CopagesLineas.Desc_do], T1.[V_CopagesLineas.Fk_color], T1.[V_CopagesLineas.Desc_color], T1.[V_CopagesLineas.Capacidad], T1.[V_CopagesLineas.Pmp_lote], T1.[V_CopagesLineas.Pmp], T1.[V_CopagesLineas.Codigo_reparto], T1.[V_CopagesLineas.Descripcion_tipo_reparto], T1.[V_CopagesLineas.Codigo_cc], T1.[V_CopagesLineas.Descripcion_cc], T1.[V_CopagesLineas.Fk_tipo_movimiento], T1.[V_CopagesLineas.Serie_tipo_movimiento], T1.[V_CopagesLineas.Añada_tabla_lotes], T1.[V_CopagesLineas.Fk_alb_liq_lin], T1.[V_CopagesLineas.Serie_alb_liq], T1.[V_CopagesLineas.Numero_alb_liq], T1.[V_CopagesLineas.Linea_alb_liq], T1.[V_CopagesLineas.Num_eti_desde], T1.[V_CopagesLineas.Num_eti_hasta], T1.[V_CopagesLineas.Fk_persona], T1.[V_CopagesLineas.NombreCompleto], T1.[V_CopagesLineas.Desc_unidad], T1.[V_CopagesLineas.Desc_unidad_breve], T1.[V_CopagesLineas.Forzar_precio], T1.[V_CopagesLineas.Fecha_hora], T1.[V_CopagesLineas.Rendimiento])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Fk_centro AS [V_CopagesLineas.Fk_centro], \r\n" +
"            T.Id_copage AS [V_CopagesLineas.Id_copage], \r\n" +
"            T.Id AS [V_CopagesLineas.Id], \r\n" +
"            T.Fk_cabecera AS [V_CopagesLineas.Fk_cabecera], \r\n" +
"            T.Precio AS [V_CopagesLineas.Precio], \r\n" +
"            T.Fk_serie AS [V_CopagesLineas.Fk_serie], \r\n" +
"            T.Numero AS [V_CopagesLineas.Numero], \r\n" +
"            T.Fk_articulo AS [V_CopagesLineas.Fk_articulo], \r\n" +
"            T.Fk_almacen AS [V_CopagesLineas.Fk_almacen], \r\n" +
"            T.Grado_oficial AS [V_CopagesLineas.Grado_oficial], \r\n" +
"            T.Grado AS [V_CopagesLineas.Grado], \r\n" +
"            T.E_S AS [V_CopagesLineas.E_S], \r\n" +
"            T.Lote AS [V_CopagesLineas.Lote], \r\n" +
"            T.Cantidad AS [V_CopagesLineas.Cantidad], \r\n" +
"            T.Observaciones AS [V_CopagesLineas.Observaciones], \r\n" +
"            T.Numero_linea AS [V_CopagesLineas.Numero_linea], \r\n" +
"            T.Fk_movimiento AS [V_CopagesLineas.Fk_movimiento], \r\n" +
"            T.[Añada] AS [V_CopagesLineas.Añada], \r\n" +
"            T.Lote_etiqueta AS [V_CopagesLineas.Lote_etiqueta], \r\n" +
"            T.Desc_articulo AS [V_CopagesLineas.Desc_articulo], \r\n" +
"            T.Desc_almacenes AS [V_CopagesLineas.Desc_almacenes], \r\n" +
"            T.Fecha AS [V_CopagesLineas.Fecha], \r\n" +
"            T.Fk_articulo_agrupacion AS [V_CopagesLineas.Fk_articulo_agrupacion], \r\n" +
"            T.Desc_articulo_agrupacion AS [V_CopagesLineas.Desc_articulo_agrupacion], \r\n" +
"            T.Fk_do AS [V_CopagesLineas.Fk_do], \r\n" +
"            T.Desc_do AS [V_CopagesLineas.Desc_do], \r\n" +
"            T.Fk_color AS [V_CopagesLineas.Fk_color], \r\n" +
"            T.Desc_color AS [V_CopagesLineas.Desc_color], \r\n" +
"            T.Capacidad AS [V_CopagesLineas.Capacidad], \r\n" +
"            T.Pmp_lote AS [V_CopagesLineas.Pmp_lote], \r\n" +
"            T.Pmp AS [V_CopagesLineas.Pmp], \r\n" +
"            T.Codigo_reparto AS [V_CopagesLineas.Codigo_reparto], \r\n" +
"            T.Descripcion_tipo_reparto AS [V_CopagesLineas.Descripcion_tipo_reparto], \r\n" +
"            T.Codigo_cc AS [V_CopagesLineas.Codigo_cc], \r\n" +
"            T.Descripcion_cc AS [V_CopagesLineas.Descripcion_cc], \r\n" +
"            T.Fk_tipo_movimiento AS [V_CopagesLineas.Fk_tipo_movimiento], \r\n" +
"            T.Serie_tipo_movimiento AS [V_CopagesLineas.Serie_tipo_movimiento], \r\n" +
"            T.[Añada_tabla_lotes] AS [V_CopagesLineas.Añada_tabla_lotes], \r\n" +
"            T.Fk_alb_liq_lin AS [V_CopagesLineas.Fk_alb_liq_lin], \r\n" +
"            T.Serie_alb_liq AS [V_CopagesLineas.Serie_alb_liq], \r\n" +
"            T.Numero_alb_liq AS [V_CopagesLineas.Numero_alb_liq], \r\n" +
"            T.Linea_alb_liq AS [V_CopagesLineas.Linea_alb_liq], \r\n" +
"            T.Num_eti_desde AS [V_CopagesLineas.Num_eti_desde], \r\n" +
"            T.Num_eti_hasta AS [V_CopagesLineas.Num_eti_hasta], \r\n" +
"            T.Fk_persona AS [V_CopagesLineas.Fk_persona], \r\n" +
"            T.NombreCompleto AS [V_CopagesLineas.NombreCompleto], \r\n" +
"            T.Desc_unidad AS [V_CopagesLineas.Desc_unidad], \r\n" +
"            T.Desc_unidad_breve AS [V_CopagesLineas.Desc_unidad_breve], \r\n" +
"            T.Forzar_precio AS [V_CopagesLineas.Forzar_precio], \r\n" +
"            T.Fecha_hora AS [V_CopagesLineas.Fecha_hora], \r\n" +
"            T.Rendimiento AS [V_CopagesLineas.Rendimiento], \r\n" +
"            True AS _from0\r\n" +
"        FROM Entities.V_CopagesLineas AS T\r\n" +
"    ) AS T1");
                // The key names the store set SolrelorModelStoreContainer.V_CopagesLineas, while
                // the FROM clause above names Entities.V_CopagesLineas. Keep the two container
                // names on these sides when editing. If they were swapped, the text would describe
                // the wrong direction of the mapping for the set it is keyed to.
                return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CopagesLineas", builder.ToString());
        }
    }
}
