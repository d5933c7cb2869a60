/*
 * Supplies the Entity SQL text that defines how each listed entity set is filled, with one query
 * per set and two queries per table, one for each direction. Each GetViewNNN method assembles a
 * SELECT VALUE query in a StringBuilder and returns it paired with the qualified name of the set
 * that query defines. Each even-numbered method defines a store set,
 * AgrocoopModelStoreContainer.X, by reading the conceptual set Entities.X and building
 * AgrocoopModel.Store.X. The odd-numbered method after it does the reverse: it reads the store set
 * and builds AgrocoopModel.X. Every view copies its columns one-for-one, with no filter, join or
 * computed value, so both sets of a pair carry the same column names. The methods share no state,
 * build a fresh string on each call and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    
    #region Views For Base Entity Sets

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for V_Safata. It reads each row of the conceptual set
        /// Entities.V_Safata and builds an AgrocoopModel.Store.V_Safata from it, so the store set
        /// is defined as a column-for-column copy. GetView969 holds the inverse mapping. A column
        /// added, removed or renamed here must change there as well, or the two directions stop
        /// matching.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView968()
        {
            // 4028 is only an initial capacity; if the appended text is longer the builder grows,
            // so a wrong number affects allocation and never the query. GetView969 uses 4041,
            // which is 13 more. That matches the net text difference: its FROM names
            // AgrocoopModelStoreContainer (27 characters) instead of Entities (8), adding 19,
            // while its constructed type drops "Store." (6).
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4028);
            
            // "-- Constructing V_Safata" is an Entity SQL line comment that ends at the \r\n right
            // after it. Without that line break, the type constructor on the same line would
            // become part of the comment and the query would lose its SELECT VALUE expression.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Safata\r\n        [AgrocoopModel.Store.V_Safa");
            // The fragments split identifiers in the middle (here "V_Safa" + "ta"), so they make
            // sense only in this exact order. Renaming a column means finding and changing both
            // halves across neighbouring Append calls.
            builder.Append("ta](T1.[V_Safata.Descripcion], T1.[V_Safata.Codigo], T1.[V_Safata.Safata], T1.[V");
            builder.Append("_Safata.Vector], T1.[V_Safata.Fecha], T1.[V_Safata.Cooperativa_safata], T1.[V_Sa");
            builder.Append("fata.Fk_persona_agrocoop], T1.[V_Safata.Socio], T1.[V_Safata.Partida], T1.[V_Saf");
            builder.Append("ata.Seca_rega], T1.[V_Safata.Num_entrada], T1.[V_Safata.Fecha_entrada], T1.[V_Sa");
            builder.Append("fata.Kgs], T1.[V_Safata.Variedad_safata], T1.[V_Safata.Fk_articulo_agrocoop], T1");
            builder.Append(".[V_Safata.Peso_bruto], T1.[V_Safata.Tara], T1.[V_Safata.Peso_seco], T1.[V_Safat");
            builder.Append("a.Fecha_entrada1], T1.[V_Safata.Fecha_entrada2], T1.[V_Safata.Num_entrada1], T1.");
            builder.Append("[V_Safata.Num_entrada2], T1.[V_Safata.Rendimiento_industrial_coop], T1.[V_Safata");
            builder.Append(".Num_entrada3], T1.[V_Safata.Num_entrada4], T1.[V_Safata.Num_entrada5], T1.[V_Sa");
            builder.Append("fata.Serie_albaran], T1.[V_Safata.Numero_albaran], T1.[V_Safata.Aceite_seco], T1");
            // Entity SQL type constructors bind their arguments by position. This list must
            // therefore stay in the property order of AgrocoopModel.Store.V_Safata, and reordering
            // it would put values into the wrong properties without any error from the names.
            builder.Append(".[V_Safata.NombreCompleto], T1.[V_Safata.Fk_centro], T1.[V_Safata.Rendimiento], ");
            builder.Append("T1.[V_Safata.Rendimiento_industrial], T1.[V_Safata.Observaciones], T1.[V_Safata.");
            builder.Append("Observaciones_internas], T1.[V_Safata.Serie], T1.[V_Safata.Fk_campaña], T1.[V_Sa");
            builder.Append("fata.Usuario_creacion], T1.[V_Safata.Usuario_modificacion], T1.[V_Safata.Fecha_c");
            builder.Append("reacion], T1.[V_Safata.Fecha_modificacion], T1.[V_Safata.DescCampaña], T1.[V_Saf");
            // The closing parenthesis ends the constructor's argument list, and "FROM (" opens the
            // derived table that supplies every T1 reference above.
            builder.Append("ata.DescSerieSafata], T1.[V_Safata.Humedad], T1.[V_Safata.Pc_OOS])\r\n    FROM (\r\n");
            // The inner SELECT gives each source column an alias of the form [V_Safata.Name]. The
            // brackets make the dotted text a single identifier, which is why the outer list can
            // read it back as T1.[V_Safata.Name]. If an alias changes here without the matching T1
            // reference, the outer reference no longer resolves.
            builder.Append("        SELECT \r\n            T.Descripcion AS [V_Safata.Descripcion], \r\n        ");
            builder.Append("    T.Codigo AS [V_Safata.Codigo], \r\n            T.Safata AS [V_Safata.Safata], ");
            builder.Append("\r\n            T.Vector AS [V_Safata.Vector], \r\n            T.Fecha AS [V_Safata.");
            builder.Append("Fecha], \r\n            T.Cooperativa_safata AS [V_Safata.Cooperativa_safata], \r\n ");
            builder.Append("           T.Fk_persona_agrocoop AS [V_Safata.Fk_persona_agrocoop], \r\n          ");
        
            // Source columns come from T, the alias given to Entities.V_Safata at the end of the
            // inner query. The left side of each AS is the conceptual property name, and the right
            // side is the alias the outer list reads.
            builder.Append("  T.Socio AS [V_Safata.Socio], \r\n            T.Partida AS [V_Safata.Partida], \r\n");
            builder.Append("            T.Seca_rega AS [V_Safata.Seca_rega], \r\n            T.Num_entrada AS ");
            builder.Append("[V_Safata.Num_entrada], \r\n            T.Fecha_entrada AS [V_Safata.Fecha_entrada");
            builder.Append("], \r\n            T.Kgs AS [V_Safata.Kgs], \r\n            T.Variedad_safata AS [V_");
            builder.Append("Safata.Variedad_safata], \r\n            T.Fk_articulo_agrocoop AS [V_Safata.Fk_ar");
            builder.Append("ticulo_agrocoop], \r\n            T.Peso_bruto AS [V_Safata.Peso_bruto], \r\n       ");
            builder.Append("     T.Tara AS [V_Safata.Tara], \r\n            T.Peso_seco AS [V_Safata.Peso_seco");
            builder.Append("], \r\n            T.Fecha_entrada1 AS [V_Safata.Fecha_entrada1], \r\n            T.");
            builder.Append("Fecha_entrada2 AS [V_Safata.Fecha_entrada2], \r\n            T.Num_entrada1 AS [V_");
            builder.Append("Safata.Num_entrada1], \r\n            T.Num_entrada2 AS [V_Safata.Num_entrada2], \r");
            builder.Append("\n            T.Rendimiento_industrial_coop AS [V_Safata.Rendimiento_industrial_c");
            builder.Append("oop], \r\n            T.Num_entrada3 AS [V_Safata.Num_entrada3], \r\n            T.N");
            builder.Append("um_entrada4 AS [V_Safata.Num_entrada4], \r\n            T.Num_entrada5 AS [V_Safat");
            builder.Append("a.Num_entrada5], \r\n            T.Serie_albaran AS [V_Safata.Serie_albaran], \r\n  ");
            builder.Append("          T.Numero_albaran AS [V_Safata.Numero_albaran], \r\n            T.Aceite_");
            builder.Append("seco AS [V_Safata.Aceite_seco], \r\n            T.NombreCompleto AS [V_Safata.Nomb");
            builder.Append("reCompleto], \r\n            T.Fk_centro AS [V_Safata.Fk_centro], \r\n            T.");
            builder.Append("Rendimiento AS [V_Safata.Rendimiento], \r\n            T.Rendimiento_industrial AS");
            builder.Append(" [V_Safata.Rendimiento_industrial], \r\n            T.Observaciones AS [V_Safata.O");
            builder.Append("bservaciones], \r\n            T.Observaciones_internas AS [V_Safata.Observaciones");
            // Fk_campaña is written as a bracketed identifier, unlike most of its neighbours. The
            // ñ has to stay the same in the source name, the alias and the outer T1 reference, so
            // the file's encoding must keep that character intact.
            builder.Append("_internas], \r\n            T.Serie AS [V_Safata.Serie], \r\n            T.[Fk_campa");
            builder.Append("ña] AS [V_Safata.Fk_campaña], \r\n            T.Usuario_creacion AS [V_Safata.Usua");
            builder.Append("rio_creacion], \r\n            T.Usuario_modificacion AS [V_Safata.Usuario_modific");
            builder.Append("acion], \r\n            T.Fecha_creacion AS [V_Safata.Fecha_creacion], \r\n         ");
            builder.Append("   T.Fecha_modificacion AS [V_Safata.Fecha_modificacion], \r\n            T.[DescC");
            // DescCampaña follows the same bracketed pattern as Fk_campaña. Its alias must match
            // the T1.[V_Safata.DescCampaña] argument character for character.
            builder.Append("ampaña] AS [V_Safata.DescCampaña], \r\n            T.DescSerieSafata AS [V_Safata.");
            builder.Append("DescSerieSafata], \r\n            T.Humedad AS [V_Safata.Humedad], \r\n            T");
            // True AS _from0 adds a constant column to every inner row. The outer constructor
            // never reads _from0, so the value does not reach the object being built.
            builder.Append(".Pc_OOS AS [V_Safata.Pc_OOS], \r\n            True AS _from0\r\n        FROM Entitie");
            // The derived table is closed and named T1, the name that every outer argument
            // reference resolves against.
            builder.Append("s.V_Safata AS T\r\n    ) AS T1");
            // The key is the store set this query defines, AgrocoopModelStoreContainer.V_Safata,
            // while the query itself reads Entities.V_Safata. GetView969 uses the same two names
            // in the opposite roles, so swapping them here would attach this text to the wrong
            // set.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Safata", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual-side view for V_Safata. It reads the store set
        /// AgrocoopModelStoreContainer.V_Safata and builds AgrocoopModel.V_Safata, with no Store
        /// segment. It copies the same columns in the same order as GetView968, so it inverts that
        /// mapping exactly.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView969()
        {
            // 4041 is again only a capacity hint. Its 13-character gap from GetView968's 4028 is
            // worked out there.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4041);
            
            // Apart from the constructed type name, the opening matches GetView968. The line
            // comment ends at the \r\n after it in the same way.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Safata\r\n        [AgrocoopModel.V_Safata](T1");
            builder.Append(".[V_Safata.Descripcion], T1.[V_Safata.Codigo], T1.[V_Safata.Safata], T1.[V_Safat");
            builder.Append("a.Vector], T1.[V_Safata.Fecha], T1.[V_Safata.Cooperativa_safata], T1.[V_Safata.F");
            builder.Append("k_persona_agrocoop], T1.[V_Safata.Socio], T1.[V_Safata.Partida], T1.[V_Safata.Se");
            builder.Append("ca_rega], T1.[V_Safata.Num_entrada], T1.[V_Safata.Fecha_entrada], T1.[V_Safata.K");
            builder.Append("gs], T1.[V_Safata.Variedad_safata], T1.[V_Safata.Fk_articulo_agrocoop], T1.[V_Sa");
            builder.Append("fata.Peso_bruto], T1.[V_Safata.Tara], T1.[V_Safata.Peso_seco], T1.[V_Safata.Fech");
            builder.Append("a_entrada1], T1.[V_Safata.Fecha_entrada2], T1.[V_Safata.Num_entrada1], T1.[V_Saf");
            builder.Append("ata.Num_entrada2], T1.[V_Safata.Rendimiento_industrial_coop], T1.[V_Safata.Num_e");
            builder.Append("ntrada3], T1.[V_Safata.Num_entrada4], T1.[V_Safata.Num_entrada5], T1.[V_Safata.S");
            builder.Append("erie_albaran], T1.[V_Safata.Numero_albaran], T1.[V_Safata.Aceite_seco], T1.[V_Sa");
            builder.Append("fata.NombreCompleto], T1.[V_Safata.Fk_centro], T1.[V_Safata.Rendimiento], T1.[V_");
            builder.Append("Safata.Rendimiento_industrial], T1.[V_Safata.Observaciones], T1.[V_Safata.Observ");
            builder.Append("aciones_internas], T1.[V_Safata.Serie], T1.[V_Safata.Fk_campaña], T1.[V_Safata.U");
            builder.Append("suario_creacion], T1.[V_Safata.Usuario_modificacion], T1.[V_Safata.Fecha_creacio");
            builder.Append("n], T1.[V_Safata.Fecha_modificacion], T1.[V_Safata.DescCampaña], T1.[V_Safata.De");
            // The outer argument list ends here. Every name in it must have a matching alias in
            // the inner SELECT below.
            builder.Append("scSerieSafata], T1.[V_Safata.Humedad], T1.[V_Safata.Pc_OOS])\r\n    FROM (\r\n      ");
            builder.Append("  SELECT \r\n            T.Descripcion AS [V_Safata.Descripcion], \r\n            T.");
            builder.Append("Codigo AS [V_Safata.Codigo], \r\n            T.Safata AS [V_Safata.Safata], \r\n    ");
            builder.Append("        T.Vector AS [V_Safata.Vector], \r\n            T.Fecha AS [V_Safata.Fecha]");
            builder.Append(", \r\n            T.Cooperativa_safata AS [V_Safata.Cooperativa_safata], \r\n       ");
            builder.Append("     T.Fk_persona_agrocoop AS [V_Safata.Fk_persona_agrocoop], \r\n            T.So");
            builder.Append("cio AS [V_Safata.Socio], \r\n            T.Partida AS [V_Safata.Partida], \r\n      ");
            builder.Append("      T.Seca_rega AS [V_Safata.Seca_rega], \r\n            T.Num_entrada AS [V_Saf");
            builder.Append("ata.Num_entrada], \r\n            T.Fecha_entrada AS [V_Safata.Fecha_entrada], \r\n ");
            builder.Append("           T.Kgs AS [V_Safata.Kgs], \r\n            T.Variedad_safata AS [V_Safata");
            builder.Append(".Variedad_safata], \r\n            T.Fk_articulo_agrocoop AS [V_Safata.Fk_articulo");
            builder.Append("_agrocoop], \r\n            T.Peso_bruto AS [V_Safata.Peso_bruto], \r\n            T");
            builder.Append(".Tara AS [V_Safata.Tara], \r\n            T.Peso_seco AS [V_Safata.Peso_seco], \r\n ");
            builder.Append("           T.Fecha_entrada1 AS [V_Safata.Fecha_entrada1], \r\n            T.Fecha_");
            builder.Append("entrada2 AS [V_Safata.Fecha_entrada2], \r\n            T.Num_entrada1 AS [V_Safata");
            builder.Append(".Num_entrada1], \r\n            T.Num_entrada2 AS [V_Safata.Num_entrada2], \r\n     ");
            builder.Append("       T.Rendimiento_industrial_coop AS [V_Safata.Rendimiento_industrial_coop], ");
            builder.Append("\r\n            T.Num_entrada3 AS [V_Safata.Num_entrada3], \r\n            T.Num_ent");
            builder.Append("rada4 AS [V_Safata.Num_entrada4], \r\n            T.Num_entrada5 AS [V_Safata.Num_");
            builder.Append("entrada5], \r\n            T.Serie_albaran AS [V_Safata.Serie_albaran], \r\n        ");
            builder.Append("    T.Numero_albaran AS [V_Safata.Numero_albaran], \r\n            T.Aceite_seco A");
            builder.Append("S [V_Safata.Aceite_seco], \r\n            T.NombreCompleto AS [V_Safata.NombreComp");
            builder.Append("leto], \r\n            T.Fk_centro AS [V_Safata.Fk_centro], \r\n            T.Rendim");
            builder.Append("iento AS [V_Safata.Rendimiento], \r\n            T.Rendimiento_industrial AS [V_Sa");
        
            builder.Append("fata.Rendimiento_industrial], \r\n            T.Observaciones AS [V_Safata.Observa");
            builder.Append("ciones], \r\n            T.Observaciones_internas AS [V_Safata.Observaciones_inter");
            // As in GetView968, the ñ columns are bracketed, and their aliases must match the T1
            // arguments exactly.
            builder.Append("nas], \r\n            T.Serie AS [V_Safata.Serie], \r\n            T.[Fk_campaña] AS");
            builder.Append(" [V_Safata.Fk_campaña], \r\n            T.Usuario_creacion AS [V_Safata.Usuario_cr");
            builder.Append("eacion], \r\n            T.Usuario_modificacion AS [V_Safata.Usuario_modificacion]");
            builder.Append(", \r\n            T.Fecha_creacion AS [V_Safata.Fecha_creacion], \r\n            T.F");
            builder.Append("echa_modificacion AS [V_Safata.Fecha_modificacion], \r\n            T.[DescCampaña");
            builder.Append("] AS [V_Safata.DescCampaña], \r\n            T.DescSerieSafata AS [V_Safata.DescSe");
            builder.Append("rieSafata], \r\n            T.Humedad AS [V_Safata.Humedad], \r\n            T.Pc_OO");
            // The FROM target is split across two fragments, "AgrocoopModel" and
            // "StoreContainer.V_Safata", so a text search for the full set name will not find it
            // in this method.
            builder.Append("S AS [V_Safata.Pc_OOS], \r\n            True AS _from0\r\n        FROM AgrocoopModel");
            builder.Append("StoreContainer.V_Safata AS T\r\n    ) AS T1");
            // Keyed by the conceptual set Entities.V_Safata, which is the set this query defines.
            // Its source is the store set that GetView968 defines in turn.
            return new KeyValuePair<string, string>("Entities.V_Safata", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for V_Necesidades from Entities.V_Necesidades. Here each
        /// inner column sits in its own fragment, so columns can be edited line by line without
        /// cutting through identifiers.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView970()
        {
            // This capacity is 13 less than GetView971's 2703. That is the same +19/−6 text
            // difference worked out for the V_Safata pair.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2690);
            
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Necesidades\r\n");
            // The argument order here begins Fk_centro, Desc_centro, Articulo, while GetView971
            // begins Articulo, Descripcion, Cantidad. Constructor arguments bind by position, so
            // each list has to follow the property order of the type it builds, and copying one
            // list into the other method would swap values between properties.
            builder.Append("        [AgrocoopModel.Store.V_Necesidades](T1.[V_Necesidades.Fk_centro], T1.[V_Necesidades.Desc_centro], ");
            builder.Append("T1.[V_Necesidades.Articulo], T1.[V_Necesidades.Descripcion], ");
            builder.Append("T1.[V_Necesidades.Fk_articulo_agrupacion], T1.[V_Necesidades.Desc_articulo_agrupacion], ");
            builder.Append("T1.[V_Necesidades.Fk_do], T1.[V_Necesidades.Desc_do], T1.[V_Necesidades.Provisionamiento_habitual], ");
            builder.Append("T1.[V_Necesidades.Cantidad], T1.[V_Necesidades.Cantidad_alm_excluidos], T1.[V_Necesidades.Cantidad_alm_excluidos_futura], ");
            builder.Append("T1.[V_Necesidades.C_reservada_venta], T1.[V_Necesidades.C_reservada_venta_excluidos], ");
            builder.Append("T1.[V_Necesidades.C_pedida_a_prov], T1.[V_Necesidades.C_reservada_produccion], T1.[V_Necesidades.C_prevista_prod], ");
            builder.Append("T1.[V_Necesidades.Estoc_minimo], T1.[V_Necesidades.Estoc_maximo], ");
            builder.Append("T1.[V_Necesidades.Cantidad_disponible], T1.[V_Necesidades.Cantidad_virtual_futura], ");
            builder.Append("T1.[V_Necesidades.Bultos], T1.[V_Necesidades.C_futura_menos_estoc_minimo])\r\n");
            // Opens the derived table that is later named T1. The outer references above resolve
            // against its aliases.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The inner alias order matches the outer argument order here. This is not required
            // for name lookup, but it makes the two lists easy to compare.
            builder.Append("            T.Fk_centro AS [V_Necesidades.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_Necesidades.Desc_centro], \r\n");
            builder.Append("            T.Articulo AS [V_Necesidades.Articulo], \r\n");
            builder.Append("            T.Descripcion AS [V_Necesidades.Descripcion], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [V_Necesidades.Fk_articulo_agrupacion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [V_Necesidades.Desc_articulo_agrupacion], \r\n");
            builder.Append("            T.Fk_do AS [V_Necesidades.Fk_do], \r\n");
            builder.Append("            T.Desc_do AS [V_Necesidades.Desc_do], \r\n");
            builder.Append("            T.Provisionamiento_habitual AS [V_Necesidades.Provisionamiento_habitual], \r\n");
            builder.Append("            T.Cantidad AS [V_Necesidades.Cantidad], \r\n");
            builder.Append("            T.Cantidad_alm_excluidos AS [V_Necesidades.Cantidad_alm_excluidos], \r\n");
            builder.Append("            T.Cantidad_alm_excluidos_futura AS [V_Necesidades.Cantidad_alm_excluidos_futura], \r\n");
            builder.Append("            T.C_reservada_venta AS [V_Necesidades.C_reservada_venta], \r\n");
            builder.Append("            T.C_reservada_venta_excluidos AS [V_Necesidades.C_reservada_venta_excluidos], \r\n");
            builder.Append("            T.C_pedida_a_prov AS [V_Necesidades.C_pedida_a_prov], \r\n");
            builder.Append("            T.C_reservada_produccion AS [V_Necesidades.C_reservada_produccion], \r\n");
            builder.Append("            T.C_prevista_prod AS [V_Necesidades.C_prevista_prod], \r\n");
            builder.Append("            T.Estoc_minimo AS [V_Necesidades.Estoc_minimo], \r\n");
            builder.Append("            T.Estoc_maximo AS [V_Necesidades.Estoc_maximo], \r\n");
            builder.Append("            T.Cantidad_disponible AS [V_Necesidades.Cantidad_disponible], \r\n");
            builder.Append("            T.Cantidad_virtual_futura AS [V_Necesidades.Cantidad_virtual_futura], \r\n");
            builder.Append("            T.Bultos AS [V_Necesidades.Bultos], \r\n");
            builder.Append("            T.C_futura_menos_estoc_minimo AS [V_Necesidades.C_futura_menos_estoc_minimo], \r\n");
            // Constant flag column that the outer constructor does not read, as in the V_Safata
            // views.
            builder.Append("            True AS _from0\r\n");
            // Reads the conceptual set. The store set named in the key below is what this query
            // produces.
            builder.Append("        FROM Entities.V_Necesidades AS T\r\n");
            builder.Append("    ) AS T1");
            // The returned key names the store set being defined,
            // AgrocoopModelStoreContainer.V_Necesidades, which is the inverse of GetView971's
            // pair.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Necesidades", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual-side view for V_Necesidades. It reads
        /// AgrocoopModelStoreContainer.V_Necesidades and builds AgrocoopModel.V_Necesidades from
        /// the same columns as GetView970.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView971()
        {
            // Capacity hint only. The resulting string does not depend on this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2703);
            
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Necesidades\r\n");
            // This list starts with Articulo and places Fk_centro twelfth, which is a different
            // positional order from GetView970. It must follow AgrocoopModel.V_Necesidades, not
            // the store type.
            builder.Append("        [AgrocoopModel.V_Necesidades](T1.[V_Necesidades.Articulo], T1.[V_Necesidades.Descripcion], ");
            builder.Append("T1.[V_Necesidades.Cantidad], T1.[V_Necesidades.C_reservada_venta], T1.[V_Necesidades.C_pedida_a_prov], ");
            builder.Append("T1.[V_Necesidades.C_reservada_produccion], T1.[V_Necesidades.C_prevista_prod], ");
            builder.Append("T1.[V_Necesidades.Estoc_minimo], T1.[V_Necesidades.Estoc_maximo], ");
            builder.Append("T1.[V_Necesidades.Cantidad_disponible], T1.[V_Necesidades.Cantidad_virtual_futura], ");
            builder.Append("T1.[V_Necesidades.Fk_centro], T1.[V_Necesidades.Desc_centro], T1.[V_Necesidades.Bultos], ");
            builder.Append("T1.[V_Necesidades.Provisionamiento_habitual], T1.[V_Necesidades.Fk_articulo_agrupacion], ");
            builder.Append("T1.[V_Necesidades.Desc_articulo_agrupacion], T1.[V_Necesidades.Fk_do], T1.[V_Necesidades.Desc_do], ");
            builder.Append("T1.[V_Necesidades.Cantidad_alm_excluidos], T1.[V_Necesidades.Cantidad_alm_excluidos_futura], ");
            builder.Append("T1.[V_Necesidades.C_reservada_venta_excluidos], T1.[V_Necesidades.C_futura_menos_estoc_minimo])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // The inner aliases follow the same order as the arguments above. Any column added to
            // one list needs a matching entry in the other.
            builder.Append("            T.Articulo AS [V_Necesidades.Articulo], \r\n");
            builder.Append("            T.Descripcion AS [V_Necesidades.Descripcion], \r\n");
            builder.Append("            T.Cantidad AS [V_Necesidades.Cantidad], \r\n");
            builder.Append("            T.C_reservada_venta AS [V_Necesidades.C_reservada_venta], \r\n");
            builder.Append("            T.C_pedida_a_prov AS [V_Necesidades.C_pedida_a_prov], \r\n");
            builder.Append("            T.C_reservada_produccion AS [V_Necesidades.C_reservada_produccion], \r\n");
            builder.Append("            T.C_prevista_prod AS [V_Necesidades.C_prevista_prod], \r\n");
            builder.Append("            T.Estoc_minimo AS [V_Necesidades.Estoc_minimo], \r\n");
            builder.Append("            T.Estoc_maximo AS [V_Necesidades.Estoc_maximo], \r\n");
            builder.Append("            T.Cantidad_disponible AS [V_Necesidades.Cantidad_disponible], \r\n");
            builder.Append("            T.Cantidad_virtual_futura AS [V_Necesidades.Cantidad_virtual_futura], \r\n");
            builder.Append("            T.Fk_centro AS [V_Necesidades.Fk_centro], \r\n");
            builder.Append("            T.Desc_centro AS [V_Necesidades.Desc_centro], \r\n");
            builder.Append("            T.Bultos AS [V_Necesidades.Bultos], \r\n");
            builder.Append("            T.Provisionamiento_habitual AS [V_Necesidades.Provisionamiento_habitual], \r\n");
            builder.Append("            T.Fk_articulo_agrupacion AS [V_Necesidades.Fk_articulo_agrupacion], \r\n");
            builder.Append("            T.Desc_articulo_agrupacion AS [V_Necesidades.Desc_articulo_agrupacion], \r\n");
            builder.Append("            T.Fk_do AS [V_Necesidades.Fk_do], \r\n");
            builder.Append("            T.Desc_do AS [V_Necesidades.Desc_do], \r\n");
            builder.Append("            T.Cantidad_alm_excluidos AS [V_Necesidades.Cantidad_alm_excluidos], \r\n");
            builder.Append("            T.Cantidad_alm_excluidos_futura AS [V_Necesidades.Cantidad_alm_excluidos_futura], \r\n");
            builder.Append("            T.C_reservada_venta_excluidos AS [V_Necesidades.C_reservada_venta_excluidos], \r\n");
            builder.Append("            T.C_futura_menos_estoc_minimo AS [V_Necesidades.C_futura_menos_estoc_minimo], \r\n");
            // Constant flag column, not passed to the constructor.
            builder.Append("            True AS _from0\r\n");
            // The source here is the store set, which is the reverse of GetView970's FROM.
            builder.Append("        FROM AgrocoopModelStoreContainer.V_Necesidades AS T\r\n");
            builder.Append("    ) AS T1");
            // Keyed by the conceptual set Entities.V_Necesidades that this query defines.
            return new KeyValuePair<string, string>("Entities.V_Necesidades", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for V_CantidadesReservadas. It copies five columns (Centro,
        /// Articulo, Almacen, Lote, Cantidad_reservada) from Entities.V_CantidadesReservadas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView972()
        {
            // No capacity is given, so the builder starts at its default size and grows while the
            // single Append runs. The resulting text is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            
            // The whole query is one literal, but it has the same structure as the split methods.
            // The comment ends at \r\n, the bracketed dotted aliases are read back through T1, and
            // the constant _from0 column is left out of the constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CantidadesReservadas\r\n        [AgrocoopModel.Store.V_CantidadesReservadas](T1.[V_CantidadesReservadas.Centro], T1.[V_CantidadesReservadas.Articulo], T1.[V_CantidadesReservadas.Almacen], T1.[V_CantidadesReservadas.Lote], T1.[V_CantidadesReservadas.Cantidad_reservada])\r\n    FROM (\r\n        SELECT \r\n            T.Centro AS [V_CantidadesReservadas.Centro], \r\n            T.Articulo AS [V_CantidadesReservadas.Articulo], \r\n            T.Almacen AS [V_CantidadesReservadas.Almacen], \r\n            T.Lote AS [V_CantidadesReservadas.Lote], \r\n            T.Cantidad_reservada AS [V_CantidadesReservadas.Cantidad_reservada], \r\n            True AS _from0\r\n        FROM Entities.V_CantidadesReservadas AS T\r\n    ) AS T1");
            // Key is the store set defined by this query. The FROM inside reads the conceptual set
            // with the same short name.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_CantidadesReservadas", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual-side view for V_CantidadesReservadas. It inverts GetView972, with
        /// the same five columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView973()
        {
            // Default capacity here as well. The builder grows to fit the single literal.
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            
            // Both the constructor arguments and the inner aliases keep the column order used in
            // GetView972. Unlike the Necesidades and AlbCompraEstados pairs, this pair's two types
            // take the same positional order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CantidadesReservadas\r\n        [AgrocoopModel.V_CantidadesReservadas](T1.[V_CantidadesReservadas.Centro], T1.[V_CantidadesReservadas.Articulo], T1.[V_CantidadesReservadas.Almacen], T1.[V_CantidadesReservadas.Lote], T1.[V_CantidadesReservadas.Cantidad_reservada])\r\n    FROM (\r\n        SELECT \r\n            T.Centro AS [V_CantidadesReservadas.Centro], \r\n            T.Articulo AS [V_CantidadesReservadas.Articulo], \r\n            T.Almacen AS [V_CantidadesReservadas.Almacen], \r\n            T.Lote AS [V_CantidadesReservadas.Lote], \r\n            T.Cantidad_reservada AS [V_CantidadesReservadas.Cantidad_reservada], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_CantidadesReservadas AS T\r\n    ) AS T1");
            // Keyed by Entities.V_CantidadesReservadas, which is the set this query fills from the
            // store set.
            return new KeyValuePair<string, string>("Entities.V_CantidadesReservadas", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for V_AlbCompraEstados. It copies fourteen columns from
        /// Entities.V_AlbCompraEstados into AgrocoopModel.Store.V_AlbCompraEstados.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView974()
        {
            // 2640 is only an initial capacity. Text longer than this still appends correctly,
            // because the builder grows.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2640);
            
            // Su_referencia is third here and Pendiente and AsociadoParcial are eighth and ninth.
            // In GetView975 they are fourteenth, twelfth and thirteenth. Because constructor
            // arguments bind by position, each order has to follow its own constructed type.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbCompraEstados\r\n        [AgrocoopModel.Store.V_AlbCompraEstados](T1.[V_AlbCompraEstados.Serie], T1.[V_AlbCompraEstados.Numero], T1.[V_AlbCompraEstados.Su_referencia], T1.[V_AlbCompraEstados.Fecha_hora], T1.[V_AlbCompraEstados.Codigo_persona], T1.[V_AlbCompraEstados.Total_factura], T1.[V_AlbCompraEstados.Fk_centro], T1.[V_AlbCompraEstados.Pendiente], T1.[V_AlbCompraEstados.AsociadoParcial], T1.[V_AlbCompraEstados.Cantidad], T1.[V_AlbCompraEstados.Cantidad_anulada], T1.[V_AlbCompraEstados.Cantidad_asociada], T1.[V_AlbCompraEstados.Cantidad_pendiente], T1.[V_AlbCompraEstados.NombreCompleto])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_AlbCompraEstados.Serie], \r\n            T.Numero AS [V_AlbCompraEstados.Numero], \r\n            T.Su_referencia AS [V_AlbCompraEstados.Su_referencia], \r\n            T.Fecha_hora AS [V_AlbCompraEstados.Fecha_hora], \r\n            T.Codigo_persona AS [V_AlbCompraEstados.Codigo_persona], \r\n            T.Total_factura AS [V_AlbCompraEstados.Total_factura], \r\n            T.Fk_centro AS [V_AlbCompraEstados.Fk_centro], \r\n            T.Pendiente AS [V_AlbCompraEstados.Pendiente], \r\n            T.AsociadoParcial AS [V_AlbCompraEstados.AsociadoParcial], \r\n            T.Cantidad AS [V_AlbCompraEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_AlbCompraEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_AlbCompraEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_AlbCompraEstados.Cantidad_pendiente], \r\n            T.NombreCompleto AS [V_AlbCompraEstados.NombreCompleto], \r\n            True AS _from0\r\n        FROM Entities.V_AlbCompraEstados AS T\r\n    ) AS T1");
            // Key is the store set AgrocoopModelStoreContainer.V_AlbCompraEstados, which this
            // query defines from the conceptual set.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbCompraEstados", builder.ToString());
        }
        /// <summary>
        /// Builds the conceptual-side view for V_AlbCompraEstados. It reads the store set and
        /// builds AgrocoopModel.V_AlbCompraEstados from the same fourteen columns as GetView974.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView975()
        {
            // Capacity hint only. Like every other method here, it returns the same text whatever
            // this number is.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2665);
            
            // The argument order puts Fecha_hora third and Su_referencia last, unlike GetView974.
            // The inner aliases follow that order, and all fourteen T1 references must match an
            // alias name exactly.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbCompraEstados\r\n        [AgrocoopModel.V_AlbCompraEstados](T1.[V_AlbCompraEstados.Serie], T1.[V_AlbCompraEstados.Numero], T1.[V_AlbCompraEstados.Fecha_hora], T1.[V_AlbCompraEstados.Codigo_persona], T1.[V_AlbCompraEstados.Total_factura], T1.[V_AlbCompraEstados.Fk_centro], T1.[V_AlbCompraEstados.Cantidad], T1.[V_AlbCompraEstados.Cantidad_anulada], T1.[V_AlbCompraEstados.Cantidad_asociada], T1.[V_AlbCompraEstados.Cantidad_pendiente], T1.[V_AlbCompraEstados.NombreCompleto], T1.[V_AlbCompraEstados.Pendiente], T1.[V_AlbCompraEstados.AsociadoParcial], T1.[V_AlbCompraEstados.Su_referencia])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [V_AlbCompraEstados.Serie], \r\n            T.Numero AS [V_AlbCompraEstados.Numero], \r\n            T.Fecha_hora AS [V_AlbCompraEstados.Fecha_hora], \r\n            T.Codigo_persona AS [V_AlbCompraEstados.Codigo_persona], \r\n            T.Total_factura AS [V_AlbCompraEstados.Total_factura], \r\n            T.Fk_centro AS [V_AlbCompraEstados.Fk_centro], \r\n            T.Cantidad AS [V_AlbCompraEstados.Cantidad], \r\n            T.Cantidad_anulada AS [V_AlbCompraEstados.Cantidad_anulada], \r\n            T.Cantidad_asociada AS [V_AlbCompraEstados.Cantidad_asociada], \r\n            T.Cantidad_pendiente AS [V_AlbCompraEstados.Cantidad_pendiente], \r\n            T.NombreCompleto AS [V_AlbCompraEstados.NombreCompleto], \r\n            T.Pendiente AS [V_AlbCompraEstados.Pendiente], \r\n            T.AsociadoParcial AS [V_AlbCompraEstados.AsociadoParcial], \r\n            T.Su_referencia AS [V_AlbCompraEstados.Su_referencia], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.V_AlbCompraEstados AS T\r\n    ) AS T1");
            // Keyed by Entities.V_AlbCompraEstados, the conceptual set that this query fills. This
            // closes the inverse pair with GetView974.
            return new KeyValuePair<string, string>("Entities.V_AlbCompraEstados", builder.ToString());
        }
    }

    #endregion
}
