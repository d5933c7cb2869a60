/*
 * Supplies mapping views as pairs of an entity set name and an Entity SQL query, for the Entity
 * Framework view container this sealed partial class derives from. The views come in mirrored
 * pairs for two sets, V_AlbLiqLinParamExtensa and Controles_pantallas. In each pair, one query
 * builds the store type from the Entities set, and the other builds the model type from the
 * AgrocoopModelStoreContainer set. Every query is a plain column-for-column projection with no
 * filter, join or conversion. The methods share no state, can run in any order, and build a new
 * string on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        #region Storage View Cache for ViewsForBaseEntitySets1320
        /// <summary>
        /// Returns the view for AgrocoopModelStoreContainer.V_AlbLiqLinParamExtensa, written as a
        /// query over Entities.V_AlbLiqLinParamExtensa. The inner SELECT renames each of the 43
        /// source columns to an alias prefixed with the type name. The outer SELECT VALUE then
        /// feeds those aliases to the AgrocoopModel.Store.V_AlbLiqLinParamExtensa constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1320()
        {
            // The figure is only a starting capacity for the builder. Text appended beyond it
            // makes the builder grow, so a wrong value costs an extra allocation but never changes
            // the returned query.
            System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(4854);
            // Constructor arguments in Entity SQL are positional, so the order must follow the
            // store type's property order, where Fk_centro through Desc_campaña come straight
            // after Articulo. The aliases contain a dot, so they must stay in square brackets, or
            // the dot would be read as member access. The constant True column _from0 is selected
            // but not passed to the constructor. Adding a column means adding it to both the inner
            // select list and the argument list.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing V_AlbLiqLinParamExtensa
        [AgrocoopModel.Store.V_AlbLiqLinParamExtensa](T1.[V_AlbLiqLinParamExtensa.Fecha], T1.[V_AlbLiqLinParamExtensa.Articulo], T1.[V_AlbLiqLinParamExtensa.Fk_centro], T1.[V_AlbLiqLinParamExtensa.Desc_centro], T1.[V_AlbLiqLinParamExtensa.Fk_seccion], T1.[V_AlbLiqLinParamExtensa.Desc_seccion], T1.[V_AlbLiqLinParamExtensa.Fk_campaña], T1.[V_AlbLiqLinParamExtensa.Desc_campaña], T1.[V_AlbLiqLinParamExtensa.Serie], T1.[V_AlbLiqLinParamExtensa.Numero], T1.[V_AlbLiqLinParamExtensa.Linea], T1.[V_AlbLiqLinParamExtensa.Desc_articulo], T1.[V_AlbLiqLinParamExtensa.Parametro], T1.[V_AlbLiqLinParamExtensa.Desc_parametro], T1.[V_AlbLiqLinParamExtensa.Tipo_valor], T1.[V_AlbLiqLinParamExtensa.Desc_tipo_valor], T1.[V_AlbLiqLinParamExtensa.Valor], T1.[V_AlbLiqLinParamExtensa.Desc_unidad], T1.[V_AlbLiqLinParamExtensa.Desc_unidad_breve], T1.[V_AlbLiqLinParamExtensa.ValorFormateado], T1.[V_AlbLiqLinParamExtensa.Cantidad_bruta], T1.[V_AlbLiqLinParamExtensa.Cantidad_neta], T1.[V_AlbLiqLinParamExtensa.Codigos_persona], T1.[V_AlbLiqLinParamExtensa.Nombres_persona], T1.[V_AlbLiqLinParamExtensa.Particiones], T1.[V_AlbLiqLinParamExtensa.Finca], T1.[V_AlbLiqLinParamExtensa.Desc_finca], T1.[V_AlbLiqLinParamExtensa.Id_finca], T1.[V_AlbLiqLinParamExtensa.Do_1], T1.[V_AlbLiqLinParamExtensa.Desc_do], T1.[V_AlbLiqLinParamExtensa.Finca2], T1.[V_AlbLiqLinParamExtensa.Desc_finca2], T1.[V_AlbLiqLinParamExtensa.Id_finca2], T1.[V_AlbLiqLinParamExtensa.Do_2], T1.[V_AlbLiqLinParamExtensa.Desc_do2], T1.[V_AlbLiqLinParamExtensa.Finca3], T1.[V_AlbLiqLinParamExtensa.Desc_finca3], T1.[V_AlbLiqLinParamExtensa.Id_finca3], T1.[V_AlbLiqLinParamExtensa.Do_3], T1.[V_AlbLiqLinParamExtensa.Desc_do3], T1.[V_AlbLiqLinParamExtensa.Finca4], T1.[V_AlbLiqLinParamExtensa.Desc_finca4], T1.[V_AlbLiqLinParamExtensa.Id_finca4])
    FROM (
        SELECT 
            T.Fecha AS [V_AlbLiqLinParamExtensa.Fecha], 
            T.Articulo AS [V_AlbLiqLinParamExtensa.Articulo], 
            T.Fk_centro AS [V_AlbLiqLinParamExtensa.Fk_centro], 
            T.Desc_centro AS [V_AlbLiqLinParamExtensa.Desc_centro], 
            T.Fk_seccion AS [V_AlbLiqLinParamExtensa.Fk_seccion], 
            T.Desc_seccion AS [V_AlbLiqLinParamExtensa.Desc_seccion], 
            T.[Fk_campaña] AS [V_AlbLiqLinParamExtensa.Fk_campaña], 
            T.[Desc_campaña] AS [V_AlbLiqLinParamExtensa.Desc_campaña], 
            T.Serie AS [V_AlbLiqLinParamExtensa.Serie], 
            T.Numero AS [V_AlbLiqLinParamExtensa.Numero], 
            T.Linea AS [V_AlbLiqLinParamExtensa.Linea], 
            T.Desc_articulo AS [V_AlbLiqLinParamExtensa.Desc_articulo], 
            T.Parametro AS [V_AlbLiqLinParamExtensa.Parametro], 
            T.Desc_parametro AS [V_AlbLiqLinParamExtensa.Desc_parametro], 
            T.Tipo_valor AS [V_AlbLiqLinParamExtensa.Tipo_valor], 
            T.Desc_tipo_valor AS [V_AlbLiqLinParamExtensa.Desc_tipo_valor], 
            T.Valor AS [V_AlbLiqLinParamExtensa.Valor], 
            T.Desc_unidad AS [V_AlbLiqLinParamExtensa.Desc_unidad], 
            T.Desc_unidad_breve AS [V_AlbLiqLinParamExtensa.Desc_unidad_breve], 
            T.ValorFormateado AS [V_AlbLiqLinParamExtensa.ValorFormateado], 
            T.Cantidad_bruta AS [V_AlbLiqLinParamExtensa.Cantidad_bruta], 
            T.Cantidad_neta AS [V_AlbLiqLinParamExtensa.Cantidad_neta], 
            T.Codigos_persona AS [V_AlbLiqLinParamExtensa.Codigos_persona], 
            T.Nombres_persona AS [V_AlbLiqLinParamExtensa.Nombres_persona], 
            T.Particiones AS [V_AlbLiqLinParamExtensa.Particiones], 
            T.Finca AS [V_AlbLiqLinParamExtensa.Finca], 
            T.Desc_finca AS [V_AlbLiqLinParamExtensa.Desc_finca], 
            T.Id_finca AS [V_AlbLiqLinParamExtensa.Id_finca], 
            T.Do_1 AS [V_AlbLiqLinParamExtensa.Do_1], 
            T.Desc_do AS [V_AlbLiqLinParamExtensa.Desc_do], 
            T.Finca2 AS [V_AlbLiqLinParamExtensa.Finca2], 
            T.Desc_finca2 AS [V_AlbLiqLinParamExtensa.Desc_finca2], 
            T.Id_finca2 AS [V_AlbLiqLinParamExtensa.Id_finca2], 
            T.Do_2 AS [V_AlbLiqLinParamExtensa.Do_2], 
            T.Desc_do2 AS [V_AlbLiqLinParamExtensa.Desc_do2], 
            T.Finca3 AS [V_AlbLiqLinParamExtensa.Finca3], 
            T.Desc_finca3 AS [V_AlbLiqLinParamExtensa.Desc_finca3], 
            T.Id_finca3 AS [V_AlbLiqLinParamExtensa.Id_finca3], 
            T.Do_3 AS [V_AlbLiqLinParamExtensa.Do_3], 
            T.Desc_do3 AS [V_AlbLiqLinParamExtensa.Desc_do3], 
            T.Finca4 AS [V_AlbLiqLinParamExtensa.Finca4], 
            T.Desc_finca4 AS [V_AlbLiqLinParamExtensa.Desc_finca4], 
            T.Id_finca4 AS [V_AlbLiqLinParamExtensa.Id_finca4], 
            True AS _from0
        FROM Entities.V_AlbLiqLinParamExtensa AS T
    ) AS T1");

            // The key is the set this view describes, and it is the opposite container from the
            // one named in the query's FROM clause. All four methods follow this pattern: a Store
            // key goes with FROM Entities, and an Entities key goes with FROM
            // AgrocoopModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbLiqLinParamExtensa", 
                viewBuilder.ToString());
        }
        #endregion

        #region Storage View Cache for ViewsForBaseEntitySets1321
        /// <summary>
        /// Mirror of GetView1320: it describes Entities.V_AlbLiqLinParamExtensa by reading
        /// AgrocoopModelStoreContainer.V_AlbLiqLinParamExtensa and constructing
        /// AgrocoopModel.V_AlbLiqLinParamExtensa. The same 43 columns appear in a different order.
        /// Serie through ValorFormateado now come before Fk_centro through Desc_campaña, so the
        /// third constructor argument is Serie here but Fk_centro in GetView1320.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1321()
        {
            // As in GetView1320, this is just an initial capacity hint for the single Append that
            // follows.
            System.Text.StringBuilder viewBuilder = new System.Text.StringBuilder(4867);
            // Fk_campaña and Desc_campaña are written as bracketed identifiers in the source
            // reference, like their aliases. Any edit has to keep both the brackets and the exact
            // spelling, including the ñ. The argument list follows the model type's property order
            // rather than the store type's, so columns cannot be copied across from GetView1320
            // without reordering them.
            viewBuilder.Append(@"
    SELECT VALUE -- Constructing V_AlbLiqLinParamExtensa
        [AgrocoopModel.V_AlbLiqLinParamExtensa](T1.[V_AlbLiqLinParamExtensa.Fecha], T1.[V_AlbLiqLinParamExtensa.Articulo], T1.[V_AlbLiqLinParamExtensa.Serie], T1.[V_AlbLiqLinParamExtensa.Numero], T1.[V_AlbLiqLinParamExtensa.Linea], T1.[V_AlbLiqLinParamExtensa.Desc_articulo], T1.[V_AlbLiqLinParamExtensa.Parametro], T1.[V_AlbLiqLinParamExtensa.Desc_parametro], T1.[V_AlbLiqLinParamExtensa.Tipo_valor], T1.[V_AlbLiqLinParamExtensa.Desc_tipo_valor], T1.[V_AlbLiqLinParamExtensa.Valor], T1.[V_AlbLiqLinParamExtensa.Desc_unidad], T1.[V_AlbLiqLinParamExtensa.Desc_unidad_breve], T1.[V_AlbLiqLinParamExtensa.ValorFormateado], T1.[V_AlbLiqLinParamExtensa.Fk_centro], T1.[V_AlbLiqLinParamExtensa.Desc_centro], T1.[V_AlbLiqLinParamExtensa.Fk_seccion], T1.[V_AlbLiqLinParamExtensa.Desc_seccion], T1.[V_AlbLiqLinParamExtensa.Fk_campaña], T1.[V_AlbLiqLinParamExtensa.Desc_campaña], T1.[V_AlbLiqLinParamExtensa.Cantidad_bruta], T1.[V_AlbLiqLinParamExtensa.Cantidad_neta], T1.[V_AlbLiqLinParamExtensa.Codigos_persona], T1.[V_AlbLiqLinParamExtensa.Nombres_persona], T1.[V_AlbLiqLinParamExtensa.Particiones], T1.[V_AlbLiqLinParamExtensa.Finca], T1.[V_AlbLiqLinParamExtensa.Desc_finca], T1.[V_AlbLiqLinParamExtensa.Id_finca], T1.[V_AlbLiqLinParamExtensa.Do_1], T1.[V_AlbLiqLinParamExtensa.Desc_do], T1.[V_AlbLiqLinParamExtensa.Finca2], T1.[V_AlbLiqLinParamExtensa.Desc_finca2], T1.[V_AlbLiqLinParamExtensa.Id_finca2], T1.[V_AlbLiqLinParamExtensa.Do_2], T1.[V_AlbLiqLinParamExtensa.Desc_do2], T1.[V_AlbLiqLinParamExtensa.Finca3], T1.[V_AlbLiqLinParamExtensa.Desc_finca3], T1.[V_AlbLiqLinParamExtensa.Id_finca3], T1.[V_AlbLiqLinParamExtensa.Do_3], T1.[V_AlbLiqLinParamExtensa.Desc_do3], T1.[V_AlbLiqLinParamExtensa.Finca4], T1.[V_AlbLiqLinParamExtensa.Desc_finca4], T1.[V_AlbLiqLinParamExtensa.Id_finca4])
    FROM (
        SELECT 
            T.Fecha AS [V_AlbLiqLinParamExtensa.Fecha], 
            T.Articulo AS [V_AlbLiqLinParamExtensa.Articulo], 
            T.Serie AS [V_AlbLiqLinParamExtensa.Serie], 
            T.Numero AS [V_AlbLiqLinParamExtensa.Numero], 
            T.Linea AS [V_AlbLiqLinParamExtensa.Linea], 
            T.Desc_articulo AS [V_AlbLiqLinParamExtensa.Desc_articulo], 
            T.Parametro AS [V_AlbLiqLinParamExtensa.Parametro], 
            T.Desc_parametro AS [V_AlbLiqLinParamExtensa.Desc_parametro], 
            T.Tipo_valor AS [V_AlbLiqLinParamExtensa.Tipo_valor], 
            T.Desc_tipo_valor AS [V_AlbLiqLinParamExtensa.Desc_tipo_valor], 
            T.Valor AS [V_AlbLiqLinParamExtensa.Valor], 
            T.Desc_unidad AS [V_AlbLiqLinParamExtensa.Desc_unidad], 
            T.Desc_unidad_breve AS [V_AlbLiqLinParamExtensa.Desc_unidad_breve], 
            T.ValorFormateado AS [V_AlbLiqLinParamExtensa.ValorFormateado], 
            T.Fk_centro AS [V_AlbLiqLinParamExtensa.Fk_centro], 
            T.Desc_centro AS [V_AlbLiqLinParamExtensa.Desc_centro], 
            T.Fk_seccion AS [V_AlbLiqLinParamExtensa.Fk_seccion], 
            T.Desc_seccion AS [V_AlbLiqLinParamExtensa.Desc_seccion], 
            T.[Fk_campaña] AS [V_AlbLiqLinParamExtensa.Fk_campaña], 
            T.[Desc_campaña] AS [V_AlbLiqLinParamExtensa.Desc_campaña], 
            T.Cantidad_bruta AS [V_AlbLiqLinParamExtensa.Cantidad_bruta], 
            T.Cantidad_neta AS [V_AlbLiqLinParamExtensa.Cantidad_neta], 
            T.Codigos_persona AS [V_AlbLiqLinParamExtensa.Codigos_persona], 
            T.Nombres_persona AS [V_AlbLiqLinParamExtensa.Nombres_persona], 
            T.Particiones AS [V_AlbLiqLinParamExtensa.Particiones], 
            T.Finca AS [V_AlbLiqLinParamExtensa.Finca], 
            T.Desc_finca AS [V_AlbLiqLinParamExtensa.Desc_finca], 
            T.Id_finca AS [V_AlbLiqLinParamExtensa.Id_finca], 
            T.Do_1 AS [V_AlbLiqLinParamExtensa.Do_1], 
            T.Desc_do AS [V_AlbLiqLinParamExtensa.Desc_do], 
            T.Finca2 AS [V_AlbLiqLinParamExtensa.Finca2], 
            T.Desc_finca2 AS [V_AlbLiqLinParamExtensa.Desc_finca2], 
            T.Id_finca2 AS [V_AlbLiqLinParamExtensa.Id_finca2], 
            T.Do_2 AS [V_AlbLiqLinParamExtensa.Do_2], 
            T.Desc_do2 AS [V_AlbLiqLinParamExtensa.Desc_do2], 
            T.Finca3 AS [V_AlbLiqLinParamExtensa.Finca3], 
            T.Desc_finca3 AS [V_AlbLiqLinParamExtensa.Desc_finca3], 
            T.Id_finca3 AS [V_AlbLiqLinParamExtensa.Id_finca3], 
            T.Do_3 AS [V_AlbLiqLinParamExtensa.Do_3], 
            T.Desc_do3 AS [V_AlbLiqLinParamExtensa.Desc_do3], 
            T.Finca4 AS [V_AlbLiqLinParamExtensa.Finca4], 
            T.Desc_finca4 AS [V_AlbLiqLinParamExtensa.Desc_finca4], 
            T.Id_finca4 AS [V_AlbLiqLinParamExtensa.Id_finca4], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_AlbLiqLinParamExtensa AS T
    ) AS T1");

            // Keyed by the model-side set, so it pairs with GetView1320, which is keyed by the
            // store-side set of the same name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_AlbLiqLinParamExtensa", 
                viewBuilder.ToString());
        }
        #endregion

        #region Storage View Cache for ViewsForBaseEntitySets1322
        /// <summary>
        /// Describes AgrocoopModelStoreContainer.Controles_pantallas from
        /// Entities.Controles_pantallas, using the four columns Id, Nombre_form, Descripcion and
        /// Lista_controles. The text is short, so the literal is returned directly with no
        /// StringBuilder. The result is the same kind of key and query pair as in the methods
        /// above.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1322()
        {
            // The constructor takes the four aliases in the order Id, Nombre_form, Descripcion,
            // Lista_controles, which must match AgrocoopModel.Store.Controles_pantallas. As
            // elsewhere, _from0 is a constant True column that is never passed on.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Controles_pantallas", @"
    SELECT VALUE -- Constructing Controles_pantallas
        [AgrocoopModel.Store.Controles_pantallas](T1.[Controles_pantallas.Id], T1.[Controles_pantallas.Nombre_form], T1.[Controles_pantallas.Descripcion], T1.[Controles_pantallas.Lista_controles])
    FROM (
        SELECT 
            T.Id AS [Controles_pantallas.Id], 
            T.Nombre_form AS [Controles_pantallas.Nombre_form], 
            T.Descripcion AS [Controles_pantallas.Descripcion], 
            T.Lista_controles AS [Controles_pantallas.Lista_controles], 
            True AS _from0
        FROM Entities.Controles_pantallas AS T
    ) AS T1");
        }
        #endregion

        #region Storage View Cache for ViewsForBaseEntitySets1323
        /// <summary>
        /// Mirror of GetView1322: it is keyed by Entities.Controles_pantallas and builds
        /// AgrocoopModel.Controles_pantallas from the store-side set. Both types list the four
        /// columns in the same order, so the two queries differ only in the constructed type and
        /// the FROM clause.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1323()
        {
            // A column added to or removed from Controles_pantallas has to change here and in
            // GetView1322 together. Each pair maps the same set in the two directions, and the two
            // must agree on the columns they carry.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Controles_pantallas", @"
    SELECT VALUE -- Constructing Controles_pantallas
        [AgrocoopModel.Controles_pantallas](T1.[Controles_pantallas.Id], T1.[Controles_pantallas.Nombre_form], T1.[Controles_pantallas.Descripcion], T1.[Controles_pantallas.Lista_controles])
    FROM (
        SELECT 
            T.Id AS [Controles_pantallas.Id], 
            T.Nombre_form AS [Controles_pantallas.Nombre_form], 
            T.Descripcion AS [Controles_pantallas.Descripcion], 
            T.Lista_controles AS [Controles_pantallas.Lista_controles], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Controles_pantallas AS T
    ) AS T1");
        }
        #endregion
    }
}
