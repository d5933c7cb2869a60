/*
 * Supplies Entity Framework with precompiled mapping views, each a pair of a store entity set name
 * and an Entity SQL query that rebuilds that table's rows from the conceptual entity set of the
 * same name in Entities. The methods are independent and share no state. Each inner query copies
 * one entity's properties under aliased column names and adds a constant True column named _from0.
 * The outer SELECT VALUE then passes those columns, by position, to the store type's constructor.
 * With no filters or joins, every entity in a set yields exactly one store row.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents a container of views to be used by Entity Framework when querying against the model 'SolrelorModel'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Departamentos table from five columns: Id and Descripcion get
        /// underscore aliases, and the other three get bracketed dotted aliases.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView344()
        {
            // The key must match the store container and entity set names in the model exactly.
            // Constructor arguments are positional and follow the store type's property order, so
            // adding or moving a column means changing both the inner projection and the argument
            // list the same way.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Departamentos", @"
    SELECT VALUE -- Constructing Departamentos
        [SolrelorModel.Store.Departamentos](T1.Departamentos_Id, T1.Departamentos_Descripcion, T1.[Departamentos.Margen_superior_horas_extras], T1.[Departamentos.Margen_inferior_horas_extras], T1.[Departamentos.Enable_tiquets])
    FROM (
        SELECT 
            T.Id AS Departamentos_Id, 
            T.Descripcion AS Departamentos_Descripcion, 
            T.Margen_superior_horas_extras AS [Departamentos.Margen_superior_horas_extras], 
            T.Margen_inferior_horas_extras AS [Departamentos.Margen_inferior_horas_extras], 
            T.Enable_tiquets AS [Departamentos.Enable_tiquets], 
            True AS _from0
        FROM Entities.Departamentos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for OP_control_pesos_cabecera, passing all twenty-five properties
        /// straight through under aliases, with no conversion or computed values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView345()
        {
            // The _from0 column is projected in the inner query but not passed on to the
            // constructor, which takes only the twenty-five entity columns. For example, an entity
            // with Id 7 and Peso 12.5 becomes a store row whose first argument is 7 and whose
            // fifth is 12.5.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.OP_control_pesos_cabecera", @"
    SELECT VALUE -- Constructing OP_control_pesos_cabecera
        [SolrelorModel.Store.OP_control_pesos_cabecera](T1.[OP_control_pesos_cabecera.Id], T1.[OP_control_pesos_cabecera.OP], T1.[OP_control_pesos_cabecera.Fk_articulo], T1.[OP_control_pesos_cabecera.Tara], T1.[OP_control_pesos_cabecera.Peso], T1.[OP_control_pesos_cabecera.Fk_cliente], T1.[OP_control_pesos_cabecera.Fecha], T1.[OP_control_pesos_cabecera.Fecha_cierre], T1.[OP_control_pesos_cabecera.Peso_teorico], T1.[OP_control_pesos_cabecera.Fk_maquina], T1.[OP_control_pesos_cabecera.Muestreo_previo_cerrado], T1.[OP_control_pesos_cabecera.Peso_minimo], T1.[OP_control_pesos_cabecera.Password_cierre_OP_incorrecto], T1.[OP_control_pesos_cabecera.Fk_op], T1.[OP_control_pesos_cabecera.Cantidad], T1.[OP_control_pesos_cabecera.Correcta], T1.[OP_control_pesos_cabecera.Fecha_creacion], T1.[OP_control_pesos_cabecera.Usuario_creacion], T1.[OP_control_pesos_cabecera.Tipo_control], T1.[OP_control_pesos_cabecera.Observaciones], T1.[OP_control_pesos_cabecera.Fk_maquina_envasadora], T1.[OP_control_pesos_cabecera.Limite_inferior], T1.[OP_control_pesos_cabecera.Limite_superior], T1.[OP_control_pesos_cabecera.Terminal_creacion], T1.[OP_control_pesos_cabecera.Autogenerada])
    FROM (
        SELECT 
            T.Id AS [OP_control_pesos_cabecera.Id], 
            T.OP AS [OP_control_pesos_cabecera.OP], 
            T.Fk_articulo AS [OP_control_pesos_cabecera.Fk_articulo], 
            T.Tara AS [OP_control_pesos_cabecera.Tara], 
            T.Peso AS [OP_control_pesos_cabecera.Peso], 
            T.Fk_cliente AS [OP_control_pesos_cabecera.Fk_cliente], 
            T.Fecha AS [OP_control_pesos_cabecera.Fecha], 
            T.Fecha_cierre AS [OP_control_pesos_cabecera.Fecha_cierre], 
            T.Peso_teorico AS [OP_control_pesos_cabecera.Peso_teorico], 
            T.Fk_maquina AS [OP_control_pesos_cabecera.Fk_maquina], 
            T.Muestreo_previo_cerrado AS [OP_control_pesos_cabecera.Muestreo_previo_cerrado], 
            T.Peso_minimo AS [OP_control_pesos_cabecera.Peso_minimo], 
            T.Password_cierre_OP_incorrecto AS [OP_control_pesos_cabecera.Password_cierre_OP_incorrecto], 
            T.Fk_op AS [OP_control_pesos_cabecera.Fk_op], 
            T.Cantidad AS [OP_control_pesos_cabecera.Cantidad], 
            T.Correcta AS [OP_control_pesos_cabecera.Correcta], 
            T.Fecha_creacion AS [OP_control_pesos_cabecera.Fecha_creacion], 
            T.Usuario_creacion AS [OP_control_pesos_cabecera.Usuario_creacion], 
            T.Tipo_control AS [OP_control_pesos_cabecera.Tipo_control], 
            T.Observaciones AS [OP_control_pesos_cabecera.Observaciones], 
            T.Fk_maquina_envasadora AS [OP_control_pesos_cabecera.Fk_maquina_envasadora], 
            T.Limite_inferior AS [OP_control_pesos_cabecera.Limite_inferior], 
            T.Limite_superior AS [OP_control_pesos_cabecera.Limite_superior], 
            T.Terminal_creacion AS [OP_control_pesos_cabecera.Terminal_creacion], 
            T.Autogenerada AS [OP_control_pesos_cabecera.Autogenerada], 
            True AS _from0
        FROM Entities.OP_control_pesos_cabecera AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Series_safata. Its first constructor argument is Serie, not an Id
        /// column, so the argument order here follows this store type rather than the other two
        /// views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView346()
        {
            // Ultimo_numero and Cerrada are copied unchanged, like every other column. The view
            // only reshapes values and computes or updates nothing itself.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Series_safata", @"
    SELECT VALUE -- Constructing Series_safata
        [SolrelorModel.Store.Series_safata](T1.[Series_safata.Serie], T1.[Series_safata.Descripcion], T1.[Series_safata.Ultimo_numero], T1.[Series_safata.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_safata.Serie], 
            T.Descripcion AS [Series_safata.Descripcion], 
            T.Ultimo_numero AS [Series_safata.Ultimo_numero], 
            T.Cerrada AS [Series_safata.Cerrada], 
            True AS _from0
        FROM Entities.Series_safata AS T
    ) AS T1");
        }
    }
}
