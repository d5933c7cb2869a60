/*
 * Supplies Entity SQL view definitions for two sets, V_OpCostesTotal and V_FacVentaLineasLotes, in
 * both directions. GetView1336 and GetView1338 build the store-side sets from the conceptual
 * Entities container, while GetView1337 and GetView1339 build the conceptual sets from
 * SolrelorModelStoreContainer. Each method fills a StringBuilder with a single query and returns
 * it paired with the name of the set that query produces. Every query has the same shape: an inner
 * SELECT renames each source column to a dotted alias, and an outer SELECT VALUE passes those
 * aliases by position to the target type's constructor. The methods share no state and can be
 * called in any order, and each call builds a new string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view from the conceptual set Entities.V_OpCostesTotal to the store set
        /// SolrelorModelStoreContainer.V_OpCostesTotal. GetView1337 covers the opposite direction,
        /// and both must carry the same 25 columns in the same order so that a row maps the same
        /// way each time.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1336()
        {
            // The capacity of 2872 only presizes the buffer. If the query text is edited and
            // becomes longer, the builder grows and the returned string is the same.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2872);
            // The arguments to the SolrelorModel.Store.V_OpCostesTotal constructor are positional
            // and must follow the order in which that type declares its properties. Every column
            // is copied as it stands, and values such as Dif_horas, Prod_hora or Pc_desv_prod_hora
            // are read as stored, not computed in this view.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_OpCostesTotal
        [SolrelorModel.Store.V_OpCostesTotal](T1.[V_OpCostesTotal.Serie], T1.[V_OpCostesTotal.Numero], T1.[V_OpCostesTotal.Fecha_propuesta], T1.[V_OpCostesTotal.Fecha_inicio_op], T1.[V_OpCostesTotal.Fecha_fin_op], T1.[V_OpCostesTotal.Fk_articulo], T1.[V_OpCostesTotal.Desc_articulo], T1.[V_OpCostesTotal.Fk_centro], T1.[V_OpCostesTotal.Desc_centro], T1.[V_OpCostesTotal.Cantidad], T1.[V_OpCostesTotal.Horas_produccion], T1.[V_OpCostesTotal.Horas_operaciones], T1.[V_OpCostesTotal.Horas_total], T1.[V_OpCostesTotal.Horas_teoricas], T1.[V_OpCostesTotal.Dif_horas], T1.[V_OpCostesTotal.PPH_teorico], T1.[V_OpCostesTotal.Prod_hora], T1.[V_OpCostesTotal.Pc_desv_prod_hora], T1.[V_OpCostesTotal.Prod_hora_total], T1.[V_OpCostesTotal.Pc_desv_prod_hora_total], T1.[V_OpCostesTotal.PPH_persona_teorico], T1.[V_OpCostesTotal.Prod_hora_persona], T1.[V_OpCostesTotal.Pc_desv_prod_hora_persona], T1.[V_OpCostesTotal.Prod_hora_persona_total], T1.[V_OpCostesTotal.Pc_desv_prod_hora_persona_total])
    FROM (
        SELECT 
            T.Serie AS [V_OpCostesTotal.Serie], 
            T.Numero AS [V_OpCostesTotal.Numero], 
            T.Fecha_propuesta AS [V_OpCostesTotal.Fecha_propuesta], 
            T.Fecha_inicio_op AS [V_OpCostesTotal.Fecha_inicio_op], 
            T.Fecha_fin_op AS [V_OpCostesTotal.Fecha_fin_op], 
            T.Fk_articulo AS [V_OpCostesTotal.Fk_articulo], 
            T.Desc_articulo AS [V_OpCostesTotal.Desc_articulo], 
            T.Fk_centro AS [V_OpCostesTotal.Fk_centro], 
            T.Desc_centro AS [V_OpCostesTotal.Desc_centro], 
            T.Cantidad AS [V_OpCostesTotal.Cantidad], 
            T.Horas_produccion AS [V_OpCostesTotal.Horas_produccion], 
            T.Horas_operaciones AS [V_OpCostesTotal.Horas_operaciones], 
            T.Horas_total AS [V_OpCostesTotal.Horas_total], 
            T.Horas_teoricas AS [V_OpCostesTotal.Horas_teoricas], 
            T.Dif_horas AS [V_OpCostesTotal.Dif_horas], 
            T.PPH_teorico AS [V_OpCostesTotal.PPH_teorico], 
            T.Prod_hora AS [V_OpCostesTotal.Prod_hora], 
            T.Pc_desv_prod_hora AS [V_OpCostesTotal.Pc_desv_prod_hora], 
            T.Prod_hora_total AS [V_OpCostesTotal.Prod_hora_total], 
            T.Pc_desv_prod_hora_total AS [V_OpCostesTotal.Pc_desv_prod_hora_total], 
            T.PPH_persona_teorico AS [V_OpCostesTotal.PPH_persona_teorico], 
            T.Prod_hora_persona AS [V_OpCostesTotal.Prod_hora_persona], 
            T.Pc_desv_prod_hora_persona AS [V_OpCostesTotal.Pc_desv_prod_hora_persona], 
            T.Prod_hora_persona_total AS [V_OpCostesTotal.Prod_hora_persona_total], 
            T.Pc_desv_prod_hora_persona_total AS [V_OpCostesTotal.Pc_desv_prod_hora_persona_total], 
            True AS _from0
        FROM Entities.V_OpCostesTotal AS T
    ) AS T1");
            // The key names the set this query fills, which is the store set, while the query
            // reads from Entities.V_OpCostesTotal. If the key and the FROM source were swapped,
            // the view would be registered against the wrong set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpCostesTotal", builder1.ToString());
        }

        /// <summary>
        /// This is the reverse of GetView1336. It reads the store set and builds conceptual
        /// SolrelorModel.V_OpCostesTotal objects for the Entities.V_OpCostesTotal set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1337()
        {
            // The capacity of 2885 is 13 above GetView1336's 2872 because the text differs in two
            // places. The constructor name here drops ".Store", which is 6 characters fewer. The
            // source name SolrelorModelStoreContainer (27 characters) is 19 characters longer than
            // Entities (8). That gives 19 − 6 = 13.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2885);
            // The outer constructor reads the inner columns by alias, not by position. So the
            // order of the inner SELECT list does not matter. Only the order of the constructor's
            // argument list has to match the declared property order of the conceptual
            // SolrelorModel.V_OpCostesTotal type.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_OpCostesTotal
        [SolrelorModel.V_OpCostesTotal](T1.[V_OpCostesTotal.Serie], T1.[V_OpCostesTotal.Numero], T1.[V_OpCostesTotal.Fecha_propuesta], T1.[V_OpCostesTotal.Fecha_inicio_op], T1.[V_OpCostesTotal.Fecha_fin_op], T1.[V_OpCostesTotal.Fk_articulo], T1.[V_OpCostesTotal.Desc_articulo], T1.[V_OpCostesTotal.Fk_centro], T1.[V_OpCostesTotal.Desc_centro], T1.[V_OpCostesTotal.Cantidad], T1.[V_OpCostesTotal.Horas_produccion], T1.[V_OpCostesTotal.Horas_operaciones], T1.[V_OpCostesTotal.Horas_total], T1.[V_OpCostesTotal.Horas_teoricas], T1.[V_OpCostesTotal.Dif_horas], T1.[V_OpCostesTotal.PPH_teorico], T1.[V_OpCostesTotal.Prod_hora], T1.[V_OpCostesTotal.Pc_desv_prod_hora], T1.[V_OpCostesTotal.Prod_hora_total], T1.[V_OpCostesTotal.Pc_desv_prod_hora_total], T1.[V_OpCostesTotal.PPH_persona_teorico], T1.[V_OpCostesTotal.Prod_hora_persona], T1.[V_OpCostesTotal.Pc_desv_prod_hora_persona], T1.[V_OpCostesTotal.Prod_hora_persona_total], T1.[V_OpCostesTotal.Pc_desv_prod_hora_persona_total])
    FROM (
        SELECT 
            T.Serie AS [V_OpCostesTotal.Serie], 
            T.Numero AS [V_OpCostesTotal.Numero], 
            T.Fecha_propuesta AS [V_OpCostesTotal.Fecha_propuesta], 
            T.Fecha_inicio_op AS [V_OpCostesTotal.Fecha_inicio_op], 
            T.Fecha_fin_op AS [V_OpCostesTotal.Fecha_fin_op], 
            T.Fk_articulo AS [V_OpCostesTotal.Fk_articulo], 
            T.Desc_articulo AS [V_OpCostesTotal.Desc_articulo], 
            T.Fk_centro AS [V_OpCostesTotal.Fk_centro], 
            T.Desc_centro AS [V_OpCostesTotal.Desc_centro], 
            T.Cantidad AS [V_OpCostesTotal.Cantidad], 
            T.Horas_produccion AS [V_OpCostesTotal.Horas_produccion], 
            T.Horas_operaciones AS [V_OpCostesTotal.Horas_operaciones], 
            T.Horas_total AS [V_OpCostesTotal.Horas_total], 
            T.Horas_teoricas AS [V_OpCostesTotal.Horas_teoricas], 
            T.Dif_horas AS [V_OpCostesTotal.Dif_horas], 
            T.PPH_teorico AS [V_OpCostesTotal.PPH_teorico], 
            T.Prod_hora AS [V_OpCostesTotal.Prod_hora], 
            T.Pc_desv_prod_hora AS [V_OpCostesTotal.Pc_desv_prod_hora], 
            T.Prod_hora_total AS [V_OpCostesTotal.Prod_hora_total], 
            T.Pc_desv_prod_hora_total AS [V_OpCostesTotal.Pc_desv_prod_hora_total], 
            T.PPH_persona_teorico AS [V_OpCostesTotal.PPH_persona_teorico], 
            T.Prod_hora_persona AS [V_OpCostesTotal.Prod_hora_persona], 
            T.Pc_desv_prod_hora_persona AS [V_OpCostesTotal.Pc_desv_prod_hora_persona], 
            T.Prod_hora_persona_total AS [V_OpCostesTotal.Prod_hora_persona_total], 
            T.Pc_desv_prod_hora_persona_total AS [V_OpCostesTotal.Pc_desv_prod_hora_persona_total], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OpCostesTotal AS T
    ) AS T1");
            // The key is the conceptual set Entities.V_OpCostesTotal, which is the FROM source of
            // GetView1336. This keeps the two views of the pair pointing at each other's sets.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpCostesTotal", builder1.ToString());
        }

        /// <summary>
        /// Builds the store set SolrelorModelStoreContainer.V_FacVentaLineasLotes from the
        /// conceptual set Entities.V_FacVentaLineasLotes by copying 23 columns unchanged.
        /// GetView1339 covers the opposite direction. Any column added, removed or renamed here has
        /// to be changed the same way in both the inner SELECT and the constructor argument list of
        /// both methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1338()
        {
            // The capacity of 2649 is only a starting size for the buffer, so an edit that
            // lengthens the query does not change the result.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2649);
            // Id_lote_o_linea is the first constructor argument, ahead of Id_lote and Id_linea,
            // because the Store type's constructor is positional. The column Añada is written as
            // the escaped identifier T.[Añada] in the inner SELECT, and the same bracketed form
            // appears in its alias. The lower-case lote is a separate column from Id_lote and
            // Lote_etiqueta.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_FacVentaLineasLotes
        [SolrelorModel.Store.V_FacVentaLineasLotes](T1.[V_FacVentaLineasLotes.Id_lote_o_linea], T1.[V_FacVentaLineasLotes.Serie], T1.[V_FacVentaLineasLotes.Numero], T1.[V_FacVentaLineasLotes.Fecha], T1.[V_FacVentaLineasLotes.Desc_color], T1.[V_FacVentaLineasLotes.Capacidad], T1.[V_FacVentaLineasLotes.Añada], T1.[V_FacVentaLineasLotes.lote], T1.[V_FacVentaLineasLotes.Cantidad], T1.[V_FacVentaLineasLotes.Desc_unidad], T1.[V_FacVentaLineasLotes.Desc_marca], T1.[V_FacVentaLineasLotes.Articulo], T1.[V_FacVentaLineasLotes.Desc_articulo], T1.[V_FacVentaLineasLotes.Id_lote], T1.[V_FacVentaLineasLotes.Id_linea], T1.[V_FacVentaLineasLotes.Almacen], T1.[V_FacVentaLineasLotes.Lote_etiqueta], T1.[V_FacVentaLineasLotes.Desc_almacen], T1.[V_FacVentaLineasLotes.Codigo_cliente], T1.[V_FacVentaLineasLotes.NombreCompleto], T1.[V_FacVentaLineasLotes.Tipo_identificacion], T1.[V_FacVentaLineasLotes.Identificacion], T1.[V_FacVentaLineasLotes.Representante1])
    FROM (
        SELECT 
            T.Id_lote_o_linea AS [V_FacVentaLineasLotes.Id_lote_o_linea], 
            T.Serie AS [V_FacVentaLineasLotes.Serie], 
            T.Numero AS [V_FacVentaLineasLotes.Numero], 
            T.Fecha AS [V_FacVentaLineasLotes.Fecha], 
            T.Desc_color AS [V_FacVentaLineasLotes.Desc_color], 
            T.Capacidad AS [V_FacVentaLineasLotes.Capacidad], 
            T.[Añada] AS [V_FacVentaLineasLotes.Añada], 
            T.lote AS [V_FacVentaLineasLotes.lote], 
            T.Cantidad AS [V_FacVentaLineasLotes.Cantidad], 
            T.Desc_unidad AS [V_FacVentaLineasLotes.Desc_unidad], 
            T.Desc_marca AS [V_FacVentaLineasLotes.Desc_marca], 
            T.Articulo AS [V_FacVentaLineasLotes.Articulo], 
            T.Desc_articulo AS [V_FacVentaLineasLotes.Desc_articulo], 
            T.Id_lote AS [V_FacVentaLineasLotes.Id_lote], 
            T.Id_linea AS [V_FacVentaLineasLotes.Id_linea], 
            T.Almacen AS [V_FacVentaLineasLotes.Almacen], 
            T.Lote_etiqueta AS [V_FacVentaLineasLotes.Lote_etiqueta], 
            T.Desc_almacen AS [V_FacVentaLineasLotes.Desc_almacen], 
            T.Codigo_cliente AS [V_FacVentaLineasLotes.Codigo_cliente], 
            T.NombreCompleto AS [V_FacVentaLineasLotes.NombreCompleto], 
            T.Tipo_identificacion AS [V_FacVentaLineasLotes.Tipo_identificacion], 
            T.Identificacion AS [V_FacVentaLineasLotes.Identificacion], 
            T.Representante1 AS [V_FacVentaLineasLotes.Representante1], 
            True AS _from0
        FROM Entities.V_FacVentaLineasLotes AS T
    ) AS T1");
            // The key is the store set, which is the mirror of the Entities.V_FacVentaLineasLotes
            // source read above.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FacVentaLineasLotes", builder1.ToString());
        }

        /// <summary>
        /// This is the reverse of GetView1338. It reads the store set and builds conceptual
        /// SolrelorModel.V_FacVentaLineasLotes objects.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1339()
        {
            // The capacity of 2662 is again 13 above its pair's 2649, for the same reason as in
            // GetView1337. The constructor name loses ".Store" (−6) and the FROM source gains
            // "SolrelorModelStoreContainer" in place of "Entities" (+19).
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2662);
            // The constructor here is the conceptual SolrelorModel.V_FacVentaLineasLotes, without
            // ".Store". It still takes the same 23 aliases in the same order as GetView1338, so a
            // row read through one view and written through the other keeps every value in its
            // column.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_FacVentaLineasLotes
        [SolrelorModel.V_FacVentaLineasLotes](T1.[V_FacVentaLineasLotes.Id_lote_o_linea], T1.[V_FacVentaLineasLotes.Serie], T1.[V_FacVentaLineasLotes.Numero], T1.[V_FacVentaLineasLotes.Fecha], T1.[V_FacVentaLineasLotes.Desc_color], T1.[V_FacVentaLineasLotes.Capacidad], T1.[V_FacVentaLineasLotes.Añada], T1.[V_FacVentaLineasLotes.lote], T1.[V_FacVentaLineasLotes.Cantidad], T1.[V_FacVentaLineasLotes.Desc_unidad], T1.[V_FacVentaLineasLotes.Desc_marca], T1.[V_FacVentaLineasLotes.Articulo], T1.[V_FacVentaLineasLotes.Desc_articulo], T1.[V_FacVentaLineasLotes.Id_lote], T1.[V_FacVentaLineasLotes.Id_linea], T1.[V_FacVentaLineasLotes.Almacen], T1.[V_FacVentaLineasLotes.Lote_etiqueta], T1.[V_FacVentaLineasLotes.Desc_almacen], T1.[V_FacVentaLineasLotes.Codigo_cliente], T1.[V_FacVentaLineasLotes.NombreCompleto], T1.[V_FacVentaLineasLotes.Tipo_identificacion], T1.[V_FacVentaLineasLotes.Identificacion], T1.[V_FacVentaLineasLotes.Representante1])
    FROM (
        SELECT 
            T.Id_lote_o_linea AS [V_FacVentaLineasLotes.Id_lote_o_linea], 
            T.Serie AS [V_FacVentaLineasLotes.Serie], 
            T.Numero AS [V_FacVentaLineasLotes.Numero], 
            T.Fecha AS [V_FacVentaLineasLotes.Fecha], 
            T.Desc_color AS [V_FacVentaLineasLotes.Desc_color], 
            T.Capacidad AS [V_FacVentaLineasLotes.Capacidad], 
            T.[Añada] AS [V_FacVentaLineasLotes.Añada], 
            T.lote AS [V_FacVentaLineasLotes.lote], 
            T.Cantidad AS [V_FacVentaLineasLotes.Cantidad], 
            T.Desc_unidad AS [V_FacVentaLineasLotes.Desc_unidad], 
            T.Desc_marca AS [V_FacVentaLineasLotes.Desc_marca], 
            T.Articulo AS [V_FacVentaLineasLotes.Articulo], 
            T.Desc_articulo AS [V_FacVentaLineasLotes.Desc_articulo], 
            T.Id_lote AS [V_FacVentaLineasLotes.Id_lote], 
            T.Id_linea AS [V_FacVentaLineasLotes.Id_linea], 
            T.Almacen AS [V_FacVentaLineasLotes.Almacen], 
            T.Lote_etiqueta AS [V_FacVentaLineasLotes.Lote_etiqueta], 
            T.Desc_almacen AS [V_FacVentaLineasLotes.Desc_almacen], 
            T.Codigo_cliente AS [V_FacVentaLineasLotes.Codigo_cliente], 
            T.NombreCompleto AS [V_FacVentaLineasLotes.NombreCompleto], 
            T.Tipo_identificacion AS [V_FacVentaLineasLotes.Tipo_identificacion], 
            T.Identificacion AS [V_FacVentaLineasLotes.Identificacion], 
            T.Representante1 AS [V_FacVentaLineasLotes.Representante1], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_FacVentaLineasLotes AS T
    ) AS T1");
            // The key is the conceptual set Entities.V_FacVentaLineasLotes, while the query reads
            // the store set named as the key of GetView1338.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FacVentaLineasLotes", builder1.ToString());
        }
    }
}
