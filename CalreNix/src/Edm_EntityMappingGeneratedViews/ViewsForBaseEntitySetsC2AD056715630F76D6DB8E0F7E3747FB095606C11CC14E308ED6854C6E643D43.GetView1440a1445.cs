#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews {
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Utility class for populating list of mapping views
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer {
        
        /// <summary>
        /// Gets a mapping view
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1440() {
            // 2870 is only the builder's starting capacity: StringBuilder grows on demand, so
            // editing the query text never requires changing this number, and a wrong value
            // affects only how often memory is reallocated. The 2883 used for the reverse query
            // differs by 13, which matches the text: it drops ".Store" (6 characters) from the
            // type name and uses "SolrelorModelStoreContainer" (27) instead of "Entities" (8) in
            // FROM, so 2870 − 6 + 19 = 2883.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2870);
            // The query text is split across two Append calls, and each call is a chain of joined
            // literals, so only the final joined text matters. The "--" starts an Entity SQL
            // comment that runs to the end of the line, so the \r\n after "Constructing
            // V_ArticulosEAN" is required: without it, the type constructor would become part of
            // the comment. The constructor takes 28 arguments by position, so their order must
            // follow the property order of SolrelorModel.Store.V_ArticulosEAN.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosEAN\r\n        [SolrelorModel" +
                    ".Store.V_ArticulosEAN](T1.[V_ArticulosEAN.Id], T1.[V_ArticulosEAN.Codigo], T1.[V" +
                    "_ArticulosEAN.Entrada_web], T1.[V_ArticulosEAN.Descripcion], T1.[V_ArticulosEAN." +
                    "Tarifa1], T1.[V_ArticulosEAN.Tarifa2], T1.[V_ArticulosEAN.Tarifa3], T1.[V_Articul" +
                    "osEAN.Tarifa4], T1.[V_ArticulosEAN.Tarifa5], T1.[V_ArticulosEAN.Tarifa6], T1.[V_A" +
                    "rticulosEAN.Tarifa7], T1.[V_ArticulosEAN.Tarifa8], T1.[V_ArticulosEAN.Tarifa9], T" +
                    "1.[V_ArticulosEAN.Tarifa10], T1.[V_ArticulosEAN.Cantidad], T1.[V_ArticulosEAN.Tip" +
                    "o_codigo], T1.[V_ArticulosEAN.CodigoEAN], T1.[V_ArticulosEAN.Fecha_act_tarifa2], " +
                    "T1.[V_ArticulosEAN.Fecha_act_tarifa3], T1.[V_ArticulosEAN.Fecha_act_tarifa1], T1.");
            // The second chunk continues the argument list mid-expression, because the first
            // Append ends right after "T1." and this one begins with the bracketed name. The
            // Fecha_act_tarifa columns go 2, 3, 1, 4, 5, 7, 8, 6, 9, 10 rather than in numeric
            // order. This order must be kept exactly, because the arguments are bound by position,
            // not by name. The inner SELECT gives each column an alias that contains a dot, such
            // as [V_ArticulosEAN.Id], and those aliases must stay in brackets. Without the
            // brackets, the dot would be read as member access on a variable named V_ArticulosEAN.
            builder.Append("[V_ArticulosEAN.Fecha_act_tarifa4], T1.[V_ArticulosEAN.Fecha_act_tarifa5], T1" +
                    ".[V_ArticulosEAN.Fecha_act_tarifa7], T1.[V_ArticulosEAN.Fecha_act_tarifa8], T1.[V" +
                    "_ArticulosEAN.Fecha_act_tarifa6], T1.[V_ArticulosEAN.Fecha_act_tarifa9], T1.[V_Ar" +
                    "ticulosEAN.Fecha_act_tarifa10], T1.[V_ArticulosEAN.Cantidad_por_bulto])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.Id AS [V_ArticulosEAN.Id], \r\n            T." +
                    "Codigo AS [V_ArticulosEAN.Codigo], \r\n            T.Entrada_web AS [V_ArticulosEA" +
                    "N.Entrada_web], \r\n            T.Descripcion AS [V_ArticulosEAN.Descripcion], \r\n " +
                    "           T.Tarifa1 AS [V_ArticulosEAN.Tarifa1], \r\n            T.Tarifa2 AS [" +
                    "V_ArticulosEAN.Tarifa2], \r\n            T.Tarifa3 AS [V_ArticulosEAN.Tarifa3], \r\n " +
                    "           T.Tarifa4 AS [V_ArticulosEAN.Tarifa4], \r\n            T.Tarifa5 AS [" +
                    "V_ArticulosEAN.Tarifa5], \r\n            T.Tarifa6 AS [V_ArticulosEAN.Tarifa6], \r\n " +
                    "           T.Tarifa7 AS [V_ArticulosEAN.Tarifa7], \r\n            T.Tarifa8 AS [" +
                    "V_ArticulosEAN.Tarifa8], \r\n            T.Tarifa9 AS [V_ArticulosEAN.Tarifa9], \r\n " +
                    "           T.Tarifa10 AS [V_ArticulosEAN.Tarifa10], \r\n            T.Cantidad AS " +
                    "[V_ArticulosEAN.Cantidad], \r\n            T.Tipo_codigo AS [V_ArticulosEAN.Tipo_cod" +
                    "igo], \r\n            T.CodigoEAN AS [V_ArticulosEAN.CodigoEAN], \r\n            T" +
                    ".Fecha_act_tarifa2 AS [V_ArticulosEAN.Fecha_act_tarifa2], \r\n            T.Fecha_ac" +
                    "t_tarifa3 AS [V_ArticulosEAN.Fecha_act_tarifa3], \r\n            T.Fecha_act_tarifa1" +
                    " AS [V_ArticulosEAN.Fecha_act_tarifa1], \r\n            T.Fecha_act_tarifa4 AS [V_A" +
                    "rticulosEAN.Fecha_act_tarifa4], \r\n            T.Fecha_act_tarifa5 AS [V_Articulo" +
                    "sEAN.Fecha_act_tarifa5], \r\n            T.Fecha_act_tarifa7 AS [V_ArticulosEAN.Fecha_" +
                    "act_tarifa7], \r\n            T.Fecha_act_tarifa8 AS [V_ArticulosEAN.Fecha_act_tarifa8" +
                    "], \r\n            T.Fecha_act_tarifa6 AS [V_ArticulosEAN.Fecha_act_tarifa6], \r\n      " +
                    "      T.Fecha_act_tarifa9 AS [V_ArticulosEAN.Fecha_act_tarifa9], \r\n            T.Fe" +
                    "cha_act_tarifa10 AS [V_ArticulosEAN.Fecha_act_tarifa10], \r\n            T.Cantidad_p" +
                    "or_bulto AS [V_ArticulosEAN.Cantidad_por_bulto], \r\n            True AS _from0\r\n   " +
                    "     FROM Entities.V_ArticulosEAN AS T\r\n    ) AS T1");
            // The key is the container-qualified name of the set being defined, here the set in
            // SolrelorModelStoreContainer. The value is the full query, whose FROM clause reads
            // Entities.V_ArticulosEAN. As a result, each row of the Entities set yields exactly
            // one row of the store-side set. For example, a source row's Codigo passes through the
            // alias [V_ArticulosEAN.Codigo] and becomes the second constructor argument.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ArticulosEAN", builder.ToString());
        }
        
        /// <summary>
        /// Gets a mapping view
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1441() {
            // The capacity hint is 13 larger than in GetView1440 because the text is 13 characters
            // longer. The type name "SolrelorModel.V_ArticulosEAN" loses ".Store" (minus 6), and
            // the FROM clause names "SolrelorModelStoreContainer" instead of "Entities" (plus 19).
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2883);
            // This query is the reverse of GetView1440. It builds the type
            // SolrelorModel.V_ArticulosEAN from rows of
            // SolrelorModelStoreContainer.V_ArticulosEAN. The 28 arguments appear in the same
            // order as in GetView1440, including the unsorted Fecha_act_tarifa sequence. Both row
            // types therefore list their properties in the same positions, and a change to either
            // type's property order must be matched in both queries. As in every query here, the
            // \r\n after the "--" comment ends that comment before the constructor begins.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ArticulosEAN\r\n        [SolrelorModel.V" +
                    "_ArticulosEAN](T1.[V_ArticulosEAN.Id], T1.[V_ArticulosEAN.Codigo], T1.[V_Articulo" +
                    "sEAN.Entrada_web], T1.[V_ArticulosEAN.Descripcion], T1.[V_ArticulosEAN.Tarifa1], " +
                    "T1.[V_ArticulosEAN.Tarifa2], T1.[V_ArticulosEAN.Tarifa3], T1.[V_ArticulosEAN.Tari" +
                    "fa4], T1.[V_ArticulosEAN.Tarifa5], T1.[V_ArticulosEAN.Tarifa6], T1.[V_ArticulosEAN" +
                    ".Tarifa7], T1.[V_ArticulosEAN.Tarifa8], T1.[V_ArticulosEAN.Tarifa9], T1.[V_Articul" +
                    "osEAN.Tarifa10], T1.[V_ArticulosEAN.Cantidad], T1.[V_ArticulosEAN.Tipo_codigo], T" +
                    "1.[V_ArticulosEAN.CodigoEAN], T1.[V_ArticulosEAN.Fecha_act_tarifa2], T1.[V_Articul" +
                    "osEAN.Fecha_act_tarifa3], T1.[V_ArticulosEAN.Fecha_act_tarifa1], T1.[V_ArticulosEA" +
                    "N.Fecha_act_tarifa4], T1.[V_ArticulosEAN.Fecha_act_tarifa5], T1.[V_ArticulosEAN.Fe" +
                    "cha_act_tarifa7], T1.[V_ArticulosEAN.Fecha_act_tarifa8], T1.[V_ArticulosEAN.Fecha_" +
                    "act_tarifa6], T1.[V_ArticulosEAN.Fecha_act_tarifa9], T1.[V_ArticulosEAN.Fecha_act_" +
                    "tarifa10], T1.[V_ArticulosEAN.Cantidad_por_bulto])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Id AS [V_ArticulosEAN.Id], \r\n            T.Codigo AS [V_Artic" +
                    "ulosEAN.Codigo], \r\n            T.Entrada_web AS [V_ArticulosEAN.Entrada_web], \r\n" +
                    "            T.Descripcion AS [V_ArticulosEAN.Descripcion], \r\n            T.Tarifa1 " +
                    "AS [V_ArticulosEAN.Tarifa1], \r\n            T.Tarifa2 AS [V_ArticulosEAN.Tarifa2], \r" +
                    "\n            T.Tarifa3 AS [V_ArticulosEAN.Tarifa3], \r\n            T.Tarifa4 AS [V" +
                    "_ArticulosEAN.Tarifa4], \r\n            T.Tarifa5 AS [V_ArticulosEAN.Tarifa5], \r\n  " +
                    "          T.Tarifa6 AS [V_ArticulosEAN.Tarifa6], \r\n            T.Tarifa7 AS [V_Art" +
                    "iculosEAN.Tarifa7], \r\n            T.Tarifa8 AS [V_ArticulosEAN.Tarifa8], \r\n       " +
                    "     T.Tarifa9 AS [V_ArticulosEAN.Tarifa9], \r\n            T.Tarifa10 AS [V_Articu" +
                    "losEAN.Tarifa10], \r\n            T.Cantidad AS [V_ArticulosEAN.Cantidad], \r\n        " +
                    "    T.Tipo_codigo AS [V_ArticulosEAN.Tipo_codigo], \r\n            T.CodigoEAN AS [V" +
                    "_ArticulosEAN.CodigoEAN], \r\n            T.Fecha_act_tarifa2 AS [V_ArticulosEAN.Fecha_" +
                    "act_tarifa2], \r\n            T.Fecha_act_tarifa3 AS [V_ArticulosEAN.Fecha_act_tarifa3" +
                    "], \r\n            T.Fecha_act_tarifa1 AS [V_ArticulosEAN.Fecha_act_tarifa1], \r\n      " +
                    "      T.Fecha_act_tarifa4 AS [V_ArticulosEAN.Fecha_act_tarifa4], \r\n            T.Fe" +
                    "cha_act_tarifa5 AS [V_ArticulosEAN.Fecha_act_tarifa5], \r\n            T.Fecha_act_t" +
                    "arifa7 AS [V_ArticulosEAN.Fecha_act_tarifa7], \r\n            T.Fecha_act_tarifa8 AS [" +
                    "V_ArticulosEAN.Fecha_act_tarifa8], \r\n            T.Fecha_act_tarifa6 AS [V_Articulos" +
                    "EAN.Fecha_act_tarifa6], \r\n            T.Fecha_act_tarifa9 AS [V_ArticulosEAN.Fecha_act" +
                    "_tarifa9], \r\n            T.Fecha_act_tarifa10 AS [V_ArticulosEAN.Fecha_act_tarifa10]" +
                    ", \r\n            T.Cantidad_por_bulto AS [V_ArticulosEAN.Cantidad_por_bulto], \r\n     " +
                    "       True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_ArticulosEAN AS" +
                    " T\r\n    ) AS T1");
            // The key names the set in Entities, and the query reads from
            // SolrelorModelStoreContainer. Together with GetView1440, this gives one definition
            // for each direction over the same 28 columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ArticulosEAN", builder.ToString());
        }
        
        /// <summary>
        /// Gets a mapping view
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1442() {
            // 4472 is again a growth hint, not a limit. The reverse query in GetView1443 uses
            // 4485, which reflects the same difference of minus 6 plus 19. The constructed type
            // name drops ".Store", and the FROM clause names the longer container.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4472);
            // The constructor builds AgrocoopModel.Store.V_ALbLiqLinPartEstados from 36 positional
            // arguments, ending with Importe_base_ret_liq_def. The whole text goes in one Append,
            // so the builder receives a single string. Five source columns contain ñ:
            // Cuenta_valor_Campaña, Est_valorado_campaña, Desc_est_valorado_campaña, Fk_campaña
            // and Desc_campaña. These are read as T.[…], while every other column is written as a
            // plain T.Name. The brackets keep each of these names as one quoted identifier. If a
            // column is added, it needs both a new inner alias and a constructor argument at the
            // matching position.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ALbLiqLinPartEstados\r\n        [Agroco" +
                    "opModel.Store.V_ALbLiqLinPartEstados](T1.[V_ALbLiqLinPartEstados.Id_alb_liq], T1." +
                    "[V_ALbLiqLinPartEstados.Serie], T1.[V_ALbLiqLinPartEstados.Numero], T1.[V_ALbLiqLi" +
                    "nPartEstados.Linea], T1.[V_ALbLiqLinPartEstados.Persona], T1.[V_ALbLiqLinPartEstado" +
                    "s.NombreCompleto], T1.[V_ALbLiqLinPartEstados.Fecha], T1.[V_ALbLiqLinPartEstados.Po" +
                    "rtador_codigo], T1.[V_ALbLiqLinPartEstados.Portador_nombre], T1.[V_ALbLiqLinPartEst" +
                    "ados.Portador_nif], T1.[V_ALbLiqLinPartEstados.Articulo], T1.[V_ALbLiqLinPartEstado" +
                    "s.Desc_articulo], T1.[V_ALbLiqLinPartEstados.Particion], T1.[V_ALbLiqLinPartEstados" +
                    ".Cantidad_bruta], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta_corregida], T1.[V_ALbLi" +
                    "qLinPartEstados.Cantidad_neta], T1.[V_ALbLiqLinPartEstados.Cantidad_neta_corregida]" +
                    ", T1.[V_ALbLiqLinPartEstados.Cuenta_liq_prov], T1.[V_ALbLiqLinPartEstados.Est_liq_pr" +
                    "ov], T1.[V_ALbLiqLinPartEstados.Desc_est_liq_prov], T1.[V_ALbLiqLinPartEstados.Cuent" +
                    "a_liq_def], T1.[V_ALbLiqLinPartEstados.Est_liq_def], T1.[V_ALbLiqLinPartEstados.Desc" +
                    "_est_liq_def], T1.[V_ALbLiqLinPartEstados.Cuenta_valor_Campaña], T1.[V_ALbLiqLinPart" +
                    "Estados.Est_valorado_campaña], T1.[V_ALbLiqLinPartEstados.Desc_est_valorado_campaña]" +
                    ", T1.[V_ALbLiqLinPartEstados.Fk_seccion], T1.[V_ALbLiqLinPartEstados.Desc_seccion], T" +
                    "1.[V_ALbLiqLinPartEstados.Fk_campaña], T1.[V_ALbLiqLinPartEstados.Desc_campaña], T1" +
                    ".[V_ALbLiqLinPartEstados.Tipo_liq], T1.[V_ALbLiqLinPartEstados.Desc_tipo_liq], T1.[" +
                    "V_ALbLiqLinPartEstados.Precio], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta_liq_def]," +
                    " T1.[V_ALbLiqLinPartEstados.Cantidad_neta_liq_def], T1.[V_ALbLiqLinPartEstados.Impo" +
                    "rte_base_ret_liq_def])\r\n    FROM (\r\n        SELECT \r\n            T.Id_alb_liq " +
                    "AS [V_ALbLiqLinPartEstados.Id_alb_liq], \r\n            T.Serie AS [V_ALbLiqLinPar" +
                    "tEstados.Serie], \r\n            T.Numero AS [V_ALbLiqLinPartEstados.Numero], \r\n  " +
                    "          T.Linea AS [V_ALbLiqLinPartEstados.Linea], \r\n            T.Persona AS" +
                    " [V_ALbLiqLinPartEstados.Persona], \r\n            T.NombreCompleto AS [V_ALbLiqLinPa" +
                    "rtEstados.NombreCompleto], \r\n            T.Fecha AS [V_ALbLiqLinPartEstados.Fecha]" +
                    ", \r\n            T.Portador_codigo AS [V_ALbLiqLinPartEstados.Portador_codigo], \r\n" +
                    "            T.Portador_nombre AS [V_ALbLiqLinPartEstados.Portador_nombre], \r\n     " +
                    "       T.Portador_nif AS [V_ALbLiqLinPartEstados.Portador_nif], \r\n            T.A" +
                    "rticulo AS [V_ALbLiqLinPartEstados.Articulo], \r\n            T.Desc_articulo AS [V_" +
                    "ALbLiqLinPartEstados.Desc_articulo], \r\n            T.Particion AS [V_ALbLiqLinPartE" +
                    "stados.Particion], \r\n            T.Cantidad_bruta AS [V_ALbLiqLinPartEstados.Canti" +
                    "dad_bruta], \r\n            T.Cantidad_bruta_corregida AS [V_ALbLiqLinPartEstados.Can" +
                    "tidad_bruta_corregida], \r\n            T.Cantidad_neta AS [V_ALbLiqLinPartEstados.C" +
                    "antidad_neta], \r\n            T.Cantidad_neta_corregida AS [V_ALbLiqLinPartEstados.Ca" +
                    "ntidad_neta_corregida], \r\n            T.Cuenta_liq_prov AS [V_ALbLiqLinPartEstados.Cuenta_" +
                    "liq_prov], \r\n            T.Est_liq_prov AS [V_ALbLiqLinPartEstados.Est_liq_prov], \r\n " +
                    "           T.Desc_est_liq_prov AS [V_ALbLiqLinPartEstados.Desc_est_liq_prov], \r\n   " +
                    "         T.Cuenta_liq_def AS [V_ALbLiqLinPartEstados.Cuenta_liq_def], \r\n          " +
                    "  T.Est_liq_def AS [V_ALbLiqLinPartEstados.Est_liq_def], \r\n            T.Desc_est_liq_de" +
                    "f AS [V_ALbLiqLinPartEstados.Desc_est_liq_def], \r\n            T.[Cuenta_valor_Campaña] AS" +
                    " [V_ALbLiqLinPartEstados.Cuenta_valor_Campaña], \r\n            T.[Est_valorado_campaña" +
                    "] AS [V_ALbLiqLinPartEstados.Est_valorado_campaña], \r\n            T.[Desc_est_valorado_cam" +
                    "paña] AS [V_ALbLiqLinPartEstados.Desc_est_valorado_campaña], \r\n            T.Fk_secci" +
                    "on AS [V_ALbLiqLinPartEstados.Fk_seccion], \r\n            T.Desc_seccion AS [V_ALbLiqLinPartEs" +
                    "tados.Desc_seccion], \r\n            T.[Fk_campaña] AS [V_ALbLiqLinPartEstados.Fk_camp" +
                    "aña], \r\n            T.[Desc_campaña] AS [V_ALbLiqLinPartEstados.Desc_campaña], \r\n   " +
                    "         T.Tipo_liq AS [V_ALbLiqLinPartEstados.Tipo_liq], \r\n            T.Desc_tipo_liq" +
                    " AS [V_ALbLiqLinPartEstados.Desc_tipo_liq], \r\n            T.Precio AS [V_ALbLiqLinPartEs" +
                    "tados.Precio], \r\n            T.Cantidad_bruta_liq_def AS [V_ALbLiqLinPartEstados.Cantidad" +
                    "_bruta_liq_def], \r\n            T.Cantidad_neta_liq_def AS [V_ALbLiqLinPartEstados.Cantidad" +
                    "_neta_liq_def], \r\n            T.Importe_base_ret_liq_def AS [V_ALbLiqLinPartEstados.Impor" +
                    "te_base_ret_liq_def], \r\n            True AS _from0\r\n        FROM Entities.V_ALbLiqLi" +
                    "nPartEstados AS T\r\n    ) AS T1");
            // The key names the set in SolrelorModelStoreContainer, and the FROM clause reads
            // Entities.V_ALbLiqLinPartEstados. Each source row therefore yields one store-side
            // row, with no filtering. For example, a source row's Linea becomes the fourth
            // constructor argument through the alias [V_ALbLiqLinPartEstados.Linea].
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ALbLiqLinPartEstados", builder.ToString());
        }
        
        /// <summary>
        /// Gets a mapping view
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1443() {
            // This hint is 13 larger than the one in GetView1442, for the same two name
            // differences worked out above. Keeping these hints in step is not required for the
            // code to work correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4485);
            // This is the reverse of GetView1442. It constructs
            // AgrocoopModel.V_ALbLiqLinPartEstados from rows of
            // SolrelorModelStoreContainer.V_ALbLiqLinPartEstados. The 36 arguments and the
            // bracketed ñ columns appear in the same order as in GetView1442. Since binding is
            // positional, the two types must keep matching property orders for this mapping to
            // line up column by column.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ALbLiqLinPartEstados\r\n        [Agroco" +
                    "opModel.V_ALbLiqLinPartEstados](T1.[V_ALbLiqLinPartEstados.Id_alb_liq], T1.[V_ALb" +
                    "LiqLinPartEstados.Serie], T1.[V_ALbLiqLinPartEstados.Numero], T1.[V_ALbLiqLinPartE" +
                    "stados.Linea], T1.[V_ALbLiqLinPartEstados.Persona], T1.[V_ALbLiqLinPartEstados.Nomb" +
                    "reCompleto], T1.[V_ALbLiqLinPartEstados.Fecha], T1.[V_ALbLiqLinPartEstados.Portador_" +
                    "codigo], T1.[V_ALbLiqLinPartEstados.Portador_nombre], T1.[V_ALbLiqLinPartEstados.Po" +
                    "rtador_nif], T1.[V_ALbLiqLinPartEstados.Articulo], T1.[V_ALbLiqLinPartEstados.Desc_a" +
                    "rticulo], T1.[V_ALbLiqLinPartEstados.Particion], T1.[V_ALbLiqLinPartEstados.Cantidad" +
                    "_bruta], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta_corregida], T1.[V_ALbLiqLinPartEs" +
                    "tados.Cantidad_neta], T1.[V_ALbLiqLinPartEstados.Cantidad_neta_corregida], T1.[V_ALb" +
                    "LiqLinPartEstados.Cuenta_liq_prov], T1.[V_ALbLiqLinPartEstados.Est_liq_prov], T1.[V_" +
                    "ALbLiqLinPartEstados.Desc_est_liq_prov], T1.[V_ALbLiqLinPartEstados.Cuenta_liq_def]," +
                    " T1.[V_ALbLiqLinPartEstados.Est_liq_def], T1.[V_ALbLiqLinPartEstados.Desc_est_liq_def" +
                    "], T1.[V_ALbLiqLinPartEstados.Cuenta_valor_Campaña], T1.[V_ALbLiqLinPartEstados.Est_v" +
                    "alorado_campaña], T1.[V_ALbLiqLinPartEstados.Desc_est_valorado_campaña], T1.[V_ALbLi" +
                    "qLinPartEstados.Fk_seccion], T1.[V_ALbLiqLinPartEstados.Desc_seccion], T1.[V_ALbLiqLi" +
                    "nPartEstados.Fk_campaña], T1.[V_ALbLiqLinPartEstados.Desc_campaña], T1.[V_ALbLiqLinP" +
                    "artEstados.Tipo_liq], T1.[V_ALbLiqLinPartEstados.Desc_tipo_liq], T1.[V_ALbLiqLinPart" +
                    "Estados.Precio], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta_liq_def], T1.[V_ALbLiqLin" +
                    "PartEstados.Cantidad_neta_liq_def], T1.[V_ALbLiqLinPartEstados.Importe_base_ret_liq_d" +
                    "ef])\r\n    FROM (\r\n        SELECT \r\n            T.Id_alb_liq AS [V_ALbLiqLinPa" +
                    "rtEstados.Id_alb_liq], \r\n            T.Serie AS [V_ALbLiqLinPartEstados.Serie], " +
                    "\r\n            T.Numero AS [V_ALbLiqLinPartEstados.Numero], \r\n            T.Linea " +
                    "AS [V_ALbLiqLinPartEstados.Linea], \r\n            T.Persona AS [V_ALbLiqLinPartEsta" +
                    "dos.Persona], \r\n            T.NombreCompleto AS [V_ALbLiqLinPartEstados.NombreCompl" +
                    "eto], \r\n            T.Fecha AS [V_ALbLiqLinPartEstados.Fecha], \r\n            T.Por" +
                    "tador_codigo AS [V_ALbLiqLinPartEstados.Portador_codigo], \r\n            T.Portador_" +
                    "nombre AS [V_ALbLiqLinPartEstados.Portador_nombre], \r\n            T.Portador_nif AS" +
                    " [V_ALbLiqLinPartEstados.Portador_nif], \r\n            T.Articulo AS [V_ALbLiqLinPartEst" +
                    "ados.Articulo], \r\n            T.Desc_articulo AS [V_ALbLiqLinPartEstados.Desc_articu" +
                    "lo], \r\n            T.Particion AS [V_ALbLiqLinPartEstados.Particion], \r\n            T" +
                    ".Cantidad_bruta AS [V_ALbLiqLinPartEstados.Cantidad_bruta], \r\n            T.Cantidad_bru" +
                    "ta_corregida AS [V_ALbLiqLinPartEstados.Cantidad_bruta_corregida], \r\n            T.Cant" +
                    "idad_neta AS [V_ALbLiqLinPartEstados.Cantidad_neta], \r\n            T.Cantidad_neta_corre" +
                    "gida AS [V_ALbLiqLinPartEstados.Cantidad_neta_corregida], \r\n            T.Cuenta_liq_pr" +
                    "ov AS [V_ALbLiqLinPartEstados.Cuenta_liq_prov], \r\n            T.Est_liq_prov AS [V_ALb" +
                    "LiqLinPartEstados.Est_liq_prov], \r\n            T.Desc_est_liq_prov AS [V_ALbLiqLinPa" +
                    "rtEstados.Desc_est_liq_prov], \r\n            T.Cuenta_liq_def AS [V_ALbLiqLinPartEstados.Cu" +
                    "enta_liq_def], \r\n            T.Est_liq_def AS [V_ALbLiqLinPartEstados.Est_liq_def]," +
                    " \r\n            T.Desc_est_liq_def AS [V_ALbLiqLinPartEstados.Desc_est_liq_def], " +
                    "\r\n            T.[Cuenta_valor_Campaña] AS [V_ALbLiqLinPartEstados.Cuenta_valor_Campañ" +
                    "a], \r\n            T.[Est_valorado_campaña] AS [V_ALbLiqLinPartEstados.Est_valorado_ca" +
                    "mpaña], \r\n            T.[Desc_est_valorado_campaña] AS [V_ALbLiqLinPartEstados.Desc_es" +
                    "t_valorado_campaña], \r\n            T.Fk_seccion AS [V_ALbLiqLinPartEstados.Fk_seccion" +
                    "], \r\n            T.Desc_seccion AS [V_ALbLiqLinPartEstados.Desc_seccion], \r\n       " +
                    "     T.[Fk_campaña] AS [V_ALbLiqLinPartEstados.Fk_campaña], \r\n            T.[Desc_c" +
                    "ampaña] AS [V_ALbLiqLinPartEstados.Desc_campaña], \r\n            T.Tipo_liq AS [V_ALbL" +
                    "iqLinPartEstados.Tipo_liq], \r\n            T.Desc_tipo_liq AS [V_ALbLiqLinPartEstados.Des" +
                    "c_tipo_liq], \r\n            T.Precio AS [V_ALbLiqLinPartEstados.Precio], \r\n          " +
                    "  T.Cantidad_bruta_liq_def AS [V_ALbLiqLinPartEstados.Cantidad_bruta_liq_def], \r\n      " +
                    "      T.Cantidad_neta_liq_def AS [V_ALbLiqLinPartEstados.Cantidad_neta_liq_def], \r\n    " +
                    "        T.Importe_base_ret_liq_def AS [V_ALbLiqLinPartEstados.Importe_base_ret_liq_def" +
                    "], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_ALbLiqLin" +
                    "PartEstados AS T\r\n    ) AS T1");
            // The key names the Entities set, completing the pair with GetView1442. Each pair uses
            // one key per direction, so the two keys differ only in their container prefix.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ALbLiqLinPartEstados", builder.ToString());
        }
        
        /// <summary>
        /// Gets a mapping view
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1444() {
            // The text is short enough that no StringBuilder is used. The + operators join
            // constant literals into one constant string, which becomes the pair's value. The
            // constructor takes 8 positional arguments, from Id_alb_liq to Cuenta_valor_Campaña,
            // and builds SolrelorModel.Store.A_AlbLiqLinGrupLiquidados. The ñ column is bracketed
            // in the inner SELECT, as in the larger views. The key names the set in
            // SolrelorModelStoreContainer, and every row of Entities.A_AlbLiqLinGrupLiquidados
            // yields one row of it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.A_AlbLiqLinGrupLiquidados", "\r\n    SELECT VALUE -- Constructing A_AlbLiqLinGrupLiquidados\r\n        [SolrelorModel.Store." +
                    "A_AlbLiqLinGrupLiquidados](T1.[A_AlbLiqLinGrupLiquidados.Id_alb_liq], T1.[A_AlbLiqL" +
                    "inGrupLiquidados.Serie], T1.[A_AlbLiqLinGrupLiquidados.Numero], T1.[A_AlbLiqLinGrup" +
                    "Liquidados.Linea], T1.[A_AlbLiqLinGrupLiquidados.Persona], T1.[A_AlbLiqLinGrupLiquid" +
                    "ados.Cuenta_liq_prov], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_liq_def], T1.[A_AlbLiqLi" +
                    "nGrupLiquidados.Cuenta_valor_Campaña])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Id_alb_liq AS [A_AlbLiqLinGrupLiquidados.Id_alb_liq], \r\n            T.Serie AS " +
                    "[A_AlbLiqLinGrupLiquidados.Serie], \r\n            T.Numero AS [A_AlbLiqLinGrupLiquida" +
                    "dos.Numero], \r\n            T.Linea AS [A_AlbLiqLinGrupLiquidados.Linea], \r\n       " +
                    "     T.Persona AS [A_AlbLiqLinGrupLiquidados.Persona], \r\n            T.Cuenta_liq_pr" +
                    "ov AS [A_AlbLiqLinGrupLiquidados.Cuenta_liq_prov], \r\n            T.Cuenta_liq_def AS" +
                    " [A_AlbLiqLinGrupLiquidados.Cuenta_liq_def], \r\n            T.[Cuenta_valor_Campaña]" +
                    " AS [A_AlbLiqLinGrupLiquidados.Cuenta_valor_Campaña], \r\n            True AS _from0\r\n" +
                    "        FROM Entities.A_AlbLiqLinGrupLiquidados AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Gets a mapping view
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1445() {
            // This is the reverse of GetView1444. It constructs
            // SolrelorModel.A_AlbLiqLinGrupLiquidados from rows of
            // SolrelorModelStoreContainer.A_AlbLiqLinGrupLiquidados, using the same 8 columns in
            // the same order. The key is the Entities set. As in every query here, the \r\n after
            // the "--" comment ends that comment. If that line break were removed, the type
            // constructor would become part of the comment, and the query would lose its SELECT
            // VALUE expression.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.A_AlbLiqLinGrupLiquidados", "\r\n    SELECT VALUE -- Constructing A_AlbLiqLinGrupLiquidados\r\n        [SolrelorModel.A_Al" +
                    "bLiqLinGrupLiquidados](T1.[A_AlbLiqLinGrupLiquidados.Id_alb_liq], T1.[A_AlbLiqLinGr" +
                    "upLiquidados.Serie], T1.[A_AlbLiqLinGrupLiquidados.Numero], T1.[A_AlbLiqLinGrupLiqui" +
                    "dados.Linea], T1.[A_AlbLiqLinGrupLiquidados.Persona], T1.[A_AlbLiqLinGrupLiquidados." +
                    "Cuenta_liq_prov], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_liq_def], T1.[A_AlbLiqLinGru" +
                    "pLiquidados.Cuenta_valor_Campaña])\r\n    FROM (\r\n        SELECT \r\n            T.Id" +
                    "_alb_liq AS [A_AlbLiqLinGrupLiquidados.Id_alb_liq], \r\n            T.Serie AS [A_Al" +
                    "bLiqLinGrupLiquidados.Serie], \r\n            T.Numero AS [A_AlbLiqLinGrupLiquidados.Numer" +
                    "o], \r\n            T.Linea AS [A_AlbLiqLinGrupLiquidados.Linea], \r\n            T.P" +
                    "ersona AS [A_AlbLiqLinGrupLiquidados.Persona], \r\n            T.Cuenta_liq_prov AS [" +
                    "A_AlbLiqLinGrupLiquidados.Cuenta_liq_prov], \r\n            T.Cuenta_liq_def AS [A_Al" +
                    "bLiqLinGrupLiquidados.Cuenta_liq_def], \r\n            T.[Cuenta_valor_Campaña] AS [A" +
                    "_AlbLiqLinGrupLiquidados.Cuenta_valor_Campaña], \r\n            True AS _from0\r\n  " +
                    "      FROM SolrelorModelStoreContainer.A_AlbLiqLinGrupLiquidados AS T\r\n    ) AS T1" +
                    "");
        }
    }
}
#pragma warning restore 1591
