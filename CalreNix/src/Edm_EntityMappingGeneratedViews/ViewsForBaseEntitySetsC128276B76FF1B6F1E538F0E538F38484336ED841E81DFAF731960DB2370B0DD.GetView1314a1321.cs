/*
 * Supplies eight Entity Framework mapping views for four entity sets, each as a key/value pair:
 * the name of the extent being described, and the Entity SQL text that defines it. The methods
 * come in pairs per set. The first in each pair is keyed by the store container's extent and
 * builds store-type rows by reading the same-named set in the Entities container; the second goes
 * the opposite way. Every query has the same shape: an inner SELECT renames each source column to
 * a dotted alias and adds a constant _from0 column, and the outer SELECT VALUE passes the aliases,
 * in order, to the target type's constructor. The methods hold no state between calls, so they can
 * run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Produces the store-side view of V_LimitesDoVariedadParcela, written as a query over the
        /// conceptual Entities set of that name. The Key is the only thing in the pair that says
        /// which extent the Value describes, so it must name the extent exactly. GetView1315 is the
        /// same mapping in the opposite direction. Being private, it is reachable only from inside
        /// this partial class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1314()
        {
            // 2211 is only a starting capacity: if the text is longer the builder grows, so a
            // wrong figure costs a reallocation, not correctness. GetView1315 asks for 2224. Its
            // text drops "Store." (6 characters) from the type name and replaces "Entities." (9)
            // with the 28-character store-container prefix (+19), a net of 13, and 2211 + 13 =
            // 2224.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2211);
            // "-- Constructing ..." is an Entity SQL line comment that ends at the following \r\n;
            // without that break the constructor call would be commented out. The constructor
            // takes its sixteen arguments by position, so their order must follow the store type's
            // property order. Each alias is bracketed, as in
            // [V_LimitesDoVariedadParcela.Quilos_entrados], so the dot is part of one name rather
            // than a member access. The constant _from0 column is projected in the inner SELECT
            // but never passed to the constructor.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LimitesDoVariedadParcela\r\n        [Agrocoop" +
                    "Model.Store.V_LimitesDoVariedadParcela](T1.[V_LimitesDoVariedadParcela.Fk_Campañ" +
                    "a], T1.[V_LimitesDoVariedadParcela.Desc_campaña], T1.[V_LimitesDoVariedadParcela" +
                    ".Persona], T1.[V_LimitesDoVariedadParcela.NombreCompleto], T1.[V_LimitesDoVaried" +
                    "adParcela.Do], T1.[V_LimitesDoVariedadParcela.Desc_do], T1.[V_LimitesDoVariedadP" +
                    "arcela.Do_variedad], T1.[V_LimitesDoVariedadParcela.Desc_do_variedad], T1.[V_Lim" +
                    "itesDoVariedadParcela.Parcela_vitivinicola], T1.[V_LimitesDoVariedadParcela.Quil" +
                    "os_entrados], T1.[V_LimitesDoVariedadParcela.Quilos_hectarea], T1.[V_LimitesDoVa" +
                    "riedadParcela.Grado_minimo], T1.[V_LimitesDoVariedadParcela.Factor_correcion], T" +
                    "1.[V_LimitesDoVariedadParcela.Superficie], T1.[V_LimitesDoVariedadParcela.Quilos" +
                    "_permitidos], T1.[V_LimitesDoVariedadParcela.Quilos_pendientes])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.[Fk_Campaña] AS [V_LimitesDoVariedadParcela.Fk_Camp" +
                    "aña], \r\n            T.[Desc_campaña] AS [V_LimitesDoVariedadParcela.Desc_campaña" +
                    "], \r\n            T.Persona AS [V_LimitesDoVariedadParcela.Persona], \r\n          " +
                    "  T.NombreCompleto AS [V_LimitesDoVariedadParcela.NombreCompleto], \r\n           " +
                    " T.Do AS [V_LimitesDoVariedadParcela.Do], \r\n            T.Desc_do AS [V_LimitesD" +
                    "oVariedadParcela.Desc_do], \r\n            T.Do_variedad AS [V_LimitesDoVariedadPa" +
                    "rcela.Do_variedad], \r\n            T.Desc_do_variedad AS [V_LimitesDoVariedadParc" +
                    "ela.Desc_do_variedad], \r\n            T.Parcela_vitivinicola AS [V_LimitesDoVarie" +
                    "dadParcela.Parcela_vitivinicola], \r\n            T.Quilos_entrados AS [V_LimitesD" +
                    "oVariedadParcela.Quilos_entrados], \r\n            T.Quilos_hectarea AS [V_Limites" +
                    "DoVariedadParcela.Quilos_hectarea], \r\n            T.Grado_minimo AS [V_LimitesDo" +
                    "VariedadParcela.Grado_minimo], \r\n            T.Factor_correcion AS [V_LimitesDoV" +
                    "ariedadParcela.Factor_correcion], \r\n            T.Superficie AS [V_LimitesDoVari" +
                    "edadParcela.Superficie], \r\n            T.Quilos_permitidos AS [V_LimitesDoVaried" +
                    "adParcela.Quilos_permitidos], \r\n            T.Quilos_pendientes AS [V_LimitesDoV" +
                    "ariedadParcela.Quilos_pendientes], \r\n            True AS _from0\r\n        FROM En" +
                    "tities.V_LimitesDoVariedadParcela AS T\r\n    ) AS T1");
            // ToString copies the buffer into one string once, after the single Append; the pair
            // is keyed by the store container's extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_LimitesDoVariedadParcela", builder.ToString());
        }
        
        /// <summary>
        /// Mirror of GetView1314: produces the conceptual V_LimitesDoVariedadParcela set from the
        /// store container's extent, keyed by the Entities set name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1315()
        {
            // Thirteen more than GetView1314's 2211, matching the longer FROM prefix less the
            // shorter type name, as traced there.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2224);
            // The columns are the same sixteen, in the same order as GetView1314. Only the
            // constructed type (the conceptual type, without ".Store") and the source extent
            // change. As there, the outer constructor consumes the aliases by position, while the
            // inner SELECT only has to supply every alias by name.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_LimitesDoVariedadParcela\r\n        [Agrocoop" +
                    "Model.V_LimitesDoVariedadParcela](T1.[V_LimitesDoVariedadParcela.Fk_Campaña], T1" +
                    ".[V_LimitesDoVariedadParcela.Desc_campaña], T1.[V_LimitesDoVariedadParcela.Perso" +
                    "na], T1.[V_LimitesDoVariedadParcela.NombreCompleto], T1.[V_LimitesDoVariedadParc" +
                    "ela.Do], T1.[V_LimitesDoVariedadParcela.Desc_do], T1.[V_LimitesDoVariedadParcela" +
                    ".Do_variedad], T1.[V_LimitesDoVariedadParcela.Desc_do_variedad], T1.[V_LimitesDo" +
                    "VariedadParcela.Parcela_vitivinicola], T1.[V_LimitesDoVariedadParcela.Quilos_ent" +
                    "rados], T1.[V_LimitesDoVariedadParcela.Quilos_hectarea], T1.[V_LimitesDoVariedad" +
                    "Parcela.Grado_minimo], T1.[V_LimitesDoVariedadParcela.Factor_correcion], T1.[V_L" +
                    "imitesDoVariedadParcela.Superficie], T1.[V_LimitesDoVariedadParcela.Quilos_permi" +
                    "tidos], T1.[V_LimitesDoVariedadParcela.Quilos_pendientes])\r\n    FROM (\r\n        " +
                    "SELECT \r\n            T.[Fk_Campaña] AS [V_LimitesDoVariedadParcela.Fk_Campaña], " +
                    "\r\n            T.[Desc_campaña] AS [V_LimitesDoVariedadParcela.Desc_campaña], \r\n " +
                    "           T.Persona AS [V_LimitesDoVariedadParcela.Persona], \r\n            T.No" +
                    "mbreCompleto AS [V_LimitesDoVariedadParcela.NombreCompleto], \r\n            T.Do " +
                    "AS [V_LimitesDoVariedadParcela.Do], \r\n            T.Desc_do AS [V_LimitesDoVarie" +
                    "dadParcela.Desc_do], \r\n            T.Do_variedad AS [V_LimitesDoVariedadParcela." +
                    "Do_variedad], \r\n            T.Desc_do_variedad AS [V_LimitesDoVariedadParcela.De" +
                    "sc_do_variedad], \r\n            T.Parcela_vitivinicola AS [V_LimitesDoVariedadPar" +
                    "cela.Parcela_vitivinicola], \r\n            T.Quilos_entrados AS [V_LimitesDoVarie" +
                    "dadParcela.Quilos_entrados], \r\n            T.Quilos_hectarea AS [V_LimitesDoVari" +
                    "edadParcela.Quilos_hectarea], \r\n            T.Grado_minimo AS [V_LimitesDoVaried" +
                    "adParcela.Grado_minimo], \r\n            T.Factor_correcion AS [V_LimitesDoVarieda" +
                    "dParcela.Factor_correcion], \r\n            T.Superficie AS [V_LimitesDoVariedadPa" +
                    "rcela.Superficie], \r\n            T.Quilos_permitidos AS [V_LimitesDoVariedadParc" +
                    "ela.Quilos_permitidos], \r\n            T.Quilos_pendientes AS [V_LimitesDoVarieda" +
                    "dParcela.Quilos_pendientes], \r\n            True AS _from0\r\n        FROM Agrocoop" +
                    "ModelStoreContainer.V_LimitesDoVariedadParcela AS T\r\n    ) AS T1");
            // Keyed by the conceptual set name, the counterpart of the store-container key
            // returned by GetView1314.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LimitesDoVariedadParcela", builder.ToString());
        }
        
        /// <summary>
        /// Store-side view of V_EstadoAlmacenes. No StringBuilder is used here: every operand of +
        /// is a string literal, so the language joins them into one constant string and the method
        /// returns it without building anything at run time.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1316()
        {
            // The store type's constructor receives seven values by position: Almacen,
            // Desc_almacen, Fk_centro, Desc_centro, Cantidad, Capacidad and Porcentaje. The source
            // is the Entities set of the same name. The _from0 column is again selected but not
            // passed on.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_EstadoAlmacenes", "\r\n    SELECT VALUE -- Constructing V_EstadoAlmacenes\r\n        [AgrocoopModel.Store.V_EstadoAlma" +
                    "cenes](T1.[V_EstadoAlmacenes.Almacen], T1.[V_EstadoAlmacenes.Desc_almacen], T1.[V" +
                    "_EstadoAlmacenes.Fk_centro], T1.[V_EstadoAlmacenes.Desc_centro], T1.[V_EstadoAlma" +
                    "cenes.Cantidad], T1.[V_EstadoAlmacenes.Capacidad], T1.[V_EstadoAlmacenes.Porcenta" +
                    "je])\r\n    FROM (\r\n        SELECT \r\n            T.Almacen AS [V_EstadoAlmacenes.A" +
                    "lmacen], \r\n            T.Desc_almacen AS [V_EstadoAlmacenes.Desc_almacen], \r\n    " +
                    "        T.Fk_centro AS [V_EstadoAlmacenes.Fk_centro], \r\n            T.Desc_centro" +
                    " AS [V_EstadoAlmacenes.Desc_centro], \r\n            T.Cantidad AS [V_EstadoAlmacenes" +
                    ".Cantidad], \r\n            T.Capacidad AS [V_EstadoAlmacenes.Capacidad], \r\n         " +
                    "   T.Porcentaje AS [V_EstadoAlmacenes.Porcentaje], \r\n            True AS _from0\r\n  " +
                    "      FROM Entities.V_EstadoAlmacenes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Mirror of GetView1316: builds the conceptual V_EstadoAlmacenes rows from the store
        /// container's extent, keyed by the Entities set name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1317()
        {
            // Same seven columns, in the same order, as GetView1316. Only the type (without
            // ".Store") and the FROM extent differ, so a column added to either side changes both
            // texts.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_EstadoAlmacenes", "\r\n    SELECT VALUE -- Constructing V_EstadoAlmacenes\r\n        [AgrocoopModel.V_EstadoAlmacenes](T" +
                    "1.[V_EstadoAlmacenes.Almacen], T1.[V_EstadoAlmacenes.Desc_almacen], T1.[V_EstadoA" +
                    "lmacenes.Fk_centro], T1.[V_EstadoAlmacenes.Desc_centro], T1.[V_EstadoAlmacenes.Ca" +
                    "ntidad], T1.[V_EstadoAlmacenes.Capacidad], T1.[V_EstadoAlmacenes.Porcentaje])\r\n  " +
                    "  FROM (\r\n        SELECT \r\n            T.Almacen AS [V_EstadoAlmacenes.Almacen]" +
                    ", \r\n            T.Desc_almacen AS [V_EstadoAlmacenes.Desc_almacen], \r\n           " +
                    " T.Fk_centro AS [V_EstadoAlmacenes.Fk_centro], \r\n            T.Desc_centro AS [V_" +
                    "EstadoAlmacenes.Desc_centro], \r\n            T.Cantidad AS [V_EstadoAlmacenes.Cant" +
                    "idad], \r\n            T.Capacidad AS [V_EstadoAlmacenes.Capacidad], \r\n            T" +
                    ".Porcentaje AS [V_EstadoAlmacenes.Porcentaje], \r\n            True AS _from0\r\n       " +
                    " FROM AgrocoopModelStoreContainer.V_EstadoAlmacenes AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view of V_AlbLiqLinParamExtensa, the widest set here, with 43 columns. It
        /// follows the same two-level SELECT pattern as GetView1314.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1318()
        {
            // As in GetView1314, the capacity is a sizing hint. GetView1319 uses 4867 = 4854 + 13,
            // the same net difference from the type name and the FROM prefix, since both texts
            // list the same 43 columns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4854);
            // In this store-type constructor, Fk_centro, Desc_centro, Fk_seccion, Desc_seccion,
            // Fk_campaña and Desc_campaña sit in positions 3 to 8, between Articulo and Serie.
            // Because arguments bind by position, this order must match the store type's property
            // order, and it differs from the conceptual order used in GetView1319. Fk_campaña and
            // Desc_campaña are the only source columns written in brackets.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParamExtensa\r\n        [AgrocoopMod" +
                    "el.Store.V_AlbLiqLinParamExtensa](T1.[V_AlbLiqLinParamExtensa.Fecha], T1.[V_AlbL" +
                    "iqLinParamExtensa.Articulo], T1.[V_AlbLiqLinParamExtensa.Fk_centro], T1.[V_AlbLi" +
                    "qLinParamExtensa.Desc_centro], T1.[V_AlbLiqLinParamExtensa.Fk_seccion], T1.[V_Al" +
                    "bLiqLinParamExtensa.Desc_seccion], T1.[V_AlbLiqLinParamExtensa.Fk_campaña], T1.[" +
                    "V_AlbLiqLinParamExtensa.Desc_campaña], T1.[V_AlbLiqLinParamExtensa.Serie], T1.[V" +
                    "_AlbLiqLinParamExtensa.Numero], T1.[V_AlbLiqLinParamExtensa.Linea], T1.[V_AlbLiq" +
                    "LinParamExtensa.Desc_articulo], T1.[V_AlbLiqLinParamExtensa.Parametro], T1.[V_Al" +
                    "bLiqLinParamExtensa.Desc_parametro], T1.[V_AlbLiqLinParamExtensa.Tipo_valor], T1" +
                    ".[V_AlbLiqLinParamExtensa.Desc_tipo_valor], T1.[V_AlbLiqLinParamExtensa.Valor], " +
                    "T1.[V_AlbLiqLinParamExtensa.Desc_unidad], T1.[V_AlbLiqLinParamExtensa.Desc_unida" +
                    "d_breve], T1.[V_AlbLiqLinParamExtensa.ValorFormateado], T1.[V_AlbLiqLinParamExte" +
                    "nsa.Cantidad_bruta], T1.[V_AlbLiqLinParamExtensa.Cantidad_neta], T1.[V_AlbLiqLin" +
                    "ParamExtensa.Codigos_persona], T1.[V_AlbLiqLinParamExtensa.Nombres_persona], T1." +
                    "[V_AlbLiqLinParamExtensa.Particiones], T1.[V_AlbLiqLinParamExtensa.Finca], T1.[V" +
                    "_AlbLiqLinParamExtensa.Desc_finca], T1.[V_AlbLiqLinParamExtensa.Id_finca], T1.[V" +
                    "_AlbLiqLinParamExtensa.Do_1], T1.[V_AlbLiqLinParamExtensa.Desc_do], T1.[V_AlbLiq" +
                    "LinParamExtensa.Finca2], T1.[V_AlbLiqLinParamExtensa.Desc_finca2], T1.[V_AlbLiqL" +
                    "inParamExtensa.Id_finca2], T1.[V_AlbLiqLinParamExtensa.Do_2], T1.[V_AlbLiqLinPar" +
                    "amExtensa.Desc_do2], T1.[V_AlbLiqLinParamExtensa.Finca3], T1.[V_AlbLiqLinParamEx" +
                    "tensa.Desc_finca3], T1.[V_AlbLiqLinParamExtensa.Id_finca3], T1.[V_AlbLiqLinParam" +
                    "Extensa.Do_3], T1.[V_AlbLiqLinParamExtensa.Desc_do3], T1.[V_AlbLiqLinParamExtens" +
                    "a.Finca4], T1.[V_AlbLiqLinParamExtensa.Desc_finca4], T1.[V_AlbLiqLinParamExtensa" +
                    ".Id_finca4])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS [V_AlbLiqLinPa" +
                    "ramExtensa.Fecha], \r\n            T.Articulo AS [V_AlbLiqLinParamExtensa.Articulo" +
                    "], \r\n            T.Fk_centro AS [V_AlbLiqLinParamExtensa.Fk_centro], \r\n         " +
                    "   T.Desc_centro AS [V_AlbLiqLinParamExtensa.Desc_centro], \r\n            T.Fk_se" +
                    "ccion AS [V_AlbLiqLinParamExtensa.Fk_seccion], \r\n            T.Desc_seccion AS [" +
                    "V_AlbLiqLinParamExtensa.Desc_seccion], \r\n            T.[Fk_campaña] AS [V_AlbLiq" +
                    "LinParamExtensa.Fk_campaña], \r\n            T.[Desc_campaña] AS [V_AlbLiqLinParam" +
                    "Extensa.Desc_campaña], \r\n            T.Serie AS [V_AlbLiqLinParamExtensa.Serie]," +
                    " \r\n            T.Numero AS [V_AlbLiqLinParamExtensa.Numero], \r\n            T.Lin" +
                    "ea AS [V_AlbLiqLinParamExtensa.Linea], \r\n            T.Desc_articulo AS [V_AlbLi" +
                    "qLinParamExtensa.Desc_articulo], \r\n            T.Parametro AS [V_AlbLiqLinParamE" +
                    "xtensa.Parametro], \r\n            T.Desc_parametro AS [V_AlbLiqLinParamExtensa.De" +
                    "sc_parametro], \r\n            T.Tipo_valor AS [V_AlbLiqLinParamExtensa.Tipo_valor" +
                    "], \r\n            T.Desc_tipo_valor AS [V_AlbLiqLinParamExtensa.Desc_tipo_valor]," +
                    " \r\n            T.Valor AS [V_AlbLiqLinParamExtensa.Valor], \r\n            T.Desc_" +
                    "unidad AS [V_AlbLiqLinParamExtensa.Desc_unidad], \r\n            T.Desc_unidad_bre" +
                    "ve AS [V_AlbLiqLinParamExtensa.Desc_unidad_breve], \r\n            T.ValorFormatea" +
                    "do AS [V_AlbLiqLinParamExtensa.ValorFormateado], \r\n            T.Cantidad_bruta " +
                    "AS [V_AlbLiqLinParamExtensa.Cantidad_bruta], \r\n            T.Cantidad_neta AS [V" +
                    "_AlbLiqLinParamExtensa.Cantidad_neta], \r\n            T.Codigos_persona AS [V_Alb" +
                    "LiqLinParamExtensa.Codigos_persona], \r\n            T.Nombres_persona AS [V_AlbLi" +
                    "qLinParamExtensa.Nombres_persona], \r\n            T.Particiones AS [V_AlbLiqLinPa" +
                    "ramExtensa.Particiones], \r\n            T.Finca AS [V_AlbLiqLinParamExtensa.Finca" +
                    "], \r\n            T.Desc_finca AS [V_AlbLiqLinParamExtensa.Desc_finca], \r\n       " +
                    "     T.Id_finca AS [V_AlbLiqLinParamExtensa.Id_finca], \r\n            T.Do_1 AS [" +
                    "V_AlbLiqLinParamExtensa.Do_1], \r\n            T.Desc_do AS [V_AlbLiqLinParamExten" +
                    "sa.Desc_do], \r\n            T.Finca2 AS [V_AlbLiqLinParamExtensa.Finca2], \r\n     " +
                    "       T.Desc_finca2 AS [V_AlbLiqLinParamExtensa.Desc_finca2], \r\n            T.I" +
                    "d_finca2 AS [V_AlbLiqLinParamExtensa.Id_finca2], \r\n            T.Do_2 AS [V_AlbL" +
                    "iqLinParamExtensa.Do_2], \r\n            T.Desc_do2 AS [V_AlbLiqLinParamExtensa.De" +
                    "sc_do2], \r\n            T.Finca3 AS [V_AlbLiqLinParamExtensa.Finca3], \r\n         " +
                    "   T.Desc_finca3 AS [V_AlbLiqLinParamExtensa.Desc_finca3], \r\n            T.Id_fi" +
                    "nca3 AS [V_AlbLiqLinParamExtensa.Id_finca3], \r\n            T.Do_3 AS [V_AlbLiqLi" +
                    "nParamExtensa.Do_3], \r\n            T.Desc_do3 AS [V_AlbLiqLinParamExtensa.Desc_d" +
                    "o3], \r\n            T.Finca4 AS [V_AlbLiqLinParamExtensa.Finca4], \r\n            T" +
                    ".Desc_finca4 AS [V_AlbLiqLinParamExtensa.Desc_finca4], \r\n            T.Id_finca4" +
                    " AS [V_AlbLiqLinParamExtensa.Id_finca4], \r\n            True AS _from0\r\n        F" +
                    "ROM Entities.V_AlbLiqLinParamExtensa AS T\r\n    ) AS T1");
            // The pair is keyed by the store container's extent; the Value is the whole assembled
            // query.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbLiqLinParamExtensa", builder.ToString());
        }
        
        /// <summary>
        /// Mirror of GetView1318: produces the conceptual V_AlbLiqLinParamExtensa rows from the
        /// store container's extent, keyed by the Entities set name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1319()
        {
            // 4867 is 13 more than GetView1318's 4854, for the same type-name and FROM-prefix
            // difference traced in GetView1314.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4867);
            // Here the conceptual constructor puts Serie, Numero, Linea and the parameter and
            // value columns right after Articulo. The six centro, seccion and campaña columns move
            // to positions 15 to 20, after ValorFormateado. Reordering these arguments without
            // matching the conceptual type's property order would hand values to the wrong
            // properties. The inner SELECT uses the same order, though its aliases are looked up
            // by name.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLinParamExtensa\r\n        [AgrocoopMod" +
                    "el.V_AlbLiqLinParamExtensa](T1.[V_AlbLiqLinParamExtensa.Fecha], T1.[V_AlbLiqLinP" +
                    "aramExtensa.Articulo], T1.[V_AlbLiqLinParamExtensa.Serie], T1.[V_AlbLiqLinParamE" +
                    "xtensa.Numero], T1.[V_AlbLiqLinParamExtensa.Linea], T1.[V_AlbLiqLinParamExtensa.");
            // This Append continues the previous one mid-alias, after "V_AlbLiqLinParamExtensa.".
            // Append only concatenates, so the finished text is identical to one unbroken literal,
            // and the split points carry no meaning.
            builder.Append("Desc_articulo], T1.[V_AlbLiqLinParamExtensa.Parametro], T1.[V_AlbLiqLinParamExte" +
                    "nsa.Desc_parametro], T1.[V_AlbLiqLinParamExtensa.Tipo_valor], T1.[V_AlbLiqLinPar" +
                    "amExtensa.Desc_tipo_valor], T1.[V_AlbLiqLinParamExtensa.Valor], T1.[V_AlbLiqLinP" +
                    "aramExtensa.Desc_unidad], T1.[V_AlbLiqLinParamExtensa.Desc_unidad_breve], T1.[V_" +
                    "AlbLiqLinParamExtensa.ValorFormateado], T1.[V_AlbLiqLinParamExtensa.Fk_centro], " +
                    "T1.[V_AlbLiqLinParamExtensa.Desc_centro], T1.[V_AlbLiqLinParamExtensa.Fk_seccion" +
                    "], T1.[V_AlbLiqLinParamExtensa.Desc_seccion], T1.[V_AlbLiqLinParamExtensa.Fk_cam" +
                    "paña], T1.[V_AlbLiqLinParamExtensa.Desc_campaña], T1.[V_AlbLiqLinParamExtensa.Ca" +
                    "ntidad_bruta], T1.[V_AlbLiqLinParamExtensa.Cantidad_neta], T1.[V_AlbLiqLinParamE" +
                    "xtensa.Codigos_persona], T1.[V_AlbLiqLinParamExtensa.Nombres_persona], T1.[V_Alb" +
                    "LiqLinParamExtensa.Particiones], T1.[V_AlbLiqLinParamExtensa.Finca], T1.[V_AlbLi" +
                    "qLinParamExtensa.Desc_finca], T1.[V_AlbLiqLinParamExtensa.Id_finca], T1.[V_AlbLi" +
                    "qLinParamExtensa.Do_1], T1.[V_AlbLiqLinParamExtensa.Desc_do], T1.[V_AlbLiqLinPar" +
                    "amExtensa.Finca2], T1.[V_AlbLiqLinParamExtensa.Desc_finca2], T1.[V_AlbLiqLinPara" +
                    "mExtensa.Id_finca2], T1.[V_AlbLiqLinParamExtensa.Do_2], T1.[V_AlbLiqLinParamExte" +
                    "nsa.Desc_do2], T1.[V_AlbLiqLinParamExtensa.Finca3], T1.[V_AlbLiqLinParamExtensa.");
            // This piece also continues an alias cut at "V_AlbLiqLinParamExtensa."; it finishes
            // the constructor argument list and begins the inner SELECT.
            builder.Append("Desc_finca3], T1.[V_AlbLiqLinParamExtensa.Id_finca3], T1.[V_AlbLiqLinParamExtens" +
                    "a.Do_3], T1.[V_AlbLiqLinParamExtensa.Desc_do3], T1.[V_AlbLiqLinParamExtensa.Finc" +
                    "a4], T1.[V_AlbLiqLinParamExtensa.Desc_finca4], T1.[V_AlbLiqLinParamExtensa.Id_fi" +
                    "nca4])\r\n    FROM (\r\n        SELECT \r\n            T.Fecha AS [V_AlbLiqLinParamExt" +
                    "ensa.Fecha], \r\n            T.Articulo AS [V_AlbLiqLinParamExtensa.Articulo], \r\n " +
                    "           T.Serie AS [V_AlbLiqLinParamExtensa.Serie], \r\n            T.Numero AS" +
                    " [V_AlbLiqLinParamExtensa.Numero], \r\n            T.Linea AS [V_AlbLiqLinParamExt" +
                    "ensa.Linea], \r\n            T.Desc_articulo AS [V_AlbLiqLinParamExtensa.Desc_arti" +
                    "culo], \r\n            T.Parametro AS [V_AlbLiqLinParamExtensa.Parametro], \r\n     " +
                    "       T.Desc_parametro AS [V_AlbLiqLinParamExtensa.Desc_parametro], \r\n         " +
                    "   T.Tipo_valor AS [V_AlbLiqLinParamExtensa.Tipo_valor], \r\n            T.Desc_ti" +
                    "po_valor AS [V_AlbLiqLinParamExtensa.Desc_tipo_valor], \r\n            T.Valor AS " +
                    "[V_AlbLiqLinParamExtensa.Valor], \r\n            T.Desc_unidad AS [V_AlbLiqLinPara" +
                    "mExtensa.Desc_unidad], \r\n            T.Desc_unidad_breve AS [V_AlbLiqLinParamExt" +
                    "ensa.Desc_unidad_breve], \r\n            T.ValorFormateado AS [V_AlbLiqLinParamExt" +
                    "ensa.ValorFormateado], \r\n            T.Fk_centro AS [V_AlbLiqLinParamExtensa.Fk_" +
                    "centro], \r\n            T.Desc_centro AS [V_AlbLiqLinParamExtensa.Desc_centro], \r" +
                    "\n            T.Fk_seccion AS [V_AlbLiqLinParamExtensa.Fk_seccion], \r\n           " +
                    " T.Desc_seccion AS [V_AlbLiqLinParamExtensa.Desc_seccion], \r\n            T.[Fk_c" +
                    "ampaña] AS [V_AlbLiqLinParamExtensa.Fk_campaña], \r\n            T.[Desc_campaña] " +
                    "AS [V_AlbLiqLinParamExtensa.Desc_campaña], \r\n            T.Cantidad_bruta AS [V_" +
                    "AlbLiqLinParamExtensa.Cantidad_bruta], \r\n            T.Cantidad_neta AS [V_AlbLi" +
                    "qLinParamExtensa.Cantidad_neta], \r\n            T.Codigos_persona AS [V_AlbLiqLin" +
                    "ParamExtensa.Codigos_persona], \r\n            T.Nombres_persona AS [V_AlbLiqLinPa" +
                    "ramExtensa.Nombres_persona], \r\n            T.Particiones AS [V_AlbLiqLinParamExt" +
                    "ensa.Particiones], \r\n            T.Finca AS [V_AlbLiqLinParamExtensa.Finca], \r\n " +
                    "           T.Desc_finca AS [V_AlbLiqLinParamExtensa.Desc_finca], \r\n            T" +
                    ".Id_finca AS [V_AlbLiqLinParamExtensa.Id_finca], \r\n            T.Do_1 AS [V_AlbL" +
                    "iqLinParamExtensa.Do_1], \r\n            T.Desc_do AS [V_AlbLiqLinParamExtensa.Des" +
                    "c_do], \r\n            T.Finca2 AS [V_AlbLiqLinParamExtensa.Finca2], \r\n           " +
                    " T.Desc_finca2 AS [V_AlbLiqLinParamExtensa.Desc_finca2], \r\n            T.Id_finc" +
                    "a2 AS [V_AlbLiqLinParamExtensa.Id_finca2], \r\n            T.Do_2 AS [V_AlbLiqLinP" +
                    "aramExtensa.Do_2], \r\n            T.Desc_do2 AS [V_AlbLiqLinParamExtensa.Desc_do2" +
                    "], \r\n            T.Finca3 AS [V_AlbLiqLinParamExtensa.Finca3], \r\n            T.D" +
                    "esc_finca3 AS [V_AlbLiqLinParamExtensa.Desc_finca3], \r\n            T.Id_finca3 A" +
                    "S [V_AlbLiqLinParamExtensa.Id_finca3], \r\n            T.Do_3 AS [V_AlbLiqLinParam" +
                    "Extensa.Do_3], \r\n            T.Desc_do3 AS [V_AlbLiqLinParamExtensa.Desc_do3], \r");
            // This piece starts with "\n" because the previous Append ended with "\r". The two
            // characters form a single \r\n line break only once both pieces are joined, so the
            // pieces must stay in this order.
            builder.Append("\n            T.Finca4 AS [V_AlbLiqLinParamExtensa.Finca4], \r\n            T.Desc_" +
                    "finca4 AS [V_AlbLiqLinParamExtensa.Desc_finca4], \r\n            T.Id_finca4 AS [V" +
                    "_AlbLiqLinParamExtensa.Id_finca4], \r\n            True AS _from0\r\n        FROM Ag" +
                    "rocoopModelStoreContainer.V_AlbLiqLinParamExtensa AS T\r\n    ) AS T1");
            // Keyed by the conceptual set name, paired with the store-container key of
            // GetView1318.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinParamExtensa", builder.ToString());
        }
        
        /// <summary>
        /// Store-side view of Controles_pantallas. It is returned as a single constant string, like
        /// GetView1316.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1320()
        {
            // Four columns pass by position to the store type's constructor: Id, Nombre_form,
            // Descripcion and Lista_controles. The source is the same-named Entities set, and
            // _from0 is selected but unused.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Controles_pantallas", "\r\n    SELECT VALUE -- Constructing Controles_pantallas\r\n        [AgrocoopModel.Store.Controles_" +
                    "pantallas](T1.[Controles_pantallas.Id], T1.[Controles_pantallas.Nombre_form], T" +
                    "1.[Controles_pantallas.Descripcion], T1.[Controles_pantallas.Lista_controles])\r\n " +
                    "   FROM (\r\n        SELECT \r\n            T.Id AS [Controles_pantallas.Id], \r\n  " +
                    "          T.Nombre_form AS [Controles_pantallas.Nombre_form], \r\n            T.Des" +
                    "cripcion AS [Controles_pantallas.Descripcion], \r\n            T.Lista_controles AS" +
                    " [Controles_pantallas.Lista_controles], \r\n            True AS _from0\r\n        F" +
                    "ROM Entities.Controles_pantallas AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Mirror of GetView1320: builds the conceptual Controles_pantallas rows from the store
        /// container's extent. It is the last pair in this part of the class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1321()
        {
            // Same four columns, in the same order, as GetView1320. Only the type (without
            // ".Store") and the FROM extent differ, and the pair is keyed by the Entities set
            // name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Controles_pantallas", "\r\n    SELECT VALUE -- Constructing Controles_pantallas\r\n        [AgrocoopModel.Controles_pantalla" +
                    "s](T1.[Controles_pantallas.Id], T1.[Controles_pantallas.Nombre_form], T1.[Contro" +
                    "les_pantallas.Descripcion], T1.[Controles_pantallas.Lista_controles])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Id AS [Controles_pantallas.Id], \r\n            T.N" +
                    "ombre_form AS [Controles_pantallas.Nombre_form], \r\n            T.Descripcion AS [" +
                    "Controles_pantallas.Descripcion], \r\n            T.Lista_controles AS [Controles_p" +
                    "antallas.Lista_controles], \r\n            True AS _from0\r\n        FROM AgrocoopMo" +
                    "delStoreContainer.Controles_pantallas AS T\r\n    ) AS T1");
        }
    }
}
