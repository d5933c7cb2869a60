/*
 * Holds Entity Framework mapping views as Entity SQL text. Each private method pairs an entity set
 * name in the Entities container with a query that reads one table of AgrocoopModelStoreContainer
 * and builds AgrocoopModel entities from its rows. The class derives from
 * System.Data.Mapping.EntityViewContainer, the base type Entity Framework uses for pregenerated
 * views. Every query has the same two-level shape: an inner SELECT renames each store column to an
 * alias, and an outer SELECT VALUE passes those aliases to the entity type's constructor. The
 * nineteen methods keep no state, read no fields and do not call one another, so they can run in
 * any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the Expediente_tarea_seccion_especifica entity set one-to-one onto its store table.
        /// No WHERE clause or join appears, so every stored row yields exactly one entity with four
        /// values.
        /// </summary>
        private KeyValuePair<string, string> GetView607()
        {
            // The key is the container name and the entity set name joined by a dot; the value is
            // the Entity SQL view. In an Entity SQL type constructor, arguments bind to properties
            // by position in the type's declared order, not by alias name. The outer list must
            // therefore keep the order Id, Fk_expediente_seccion, Orden, Fk_expediente_tarea.
            // Swapping two arguments would put values into the wrong properties or fail on a type
            // mismatch.
            return new KeyValuePair<string, string>("Entities.Expediente_tarea_seccion_especifica", @"
    SELECT VALUE -- Constructing Expediente_tarea_seccion_especifica
        [AgrocoopModel.Expediente_tarea_seccion_especifica](T1.[Expediente_tarea_seccion_especifica.Id], T1.[Expediente_tarea_seccion_especifica.Fk_expediente_seccion], T1.[Expediente_tarea_seccion_especifica.Orden], T1.[Expediente_tarea_seccion_especifica.Fk_expediente_tarea])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_seccion_especifica.Id], 
            T.Fk_expediente_seccion AS [Expediente_tarea_seccion_especifica.Fk_expediente_seccion], 
            T.Orden AS [Expediente_tarea_seccion_especifica.Orden], 
            T.Fk_expediente_tarea AS [Expediente_tarea_seccion_especifica.Fk_expediente_tarea], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Expediente_tarea_seccion_especifica AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Tipo_expediente_accion entities from four columns: Fk_accion, Orden_accion,
        /// Orden_texto and Fk_tipo_expediente_tarea_seccion. The constructor receives no Id value.
        /// </summary>
        private KeyValuePair<string, string> GetView608()
        {
            // The text after -- on the first query line is an Entity SQL comment that runs to the
            // end of that line, which is why the constructor call starts on the next line.
            // Anything appended after the comment on the same line would be ignored by the parser.
            return new KeyValuePair<string, string>("Entities.Tipo_expediente_accion", @"
    SELECT VALUE -- Constructing Tipo_expediente_accion
        [AgrocoopModel.Tipo_expediente_accion](T1.[Tipo_expediente_accion.Fk_accion], T1.[Tipo_expediente_accion.Orden_accion], T1.[Tipo_expediente_accion.Orden_texto], T1.[Tipo_expediente_accion.Fk_tipo_expediente_tarea_seccion])
    FROM (
        SELECT 
            T.Fk_accion AS [Tipo_expediente_accion.Fk_accion], 
            T.Orden_accion AS [Tipo_expediente_accion.Orden_accion], 
            T.Orden_texto AS [Tipo_expediente_accion.Orden_texto], 
            T.Fk_tipo_expediente_tarea_seccion AS [Tipo_expediente_accion.Fk_tipo_expediente_tarea_seccion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Tipo_expediente_accion AS T
    ) AS T1");
        }
        /// <summary>
        /// Reads five columns for Tipo_expediente_tarea_seccion. Here Id is the fourth constructor
        /// argument rather than the first, so the argument order follows the entity type's property
        /// order and not a key-first layout.
        /// </summary>
        private KeyValuePair<string, string> GetView609()
        {
            // Each alias, such as [Tipo_expediente_tarea_seccion.Fk_tipo_expediente], contains a
            // dot, so it must stay in square brackets both in the inner SELECT and in the outer T1
            // reference. Without brackets, Entity SQL would read the dot as member access.
            // Renaming an alias means changing both places together.
            return new KeyValuePair<string, string>("Entities.Tipo_expediente_tarea_seccion", @"
    SELECT VALUE -- Constructing Tipo_expediente_tarea_seccion
        [AgrocoopModel.Tipo_expediente_tarea_seccion](T1.[Tipo_expediente_tarea_seccion.Fk_tipo_expediente], T1.[Tipo_expediente_tarea_seccion.Fk_expediente_seccion], T1.[Tipo_expediente_tarea_seccion.Orden], T1.[Tipo_expediente_tarea_seccion.Id], T1.[Tipo_expediente_tarea_seccion.Fk_expediente_tarea])
    FROM (
        SELECT 
            T.Fk_tipo_expediente AS [Tipo_expediente_tarea_seccion.Fk_tipo_expediente], 
            T.Fk_expediente_seccion AS [Tipo_expediente_tarea_seccion.Fk_expediente_seccion], 
            T.Orden AS [Tipo_expediente_tarea_seccion.Orden], 
            T.Id AS [Tipo_expediente_tarea_seccion.Id], 
            T.Fk_expediente_tarea AS [Tipo_expediente_tarea_seccion.Fk_expediente_tarea], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Tipo_expediente_tarea_seccion AS T
    ) AS T1");
        }
        /// <summary>
        /// Produces Tipos_expediente entities with five values. Fecha_caducidad and Caducidad are
        /// separate constructor arguments, each read from its own column.
        /// </summary>
        private KeyValuePair<string, string> GetView610()
        {
            // The constant True AS _from0 is selected for each row alongside the data columns. It
            // is not a table column, and the outer constructor list does not pass it on, so it
            // adds no value to the built entity.
            return new KeyValuePair<string, string>("Entities.Tipos_expediente", @"
    SELECT VALUE -- Constructing Tipos_expediente
        [AgrocoopModel.Tipos_expediente](T1.[Tipos_expediente.Id], T1.[Tipos_expediente.Descripcion], T1.[Tipos_expediente.Descripcion_corta], T1.[Tipos_expediente.Fecha_caducidad], T1.[Tipos_expediente.Caducidad])
    FROM (
        SELECT 
            T.Id AS [Tipos_expediente.Id], 
            T.Descripcion AS [Tipos_expediente.Descripcion], 
            T.Descripcion_corta AS [Tipos_expediente.Descripcion_corta], 
            T.Fecha_caducidad AS [Tipos_expediente.Fecha_caducidad], 
            T.Caducidad AS [Tipos_expediente.Caducidad], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Tipos_expediente AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Tipos_expediente_tareas with three values and no Id column: Fk_tipo_expediente,
        /// Fk_expediente_tarea and Orden.
        /// </summary>
        private KeyValuePair<string, string> GetView611()
        {
            // SELECT VALUE returns the constructed entity itself rather than a one-field row
            // wrapping it. The query result is therefore directly a collection of
            // AgrocoopModel.Tipos_expediente_tareas instances for the
            // Entities.Tipos_expediente_tareas set.
            return new KeyValuePair<string, string>("Entities.Tipos_expediente_tareas", @"
    SELECT VALUE -- Constructing Tipos_expediente_tareas
        [AgrocoopModel.Tipos_expediente_tareas](T1.[Tipos_expediente_tareas.Fk_tipo_expediente], T1.[Tipos_expediente_tareas.Fk_expediente_tarea], T1.[Tipos_expediente_tareas.Orden])
    FROM (
        SELECT 
            T.Fk_tipo_expediente AS [Tipos_expediente_tareas.Fk_tipo_expediente], 
            T.Fk_expediente_tarea AS [Tipos_expediente_tareas.Fk_expediente_tarea], 
            T.Orden AS [Tipos_expediente_tareas.Orden], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Tipos_expediente_tareas AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Expediente_tarea_documento entities from five columns. Usuario and Usuario_nombre
        /// are carried as two independent values from the same row.
        /// </summary>
        private KeyValuePair<string, string> GetView612()
        {
            // The verbatim string begins with a line break and indentation. Entity SQL treats that
            // whitespace as insignificant, so the layout can change freely as long as the tokens
            // and the line boundary after the -- comment stay intact.
            return new KeyValuePair<string, string>("Entities.Expediente_tarea_documento", @"
    SELECT VALUE -- Constructing Expediente_tarea_documento
        [AgrocoopModel.Expediente_tarea_documento](T1.[Expediente_tarea_documento.Id], T1.[Expediente_tarea_documento.Fk_expediente_tarea], T1.[Expediente_tarea_documento.Usuario], T1.[Expediente_tarea_documento.Fk_documentacion], T1.[Expediente_tarea_documento.Usuario_nombre])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_documento.Id], 
            T.Fk_expediente_tarea AS [Expediente_tarea_documento.Fk_expediente_tarea], 
            T.Usuario AS [Expediente_tarea_documento.Usuario], 
            T.Fk_documentacion AS [Expediente_tarea_documento.Fk_documentacion], 
            T.Usuario_nombre AS [Expediente_tarea_documento.Usuario_nombre], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Expediente_tarea_documento AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Expediente_tecnico with three values, Id, Fk_expediente and Fk_tecnico, taken
        /// straight from the store table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView613()
        {
            // Adding a column to this view needs three matching edits: a new inner SELECT item
            // with its alias, a T1 reference at the right position in the constructor list, and an
            // entity property at that same position. Missing any one of them breaks the
            // constructor match.
            return new KeyValuePair<string, string>("Entities.Expediente_tecnico", @"
    SELECT VALUE -- Constructing Expediente_tecnico
        [AgrocoopModel.Expediente_tecnico](T1.[Expediente_tecnico.Id], T1.[Expediente_tecnico.Fk_expediente], T1.[Expediente_tecnico.Fk_tecnico])
    FROM (
        SELECT 
            T.Id AS [Expediente_tecnico.Id], 
            T.Fk_expediente AS [Expediente_tecnico.Fk_expediente], 
            T.Fk_tecnico AS [Expediente_tecnico.Fk_tecnico], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Expediente_tecnico AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Expediente_estados entities from just two columns, Codigo and Descripcion. There
        /// is no Id column, so Codigo is the first constructor argument.
        /// </summary>
        private KeyValuePair<string, string> GetView614()
        {
            // The source, AgrocoopModelStoreContainer.Expediente_estados, is on the store side,
            // while the constructed type, AgrocoopModel.Expediente_estados, is on the conceptual
            // side. This view is the bridge between the two models for this set.
            return new KeyValuePair<string, string>("Entities.Expediente_estados", @"
    SELECT VALUE -- Constructing Expediente_estados
        [AgrocoopModel.Expediente_estados](T1.[Expediente_estados.Codigo], T1.[Expediente_estados.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Expediente_estados.Codigo], 
            T.Descripcion AS [Expediente_estados.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Expediente_estados AS T
    ) AS T1");
        }
        /// <summary>
        /// Produces Persona_certificado_do entities from three columns: Fk_persona, Fk_do and
        /// Numero_certificado.
        /// </summary>
        private KeyValuePair<string, string> GetView615()
        {
            // The inner query has no WHERE, GROUP BY or DISTINCT. An empty table therefore yields
            // an empty set, and duplicate rows in the table stay as separate rows in the result.
            return new KeyValuePair<string, string>("Entities.Persona_certificado_do", @"
    SELECT VALUE -- Constructing Persona_certificado_do
        [AgrocoopModel.Persona_certificado_do](T1.[Persona_certificado_do.Fk_persona], T1.[Persona_certificado_do.Fk_do], T1.[Persona_certificado_do.Numero_certificado])
    FROM (
        SELECT 
            T.Fk_persona AS [Persona_certificado_do.Fk_persona], 
            T.Fk_do AS [Persona_certificado_do.Fk_do], 
            T.Numero_certificado AS [Persona_certificado_do.Numero_certificado], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Persona_certificado_do AS T
    ) AS T1");
        }
        /// <summary>
        /// The widest view in the Expediente group. It passes thirteen values, from Id through
        /// Fecha_apertura_sistema, each read from the Expediente_tarea column of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView616()
        {
            // Worked trace for one column: the inner query reads T.Cerrada into the alias
            // [Expediente_tarea.Cerrada], and the outer list passes T1.[Expediente_tarea.Cerrada]
            // as the fourth argument, so the value lands in the fourth declared property of
            // Expediente_tarea. The same holds position by position for all thirteen arguments.
            return new KeyValuePair<string, string>("Entities.Expediente_tarea", @"
    SELECT VALUE -- Constructing Expediente_tarea
        [AgrocoopModel.Expediente_tarea](T1.[Expediente_tarea.Id], T1.[Expediente_tarea.Fk_expediente], T1.[Expediente_tarea.Fk_tarea], T1.[Expediente_tarea.Cerrada], T1.[Expediente_tarea.Validada], T1.[Expediente_tarea.Respuesta_cliente], T1.[Expediente_tarea.Orden], T1.[Expediente_tarea.Abierta], T1.[Expediente_tarea.Fecha_apertura], T1.[Expediente_tarea.Fecha_cierre], T1.[Expediente_tarea.Fecha_limite_cierre], T1.[Expediente_tarea.Fecha_validacion], T1.[Expediente_tarea.Fecha_apertura_sistema])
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
        FROM AgrocoopModelStoreContainer.Expediente_tarea AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Expediente_tareas_generales entities with eight values, including Envio_correo,
        /// Conlleva_documento, Publico, Es_acta, Dias_limite_cierre and Orden_cuaderno_carga. The
        /// view copies each one unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView617()
        {
            // No expression, cast or default is applied to any column here, so each value's type
            // and nullability come straight from the store column. A change to a store column's
            // type must be mirrored by the entity property at the same position.
            return new KeyValuePair<string, string>("Entities.Expediente_tareas_generales", @"
    SELECT VALUE -- Constructing Expediente_tareas_generales
        [AgrocoopModel.Expediente_tareas_generales](T1.[Expediente_tareas_generales.Id], T1.[Expediente_tareas_generales.Descripcion], T1.[Expediente_tareas_generales.Envio_correo], T1.[Expediente_tareas_generales.Conlleva_documento], T1.[Expediente_tareas_generales.Publico], T1.[Expediente_tareas_generales.Es_acta], T1.[Expediente_tareas_generales.Dias_limite_cierre], T1.[Expediente_tareas_generales.Orden_cuaderno_carga])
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
        FROM AgrocoopModelStoreContainer.Expediente_tareas_generales AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Libros_tipo_producto with two values, Codigo and Descripcion, following the same
        /// pattern as Expediente_estados.
        /// </summary>
        private KeyValuePair<string, string> GetView618()
        {
            // The key names the entity set, so it must change together with any rename of
            // Libros_tipo_producto in the Entities container.
            return new KeyValuePair<string, string>("Entities.Libros_tipo_producto", @"
    SELECT VALUE -- Constructing Libros_tipo_producto
        [AgrocoopModel.Libros_tipo_producto](T1.[Libros_tipo_producto.Codigo], T1.[Libros_tipo_producto.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipo_producto.Codigo], 
            T.Descripcion AS [Libros_tipo_producto.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Libros_tipo_producto AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Entidades_bancarias entities from fourteen columns, from Codigo through
        /// S_credito, each passed through unchanged.
        /// </summary>
        private KeyValuePair<string, string> GetView619()
        {
            // Column names such as Direccion1, Direccion2 and C_postal need no escaping after T.;
            // only the dotted aliases are bracketed. The fourteen constructor arguments follow the
            // inner SELECT order here, so position 14 is S_credito.
            return new KeyValuePair<string, string>("Entities.Entidades_bancarias", @"
    SELECT VALUE -- Constructing Entidades_bancarias
        [AgrocoopModel.Entidades_bancarias](T1.[Entidades_bancarias.Codigo], T1.[Entidades_bancarias.Descripcion], T1.[Entidades_bancarias.Cif], T1.[Entidades_bancarias.Direccion1], T1.[Entidades_bancarias.Direccion2], T1.[Entidades_bancarias.C_postal], T1.[Entidades_bancarias.Poblacion], T1.[Entidades_bancarias.Provincia], T1.[Entidades_bancarias.Codigo_pais], T1.[Entidades_bancarias.Telefono], T1.[Entidades_bancarias.Fax], T1.[Entidades_bancarias.Web], T1.[Entidades_bancarias.Bic], T1.[Entidades_bancarias.S_credito])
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
        FROM AgrocoopModelStoreContainer.Entidades_bancarias AS T
    ) AS T1");
        }
        /// <summary>
        /// The entity set Traspasos is built from the singular type AgrocoopModel.Traspaso. The set
        /// name in the key and the type name in the constructor differ, and each must be kept as
        /// written.
        /// </summary>
        private KeyValuePair<string, string> GetView620()
        {
            // Two alias styles appear. Seven columns (Id, Numero, Fecha, Observaciones, Estado,
            // Matricula1, Matricula2) use plain aliases such as Traspaso_Id, and the other sixteen
            // use bracketed dotted aliases. Either style works as long as the outer reference
            // spells the alias the same way, giving twenty-three arguments in total.
            return new KeyValuePair<string, string>("Entities.Traspasos", @"
    SELECT VALUE -- Constructing Traspasos
        [AgrocoopModel.Traspaso](T1.Traspaso_Id, T1.[Traspaso.Fk_serie], T1.Traspaso_Numero, T1.Traspaso_Fecha, T1.[Traspaso.Fecha_salida], T1.[Traspaso.Fecha_llegada], T1.Traspaso_Observaciones, T1.[Traspaso.Fk_centro_origen], T1.[Traspaso.Fk_centro_destino], T1.Traspaso_Estado, T1.[Traspaso.Fecha_interna_envio], T1.[Traspaso.Fecha_interna_recepcion], T1.[Traspaso.Usuario_envio], T1.[Traspaso.Usuario_recepcion], T1.[Traspaso.Peso_bruto], T1.[Traspaso.Peso_neto], T1.[Traspaso.Usuario_creacion], T1.[Traspaso.Fecha_creacion], T1.[Traspaso.Numero_EMCS], T1.[Traspaso.Fecha_presentacion_EMCS], T1.Traspaso_Matricula1, T1.Traspaso_Matricula2, T1.[Traspaso.Fk_transportista])
    FROM (
        SELECT 
            T.Id AS Traspaso_Id, 
            T.Fk_serie AS [Traspaso.Fk_serie], 
            T.Numero AS Traspaso_Numero, 
            T.Fecha AS Traspaso_Fecha, 
            T.Fecha_salida AS [Traspaso.Fecha_salida], 
            T.Fecha_llegada AS [Traspaso.Fecha_llegada], 
            T.Observaciones AS Traspaso_Observaciones, 
            T.Fk_centro_origen AS [Traspaso.Fk_centro_origen], 
            T.Fk_centro_destino AS [Traspaso.Fk_centro_destino], 
            T.Estado AS Traspaso_Estado, 
            T.Fecha_interna_envio AS [Traspaso.Fecha_interna_envio], 
            T.Fecha_interna_recepcion AS [Traspaso.Fecha_interna_recepcion], 
            T.Usuario_envio AS [Traspaso.Usuario_envio], 
            T.Usuario_recepcion AS [Traspaso.Usuario_recepcion], 
            T.Peso_bruto AS [Traspaso.Peso_bruto], 
            T.Peso_neto AS [Traspaso.Peso_neto], 
            T.Usuario_creacion AS [Traspaso.Usuario_creacion], 
            T.Fecha_creacion AS [Traspaso.Fecha_creacion], 
            T.Numero_EMCS AS [Traspaso.Numero_EMCS], 
            T.Fecha_presentacion_EMCS AS [Traspaso.Fecha_presentacion_EMCS], 
            T.Matricula1 AS Traspaso_Matricula1, 
            T.Matricula2 AS Traspaso_Matricula2, 
            T.Fk_transportista AS [Traspaso.Fk_transportista], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Traspasos AS T
    ) AS T1");
        }
        /// <summary>
        /// Previsiones is likewise built from a type with a different name,
        /// AgrocoopModel.Previsione, and uses seventeen values.
        /// </summary>
        private KeyValuePair<string, string> GetView621()
        {
            // The constructor order starts with Serie and Numero and places Id twelfth. Six
            // columns (Serie, Numero, Representante1, Representante2, Bloqueo, Id) use plain
            // Previsione_ aliases and the other eleven use bracketed dotted ones, so 6 + 11 = 17
            // arguments match the 17 selected data columns.
            return new KeyValuePair<string, string>("Entities.Previsiones", @"
    SELECT VALUE -- Constructing Previsiones
        [AgrocoopModel.Previsione](T1.Previsione_Serie, T1.Previsione_Numero, T1.[Previsione.Fecha_hora], T1.[Previsione.Fecha_hora_real], T1.[Previsione.Codigo_cliente], T1.Previsione_Representante1, T1.Previsione_Representante2, T1.Previsione_Bloqueo, T1.[Previsione.Total_factura], T1.[Previsione.Compra_venta], T1.[Previsione.Fk_centro], T1.Previsione_Id, T1.[Previsione.Usuario_creacion], T1.[Previsione.Usuario_modificacion], T1.[Previsione.Fecha_creacion], T1.[Previsione.Notas_factura], T1.[Previsione.Campo_filtro])
    FROM (
        SELECT 
            T.Serie AS Previsione_Serie, 
            T.Numero AS Previsione_Numero, 
            T.Fecha_hora AS [Previsione.Fecha_hora], 
            T.Fecha_hora_real AS [Previsione.Fecha_hora_real], 
            T.Codigo_cliente AS [Previsione.Codigo_cliente], 
            T.Representante1 AS Previsione_Representante1, 
            T.Representante2 AS Previsione_Representante2, 
            T.Bloqueo AS Previsione_Bloqueo, 
            T.Total_factura AS [Previsione.Total_factura], 
            T.Compra_venta AS [Previsione.Compra_venta], 
            T.Fk_centro AS [Previsione.Fk_centro], 
            T.Id AS Previsione_Id, 
            T.Usuario_creacion AS [Previsione.Usuario_creacion], 
            T.Usuario_modificacion AS [Previsione.Usuario_modificacion], 
            T.Fecha_creacion AS [Previsione.Fecha_creacion], 
            T.Notas_factura AS [Previsione.Notas_factura], 
            T.Campo_filtro AS [Previsione.Campo_filtro], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Previsiones AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Previsiones_lineas entities from twenty columns, the second widest view in this
        /// class after Traspaso's twenty-three.
        /// </summary>
        private KeyValuePair<string, string> GetView622()
        {
            // The Añada column appears as T.[Añada] and as the alias [Previsiones_lineas.Añada].
            // The ñ must be kept exactly in both the store reference and the outer T1 reference so
            // the two names stay identical.
            return new KeyValuePair<string, string>("Entities.Previsiones_lineas", @"
    SELECT VALUE -- Constructing Previsiones_lineas
        [AgrocoopModel.Previsiones_lineas](T1.[Previsiones_lineas.Id], T1.[Previsiones_lineas.Serie], T1.[Previsiones_lineas.Numero], T1.[Previsiones_lineas.Linea], T1.[Previsiones_lineas.Fk_articulo], T1.[Previsiones_lineas.Articulo_descripcion], T1.[Previsiones_lineas.Precio_coste_articulo], T1.[Previsiones_lineas.Precio_bruto], T1.[Previsiones_lineas.Precio_neto], T1.[Previsiones_lineas.Bultos], T1.[Previsiones_lineas.Cantidad], T1.[Previsiones_lineas.Importe_bruto], T1.[Previsiones_lineas.Importe_base], T1.[Previsiones_lineas.Observaciones], T1.[Previsiones_lineas.Orden], T1.[Previsiones_lineas.PVP], T1.[Previsiones_lineas.Importe_neto], T1.[Previsiones_lineas.Fk_cuenta_contable], T1.[Previsiones_lineas.Añada], T1.[Previsiones_lineas.Fk_persona])
    FROM (
        SELECT 
            T.Id AS [Previsiones_lineas.Id], 
            T.Serie AS [Previsiones_lineas.Serie], 
            T.Numero AS [Previsiones_lineas.Numero], 
            T.Linea AS [Previsiones_lineas.Linea], 
            T.Fk_articulo AS [Previsiones_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Previsiones_lineas.Articulo_descripcion], 
            T.Precio_coste_articulo AS [Previsiones_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Previsiones_lineas.Precio_bruto], 
            T.Precio_neto AS [Previsiones_lineas.Precio_neto], 
            T.Bultos AS [Previsiones_lineas.Bultos], 
            T.Cantidad AS [Previsiones_lineas.Cantidad], 
            T.Importe_bruto AS [Previsiones_lineas.Importe_bruto], 
            T.Importe_base AS [Previsiones_lineas.Importe_base], 
            T.Observaciones AS [Previsiones_lineas.Observaciones], 
            T.Orden AS [Previsiones_lineas.Orden], 
            T.PVP AS [Previsiones_lineas.PVP], 
            T.Importe_neto AS [Previsiones_lineas.Importe_neto], 
            T.Fk_cuenta_contable AS [Previsiones_lineas.Fk_cuenta_contable], 
            T.[Añada] AS [Previsiones_lineas.Añada], 
            T.Fk_persona AS [Previsiones_lineas.Fk_persona], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Previsiones_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Previsiones_repartos with five values. Four names are lowercase (id,
        /// fk_codigo_reparto, importe, fk_linea), while Porcentaje is capitalized, and the view
        /// uses each spelling as it stands.
        /// </summary>
        private KeyValuePair<string, string> GetView623()
        {
            // The lowercase aliases, such as [Previsiones_repartos.id], are referenced with the
            // same spelling in the constructor list, so the inner and outer names stay identical.
            return new KeyValuePair<string, string>("Entities.Previsiones_repartos", @"
    SELECT VALUE -- Constructing Previsiones_repartos
        [AgrocoopModel.Previsiones_repartos](T1.[Previsiones_repartos.id], T1.[Previsiones_repartos.fk_codigo_reparto], T1.[Previsiones_repartos.importe], T1.[Previsiones_repartos.fk_linea], T1.[Previsiones_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Previsiones_repartos.id], 
            T.fk_codigo_reparto AS [Previsiones_repartos.fk_codigo_reparto], 
            T.importe AS [Previsiones_repartos.importe], 
            T.fk_linea AS [Previsiones_repartos.fk_linea], 
            T.Porcentaje AS [Previsiones_repartos.Porcentaje], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Previsiones_repartos AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds Series_previsiones entities from three columns: Serie, Descripcion and Cerrada.
        /// </summary>
        private KeyValuePair<string, string> GetView624()
        {
            // Like every method here, this one builds a new KeyValuePair from two constant strings
            // on each call and has no side effects, so repeated or out-of-order calls return equal
            // content.
            return new KeyValuePair<string, string>("Entities.Series_previsiones", @"
    SELECT VALUE -- Constructing Series_previsiones
        [AgrocoopModel.Series_previsiones](T1.[Series_previsiones.Serie], T1.[Series_previsiones.Descripcion], T1.[Series_previsiones.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_previsiones.Serie], 
            T.Descripcion AS [Series_previsiones.Descripcion], 
            T.Cerrada AS [Series_previsiones.Cerrada], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Series_previsiones AS T
    ) AS T1");
        }
        /// <summary>
        /// Maps Expediente_tarea_general_plantilla with four values, ending with Tipo_documento and
        /// Ruta_documento, read directly from the table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView625()
        {
            // Fk_expediente_tarea_general is carried as a plain value. No join to
            // Expediente_tareas_generales appears, so no related data is read by this query.
            return new KeyValuePair<string, string>("Entities.Expediente_tarea_general_plantilla", @"
    SELECT VALUE -- Constructing Expediente_tarea_general_plantilla
        [AgrocoopModel.Expediente_tarea_general_plantilla](T1.[Expediente_tarea_general_plantilla.Id], T1.[Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], T1.[Expediente_tarea_general_plantilla.Tipo_documento], T1.[Expediente_tarea_general_plantilla.Ruta_documento])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_general_plantilla.Id], 
            T.Fk_expediente_tarea_general AS [Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], 
            T.Tipo_documento AS [Expediente_tarea_general_plantilla.Tipo_documento], 
            T.Ruta_documento AS [Expediente_tarea_general_plantilla.Ruta_documento], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Expediente_tarea_general_plantilla AS T
    ) AS T1");
        }
    }
}
