/*
 * Supplies Entity Framework with fixed query views for seventeen entity sets, so that each set's
 * contents are described by an Entity SQL query over one store table. Each private method returns
 * a pair. Its key names the set as "Entities." followed by the set name, and its value is the
 * query text. Every query first selects each column of one table in SolrelorModelStoreContainer
 * under an alias, and adds a constant True column named _from0. The outer SELECT VALUE then passes
 * those aliases by position to a SolrelorModel type constructor. The methods share no state and
 * can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Component used to leverage the functionality of Entity Framework generated views.
    /// </summary>
#region Entity view container
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Gets the view stored for store item 'Escandallo_operaciones'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Escandallo_operaciones'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView638()
        {
            // Maps every row of the store table Escandallo_operaciones to
            // SolrelorModel.Escandallo_operaciones. Here the type name equals the set name used in
            // the key. The inner select produces ten aliases, and the constructor reads them back
            // in the same order. Because arguments bind by position, adding a model property needs
            // a new select line, a new alias and a new argument at the matching place. Swapping
            // two arguments of the same type would pass type checks and silently fill the wrong
            // properties. There is no WHERE clause, so an empty table gives an empty set, and null
            // column values reach the entity unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Escandallo_operaciones",
@"
    SELECT VALUE -- Constructing Escandallo_operaciones
        [SolrelorModel.Escandallo_operaciones](T1.[Escandallo_operaciones.Id], T1.[Escandallo_operaciones.Fk_escandallo_cabecera], T1.[Escandallo_operaciones.Fk_operacion], T1.[Escandallo_operaciones.Desc_escandallo_operacion], T1.[Escandallo_operaciones.Orden], T1.[Escandallo_operaciones.Observaciones], T1.[Escandallo_operaciones.Minutos], T1.[Escandallo_operaciones.Tipo_tiempo], T1.[Escandallo_operaciones.Fecha_modificacion], T1.[Escandallo_operaciones.Usuario_modificacion])
    FROM (
        SELECT 
            T.Id AS [Escandallo_operaciones.Id], 
            T.Fk_escandallo_cabecera AS [Escandallo_operaciones.Fk_escandallo_cabecera], 
            T.Fk_operacion AS [Escandallo_operaciones.Fk_operacion], 
            T.Desc_escandallo_operacion AS [Escandallo_operaciones.Desc_escandallo_operacion], 
            T.Orden AS [Escandallo_operaciones.Orden], 
            T.Observaciones AS [Escandallo_operaciones.Observaciones], 
            T.Minutos AS [Escandallo_operaciones.Minutos], 
            T.Tipo_tiempo AS [Escandallo_operaciones.Tipo_tiempo], 
            T.Fecha_modificacion AS [Escandallo_operaciones.Fecha_modificacion], 
            T.Usuario_modificacion AS [Escandallo_operaciones.Usuario_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Escandallo_operaciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Op_operaciones'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Op_operaciones'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView639()
        {
            // Builds Op_operaciones from nine columns, with Fk_op and Fecha_cerrada in place of
            // the cabecera key and audit columns read in the Escandallo_operaciones view.
            // Desc_escandallo_operacion, Minutos and Tipo_tiempo are read from this table's own
            // row as stored. Nothing in the query joins to Escandallo_operaciones or copies values
            // from it, so the two sets can hold different descriptions or times for the same
            // Fk_operacion. The _from0 column is selected but never read by the outer constructor,
            // so removing it would not change the values of the entities built here.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Op_operaciones",
@"
    SELECT VALUE -- Constructing Op_operaciones
        [SolrelorModel.Op_operaciones](T1.[Op_operaciones.Id], T1.[Op_operaciones.Fk_op], T1.[Op_operaciones.Fk_operacion], T1.[Op_operaciones.Desc_escandallo_operacion], T1.[Op_operaciones.Orden], T1.[Op_operaciones.Observaciones], T1.[Op_operaciones.Minutos], T1.[Op_operaciones.Tipo_tiempo], T1.[Op_operaciones.Fecha_cerrada])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones.Id], 
            T.Fk_op AS [Op_operaciones.Fk_op], 
            T.Fk_operacion AS [Op_operaciones.Fk_operacion], 
            T.Desc_escandallo_operacion AS [Op_operaciones.Desc_escandallo_operacion], 
            T.Orden AS [Op_operaciones.Orden], 
            T.Observaciones AS [Op_operaciones.Observaciones], 
            T.Minutos AS [Op_operaciones.Minutos], 
            T.Tipo_tiempo AS [Op_operaciones.Tipo_tiempo], 
            T.Fecha_cerrada AS [Op_operaciones.Fecha_cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Op_operaciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Op_operaciones_comp'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Op_operaciones_comp'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView640()
        {
            // Reads eight columns of Op_operaciones_comp. Cantidad_unitaria, Cantidad and
            // Cantidad_real are three separate stored columns, and the query does no arithmetic on
            // them. For example, a row with Cantidad_unitaria 2 under an operation for 10 units
            // yields whatever Cantidad is stored, not 20 worked out here. Any relation between the
            // three holds only if the stored rows keep it. Fk_op_operaciones is passed as a plain
            // scalar, and the query does not check that a matching Op_operaciones row exists.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Op_operaciones_comp",
@"
    SELECT VALUE -- Constructing Op_operaciones_comp
        [SolrelorModel.Op_operaciones_comp](T1.[Op_operaciones_comp.Id], T1.[Op_operaciones_comp.Fk_op_operaciones], T1.[Op_operaciones_comp.Fk_articulo_operacion], T1.[Op_operaciones_comp.Cantidad_unitaria], T1.[Op_operaciones_comp.Cantidad], T1.[Op_operaciones_comp.Orden], T1.[Op_operaciones_comp.Observaciones], T1.[Op_operaciones_comp.Cantidad_real])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_comp.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_comp.Fk_op_operaciones], 
            T.Fk_articulo_operacion AS [Op_operaciones_comp.Fk_articulo_operacion], 
            T.Cantidad_unitaria AS [Op_operaciones_comp.Cantidad_unitaria], 
            T.Cantidad AS [Op_operaciones_comp.Cantidad], 
            T.Orden AS [Op_operaciones_comp.Orden], 
            T.Observaciones AS [Op_operaciones_comp.Observaciones], 
            T.Cantidad_real AS [Op_operaciones_comp.Cantidad_real], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Op_operaciones_comp AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Op_operaciones_maquinas'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Op_operaciones_maquinas'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView641()
        {
            // Builds a three-column link entity from Op_operaciones_maquinas: Id,
            // Fk_op_operaciones and Fk_maquina, in that order. Both foreign key columns are read
            // as plain values. The query does not join to either referenced table, so a row whose
            // key points at nothing still yields an entity here. The query has no DISTINCT, so
            // repeated pairs of the two keys produce one entity per stored row, told apart only by
            // Id.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Op_operaciones_maquinas",
@"
    SELECT VALUE -- Constructing Op_operaciones_maquinas
        [SolrelorModel.Op_operaciones_maquinas](T1.[Op_operaciones_maquinas.Id], T1.[Op_operaciones_maquinas.Fk_op_operaciones], T1.[Op_operaciones_maquinas.Fk_maquina])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_maquinas.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_maquinas.Fk_op_operaciones], 
            T.Fk_maquina AS [Op_operaciones_maquinas.Fk_maquina], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Op_operaciones_maquinas AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Op_operaciones_operarios'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Op_operaciones_operarios'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView642()
        {
            // Reads five columns of Op_operaciones_operarios. Orden is only a value on each
            // entity, because the query has no ORDER BY. The set comes back in no defined order,
            // so code that needs operarios in sequence for an operation must sort by Orden itself.
            // Fecha_inicio is passed through as stored, and rows whose Fecha_inicio is null are
            // still included, because nothing filters on it.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Op_operaciones_operarios",
@"
    SELECT VALUE -- Constructing Op_operaciones_operarios
        [SolrelorModel.Op_operaciones_operarios](T1.[Op_operaciones_operarios.Id], T1.[Op_operaciones_operarios.Fk_op_operaciones], T1.[Op_operaciones_operarios.Fk_operario], T1.[Op_operaciones_operarios.Orden], T1.[Op_operaciones_operarios.Fecha_inicio])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_operarios.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_operarios.Fk_op_operaciones], 
            T.Fk_operario AS [Op_operaciones_operarios.Fk_operario], 
            T.Orden AS [Op_operaciones_operarios.Orden], 
            T.Fecha_inicio AS [Op_operaciones_operarios.Fecha_inicio], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Op_operaciones_operarios AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Operaciones'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Operaciones'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView643()
        {
            // The entity set is Operaciones, but the constructed type is SolrelorModel.Operacione.
            // The key string therefore uses the set name, while the constructor uses the type
            // name, and renaming either side means changing only the matching part. Here some
            // aliases use the underscore form such as Operacione_Codigo and others the bracketed
            // dotted form. Both work, because each alias is referenced only by the outer select.
            // There are fifteen positional arguments, with SerieTipoDoc and Serie last, to match
            // the property order.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Operaciones",
@"
    SELECT VALUE -- Constructing Operaciones
        [SolrelorModel.Operacione](T1.Operacione_Codigo, T1.Operacione_Descripcion, T1.[Operacione.Fk_grupo_operacion], T1.Operacione_Exclusiva, T1.Operacione_Libre, T1.[Operacione.No_parar_automaticamente], T1.Operacione_Incidencia, T1.[Operacione.Inicio_automatico], T1.[Operacione.Precio_hora], T1.Operacione_Productiva, T1.[Operacione.Crm_mantenimientos], T1.[Operacione.Unidades_hora], T1.[Operacione.No_mostrar_marcajes_fases], T1.Operacione_SerieTipoDoc, T1.Operacione_Serie)
    FROM (
        SELECT 
            T.Codigo AS Operacione_Codigo, 
            T.Descripcion AS Operacione_Descripcion, 
            T.Fk_grupo_operacion AS [Operacione.Fk_grupo_operacion], 
            T.Exclusiva AS Operacione_Exclusiva, 
            T.Libre AS Operacione_Libre, 
            T.No_parar_automaticamente AS [Operacione.No_parar_automaticamente], 
            T.Incidencia AS Operacione_Incidencia, 
            T.Inicio_automatico AS [Operacione.Inicio_automatico], 
            T.Precio_hora AS [Operacione.Precio_hora], 
            T.Productiva AS Operacione_Productiva, 
            T.Crm_mantenimientos AS [Operacione.Crm_mantenimientos], 
            T.Unidades_hora AS [Operacione.Unidades_hora], 
            T.No_mostrar_marcajes_fases AS [Operacione.No_mostrar_marcajes_fases], 
            T.SerieTipoDoc AS Operacione_SerieTipoDoc, 
            T.Serie AS Operacione_Serie, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Operaciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Operarios_operaciones'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Operarios_operaciones'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView644()
        {
            // Maps Operarios_operaciones with the same three-column shape as the
            // Op_operaciones_maquinas view: Id followed by two foreign keys, here Fk_operario then
            // Fk_operacion. There is no DISTINCT or grouping, so a table holding the same operario
            // and operacion twice produces two entities that differ only in Id. The argument order
            // must follow the type's property order, so exchanging Fk_operario and Fk_operacion
            // here would silently swap their meanings, since both come through untouched.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Operarios_operaciones",
@"
    SELECT VALUE -- Constructing Operarios_operaciones
        [SolrelorModel.Operarios_operaciones](T1.[Operarios_operaciones.Id], T1.[Operarios_operaciones.Fk_operario], T1.[Operarios_operaciones.Fk_operacion])
    FROM (
        SELECT 
            T.Id AS [Operarios_operaciones.Id], 
            T.Fk_operario AS [Operarios_operaciones.Fk_operario], 
            T.Fk_operacion AS [Operarios_operaciones.Fk_operacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Operarios_operaciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Operaciones_grupos'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Operaciones_grupos'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView645()
        {
            // Operaciones_grupos has only two columns, Codigo and Descripcion, and Codigo is the
            // first constructor argument where most views in this class pass Id. Nothing is
            // trimmed, converted or defaulted, so a stored null Descripcion reaches the entity as
            // null. The Operaciones view also reads a Descripcion column, but each query reads
            // only its own table, and neither one depends on the other.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Operaciones_grupos",
@"
    SELECT VALUE -- Constructing Operaciones_grupos
        [SolrelorModel.Operaciones_grupos](T1.[Operaciones_grupos.Codigo], T1.[Operaciones_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Operaciones_grupos.Codigo], 
            T.Descripcion AS [Operaciones_grupos.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Operaciones_grupos AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Categorias_profesionales'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Categorias_profesionales'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView646()
        {
            // Uses the same two-column Codigo and Descripcion shape as the Operaciones_grupos and
            // Codigos_arancelarios views. The three queries differ only in the table they read,
            // the set in the key and the type constructed. An edit to the shape of one therefore
            // has to be repeated in the others by hand if they are meant to stay alike. Every row
            // of Categorias_profesionales becomes one entity, with no filtering.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Categorias_profesionales",
@"
    SELECT VALUE -- Constructing Categorias_profesionales
        [SolrelorModel.Categorias_profesionales](T1.[Categorias_profesionales.Codigo], T1.[Categorias_profesionales.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Categorias_profesionales.Codigo], 
            T.Descripcion AS [Categorias_profesionales.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Categorias_profesionales AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Op_operaciones_registro'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Op_operaciones_registro'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView647()
        {
            // Reads seven columns of Op_operaciones_registro, one entity per stored row. Cantidad
            // and Minutos are taken from each row as they are. The query does not sum or group
            // them by Fk_op_operaciones, so three rows of 5, 5 and 10 minutes for one operation
            // appear as three entities, and a total of 20 has to be computed by whoever queries
            // the set. Fecha_hora and Fk_operario are also copied unchanged, and nulls included.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Op_operaciones_registro",
@"
    SELECT VALUE -- Constructing Op_operaciones_registro
        [SolrelorModel.Op_operaciones_registro](T1.[Op_operaciones_registro.Id], T1.[Op_operaciones_registro.Fk_op_operaciones], T1.[Op_operaciones_registro.Fk_operario], T1.[Op_operaciones_registro.Fecha_hora], T1.[Op_operaciones_registro.Cantidad], T1.[Op_operaciones_registro.Minutos], T1.[Op_operaciones_registro.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Op_operaciones_registro.Id], 
            T.Fk_op_operaciones AS [Op_operaciones_registro.Fk_op_operaciones], 
            T.Fk_operario AS [Op_operaciones_registro.Fk_operario], 
            T.Fecha_hora AS [Op_operaciones_registro.Fecha_hora], 
            T.Cantidad AS [Op_operaciones_registro.Cantidad], 
            T.Minutos AS [Op_operaciones_registro.Minutos], 
            T.Observaciones AS [Op_operaciones_registro.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Op_operaciones_registro AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Facturas_simpl_ivas'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Facturas_simpl_ivas'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView648()
        {
            // Builds Facturas_simpl_ivas from sixteen columns, with Serie and Numero read after
            // Id. Every amount is a stored column, and the query computes none of them. For
            // example, a row with Importe_base 100 and Importe_iva 21 gets whatever Importe_total
            // is stored, not 121 worked out here. The same holds for Importe_neto, Importe_irpf,
            // Importe_recargo and Importe_base_irpf. Because all sixteen bind by position,
            // inserting a new amount column means placing its argument exactly where the type
            // declares the property.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Facturas_simpl_ivas",
@"
    SELECT VALUE -- Constructing Facturas_simpl_ivas
        [SolrelorModel.Facturas_simpl_ivas](T1.[Facturas_simpl_ivas.Id], T1.[Facturas_simpl_ivas.Serie], T1.[Facturas_simpl_ivas.Numero], T1.[Facturas_simpl_ivas.Codigo_iva], T1.[Facturas_simpl_ivas.Importe_base], T1.[Facturas_simpl_ivas.Valor_iva], T1.[Facturas_simpl_ivas.Importe_iva], T1.[Facturas_simpl_ivas.Valor_recargo], T1.[Facturas_simpl_ivas.Importe_recargo], T1.[Facturas_simpl_ivas.Valor_irpf], T1.[Facturas_simpl_ivas.Importe_irpf], T1.[Facturas_simpl_ivas.Importe_total], T1.[Facturas_simpl_ivas.Imp_dto_esp], T1.[Facturas_simpl_ivas.Imp_dto_pp], T1.[Facturas_simpl_ivas.Importe_neto], T1.[Facturas_simpl_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Facturas_simpl_ivas.Id], 
            T.Serie AS [Facturas_simpl_ivas.Serie], 
            T.Numero AS [Facturas_simpl_ivas.Numero], 
            T.Codigo_iva AS [Facturas_simpl_ivas.Codigo_iva], 
            T.Importe_base AS [Facturas_simpl_ivas.Importe_base], 
            T.Valor_iva AS [Facturas_simpl_ivas.Valor_iva], 
            T.Importe_iva AS [Facturas_simpl_ivas.Importe_iva], 
            T.Valor_recargo AS [Facturas_simpl_ivas.Valor_recargo], 
            T.Importe_recargo AS [Facturas_simpl_ivas.Importe_recargo], 
            T.Valor_irpf AS [Facturas_simpl_ivas.Valor_irpf], 
            T.Importe_irpf AS [Facturas_simpl_ivas.Importe_irpf], 
            T.Importe_total AS [Facturas_simpl_ivas.Importe_total], 
            T.Imp_dto_esp AS [Facturas_simpl_ivas.Imp_dto_esp], 
            T.Imp_dto_pp AS [Facturas_simpl_ivas.Imp_dto_pp], 
            T.Importe_neto AS [Facturas_simpl_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Facturas_simpl_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Facturas_simpl_ivas AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Visitantes'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Visitantes'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView649()
        {
            // The set is Visitantes and the constructed type is SolrelorModel.Visitante. Keep this
            // distinction when editing the key or the constructor. Plantilla_huella and
            // Fecha_firma_LOPD are passed through unchanged, like every other column. The thirteen
            // arguments must follow the declared property order.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Visitantes",
@"
    SELECT VALUE -- Constructing Visitantes
        [SolrelorModel.Visitante](T1.Visitante_Id, T1.Visitante_Nombre, T1.Visitante_Identificacion, T1.Visitante_Contacto, T1.Visitante_Motivo, T1.Visitante_Telefono, T1.Visitante_Empresa, T1.[Visitante.Fecha_alta], T1.[Visitante.Salida_obligada], T1.[Visitante.Plantilla_huella], T1.Visitante_Observaciones, T1.Visitante_Email, T1.[Visitante.Fecha_firma_LOPD])
    FROM (
        SELECT 
            T.Id AS Visitante_Id, 
            T.Nombre AS Visitante_Nombre, 
            T.Identificacion AS Visitante_Identificacion, 
            T.Contacto AS Visitante_Contacto, 
            T.Motivo AS Visitante_Motivo, 
            T.Telefono AS Visitante_Telefono, 
            T.Empresa AS Visitante_Empresa, 
            T.Fecha_alta AS [Visitante.Fecha_alta], 
            T.Salida_obligada AS [Visitante.Salida_obligada], 
            T.Plantilla_huella AS [Visitante.Plantilla_huella], 
            T.Observaciones AS Visitante_Observaciones, 
            T.Email AS Visitante_Email, 
            T.Fecha_firma_LOPD AS [Visitante.Fecha_firma_LOPD], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Visitantes AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Visitas'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Visitas'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView650()
        {
            // The store column is read as lowercase T.id and aliased Visita_id, and the first
            // constructor argument refers to that alias. A change in the column name's case has to
            // be made in the select, the alias and the argument together. The set is Visitas and
            // the type is SolrelorModel.Visita. The fourteen arguments must stay in property order.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Visitas",
@"
    SELECT VALUE -- Constructing Visitas
        [SolrelorModel.Visita](T1.Visita_id, T1.[Visita.Fk_visitante], T1.[Visita.Fecha_entrada], T1.[Visita.Fecha_salida], T1.[Visita.Salida_obligada], T1.Visita_Contacto, T1.Visita_Motivo, T1.[Visita.Fk_centro], T1.Visita_Observaciones, T1.Visita_Incidencia, T1.[Visita.Tipo_incidencia], T1.[Visita.Es_visita], T1.[Visita.Origen_huella], T1.[Visita.Fk_concepto])
    FROM (
        SELECT 
            T.id AS Visita_id, 
            T.Fk_visitante AS [Visita.Fk_visitante], 
            T.Fecha_entrada AS [Visita.Fecha_entrada], 
            T.Fecha_salida AS [Visita.Fecha_salida], 
            T.Salida_obligada AS [Visita.Salida_obligada], 
            T.Contacto AS Visita_Contacto, 
            T.Motivo AS Visita_Motivo, 
            T.Fk_centro AS [Visita.Fk_centro], 
            T.Observaciones AS Visita_Observaciones, 
            T.Incidencia AS Visita_Incidencia, 
            T.Tipo_incidencia AS [Visita.Tipo_incidencia], 
            T.Es_visita AS [Visita.Es_visita], 
            T.Origen_huella AS [Visita.Origen_huella], 
            T.Fk_concepto AS [Visita.Fk_concepto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Visitas AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Marcajes'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Marcajes'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView651()
        {
            // This view has twenty-nine positional arguments, the longest in this container.
            // Column names are used exactly as stored, including cantidad_pendiente_hist and
            // Inicida_automaticamente. Renaming one of them in the store or the model means
            // updating the select line, its alias and the constructor argument together. The set
            // is Marcajes and the type is SolrelorModel.Marcaje. Fk_op_operaciones and
            // Fk_op_operaciones_registro are both carried on each row without any join to the
            // tables they name.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Marcajes",
@"
    SELECT VALUE -- Constructing Marcajes
        [SolrelorModel.Marcaje](T1.Marcaje_Id, T1.[Marcaje.Fk_operario], T1.[Marcaje.Fk_operacion], T1.[Marcaje.Fecha_desde], T1.[Marcaje.Fecha_hasta], T1.Marcaje_SerieTipoDoc, T1.Marcaje_Serie, T1.Marcaje_Numero, T1.[Marcaje.Fk_op_operaciones], T1.[Marcaje.Fk_op_operaciones_registro], T1.Marcaje_Minutos, T1.Marcaje_Cantidad, T1.Marcaje_Observaciones, T1.[Marcaje.Fk_exclusiva], T1.[Marcaje.Inicio_conjunto], T1.[Marcaje.Fk_centro], T1.[Marcaje.Cantidad_completada_hist], T1.[Marcaje.cantidad_pendiente_hist], T1.[Marcaje.Cantidad_inicio_automatico], T1.[Marcaje.Inicida_automaticamente], T1.[Marcaje.Coste_operacion], T1.[Marcaje.Id_auxiliar], T1.[Marcaje.Fk_motivo], T1.[Marcaje.Observaciones_internas], T1.[Marcaje.Tiempo_revisado], T1.[Marcaje.Usuario_creacion], T1.[Marcaje.Usuario_modificacion], T1.[Marcaje.Fecha_creacion], T1.[Marcaje.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS Marcaje_Id, 
            T.Fk_operario AS [Marcaje.Fk_operario], 
            T.Fk_operacion AS [Marcaje.Fk_operacion], 
            T.Fecha_desde AS [Marcaje.Fecha_desde], 
            T.Fecha_hasta AS [Marcaje.Fecha_hasta], 
            T.SerieTipoDoc AS Marcaje_SerieTipoDoc, 
            T.Serie AS Marcaje_Serie, 
            T.Numero AS Marcaje_Numero, 
            T.Fk_op_operaciones AS [Marcaje.Fk_op_operaciones], 
            T.Fk_op_operaciones_registro AS [Marcaje.Fk_op_operaciones_registro], 
            T.Minutos AS Marcaje_Minutos, 
            T.Cantidad AS Marcaje_Cantidad, 
            T.Observaciones AS Marcaje_Observaciones, 
            T.Fk_exclusiva AS [Marcaje.Fk_exclusiva], 
            T.Inicio_conjunto AS [Marcaje.Inicio_conjunto], 
            T.Fk_centro AS [Marcaje.Fk_centro], 
            T.Cantidad_completada_hist AS [Marcaje.Cantidad_completada_hist], 
            T.cantidad_pendiente_hist AS [Marcaje.cantidad_pendiente_hist], 
            T.Cantidad_inicio_automatico AS [Marcaje.Cantidad_inicio_automatico], 
            T.Inicida_automaticamente AS [Marcaje.Inicida_automaticamente], 
            T.Coste_operacion AS [Marcaje.Coste_operacion], 
            T.Id_auxiliar AS [Marcaje.Id_auxiliar], 
            T.Fk_motivo AS [Marcaje.Fk_motivo], 
            T.Observaciones_internas AS [Marcaje.Observaciones_internas], 
            T.Tiempo_revisado AS [Marcaje.Tiempo_revisado], 
            T.Usuario_creacion AS [Marcaje.Usuario_creacion], 
            T.Usuario_modificacion AS [Marcaje.Usuario_modificacion], 
            T.Fecha_creacion AS [Marcaje.Fecha_creacion], 
            T.Fecha_modificacion AS [Marcaje.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Marcajes AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Codigos_arancelarios'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Codigos_arancelarios'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView652()
        {
            // Codigos_arancelarios follows the two-column pattern, with Codigo then Descripcion.
            // No function is applied to either column, so any padding, case or null stored in
            // Codigo reaches the entity as it is. Keeping Codigo as the first argument matters
            // because positional binding would otherwise place the description text in the Codigo
            // property.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Codigos_arancelarios",
@"
    SELECT VALUE -- Constructing Codigos_arancelarios
        [SolrelorModel.Codigos_arancelarios](T1.[Codigos_arancelarios.Codigo], T1.[Codigos_arancelarios.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Codigos_arancelarios.Codigo], 
            T.Descripcion AS [Codigos_arancelarios.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Codigos_arancelarios AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'OP_control_pesos_linea'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.OP_control_pesos_linea'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView653()
        {
            // Reads twenty columns of OP_control_pesos_linea. The uppercase OP prefix is spelled
            // the same way in the key, the constructed type and the store table, so changing its
            // case in one place needs the same change in the others. Peso_neto and
            // Diferencia_teorico_neto are stored, not derived. A row with Peso_bruto 500 and Tara
            // 40 gets its stored Peso_neto, not 460 computed here. Activa, Apto and Rechazo_total
            // are not filtered on, so inactive or rejected lines are still in the set.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.OP_control_pesos_linea",
@"
    SELECT VALUE -- Constructing OP_control_pesos_linea
        [SolrelorModel.OP_control_pesos_linea](T1.[OP_control_pesos_linea.Id], T1.[OP_control_pesos_linea.Fk_cabecera], T1.[OP_control_pesos_linea.Operario], T1.[OP_control_pesos_linea.Fecha_control], T1.[OP_control_pesos_linea.Numero_elemento], T1.[OP_control_pesos_linea.Tara_media], T1.[OP_control_pesos_linea.Peso_bruto], T1.[OP_control_pesos_linea.Apto], T1.[OP_control_pesos_linea.Es_muestra], T1.[OP_control_pesos_linea.Tara], T1.[OP_control_pesos_linea.Peso_neto], T1.[OP_control_pesos_linea.Diferencia_teorico_neto], T1.[OP_control_pesos_linea.Activa], T1.[OP_control_pesos_linea.Id_botella], T1.[OP_control_pesos_linea.Fecha_hora_tara], T1.[OP_control_pesos_linea.Fecha_hora_peso_bruto], T1.[OP_control_pesos_linea.Rechazo_total], T1.[OP_control_pesos_linea.Usuario_modificacion], T1.[OP_control_pesos_linea.Fecha_modificacion], T1.[OP_control_pesos_linea.Obs_modificacion])
    FROM (
        SELECT 
            T.Id AS [OP_control_pesos_linea.Id], 
            T.Fk_cabecera AS [OP_control_pesos_linea.Fk_cabecera], 
            T.Operario AS [OP_control_pesos_linea.Operario], 
            T.Fecha_control AS [OP_control_pesos_linea.Fecha_control], 
            T.Numero_elemento AS [OP_control_pesos_linea.Numero_elemento], 
            T.Tara_media AS [OP_control_pesos_linea.Tara_media], 
            T.Peso_bruto AS [OP_control_pesos_linea.Peso_bruto], 
            T.Apto AS [OP_control_pesos_linea.Apto], 
            T.Es_muestra AS [OP_control_pesos_linea.Es_muestra], 
            T.Tara AS [OP_control_pesos_linea.Tara], 
            T.Peso_neto AS [OP_control_pesos_linea.Peso_neto], 
            T.Diferencia_teorico_neto AS [OP_control_pesos_linea.Diferencia_teorico_neto], 
            T.Activa AS [OP_control_pesos_linea.Activa], 
            T.Id_botella AS [OP_control_pesos_linea.Id_botella], 
            T.Fecha_hora_tara AS [OP_control_pesos_linea.Fecha_hora_tara], 
            T.Fecha_hora_peso_bruto AS [OP_control_pesos_linea.Fecha_hora_peso_bruto], 
            T.Rechazo_total AS [OP_control_pesos_linea.Rechazo_total], 
            T.Usuario_modificacion AS [OP_control_pesos_linea.Usuario_modificacion], 
            T.Fecha_modificacion AS [OP_control_pesos_linea.Fecha_modificacion], 
            T.Obs_modificacion AS [OP_control_pesos_linea.Obs_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.OP_control_pesos_linea AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the view stored for store item 'Cuentas_banco_empresa'.
        /// </summary>
        /// <returns>The view associated with the address 'Entities.Cuentas_banco_empresa'.</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView654()
        {
            // Builds Cuentas_banco_empresa from nineteen columns, with Codigo first. Entidad,
            // Oficina, Digito_control and Cuenta are read as four separate columns, and Iban is a
            // fifth stored column. The query neither builds Iban from the parts nor checks that
            // they agree. Fk_cuenta_contable and Fk_cuenta_contable2 are distinct columns passed
            // in that order, and exchanging their arguments would swap the two properties. Nothing
            // filters on Fecha_cierre, so accounts with a closing date are returned alongside open
            // ones.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.Cuentas_banco_empresa",
@"
    SELECT VALUE -- Constructing Cuentas_banco_empresa
        [SolrelorModel.Cuentas_banco_empresa](T1.[Cuentas_banco_empresa.Codigo], T1.[Cuentas_banco_empresa.Entidad], T1.[Cuentas_banco_empresa.Oficina], T1.[Cuentas_banco_empresa.Digito_control], T1.[Cuentas_banco_empresa.Cuenta], T1.[Cuentas_banco_empresa.Fk_cuenta_contable], T1.[Cuentas_banco_empresa.Alta_automatica_n43], T1.[Cuentas_banco_empresa.Fecha_apertura], T1.[Cuentas_banco_empresa.Descripcion], T1.[Cuentas_banco_empresa.Iban], T1.[Cuentas_banco_empresa.Swift], T1.[Cuentas_banco_empresa.Fk_cuenta_contable2], T1.[Cuentas_banco_empresa.Sufijo_identificador_persona_sepa], T1.[Cuentas_banco_empresa.Fecha_cierre], T1.[Cuentas_banco_empresa.Fk_empresa], T1.[Cuentas_banco_empresa.Importe_concedido_poliza], T1.[Cuentas_banco_empresa.Liquidacion_cada], T1.[Cuentas_banco_empresa.Interes_corriente], T1.[Cuentas_banco_empresa.Interes_excedido])
    FROM (
        SELECT 
            T.Codigo AS [Cuentas_banco_empresa.Codigo], 
            T.Entidad AS [Cuentas_banco_empresa.Entidad], 
            T.Oficina AS [Cuentas_banco_empresa.Oficina], 
            T.Digito_control AS [Cuentas_banco_empresa.Digito_control], 
            T.Cuenta AS [Cuentas_banco_empresa.Cuenta], 
            T.Fk_cuenta_contable AS [Cuentas_banco_empresa.Fk_cuenta_contable], 
            T.Alta_automatica_n43 AS [Cuentas_banco_empresa.Alta_automatica_n43], 
            T.Fecha_apertura AS [Cuentas_banco_empresa.Fecha_apertura], 
            T.Descripcion AS [Cuentas_banco_empresa.Descripcion], 
            T.Iban AS [Cuentas_banco_empresa.Iban], 
            T.Swift AS [Cuentas_banco_empresa.Swift], 
            T.Fk_cuenta_contable2 AS [Cuentas_banco_empresa.Fk_cuenta_contable2], 
            T.Sufijo_identificador_persona_sepa AS [Cuentas_banco_empresa.Sufijo_identificador_persona_sepa], 
            T.Fecha_cierre AS [Cuentas_banco_empresa.Fecha_cierre], 
            T.Fk_empresa AS [Cuentas_banco_empresa.Fk_empresa], 
            T.Importe_concedido_poliza AS [Cuentas_banco_empresa.Importe_concedido_poliza], 
            T.Liquidacion_cada AS [Cuentas_banco_empresa.Liquidacion_cada], 
            T.Interes_corriente AS [Cuentas_banco_empresa.Interes_corriente], 
            T.Interes_excedido AS [Cuentas_banco_empresa.Interes_excedido], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Cuentas_banco_empresa AS T
    ) AS T1");
        }
    }
#endregion
}
