/*
 * Produces Entity SQL query text that maps two pairs of extents between a conceptual container
 * named Entities and a store container named SolrelorModelStoreContainer, in a partial class
 * deriving from System.Data.Mapping.EntityViewContainer. Each method builds one query in a
 * StringBuilder and returns it paired with the name of the extent it serves, so the key is the
 * lookup handle and the value is the view text. The methods come in mirrored pairs: GetView1350
 * and GetView1352 read the conceptual set and construct store types, while GetView1351 and
 * GetView1353 read the store set and construct conceptual types. Every mapping here copies each
 * column straight across, with no filter, join or computed value. A change to a column list
 * therefore needs the same change in both methods of its pair, and no state is shared between
 * calls.
 */
using System.Linq;
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>Represents the view container for a base EntitySet.</summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the Entity SQL view for the store-side extent
        /// SolrelorModelStoreContainer.V_OpCostesTotal, read from the conceptual set
        /// Entities.V_OpCostesTotal; the returned key must match that extent name exactly or the
        /// view is never found for it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1350()
        {
            // The initial capacity is only a sizing hint so the builder need not grow while the
            // pieces are appended. A wrong value changes allocations, never the returned text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2872);
            // The leading line break is whitespace to the Entity SQL parser and has no effect on
            // the query's meaning.
            builder.Append("\r\n");
            // In Entity SQL, -- starts a comment that runs to the end of the line, so the "\r\n"
            // here is what ends it. Without that line break, the whole constructor call that
            // follows would be read as comment text and the query would lose its projection.
            builder.Append("    SELECT VALUE -- Constructing V_OpCostesTotal\r\n");
            // The constructor arguments are positional: their order must follow the property order
            // of the store type SolrelorModel.Store.V_OpCostesTotal, and a column added to or
            // removed from the view needs a matching change here, in the inner SELECT and in the
            // mirror view below.
            builder.Append("        [SolrelorModel.Store.V_OpCostesTotal](T1.[V_OpCostesTotal.Serie], T1.[V_OpCostesT" +
                    "otal.Numero], T1.[V_OpCostesTotal.Fecha_propuesta], T1.[V_OpCostesTotal.Fecha_inic" +
                    "io_op], T1.[V_OpCostesTotal.Fecha_fin_op], T1.[V_OpCostesTotal.Fk_articulo], T1.[" +
                    "V_OpCostesTotal.Desc_articulo], T1.[V_OpCostesTotal.Fk_centro], T1.[V_OpCostesTot" +
                    "al.Desc_centro], T1.[V_OpCostesTotal.Cantidad], T1.[V_OpCostesTotal.Horas_product" +
                    "ion], T1.[V_OpCostesTotal.Horas_operaciones], T1.[V_OpCostesTotal.Horas_total], T" +
                    "1.[V_OpCostesTotal.Horas_teoricas], T1.[V_OpCostesTotal.Dif_horas], T1.[V_OpCoste" +
                    "sTotal.PPH_teorico], T1.[V_OpCostesTotal.Prod_hora], T1.[V_OpCostesTotal.Pc_desv_" +
                    "prod_hora], T1.[V_OpCostesTotal.Prod_hora_total], T1.[V_OpCostesTotal.Pc_desv_pro" +
                    "d_hora_total], T1.[V_OpCostesTotal.PPH_persona_teorico], T1.[V_OpCostesTotal.Prod" +
                    "_hora_persona], T1.[V_OpCostesTotal.Pc_desv_prod_hora_persona], T1.[V_OpCostesTot" +
                    "al.Prod_hora_persona_total], T1.[V_OpCostesTotal.Pc_desv_prod_hora_persona_total])" +
                    "\r\n");
            // The outer query reads from an inner subquery aliased T1. The constructor arguments
            // above are all member references on T1, so the alias must stay T1 or every reference
            // must change with it.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Square brackets make the dot part of a single alias name rather than a member
            // access. So T.Serie becomes the column [V_OpCostesTotal.Serie], and the outer
            // T1.[V_OpCostesTotal.Serie] picks it up as the first constructor argument. All 25
            // columns follow this same path, from inner alias to outer argument.
            builder.Append("            T.Serie AS [V_OpCostesTotal.Serie], \r\n");
            builder.Append("            T.Numero AS [V_OpCostesTotal.Numero], \r\n");
            builder.Append("            T.Fecha_propuesta AS [V_OpCostesTotal.Fecha_propuesta], \r\n");
            builder.Append("            T.Fecha_inicio_op AS [V_OpCostesTotal.Fecha_inicio_op], \r\n");
            builder.Append("            T.Fecha_fin_op AS [V_OpCostesTotal.Fecha_fin_op], \r\n");
            builder.Append("            T.Fk_articulo AS [V_OpCostesTotal.Fk_articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_OpCostesTotal.Desc_articulo], \r\n");
            builder.Append("            T.Fk_centro AS [V_OpCostesTotal.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_OpCostesTotal.Desc_centro], \r\n");
            builder.Append("            T.Cantidad AS [V_OpCostesTotal.Cantidad], \r\n");
            builder.Append("            T.Horas_produccion AS [V_OpCostesTotal.Horas_produccion], \r\n");
            // The + joins two literals into one string, so the break inside the literal does not
            // change the query text.
            builder.Append("            T.Horas_operaciones AS [V_OpCostesTotal.Horas_operaciones], " +
                    "\r\n");
            builder.Append("            T.Horas_total AS [V_OpCostesTotal.Horas_total], \r\n");
            builder.Append("            T.Horas_teoricas AS [V_OpCostesTotal.Horas_teoricas], \r\n");
            builder.Append("            T.Dif_horas AS [V_OpCostesTotal.Dif_horas], \r\n");
            builder.Append("            T.PPH_teorico AS [V_OpCostesTotal.PPH_teorico], \r\n");
            builder.Append("            T.Prod_hora AS [V_OpCostesTotal.Prod_hora], \r\n");
            builder.Append("            T.Pc_desv_prod_hora AS [V_OpCostesTotal.Pc_desv_prod_hora], " +
                    "\r\n");
            builder.Append("            T.Prod_hora_total AS [V_OpCostesTotal.Prod_hora_total], \r\n");
            builder.Append("            T.Pc_desv_prod_hora_total AS [V_OpCostesTotal.Pc_desv_prod_h" +
                    "ora_total], \r\n");
            builder.Append("            T.PPH_persona_teorico AS [V_OpCostesTotal.PPH_persona_teorico" +
                    "], \r\n");
            builder.Append("            T.Prod_hora_persona AS [V_OpCostesTotal.Prod_hora_persona], " +
                    "\r\n");
            builder.Append("            T.Pc_desv_prod_hora_persona AS [V_OpCostesTotal.Pc_desv_prod_" +
                    "hora_persona], \r\n");
            builder.Append("            T.Prod_hora_persona_total AS [V_OpCostesTotal.Prod_hora_perso" +
                    "na_total], \r\n");
            builder.Append("            T.Pc_desv_prod_hora_persona_total AS [V_OpCostesTotal.Pc_desv" +
                    "_prod_hora_persona_total], \r\n");
            // _from0 is a constant True column that sits beside the 25 data columns. The outer
            // constructor does not read it, so it adds nothing to the built object. It also has no
            // trailing comma because it is the last item in the select list.
            builder.Append("            True AS _from0\r\n");
            // The store-side view draws its rows from the conceptual set, which is the reverse of
            // the direction used by GetView1351.
            builder.Append("        FROM Entities.V_OpCostesTotal AS T\r\n");
            // This closes the subquery and names it T1. No line break follows because this is the
            // last piece appended before ToString.
            builder.Append("    ) AS T1");
            // The key names the store extent this view describes, and the value is the assembled
            // Entity SQL text. The same extent name appears as the FROM source in GetView1351.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpCostesTotal", builder.ToString());
        }
        
        /// <summary>
        /// Builds the conceptual-side view for Entities.V_OpCostesTotal from the store extent
        /// SolrelorModelStoreContainer.V_OpCostesTotal. It is the inverse of GetView1350 and uses
        /// the same 25 columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1351()
        {
            // This capacity is 13 more than GetView1350's 2872, which matches the text difference.
            // The FROM source here is 19 characters longer, since SolrelorModelStoreContainer is
            // 27 characters against 8 for Entities. The type name is 6 characters shorter because
            // it has no "Store." segment. That gives 19 minus 6, or 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2885);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_OpCostesTotal\r\n");
            // Only the target type differs from GetView1350: SolrelorModel.V_OpCostesTotal is the
            // conceptual entity, while SolrelorModel.Store.V_OpCostesTotal is the store type.
            builder.Append("        [SolrelorModel.V_OpCostesTotal](T1.[V_OpCostesTotal.Serie], T1." +
                    "[V_OpCostesTotal.Numero], T1.[V_OpCostesTotal.Fecha_propuesta], T1.[V_OpCostesTota" +
                    "l.Fecha_inicio_op], T1.[V_OpCostesTotal.Fecha_fin_op], T1.[V_OpCostesTotal.Fk_arti" +
                    "culo], T1.[V_OpCostesTotal.Desc_articulo], T1.[V_OpCostesTotal.Fk_centro], T1.[V_" +
                    "OpCostesTotal.Desc_centro], T1.[V_OpCostesTotal.Cantidad], T1.[V_OpCostesTotal.Ho" +
                    "ras_produccion], T1.[V_OpCostesTotal.Horas_operaciones], T1.[V_OpCostesTotal.Hora" +
                    "s_total], T1.[V_OpCostesTotal.Horas_teoricas], T1.[V_OpCostesTotal.Dif_horas], T1." +
                    "[V_OpCostesTotal.PPH_teorico], T1.[V_OpCostesTotal.Prod_hora], T1.[V_OpCostesTotal" +
                    ".Pc_desv_prod_hora], T1.[V_OpCostesTotal.Prod_hora_total], T1.[V_OpCostesTotal.Pc_" +
                    "desv_prod_hora_total], T1.[V_OpCostesTotal.PPH_persona_teorico], T1.[V_OpCostesTot" +
                    "al.Prod_hora_persona], T1.[V_OpCostesTotal.Pc_desv_prod_hora_persona], T1.[V_OpCos" +
                    "tesTotal.Prod_hora_persona_total], T1.[V_OpCostesTotal.Pc_desv_prod_hora_persona_t" +
                    "otal])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // These aliases match GetView1350 exactly, so the constructor reference list differs
            // between the pair only in the target type.
            builder.Append("            T.Serie AS [V_OpCostesTotal.Serie], \r\n");
            builder.Append("            T.Numero AS [V_OpCostesTotal.Numero], \r\n");
            builder.Append("            T.Fecha_propuesta AS [V_OpCostesTotal.Fecha_propuesta], \r\n");
            builder.Append("            T.Fecha_inicio_op AS [V_OpCostesTotal.Fecha_inicio_op], \r\n");
            builder.Append("            T.Fecha_fin_op AS [V_OpCostesTotal.Fecha_fin_op], \r\n");
            builder.Append("            T.Fk_articulo AS [V_OpCostesTotal.Fk_articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_OpCostesTotal.Desc_articulo], \r\n");
            builder.Append("            T.Fk_centro AS [V_OpCostesTotal.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_OpCostesTotal.Desc_centro], \r\n");
            builder.Append("            T.Cantidad AS [V_OpCostesTotal.Cantidad], \r\n");
            // Splitting "\r" from "\n" across the + still yields one CRLF, so the output is the
            // same as in the matching line of GetView1350.
            builder.Append("            T.Horas_produccion AS [V_OpCostesTotal.Horas_produccion], \r" +
                    "\n");
            builder.Append("            T.Horas_operaciones AS [V_OpCostesTotal.Horas_operaciones], " +
                    "\r\n");
            builder.Append("            T.Horas_total AS [V_OpCostesTotal.Horas_total], \r\n");
            builder.Append("            T.Horas_teoricas AS [V_OpCostesTotal.Horas_teoricas], \r\n");
            builder.Append("            T.Dif_horas AS [V_OpCostesTotal.Dif_horas], \r\n");
            builder.Append("            T.PPH_teorico AS [V_OpCostesTotal.PPH_teorico], \r\n");
            builder.Append("            T.Prod_hora AS [V_OpCostesTotal.Prod_hora], \r\n");
            builder.Append("            T.Pc_desv_prod_hora AS [V_OpCostesTotal.Pc_desv_prod_hora], " +
                    "\r\n");
            builder.Append("            T.Prod_hora_total AS [V_OpCostesTotal.Prod_hora_total], \r\n");
            builder.Append("            T.Pc_desv_prod_hora_total AS [V_OpCostesTotal.Pc_desv_prod_h" +
                    "ora_total], \r\n");
            builder.Append("            T.PPH_persona_teorico AS [V_OpCostesTotal.PPH_persona_teorico" +
                    "], \r\n");
            builder.Append("            T.Prod_hora_persona AS [V_OpCostesTotal.Prod_hora_persona], " +
                    "\r\n");
            builder.Append("            T.Pc_desv_prod_hora_persona AS [V_OpCostesTotal.Pc_desv_prod_" +
                    "hora_persona], \r\n");
            builder.Append("            T.Prod_hora_persona_total AS [V_OpCostesTotal.Prod_hora_perso" +
                    "na_total], \r\n");
            builder.Append("            T.Pc_desv_prod_hora_persona_total AS [V_OpCostesTotal.Pc_desv" +
                    "_prod_hora_persona_total], \r\n");
            builder.Append("            True AS _from0\r\n");
            // The source here is the very extent that GetView1350 returns as its key. Each view of
            // the pair reads from the extent that the other view describes.
            builder.Append("        FROM SolrelorModelStoreContainer.V_OpCostesTotal AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual set that GetView1350 uses as its FROM source, which closes
            // the mirror between the two methods.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpCostesTotal", builder.ToString());
        }
        
        /// <summary>
        /// Builds the store-side view for SolrelorModelStoreContainer.V_FacVentaLineasLotes from the
        /// conceptual set; the 23 positional arguments must follow the property order of the store
        /// type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1352()
        {
            // This is a sizing hint only. It is 13 smaller than GetView1353's for the same reason
            // given for the V_OpCostesTotal pair: a FROM name that is 19 characters shorter and a
            // type name that is 6 characters longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2649);
            builder.Append("\r\n");
            // As in GetView1350, the -- comment must end at the "\r\n" here, or the constructor
            // line below would be swallowed into it.
            builder.Append("    SELECT VALUE -- Constructing V_FacVentaLineasLotes\r\n");
            // Each argument T1.[V_FacVentaLineasLotes.X] resolves to the inner alias of the same
            // name. For example, Id_lote_o_linea travels from T.Id_lote_o_linea to the first
            // argument of the store type.
            builder.Append("        [SolrelorModel.Store.V_FacVentaLineasLotes](T1.[V_FacVentaLinea" +
                    "sLotes.Id_lote_o_linea], T1.[V_FacVentaLineasLotes.Serie], T1.[V_FacVentaLineasLot" +
                    "es.Numero], T1.[V_FacVentaLineasLotes.Fecha], T1.[V_FacVentaLineasLotes.Desc_color" +
                    "], T1.[V_FacVentaLineasLotes.Capacidad], T1.[V_FacVentaLineasLotes.Añada], T1.[V_F" +
                    "acVentaLineasLotes.lote], T1.[V_FacVentaLineasLotes.Cantidad], T1.[V_FacVentaLinea" +
                    "sLotes.Desc_unidad], T1.[V_FacVentaLineasLotes.Desc_marca], T1.[V_FacVentaLineasLo" +
                    "tes.Articulo], T1.[V_FacVentaLineasLotes.Desc_articulo], T1.[V_FacVentaLineasLotes" +
                    ".Id_lote], T1.[V_FacVentaLineasLotes.Id_linea], T1.[V_FacVentaLineasLotes.Almacen]" +
                    ", T1.[V_FacVentaLineasLotes.Lote_etiqueta], T1.[V_FacVentaLineasLotes.Desc_almacen]" +
                    ", T1.[V_FacVentaLineasLotes.Codigo_cliente], T1.[V_FacVentaLineasLotes.NombreComplet" +
                    "o], T1.[V_FacVentaLineasLotes.Tipo_identificacion], T1.[V_FacVentaLineasLotes.Ident" +
                    "ificacion], T1.[V_FacVentaLineasLotes.Representante1])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The inner select lists the columns in the same order as the constructor arguments.
            // Keeping the two lists aligned makes a mismatch easy to spot when a column changes.
            builder.Append("            T.Id_lote_o_linea AS [V_FacVentaLineasLotes.Id_lote_o_linea]" +
                    ", \r\n");
            builder.Append("            T.Serie AS [V_FacVentaLineasLotes.Serie], \r\n");
            builder.Append("            T.Numero AS [V_FacVentaLineasLotes.Numero], \r\n");
            builder.Append("            T.Fecha AS [V_FacVentaLineasLotes.Fecha], \r\n");
            builder.Append("            T.Desc_color AS [V_FacVentaLineasLotes.Desc_color], \r\n");
            builder.Append("            T.Capacidad AS [V_FacVentaLineasLotes.Capacidad], \r\n");
            // The source column is bracketed as [Añada] and its alias keeps the ñ. The outer
            // reference spells it the same way, so every occurrence must keep that exact spelling.
            builder.Append("            T.[Añada] AS [V_FacVentaLineasLotes.Añada], \r\n");
            // The lowercase spelling of lote is repeated in the alias and in the constructor
            // reference. Any rename must touch all three places, and both methods of the pair.
            builder.Append("            T.lote AS [V_FacVentaLineasLotes.lote], \r\n");
            builder.Append("            T.Cantidad AS [V_FacVentaLineasLotes.Cantidad], \r\n");
            builder.Append("            T.Desc_unidad AS [V_FacVentaLineasLotes.Desc_unidad], \r\n");
            builder.Append("            T.Desc_marca AS [V_FacVentaLineasLotes.Desc_marca], \r\n");
            builder.Append("            T.Articulo AS [V_FacVentaLineasLotes.Articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_FacVentaLineasLotes.Desc_articulo], \r" +
                    "\n");
            builder.Append("            T.Id_lote AS [V_FacVentaLineasLotes.Id_lote], \r\n");
            builder.Append("            T.Id_linea AS [V_FacVentaLineasLotes.Id_linea], \r\n");
            builder.Append("            T.Almacen AS [V_FacVentaLineasLotes.Almacen], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_FacVentaLineasLotes.Lote_etiqueta], \r" +
                    "\n");
            // The semicolon on the next line still ends this single Append call, so the statement
            // is the same as its neighbours.
            builder.Append("            T.Desc_almacen AS [V_FacVentaLineasLotes.Desc_almacen], \r\n")
                    ;
            builder.Append("            T.Codigo_cliente AS [V_FacVentaLineasLotes.Codigo_cliente], " +
                    "\r\n");
            builder.Append("            T.NombreCompleto AS [V_FacVentaLineasLotes.NombreCompleto], " +
                    "\r\n");
            builder.Append("            T.Tipo_identificacion AS [V_FacVentaLineasLotes.Tipo_identifi" +
                    "cacion], \r\n");
            builder.Append("            T.Identificacion AS [V_FacVentaLineasLotes.Identificacion], \r" +
                    "\n");
            // The trailing comma is needed because _from0 follows as the last select item.
            builder.Append("            T.Representante1 AS [V_FacVentaLineasLotes.Representante1], \r" +
                    "\n");
            builder.Append("            True AS _from0\r\n");
            // The rows come from the conceptual set, which is the source that GetView1353 returns
            // as its key.
            builder.Append("        FROM Entities.V_FacVentaLineasLotes AS T\r\n");
            builder.Append("    ) AS T1");
            // The returned key must be the exact store extent name, and it is the same name that
            // GetView1353 reads in its FROM clause.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FacVentaLineasLotes", builder.ToString());
        }
        
        /// <summary>
        /// Builds the conceptual-side view for Entities.V_FacVentaLineasLotes from the store
        /// extent. It mirrors GetView1352, with the target type and the FROM source swapped.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1353()
        {
            // This capacity is 13 above GetView1352's 2649, matching the longer store container
            // name in FROM less the missing "Store." segment in the type name.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2662);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_FacVentaLineasLotes\r\n");
            // The conceptual type takes the same 23 positional arguments in the same order as the
            // store type in GetView1352. Reordering the properties on either type means reordering
            // both argument lists.
            builder.Append("        [SolrelorModel.V_FacVentaLineasLotes](T1.[V_FacVentaLineasLotes.Id" +
                    "_lote_o_linea], T1.[V_FacVentaLineasLotes.Serie], T1.[V_FacVentaLineasLotes.Numer" +
                    "o], T1.[V_FacVentaLineasLotes.Fecha], T1.[V_FacVentaLineasLotes.Desc_color], T1.[" +
                    "V_FacVentaLineasLotes.Capacidad], T1.[V_FacVentaLineasLotes.Añada], T1.[V_FacVen" +
                    "taLineasLotes.lote], T1.[V_FacVentaLineasLotes.Cantidad], T1.[V_FacVentaLineasLote" +
                    "s.Desc_unidad], T1.[V_FacVentaLineasLotes.Desc_marca], T1.[V_FacVentaLineasLotes." +
                    "Articulo], T1.[V_FacVentaLineasLotes.Desc_articulo], T1.[V_FacVentaLineasLotes.Id" +
                    "_lote], T1.[V_FacVentaLineasLotes.Id_linea], T1.[V_FacVentaLineasLotes.Almacen], T" +
                    "1.[V_FacVentaLineasLotes.Lote_etiqueta], T1.[V_FacVentaLineasLotes.Desc_almacen], " +
                    "T1.[V_FacVentaLineasLotes.Codigo_cliente], T1.[V_FacVentaLineasLotes.NombreComplet" +
                    "o], T1.[V_FacVentaLineasLotes.Tipo_identificacion], T1.[V_FacVentaLineasLotes.Iden" +
                    "tificacion], T1.[V_FacVentaLineasLotes.Representante1])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Id_lote_o_linea AS [V_FacVentaLineasLotes.Id_lote_o_linea]" +
                    ", \r\n");
            builder.Append("            T.Serie AS [V_FacVentaLineasLotes.Serie], \r\n");
            builder.Append("            T.Numero AS [V_FacVentaLineasLotes.Numero], \r\n");
            builder.Append("            T.Fecha AS [V_FacVentaLineasLotes.Fecha], \r\n");
            builder.Append("            T.Desc_color AS [V_FacVentaLineasLotes.Desc_color], \r\n");
            builder.Append("            T.Capacidad AS [V_FacVentaLineasLotes.Capacidad], \r\n");
            // The bracketed identifier and the ñ in its alias must match GetView1352, since both
            // views describe the same columns.
            builder.Append("            T.[Añada] AS [V_FacVentaLineasLotes.Añada], \r\n");
            builder.Append("            T.lote AS [V_FacVentaLineasLotes.lote], \r\n");
            builder.Append("            T.Cantidad AS [V_FacVentaLineasLotes.Cantidad], \r\n");
            builder.Append("            T.Desc_unidad AS [V_FacVentaLineasLotes.Desc_unidad], \r\n");
            builder.Append("            T.Desc_marca AS [V_FacVentaLineasLotes.Desc_marca], \r\n");
            builder.Append("            T.Articulo AS [V_FacVentaLineasLotes.Articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_FacVentaLineasLotes.Desc_articulo], \r" +
                    "\n");
            builder.Append("            T.Id_lote AS [V_FacVentaLineasLotes.Id_lote], \r\n");
            builder.Append("            T.Id_linea AS [V_FacVentaLineasLotes.Id_linea], \r\n");
            builder.Append("            T.Almacen AS [V_FacVentaLineasLotes.Almacen], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_FacVentaLineasLotes.Lote_etiqueta], \r" +
                    "\n");
            builder.Append("            T.Desc_almacen AS [V_FacVentaLineasLotes.Desc_almacen], \r\n")
                    ;
            builder.Append("            T.Codigo_cliente AS [V_FacVentaLineasLotes.Codigo_cliente], " +
                    "\r\n");
            builder.Append("            T.NombreCompleto AS [V_FacVentaLineasLotes.NombreCompleto], " +
                    "\r\n");
            builder.Append("            T.Tipo_identificacion AS [V_FacVentaLineasLotes.Tipo_identifi" +
                    "cacion], \r\n");
            builder.Append("            T.Identificacion AS [V_FacVentaLineasLotes.Identificacion], \r" +
                    "\n");
            builder.Append("            T.Representante1 AS [V_FacVentaLineasLotes.Representante1], \r" +
                    "\n");
            builder.Append("            True AS _from0\r\n");
            // The source is the extent named by GetView1352's key, so the store side feeds this
            // conceptual view.
            builder.Append("        FROM SolrelorModelStoreContainer.V_FacVentaLineasLotes AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual set that GetView1352 reads. The two methods therefore
            // point at each other's extents, and a renamed set must change in both.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FacVentaLineasLotes", builder.ToString());
        }
    }
}
