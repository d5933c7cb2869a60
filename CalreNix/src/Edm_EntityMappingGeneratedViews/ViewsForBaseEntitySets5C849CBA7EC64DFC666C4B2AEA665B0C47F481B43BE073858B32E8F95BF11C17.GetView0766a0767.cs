/*
 * Supplies mapping views as pairs whose key is an entity set name in the 'Entities' container and
 * whose value is Entity SQL text that builds that set's entities from a store table. Each method
 * returns one pair and takes no input, keeps no state and needs no particular call order. Both
 * queries share one shape: an inner SELECT reads every column of a store table under an alias
 * prefixed with the type name, and an outer SELECT VALUE passes those aliases, in order, to the
 * entity type's constructor. The longer query is assembled piece by piece, while the shorter one
 * is a single literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    #region Entity views for all Base EntitySets
    
    /// <summary>
    /// Entity View Container for conceptual schema 'Entities'
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Maps the OP_control_pesos_cabecera store table onto the entity type of the same name,
        /// one column per property, with no filter or join.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView766()
        {
            // The initial capacity is only a sizing hint: the builder grows if the text outgrows
            // it, so a wrong number changes allocations but never the resulting query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3202);
            // The pieces split words mid-identifier ("SolrelorM" + "odel"), so only the joined text
            // matters. An edit must keep that concatenation exact, wherever the breaks fall.
            builder.Append("\r\n    SELECT VALUE -- Constructing OP_control_pesos_cabecera\r\n        [SolrelorM");
            // The constructor arguments run from here to the closing parenthesis below. They bind
            // by position, so their order must follow the property order of the SolrelorModel
            // type; a swap would put a column's value into the wrong property or fail on a type
            // mismatch.
            builder.Append("odel.OP_control_pesos_cabecera](T1.[OP_control_pesos_cabecera.Id], T1.[OP_contro");
            builder.Append("l_pesos_cabecera.OP], T1.[OP_control_pesos_cabecera.Fk_articulo], T1.[OP_control");
            builder.Append("_pesos_cabecera.Tara], T1.[OP_control_pesos_cabecera.Peso], T1.[OP_control_pesos");
            builder.Append("_cabecera.Fk_cliente], T1.[OP_control_pesos_cabecera.Fecha], T1.[OP_control_peso");
            builder.Append("s_cabecera.Fecha_cierre], T1.[OP_control_pesos_cabecera.Peso_teorico], T1.[OP_co");
            builder.Append("ntrol_pesos_cabecera.Fk_maquina], T1.[OP_control_pesos_cabecera.Muestreo_previo_");
            builder.Append("cerrado], T1.[OP_control_pesos_cabecera.Peso_minimo], T1.[OP_control_pesos_cabec");
            builder.Append("era.Password_cierre_OP_incorrecto], T1.[OP_control_pesos_cabecera.Fk_op], T1.[OP");
            builder.Append("_control_pesos_cabecera.Cantidad], T1.[OP_control_pesos_cabecera.Correcta], T1.[");
            builder.Append("OP_control_pesos_cabecera.Fecha_creacion], T1.[OP_control_pesos_cabecera.Usuario");
            builder.Append("_creacion], T1.[OP_control_pesos_cabecera.Tipo_control], T1.[OP_control_pesos_ca");
            builder.Append("becera.Observaciones], T1.[OP_control_pesos_cabecera.Fk_maquina_envasadora], T1.");
            builder.Append("[OP_control_pesos_cabecera.Limite_inferior], T1.[OP_control_pesos_cabecera.Limit");
            builder.Append("e_superior], T1.[OP_control_pesos_cabecera.Terminal_creacion], T1.[OP_control_pe");
            // From here the inner SELECT renames each store column T.X to
            // [OP_control_pesos_cabecera.X], which is the name the outer list reads through T1.
            // Renaming a column means editing both lists.
            builder.Append("sos_cabecera.Autogenerada])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [O");
            builder.Append("P_control_pesos_cabecera.Id], \r\n            T.OP AS [OP_control_pesos_cabecera.O");
            builder.Append("P], \r\n            T.Fk_articulo AS [OP_control_pesos_cabecera.Fk_articulo], \r\n  ");
            builder.Append("          T.Tara AS [OP_control_pesos_cabecera.Tara], \r\n            T.Peso AS [O");
            builder.Append("P_control_pesos_cabecera.Peso], \r\n            T.Fk_cliente AS [OP_control_pesos_");
            builder.Append("cabecera.Fk_cliente], \r\n            T.Fecha AS [OP_control_pesos_cabecera.Fecha]");
            builder.Append(", \r\n            T.Fecha_cierre AS [OP_control_pesos_cabecera.Fecha_cierre], \r\n  ");
            builder.Append("          T.Peso_teorico AS [OP_control_pesos_cabecera.Peso_teorico], \r\n        ");
            builder.Append("    T.Fk_maquina AS [OP_control_pesos_cabecera.Fk_maquina], \r\n            T.Mues");
            builder.Append("treo_previo_cerrado AS [OP_control_pesos_cabecera.Muestreo_previo_cerrado], \r\n  ");
            builder.Append("          T.Peso_minimo AS [OP_control_pesos_cabecera.Peso_minimo], \r\n          ");
            builder.Append("  T.Password_cierre_OP_incorrecto AS [OP_control_pesos_cabecera.Password_cierre_");
            builder.Append("OP_incorrecto], \r\n            T.Fk_op AS [OP_control_pesos_cabecera.Fk_op], \r\n  ");
            builder.Append("          T.Cantidad AS [OP_control_pesos_cabecera.Cantidad], \r\n            T.Co");
            builder.Append("rrecta AS [OP_control_pesos_cabecera.Correcta], \r\n            T.Fecha_creacion A");
            builder.Append("S [OP_control_pesos_cabecera.Fecha_creacion], \r\n            T.Usuario_creacion A");
            builder.Append("S [OP_control_pesos_cabecera.Usuario_creacion], \r\n            T.Tipo_control AS ");
            builder.Append("[OP_control_pesos_cabecera.Tipo_control], \r\n            T.Observaciones AS [OP_c");
            builder.Append("ontrol_pesos_cabecera.Observaciones], \r\n            T.Fk_maquina_envasadora AS [");
            builder.Append("OP_control_pesos_cabecera.Fk_maquina_envasadora], \r\n            T.Limite_inferio");
            builder.Append("r AS [OP_control_pesos_cabecera.Limite_inferior], \r\n            T.Limite_superio");
            builder.Append("r AS [OP_control_pesos_cabecera.Limite_superior], \r\n            T.Terminal_creac");
            builder.Append("ion AS [OP_control_pesos_cabecera.Terminal_creacion], \r\n            T.Autogenera");
            // The constant _from0 column is projected here, but the outer constructor above reads
            // no T1._from0.
            builder.Append("da AS [OP_control_pesos_cabecera.Autogenerada], \r\n            True AS _from0\r\n  ");
            // The source is the table of the same name in SolrelorModelStoreContainer. Every row
            // becomes one entity, because the query has no WHERE clause.
            builder.Append("      FROM SolrelorModelStoreContainer.OP_control_pesos_cabecera AS T\r\n    ) AS ");
            builder.Append("T1");
            // The key must match the entity set name, qualified by its container, that the view
            // serves. The value is the whole concatenated text.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.OP_control_pesos_cabecera", builder.ToString());
        }
        /// <summary>
        /// Maps the Series_safata store table onto its entity type using the same inner-rename,
        /// outer-construct pattern as the previous method.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView767()
        {
            // The query is written as one literal rather than built piece by piece. Its four
            // constructor arguments follow the same positional rule, and each alias must match its
            // inner SELECT name exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_safata", "\r\n    SELECT VALUE -- Constructing Series_safata\r\n        [SolrelorModel.Series_safata](T1.[Series_safata.Serie], T1.[Series_safata.Descripcion], T1.[Series_safata.Ultimo_numero], T1.[Series_safata.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_safata.Serie], \r\n            T.Descripcion AS [Series_safata.Descripcion], \r\n            T.Ultimo_numero AS [Series_safata.Ultimo_numero], \r\n            T.Cerrada AS [Series_safata.Cerrada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Series_safata AS T\r\n    ) AS T1");
        }
    }
    #endregion
}
