/*
 * Supplies Entity SQL view texts for the mapping between the SolrelorModel conceptual sets in the
 * Entities container and the store sets in SolrelorModelStoreContainer, each returned as a pair of
 * the full name of the set being defined and the query that defines it. Each method builds one
 * fixed string, either by appending pieces to a presized StringBuilder or as a single joined
 * literal, and pairs it with its key. A view keyed by an Entities name reads from the store
 * container, and one keyed by a SolrelorModelStoreContainer name reads from Entities, so V_Lotes,
 * V_ArticulosAgrupaciones and V_PersonasContactosCargos each appear once in each direction. The
 * methods share no state, depend on no call order, and each call returns a new pair built from
 * constant text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for Entities.V_OpsAcabadoCantidadMatPrimaOSemiGastada. An inner
        /// SELECT renames every store column to a dotted alias, and the outer SELECT VALUE passes
        /// those aliases to the constructor of the conceptual type, yielding one typed object per
        /// store row rather than a row wrapping it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1177()
        {
            // The capacity only presizes the buffer. If the appended text is longer, StringBuilder
            // grows on its own, so a wrong number costs an extra allocation but never changes the
            // returned text.
            System.Text.StringBuilder builder=new System.Text.StringBuilder(4391);
            // The "--" starts an Entity SQL comment that runs to the end of the line. The \r\n
            // right after the label is what ends it; without it, the constructor call on the next
            // line would be commented out and the view would not parse.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpsAcabadoCantidadMatPrimaOSemiGastada\r\n    ");
            // The constructor arguments are positional. Their order must match the property order
            // of SolrelorModel.V_OpsAcabadoCantidadMatPrimaOSemiGastada, or values land in the
            // wrong properties or fail type checks.
            builder.Append("    [SolrelorModel.V_OpsAcabadoCantidadMatPrimaOSemiGastada](T1.[V_OpsAcabadoCa");
            // The pieces are cut at a fixed width, often mid-identifier, such as "V_OpsAcabadoCa"
            // followed by "ntidadMatPrima...". They form valid text only once joined, so an edit
            // must keep each piece exact and add no spaces between appends.
            builder.Append("ntidadMatPrimaOSemiGastada.Fecha_hora], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGas");
            // Square brackets make a name like V_OpsAcabadoCantidadMatPrimaOSemiGastada.Serie one
            // identifier with the dot inside it. T1.[...] therefore reads that single alias from
            // the subquery instead of walking a member path.
            builder.Append("tada.Serie], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Numero], T1.[V_OpsAcab");
            builder.Append("adoCantidadMatPrimaOSemiGastada.Articulo], T1.[V_OpsAcabadoCantidadMatPrimaOSemi");
            builder.Append("Gastada.Descripcion], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadFabri");
            builder.Append("cada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_op_cierre], T1.[V_OpsAcab");
            builder.Append("adoCantidadMatPrimaOSemiGastada.Desc_tipo_articulo], T1.[V_OpsAcabadoCantidadMat");
            builder.Append("PrimaOSemiGastada.Fk_articulo_tipo], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastad");
            builder.Append("a.LitrosFabricados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosFabricado");
            builder.Append("s], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.CuentaMatPrimaOSemi], T1.[V_Ops");
            builder.Append("AcabadoCantidadMatPrimaOSemiGastada.Cantidad_mat_prima_gastada], T1.[V_OpsAcabad");
            builder.Append("oCantidadMatPrimaOSemiGastada.Cantidad_semi_gastada], T1.[V_OpsAcabadoCantidadMa");
            builder.Append("tPrimaOSemiGastada.Litros_mat_prima_gastados], T1.[V_OpsAcabadoCantidadMatPrimaO");
            builder.Append("SemiGastada.Litros_semi_gastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.");
            builder.Append("CantidadTotalGastada], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosGastad");
            builder.Append("os], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaLitros], T1.[V_OpsAc");
            builder.Append("abadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaKilos], T1.[V_OpsAcabadoCantidadM");
            builder.Append("atPrimaOSemiGastada.Pc_DiferenciaLitros], T1.[V_OpsAcabadoCantidadMatPrimaOSemiG");
            builder.Append("astada.KilosGastados], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.DiferenciaKi");
            builder.Append("los], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGastada.Tipo_op], T1.[V_OpsAcabadoCan");
            builder.Append("tidadMatPrimaOSemiGastada.Ref_numerica], T1.[V_OpsAcabadoCantidadMatPrimaOSemiGa");
            // The closing parenthesis ends the constructor call with 26 arguments, and FROM opens
            // the subquery that defines the same 26 aliases. The outer list picks them by name, so
            // only the constructor's argument order matters; the inner SELECT's order does not
            // have to match it.
            builder.Append("stada.Añada])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha_hora AS [V_OpsAc");
            builder.Append("abadoCantidadMatPrimaOSemiGastada.Fecha_hora], \r\n            T.Serie AS [V_OpsAc");
            builder.Append("abadoCantidadMatPrimaOSemiGastada.Serie], \r\n            T.Numero AS [V_OpsAcabad");
            builder.Append("oCantidadMatPrimaOSemiGastada.Numero], \r\n            T.Articulo AS [V_OpsAcabado");
            builder.Append("CantidadMatPrimaOSemiGastada.Articulo], \r\n            T.Descripcion AS [V_OpsAca");
            builder.Append("badoCantidadMatPrimaOSemiGastada.Descripcion], \r\n            T.CantidadFabricada");
            builder.Append(" AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadFabricada], \r\n            ");
            builder.Append("T.Fk_op_cierre AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Fk_op_cierre], \r\n    ");
            builder.Append("        T.Desc_tipo_articulo AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Desc_");
            builder.Append("tipo_articulo], \r\n            T.Fk_articulo_tipo AS [V_OpsAcabadoCantidadMatPrim");
            builder.Append("aOSemiGastada.Fk_articulo_tipo], \r\n            T.LitrosFabricados AS [V_OpsAcaba");
            builder.Append("doCantidadMatPrimaOSemiGastada.LitrosFabricados], \r\n            T.KilosFabricado");
            builder.Append("s AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosFabricados], \r\n            T");
            builder.Append(".CuentaMatPrimaOSemi AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.CuentaMatPrima");
            builder.Append("OSemi], \r\n            T.Cantidad_mat_prima_gastada AS [V_OpsAcabadoCantidadMatPr");
            builder.Append("imaOSemiGastada.Cantidad_mat_prima_gastada], \r\n            T.Cantidad_semi_gasta");
            builder.Append("da AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Cantidad_semi_gastada], \r\n      ");
            builder.Append("      T.Litros_mat_prima_gastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.L");
            builder.Append("itros_mat_prima_gastados], \r\n            T.Litros_semi_gastados AS [V_OpsAcabado");
            builder.Append("CantidadMatPrimaOSemiGastada.Litros_semi_gastados], \r\n            T.CantidadTota");
            builder.Append("lGastada AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.CantidadTotalGastada], \r\n ");
            builder.Append("           T.LitrosGastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.LitrosG");
            builder.Append("astados], \r\n            T.DiferenciaLitros AS [V_OpsAcabadoCantidadMatPrimaOSemi");
            builder.Append("Gastada.DiferenciaLitros], \r\n            T.Pc_DiferenciaKilos AS [V_OpsAcabadoCa");
            builder.Append("ntidadMatPrimaOSemiGastada.Pc_DiferenciaKilos], \r\n            T.Pc_DiferenciaLit");
            builder.Append("ros AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.Pc_DiferenciaLitros], \r\n       ");
            builder.Append("     T.KilosGastados AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.KilosGastados]");
            builder.Append(", \r\n            T.DiferenciaKilos AS [V_OpsAcabadoCantidadMatPrimaOSemiGastada.D");
            builder.Append("iferenciaKilos], \r\n            T.Tipo_op AS [V_OpsAcabadoCantidadMatPrimaOSemiGa");
            builder.Append("stada.Tipo_op], \r\n            T.Ref_numerica AS [V_OpsAcabadoCantidadMatPrimaOSe");
            // This column is spelled Añada, with ñ, unlike Anada in the V_Lotes views, and the
            // source column is written in brackets. The T1 reference in the constructor list must
            // use exactly the same spelling, or the alias will not resolve.
            builder.Append("miGastada.Ref_numerica], \r\n            T.[Añada] AS [V_OpsAcabadoCantidadMatPrim");
            // _from0 is a constant True column. It is projected by the subquery but never passed
            // to the constructor, so it does not reach the entity.
            builder.Append("aOSemiGastada.Añada], \r\n            True AS _from0\r\n        FROM SolrelorModelSt");
            // The source is the store set, so this direction turns store rows into conceptual
            // entities. There is no filter, so every row yields one object.
            builder.Append("oreContainer.V_OpsAcabadoCantidadMatPrimaOSemiGastada AS T\r\n    ) AS T1");
            // The key names the set this text defines, while the FROM clause names the set it
            // reads. Swapping the two names would reverse the direction the view is meant for.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_OpsAcabadoCantidadMatPrimaOSemiGastada", builder.ToString());
        }
        /// <summary>
        /// Returns the update view for the store set SolrelorModelStoreContainer.V_Lotes. It is
        /// built from the conceptual set Entities.V_Lotes, which is the reverse direction of the
        /// view in the next method. Both must list the same columns, or reads and writes drift
        /// apart.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1178()
        {
            // The capacity follows the same rule as above: it matches the final length, so this
            // view's text is a little shorter than the next one's (2187 against 2200). The
            // difference comes from the store type name SolrelorModel.Store.V_Lotes and the source
            // set name Entities.V_Lotes.
            System.Text.StringBuilder builder=new System.Text.StringBuilder(2187);
            // This call builds SolrelorModel.Store.V_Lotes, the store-side type, from conceptual
            // values. Its 25 arguments must follow the store type's property order, which for
            // V_Lotes happens to equal the conceptual order used by the next method.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Lotes\r\n        [SolrelorModel.Store.V_Lotes");
            builder.Append("](T1.[V_Lotes.Fk_articulo], T1.[V_Lotes.Fecha_lote], T1.[V_Lotes.Lote_etiqueta],");
            builder.Append(" T1.[V_Lotes.Anada], T1.[V_Lotes.Fecha_caducidad], T1.[V_Lotes.Grado], T1.[V_Lot");
            builder.Append("es.Grado_oficial], T1.[V_Lotes.Fecha_consumo_preferente], T1.[V_Lotes.Estoc], T1");
            builder.Append(".[V_Lotes.Lote], T1.[V_Lotes.Id], T1.[V_Lotes.Desc_articulo], T1.[V_Lotes.Pmp], ");
            builder.Append("T1.[V_Lotes.Pmp_lote], T1.[V_Lotes.Fecha_ultimo_mov], T1.[V_Lotes.Lote_granel], ");
            builder.Append("T1.[V_Lotes.Tipo_lote], T1.[V_Lotes.Fk_persona], T1.[V_Lotes.NombreCompleto], T1");
            builder.Append(".[V_Lotes.Fk_ficha_tecnica], T1.[V_Lotes.Desc_ficha_tecnica], T1.[V_Lotes.Observ");
            builder.Append("aciones], T1.[V_Lotes.Bloqueado], T1.[V_Lotes.Fecha_bloqueo], T1.[V_Lotes.Usuari");
            // The 25-argument constructor list ends here, and the subquery then defines one alias
            // per argument under the same V_Lotes.* names.
            builder.Append("o_bloqueo])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_articulo AS [V_Lotes.");
            builder.Append("Fk_articulo], \r\n            T.Fecha_lote AS [V_Lotes.Fecha_lote], \r\n            ");
            builder.Append("T.Lote_etiqueta AS [V_Lotes.Lote_etiqueta], \r\n            T.Anada AS [V_Lotes.An");
            builder.Append("ada], \r\n            T.Fecha_caducidad AS [V_Lotes.Fecha_caducidad], \r\n          ");
            builder.Append("  T.Grado AS [V_Lotes.Grado], \r\n            T.Grado_oficial AS [V_Lotes.Grado_of");
            builder.Append("icial], \r\n            T.Fecha_consumo_preferente AS [V_Lotes.Fecha_consumo_prefe");
            builder.Append("rente], \r\n            T.Estoc AS [V_Lotes.Estoc], \r\n            T.Lote AS [V_Lot");
            builder.Append("es.Lote], \r\n            T.Id AS [V_Lotes.Id], \r\n            T.Desc_articulo AS [");
            builder.Append("V_Lotes.Desc_articulo], \r\n            T.Pmp AS [V_Lotes.Pmp], \r\n            T.Pm");
            builder.Append("p_lote AS [V_Lotes.Pmp_lote], \r\n            T.Fecha_ultimo_mov AS [V_Lotes.Fecha");
            builder.Append("_ultimo_mov], \r\n            T.Lote_granel AS [V_Lotes.Lote_granel], \r\n          ");
            builder.Append("  T.Tipo_lote AS [V_Lotes.Tipo_lote], \r\n            T.Fk_persona AS [V_Lotes.Fk_");
            builder.Append("persona], \r\n            T.NombreCompleto AS [V_Lotes.NombreCompleto], \r\n        ");
            builder.Append("    T.Fk_ficha_tecnica AS [V_Lotes.Fk_ficha_tecnica], \r\n            T.Desc_ficha");
            builder.Append("_tecnica AS [V_Lotes.Desc_ficha_tecnica], \r\n            T.Observaciones AS [V_Lo");
            builder.Append("tes.Observaciones], \r\n            T.Bloqueado AS [V_Lotes.Bloqueado], \r\n        ");
            builder.Append("    T.Fecha_bloqueo AS [V_Lotes.Fecha_bloqueo], \r\n            T.Usuario_bloqueo ");
            // _from0 is again a constant that the constructor never uses. The FROM clause reads
            // Entities.V_Lotes, the conceptual set, which is what makes this an entity-to-store
            // view.
            builder.Append("AS [V_Lotes.Usuario_bloqueo], \r\n            True AS _from0\r\n        FROM Entitie");
            builder.Append("s.V_Lotes AS T\r\n    ) AS T1");
            // The key is the store set's name, the set being defined, not the set it reads from.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_Lotes", builder.ToString());
        }
        /// <summary>
        /// Returns the query view for Entities.V_Lotes, read from
        /// SolrelorModelStoreContainer.V_Lotes. Its column list mirrors the update view above one to
        /// one, so adding a column means editing both methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1179()
        {
            System.Text.StringBuilder builder=new System.Text.StringBuilder(2200);
            // Argument order must match the property order of the conceptual type
            // SolrelorModel.V_Lotes. Here it is the same order as the store type.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Lotes\r\n        [SolrelorModel.V_Lotes](T1.[");
            // Id is the eleventh argument, not the first. Position follows the type's property
            // order, not which column is the key.
            builder.Append("V_Lotes.Fk_articulo], T1.[V_Lotes.Fecha_lote], T1.[V_Lotes.Lote_etiqueta], T1.[V");
            builder.Append("_Lotes.Anada], T1.[V_Lotes.Fecha_caducidad], T1.[V_Lotes.Grado], T1.[V_Lotes.Gra");
            builder.Append("do_oficial], T1.[V_Lotes.Fecha_consumo_preferente], T1.[V_Lotes.Estoc], T1.[V_Lo");
            builder.Append("tes.Lote], T1.[V_Lotes.Id], T1.[V_Lotes.Desc_articulo], T1.[V_Lotes.Pmp], T1.[V_");
            builder.Append("Lotes.Pmp_lote], T1.[V_Lotes.Fecha_ultimo_mov], T1.[V_Lotes.Lote_granel], T1.[V_");
            builder.Append("Lotes.Tipo_lote], T1.[V_Lotes.Fk_persona], T1.[V_Lotes.NombreCompleto], T1.[V_Lo");
            builder.Append("tes.Fk_ficha_tecnica], T1.[V_Lotes.Desc_ficha_tecnica], T1.[V_Lotes.Observacione");
            builder.Append("s], T1.[V_Lotes.Bloqueado], T1.[V_Lotes.Fecha_bloqueo], T1.[V_Lotes.Usuario_bloq");
            // The subquery renames each column of the store set to the matching V_Lotes.* alias
            // used in the constructor list above. Renaming one side without the other leaves an
            // alias that does not resolve.
            builder.Append("ueo])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_articulo AS [V_Lotes.Fk_art");
            builder.Append("iculo], \r\n            T.Fecha_lote AS [V_Lotes.Fecha_lote], \r\n            T.Lote");
            builder.Append("_etiqueta AS [V_Lotes.Lote_etiqueta], \r\n            T.Anada AS [V_Lotes.Anada], ");
            builder.Append("\r\n            T.Fecha_caducidad AS [V_Lotes.Fecha_caducidad], \r\n            T.Gr");
            builder.Append("ado AS [V_Lotes.Grado], \r\n            T.Grado_oficial AS [V_Lotes.Grado_oficial]");
            builder.Append(", \r\n            T.Fecha_consumo_preferente AS [V_Lotes.Fecha_consumo_preferente]");
            builder.Append(", \r\n            T.Estoc AS [V_Lotes.Estoc], \r\n            T.Lote AS [V_Lotes.Lot");
            builder.Append("e], \r\n            T.Id AS [V_Lotes.Id], \r\n            T.Desc_articulo AS [V_Lote");
            builder.Append("s.Desc_articulo], \r\n            T.Pmp AS [V_Lotes.Pmp], \r\n            T.Pmp_lote");
            builder.Append(" AS [V_Lotes.Pmp_lote], \r\n            T.Fecha_ultimo_mov AS [V_Lotes.Fecha_ultim");
            builder.Append("o_mov], \r\n            T.Lote_granel AS [V_Lotes.Lote_granel], \r\n            T.Ti");
            builder.Append("po_lote AS [V_Lotes.Tipo_lote], \r\n            T.Fk_persona AS [V_Lotes.Fk_person");
            builder.Append("a], \r\n            T.NombreCompleto AS [V_Lotes.NombreCompleto], \r\n            T.");
            builder.Append("Fk_ficha_tecnica AS [V_Lotes.Fk_ficha_tecnica], \r\n            T.Desc_ficha_tecni");
            builder.Append("ca AS [V_Lotes.Desc_ficha_tecnica], \r\n            T.Observaciones AS [V_Lotes.Ob");
            builder.Append("servaciones], \r\n            T.Bloqueado AS [V_Lotes.Bloqueado], \r\n            T.");
            builder.Append("Fecha_bloqueo AS [V_Lotes.Fecha_bloqueo], \r\n            T.Usuario_bloqueo AS [V_");
            builder.Append("Lotes.Usuario_bloqueo], \r\n            True AS _from0\r\n        FROM SolrelorModel");
            // Reading from SolrelorModelStoreContainer.V_Lotes is the only structural difference
            // from the previous method's FROM clause, apart from the constructed type and the key.
            builder.Append("StoreContainer.V_Lotes AS T\r\n    ) AS T1");
            // Keyed by the conceptual set, the set this text defines.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_Lotes", builder.ToString());
        }
        /// <summary>
        /// Returns the update view for SolrelorModelStoreContainer.V_ArticulosAgrupaciones, built
        /// from Entities.V_ArticulosAgrupaciones. The text is short, so it is one literal rather
        /// than a StringBuilder.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1180()
        {
            // The + operators join only literals, so the whole text is a single constant string
            // with nothing built at run time. The store type's six arguments run Descripcion,
            // Articulo, Notas, No_mostrar_en_abc, Codigo_articulo, Codigo_grupo.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_ArticulosAgrupaciones", "\r\n    SELECT VALUE -- Constructing V_ArticulosAgrupaciones\r\n        [SolrelorModel.Store.V_ArticulosAg" +
                    "rupaciones](T1.[V_ArticulosAgrupaciones.Descripcion], T1.[V_ArticulosAgrupaciones.Articulo" +
                    "], T1.[V_ArticulosAgrupaciones.Notas], T1.[V_ArticulosAgrupaciones.No_mostrar_en_abc], " +
                    "T1.[V_ArticulosAgrupaciones.Codigo_articulo], T1.[V_ArticulosAgrupaciones.Codigo_grupo" +
                    "])\r\n    FROM (\r\n        SELECT \r\n            T.Descripcion AS [V_ArticulosAgrupaciones." +
                    "Descripcion], \r\n            T.Articulo AS [V_ArticulosAgrupaciones.Articulo], \r\n       " +
                    "     T.Notas AS [V_ArticulosAgrupaciones.Notas], \r\n            T.No_mostrar_en_ab" +
                    "c AS [V_ArticulosAgrupaciones.No_mostrar_en_abc], \r\n            T.Codigo_articulo " +
                    "AS [V_ArticulosAgrupaciones.Codigo_articulo], \r\n            T.Codigo_grupo AS [V_" +
                    "ArticulosAgrupaciones.Codigo_grupo], \r\n            True AS _from0\r\n        FROM En" +
                    "tities.V_ArticulosAgrupaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the query view for Entities.V_ArticulosAgrupaciones, read from the store set. It
        /// has the same six columns as the previous method, but in a different constructor order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1181()
        {
            // The conceptual type takes Descripcion, Notas, No_mostrar_en_abc, Articulo,
            // Codigo_articulo, Codigo_grupo, so Articulo moves from second to fourth place. The
            // arguments are positional, so copying the store list here would put the Articulo
            // value into Notas and shift the next two columns along.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_ArticulosAgrupaciones", "\r\n    SELECT VALUE -- Constructing V_ArticulosAgrupaciones\r\n        [SolrelorModel.V_ArticulosAgrupacio" +
                    "nes](T1.[V_ArticulosAgrupaciones.Descripcion], T1.[V_ArticulosAgrupaciones.Notas], T1.[" +
                    "V_ArticulosAgrupaciones.No_mostrar_en_abc], T1.[V_ArticulosAgrupaciones.Articulo], T1.[" +
                    "V_ArticulosAgrupaciones.Codigo_articulo], T1.[V_ArticulosAgrupaciones.Codigo_grupo])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.Descripcion AS [V_ArticulosAgrupaciones" +
                    ".Descripcion], \r\n            T.Notas AS [V_ArticulosAgrupaciones.Notas], \r\n            " +
                    "T.No_mostrar_en_abc AS [V_ArticulosAgrupaciones.No_mostrar_en_abc], \r\n            T.A" +
                    "rticulo AS [V_ArticulosAgrupaciones.Articulo], \r\n            T.Codigo_articulo AS [V" +
                    "_ArticulosAgrupaciones.Codigo_articulo], \r\n            T.Codigo_grupo AS [V_Articul" +
                    "osAgrupaciones.Codigo_grupo], \r\n            True AS _from0\r\n        FROM SolrelorMo" +
                    "delStoreContainer.V_ArticulosAgrupaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the update view for SolrelorModelStoreContainer.V_PersonasContactosCargos, built
        /// from Entities.V_PersonasContactosCargos with 18 columns, and uses the same
        /// append-and-return steps as the V_Lotes update view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1182()
        {
            // As elsewhere, the capacity only presizes the buffer and has no effect on the
            // resulting text.
            System.Text.StringBuilder builder=new System.Text.StringBuilder(2539);
            // The type name is split across the append boundary as "SolrelorM" +
            // "odel.Store.V_...". The second piece is what makes this the store-side type, so it
            // must not be copied from the next method, which lacks ".Store".
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasContactosCargos\r\n        [SolrelorM");
            builder.Append("odel.Store.V_PersonasContactosCargos](T1.[V_PersonasContactosCargos.Fk_contacto]");
            builder.Append(", T1.[V_PersonasContactosCargos.Fk_persona], T1.[V_PersonasContactosCargos.Fk_ca");
            builder.Append("rgo], T1.[V_PersonasContactosCargos.NombreCompleto], T1.[V_PersonasContactosCarg");
            builder.Append("os.Email1], T1.[V_PersonasContactosCargos.Email2], T1.[V_PersonasContactosCargos");
            builder.Append(".Telefono_particular], T1.[V_PersonasContactosCargos.Telefono_trabajo], T1.[V_Pe");
            builder.Append("rsonasContactosCargos.ContactoNombreCompleto], T1.[V_PersonasContactosCargos.Con");
            builder.Append("tactoEmail1], T1.[V_PersonasContactosCargos.ContactoEmail2], T1.[V_PersonasConta");
            builder.Append("ctosCargos.ContactoTelefono_movil], T1.[V_PersonasContactosCargos.ContactoTelefo");
            builder.Append("no_particular], T1.[V_PersonasContactosCargos.ContactoTelefono_profesional], T1.");
            builder.Append("[V_PersonasContactosCargos.ContactoDireccion], T1.[V_PersonasContactosCargos.Con");
            builder.Append("tactoNotas], T1.[V_PersonasContactosCargos.Desc_corta], T1.[V_PersonasContactosC");
            // The constructor list ends with Descripcion, and the subquery that follows defines
            // the matching 18 aliases. The outer list refers to them by name, so their order here
            // is free.
            builder.Append("argos.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_contacto AS [");
            builder.Append("V_PersonasContactosCargos.Fk_contacto], \r\n            T.Fk_persona AS [V_Persona");
            builder.Append("sContactosCargos.Fk_persona], \r\n            T.Fk_cargo AS [V_PersonasContactosCa");
            builder.Append("rgos.Fk_cargo], \r\n            T.NombreCompleto AS [V_PersonasContactosCargos.Nom");
            builder.Append("breCompleto], \r\n            T.Email1 AS [V_PersonasContactosCargos.Email1], \r\n  ");
            builder.Append("          T.Email2 AS [V_PersonasContactosCargos.Email2], \r\n            T.Telefo");
            builder.Append("no_particular AS [V_PersonasContactosCargos.Telefono_particular], \r\n            ");
            builder.Append("T.Telefono_trabajo AS [V_PersonasContactosCargos.Telefono_trabajo], \r\n          ");
            builder.Append("  T.ContactoNombreCompleto AS [V_PersonasContactosCargos.ContactoNombreCompleto]");
            builder.Append(", \r\n            T.ContactoEmail1 AS [V_PersonasContactosCargos.ContactoEmail1], ");
            builder.Append("\r\n            T.ContactoEmail2 AS [V_PersonasContactosCargos.ContactoEmail2], \r\n");
            builder.Append("            T.ContactoTelefono_movil AS [V_PersonasContactosCargos.ContactoTelef");
            builder.Append("ono_movil], \r\n            T.ContactoTelefono_particular AS [V_PersonasContactosC");
            builder.Append("argos.ContactoTelefono_particular], \r\n            T.ContactoTelefono_profesional");
            builder.Append(" AS [V_PersonasContactosCargos.ContactoTelefono_profesional], \r\n            T.Co");
            builder.Append("ntactoDireccion AS [V_PersonasContactosCargos.ContactoDireccion], \r\n            ");
            builder.Append("T.ContactoNotas AS [V_PersonasContactosCargos.ContactoNotas], \r\n            T.De");
            builder.Append("sc_corta AS [V_PersonasContactosCargos.Desc_corta], \r\n            T.Descripcion ");
            builder.Append("AS [V_PersonasContactosCargos.Descripcion], \r\n            True AS _from0\r\n      ");
            // The source is the conceptual set Entities.V_PersonasContactosCargos, which makes
            // this an entity-to-store view.
            builder.Append("  FROM Entities.V_PersonasContactosCargos AS T\r\n    ) AS T1");
            // The key is the store set's name, matching the store type built above.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.V_PersonasContactosCargos", builder.ToString());
        }
        /// <summary>
        /// Returns the query view for Entities.V_PersonasContactosCargos, read from
        /// SolrelorModelStoreContainer.V_PersonasContactosCargos. It keeps the same 18 columns as
        /// the update view above, and both must change together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView1183()
        {
            System.Text.StringBuilder builder=new System.Text.StringBuilder(2552);
            // This first piece is identical to the previous method's. The direction is decided by
            // the next piece and by the FROM clause.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasContactosCargos\r\n        [SolrelorM");
            // Argument order must follow the property order of the conceptual type
            // SolrelorModel.V_PersonasContactosCargos.
            builder.Append("odel.V_PersonasContactosCargos](T1.[V_PersonasContactosCargos.Fk_contacto], T1.[");
            // The conceptual type's argument order here equals the store type's order in the
            // previous method, so for this set both lists read the same column by column.
            builder.Append("V_PersonasContactosCargos.Fk_persona], T1.[V_PersonasContactosCargos.Fk_cargo], ");
            builder.Append("T1.[V_PersonasContactosCargos.NombreCompleto], T1.[V_PersonasContactosCargos.Ema");
            builder.Append("il1], T1.[V_PersonasContactosCargos.Email2], T1.[V_PersonasContactosCargos.Telef");
            builder.Append("ono_particular], T1.[V_PersonasContactosCargos.Telefono_trabajo], T1.[V_Personas");
            builder.Append("ContactosCargos.ContactoNombreCompleto], T1.[V_PersonasContactosCargos.ContactoE");
            builder.Append("mail1], T1.[V_PersonasContactosCargos.ContactoEmail2], T1.[V_PersonasContactosCa");
            builder.Append("rgos.ContactoTelefono_movil], T1.[V_PersonasContactosCargos.ContactoTelefono_par");
            builder.Append("ticular], T1.[V_PersonasContactosCargos.ContactoTelefono_profesional], T1.[V_Per");
            builder.Append("sonasContactosCargos.ContactoDireccion], T1.[V_PersonasContactosCargos.ContactoN");
            builder.Append("otas], T1.[V_PersonasContactosCargos.Desc_corta], T1.[V_PersonasContactosCargos.");
            // The subquery renames each store column to a V_PersonasContactosCargos.* alias. A
            // column added only to the constructor list, or only here, leaves the two halves out
            // of step.
            builder.Append("Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_contacto AS [V_Pers");
            builder.Append("onasContactosCargos.Fk_contacto], \r\n            T.Fk_persona AS [V_PersonasConta");
            builder.Append("ctosCargos.Fk_persona], \r\n            T.Fk_cargo AS [V_PersonasContactosCargos.F");
            builder.Append("k_cargo], \r\n            T.NombreCompleto AS [V_PersonasContactosCargos.NombreCom");
            builder.Append("pleto], \r\n            T.Email1 AS [V_PersonasContactosCargos.Email1], \r\n        ");
            builder.Append("    T.Email2 AS [V_PersonasContactosCargos.Email2], \r\n            T.Telefono_par");
            builder.Append("ticular AS [V_PersonasContactosCargos.Telefono_particular], \r\n            T.Tele");
            builder.Append("fono_trabajo AS [V_PersonasContactosCargos.Telefono_trabajo], \r\n            T.Co");
            builder.Append("ntactoNombreCompleto AS [V_PersonasContactosCargos.ContactoNombreCompleto], \r\n  ");
            builder.Append("          T.ContactoEmail1 AS [V_PersonasContactosCargos.ContactoEmail1], \r\n    ");
            builder.Append("        T.ContactoEmail2 AS [V_PersonasContactosCargos.ContactoEmail2], \r\n      ");
            builder.Append("      T.ContactoTelefono_movil AS [V_PersonasContactosCargos.ContactoTelefono_mo");
            builder.Append("vil], \r\n            T.ContactoTelefono_particular AS [V_PersonasContactosCargos.");
            builder.Append("ContactoTelefono_particular], \r\n            T.ContactoTelefono_profesional AS [V");
            builder.Append("_PersonasContactosCargos.ContactoTelefono_profesional], \r\n            T.Contacto");
            builder.Append("Direccion AS [V_PersonasContactosCargos.ContactoDireccion], \r\n            T.Cont");
            builder.Append("actoNotas AS [V_PersonasContactosCargos.ContactoNotas], \r\n            T.Desc_cor");
            builder.Append("ta AS [V_PersonasContactosCargos.Desc_corta], \r\n            T.Descripcion AS [V_");
            // _from0 is a constant True that the constructor never receives.
            builder.Append("PersonasContactosCargos.Descripcion], \r\n            True AS _from0\r\n        FROM");
            // Reading from SolrelorModelStoreContainer turns store rows into conceptual entities,
            // one per row, since there is no filter.
            builder.Append(" SolrelorModelStoreContainer.V_PersonasContactosCargos AS T\r\n    ) AS T1");
            // The key is the conceptual set's name, the set this text defines.
            return new System.Collections.Generic.KeyValuePair<string,string>("Entities.V_PersonasContactosCargos", builder.ToString());
        }
    }
}
