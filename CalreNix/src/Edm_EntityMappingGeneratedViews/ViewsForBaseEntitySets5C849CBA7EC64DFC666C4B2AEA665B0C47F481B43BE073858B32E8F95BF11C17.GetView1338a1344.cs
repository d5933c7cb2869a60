/*
 * Supplies Entity SQL view definitions for a partial EntityViewContainer class. Each private
 * method returns one pair: the key names an entity set and the value is the query text that
 * defines that set. The methods come in two directions for a set of the same name. A view keyed by
 * a SolrelorModelStoreContainer set reads the matching Entities set and builds SolrelorModel.Store
 * instances. A view keyed by an Entities set reads the store set and builds SolrelorModel
 * instances. Every query has the same two levels: an inner SELECT gives each source column a
 * dotted alias, and an outer SELECT VALUE passes those aliases by position to the target type's
 * constructor. The methods share no fields, so they can be called in any order, and each builds
 * its text afresh on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Returns the store-side view for V_OpCostesTotal. The key names
        /// SolrelorModelStoreContainer.V_OpCostesTotal and the text reads Entities.V_OpCostesTotal,
        /// so the store set is described in terms of the conceptual one. A new pair is built on
        /// each call and nothing is kept between calls.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1338()
        {
            // The 2872 is only the builder's starting capacity. If the appended text runs longer,
            // the buffer grows on its own, so editing the query never requires changing this
            // number for the result to be correct.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2872);
            // The view text opens with a line break. Entity SQL treats it as whitespace, so the
            // query parses the same with or without it.
            builder.Append("\r\n");
            // SELECT VALUE yields each constructed instance directly, not a row that holds it as a
            // column. The text after -- is an Entity SQL comment that runs to the end of the line.
            // The \r\n here must stay, or the constructor call on the next appended line would
            // become part of the comment.
            builder.Append("    SELECT VALUE -- Constructing V_OpCostesTotal\r\n");
            // The arguments are passed to the store type's constructor by position, so their order
            // must follow the property order of SolrelorModel.Store.V_OpCostesTotal. If two entries
            // are swapped and share a type, the values land in the wrong fields with no error. If
            // their types differ, the view fails when it is loaded.
            builder.Append("        [SolrelorModel.Store.V_OpCostesTotal](T1.[V_OpCostesTotal.Serie], T1.[V_OpCostesTotal.Numero" +
                    "], T1.[V_OpCostesTotal.Fecha_propuesta], T1.[V_OpCostesTotal.Fecha_inicio_op], T1.[V_O" +
                    "pCostesTotal.Fecha_fin_op], T1.[V_OpCostesTotal.Fk_articulo], T1.[V_OpCostesTotal.Des" +
                    "c_articulo], T1.[V_OpCostesTotal.Fk_centro], T1.[V_OpCostesTotal.Desc_centro], T1.[V_O" +
                    "pCostesTotal.Cantidad], T1.[V_OpCostesTotal.Horas_produccion], T1.[V_OpCostesTotal.Ho" +
                    "ras_operaciones], T1.[V_OpCostesTotal.Horas_total], T1.[V_OpCostesTotal.Horas_teorica" +
                    "s], T1.[V_OpCostesTotal.Dif_horas], T1.[V_OpCostesTotal.PPH_teorico], T1.[V_OpCostesTo" +
                    "tal.Prod_hora], T1.[V_OpCostesTotal.Pc_desv_prod_hora], T1.[V_OpCostesTotal.Prod_hora_" +
                    "total], T1.[V_OpCostesTotal.Pc_desv_prod_hora_total], T1.[V_OpCostesTotal.PPH_persona_" +
                    "teorico], T1.[V_OpCostesTotal.Prod_hora_persona], T1.[V_OpCostesTotal.Pc_desv_p" +
                    "rod_hora_persona], T1.[V_OpCostesTotal.Prod_hora_persona_total], T1.[V_OpCostesTotal.Pc_desv" +
                    "_prod_hora_persona_total])\r\n");
            // The subquery that opens here is closed and aliased T1 at the end. It exists so that
            // every source column gets a dotted name under one alias, and the constructor above
            // refers to each property as T1.[V_OpCostesTotal.X].
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each alias contains a dot, so it must stay in square brackets. Without them,
            // V_OpCostesTotal.Serie would be read as member access on a variable named
            // V_OpCostesTotal. The alias must carry the same name as the T1.[...] reference in the
            // constructor, or that reference does not resolve.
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
            builder.Append("            T.Horas_operaciones AS [V_OpCostesTotal.Horas_operaciones], \r\n");
            builder.Append("            T.Horas_total AS [V_OpCostesTotal.Horas_total], \r\n");
            builder.Append("            T.Horas_teoricas AS [V_OpCostesTotal.Horas_teoricas], \r\n");
            builder.Append("            T.Dif_horas AS [V_OpCostesTotal.Dif_horas], \r\n");
            builder.Append("            T.PPH_teorico AS [V_OpCostesTotal.PPH_teorico], \r\n");
            builder.Append("            T.Prod_hora AS [V_OpCostesTotal.Prod_hora], \r\n");
            builder.Append("            T.Pc_desv_prod_hora AS [V_OpCostesTotal.Pc_desv_prod_hora], \r\n");
            builder.Append("            T.Prod_hora_total AS [V_OpCostesTotal.Prod_hora_total], \r\n");
            // The + only splits the C# literal. The two pieces form one line of query text, so
            // where the break falls has no meaning in the view.
            builder.Append("            T.Pc_desv_prod_hora_total AS [V_OpCostesTotal.Pc_desv_prod_hora_total]" +
                    ", \r\n");
            builder.Append("            T.PPH_persona_teorico AS [V_OpCostesTotal.PPH_persona_teorico], \r\n");
            builder.Append("            T.Prod_hora_persona AS [V_OpCostesTotal.Prod_hora_persona], \r\n");
            builder.Append("            T.Pc_desv_prod_hora_persona AS [V_OpCostesTotal.Pc_desv_prod_hora_pe" +
                    "rsona], \r\n");
            builder.Append("            T.Prod_hora_persona_total AS [V_OpCostesTotal.Prod_hora_persona_total" +
                    "], \r\n");
            builder.Append("            T.Pc_desv_prod_hora_persona_total AS [V_OpCostesTotal.Pc_desv_prod_ho" +
                    "ra_persona_total], \r\n");
            // A constant true column, _from0, closes the select list. The constructor never reads
            // it, so it adds no property, and with a single source set every row carries the same
            // value. Because it is last, it is the only entry without a trailing comma. Every
            // entry above it needs one.
            builder.Append("            True AS _from0\r\n");
            // T is the row variable that each column line above dereferences. Its source is the
            // conceptual set that shares its name with the store set this view is keyed by.
            builder.Append("        FROM Entities.V_OpCostesTotal AS T\r\n");
            // The text ends with the subquery's closing parenthesis and alias, with no trailing
            // line break. T1 is the name all twenty-five constructor arguments use, so renaming it
            // here means renaming every one of them.
            builder.Append("    ) AS T1");
            // The builder's text becomes the pair's value, paired with the name of the store set
            // this view defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpCostesTotal", builder.ToString());
        }
        
        /// <summary>
        /// Returns the conceptual-side view for V_OpCostesTotal, the partner of GetView1338. Its
        /// inner select list is the same as in GetView1338, column for column. Only the constructed
        /// type, the source set and the key differ.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1339()
        {
            // 2885 is again only a starting capacity. The rise of thirteen from 2872 traces to the
            // text changes. The FROM name SolrelorModelStoreContainer is nineteen characters
            // longer than Entities, and the constructor name drops the six characters of Store.
            // That gives 19 - 6 = 13. Nothing relies on the number being exact.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2885);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_OpCostesTotal\r\n");
            // The target here is the conceptual type SolrelorModel.V_OpCostesTotal, not the .Store
            // type. The argument order must follow that type's property order, which can differ
            // from the store type's order.
            builder.Append("        [SolrelorModel.V_OpCostesTotal](T1.[V_OpCostesTotal.Serie], T1.[V_OpCoste" +
                    "sTotal.Numero], T1.[V_OpCostesTotal.Fecha_propuesta], T1.[V_OpCostesTotal.Fecha_" +
                    "inicio_op], T1.[V_OpCostesTotal.Fecha_fin_op], T1.[V_OpCostesTotal.Fk_articulo], " +
                    "T1.[V_OpCostesTotal.Desc_articulo], T1.[V_OpCostesTotal.Fk_centro], T1.[V_OpCoste" +
                    "sTotal.Desc_centro], T1.[V_OpCostesTotal.Cantidad], T1.[V_OpCostesTotal.Horas_pro" +
                    "duccion], T1.[V_OpCostesTotal.Horas_operaciones], T1.[V_OpCostesTotal.Horas_total" +
                    "], T1.[V_OpCostesTotal.Horas_teoricas], T1.[V_OpCostesTotal.Dif_horas], T1.[V_OpC" +
                    "ostesTotal.PPH_teorico], T1.[V_OpCostesTotal.Prod_hora], T1.[V_OpCostesTotal.Pc_d" +
                    "esv_prod_hora], T1.[V_OpCostesTotal.Prod_hora_total], T1.[V_OpCostesTotal.Pc_desv" +
                    "_prod_hora_total], T1.[V_OpCostesTotal.PPH_persona_teorico], T1.[V_OpCostesTotal." +
                    "Prod_hora_persona], T1.[V_OpCostesTotal.Pc_desv_prod_hora_persona], T1.[V_OpCoste" +
                    "sTotal.Prod_hora_persona_total], T1.[V_OpCostesTotal.Pc_desv_prod_hora_persona_to" +
                    "tal])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The names after T., such as T.Serie, are resolved against the store set's columns,
            // while the aliases feed the conceptual constructor. A column renamed on the store
            // side breaks this line even though GetView1338 reads the other side.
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
            builder.Append("            T.Horas_operaciones AS [V_OpCostesTotal.Horas_operaciones], \r\n");
            builder.Append("            T.Horas_total AS [V_OpCostesTotal.Horas_total], \r\n");
            builder.Append("            T.Horas_teoricas AS [V_OpCostesTotal.Horas_teoricas], \r\n");
            builder.Append("            T.Dif_horas AS [V_OpCostesTotal.Dif_horas], \r\n");
            builder.Append("            T.PPH_teorico AS [V_OpCostesTotal.PPH_teorico], \r\n");
            builder.Append("            T.Prod_hora AS [V_OpCostesTotal.Prod_hora], \r\n");
            builder.Append("            T.Pc_desv_prod_hora AS [V_OpCostesTotal.Pc_desv_prod_hora], \r\n");
            builder.Append("            T.Prod_hora_total AS [V_OpCostesTotal.Prod_hora_total], \r\n");
            builder.Append("            T.Pc_desv_prod_hora_total AS [V_OpCostesTotal.Pc_desv_prod_hora_to" +
                    "tal], \r\n");
            builder.Append("            T.PPH_persona_teorico AS [V_OpCostesTotal.PPH_persona_teorico], \r\n");
            builder.Append("            T.Prod_hora_persona AS [V_OpCostesTotal.Prod_hora_persona], \r\n");
            builder.Append("            T.Pc_desv_prod_hora_persona AS [V_OpCostesTotal.Pc_desv_prod_hora_" +
                    "persona], \r\n");
            builder.Append("            T.Prod_hora_persona_total AS [V_OpCostesTotal.Prod_hora_persona_tot" +
                    "al], \r\n");
            builder.Append("            T.Pc_desv_prod_hora_persona_total AS [V_OpCostesTotal.Pc_desv_prod" +
                    "_hora_persona_total], \r\n");
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM SolrelorModelStoreContainer.V_OpCostesTotal AS T\r\n");
            builder.Append("    ) AS T1");
            // This is the reverse direction of the method above. The key is the conceptual set,
            // and the query reads the store set SolrelorModelStoreContainer.V_OpCostesTotal. Both
            // views must list the same columns in the same order so that a row makes the round
            // trip unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpCostesTotal", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store-side view for A_AlbLiqLinGrupLiquidados as one string rather than
        /// through a builder. Nine columns are projected. The key names the store set, and the text
        /// reads Entities.A_AlbLiqLinGrupLiquidados.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1340()
        {
            // Every + here joins two literals, so the whole view is a single constant string and
            // nothing is assembled at run time. The pieces break in the middle of identifiers, so
            // search the joined text, not single pieces, when editing. The four Cuenta_ columns
            // sit next to each other in both lists and must keep the same relative order in each.
            // T.[Cuenta_valor_Campaña] is the only source column here written in brackets. Keep
            // the brackets.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.A_AlbLiqLinGrupLiquidados", "\r\n    SELECT VALUE -- Constructing A_AlbLiqLinGrupLiquidados\r\n        [SolrelorMod" +
                    "el.Store.A_AlbLiqLinGrupLiquidados](T1.[A_AlbLiqLinGrupLiquidados.Id_alb_liq], T" +
                    "1.[A_AlbLiqLinGrupLiquidados.Serie], T1.[A_AlbLiqLinGrupLiquidados.Numero], T1.[" +
                    "A_AlbLiqLinGrupLiquidados.Linea], T1.[A_AlbLiqLinGrupLiquidados.Persona], T1.[A_" +
                    "AlbLiqLinGrupLiquidados.Cuenta_liq_prov], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_l" +
                    "iq_def], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_valor_Campaña], T1.[A_AlbLiqLinGru" +
                    "pLiquidados.Cuenta_liq_trans])\r\n    FROM (\r\n        SELECT \r\n            T.Id_" +
                    "alb_liq AS [A_AlbLiqLinGrupLiquidados.Id_alb_liq], \r\n            T.Serie AS [A" +
                    "_AlbLiqLinGrupLiquidados.Serie], \r\n            T.Numero AS [A_AlbLiqLinGrupLiqui" +
                    "dados.Numero], \r\n            T.Linea AS [A_AlbLiqLinGrupLiquidados.Linea], \r\n   " +
                    "         T.Persona AS [A_AlbLiqLinGrupLiquidados.Persona], \r\n            T.Cuenta" +
                    "_liq_prov AS [A_AlbLiqLinGrupLiquidados.Cuenta_liq_prov], \r\n            T.Cuenta_" +
                    "liq_def AS [A_AlbLiqLinGrupLiquidados.Cuenta_liq_def], \r\n            T.[Cuenta_val" +
                    "or_Campaña] AS [A_AlbLiqLinGrupLiquidados.Cuenta_valor_Campaña], \r\n            T.C" +
                    "uenta_liq_trans AS [A_AlbLiqLinGrupLiquidados.Cuenta_liq_trans], \r\n            True" +
                    " AS _from0\r\n        FROM Entities.A_AlbLiqLinGrupLiquidados AS T\r\n    ) AS T1" +
                    "");
        }
        
        /// <summary>
        /// Conceptual-side partner of GetView1340. It uses the same nine columns in the same order,
        /// but builds SolrelorModel.A_AlbLiqLinGrupLiquidados from
        /// SolrelorModelStoreContainer.A_AlbLiqLinGrupLiquidados and is keyed by
        /// Entities.A_AlbLiqLinGrupLiquidados.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1341()
        {
            // As in GetView1340, this is one constant string. Its nine constructor arguments must
            // follow the property order of the conceptual type
            // SolrelorModel.A_AlbLiqLinGrupLiquidados. The store-side view being correct says
            // nothing about this list.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.A_AlbLiqLinGrupLiquidados", "\r\n    SELECT VALUE -- Constructing A_AlbLiqLinGrupLiquidados\r\n        [SolrelorM" +
                    "odel.A_AlbLiqLinGrupLiquidados](T1.[A_AlbLiqLinGrupLiquidados.Id_alb_liq], T1.[A" +
                    "_AlbLiqLinGrupLiquidados.Serie], T1.[A_AlbLiqLinGrupLiquidados.Numero], T1.[A_Al" +
                    "bLiqLinGrupLiquidados.Linea], T1.[A_AlbLiqLinGrupLiquidados.Persona], T1.[A_AlbL" +
                    "iqLinGrupLiquidados.Cuenta_liq_prov], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_liq_d" +
                    "ef], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_valor_Campaña], T1.[A_AlbLiqLinGrupLiqu" +
                    "idados.Cuenta_liq_trans])\r\n    FROM (\r\n        SELECT \r\n            T.Id_alb_liq" +
                    " AS [A_AlbLiqLinGrupLiquidados.Id_alb_liq], \r\n            T.Serie AS [A_AlbLiqLinGr" +
                    "upLiquidados.Serie], \r\n            T.Numero AS [A_AlbLiqLinGrupLiquidados.Numero" +
                    "], \r\n            T.Linea AS [A_AlbLiqLinGrupLiquidados.Linea], \r\n            T.Pe" +
                    "rsona AS [A_AlbLiqLinGrupLiquidados.Persona], \r\n            T.Cuenta_liq_prov AS [" +
                    "A_AlbLiqLinGrupLiquidados.Cuenta_liq_prov], \r\n            T.Cuenta_liq_def AS [A" +
                    "_AlbLiqLinGrupLiquidados.Cuenta_liq_def], \r\n            T.[Cuenta_valor_Campaña] A" +
                    "S [A_AlbLiqLinGrupLiquidados.Cuenta_valor_Campaña], \r\n            T.Cuenta_liq_tra" +
                    "ns AS [A_AlbLiqLinGrupLiquidados.Cuenta_liq_trans], \r\n            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.A_AlbLiqLinGrupLiquidados AS T\r\n    ) " +
                    "AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_FacVentaLineasLotes. It has the same two-level shape as
        /// GetView1338 and reads Entities.V_FacVentaLineasLotes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1342()
        {
            // Only a starting capacity. Text beyond 2649 characters grows the buffer without any
            // effect on the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2649);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_FacVentaLineasLotes\r\n");
            // Id_lote_o_linea comes first, and Id_lote and Id_linea come later as separate
            // arguments. All three are distinct properties, so each T1 reference must stay in its
            // own position even though the names overlap.
            builder.Append("        [SolrelorModel.Store.V_FacVentaLineasLotes](T1.[V_FacVentaLineasLotes." +
                    "Id_lote_o_linea], T1.[V_FacVentaLineasLotes.Serie], T1.[V_FacVentaLineasLotes.Nu" +
                    "mero], T1.[V_FacVentaLineasLotes.Fecha], T1.[V_FacVentaLineasLotes.Desc_color], " +
                    "T1.[V_FacVentaLineasLotes.Capacidad], T1.[V_FacVentaLineasLotes.Añada], T1.[V_Fac" +
                    "VentaLineasLotes.lote], T1.[V_FacVentaLineasLotes.Cantidad], T1.[V_FacVentaLineas" +
                    "Lotes.Desc_unidad], T1.[V_FacVentaLineasLotes.Desc_marca], T1.[V_FacVentaLineasLo" +
                    "tes.Articulo], T1.[V_FacVentaLineasLotes.Desc_articulo], T1.[V_FacVentaLineasLotes" +
                    ".Id_lote], T1.[V_FacVentaLineasLotes.Id_linea], T1.[V_FacVentaLineasLotes.Almacen]" +
                    ", T1.[V_FacVentaLineasLotes.Lote_etiqueta], T1.[V_FacVentaLineasLotes.Desc_almacen" +
                    "], T1.[V_FacVentaLineasLotes.Codigo_cliente], T1.[V_FacVentaLineasLotes.NombreComp" +
                    "leto], T1.[V_FacVentaLineasLotes.Tipo_identificacion], T1.[V_FacVentaLineasLotes.I" +
                    "dentificacion], T1.[V_FacVentaLineasLotes.Representante1])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The inner list must give one alias for each constructor argument above. A column
            // that is selected but never referenced, like _from0, is allowed. A reference with no
            // matching alias is not.
            builder.Append("            T.Id_lote_o_linea AS [V_FacVentaLineasLotes.Id_lote_o_linea], \r\n");
            builder.Append("            T.Serie AS [V_FacVentaLineasLotes.Serie], \r\n");
            builder.Append("            T.Numero AS [V_FacVentaLineasLotes.Numero], \r\n");
            builder.Append("            T.Fecha AS [V_FacVentaLineasLotes.Fecha], \r\n");
            builder.Append("            T.Desc_color AS [V_FacVentaLineasLotes.Desc_color], \r\n");
            builder.Append("            T.Capacidad AS [V_FacVentaLineasLotes.Capacidad], \r\n");
            // T.[Añada] is written in brackets on the source side, unlike its plain neighbours.
            // Keep the brackets and the same spelling across the source column, the alias and the
            // constructor reference.
            builder.Append("            T.[Añada] AS [V_FacVentaLineasLotes.Añada], \r\n");
            builder.Append("            T.lote AS [V_FacVentaLineasLotes.lote], \r\n");
            builder.Append("            T.Cantidad AS [V_FacVentaLineasLotes.Cantidad], \r\n");
            builder.Append("            T.Desc_unidad AS [V_FacVentaLineasLotes.Desc_unidad], \r\n");
            builder.Append("            T.Desc_marca AS [V_FacVentaLineasLotes.Desc_marca], \r\n");
            builder.Append("            T.Articulo AS [V_FacVentaLineasLotes.Articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_FacVentaLineasLotes.Desc_articulo], \r\n");
            builder.Append("            T.Id_lote AS [V_FacVentaLineasLotes.Id_lote], \r\n");
            builder.Append("            T.Id_linea AS [V_FacVentaLineasLotes.Id_linea], \r\n");
            builder.Append("            T.Almacen AS [V_FacVentaLineasLotes.Almacen], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_FacVentaLineasLotes.Lote_etiqueta], \r\n");
            builder.Append("            T.Desc_almacen AS [V_FacVentaLineasLotes.Desc_almacen], \r\n");
            builder.Append("            T.Codigo_cliente AS [V_FacVentaLineasLotes.Codigo_cliente], \r\n");
            builder.Append("            T.NombreCompleto AS [V_FacVentaLineasLotes.NombreCompleto], \r\n");
            builder.Append("            T.Tipo_identificacion AS [V_FacVentaLineasLotes.Tipo_identificacio" +
                    "n], \r\n");
            builder.Append("            T.Identificacion AS [V_FacVentaLineasLotes.Identificacion], \r\n");
            builder.Append("            T.Representante1 AS [V_FacVentaLineasLotes.Representante1], \r\n");
            // _from0 again closes the list. Each of the twenty-three entries above it ends with a
            // comma, and this one does not.
            builder.Append("            True AS _from0\r\n");
            // The source is the conceptual set of the same name as the store set in this method's
            // key.
            builder.Append("        FROM Entities.V_FacVentaLineasLotes AS T\r\n");
            builder.Append("    ) AS T1");
            // The key names the store set. The twenty-three constructor arguments must follow the
            // property order of SolrelorModel.Store.V_FacVentaLineasLotes.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FacVentaLineasLotes", builder.ToString());
        }
        
        /// <summary>
        /// Conceptual-side partner of GetView1342, building SolrelorModel.V_FacVentaLineasLotes.
        /// Apart from the type name, the source set and the key, the text matches GetView1342.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1343()
        {
            // 2662 is thirteen above 2649 for the same reason 2885 exceeds 2872: a longer FROM
            // name and a constructor name without Store. It is only a starting capacity.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2662);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_FacVentaLineasLotes\r\n");
            // These arguments must follow the property order of the conceptual type
            // SolrelorModel.V_FacVentaLineasLotes. They list the same columns in the same order as
            // GetView1342.
            builder.Append("        [SolrelorModel.V_FacVentaLineasLotes](T1.[V_FacVentaLineasLotes.Id_lot" +
                    "e_o_linea], T1.[V_FacVentaLineasLotes.Serie], T1.[V_FacVentaLineasLotes.Numero]," +
                    " T1.[V_FacVentaLineasLotes.Fecha], T1.[V_FacVentaLineasLotes.Desc_color], T1.[V_" +
                    "FacVentaLineasLotes.Capacidad], T1.[V_FacVentaLineasLotes.Añada], T1.[V_FacVenta" +
                    "LineasLotes.lote], T1.[V_FacVentaLineasLotes.Cantidad], T1.[V_FacVentaLineasLotes" +
                    ".Desc_unidad], T1.[V_FacVentaLineasLotes.Desc_marca], T1.[V_FacVentaLineasLotes.A" +
                    "rticulo], T1.[V_FacVentaLineasLotes.Desc_articulo], T1.[V_FacVentaLineasLotes.Id_" +
                    "lote], T1.[V_FacVentaLineasLotes.Id_linea], T1.[V_FacVentaLineasLotes.Almacen], T" +
                    "1.[V_FacVentaLineasLotes.Lote_etiqueta], T1.[V_FacVentaLineasLotes.Desc_almacen], " +
                    "T1.[V_FacVentaLineasLotes.Codigo_cliente], T1.[V_FacVentaLineasLotes.NombreComplet" +
                    "o], T1.[V_FacVentaLineasLotes.Tipo_identificacion], T1.[V_FacVentaLineasLotes.Iden" +
                    "tificacion], T1.[V_FacVentaLineasLotes.Representante1])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each T column here is resolved against the store set
            // SolrelorModelStoreContainer.V_FacVentaLineasLotes, not the conceptual set.
            builder.Append("            T.Id_lote_o_linea AS [V_FacVentaLineasLotes.Id_lote_o_linea], \r\n");
            builder.Append("            T.Serie AS [V_FacVentaLineasLotes.Serie], \r\n");
            builder.Append("            T.Numero AS [V_FacVentaLineasLotes.Numero], \r\n");
            builder.Append("            T.Fecha AS [V_FacVentaLineasLotes.Fecha], \r\n");
            builder.Append("            T.Desc_color AS [V_FacVentaLineasLotes.Desc_color], \r\n");
            builder.Append("            T.Capacidad AS [V_FacVentaLineasLotes.Capacidad], \r\n");
            builder.Append("            T.[Añada] AS [V_FacVentaLineasLotes.Añada], \r\n");
            builder.Append("            T.lote AS [V_FacVentaLineasLotes.lote], \r\n");
            builder.Append("            T.Cantidad AS [V_FacVentaLineasLotes.Cantidad], \r\n");
            builder.Append("            T.Desc_unidad AS [V_FacVentaLineasLotes.Desc_unidad], \r\n");
            builder.Append("            T.Desc_marca AS [V_FacVentaLineasLotes.Desc_marca], \r\n");
            builder.Append("            T.Articulo AS [V_FacVentaLineasLotes.Articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_FacVentaLineasLotes.Desc_articulo], \r\n");
            builder.Append("            T.Id_lote AS [V_FacVentaLineasLotes.Id_lote], \r\n");
            builder.Append("            T.Id_linea AS [V_FacVentaLineasLotes.Id_linea], \r\n");
            builder.Append("            T.Almacen AS [V_FacVentaLineasLotes.Almacen], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_FacVentaLineasLotes.Lote_etiqueta], \r\n");
            builder.Append("            T.Desc_almacen AS [V_FacVentaLineasLotes.Desc_almacen], \r\n");
            builder.Append("            T.Codigo_cliente AS [V_FacVentaLineasLotes.Codigo_cliente], \r\n");
            builder.Append("            T.NombreCompleto AS [V_FacVentaLineasLotes.NombreCompleto], \r\n");
            builder.Append("            T.Tipo_identificacion AS [V_FacVentaLineasLotes.Tipo_identificacio" +
                    "n], \r\n");
            builder.Append("            T.Identificacion AS [V_FacVentaLineasLotes.Identificacion], \r\n");
            builder.Append("            T.Representante1 AS [V_FacVentaLineasLotes.Representante1], \r\n");
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM SolrelorModelStoreContainer.V_FacVentaLineasLotes AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual set, fed from
            // SolrelorModelStoreContainer.V_FacVentaLineasLotes.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FacVentaLineasLotes", builder.ToString());
        }
        
        /// <summary>
        /// Store-side view for V_ALbLiqLinPartEstados, the widest here with thirty-nine constructor
        /// arguments. It reads Entities.V_ALbLiqLinPartEstados and is keyed by the store set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1344()
        {
            // 4844 is only a starting capacity, larger than the others because of the thirty-nine
            // columns. Running past it only grows the buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4844);
            // Unlike the other builder-based methods, the leading line break and the header line
            // are joined into one Append. The text is the same as two separate appends would give,
            // and the comment line still needs its closing \r\n.
            builder.Append("\r\n" +
                    "    SELECT VALUE -- Constructing V_ALbLiqLinPartEstados\r\n");
            // The argument order must follow the property order of
            // SolrelorModel.Store.V_ALbLiqLinPartEstados. Many neighbouring columns share a type,
            // such as the Cuenta_, Est_ and Desc_ groups and the quantity groups, so a swap
            // between them would compile and run while silently exchanging values.
            builder.Append("        [SolrelorModel.Store.V_ALbLiqLinPartEstados](T1.[V_ALbLiqLinPartEs" +
                    "tados.Id_alb_liq], T1.[V_ALbLiqLinPartEstados.Serie], T1.[V_ALbLiqLinPartEstados." +
                    "Numero], T1.[V_ALbLiqLinPartEstados.Linea], T1.[V_ALbLiqLinPartEstados.Persona]," +
                    " T1.[V_ALbLiqLinPartEstados.NombreCompleto], T1.[V_ALbLiqLinPartEstados.Fecha], T" +
                    "1.[V_ALbLiqLinPartEstados.Portador_codigo], T1.[V_ALbLiqLinPartEstados.Portador_n" +
                    "ombre], T1.[V_ALbLiqLinPartEstados.Portador_nif], T1.[V_ALbLiqLinPartEstados.Arti" +
                    "culo], T1.[V_ALbLiqLinPartEstados.Desc_articulo], T1.[V_ALbLiqLinPartEstados.Parti" +
                    "cion], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta], T1.[V_ALbLiqLinPartEstados.Cant" +
                    "idad_bruta_corregida], T1.[V_ALbLiqLinPartEstados.Cantidad_neta], T1.[V_ALbLiqLin" +
                    "PartEstados.Cantidad_neta_corregida], T1.[V_ALbLiqLinPartEstados.Cuenta_liq_prov]" +
                    ", T1.[V_ALbLiqLinPartEstados.Est_liq_prov], T1.[V_ALbLiqLinPartEstados.Desc_est_li" +
                    "q_prov], T1.[V_ALbLiqLinPartEstados.Cuenta_liq_def], T1.[V_ALbLiqLinPartEstados.Es" +
                    "t_liq_def], T1.[V_ALbLiqLinPartEstados.Desc_est_liq_def], T1.[V_ALbLiqLinPartEstad" +
                    "os.Cuenta_valor_Campaña], T1.[V_ALbLiqLinPartEstados.Est_valorado_campaña], T1.[V_" +
                    "ALbLiqLinPartEstados.Desc_est_valorado_campaña], T1.[V_ALbLiqLinPartEstados.Cuenta" +
                    "_liq_trans], T1.[V_ALbLiqLinPartEstados.Est_liq_trans], T1.[V_ALbLiqLinPartEstados" +
                    ".Desc_est_liq_trans], T1.[V_ALbLiqLinPartEstados.Fk_seccion], T1.[V_ALbLiqLinPartEs" +
                    "tados.Desc_seccion], T1.[V_ALbLiqLinPartEstados.Fk_campaña], T1.[V_ALbLiqLinPartEst" +
                    "ados.Desc_campaña], T1.[V_ALbLiqLinPartEstados.Tipo_liq], T1.[V_ALbLiqLinPartEstado" +
                    "s.Desc_tipo_liq], T1.[V_ALbLiqLinPartEstados.Precio], T1.[V_ALbLiqLinPartEstados.Ca" +
                    "ntidad_bruta_liq_def], T1.[V_ALbLiqLinPartEstados.Cantidad_neta_liq_def], T1.[V_ALb" +
                    "LiqLinPartEstados.Importe_base_ret_liq_def])\r\n");
            // The subquery below must give an alias for each of the thirty-nine constructor
            // arguments. If a referenced alias is missing, the view fails to resolve.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Id_alb_liq, Serie, Numero, Linea and Persona open the list in the same order as in
            // the A_AlbLiqLinGrupLiquidados views. Their position here still depends only on this
            // store type's property order.
            builder.Append("            T.Id_alb_liq AS [V_ALbLiqLinPartEstados.Id_alb_liq], \r\n");
            builder.Append("            T.Serie AS [V_ALbLiqLinPartEstados.Serie], \r\n");
            builder.Append("            T.Numero AS [V_ALbLiqLinPartEstados.Numero], \r\n");
            builder.Append("            T.Linea AS [V_ALbLiqLinPartEstados.Linea], \r\n");
            builder.Append("            T.Persona AS [V_ALbLiqLinPartEstados.Persona], \r\n");
            builder.Append("            T.NombreCompleto AS [V_ALbLiqLinPartEstados.NombreCompleto], \r\n");
            builder.Append("            T.Fecha AS [V_ALbLiqLinPartEstados.Fecha], \r\n");
            builder.Append("            T.Portador_codigo AS [V_ALbLiqLinPartEstados.Portador_codigo], \r" +
                    "\n");
            builder.Append("            T.Portador_nombre AS [V_ALbLiqLinPartEstados.Portador_nombre], \r" +
                    "\n");
            builder.Append("            T.Portador_nif AS [V_ALbLiqLinPartEstados.Portador_nif], \r\n");
            builder.Append("            T.Articulo AS [V_ALbLiqLinPartEstados.Articulo], \r\n");
            builder.Append("            T.Desc_articulo AS [V_ALbLiqLinPartEstados.Desc_articulo], \r\n");
            builder.Append("            T.Particion AS [V_ALbLiqLinPartEstados.Particion], \r\n");
            // The quantity columns come in families that differ only by suffix. Cantidad_bruta and
            // Cantidad_neta each have a _corregida column here, and a _liq_def column near the
            // end. Check the full name when moving one.
            builder.Append("            T.Cantidad_bruta AS [V_ALbLiqLinPartEstados.Cantidad_bruta], \r\n");
            builder.Append("            T.Cantidad_bruta_corregida AS [V_ALbLiqLinPartEstados.Cantidad_bru" +
                    "ta_corregida], \r\n");
            builder.Append("            T.Cantidad_neta AS [V_ALbLiqLinPartEstados.Cantidad_neta], \r\n");
            builder.Append("            T.Cantidad_neta_corregida AS [V_ALbLiqLinPartEstados.Cantidad_neta" +
                    "_corregida], \r\n");
            // Each settlement kind appears as a Cuenta_, Est_ and Desc_est_ triple, in the order
            // liq_prov, liq_def, valorado campaña and liq_trans. In the third triple the account
            // column is Cuenta_valor_Campaña while the other two use valorado_campaña, so the
            // three do not share one suffix.
            builder.Append("            T.Cuenta_liq_prov AS [V_ALbLiqLinPartEstados.Cuenta_liq_prov], \r\n");
            builder.Append("            T.Est_liq_prov AS [V_ALbLiqLinPartEstados.Est_liq_prov], \r\n");
            builder.Append("            T.Desc_est_liq_prov AS [V_ALbLiqLinPartEstados.Desc_est_liq_prov]," +
                    " \r\n");
            builder.Append("            T.Cuenta_liq_def AS [V_ALbLiqLinPartEstados.Cuenta_liq_def], \r\n");
            builder.Append("            T.Est_liq_def AS [V_ALbLiqLinPartEstados.Est_liq_def], \r\n");
            builder.Append("            T.Desc_est_liq_def AS [V_ALbLiqLinPartEstados.Desc_est_liq_def], \r" +
                    "\n");
            // Source columns whose names contain ñ are the ones written in brackets. Here there
            // are three, and two more at Fk_campaña and Desc_campaña below. Keep those brackets
            // when editing.
            builder.Append("            T.[Cuenta_valor_Campaña] AS [V_ALbLiqLinPartEstados.Cuenta_valor_C" +
                    "ampaña], \r\n");
            builder.Append("            T.[Est_valorado_campaña] AS [V_ALbLiqLinPartEstados.Est_valorado_c" +
                    "ampaña], \r\n");
            builder.Append("            T.[Desc_est_valorado_campaña] AS [V_ALbLiqLinPartEstados.Desc_est_" +
                    "valorado_campaña], \r\n");
            builder.Append("            T.Cuenta_liq_trans AS [V_ALbLiqLinPartEstados.Cuenta_liq_trans], \r" +
                    "\n");
            builder.Append("            T.Est_liq_trans AS [V_ALbLiqLinPartEstados.Est_liq_trans], \r\n");
            builder.Append("            T.Desc_est_liq_trans AS [V_ALbLiqLinPartEstados.Desc_est_liq_trans]" +
                    ", \r\n");
            // Fk_seccion, Fk_campaña and Tipo_liq are each followed by their Desc_ column. The
            // constructor takes each pair in this same order.
            builder.Append("            T.Fk_seccion AS [V_ALbLiqLinPartEstados.Fk_seccion], \r\n");
            builder.Append("            T.Desc_seccion AS [V_ALbLiqLinPartEstados.Desc_seccion], \r\n");
            builder.Append("            T.[Fk_campaña] AS [V_ALbLiqLinPartEstados.Fk_campaña], \r\n");
            builder.Append("            T.[Desc_campaña] AS [V_ALbLiqLinPartEstados.Desc_campaña], \r\n");
            builder.Append("            T.Tipo_liq AS [V_ALbLiqLinPartEstados.Tipo_liq], \r\n");
            builder.Append("            T.Desc_tipo_liq AS [V_ALbLiqLinPartEstados.Desc_tipo_liq], \r\n");
            // Precio stands alone between the liquidation type pair and the _liq_def quantities.
            // It has no corrected or per-kind variant to be confused with.
            builder.Append("            T.Precio AS [V_ALbLiqLinPartEstados.Precio], \r\n");
            builder.Append("            T.Cantidad_bruta_liq_def AS [V_ALbLiqLinPartEstados.Cantidad_bruta" +
                    "_liq_def], \r\n");
            builder.Append("            T.Cantidad_neta_liq_def AS [V_ALbLiqLinPartEstados.Cantidad_neta_l" +
                    "iq_def], \r\n");
            // Importe_base_ret_liq_def is the last column the constructor uses. It needs its
            // trailing comma because _from0 follows.
            builder.Append("            T.Importe_base_ret_liq_def AS [V_ALbLiqLinPartEstados.Importe_base" +
                    "_ret_liq_def], \r\n");
            // _from0 closes the list as in the other views and is not read by the constructor.
            builder.Append("            True AS _from0\r\n");
            // Reading Entities.V_ALbLiqLinPartEstados makes this a store-side view, like
            // GetView1338 and GetView1342.
            builder.Append("        FROM Entities.V_ALbLiqLinPartEstados AS T\r\n");
            builder.Append("    ) AS T1");
            // The key names the store set SolrelorModelStoreContainer.V_ALbLiqLinPartEstados,
            // which this text defines from the conceptual set of the same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ALbLiqLinPartEstados", builder.ToString());
        }
    }
}
