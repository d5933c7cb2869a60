/*
 * Supplies Entity Framework with prepared Entity SQL views for two sets, V_OpCostes and
 * V_LibrosEstocActualNCert. Each set gets a pair of views: one keyed by the store extent that
 * builds store rows from the conceptual container Entities, and one keyed by the conceptual extent
 * that builds entities from SolrelorModelStoreContainer. Each method fills a StringBuilder with
 * fixed text chunks and returns a KeyValuePair of extent name and view text; the methods share no
 * state and can be called in any order. Every view has the same shape: an inner SELECT aliases
 * each property as [Set.Property] and adds a constant _from0 column, and an outer SELECT VALUE
 * passes those aliases to the target type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    
    /// <summary>
    /// A class representing the ViewGeneration view container.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// A method used in constructing a view.
        /// </summary>
        /// <returns>A string representing the view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1216()
        {
            // The capacity is only an initial buffer size, and StringBuilder grows past it if the
            // text gets longer. It tracks the text length: GetView1217 is sized 4073, which is 13
            // more. That matches dropping '.Store' from the type name (−6) and replacing the
            // 8-character 'Entities' with the 27-character 'SolrelorModelStoreContainer' in FROM
            // (+19).
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4060);
            // The chunks are plain concatenation split at fixed widths, often mid-identifier, as
            // in V_Op + Costes. Only the joined text matters, so an edit must leave the
            // concatenated result a valid Entity SQL statement. The \r\n and indentation are
            // layout only. The constructed type is the store-side SolrelorModel.Store.V_OpCostes,
            // so this view turns conceptual entities into store rows.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpCostes\r\n        [SolrelorModel.Store.V_Op");
            builder.Append("Costes](T1.[V_OpCostes.Id], T1.[V_OpCostes.Fk_serie], T1.[V_OpCostes.Numero], T1");
            builder.Append(".[V_OpCostes.Fk_centro], T1.[V_OpCostes.DescCentro], T1.[V_OpCostes.Fk_articulo]");
            // Constructor arguments follow the property order of the SolrelorModel.Store.V_OpCostes
            // type, not the order of the inner SELECT. Here DO comes right after DescArticulo,
            // while the conceptual type in GetView1217 places it near the end. If either type's
            // properties are reordered, the matching view must be regenerated.
            builder.Append(", T1.[V_OpCostes.DescArticulo], T1.[V_OpCostes.DO], T1.[V_OpCostes.Lote], T1.[V_");
            // Each T1.[V_OpCostes.X] reference must match, letter for letter, an alias declared in
            // the inner SELECT below. The text is an opaque string to the C# compiler, so a typo
            // only shows up when Entity Framework parses the view, not at build time.
            builder.Append("OpCostes.Lote_etiqueta], T1.[V_OpCostes.Fecha_fin_real], T1.[V_OpCostes.Cantidad");
            builder.Append("_real], T1.[V_OpCostes.Fecha_cierre], T1.[V_OpCostes.Cantidad_cierre], T1.[V_OpC");
            builder.Append("ostes.Observaciones_cierre], T1.[V_OpCostes.Fecha_inicio_cierre], T1.[V_OpCostes");
            builder.Append(".Hora_inicio_cierre], T1.[V_OpCostes.Hora_fin_cierre], T1.[V_OpCostes.Horas], T1");
            builder.Append(".[V_OpCostes.PPH], T1.[V_OpCostes.Horas_teoricas], T1.[V_OpCostes.Dif_horas], T1");
            builder.Append(".[V_OpCostes.Numero_personas], T1.[V_OpCostes.Personas_teoricas], T1.[V_OpCostes");
            builder.Append(".Prod_hora_persona], T1.[V_OpCostes.Prod_hora], T1.[V_OpCostes.Coste_Material], ");
            builder.Append("T1.[V_OpCostes.Coste_Produccion], T1.[V_OpCostes.Coste_Comercial], T1.[V_OpCoste");
            builder.Append("s.Coste_Otros], T1.[V_OpCostes.Coste_Total], T1.[V_OpCostes.Precio_unidad], T1.[");
            builder.Append("V_OpCostes.Maquina], T1.[V_OpCostes.DescMaquina], T1.[V_OpCostes.DiaNombre], T1.");
            builder.Append("[V_OpCostes.MesNombre], T1.[V_OpCostes.SemanaNumero], T1.[V_OpCostes.Añada], T1.");
            builder.Append("[V_OpCostes.Pc_desv_PPH], T1.[V_OpCostes.Desv_unidades], T1.[V_OpCostes.Coste_mi");
            builder.Append("nimo], T1.[V_OpCostes.Coste_maximo], T1.[V_OpCostes.Dif_limites_coste], T1.[V_Op");
            // The inner SELECT renames each property of T to a dotted alias. The brackets make the
            // dot part of the alias name rather than a member access, which is how the outer query
            // reads each value back through T1.
            builder.Append("Costes.Pc_dif_limites_coste])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS ");
            builder.Append("[V_OpCostes.Id], \r\n            T.Fk_serie AS [V_OpCostes.Fk_serie], \r\n          ");
            builder.Append("  T.Numero AS [V_OpCostes.Numero], \r\n            T.Fk_centro AS [V_OpCostes.Fk_c");
            builder.Append("entro], \r\n            T.DescCentro AS [V_OpCostes.DescCentro], \r\n            T.F");
            builder.Append("k_articulo AS [V_OpCostes.Fk_articulo], \r\n            T.DescArticulo AS [V_OpCos");
            builder.Append("tes.DescArticulo], \r\n            T.DO AS [V_OpCostes.DO], \r\n            T.Lote A");
            builder.Append("S [V_OpCostes.Lote], \r\n            T.Lote_etiqueta AS [V_OpCostes.Lote_etiqueta]");
            builder.Append(", \r\n            T.Fecha_fin_real AS [V_OpCostes.Fecha_fin_real], \r\n            T");
            builder.Append(".Cantidad_real AS [V_OpCostes.Cantidad_real], \r\n            T.Fecha_cierre AS [V");
            builder.Append("_OpCostes.Fecha_cierre], \r\n            T.Cantidad_cierre AS [V_OpCostes.Cantidad");
            builder.Append("_cierre], \r\n            T.Observaciones_cierre AS [V_OpCostes.Observaciones_cier");
            builder.Append("re], \r\n            T.Fecha_inicio_cierre AS [V_OpCostes.Fecha_inicio_cierre], \r\n");
            builder.Append("            T.Hora_inicio_cierre AS [V_OpCostes.Hora_inicio_cierre], \r\n         ");
            builder.Append("   T.Hora_fin_cierre AS [V_OpCostes.Hora_fin_cierre], \r\n            T.Horas AS [");
            builder.Append("V_OpCostes.Horas], \r\n            T.PPH AS [V_OpCostes.PPH], \r\n            T.Hora");
            builder.Append("s_teoricas AS [V_OpCostes.Horas_teoricas], \r\n            T.Dif_horas AS [V_OpCos");
            builder.Append("tes.Dif_horas], \r\n            T.Numero_personas AS [V_OpCostes.Numero_personas],");
            builder.Append(" \r\n            T.Personas_teoricas AS [V_OpCostes.Personas_teoricas], \r\n        ");
            builder.Append("    T.Prod_hora_persona AS [V_OpCostes.Prod_hora_persona], \r\n            T.Prod_");
            builder.Append("hora AS [V_OpCostes.Prod_hora], \r\n            T.Coste_Material AS [V_OpCostes.Co");
            builder.Append("ste_Material], \r\n            T.Coste_Produccion AS [V_OpCostes.Coste_Produccion]");
            builder.Append(", \r\n            T.Coste_Comercial AS [V_OpCostes.Coste_Comercial], \r\n           ");
            builder.Append(" T.Coste_Otros AS [V_OpCostes.Coste_Otros], \r\n            T.Coste_Total AS [V_Op");
            builder.Append("Costes.Coste_Total], \r\n            T.Precio_unidad AS [V_OpCostes.Precio_unidad]");
            builder.Append(", \r\n            T.Maquina AS [V_OpCostes.Maquina], \r\n            T.DescMaquina A");
            builder.Append("S [V_OpCostes.DescMaquina], \r\n            T.DiaNombre AS [V_OpCostes.DiaNombre],");
            builder.Append(" \r\n            T.MesNombre AS [V_OpCostes.MesNombre], \r\n            T.SemanaNume");
            // Añada is referenced as T.[Añada] in bracketed form, while its neighbours are written
            // bare. Keep the brackets when editing this column, and keep the alias spelling
            // identical to the constructor argument above.
            builder.Append("ro AS [V_OpCostes.SemanaNumero], \r\n            T.[Añada] AS [V_OpCostes.Añada], ");
            builder.Append("\r\n            T.Pc_desv_PPH AS [V_OpCostes.Pc_desv_PPH], \r\n            T.Desv_un");
            builder.Append("idades AS [V_OpCostes.Desv_unidades], \r\n            T.Coste_minimo AS [V_OpCoste");
            builder.Append("s.Coste_minimo], \r\n            T.Coste_maximo AS [V_OpCostes.Coste_maximo], \r\n  ");
            builder.Append("          T.Dif_limites_coste AS [V_OpCostes.Dif_limites_coste], \r\n            T");
            builder.Append(".Pc_dif_limites_coste AS [V_OpCostes.Pc_dif_limites_coste], \r\n            True A");
            // The source is the conceptual set Entities.V_OpCostes with no WHERE clause or join,
            // so each entity yields exactly one store row. The constant _from0 column is selected,
            // but the outer constructor never takes it, so it never reaches the built value.
            builder.Append("S _from0\r\n        FROM Entities.V_OpCostes AS T\r\n    ) AS T1");
            // The key must name the extent whose rows the text constructs, here the store set.
            // That is the opposite side from the FROM clause. GetView1217 mirrors this with the
            // conceptual name as key and the store container as source.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_OpCostes", builder.ToString());
        }
        
        /// <summary>
        /// A method used in constructing a view.
        /// </summary>
        /// <returns>A string representing the view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1217()
        {
            // Query view for the conceptual V_OpCostes set. Entities are built from the store-side
            // SolrelorModelStoreContainer.V_OpCostes, the reverse of GetView1216. Both views map
            // the same 44 columns one to one under unchanged names, so a column added to or
            // removed from one side must appear in both.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4073);
            // The target here is the conceptual SolrelorModel.V_OpCostes, whose argument order
            // differs from the store type: Horas_teoricas, Dif_horas, Personas_teoricas and
            // Prod_hora follow Precio_unidad, and PPH comes after SemanaNumero. In each view of
            // the pair, the inner SELECT lists columns in the same order as that view's
            // constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_OpCostes\r\n        [SolrelorModel.V_OpCostes");
            builder.Append("](T1.[V_OpCostes.Id], T1.[V_OpCostes.Fk_serie], T1.[V_OpCostes.Numero], T1.[V_Op");
            builder.Append("Costes.Fk_centro], T1.[V_OpCostes.DescCentro], T1.[V_OpCostes.Fk_articulo], T1.[");
            builder.Append("V_OpCostes.DescArticulo], T1.[V_OpCostes.Lote], T1.[V_OpCostes.Lote_etiqueta], T");
            builder.Append("1.[V_OpCostes.Fecha_fin_real], T1.[V_OpCostes.Cantidad_real], T1.[V_OpCostes.Fec");
            builder.Append("ha_cierre], T1.[V_OpCostes.Cantidad_cierre], T1.[V_OpCostes.Observaciones_cierre");
            builder.Append("], T1.[V_OpCostes.Fecha_inicio_cierre], T1.[V_OpCostes.Hora_inicio_cierre], T1.[");
            builder.Append("V_OpCostes.Hora_fin_cierre], T1.[V_OpCostes.Horas], T1.[V_OpCostes.Numero_person");
            builder.Append("as], T1.[V_OpCostes.Prod_hora_persona], T1.[V_OpCostes.Coste_Material], T1.[V_Op");
            builder.Append("Costes.Coste_Produccion], T1.[V_OpCostes.Coste_Comercial], T1.[V_OpCostes.Coste_");
            builder.Append("Otros], T1.[V_OpCostes.Coste_Total], T1.[V_OpCostes.Precio_unidad], T1.[V_OpCost");
            builder.Append("es.Horas_teoricas], T1.[V_OpCostes.Dif_horas], T1.[V_OpCostes.Personas_teoricas]");
            builder.Append(", T1.[V_OpCostes.Prod_hora], T1.[V_OpCostes.Maquina], T1.[V_OpCostes.DescMaquina");
            builder.Append("], T1.[V_OpCostes.DiaNombre], T1.[V_OpCostes.MesNombre], T1.[V_OpCostes.SemanaNu");
            builder.Append("mero], T1.[V_OpCostes.PPH], T1.[V_OpCostes.Pc_desv_PPH], T1.[V_OpCostes.Desv_uni");
            // Worked example: the column DO is the 39th of 44 constructor arguments here, after
            // Desv_unidades, but the 8th in GetView1216, after DescArticulo. The alias
            // [V_OpCostes.DO] is spelled the same in both views. Values are matched through that
            // alias, so the position only has to agree with the target type within each view.
            builder.Append("dades], T1.[V_OpCostes.DO], T1.[V_OpCostes.Añada], T1.[V_OpCostes.Coste_minimo],");
            builder.Append(" T1.[V_OpCostes.Coste_maximo], T1.[V_OpCostes.Dif_limites_coste], T1.[V_OpCostes");
            // As in GetView1216, the inner SELECT carries every property under its unchanged name.
            // Renaming a property on one side therefore means editing its source name, its alias
            // and its constructor reference here, and the same three places in GetView1216.
            builder.Append(".Pc_dif_limites_coste])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_OpC");
            builder.Append("ostes.Id], \r\n            T.Fk_serie AS [V_OpCostes.Fk_serie], \r\n            T.Nu");
            builder.Append("mero AS [V_OpCostes.Numero], \r\n            T.Fk_centro AS [V_OpCostes.Fk_centro]");
            builder.Append(", \r\n            T.DescCentro AS [V_OpCostes.DescCentro], \r\n            T.Fk_arti");
            builder.Append("culo AS [V_OpCostes.Fk_articulo], \r\n            T.DescArticulo AS [V_OpCostes.De");
            builder.Append("scArticulo], \r\n            T.Lote AS [V_OpCostes.Lote], \r\n            T.Lote_eti");
            builder.Append("queta AS [V_OpCostes.Lote_etiqueta], \r\n            T.Fecha_fin_real AS [V_OpCost");
            builder.Append("es.Fecha_fin_real], \r\n            T.Cantidad_real AS [V_OpCostes.Cantidad_real],");
            builder.Append(" \r\n            T.Fecha_cierre AS [V_OpCostes.Fecha_cierre], \r\n            T.Cant");
            builder.Append("idad_cierre AS [V_OpCostes.Cantidad_cierre], \r\n            T.Observaciones_cierr");
            builder.Append("e AS [V_OpCostes.Observaciones_cierre], \r\n            T.Fecha_inicio_cierre AS [");
            builder.Append("V_OpCostes.Fecha_inicio_cierre], \r\n            T.Hora_inicio_cierre AS [V_OpCost");
            builder.Append("es.Hora_inicio_cierre], \r\n            T.Hora_fin_cierre AS [V_OpCostes.Hora_fin_");
            builder.Append("cierre], \r\n            T.Horas AS [V_OpCostes.Horas], \r\n            T.Numero_per");
            builder.Append("sonas AS [V_OpCostes.Numero_personas], \r\n            T.Prod_hora_persona AS [V_O");
            builder.Append("pCostes.Prod_hora_persona], \r\n            T.Coste_Material AS [V_OpCostes.Coste_");
            builder.Append("Material], \r\n            T.Coste_Produccion AS [V_OpCostes.Coste_Produccion], \r\n");
            builder.Append("            T.Coste_Comercial AS [V_OpCostes.Coste_Comercial], \r\n            T.C");
            builder.Append("oste_Otros AS [V_OpCostes.Coste_Otros], \r\n            T.Coste_Total AS [V_OpCost");
            builder.Append("es.Coste_Total], \r\n            T.Precio_unidad AS [V_OpCostes.Precio_unidad], \r\n");
            builder.Append("            T.Horas_teoricas AS [V_OpCostes.Horas_teoricas], \r\n            T.Dif");
            builder.Append("_horas AS [V_OpCostes.Dif_horas], \r\n            T.Personas_teoricas AS [V_OpCost");
            builder.Append("es.Personas_teoricas], \r\n            T.Prod_hora AS [V_OpCostes.Prod_hora], \r\n  ");
            builder.Append("          T.Maquina AS [V_OpCostes.Maquina], \r\n            T.DescMaquina AS [V_O");
            builder.Append("pCostes.DescMaquina], \r\n            T.DiaNombre AS [V_OpCostes.DiaNombre], \r\n   ");
            builder.Append("         T.MesNombre AS [V_OpCostes.MesNombre], \r\n            T.SemanaNumero AS ");
            builder.Append("[V_OpCostes.SemanaNumero], \r\n            T.PPH AS [V_OpCostes.PPH], \r\n          ");
            builder.Append("  T.Pc_desv_PPH AS [V_OpCostes.Pc_desv_PPH], \r\n            T.Desv_unidades AS [V");
            builder.Append("_OpCostes.Desv_unidades], \r\n            T.DO AS [V_OpCostes.DO], \r\n            T");
            builder.Append(".[Añada] AS [V_OpCostes.Añada], \r\n            T.Coste_minimo AS [V_OpCostes.Cost");
            builder.Append("e_minimo], \r\n            T.Coste_maximo AS [V_OpCostes.Coste_maximo], \r\n        ");
            builder.Append("    T.Dif_limites_coste AS [V_OpCostes.Dif_limites_coste], \r\n            T.Pc_di");
            builder.Append("f_limites_coste AS [V_OpCostes.Pc_dif_limites_coste], \r\n            True AS _fro");
            // The view reads the store container's set with no filter, so each store row becomes
            // one entity. The constant _from0 column is again left out of the constructor
            // arguments.
            builder.Append("m0\r\n        FROM SolrelorModelStoreContainer.V_OpCostes AS T\r\n    ) AS T1");
            // The key is the conceptual extent Entities.V_OpCostes, the same container name the
            // update view in GetView1216 reads from. This closes the round trip between the two
            // extents of the pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_OpCostes", builder.ToString());
        }
        
        /// <summary>
        /// A method used in constructing a view.
        /// </summary>
        /// <returns>A string representing the view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1218()
        {
            // This is the same sizing pattern as the V_OpCostes pair. GetView1219 uses 2351, and
            // the 13-character difference again comes from the '.Store' segment and the longer
            // FROM container name.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2338);
            // This is the update view for V_LibrosEstocActualNCert: it builds the store type
            // SolrelorModel.Store.V_LibrosEstocActualNCert from the conceptual set. Unlike the
            // V_OpCostes pair, both views here take the same 18 constructor arguments in the same
            // order. The two texts differ only in the type name, the FROM source and the key.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LibrosEstocActualNCert\r\n        [SolrelorMo");
            builder.Append("del.Store.V_LibrosEstocActualNCert](T1.[V_LibrosEstocActualNCert.Id], T1.[V_Libr");
            builder.Append("osEstocActualNCert.Fk_centro], T1.[V_LibrosEstocActualNCert.Desc_centro], T1.[V_");
            builder.Append("LibrosEstocActualNCert.Fk_libro], T1.[V_LibrosEstocActualNCert.Desc_libro], T1.[");
            builder.Append("V_LibrosEstocActualNCert.Fk_denom_origen], T1.[V_LibrosEstocActualNCert.Desc_den");
            builder.Append("om_origen], T1.[V_LibrosEstocActualNCert.Fk_color], T1.[V_LibrosEstocActualNCert");
            builder.Append(".Desc_color], T1.[V_LibrosEstocActualNCert.Anyada], T1.[V_LibrosEstocActualNCert");
            builder.Append(".Fk_variedad], T1.[V_LibrosEstocActualNCert.Desc_variedad], T1.[V_LibrosEstocAct");
            builder.Append("ualNCert.Fk_tipo_producto], T1.[V_LibrosEstocActualNCert.Desc_tipo_producto], T1");
            builder.Append(".[V_LibrosEstocActualNCert.Fk_almacen], T1.[V_LibrosEstocActualNCert.Desc_almace");
            builder.Append("n], T1.[V_LibrosEstocActualNCert.Numero_doc_certificacion], T1.[V_LibrosEstocAct");
            // All 18 properties are aliased one to one under unchanged names. A new column must be
            // added to the constructor list above, to this inner SELECT, and to both parts of
            // GetView1219, or the two directions of the mapping will disagree.
            builder.Append("ualNCert.Cantidad_estoc])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_L");
            builder.Append("ibrosEstocActualNCert.Id], \r\n            T.Fk_centro AS [V_LibrosEstocActualNCer");
            builder.Append("t.Fk_centro], \r\n            T.Desc_centro AS [V_LibrosEstocActualNCert.Desc_cent");
            builder.Append("ro], \r\n            T.Fk_libro AS [V_LibrosEstocActualNCert.Fk_libro], \r\n        ");
            builder.Append("    T.Desc_libro AS [V_LibrosEstocActualNCert.Desc_libro], \r\n            T.Fk_de");
            builder.Append("nom_origen AS [V_LibrosEstocActualNCert.Fk_denom_origen], \r\n            T.Desc_d");
            builder.Append("enom_origen AS [V_LibrosEstocActualNCert.Desc_denom_origen], \r\n            T.Fk_");
            builder.Append("color AS [V_LibrosEstocActualNCert.Fk_color], \r\n            T.Desc_color AS [V_L");
            builder.Append("ibrosEstocActualNCert.Desc_color], \r\n            T.Anyada AS [V_LibrosEstocActua");
            builder.Append("lNCert.Anyada], \r\n            T.Fk_variedad AS [V_LibrosEstocActualNCert.Fk_vari");
            builder.Append("edad], \r\n            T.Desc_variedad AS [V_LibrosEstocActualNCert.Desc_variedad]");
            builder.Append(", \r\n            T.Fk_tipo_producto AS [V_LibrosEstocActualNCert.Fk_tipo_producto");
            builder.Append("], \r\n            T.Desc_tipo_producto AS [V_LibrosEstocActualNCert.Desc_tipo_pro");
            builder.Append("ducto], \r\n            T.Fk_almacen AS [V_LibrosEstocActualNCert.Fk_almacen], \r\n ");
            builder.Append("           T.Desc_almacen AS [V_LibrosEstocActualNCert.Desc_almacen], \r\n        ");
            builder.Append("    T.Numero_doc_certificacion AS [V_LibrosEstocActualNCert.Numero_doc_certifica");
            builder.Append("cion], \r\n            T.Cantidad_estoc AS [V_LibrosEstocActualNCert.Cantidad_esto");
            // As in GetView1216, the source is the conceptual set with no filter, so rows map one
            // to one. The _from0 constant is not among the constructor arguments.
            builder.Append("c], \r\n            True AS _from0\r\n        FROM Entities.V_LibrosEstocActualNCert");
            builder.Append(" AS T\r\n    ) AS T1");
            // The key is the store extent the text builds. It is opposite to the Entities source
            // named in FROM.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LibrosEstocActualNCert", builder.ToString());
        }
        
        /// <summary>
        /// A method used in constructing a view.
        /// </summary>
        /// <returns>A string representing the view.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1219()
        {
            // The capacity is 13 larger than in GetView1218 for the same reason as in the
            // V_OpCostes pair: the shorter type name and the longer container name in FROM.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2351);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LibrosEstocActualNCert\r\n        [SolrelorMo");
            builder.Append("del.V_LibrosEstocActualNCert](T1.[V_LibrosEstocActualNCert.Id], T1.[V_LibrosEsto");
            builder.Append("cActualNCert.Fk_centro], T1.[V_LibrosEstocActualNCert.Desc_centro], T1.[V_Libros");
            builder.Append("EstocActualNCert.Fk_libro], T1.[V_LibrosEstocActualNCert.Desc_libro], T1.[V_Libr");
            builder.Append("osEstocActualNCert.Fk_denom_origen], T1.[V_LibrosEstocActualNCert.Desc_denom_ori");
            builder.Append("gen], T1.[V_LibrosEstocActualNCert.Fk_color], T1.[V_LibrosEstocActualNCert.Desc_");
            builder.Append("color], T1.[V_LibrosEstocActualNCert.Anyada], T1.[V_LibrosEstocActualNCert.Fk_va");
            builder.Append("riedad], T1.[V_LibrosEstocActualNCert.Desc_variedad], T1.[V_LibrosEstocActualNCe");
            builder.Append("rt.Fk_tipo_producto], T1.[V_LibrosEstocActualNCert.Desc_tipo_producto], T1.[V_Li");
            builder.Append("brosEstocActualNCert.Fk_almacen], T1.[V_LibrosEstocActualNCert.Desc_almacen], T1");
            builder.Append(".[V_LibrosEstocActualNCert.Numero_doc_certificacion], T1.[V_LibrosEstocActualNCe");
            // The aliases are identical to GetView1218's, so the only change between the two inner
            // SELECTs is the direction of the mapping set by the FROM clause below.
            builder.Append("rt.Cantidad_estoc])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_LibrosE");
            builder.Append("stocActualNCert.Id], \r\n            T.Fk_centro AS [V_LibrosEstocActualNCert.Fk_c");
            builder.Append("entro], \r\n            T.Desc_centro AS [V_LibrosEstocActualNCert.Desc_centro], \r");
            builder.Append("\n            T.Fk_libro AS [V_LibrosEstocActualNCert.Fk_libro], \r\n            T.");
            builder.Append("Desc_libro AS [V_LibrosEstocActualNCert.Desc_libro], \r\n            T.Fk_denom_or");
            builder.Append("igen AS [V_LibrosEstocActualNCert.Fk_denom_origen], \r\n            T.Desc_denom_o");
            builder.Append("rigen AS [V_LibrosEstocActualNCert.Desc_denom_origen], \r\n            T.Fk_color ");
            builder.Append("AS [V_LibrosEstocActualNCert.Fk_color], \r\n            T.Desc_color AS [V_LibrosE");
            builder.Append("stocActualNCert.Desc_color], \r\n            T.Anyada AS [V_LibrosEstocActualNCert");
            builder.Append(".Anyada], \r\n            T.Fk_variedad AS [V_LibrosEstocActualNCert.Fk_variedad],");
            builder.Append(" \r\n            T.Desc_variedad AS [V_LibrosEstocActualNCert.Desc_variedad], \r\n  ");
            builder.Append("          T.Fk_tipo_producto AS [V_LibrosEstocActualNCert.Fk_tipo_producto], \r\n ");
            builder.Append("           T.Desc_tipo_producto AS [V_LibrosEstocActualNCert.Desc_tipo_producto]");
            builder.Append(", \r\n            T.Fk_almacen AS [V_LibrosEstocActualNCert.Fk_almacen], \r\n       ");
            builder.Append("     T.Desc_almacen AS [V_LibrosEstocActualNCert.Desc_almacen], \r\n            T.");
            builder.Append("Numero_doc_certificacion AS [V_LibrosEstocActualNCert.Numero_doc_certificacion],");
            builder.Append(" \r\n            T.Cantidad_estoc AS [V_LibrosEstocActualNCert.Cantidad_estoc], \r\n");
            // The view reads from the store container's V_LibrosEstocActualNCert, with no filter
            // or join, so each store row produces one conceptual entity.
            builder.Append("            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_LibrosEst");
            builder.Append("ocActualNCert AS T\r\n    ) AS T1");
            // The key is the conceptual extent Entities.V_LibrosEstocActualNCert, which completes
            // the pair with GetView1218's store-side key.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LibrosEstocActualNCert", builder.ToString());
        }
    }
}
