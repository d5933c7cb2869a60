/*
 * Supplies pregenerated Entity Framework mapping views as text, so the views do not have to be
 * built from the mapping at run time. Each private GetView method pairs an extent name of the form
 * "Entities.<Name>" with an Entity SQL query that reads the table of the same name in
 * SolrelorModelStoreContainer and builds one entity instance per row. Every query has the same
 * two-level shape: an inner SELECT renames each store column T.X to [Entity.X], and an outer
 * SELECT VALUE passes those aliases, in order, to the entity type's constructor. Longer queries
 * are assembled from short chunks in a presized StringBuilder, while shorter ones are returned as
 * one literal. The methods share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// A class representing mapping views for the conceptual model 'Edm'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView484()
        {
            // The capacity of 2195 presizes the buffer for the whole query, so the appends below
            // need not grow it as long as the joined text fits. If the text outgrows it, the
            // builder simply reallocates; the number affects speed, never the resulting view.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2195);
            // The chunks split identifiers at arbitrary points ("[SolrelorModel.P" +
            // "arametros_analisis]"), so no chunk means anything alone. Only their concatenation,
            // in this exact order, is a valid query, so an edit must preserve the joined text. The
            // leading "\r\n" and the indentation are part of the view string but carry no meaning
            // in Entity SQL.
            builder.Append("\r\n    SELECT VALUE -- Constructing Parametros_analisis\r\n        [SolrelorModel.P");
            builder.Append("arametros_analisis](T1.[Parametros_analisis.Codigo], T1.[Parametros_analisis.Des");
            builder.Append("cripcion], T1.[Parametros_analisis.Tipo_valor], T1.[Parametros_analisis.Observac");
            // The type constructor in the outer SELECT VALUE is positional: the n-th T1 reference
            // feeds the n-th declared property of the entity type. This view passes 18 values,
            // from Codigo to No_imp_variedad_pri, so adding, removing or reordering a reference
            // without the matching change to the type breaks or silently shifts the mapping.
            builder.Append("iones], T1.[Parametros_analisis.Valor_max], T1.[Parametros_analisis.Valor_min], ");
            builder.Append("T1.[Parametros_analisis.Bloqueado], T1.[Parametros_analisis.Bloqueo], T1.[Parame");
            builder.Append("tros_analisis.Fk_unidad], T1.[Parametros_analisis.Num_decimales], T1.[Parametros");
            builder.Append("_analisis.Valor_por_defecto], T1.[Parametros_analisis.Tipo_parametro], T1.[Param");
            builder.Append("etros_analisis.Fk_grupo], T1.[Parametros_analisis.Especificacion], T1.[Parametro");
            builder.Append("s_analisis.Param_fijo_legislacion], T1.[Parametros_analisis.Texto_no_conformidad");
            builder.Append("], T1.[Parametros_analisis.Texto_conformidad], T1.[Parametros_analisis.No_imp_va");
            // The inner subquery T1 gives each store column the dotted, bracketed alias that the
            // constructor call reads. For example, T.Valor_max becomes
            // [Parametros_analisis.Valor_max] and is read back as
            // T1.[Parametros_analisis.Valor_max]. Renaming only one side breaks that lookup and
            // makes the view invalid.
            builder.Append("riedad_pri])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Parametros_a");
            builder.Append("nalisis.Codigo], \r\n            T.Descripcion AS [Parametros_analisis.Descripcion");
            builder.Append("], \r\n            T.Tipo_valor AS [Parametros_analisis.Tipo_valor], \r\n           ");
            builder.Append(" T.Observaciones AS [Parametros_analisis.Observaciones], \r\n            T.Valor_m");
            builder.Append("ax AS [Parametros_analisis.Valor_max], \r\n            T.Valor_min AS [Parametros_");
            builder.Append("analisis.Valor_min], \r\n            T.Bloqueado AS [Parametros_analisis.Bloqueado");
            builder.Append("], \r\n            T.Bloqueo AS [Parametros_analisis.Bloqueo], \r\n            T.Fk_");
            builder.Append("unidad AS [Parametros_analisis.Fk_unidad], \r\n            T.Num_decimales AS [Par");
            builder.Append("ametros_analisis.Num_decimales], \r\n            T.Valor_por_defecto AS [Parametro");
            builder.Append("s_analisis.Valor_por_defecto], \r\n            T.Tipo_parametro AS [Parametros_ana");
            builder.Append("lisis.Tipo_parametro], \r\n            T.Fk_grupo AS [Parametros_analisis.Fk_grupo");
            builder.Append("], \r\n            T.Especificacion AS [Parametros_analisis.Especificacion], \r\n   ");
            builder.Append("         T.Param_fijo_legislacion AS [Parametros_analisis.Param_fijo_legislacion");
            builder.Append("], \r\n            T.Texto_no_conformidad AS [Parametros_analisis.Texto_no_conform");
            builder.Append("idad], \r\n            T.Texto_conformidad AS [Parametros_analisis.Texto_conformid");
            builder.Append("ad], \r\n            T.No_imp_variedad_pri AS [Parametros_analisis.No_imp_variedad");
            // True AS _from0 adds a constant column that the outer projection never reads, so it
            // never reaches the entity. The inner SELECT has no WHERE clause, so every row of the
            // store table becomes one entity, and an empty table yields an empty set.
            builder.Append("_pri], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Pa");
            builder.Append("rametros_analisis AS T\r\n    ) AS T1");
            // The key names the extent this view serves. ToString joins the chunks once, after all
            // appends are done, and builder is not reused afterwards.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Parametros_analisis", builder.ToString());
        }
        
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView485()
        {
            // The view is short enough to be a single literal. It has the same two-level shape as
            // the builder-based views and passes 13 values, Id through Repercutir_total_documento,
            // to the constructor in declared order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_compra_impuestos", "\r\n    SELECT VALUE -- Constructing Ped_compra_impuestos\r\n        [SolrelorModel.Ped_compra_impuestos](T1.[Ped_compra_impuestos.Id], T1.[Ped_compra_impuestos.Serie], T1.[Ped_compra_impuestos.Numero], T1.[Ped_compra_impuestos.Codigo_impuesto], T1.[Ped_compra_impuestos.Importe_base], T1.[Ped_compra_impuestos.Valor_iva], T1.[Ped_compra_impuestos.Importe_iva], T1.[Ped_compra_impuestos.Valor_recargo], T1.[Ped_compra_impuestos.Importe_recargo], T1.[Ped_compra_impuestos.Valor_irpf], T1.[Ped_compra_impuestos.Importe_irpf], T1.[Ped_compra_impuestos.Importe_total], T1.[Ped_compra_impuestos.Repercutir_total_documento])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_impuestos.Id], \r\n            T.Serie AS [Ped_compra_impuestos.Serie], \r\n            T.Numero AS [Ped_compra_impuestos.Numero], \r\n            T.Codigo_impuesto AS [Ped_compra_impuestos.Codigo_impuesto], \r\n            T.Importe_base AS [Ped_compra_impuestos.Importe_base], \r\n            T.Valor_iva AS [Ped_compra_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Ped_compra_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [Ped_compra_impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Ped_compra_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Ped_compra_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Ped_compra_impuestos.Importe_irpf], \r\n            T.Importe_total AS [Ped_compra_impuestos.Importe_total], \r\n            T.Repercutir_total_documento AS [Ped_compra_impuestos.Repercutir_total_documento], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_compra_impuestos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView486()
        {
            // A single literal with 16 positional values, Id through Importe_base_irpf. Imp_dto_pp
            // and Imp_dto_esp sit between Codigo_iva and Importe_base, and that position must
            // match the entity type's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_compra_ivas", "\r\n    SELECT VALUE -- Constructing Ped_compra_ivas\r\n        [SolrelorModel.Ped_compra_ivas](T1.[Ped_compra_ivas.Id], T1.[Ped_compra_ivas.Serie], T1.[Ped_compra_ivas.Numero], T1.[Ped_compra_ivas.Codigo_iva], T1.[Ped_compra_ivas.Imp_dto_pp], T1.[Ped_compra_ivas.Imp_dto_esp], T1.[Ped_compra_ivas.Importe_base], T1.[Ped_compra_ivas.Valor_iva], T1.[Ped_compra_ivas.Importe_iva], T1.[Ped_compra_ivas.Valor_recargo], T1.[Ped_compra_ivas.Importe_recargo], T1.[Ped_compra_ivas.Valor_irpf], T1.[Ped_compra_ivas.Importe_irpf], T1.[Ped_compra_ivas.Importe_total], T1.[Ped_compra_ivas.Importe_neto], T1.[Ped_compra_ivas.Importe_base_irpf])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_ivas.Id], \r\n            T.Serie AS [Ped_compra_ivas.Serie], \r\n            T.Numero AS [Ped_compra_ivas.Numero], \r\n            T.Codigo_iva AS [Ped_compra_ivas.Codigo_iva], \r\n            T.Imp_dto_pp AS [Ped_compra_ivas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Ped_compra_ivas.Imp_dto_esp], \r\n            T.Importe_base AS [Ped_compra_ivas.Importe_base], \r\n            T.Valor_iva AS [Ped_compra_ivas.Valor_iva], \r\n            T.Importe_iva AS [Ped_compra_ivas.Importe_iva], \r\n            T.Valor_recargo AS [Ped_compra_ivas.Valor_recargo], \r\n            T.Importe_recargo AS [Ped_compra_ivas.Importe_recargo], \r\n            T.Valor_irpf AS [Ped_compra_ivas.Valor_irpf], \r\n            T.Importe_irpf AS [Ped_compra_ivas.Importe_irpf], \r\n            T.Importe_total AS [Ped_compra_ivas.Importe_total], \r\n            T.Importe_neto AS [Ped_compra_ivas.Importe_neto], \r\n            T.Importe_base_irpf AS [Ped_compra_ivas.Importe_base_irpf], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_compra_ivas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView487()
        {
            // The capacity of 2192 is only a presize for this view's text. It is unrelated to the
            // other views' capacities and can be changed without affecting the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2192);
            // The constructor type name is split across this chunk and the next ("[Agrocoo" +
            // "pModel..."). A search for the full type name in this file will therefore not find
            // it; edit both chunks together.
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_compra_lineas_impuestos\r\n        [Agrocoo");
            builder.Append("pModel.Ped_compra_lineas_impuestos](T1.[Ped_compra_lineas_impuestos.Id], T1.[Ped");
            builder.Append("_compra_lineas_impuestos.fk_Id_linea], T1.[Ped_compra_lineas_impuestos.Codigo_im");
            builder.Append("puesto], T1.[Ped_compra_lineas_impuestos.Cantidad], T1.[Ped_compra_lineas_impues");
            builder.Append("tos.Tipo_valor], T1.[Ped_compra_lineas_impuestos.Valor_impuesto], T1.[Ped_compra");
            // The constructor receives 16 values, Id through Importe_total. The IVA columns
            // (Codigo_iva, Valor_iva, Importe_iva) come right after Importe_base and before the
            // recargo and IRPF pairs.
            builder.Append("_lineas_impuestos.Importe_base], T1.[Ped_compra_lineas_impuestos.Codigo_iva], T1");
            builder.Append(".[Ped_compra_lineas_impuestos.Valor_iva], T1.[Ped_compra_lineas_impuestos.Import");
            builder.Append("e_iva], T1.[Ped_compra_lineas_impuestos.Valor_recargo], T1.[Ped_compra_lineas_im");
            builder.Append("puestos.Importe_recargo], T1.[Ped_compra_lineas_impuestos.Valor_irpf], T1.[Ped_c");
            builder.Append("ompra_lineas_impuestos.Importe_irpf], T1.[Ped_compra_lineas_impuestos.Aplicacion");
            builder.Append("_irpf], T1.[Ped_compra_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SEL");
            // The aliases keep each store column's own casing, such as fk_Id_linea with its
            // lowercase prefix, and the constructor references repeat that same spelling.
            builder.Append("ECT \r\n            T.Id AS [Ped_compra_lineas_impuestos.Id], \r\n            T.fk_I");
            builder.Append("d_linea AS [Ped_compra_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_imp");
            builder.Append("uesto AS [Ped_compra_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad");
            builder.Append(" AS [Ped_compra_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Ped_c");
            builder.Append("ompra_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Ped_compr");
            builder.Append("a_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base AS [Ped_compra_");
            builder.Append("lineas_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Ped_compra_lineas");
            builder.Append("_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Ped_compra_lineas_impuesto");
            builder.Append("s.Valor_iva], \r\n            T.Importe_iva AS [Ped_compra_lineas_impuestos.Import");
            builder.Append("e_iva], \r\n            T.Valor_recargo AS [Ped_compra_lineas_impuestos.Valor_reca");
            builder.Append("rgo], \r\n            T.Importe_recargo AS [Ped_compra_lineas_impuestos.Importe_re");
            builder.Append("cargo], \r\n            T.Valor_irpf AS [Ped_compra_lineas_impuestos.Valor_irpf], ");
            builder.Append("\r\n            T.Importe_irpf AS [Ped_compra_lineas_impuestos.Importe_irpf], \r\n  ");
            // A chunk may end in a bare "\r\n" and the next one continue with indentation.
            // Whitespace inside the query is not significant, but it is still part of the stored
            // text.
            builder.Append("          T.Aplicacion_irpf AS [Ped_compra_lineas_impuestos.Aplicacion_irpf], \r\n");
            builder.Append("            T.Importe_total AS [Ped_compra_lineas_impuestos.Importe_total], \r\n  ");
            // The FROM clause names the store extent, and it is split across this chunk and the
            // next. The extent name must match the SolrelorModelStoreContainer table, while the
            // key returned below uses the "Entities." prefix.
            builder.Append("          True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_compra_li");
            builder.Append("neas_impuestos AS T\r\n    ) AS T1");
            // The key "Entities.Ped_compra_lineas_impuestos" matches the table name read in the
            // FROM clause, which is the pairing every view here follows.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_compra_lineas_impuestos", builder.ToString());
        }
        
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView488()
        {
            // The column list matches GetView485 with only the names changed, yet each view is
            // independent. A layout change to one table must be made in its own view; it does not
            // carry over to the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_impuestos", "\r\n    SELECT VALUE -- Constructing Ped_venta_impuestos\r\n        [SolrelorModel.Ped_venta_impuestos](T1.[Ped_venta_impuestos.Id], T1.[Ped_venta_impuestos.Serie], T1.[Ped_venta_impuestos.Numero], T1.[Ped_venta_impuestos.Codigo_impuesto], T1.[Ped_venta_impuestos.Importe_base], T1.[Ped_venta_impuestos.Valor_iva], T1.[Ped_venta_impuestos.Importe_iva], T1.[Ped_venta_impuestos.Valor_recargo], T1.[Ped_venta_impuestos.Importe_recargo], T1.[Ped_venta_impuestos.Valor_irpf], T1.[Ped_venta_impuestos.Importe_irpf], T1.[Ped_venta_impuestos.Importe_total], T1.[Ped_venta_impuestos.Repercutir_total_documento])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_venta_impuestos.Id], \r\n            T.Serie AS [Ped_venta_impuestos.Serie], \r\n            T.Numero AS [Ped_venta_impuestos.Numero], \r\n            T.Codigo_impuesto AS [Ped_venta_impuestos.Codigo_impuesto], \r\n            T.Importe_base AS [Ped_venta_impuestos.Importe_base], \r\n            T.Valor_iva AS [Ped_venta_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Ped_venta_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [Ped_venta_impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Ped_venta_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Ped_venta_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Ped_venta_impuestos.Importe_irpf], \r\n            T.Importe_total AS [Ped_venta_impuestos.Importe_total], \r\n            T.Repercutir_total_documento AS [Ped_venta_impuestos.Repercutir_total_documento], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_venta_impuestos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView489()
        {
            // A single literal with 16 values, the same column sequence as GetView486. Both must
            // stay aligned with their own entity types, not with each other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_ivas", "\r\n    SELECT VALUE -- Constructing Ped_venta_ivas\r\n        [SolrelorModel.Ped_venta_ivas](T1.[Ped_venta_ivas.Id], T1.[Ped_venta_ivas.Serie], T1.[Ped_venta_ivas.Numero], T1.[Ped_venta_ivas.Codigo_iva], T1.[Ped_venta_ivas.Imp_dto_pp], T1.[Ped_venta_ivas.Imp_dto_esp], T1.[Ped_venta_ivas.Importe_base], T1.[Ped_venta_ivas.Valor_iva], T1.[Ped_venta_ivas.Importe_iva], T1.[Ped_venta_ivas.Valor_recargo], T1.[Ped_venta_ivas.Importe_recargo], T1.[Ped_venta_ivas.Valor_irpf], T1.[Ped_venta_ivas.Importe_irpf], T1.[Ped_venta_ivas.Importe_total], T1.[Ped_venta_ivas.Importe_neto], T1.[Ped_venta_ivas.Importe_base_irpf])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_venta_ivas.Id], \r\n            T.Serie AS [Ped_venta_ivas.Serie], \r\n            T.Numero AS [Ped_venta_ivas.Numero], \r\n            T.Codigo_iva AS [Ped_venta_ivas.Codigo_iva], \r\n            T.Imp_dto_pp AS [Ped_venta_ivas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Ped_venta_ivas.Imp_dto_esp], \r\n            T.Importe_base AS [Ped_venta_ivas.Importe_base], \r\n            T.Valor_iva AS [Ped_venta_ivas.Valor_iva], \r\n            T.Importe_iva AS [Ped_venta_ivas.Importe_iva], \r\n            T.Valor_recargo AS [Ped_venta_ivas.Valor_recargo], \r\n            T.Importe_recargo AS [Ped_venta_ivas.Importe_recargo], \r\n            T.Valor_irpf AS [Ped_venta_ivas.Valor_irpf], \r\n            T.Importe_irpf AS [Ped_venta_ivas.Importe_irpf], \r\n            T.Importe_total AS [Ped_venta_ivas.Importe_total], \r\n            T.Importe_neto AS [Ped_venta_ivas.Importe_neto], \r\n            T.Importe_base_irpf AS [Ped_venta_ivas.Importe_base_irpf], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_venta_ivas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView490()
        {
            // A capacity of 2157 presizes this view's buffer. It is smaller than GetView487's
            // because the type and alias prefixes are shorter.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2157);
            // As in GetView487, the constructor type name straddles the first two chunks, so it
            // has to be read as the concatenation "[Agrocoo" +
            // "pModel.Ped_venta_lineas_impuestos]".
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_lineas_impuestos\r\n        [Agrocoo");
            builder.Append("pModel.Ped_venta_lineas_impuestos](T1.[Ped_venta_lineas_impuestos.Id], T1.[Ped_ve");
            builder.Append("nta_lineas_impuestos.fk_Id_linea], T1.[Ped_venta_lineas_impuestos.Codigo_impuest");
            builder.Append("o], T1.[Ped_venta_lineas_impuestos.Cantidad], T1.[Ped_venta_lineas_impuestos.Tip");
            builder.Append("o_valor], T1.[Ped_venta_lineas_impuestos.Valor_impuesto], T1.[Ped_venta_lineas_i");
            builder.Append("mpuestos.Importe_base], T1.[Ped_venta_lineas_impuestos.Codigo_iva], T1.[Ped_vent");
            builder.Append("a_lineas_impuestos.Valor_iva], T1.[Ped_venta_lineas_impuestos.Importe_iva], T1.[");
            builder.Append("Ped_venta_lineas_impuestos.Valor_recargo], T1.[Ped_venta_lineas_impuestos.Import");
            builder.Append("e_recargo], T1.[Ped_venta_lineas_impuestos.Valor_irpf], T1.[Ped_venta_lineas_imp");
            builder.Append("uestos.Importe_irpf], T1.[Ped_venta_lineas_impuestos.Aplicacion_irpf], T1.[Ped_v");
            // The inner SELECT begins mid-chunk after the closing constructor parenthesis. The
            // ")\r\n    FROM (" text must stay between the argument list and the subquery for the
            // query to parse.
            builder.Append("enta_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELECT \r\n            ");
            builder.Append("T.Id AS [Ped_venta_lineas_impuestos.Id], \r\n            T.fk_Id_linea AS [Ped_ven");
            builder.Append("ta_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Ped_venta_");
            builder.Append("lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [Ped_venta_lineas");
            builder.Append("_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Ped_venta_lineas_impuestos.");
            builder.Append("Tipo_valor], \r\n            T.Valor_impuesto AS [Ped_venta_lineas_impuestos.Valor");
            builder.Append("_impuesto], \r\n            T.Importe_base AS [Ped_venta_lineas_impuestos.Importe_");
            builder.Append("base], \r\n            T.Codigo_iva AS [Ped_venta_lineas_impuestos.Codigo_iva], \r\n");
            builder.Append("            T.Valor_iva AS [Ped_venta_lineas_impuestos.Valor_iva], \r\n           ");
            builder.Append(" T.Importe_iva AS [Ped_venta_lineas_impuestos.Importe_iva], \r\n            T.Valo");
            builder.Append("r_recargo AS [Ped_venta_lineas_impuestos.Valor_recargo], \r\n            T.Importe");
            builder.Append("_recargo AS [Ped_venta_lineas_impuestos.Importe_recargo], \r\n            T.Valor_");
            builder.Append("irpf AS [Ped_venta_lineas_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS");
            builder.Append(" [Ped_venta_lineas_impuestos.Importe_irpf], \r\n            T.Aplicacion_irpf AS [");
            builder.Append("Ped_venta_lineas_impuestos.Aplicacion_irpf], \r\n            T.Importe_total AS [P");
            // The constant _from0 column ends the projection list, and the next chunk closes the
            // subquery. No comma may follow it, because it is the last item before FROM.
            builder.Append("ed_venta_lineas_impuestos.Importe_total], \r\n            True AS _from0\r\n        ");
            builder.Append("FROM SolrelorModelStoreContainer.Ped_venta_lineas_impuestos AS T\r\n    ) AS T1");
            // The returned pair is built fresh on every call. The methods keep no cache of their
            // own, so repeated calls repeat the string building.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_lineas_impuestos", builder.ToString());
        }
        
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView491()
        {
            // The largest presize here, 2719, because this view maps 25 properties, Id through
            // Remesa_pre_pedido, each written twice: once as a constructor argument and once as an
            // alias.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2719);
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_previo\r\n        [SolrelorModel.Ped_");
            builder.Append("venta_previo](T1.[Ped_venta_previo.Id], T1.[Ped_venta_previo.Fecha_hora], T1.[Pe");
            builder.Append("d_venta_previo.Fk_persona], T1.[Ped_venta_previo.Fk_representante], T1.[Ped_vent");
            // Arguments are positional, so Fk_persona, Fk_representante and the other foreign-key
            // values reach the entity only through their slot in this list. Their order must
            // follow the entity type, not the table.
            builder.Append("a_previo.Observaciones], T1.[Ped_venta_previo.Estado], T1.[Ped_venta_previo.Tram");
            builder.Append("itar], T1.[Ped_venta_previo.Pedido_cliente], T1.[Ped_venta_previo.Fecha_entrega]");
            builder.Append(", T1.[Ped_venta_previo.Dias_entrega], T1.[Ped_venta_previo.Fk_empresa], T1.[Ped_");
            builder.Append("venta_previo.Tipo_documento], T1.[Ped_venta_previo.Envase], T1.[Ped_venta_previo");
            builder.Append(".Etiqueta], T1.[Ped_venta_previo.Capsula], T1.[Ped_venta_previo.Tap], T1.[Ped_ve");
            builder.Append("nta_previo.Anyada], T1.[Ped_venta_previo.Lote], T1.[Ped_venta_previo.Fk_contacto");
            builder.Append("_admin], T1.[Ped_venta_previo.Estado_solicitud_recogida], T1.[Ped_venta_previo.U");
            builder.Append("suario_modificacion], T1.[Ped_venta_previo.Fecha_modificacion], T1.[Ped_venta_pr");
            builder.Append("evio.Fk_transportista], T1.[Ped_venta_previo.Fecha_recogida], T1.[Ped_venta_prev");
            // Here a chunk boundary falls inside the alias "[Ped_ve" + "nta_previo.Id]", so the
            // first alias of the subquery is only readable across two appends.
            builder.Append("io.Remesa_pre_pedido])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_ve");
            builder.Append("nta_previo.Id], \r\n            T.Fecha_hora AS [Ped_venta_previo.Fecha_hora], \r\n ");
            builder.Append("           T.Fk_persona AS [Ped_venta_previo.Fk_persona], \r\n            T.Fk_rep");
            builder.Append("resentante AS [Ped_venta_previo.Fk_representante], \r\n            T.Observaciones");
            builder.Append(" AS [Ped_venta_previo.Observaciones], \r\n            T.Estado AS [Ped_venta_previ");
            builder.Append("o.Estado], \r\n            T.Tramitar AS [Ped_venta_previo.Tramitar], \r\n          ");
            builder.Append("  T.Pedido_cliente AS [Ped_venta_previo.Pedido_cliente], \r\n            T.Fecha_e");
            builder.Append("ntrega AS [Ped_venta_previo.Fecha_entrega], \r\n            T.Dias_entrega AS [Ped");
            builder.Append("_venta_previo.Dias_entrega], \r\n            T.Fk_empresa AS [Ped_venta_previo.Fk_");
            // This chunk ends with "\r" and the next begins with "\n". The line break is split
            // across two appends, and both halves are needed to keep the text identical.
            builder.Append("empresa], \r\n            T.Tipo_documento AS [Ped_venta_previo.Tipo_documento], \r");
            builder.Append("\n            T.Envase AS [Ped_venta_previo.Envase], \r\n            T.Etiqueta AS ");
            builder.Append("[Ped_venta_previo.Etiqueta], \r\n            T.Capsula AS [Ped_venta_previo.Capsul");
            builder.Append("a], \r\n            T.Tap AS [Ped_venta_previo.Tap], \r\n            T.Anyada AS [Pe");
            builder.Append("d_venta_previo.Anyada], \r\n            T.Lote AS [Ped_venta_previo.Lote], \r\n     ");
            builder.Append("       T.Fk_contacto_admin AS [Ped_venta_previo.Fk_contacto_admin], \r\n          ");
            // Another CRLF pair is split here, with "\r" at the end of this chunk and "\n" at the
            // start of the next, as in the Tipo_documento line above.
            builder.Append("  T.Estado_solicitud_recogida AS [Ped_venta_previo.Estado_solicitud_recogida], \r");
            builder.Append("\n            T.Usuario_modificacion AS [Ped_venta_previo.Usuario_modificacion], ");
            builder.Append("\r\n            T.Fecha_modificacion AS [Ped_venta_previo.Fecha_modificacion], \r\n ");
            builder.Append("           T.Fk_transportista AS [Ped_venta_previo.Fk_transportista], \r\n        ");
            builder.Append("    T.Fecha_recogida AS [Ped_venta_previo.Fecha_recogida], \r\n            T.Remes");
            // The constant column name is split as "_fro" + "m0". The alias only exists after
            // concatenation, so a text search for _from0 misses it in this view.
            builder.Append("a_pre_pedido AS [Ped_venta_previo.Remesa_pre_pedido], \r\n            True AS _fro");
            builder.Append("m0\r\n        FROM SolrelorModelStoreContainer.Ped_venta_previo AS T\r\n    ) AS T1");
            // The key "Entities.Ped_venta_previo" again matches the FROM table name,
            // SolrelorModelStoreContainer.Ped_venta_previo.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_previo", builder.ToString());
        }
        
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView492()
        {
            // The presize of 2362 covers 20 properties, Id through Fk_envase, including four
            // separately mapped Fk_finca columns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2362);
            builder.Append("\r\n    SELECT VALUE -- Constructing Ped_venta_previo_lineas\r\n        [SolrelorMod");
            builder.Append("el.Ped_venta_previo_lineas](T1.[Ped_venta_previo_lineas.Id], T1.[Ped_venta_previ");
            // Fk_ped_venta_previo is passed as a plain scalar argument. This view builds only the
            // line entity's own values and does not join to Ped_venta_previo.
            builder.Append("o_lineas.Fk_ped_venta_previo], T1.[Ped_venta_previo_lineas.Fk_articulo], T1.[Ped");
            builder.Append("_venta_previo_lineas.Cantidad], T1.[Ped_venta_previo_lineas.Dto], T1.[Ped_venta_");
            builder.Append("previo_lineas.Observaciones], T1.[Ped_venta_previo_lineas.Precio], T1.[Ped_venta");
            builder.Append("_previo_lineas.Cajas], T1.[Ped_venta_previo_lineas.Promocion], T1.[Ped_venta_pre");
            builder.Append("vio_lineas.Dto_adic1], T1.[Ped_venta_previo_lineas.Dto_adic2], T1.[Ped_venta_pre");
            builder.Append("vio_lineas.Num_linea], T1.[Ped_venta_previo_lineas.Precio_neto], T1.[Ped_venta_p");
            // Fk_finca1 to Fk_finca4 are four distinct properties, each fed from its own column.
            // Their relative order matters because the constructor matches them by position.
            builder.Append("revio_lineas.Fk_finca1], T1.[Ped_venta_previo_lineas.Fk_finca2], T1.[Ped_venta_p");
            builder.Append("revio_lineas.Fk_finca3], T1.[Ped_venta_previo_lineas.Fk_finca4], T1.[Ped_venta_p");
            builder.Append("revio_lineas.Pol_parcela], T1.[Ped_venta_previo_lineas.C_postal], T1.[Ped_venta_");
            builder.Append("previo_lineas.Fk_envase])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped");
            builder.Append("_venta_previo_lineas.Id], \r\n            T.Fk_ped_venta_previo AS [Ped_venta_prev");
            builder.Append("io_lineas.Fk_ped_venta_previo], \r\n            T.Fk_articulo AS [Ped_venta_previo");
            builder.Append("_lineas.Fk_articulo], \r\n            T.Cantidad AS [Ped_venta_previo_lineas.Canti");
            builder.Append("dad], \r\n            T.Dto AS [Ped_venta_previo_lineas.Dto], \r\n            T.Obse");
            builder.Append("rvaciones AS [Ped_venta_previo_lineas.Observaciones], \r\n            T.Precio AS ");
            builder.Append("[Ped_venta_previo_lineas.Precio], \r\n            T.Cajas AS [Ped_venta_previo_lin");
            builder.Append("eas.Cajas], \r\n            T.Promocion AS [Ped_venta_previo_lineas.Promocion], \r\n");
            builder.Append("            T.Dto_adic1 AS [Ped_venta_previo_lineas.Dto_adic1], \r\n            T.");
            builder.Append("Dto_adic2 AS [Ped_venta_previo_lineas.Dto_adic2], \r\n            T.Num_linea AS [");
            builder.Append("Ped_venta_previo_lineas.Num_linea], \r\n            T.Precio_neto AS [Ped_venta_pr");
            // Each Fk_finca alias maps one store column to one property with no computation. For
            // example, T.Fk_finca3 becomes [Ped_venta_previo_lineas.Fk_finca3].
            builder.Append("evio_lineas.Precio_neto], \r\n            T.Fk_finca1 AS [Ped_venta_previo_lineas.");
            builder.Append("Fk_finca1], \r\n            T.Fk_finca2 AS [Ped_venta_previo_lineas.Fk_finca2], \r\n");
            builder.Append("            T.Fk_finca3 AS [Ped_venta_previo_lineas.Fk_finca3], \r\n            T.");
            builder.Append("Fk_finca4 AS [Ped_venta_previo_lineas.Fk_finca4], \r\n            T.Pol_parcela AS");
            builder.Append(" [Ped_venta_previo_lineas.Pol_parcela], \r\n            T.C_postal AS [Ped_venta_p");
            builder.Append("revio_lineas.C_postal], \r\n            T.Fk_envase AS [Ped_venta_previo_lineas.Fk");
            // The source extent is split as "SolrelorModelStoreContainer" +
            // ".Ped_venta_previo_lineas". The dot that joins container and table begins the next
            // chunk.
            builder.Append("_envase], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer");
            builder.Append(".Ped_venta_previo_lineas AS T\r\n    ) AS T1");
            // The key and the FROM table agree, as they do in every other view in this class.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_venta_previo_lineas", builder.ToString());
        }
        
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView493()
        {
            // A literal with 6 positional values: Codigo, Codigo_persona, Fecha, Tipo_anotacion,
            // Anotacion and Usuario. The same two-level shape applies, and every row of the table
            // becomes one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_anotaciones", "\r\n    SELECT VALUE -- Constructing Personas_anotaciones\r\n        [SolrelorModel.Personas_anotaciones](T1.[Personas_anotaciones.Codigo], T1.[Personas_anotaciones.Codigo_persona], T1.[Personas_anotaciones.Fecha], T1.[Personas_anotaciones.Tipo_anotacion], T1.[Personas_anotaciones.Anotacion], T1.[Personas_anotaciones.Usuario])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Personas_anotaciones.Codigo], \r\n            T.Codigo_persona AS [Personas_anotaciones.Codigo_persona], \r\n            T.Fecha AS [Personas_anotaciones.Fecha], \r\n            T.Tipo_anotacion AS [Personas_anotaciones.Tipo_anotacion], \r\n            T.Anotacion AS [Personas_anotaciones.Anotacion], \r\n            T.Usuario AS [Personas_anotaciones.Usuario], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_anotaciones AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// A method returning a mapping view for an extent in storage space.
        /// </summary>
        /// <returns>A key-value pair where key is a extent name and value is a mapping view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView494()
        {
            // A literal with 4 values, fk_persona, fk_campo, Valor and fk_opcion, with no Id
            // column among them. Like the others, it maps columns one-to-one with no filter, and
            // the alias casing follows the store columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_campos_usuario", "\r\n    SELECT VALUE -- Constructing Personas_campos_usuario\r\n        [SolrelorModel.Personas_campos_usuario](T1.[Personas_campos_usuario.fk_persona], T1.[Personas_campos_usuario.fk_campo], T1.[Personas_campos_usuario.Valor], T1.[Personas_campos_usuario.fk_opcion])\r\n    FROM (\r\n        SELECT \r\n            T.fk_persona AS [Personas_campos_usuario.fk_persona], \r\n            T.fk_campo AS [Personas_campos_usuario.fk_campo], \r\n            T.Valor AS [Personas_campos_usuario.Valor], \r\n            T.fk_opcion AS [Personas_campos_usuario.fk_opcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_campos_usuario AS T\r\n    ) AS T1");
        }
    }
}
