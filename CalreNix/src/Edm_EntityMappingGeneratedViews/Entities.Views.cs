/*
 * Pre-built Entity Framework mapping views: each GetView method in this part of a partial
 * EntityViewContainer class returns a pair of a store extent name in SolrelorModelStoreContainer
 * and an Entity-SQL query. The query reads every row of the matching set in the Entities container
 * and rebuilds it as the SolrelorModel.Store type of the same name. Every query has the same two
 * layers: an inner SELECT that aliases each column and adds a constant _from0 column, and an outer
 * SELECT VALUE that feeds those aliases, by position, into the store type's constructor. The
 * methods share no state and can be called in any order. Short queries are verbatim literals, and
 * longer ones are put together with a StringBuilder, which yields the same kind of text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Expediente_tarea_seccion_especifica store extent, with four
        /// columns and no filter, so each conceptual row maps to one store row.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView175()
        {
            // Entity-SQL type constructor arguments are positional, so the outer list must follow
            // the store type's property order (Id, Fk_expediente_seccion, Orden,
            // Fk_expediente_tarea), and each T1 reference must match an inner alias exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Expediente_tarea_seccion_especifica", @"
    SELECT VALUE -- Constructing Expediente_tarea_seccion_especifica
        [SolrelorModel.Store.Expediente_tarea_seccion_especifica](T1.[Expediente_tarea_seccion_especifica.Id], T1.[Expediente_tarea_seccion_especifica.Fk_expediente_seccion], T1.[Expediente_tarea_seccion_especifica.Orden], T1.[Expediente_tarea_seccion_especifica.Fk_expediente_tarea])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_seccion_especifica.Id], 
            T.Fk_expediente_seccion AS [Expediente_tarea_seccion_especifica.Fk_expediente_seccion], 
            T.Orden AS [Expediente_tarea_seccion_especifica.Orden], 
            T.Fk_expediente_tarea AS [Expediente_tarea_seccion_especifica.Fk_expediente_tarea], 
            True AS _from0
        FROM Entities.Expediente_tarea_seccion_especifica AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Tipo_expediente_accion, a four-column set that has no Id column
        /// among its selected properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView176()
        {
            // The constructor order here is Fk_accion, Orden_accion, Orden_texto,
            // Fk_tipo_expediente_tarea_seccion. Adding or reordering a store property means
            // changing both the inner alias list and the outer argument list, or the values go
            // into the wrong slots.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Tipo_expediente_accion", @"
    SELECT VALUE -- Constructing Tipo_expediente_accion
        [SolrelorModel.Store.Tipo_expediente_accion](T1.[Tipo_expediente_accion.Fk_accion], T1.[Tipo_expediente_accion.Orden_accion], T1.[Tipo_expediente_accion.Orden_texto], T1.[Tipo_expediente_accion.Fk_tipo_expediente_tarea_seccion])
    FROM (
        SELECT 
            T.Fk_accion AS [Tipo_expediente_accion.Fk_accion], 
            T.Orden_accion AS [Tipo_expediente_accion.Orden_accion], 
            T.Orden_texto AS [Tipo_expediente_accion.Orden_texto], 
            T.Fk_tipo_expediente_tarea_seccion AS [Tipo_expediente_accion.Fk_tipo_expediente_tarea_seccion], 
            True AS _from0
        FROM Entities.Tipo_expediente_accion AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Tipo_expediente_tarea_seccion. Here Id is the fourth constructor
        /// argument, not the first, so argument order follows the store type's declaration rather
        /// than any key-first rule.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView177()
        {
            // The _from0 column is a constant True that the outer SELECT never reads. It only
            // marks rows as coming from this single source set, and removing it leaves the
            // constructed values unchanged only if nothing else refers to it.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Tipo_expediente_tarea_seccion", @"
    SELECT VALUE -- Constructing Tipo_expediente_tarea_seccion
        [SolrelorModel.Store.Tipo_expediente_tarea_seccion](T1.[Tipo_expediente_tarea_seccion.Fk_tipo_expediente], T1.[Tipo_expediente_tarea_seccion.Fk_expediente_seccion], T1.[Tipo_expediente_tarea_seccion.Orden], T1.[Tipo_expediente_tarea_seccion.Id], T1.[Tipo_expediente_tarea_seccion.Fk_expediente_tarea])
    FROM (
        SELECT 
            T.Fk_tipo_expediente AS [Tipo_expediente_tarea_seccion.Fk_tipo_expediente], 
            T.Fk_expediente_seccion AS [Tipo_expediente_tarea_seccion.Fk_expediente_seccion], 
            T.Orden AS [Tipo_expediente_tarea_seccion.Orden], 
            T.Id AS [Tipo_expediente_tarea_seccion.Id], 
            T.Fk_expediente_tarea AS [Tipo_expediente_tarea_seccion.Fk_expediente_tarea], 
            True AS _from0
        FROM Entities.Tipo_expediente_tarea_seccion AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Tipos_expediente with five columns, including the two expiry-related
        /// fields Fecha_caducidad and Caducidad, copied unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView178()
        {
            // No column is converted or defaulted on the way through. A null in the conceptual row
            // stays null in the constructed store row, and the store type's nullability decides
            // whether that is accepted.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Tipos_expediente", @"
    SELECT VALUE -- Constructing Tipos_expediente
        [SolrelorModel.Store.Tipos_expediente](T1.[Tipos_expediente.Id], T1.[Tipos_expediente.Descripcion], T1.[Tipos_expediente.Descripcion_corta], T1.[Tipos_expediente.Fecha_caducidad], T1.[Tipos_expediente.Caducidad])
    FROM (
        SELECT 
            T.Id AS [Tipos_expediente.Id], 
            T.Descripcion AS [Tipos_expediente.Descripcion], 
            T.Descripcion_corta AS [Tipos_expediente.Descripcion_corta], 
            T.Fecha_caducidad AS [Tipos_expediente.Fecha_caducidad], 
            T.Caducidad AS [Tipos_expediente.Caducidad], 
            True AS _from0
        FROM Entities.Tipos_expediente AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Tipos_expediente_tareas, a three-column set joining a type to a task
        /// with an order value and no Id column of its own.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView179()
        {
            // All three columns go straight through. The aliases use the bracketed "Set.Column"
            // form, which is why each outer reference is also bracketed.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Tipos_expediente_tareas", @"
    SELECT VALUE -- Constructing Tipos_expediente_tareas
        [SolrelorModel.Store.Tipos_expediente_tareas](T1.[Tipos_expediente_tareas.Fk_tipo_expediente], T1.[Tipos_expediente_tareas.Fk_expediente_tarea], T1.[Tipos_expediente_tareas.Orden])
    FROM (
        SELECT 
            T.Fk_tipo_expediente AS [Tipos_expediente_tareas.Fk_tipo_expediente], 
            T.Fk_expediente_tarea AS [Tipos_expediente_tareas.Fk_expediente_tarea], 
            T.Orden AS [Tipos_expediente_tareas.Orden], 
            True AS _from0
        FROM Entities.Tipos_expediente_tareas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Expediente_tarea_documento, copying five columns, including both a
        /// user value and a user name field, with no filtering.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView180()
        {
            // The outer argument order (Id, Fk_expediente_tarea, Usuario, Fk_documentacion,
            // Usuario_nombre) matches the inner SELECT order here, but only the outer order is
            // bound positionally. The inner order could differ without effect as long as the
            // aliases match.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Expediente_tarea_documento", @"
    SELECT VALUE -- Constructing Expediente_tarea_documento
        [SolrelorModel.Store.Expediente_tarea_documento](T1.[Expediente_tarea_documento.Id], T1.[Expediente_tarea_documento.Fk_expediente_tarea], T1.[Expediente_tarea_documento.Usuario], T1.[Expediente_tarea_documento.Fk_documentacion], T1.[Expediente_tarea_documento.Usuario_nombre])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_documento.Id], 
            T.Fk_expediente_tarea AS [Expediente_tarea_documento.Fk_expediente_tarea], 
            T.Usuario AS [Expediente_tarea_documento.Usuario], 
            T.Fk_documentacion AS [Expediente_tarea_documento.Fk_documentacion], 
            T.Usuario_nombre AS [Expediente_tarea_documento.Usuario_nombre], 
            True AS _from0
        FROM Entities.Expediente_tarea_documento AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Expediente_tecnico, a three-column link between an Expediente and a
        /// tecnico, keyed by its own Id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView181()
        {
            // There are no joins and no WHERE clause, so the store extent sees exactly the rows of
            // Entities.Expediente_tecnico, one for one.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Expediente_tecnico", @"
    SELECT VALUE -- Constructing Expediente_tecnico
        [SolrelorModel.Store.Expediente_tecnico](T1.[Expediente_tecnico.Id], T1.[Expediente_tecnico.Fk_expediente], T1.[Expediente_tecnico.Fk_tecnico])
    FROM (
        SELECT 
            T.Id AS [Expediente_tecnico.Id], 
            T.Fk_expediente AS [Expediente_tecnico.Fk_expediente], 
            T.Fk_tecnico AS [Expediente_tecnico.Fk_tecnico], 
            True AS _from0
        FROM Entities.Expediente_tecnico AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Expediente_estados, a two-column lookup set keyed by Codigo rather
        /// than Id.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView182()
        {
            // With only Codigo and Descripcion, the constructor takes two arguments. Adding a
            // column to the store type means extending both SELECT layers, or the constructor call
            // no longer fits the type.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Expediente_estados", @"
    SELECT VALUE -- Constructing Expediente_estados
        [SolrelorModel.Store.Expediente_estados](T1.[Expediente_estados.Codigo], T1.[Expediente_estados.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Expediente_estados.Codigo], 
            T.Descripcion AS [Expediente_estados.Descripcion], 
            True AS _from0
        FROM Entities.Expediente_estados AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Persona_certificado_do, three columns with no Id, so its identity
        /// rests on the other columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView183()
        {
            // Fk_persona, Fk_do and Numero_certificado are passed in that order, and the aliases
            // keep the store column names as they stand.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Persona_certificado_do", @"
    SELECT VALUE -- Constructing Persona_certificado_do
        [SolrelorModel.Store.Persona_certificado_do](T1.[Persona_certificado_do.Fk_persona], T1.[Persona_certificado_do.Fk_do], T1.[Persona_certificado_do.Numero_certificado])
    FROM (
        SELECT 
            T.Fk_persona AS [Persona_certificado_do.Fk_persona], 
            T.Fk_do AS [Persona_certificado_do.Fk_do], 
            T.Numero_certificado AS [Persona_certificado_do.Numero_certificado], 
            True AS _from0
        FROM Entities.Persona_certificado_do AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Expediente_tarea, the widest of the verbatim-literal views, at
        /// thirteen columns that cover flags and several dates.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView184()
        {
            // The thirteen constructor arguments run Id, Fk_expediente, Fk_tarea, Cerrada,
            // Validada, Respuesta_cliente, Orden, Abierta, then the five dates. A missing or extra
            // outer reference would break the positional binding for every column after it.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Expediente_tarea", @"
    SELECT VALUE -- Constructing Expediente_tarea
        [SolrelorModel.Store.Expediente_tarea](T1.[Expediente_tarea.Id], T1.[Expediente_tarea.Fk_expediente], T1.[Expediente_tarea.Fk_tarea], T1.[Expediente_tarea.Cerrada], T1.[Expediente_tarea.Validada], T1.[Expediente_tarea.Respuesta_cliente], T1.[Expediente_tarea.Orden], T1.[Expediente_tarea.Abierta], T1.[Expediente_tarea.Fecha_apertura], T1.[Expediente_tarea.Fecha_cierre], T1.[Expediente_tarea.Fecha_limite_cierre], T1.[Expediente_tarea.Fecha_validacion], T1.[Expediente_tarea.Fecha_apertura_sistema])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea.Id], 
            T.Fk_expediente AS [Expediente_tarea.Fk_expediente], 
            T.Fk_tarea AS [Expediente_tarea.Fk_tarea], 
            T.Cerrada AS [Expediente_tarea.Cerrada], 
            T.Validada AS [Expediente_tarea.Validada], 
            T.Respuesta_cliente AS [Expediente_tarea.Respuesta_cliente], 
            T.Orden AS [Expediente_tarea.Orden], 
            T.Abierta AS [Expediente_tarea.Abierta], 
            T.Fecha_apertura AS [Expediente_tarea.Fecha_apertura], 
            T.Fecha_cierre AS [Expediente_tarea.Fecha_cierre], 
            T.Fecha_limite_cierre AS [Expediente_tarea.Fecha_limite_cierre], 
            T.Fecha_validacion AS [Expediente_tarea.Fecha_validacion], 
            T.Fecha_apertura_sistema AS [Expediente_tarea.Fecha_apertura_sistema], 
            True AS _from0
        FROM Entities.Expediente_tarea AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Expediente_tareas_generales, an eight-column set of task definitions
        /// with flags and numeric limits.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView185()
        {
            // The flags Envio_correo, Conlleva_documento, Publico and Es_acta, plus
            // Dias_limite_cierre and Orden_cuaderno_carga, are copied unchanged. Any default or
            // limit logic does not come from this view.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Expediente_tareas_generales", @"
    SELECT VALUE -- Constructing Expediente_tareas_generales
        [SolrelorModel.Store.Expediente_tareas_generales](T1.[Expediente_tareas_generales.Id], T1.[Expediente_tareas_generales.Descripcion], T1.[Expediente_tareas_generales.Envio_correo], T1.[Expediente_tareas_generales.Conlleva_documento], T1.[Expediente_tareas_generales.Publico], T1.[Expediente_tareas_generales.Es_acta], T1.[Expediente_tareas_generales.Dias_limite_cierre], T1.[Expediente_tareas_generales.Orden_cuaderno_carga])
    FROM (
        SELECT 
            T.Id AS [Expediente_tareas_generales.Id], 
            T.Descripcion AS [Expediente_tareas_generales.Descripcion], 
            T.Envio_correo AS [Expediente_tareas_generales.Envio_correo], 
            T.Conlleva_documento AS [Expediente_tareas_generales.Conlleva_documento], 
            T.Publico AS [Expediente_tareas_generales.Publico], 
            T.Es_acta AS [Expediente_tareas_generales.Es_acta], 
            T.Dias_limite_cierre AS [Expediente_tareas_generales.Dias_limite_cierre], 
            T.Orden_cuaderno_carga AS [Expediente_tareas_generales.Orden_cuaderno_carga], 
            True AS _from0
        FROM Entities.Expediente_tareas_generales AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Libros_tipo_producto, a two-column lookup keyed by Codigo, with the
        /// same shape as the Expediente_estados view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView186()
        {
            // It reads Entities.Libros_tipo_producto and constructs
            // SolrelorModel.Store.Libros_tipo_producto. The set name and type name must each match
            // their model declarations, or the query does not resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Libros_tipo_producto", @"
    SELECT VALUE -- Constructing Libros_tipo_producto
        [SolrelorModel.Store.Libros_tipo_producto](T1.[Libros_tipo_producto.Codigo], T1.[Libros_tipo_producto.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipo_producto.Codigo], 
            T.Descripcion AS [Libros_tipo_producto.Descripcion], 
            True AS _from0
        FROM Entities.Libros_tipo_producto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Entidades_bancarias, fourteen columns of identification, address and
        /// contact data, still written as a single verbatim literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView187()
        {
            // Fourteen columns go straight through in declaration order, from Codigo to S_credito.
            // The literal's layout and line breaks are only whitespace to Entity SQL.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Entidades_bancarias", @"
    SELECT VALUE -- Constructing Entidades_bancarias
        [SolrelorModel.Store.Entidades_bancarias](T1.[Entidades_bancarias.Codigo], T1.[Entidades_bancarias.Descripcion], T1.[Entidades_bancarias.Cif], T1.[Entidades_bancarias.Direccion1], T1.[Entidades_bancarias.Direccion2], T1.[Entidades_bancarias.C_postal], T1.[Entidades_bancarias.Poblacion], T1.[Entidades_bancarias.Provincia], T1.[Entidades_bancarias.Codigo_pais], T1.[Entidades_bancarias.Telefono], T1.[Entidades_bancarias.Fax], T1.[Entidades_bancarias.Web], T1.[Entidades_bancarias.Bic], T1.[Entidades_bancarias.S_credito])
    FROM (
        SELECT 
            T.Codigo AS [Entidades_bancarias.Codigo], 
            T.Descripcion AS [Entidades_bancarias.Descripcion], 
            T.Cif AS [Entidades_bancarias.Cif], 
            T.Direccion1 AS [Entidades_bancarias.Direccion1], 
            T.Direccion2 AS [Entidades_bancarias.Direccion2], 
            T.C_postal AS [Entidades_bancarias.C_postal], 
            T.Poblacion AS [Entidades_bancarias.Poblacion], 
            T.Provincia AS [Entidades_bancarias.Provincia], 
            T.Codigo_pais AS [Entidades_bancarias.Codigo_pais], 
            T.Telefono AS [Entidades_bancarias.Telefono], 
            T.Fax AS [Entidades_bancarias.Fax], 
            T.Web AS [Entidades_bancarias.Web], 
            T.Bic AS [Entidades_bancarias.Bic], 
            T.S_credito AS [Entidades_bancarias.S_credito], 
            True AS _from0
        FROM Entities.Entidades_bancarias AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Traspasos with a StringBuilder instead of a literal. The resulting
        /// query has the same two-layer shape as the other methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView188()
        {
            // The constructor argument is only an initial capacity. If edits make the text longer,
            // the builder grows, so the number need not be kept in step with the content.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2205);
            // The text opens with a line break, like the verbatim literals in the other methods
            // that start on the line after the @" marker.
            builder.Append("\r\n    SELECT VALUE -- Constructing Traspasos\r\n");
            // Some aliases are plain identifiers (Traspasos_Id, Traspasos_Numero,
            // Traspasos_Matricula1) and others are bracketed dotted names. Each outer reference
            // must use exactly the form its inner alias uses, for 23 arguments in store property
            // order.
            builder.Append("        [SolrelorModel.Store.Traspasos](T1.Traspasos_Id, T1.[Traspasos.Fk_serie], T1.Traspasos_Numero, T1.Traspasos_Fecha, " +
                    "T1.[Traspasos.Fecha_salida], T1.[Traspasos.Fecha_llegada], T1.Traspasos_Observaciones, T1.[Traspasos.Fk_centro_origen], " +
                    "T1.[Traspasos.Fk_centro_destino], T1.Traspasos_Estado, T1.[Traspasos.Fecha_interna_envio], T1.[Traspasos.Fecha_interna_recepcion], " +
                    "T1.[Traspasos.Usuario_envio], T1.[Traspasos.Usuario_recepcion], T1.[Traspasos.Peso_bruto], T1.[Traspasos.Peso_neto], " +
                    "T1.[Traspasos.Usuario_creacion], T1.[Traspasos.Fecha_creacion], T1.[Traspasos.Numero_EMCS], T1.[Traspasos.Fecha_presentacion_EMCS], " +
                    "T1.Traspasos_Matricula1, T1.Traspasos_Matricula2, T1.[Traspasos.Fk_transportista])\r\n");
            // From here on, each Append adds one line of the inner SELECT. Apart from the last
            // column, each ends in a comma so the next alias can follow.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Traspasos_Id uses the plain-identifier form, so the outer list refers to it without
            // brackets. Changing the alias on one side only would leave a dangling reference.
            builder.Append("            T.Id AS Traspasos_Id, \r\n");
            builder.Append("            T.Fk_serie AS [Traspasos.Fk_serie], \r\n");
            builder.Append("            T.Numero AS Traspasos_Numero, \r\n");
            builder.Append("            T.Fecha AS Traspasos_Fecha, \r\n");
            builder.Append("            T.Fecha_salida AS [Traspasos.Fecha_salida], \r\n");
            builder.Append("            T.Fecha_llegada AS [Traspasos.Fecha_llegada], \r\n");
            builder.Append("            T.Observaciones AS Traspasos_Observaciones, \r\n");
            builder.Append("            T.Fk_centro_origen AS [Traspasos.Fk_centro_origen], \r\n");
            builder.Append("            T.Fk_centro_destino AS [Traspasos.Fk_centro_destino], \r\n");
            builder.Append("            T.Estado AS Traspasos_Estado, \r\n");
            builder.Append("            T.Fecha_interna_envio AS [Traspasos.Fecha_interna_envio], \r\n");
            builder.Append("            T.Fecha_interna_recepcion AS [Traspasos.Fecha_interna_recepcion], \r\n");
            builder.Append("            T.Usuario_envio AS [Traspasos.Usuario_envio], \r\n");
            builder.Append("            T.Usuario_recepcion AS [Traspasos.Usuario_recepcion], \r\n");
            builder.Append("            T.Peso_bruto AS [Traspasos.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [Traspasos.Peso_neto], \r\n");
            builder.Append("            T.Usuario_creacion AS [Traspasos.Usuario_creacion], \r\n");
            builder.Append("            T.Fecha_creacion AS [Traspasos.Fecha_creacion], \r\n");
            builder.Append("            T.Numero_EMCS AS [Traspasos.Numero_EMCS], \r\n");
            builder.Append("            T.Fecha_presentacion_EMCS AS [Traspasos.Fecha_presentacion_EMCS], \r\n");
            // Matricula1 and Matricula2 are also aliased in the plain form, matching
            // T1.Traspasos_Matricula1 and T1.Traspasos_Matricula2 in the constructor list.
            builder.Append("            T.Matricula1 AS Traspasos_Matricula1, \r\n");
            builder.Append("            T.Matricula2 AS Traspasos_Matricula2, \r\n");
            builder.Append("            T.Fk_transportista AS [Traspasos.Fk_transportista], \r\n");
            // _from0 is the last inner column and has no trailing comma. Any column added after it
            // must carry a comma on the line before.
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM Entities.Traspasos AS T\r\n");
            // The closing parenthesis and the T1 alias end the subquery. The outer constructor
            // refers to T1, so renaming it here means renaming every T1 reference above.
            builder.Append("    ) AS T1");
            // The key is built apart from the query text. Both sides must name the same store
            // extent, Traspasos, in their respective containers.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Traspasos", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Previsiones, seventeen columns mixing plain aliases (Serie, Numero,
        /// Representante1, Representante2, Bloqueo, Id) with bracketed dotted aliases, in a single
        /// verbatim literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView189()
        {
            // Id is the twelfth constructor argument, after Fk_centro. The outer order mirrors the
            // store type, not the key, so Serie and Numero come first.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Previsiones", @"
    SELECT VALUE -- Constructing Previsiones
        [SolrelorModel.Store.Previsiones](T1.Previsiones_Serie, T1.Previsiones_Numero, T1.[Previsiones.Fecha_hora], T1.[Previsiones.Fecha_hora_real], T1.[Previsiones.Codigo_cliente], T1.Previsiones_Representante1, T1.Previsiones_Representante2, T1.Previsiones_Bloqueo, T1.[Previsiones.Total_factura], T1.[Previsiones.Compra_venta], T1.[Previsiones.Fk_centro], T1.Previsiones_Id, T1.[Previsiones.Usuario_creacion], T1.[Previsiones.Usuario_modificacion], T1.[Previsiones.Fecha_creacion], T1.[Previsiones.Notas_factura], T1.[Previsiones.Campo_filtro])
    FROM (
        SELECT 
            T.Serie AS Previsiones_Serie, 
            T.Numero AS Previsiones_Numero, 
            T.Fecha_hora AS [Previsiones.Fecha_hora], 
            T.Fecha_hora_real AS [Previsiones.Fecha_hora_real], 
            T.Codigo_cliente AS [Previsiones.Codigo_cliente], 
            T.Representante1 AS Previsiones_Representante1, 
            T.Representante2 AS Previsiones_Representante2, 
            T.Bloqueo AS Previsiones_Bloqueo, 
            T.Total_factura AS [Previsiones.Total_factura], 
            T.Compra_venta AS [Previsiones.Compra_venta], 
            T.Fk_centro AS [Previsiones.Fk_centro], 
            T.Id AS Previsiones_Id, 
            T.Usuario_creacion AS [Previsiones.Usuario_creacion], 
            T.Usuario_modificacion AS [Previsiones.Usuario_modificacion], 
            T.Fecha_creacion AS [Previsiones.Fecha_creacion], 
            T.Notas_factura AS [Previsiones.Notas_factura], 
            T.Campo_filtro AS [Previsiones.Campo_filtro], 
            True AS _from0
        FROM Entities.Previsiones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Previsiones_lineas, twenty columns of line data, assembled with a
        /// StringBuilder like the Traspasos view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView190()
        {
            // The capacity is a hint for the total length of the appended text. Exceeding it only
            // causes the builder to reallocate.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2196);
            builder.Append("\r\n    SELECT VALUE -- Constructing Previsiones_lineas\r\n");
            // Every alias here uses the bracketed "Previsiones_lineas.Column" form, and the twenty
            // references run in store order, from Id through the price and amount columns to Añada
            // and Fk_persona.
            builder.Append("        [SolrelorModel.Store.Previsiones_lineas](T1.[Previsiones_lineas.Id], T1.[Previsiones_lineas.Serie], T1.[Previsiones_lineas.Numero], " +
                    "T1.[Previsiones_lineas.Linea], T1.[Previsiones_lineas.Fk_articulo], T1.[Previsiones_lineas.Articulo_descripcion], " +
                    "T1.[Previsiones_lineas.Precio_coste_articulo], T1.[Previsiones_lineas.Precio_bruto], T1.[Previsiones_lineas.Precio_neto], " +
                    "T1.[Previsiones_lineas.Bultos], T1.[Previsiones_lineas.Cantidad], T1.[Previsiones_lineas.Importe_bruto], " +
                    "T1.[Previsiones_lineas.Importe_base], T1.[Previsiones_lineas.Observaciones], T1.[Previsiones_lineas.Orden], " +
                    "T1.[Previsiones_lineas.PVP], T1.[Previsiones_lineas.Importe_neto], T1.[Previsiones_lineas.Fk_cuenta_contable], " +
                    "T1.[Previsiones_lineas.Añada], T1.[Previsiones_lineas.Fk_persona])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Each appended line aliases one source column. The inner order follows the outer
            // list, though only the outer list is bound by position.
            builder.Append("            T.Id AS [Previsiones_lineas.Id], \r\n");
            builder.Append("            T.Serie AS [Previsiones_lineas.Serie], \r\n");
            builder.Append("            T.Numero AS [Previsiones_lineas.Numero], \r\n");
            builder.Append("            T.Linea AS [Previsiones_lineas.Linea], \r\n");
            builder.Append("            T.Fk_articulo AS [Previsiones_lineas.Fk_articulo], \r\n");
            builder.Append("            T.Articulo_descripcion AS [Previsiones_lineas.Articulo_descripcion], \r\n");
            builder.Append("            T.Precio_coste_articulo AS [Previsiones_lineas.Precio_coste_articulo], \r\n");
            builder.Append("            T.Precio_bruto AS [Previsiones_lineas.Precio_bruto], \r\n");
            builder.Append("            T.Precio_neto AS [Previsiones_lineas.Precio_neto], \r\n");
            builder.Append("            T.Bultos AS [Previsiones_lineas.Bultos], \r\n");
            builder.Append("            T.Cantidad AS [Previsiones_lineas.Cantidad], \r\n");
            builder.Append("            T.Importe_bruto AS [Previsiones_lineas.Importe_bruto], \r\n");
            builder.Append("            T.Importe_base AS [Previsiones_lineas.Importe_base], \r\n");
            builder.Append("            T.Observaciones AS [Previsiones_lineas.Observaciones], \r\n");
            builder.Append("            T.Orden AS [Previsiones_lineas.Orden], \r\n");
            builder.Append("            T.PVP AS [Previsiones_lineas.PVP], \r\n");
            builder.Append("            T.Importe_neto AS [Previsiones_lineas.Importe_neto], \r\n");
            builder.Append("            T.Fk_cuenta_contable AS [Previsiones_lineas.Fk_cuenta_contable], \r\n");
            // This is the only source column written in brackets on the source side, as T.[Añada].
            // The non-ASCII character must be spelled the same in the source name, the alias and
            // the outer reference.
            builder.Append("            T.[Añada] AS [Previsiones_lineas.Añada], \r\n");
            builder.Append("            T.Fk_persona AS [Previsiones_lineas.Fk_persona], \r\n");
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM Entities.Previsiones_lineas AS T\r\n");
            // This closes the subquery as T1. No WHERE clause is added, so every conceptual line
            // row becomes one store row.
            builder.Append("    ) AS T1");
            // This pairs the store extent name with the built text, and ToString is called once,
            // after every Append has run.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Previsiones_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Previsiones_repartos, five columns whose names are mostly lowercase
        /// (id, fk_codigo_reparto, importe, fk_linea) beside a capitalised Porcentaje.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView191()
        {
            // The lowercase names are kept exactly in the source columns, the aliases and the
            // outer references, so all three places use the same spelling.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Previsiones_repartos", @"
    SELECT VALUE -- Constructing Previsiones_repartos
        [SolrelorModel.Store.Previsiones_repartos](T1.[Previsiones_repartos.id], T1.[Previsiones_repartos.fk_codigo_reparto], T1.[Previsiones_repartos.importe], T1.[Previsiones_repartos.fk_linea], T1.[Previsiones_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Previsiones_repartos.id], 
            T.fk_codigo_reparto AS [Previsiones_repartos.fk_codigo_reparto], 
            T.importe AS [Previsiones_repartos.importe], 
            T.fk_linea AS [Previsiones_repartos.fk_linea], 
            T.Porcentaje AS [Previsiones_repartos.Porcentaje], 
            True AS _from0
        FROM Entities.Previsiones_repartos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Series_previsiones, a three-column set keyed by Serie, with a
        /// Descripcion and a Cerrada flag.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView192()
        {
            // Serie, Descripcion and Cerrada go straight through. As in every view here, _from0 is
            // selected but never passed to the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Series_previsiones", @"
    SELECT VALUE -- Constructing Series_previsiones
        [SolrelorModel.Store.Series_previsiones](T1.[Series_previsiones.Serie], T1.[Series_previsiones.Descripcion], T1.[Series_previsiones.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_previsiones.Serie], 
            T.Descripcion AS [Series_previsiones.Descripcion], 
            T.Cerrada AS [Series_previsiones.Cerrada], 
            True AS _from0
        FROM Entities.Series_previsiones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for Expediente_tarea_general_plantilla, four columns tying a document
        /// type and a document path to a general task.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView193()
        {
            // The path in Ruta_documento is copied as stored text, and the view neither checks nor
            // rewrites it. The four constructor arguments follow the order Id,
            // Fk_expediente_tarea_general, Tipo_documento, Ruta_documento.
            return new System.Collections.Generic.KeyValuePair<string, string>/*<Store extent name, Entity-SQL>*/("SolrelorModelStoreContainer.Expediente_tarea_general_plantilla", @"
    SELECT VALUE -- Constructing Expediente_tarea_general_plantilla
        [SolrelorModel.Store.Expediente_tarea_general_plantilla](T1.[Expediente_tarea_general_plantilla.Id], T1.[Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], T1.[Expediente_tarea_general_plantilla.Tipo_documento], T1.[Expediente_tarea_general_plantilla.Ruta_documento])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_general_plantilla.Id], 
            T.Fk_expediente_tarea_general AS [Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], 
            T.Tipo_documento AS [Expediente_tarea_general_plantilla.Tipo_documento], 
            T.Ruta_documento AS [Expediente_tarea_general_plantilla.Ruta_documento], 
            True AS _from0
        FROM Entities.Expediente_tarea_general_plantilla AS T
    ) AS T1");
        }
    }
}
