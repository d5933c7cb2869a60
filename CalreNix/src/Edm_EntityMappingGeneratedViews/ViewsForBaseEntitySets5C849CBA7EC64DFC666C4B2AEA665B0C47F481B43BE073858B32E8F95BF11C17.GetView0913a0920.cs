/*
 * Holds pre-built Entity Framework mapping views as text. Each private method returns a key-value
 * pair: the key names an entity set in Container.Set form, and the value is an Entity SQL query
 * that builds that set's rows from the opposite container. Most sets come in pairs. One method
 * reads the conceptual container Entities and constructs a SolrelorModel.Store type, keyed under
 * SolrelorModelStoreContainer. The other reads SolrelorModelStoreContainer and constructs the
 * SolrelorModel type, keyed under Entities. Every projection copies columns one-for-one with no
 * filter, join or conversion, and the methods share no state, so call order does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    
    /// <summary>
    /// <para>Represents the mapping between the conceptual and storage models for the 'BaseEntitySets' entity set
    /// and all entity sets that inherit its mapping.</para>
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// <para>Gets the view at index 913. This corresponds to the query view on the entity set 'SolrelorModel.Entities.V_PlantillasPreciosLiquidacion'.</para>
        /// </summary>
        private KeyValuePair<string, string> GetView913()
        {
            // The outer SELECT VALUE passes T1's columns by position to the type constructor, so
            // their order must match the order in which
            // SolrelorModel.V_PlantillasPreciosLiquidacion declares its properties. The bracketed
            // dotted names such as [V_PlantillasPreciosLiquidacion.Codigo] are plain column
            // aliases, not paths. Renaming one means editing both the inner AS and the outer T1
            // reference.
            string a = @"
    SELECT VALUE -- Constructing V_PlantillasPreciosLiquidacion
        [SolrelorModel.V_PlantillasPreciosLiquidacion](T1.[V_PlantillasPreciosLiquidacion.Codigo], T1.[V_PlantillasPreciosLiquidacion.Descripcion], T1.[V_PlantillasPreciosLiquidacion.Campana], T1.[V_PlantillasPreciosLiquidacion.Seccion], T1.[V_PlantillasPreciosLiquidacion.Articulo], T1.[V_PlantillasPreciosLiquidacion.Parametro])
    FROM (
        SELECT 
            T.Codigo AS [V_PlantillasPreciosLiquidacion.Codigo], 
            T.Descripcion AS [V_PlantillasPreciosLiquidacion.Descripcion], 
            T.Campana AS [V_PlantillasPreciosLiquidacion.Campana], 
            T.Seccion AS [V_PlantillasPreciosLiquidacion.Seccion], 
            T.Articulo AS [V_PlantillasPreciosLiquidacion.Articulo], 
            T.Parametro AS [V_PlantillasPreciosLiquidacion.Parametro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_PlantillasPreciosLiquidacion AS T
    ) AS T1";

            // The key names the conceptual set in Entities, while the query reads from
            // SolrelorModelStoreContainer; key and FROM always name opposite containers in this
            // class. The query is returned as raw text, and nothing here parses it, so a typo
            // inside the string is not caught by the C# compiler.
            return new KeyValuePair<string, string>("Entities.V_PlantillasPreciosLiquidacion", a);
        }

        /// <summary>
        /// <para>Gets the view at index 914. This corresponds to the query view on the entity set 'SolrelorModel.Store.V_AlmacenesGraficos'.</para>
        /// </summary>
        private KeyValuePair<string, string> GetView914()
        {
            // This is the store-side view for V_AlmacenesGraficos. It reads the conceptual set
            // Entities.V_AlmacenesGraficos and constructs the store type
            // SolrelorModel.Store.V_AlmacenesGraficos from Id, Codigo, Descripcion, Fk_centro and
            // DescripcionCentro in that order. Adding or reordering a column means changing this
            // string and the one in GetView915, because the two texts are maintained separately.
            string a = @"
    SELECT VALUE -- Constructing V_AlmacenesGraficos
        [SolrelorModel.Store.V_AlmacenesGraficos](T1.[V_AlmacenesGraficos.Id], T1.[V_AlmacenesGraficos.Codigo], T1.[V_AlmacenesGraficos.Descripcion], T1.[V_AlmacenesGraficos.Fk_centro], T1.[V_AlmacenesGraficos.DescripcionCentro])
    FROM (
        SELECT 
            T.Id AS [V_AlmacenesGraficos.Id], 
            T.Codigo AS [V_AlmacenesGraficos.Codigo], 
            T.Descripcion AS [V_AlmacenesGraficos.Descripcion], 
            T.Fk_centro AS [V_AlmacenesGraficos.Fk_centro], 
            T.DescripcionCentro AS [V_AlmacenesGraficos.DescripcionCentro], 
            True AS _from0
        FROM Entities.V_AlmacenesGraficos AS T
    ) AS T1";

            // The key uses the store container name because the constructed type lives in the
            // SolrelorModel.Store namespace. Swapping it with the Entities key in GetView915 would
            // pair each query with the wrong set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlmacenesGraficos", a);
        }

        /// <summary>
        /// <para>Gets the view at index 915. This corresponds to the query view on the entity set 'SolrelorModel.Entities.V_AlmacenesGraficos'.</para>
        /// </summary>
        private KeyValuePair<string, string> GetView915()
        {
            // Reverse of view 914: reads the store set and constructs the conceptual type
            // SolrelorModel.V_AlmacenesGraficos with the same five columns in the same order.
            string a = @"
    SELECT VALUE -- Constructing V_AlmacenesGraficos
        [SolrelorModel.V_AlmacenesGraficos](T1.[V_AlmacenesGraficos.Id], T1.[V_AlmacenesGraficos.Codigo], T1.[V_AlmacenesGraficos.Descripcion], T1.[V_AlmacenesGraficos.Fk_centro], T1.[V_AlmacenesGraficos.DescripcionCentro])
    FROM (
        SELECT 
            T.Id AS [V_AlmacenesGraficos.Id], 
            T.Codigo AS [V_AlmacenesGraficos.Codigo], 
            T.Descripcion AS [V_AlmacenesGraficos.Descripcion], 
            T.Fk_centro AS [V_AlmacenesGraficos.Fk_centro], 
            T.DescripcionCentro AS [V_AlmacenesGraficos.DescripcionCentro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_AlmacenesGraficos AS T
    ) AS T1";

            // Keyed under Entities, like GetView913, because the query produces conceptual
            // entities from store rows. The key string and the FROM clause above must name the
            // same table in opposite containers.
            return new KeyValuePair<string, string>("Entities.V_AlmacenesGraficos", a);
        }

        /// <summary>
        /// <para>Gets the view at index 916. This corresponds to the query view on the entity set 'SolrelorModel.Store.Cierres_inventario'.</para>
        /// </summary>
        private KeyValuePair<string, string> GetView916()
        {
            // This is the store-side view for Cierres_inventario. It constructs
            // SolrelorModel.Store.Cierres_inventario from the conceptual
            // Entities.Cierres_inventario using Id, Fecha_cierre_inv and Observaciones, passed
            // positionally in that order.
            string a = @"
    SELECT VALUE -- Constructing Cierres_inventario
        [SolrelorModel.Store.Cierres_inventario](T1.[Cierres_inventario.Id], T1.[Cierres_inventario.Fecha_cierre_inv], T1.[Cierres_inventario.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Cierres_inventario.Id], 
            T.Fecha_cierre_inv AS [Cierres_inventario.Fecha_cierre_inv], 
            T.Observaciones AS [Cierres_inventario.Observaciones], 
            True AS _from0
        FROM Entities.Cierres_inventario AS T
    ) AS T1";

            // The key is SolrelorModelStoreContainer.Cierres_inventario, so this text describes
            // the storage set. Its conceptual counterpart is keyed Entities.Cierres_inventario in
            // GetView917.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Cierres_inventario", a);
        }

        /// <summary>
        /// <para>Gets the view at index 917. This corresponds to the query view on the entity set 'SolrelorModel.Entities.Cierres_inventario'.</para>
        /// </summary>
        private KeyValuePair<string, string> GetView917()
        {
            // Conceptual side of Cierres_inventario. Types differ only by namespace: SolrelorModel
            // for the model, SolrelorModel.Store for storage.
            string a = @"
    SELECT VALUE -- Constructing Cierres_inventario
        [SolrelorModel.Cierres_inventario](T1.[Cierres_inventario.Id], T1.[Cierres_inventario.Fecha_cierre_inv], T1.[Cierres_inventario.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Cierres_inventario.Id], 
            T.Fecha_cierre_inv AS [Cierres_inventario.Fecha_cierre_inv], 
            T.Observaciones AS [Cierres_inventario.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Cierres_inventario AS T
    ) AS T1";

            // Returned under the Entities key, so this is the conceptual query view that reads
            // from the store container. Both Cierres_inventario methods list the same three
            // aliases; keep them aligned when the table changes.
            return new KeyValuePair<string, string>("Entities.Cierres_inventario", a);
        }

        /// <summary>
        /// <para>Gets the view at index 918. This corresponds to the query view on the entity set 'SolrelorModel.Store.Tipos_movimientos'.</para>
        /// </summary>
        private KeyValuePair<string, string> GetView918()
        {
            // This is the store-side view for Tipos_movimientos. Four columns, Codigo,
            // Descripcion, Ultimo_numero and Bloqueado, are copied unchanged from
            // Entities.Tipos_movimientos into SolrelorModel.Store.Tipos_movimientos. The
            // constructor receives them in the order listed in the outer SELECT VALUE.
            string a = @"
    SELECT VALUE -- Constructing Tipos_movimientos
        [SolrelorModel.Store.Tipos_movimientos](T1.[Tipos_movimientos.Codigo], T1.[Tipos_movimientos.Descripcion], T1.[Tipos_movimientos.Ultimo_numero], T1.[Tipos_movimientos.Bloqueado])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_movimientos.Codigo], 
            T.Descripcion AS [Tipos_movimientos.Descripcion], 
            T.Ultimo_numero AS [Tipos_movimientos.Ultimo_numero], 
            T.Bloqueado AS [Tipos_movimientos.Bloqueado], 
            True AS _from0
        FROM Entities.Tipos_movimientos AS T
    ) AS T1";

            // The store container key marks this as the storage-side text. GetView919 holds the
            // matching conceptual view, with the same four aliases in the same order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_movimientos", a);
        }

        /// <summary>
        /// <para>Gets the view at index 919. This corresponds to the query view on the entity set 'SolrelorModel.Entities.Tipos_movimientos'.</para>
        /// </summary>
        private KeyValuePair<string, string> GetView919()
        {
            // This is the conceptual query view for Tipos_movimientos. It reads
            // SolrelorModelStoreContainer.Tipos_movimientos and constructs
            // SolrelorModel.Tipos_movimientos. It differs from GetView918 only in the type
            // namespace, the FROM container and the returned key.
            string a = @"
    SELECT VALUE -- Constructing Tipos_movimientos
        [SolrelorModel.Tipos_movimientos](T1.[Tipos_movimientos.Codigo], T1.[Tipos_movimientos.Descripcion], T1.[Tipos_movimientos.Ultimo_numero], T1.[Tipos_movimientos.Bloqueado])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_movimientos.Codigo], 
            T.Descripcion AS [Tipos_movimientos.Descripcion], 
            T.Ultimo_numero AS [Tipos_movimientos.Ultimo_numero], 
            T.Bloqueado AS [Tipos_movimientos.Bloqueado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Tipos_movimientos AS T
    ) AS T1";

            // The key is Entities.Tipos_movimientos, the opposite container of the FROM clause.
            // Changing one without the other would register a query under a set that it does not
            // read from.
            return new KeyValuePair<string, string>("Entities.Tipos_movimientos", a);
        }

        /// <summary>
        /// <para>Gets the view at index 920. This corresponds to the query view on the entity set 'SolrelorModel.Store.V_IncidenciasDescripciones'.</para>
        /// </summary>
        private KeyValuePair<string, string> GetView920()
        {
            // This method builds its text in a StringBuilder with an initial capacity of 8184
            // characters, where the other methods use a string literal. The builder receives a
            // single Append, so the resulting text equals the literal exactly. If the literal were
            // longer than the capacity, the builder would grow rather than cut it off.
            System.Text.StringBuilder a = new System.Text.StringBuilder(8184);
            // The constructor list and the inner SELECT must stay in the same order, one entry per
            // column, because arguments bind by position to the properties of
            // SolrelorModel.Store.V_IncidenciasDescripciones. For example, the third argument,
            // T1.[V_IncidenciasDescripciones.Id], comes from the third inner line, T.Id. Inserting
            // a column in only one list shifts every later value into the wrong property. Column
            // names are kept exactly as written, including mixed casing such as Desc_tipo_Registro
            // and Desc_Centro.
            a.Append(@"
    SELECT VALUE -- Constructing V_IncidenciasDescripciones
        [SolrelorModel.Store.V_IncidenciasDescripciones](T1.[V_IncidenciasDescripciones.Tipo_registro], T1.[V_IncidenciasDescripciones.Desc_tipo_Registro], T1.[V_IncidenciasDescripciones.Id], T1.[V_IncidenciasDescripciones.Fk_cliente], T1.[V_IncidenciasDescripciones.Municipio], T1.[V_IncidenciasDescripciones.Fecha_inicio], T1.[V_IncidenciasDescripciones.Fecha_fin], T1.[V_IncidenciasDescripciones.Fk_usuario], T1.[V_IncidenciasDescripciones.Fk_proyecto], T1.[V_IncidenciasDescripciones.Fk_tipo_incidencia], T1.[V_IncidenciasDescripciones.Visita], T1.[V_IncidenciasDescripciones.Fecha_aviso], T1.[V_IncidenciasDescripciones.Nota], T1.[V_IncidenciasDescripciones.Nota_interna], T1.[V_IncidenciasDescripciones.Tiempo_facturado], T1.[V_IncidenciasDescripciones.Tags], T1.[V_IncidenciasDescripciones.Importe], T1.[V_IncidenciasDescripciones.ProyectoDescripcion], T1.[V_IncidenciasDescripciones.TipoIncidenciaDescripcion], T1.[V_IncidenciasDescripciones.Username], T1.[V_IncidenciasDescripciones.NombreCompleto], T1.[V_IncidenciasDescripciones.Tiempo_actividad], T1.[V_IncidenciasDescripciones.Tiempo_visita], T1.[V_IncidenciasDescripciones.Facturado], T1.[V_IncidenciasDescripciones.Tiempo_hotline], T1.[V_IncidenciasDescripciones.Fk_codigo_reparto], T1.[V_IncidenciasDescripciones.Cerrado], T1.[V_IncidenciasDescripciones.Documento], T1.[V_IncidenciasDescripciones.Fecha_cierre], T1.[V_IncidenciasDescripciones.Kilometros], T1.[V_IncidenciasDescripciones.Dietas], T1.[V_IncidenciasDescripciones.Peajes], T1.[V_IncidenciasDescripciones.Fecha_control], T1.[V_IncidenciasDescripciones.Notificar], T1.[V_IncidenciasDescripciones.Persona_contacto], T1.[V_IncidenciasDescripciones.RepartoDescripcion], T1.[V_IncidenciasDescripciones.Fk_cliente2], T1.[V_IncidenciasDescripciones.NombreCompleto2], T1.[V_IncidenciasDescripciones.Fk_usuario2], T1.[V_IncidenciasDescripciones.Nombre_usuario2], T1.[V_IncidenciasDescripciones.No_mostrar_en_calendario], T1.[V_IncidenciasDescripciones.SerieTipoDoc], T1.[V_IncidenciasDescripciones.Tipo_doc], T1.[V_IncidenciasDescripciones.Numero_doc], T1.[V_IncidenciasDescripciones.Resolucion], T1.[V_IncidenciasDescripciones.Fk_tipo_resolucion], T1.[V_IncidenciasDescripciones.Desc_tipo_resolucion], T1.[V_IncidenciasDescripciones.Cantidad], T1.[V_IncidenciasDescripciones.Bultos], T1.[V_IncidenciasDescripciones.Usuario_creacion], T1.[V_IncidenciasDescripciones.Usuario_modificacion], T1.[V_IncidenciasDescripciones.Fecha_creacion], T1.[V_IncidenciasDescripciones.Fecha_ultima_modificacion], T1.[V_IncidenciasDescripciones.Fk_articulo], T1.[V_IncidenciasDescripciones.Desc_articulo], T1.[V_IncidenciasDescripciones.Fk_maquina], T1.[V_IncidenciasDescripciones.Desc_maquina], T1.[V_IncidenciasDescripciones.Fk_operacion], T1.[V_IncidenciasDescripciones.Desc_operacion], T1.[V_IncidenciasDescripciones.Desc_prioridad], T1.[V_IncidenciasDescripciones.Fk_centro], T1.[V_IncidenciasDescripciones.Desc_Centro], T1.[V_IncidenciasDescripciones.Interna], T1.[V_IncidenciasDescripciones.Fk_proceso_tiquet], T1.[V_IncidenciasDescripciones.Desc_proceso_tiquet])
    FROM (
        SELECT 
            T.Tipo_registro AS [V_IncidenciasDescripciones.Tipo_registro], 
            T.Desc_tipo_Registro AS [V_IncidenciasDescripciones.Desc_tipo_Registro], 
            T.Id AS [V_IncidenciasDescripciones.Id], 
            T.Fk_cliente AS [V_IncidenciasDescripciones.Fk_cliente], 
            T.Municipio AS [V_IncidenciasDescripciones.Municipio], 
            T.Fecha_inicio AS [V_IncidenciasDescripciones.Fecha_inicio], 
            T.Fecha_fin AS [V_IncidenciasDescripciones.Fecha_fin], 
            T.Fk_usuario AS [V_IncidenciasDescripciones.Fk_usuario], 
            T.Fk_proyecto AS [V_IncidenciasDescripciones.Fk_proyecto], 
            T.Fk_tipo_incidencia AS [V_IncidenciasDescripciones.Fk_tipo_incidencia], 
            T.Visita AS [V_IncidenciasDescripciones.Visita], 
            T.Fecha_aviso AS [V_IncidenciasDescripciones.Fecha_aviso], 
            T.Nota AS [V_IncidenciasDescripciones.Nota], 
            T.Nota_interna AS [V_IncidenciasDescripciones.Nota_interna], 
            T.Tiempo_facturado AS [V_IncidenciasDescripciones.Tiempo_facturado], 
            T.Tags AS [V_IncidenciasDescripciones.Tags], 
            T.Importe AS [V_IncidenciasDescripciones.Importe], 
            T.ProyectoDescripcion AS [V_IncidenciasDescripciones.ProyectoDescripcion], 
            T.TipoIncidenciaDescripcion AS [V_IncidenciasDescripciones.TipoIncidenciaDescripcion], 
            T.Username AS [V_IncidenciasDescripciones.Username], 
            T.NombreCompleto AS [V_IncidenciasDescripciones.NombreCompleto], 
            T.Tiempo_actividad AS [V_IncidenciasDescripciones.Tiempo_actividad], 
            T.Tiempo_visita AS [V_IncidenciasDescripciones.Tiempo_visita], 
            T.Facturado AS [V_IncidenciasDescripciones.Facturado], 
            T.Tiempo_hotline AS [V_IncidenciasDescripciones.Tiempo_hotline], 
            T.Fk_codigo_reparto AS [V_IncidenciasDescripciones.Fk_codigo_reparto], 
            T.Cerrado AS [V_IncidenciasDescripciones.Cerrado], 
            T.Documento AS [V_IncidenciasDescripciones.Documento], 
            T.Fecha_cierre AS [V_IncidenciasDescripciones.Fecha_cierre], 
            T.Kilometros AS [V_IncidenciasDescripciones.Kilometros], 
            T.Dietas AS [V_IncidenciasDescripciones.Dietas], 
            T.Peajes AS [V_IncidenciasDescripciones.Peajes], 
            T.Fecha_control AS [V_IncidenciasDescripciones.Fecha_control], 
            T.Notificar AS [V_IncidenciasDescripciones.Notificar], 
            T.Persona_contacto AS [V_IncidenciasDescripciones.Persona_contacto], 
            T.RepartoDescripcion AS [V_IncidenciasDescripciones.RepartoDescripcion], 
            T.Fk_cliente2 AS [V_IncidenciasDescripciones.Fk_cliente2], 
            T.NombreCompleto2 AS [V_IncidenciasDescripciones.NombreCompleto2], 
            T.Fk_usuario2 AS [V_IncidenciasDescripciones.Fk_usuario2], 
            T.Nombre_usuario2 AS [V_IncidenciasDescripciones.Nombre_usuario2], 
            T.No_mostrar_en_calendario AS [V_IncidenciasDescripciones.No_mostrar_en_calendario], 
            T.SerieTipoDoc AS [V_IncidenciasDescripciones.SerieTipoDoc], 
            T.Tipo_doc AS [V_IncidenciasDescripciones.Tipo_doc], 
            T.Numero_doc AS [V_IncidenciasDescripciones.Numero_doc], 
            T.Resolucion AS [V_IncidenciasDescripciones.Resolucion], 
            T.Fk_tipo_resolucion AS [V_IncidenciasDescripciones.Fk_tipo_resolucion], 
            T.Desc_tipo_resolucion AS [V_IncidenciasDescripciones.Desc_tipo_resolucion], 
            T.Cantidad AS [V_IncidenciasDescripciones.Cantidad], 
            T.Bultos AS [V_IncidenciasDescripciones.Bultos], 
            T.Usuario_creacion AS [V_IncidenciasDescripciones.Usuario_creacion], 
            T.Usuario_modificacion AS [V_IncidenciasDescripciones.Usuario_modificacion], 
            T.Fecha_creacion AS [V_IncidenciasDescripciones.Fecha_creacion], 
            T.Fecha_ultima_modificacion AS [V_IncidenciasDescripciones.Fecha_ultima_modificacion], 
            T.Fk_articulo AS [V_IncidenciasDescripciones.Fk_articulo], 
            T.Desc_articulo AS [V_IncidenciasDescripciones.Desc_articulo], 
            T.Fk_maquina AS [V_IncidenciasDescripciones.Fk_maquina], 
            T.Desc_maquina AS [V_IncidenciasDescripciones.Desc_maquina], 
            T.Fk_operacion AS [V_IncidenciasDescripciones.Fk_operacion], 
            T.Desc_operacion AS [V_IncidenciasDescripciones.Desc_operacion], 
            T.Desc_prioridad AS [V_IncidenciasDescripciones.Desc_prioridad], 
            T.Fk_centro AS [V_IncidenciasDescripciones.Fk_centro], 
            T.Desc_Centro AS [V_IncidenciasDescripciones.Desc_Centro], 
            T.Interna AS [V_IncidenciasDescripciones.Interna], 
            T.Fk_proceso_tiquet AS [V_IncidenciasDescripciones.Fk_proceso_tiquet], 
            T.Desc_proceso_tiquet AS [V_IncidenciasDescripciones.Desc_proceso_tiquet], 
            True AS _from0
        FROM Entities.V_IncidenciasDescripciones AS T
    ) AS T1");
            // ToString turns the builder's single appended literal into the returned query text.
            // The key names the store container, so, like GetView914, GetView916 and GetView918,
            // this is a store-side view built from the conceptual Entities set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_IncidenciasDescripciones", a.ToString());
        }
    }
}
