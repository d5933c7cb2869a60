/*
 * Supplies Entity Framework mapping views, one private method per entity set. Each method returns
 * a key/value pair: the key is an entity set name qualified by the "Entities" container, and the
 * value is an Entity SQL query that builds that set's entities from one table in
 * AgrocoopModelStoreContainer. Every query has the same two-level shape. An inner SELECT reads the
 * table's rows and renames each column to an alias, and an outer SELECT VALUE passes those
 * aliases, in order, to the AgrocoopModel entity type constructor. The methods share no state and
 * can be called in any order. Two of them assemble their text with a StringBuilder instead of a
 * single literal, but the pair they return has the same form.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the Tipos_expediente set onto the table of the same name. Entity SQL type
        /// constructors take their arguments by position, so the five aliases in the outer SELECT
        /// must follow the property order of the Tipos_expediente type. Reordering them would bind
        /// each value to a different property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView600()
        {
            // The inner query has no WHERE clause, so each row of the store table yields exactly
            // one entity. The outer query names inner columns only through their aliases, so
            // renaming an alias means changing it in both the inner list and the constructor call.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_expediente", "\r\n    SELECT VALUE -- Constructing Tipos_expediente\r\n        [AgrocoopModel.Tipos_expediente](T1.[Tipos_expediente.Id], T1.[Tipos_expediente.Descripcion], T1.[Tipos_expediente.Descripcion_corta], T1.[Tipos_expediente.Fecha_caducidad], T1.[Tipos_expediente.Caducidad])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Tipos_expediente.Id], \r\n            T.Descripcion AS [Tipos_expediente.Descripcion], \r\n            T.Descripcion_corta AS [Tipos_expediente.Descripcion_corta], \r\n            T.Fecha_caducidad AS [Tipos_expediente.Fecha_caducidad], \r\n            T.Caducidad AS [Tipos_expediente.Caducidad], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Tipos_expediente AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Tipos_expediente_tareas. It has no Id column in the query, only Fk_tipo_expediente,
        /// Fk_expediente_tarea and Orden, passed to the constructor in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView601()
        {
            // Each store column T.X is renamed to [Tipos_expediente_tareas.X]. The brackets are
            // required because the alias contains a dot, which would otherwise be read as member
            // access.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_expediente_tareas", "\r\n    SELECT VALUE -- Constructing Tipos_expediente_tareas\r\n        [AgrocoopModel.Tipos_expediente_tareas](T1.[Tipos_expediente_tareas.Fk_tipo_expediente], T1.[Tipos_expediente_tareas.Fk_expediente_tarea], T1.[Tipos_expediente_tareas.Orden])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_tipo_expediente AS [Tipos_expediente_tareas.Fk_tipo_expediente], \r\n            T.Fk_expediente_tarea AS [Tipos_expediente_tareas.Fk_expediente_tarea], \r\n            T.Orden AS [Tipos_expediente_tareas.Orden], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Tipos_expediente_tareas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Expediente_tarea_documento with five properties. Usuario and Usuario_nombre are
        /// both taken straight from their own store columns; the query derives nothing and combines
        /// nothing.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView602()
        {
            // Argument order here is Id, Fk_expediente_tarea, Usuario, Fk_documentacion,
            // Usuario_nombre. The inner SELECT lists the columns in the same order, but only the
            // outer order matters to the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea_documento", "\r\n    SELECT VALUE -- Constructing Expediente_tarea_documento\r\n        [AgrocoopModel.Expediente_tarea_documento](T1.[Expediente_tarea_documento.Id], T1.[Expediente_tarea_documento.Fk_expediente_tarea], T1.[Expediente_tarea_documento.Usuario], T1.[Expediente_tarea_documento.Fk_documentacion], T1.[Expediente_tarea_documento.Usuario_nombre])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_tarea_documento.Id], \r\n            T.Fk_expediente_tarea AS [Expediente_tarea_documento.Fk_expediente_tarea], \r\n            T.Usuario AS [Expediente_tarea_documento.Usuario], \r\n            T.Fk_documentacion AS [Expediente_tarea_documento.Fk_documentacion], \r\n            T.Usuario_nombre AS [Expediente_tarea_documento.Usuario_nombre], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Expediente_tarea_documento AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Expediente_tecnico, a three-column view with Id, Fk_expediente and Fk_tecnico.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView603()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tecnico", "\r\n    SELECT VALUE -- Constructing Expediente_tecnico\r\n        [AgrocoopModel.Expediente_tecnico](T1.[Expediente_tecnico.Id], T1.[Expediente_tecnico.Fk_expediente], T1.[Expediente_tecnico.Fk_tecnico])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_tecnico.Id], \r\n            T.Fk_expediente AS [Expediente_tecnico.Fk_expediente], \r\n            T.Fk_tecnico AS [Expediente_tecnico.Fk_tecnico], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Expediente_tecnico AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Expediente_estados. This set uses Codigo instead of Id as its first property, so
        /// that column comes first in the constructor call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView604()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_estados", "\r\n    SELECT VALUE -- Constructing Expediente_estados\r\n        [AgrocoopModel.Expediente_estados](T1.[Expediente_estados.Codigo], T1.[Expediente_estados.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Expediente_estados.Codigo], \r\n            T.Descripcion AS [Expediente_estados.Descripcion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Expediente_estados AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Persona_certificado_do. Its properties are Fk_persona, Fk_do and
        /// Numero_certificado, in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView605()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Persona_certificado_do", "\r\n    SELECT VALUE -- Constructing Persona_certificado_do\r\n        [AgrocoopModel.Persona_certificado_do](T1.[Persona_certificado_do.Fk_persona], T1.[Persona_certificado_do.Fk_do], T1.[Persona_certificado_do.Numero_certificado])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_persona AS [Persona_certificado_do.Fk_persona], \r\n            T.Fk_do AS [Persona_certificado_do.Fk_do], \r\n            T.Numero_certificado AS [Persona_certificado_do.Numero_certificado], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Persona_certificado_do AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Expediente_tarea, the widest single-literal view in this class, with thirteen
        /// constructor arguments.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView606()
        {
            // Worked example: store column T.Fecha_cierre becomes alias
            // [Expediente_tarea.Fecha_cierre], which is the tenth constructor argument. It follows
            // Id, Fk_expediente, Fk_tarea, Cerrada, Validada, Respuesta_cliente, Orden, Abierta
            // and Fecha_apertura, so the tenth property of the type receives it. Adding a column
            // means inserting it at the matching position in the constructor list, not just
            // appending it to the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea", "\r\n    SELECT VALUE -- Constructing Expediente_tarea\r\n        [AgrocoopModel.Expediente_tarea](T1.[Expediente_tarea.Id], T1.[Expediente_tarea.Fk_expediente], T1.[Expediente_tarea.Fk_tarea], T1.[Expediente_tarea.Cerrada], T1.[Expediente_tarea.Validada], T1.[Expediente_tarea.Respuesta_cliente], T1.[Expediente_tarea.Orden], T1.[Expediente_tarea.Abierta], T1.[Expediente_tarea.Fecha_apertura], T1.[Expediente_tarea.Fecha_cierre], T1.[Expediente_tarea.Fecha_limite_cierre], T1.[Expediente_tarea.Fecha_validacion], T1.[Expediente_tarea.Fecha_apertura_sistema])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_tarea.Id], \r\n            T.Fk_expediente AS [Expediente_tarea.Fk_expediente], \r\n            T.Fk_tarea AS [Expediente_tarea.Fk_tarea], \r\n            T.Cerrada AS [Expediente_tarea.Cerrada], \r\n            T.Validada AS [Expediente_tarea.Validada], \r\n            T.Respuesta_cliente AS [Expediente_tarea.Respuesta_cliente], \r\n            T.Orden AS [Expediente_tarea.Orden], \r\n            T.Abierta AS [Expediente_tarea.Abierta], \r\n            T.Fecha_apertura AS [Expediente_tarea.Fecha_apertura], \r\n            T.Fecha_cierre AS [Expediente_tarea.Fecha_cierre], \r\n            T.Fecha_limite_cierre AS [Expediente_tarea.Fecha_limite_cierre], \r\n            T.Fecha_validacion AS [Expediente_tarea.Fecha_validacion], \r\n            T.Fecha_apertura_sistema AS [Expediente_tarea.Fecha_apertura_sistema], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Expediente_tarea AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Expediente_tareas_generales, with eight properties ending in Dias_limite_cierre and
        /// Orden_cuaderno_carga.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView607()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tareas_generales", "\r\n    SELECT VALUE -- Constructing Expediente_tareas_generales\r\n        [AgrocoopModel.Expediente_tareas_generales](T1.[Expediente_tareas_generales.Id], T1.[Expediente_tareas_generales.Descripcion], T1.[Expediente_tareas_generales.Envio_correo], T1.[Expediente_tareas_generales.Conlleva_documento], T1.[Expediente_tareas_generales.Publico], T1.[Expediente_tareas_generales.Es_acta], T1.[Expediente_tareas_generales.Dias_limite_cierre], T1.[Expediente_tareas_generales.Orden_cuaderno_carga])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_tareas_generales.Id], \r\n            T.Descripcion AS [Expediente_tareas_generales.Descripcion], \r\n            T.Envio_correo AS [Expediente_tareas_generales.Envio_correo], \r\n            T.Conlleva_documento AS [Expediente_tareas_generales.Conlleva_documento], \r\n            T.Publico AS [Expediente_tareas_generales.Publico], \r\n            T.Es_acta AS [Expediente_tareas_generales.Es_acta], \r\n            T.Dias_limite_cierre AS [Expediente_tareas_generales.Dias_limite_cierre], \r\n            T.Orden_cuaderno_carga AS [Expediente_tareas_generales.Orden_cuaderno_carga], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Expediente_tareas_generales AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Libros_tipo_producto, a two-property set keyed by Codigo, shaped like
        /// Expediente_estados.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView608()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_tipo_producto", "\r\n    SELECT VALUE -- Constructing Libros_tipo_producto\r\n        [AgrocoopModel.Libros_tipo_producto](T1.[Libros_tipo_producto.Codigo], T1.[Libros_tipo_producto.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_tipo_producto.Codigo], \r\n            T.Descripcion AS [Libros_tipo_producto.Descripcion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Libros_tipo_producto AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entidades_bancarias with fourteen properties. Each is copied column for column from
        /// the table, from Codigo through S_credito.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView609()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Entidades_bancarias", "\r\n    SELECT VALUE -- Constructing Entidades_bancarias\r\n        [AgrocoopModel.Entidades_bancarias](T1.[Entidades_bancarias.Codigo], T1.[Entidades_bancarias.Descripcion], T1.[Entidades_bancarias.Cif], T1.[Entidades_bancarias.Direccion1], T1.[Entidades_bancarias.Direccion2], T1.[Entidades_bancarias.C_postal], T1.[Entidades_bancarias.Poblacion], T1.[Entidades_bancarias.Provincia], T1.[Entidades_bancarias.Codigo_pais], T1.[Entidades_bancarias.Telefono], T1.[Entidades_bancarias.Fax], T1.[Entidades_bancarias.Web], T1.[Entidades_bancarias.Bic], T1.[Entidades_bancarias.S_credito])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Entidades_bancarias.Codigo], \r\n            T.Descripcion AS [Entidades_bancarias.Descripcion], \r\n            T.Cif AS [Entidades_bancarias.Cif], \r\n            T.Direccion1 AS [Entidades_bancarias.Direccion1], \r\n            T.Direccion2 AS [Entidades_bancarias.Direccion2], \r\n            T.C_postal AS [Entidades_bancarias.C_postal], \r\n            T.Poblacion AS [Entidades_bancarias.Poblacion], \r\n            T.Provincia AS [Entidades_bancarias.Provincia], \r\n            T.Codigo_pais AS [Entidades_bancarias.Codigo_pais], \r\n            T.Telefono AS [Entidades_bancarias.Telefono], \r\n            T.Fax AS [Entidades_bancarias.Fax], \r\n            T.Web AS [Entidades_bancarias.Web], \r\n            T.Bic AS [Entidades_bancarias.Bic], \r\n            T.S_credito AS [Entidades_bancarias.S_credito], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Entidades_bancarias AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Traspasos. Unlike the views above, the query text is appended in pieces before the
        /// pair is built.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView610()
        {
            // The number passed here is only the builder's starting capacity. If the appended text
            // is longer, the builder grows; if shorter, the spare room goes unused. Either way
            // ToString returns the same query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2171);
            // The pieces are cut at arbitrary points, often inside a name. For example, the
            // trailing "T" here and the "1.Traspaso_Id" that starts the next piece join into
            // T1.Traspaso_Id. Any edit must be checked against the joined text, not piece by
            // piece.
            builder.Append("\r\n    SELECT VALUE -- Constructing Traspasos\r\n        [AgrocoopModel.Traspaso](T");
            // Two alias styles are mixed in this view. Traspaso_Id, Traspaso_Numero and similar
            // names are plain identifiers used without brackets, while names such as
            // [Traspaso.Fk_serie] need brackets because of the dot. Both reach the constructor the
            // same way.
            builder.Append("1.Traspaso_Id, T1.[Traspaso.Fk_serie], T1.Traspaso_Numero, T1.Traspaso_Fecha, T1");
            builder.Append(".[Traspaso.Fecha_salida], T1.[Traspaso.Fecha_llegada], T1.Traspaso_Observaciones");
            builder.Append(", T1.[Traspaso.Fk_centro_origen], T1.[Traspaso.Fk_centro_destino], T1.Traspaso_E");
            builder.Append("stado, T1.[Traspaso.Fecha_interna_envio], T1.[Traspaso.Fecha_interna_recepcion],");
            builder.Append(" T1.[Traspaso.Usuario_envio], T1.[Traspaso.Usuario_recepcion], T1.[Traspaso.Peso");
            builder.Append("_bruto], T1.[Traspaso.Peso_neto], T1.[Traspaso.Usuario_creacion], T1.[Traspaso.F");
            builder.Append("echa_creacion], T1.[Traspaso.Numero_EMCS], T1.[Traspaso.Fecha_presentacion_EMCS]");
            builder.Append(", T1.Traspaso_Matricula1, T1.Traspaso_Matricula2, T1.[Traspaso.Fk_transportista]");
            // The ")" that opens this piece closes the constructor's argument list after 23
            // arguments, ending with Fk_transportista. The inner SELECT that follows must produce
            // the same 23 aliases, plus the constant column.
            builder.Append(")\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Traspaso_Id, \r\n            T");
            builder.Append(".Fk_serie AS [Traspaso.Fk_serie], \r\n            T.Numero AS Traspaso_Numero, \r\n ");
            builder.Append("           T.Fecha AS Traspaso_Fecha, \r\n            T.Fecha_salida AS [Traspaso.");
            builder.Append("Fecha_salida], \r\n            T.Fecha_llegada AS [Traspaso.Fecha_llegada], \r\n    ");
            builder.Append("        T.Observaciones AS Traspaso_Observaciones, \r\n            T.Fk_centro_ori");
            builder.Append("gen AS [Traspaso.Fk_centro_origen], \r\n            T.Fk_centro_destino AS [Traspa");
            builder.Append("so.Fk_centro_destino], \r\n            T.Estado AS Traspaso_Estado, \r\n            ");
            builder.Append("T.Fecha_interna_envio AS [Traspaso.Fecha_interna_envio], \r\n            T.Fecha_i");
            builder.Append("nterna_recepcion AS [Traspaso.Fecha_interna_recepcion], \r\n            T.Usuario_");
            builder.Append("envio AS [Traspaso.Usuario_envio], \r\n            T.Usuario_recepcion AS [Traspas");
            builder.Append("o.Usuario_recepcion], \r\n            T.Peso_bruto AS [Traspaso.Peso_bruto], \r\n   ");
            builder.Append("         T.Peso_neto AS [Traspaso.Peso_neto], \r\n            T.Usuario_creacion A");
            builder.Append("S [Traspaso.Usuario_creacion], \r\n            T.Fecha_creacion AS [Traspaso.Fecha");
            builder.Append("_creacion], \r\n            T.Numero_EMCS AS [Traspaso.Numero_EMCS], \r\n           ");
            builder.Append(" T.Fecha_presentacion_EMCS AS [Traspaso.Fecha_presentacion_EMCS], \r\n            ");
            builder.Append("T.Matricula1 AS Traspaso_Matricula1, \r\n            T.Matricula2 AS Traspaso_Matr");
            builder.Append("icula2, \r\n            T.Fk_transportista AS [Traspaso.Fk_transportista], \r\n     ");
            // The FROM clause reads AgrocoopModelStoreContainer.Traspasos, so the store table and
            // the entity set share the plural name.
            builder.Append("       True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Traspasos AS T\r\n");
            builder.Append("    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Traspasos", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView611()
        {
            // Maps Previsiones onto type AgrocoopModel.Previsione. Id is the twelfth argument,
            // after Serie, Numero, Fecha_hora, Fecha_hora_real, Codigo_cliente, Representante1,
            // Representante2, Bloqueo, Total_factura, Compra_venta and Fk_centro. The position
            // follows the type's property order, not which column is listed first in the table.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Previsiones", "\r\n    SELECT VALUE -- Constructing Previsiones\r\n        [AgrocoopModel.Previsione](T1.Previsione_Serie, T1.Previsione_Numero, T1.[Previsione.Fecha_hora], T1.[Previsione.Fecha_hora_real], T1.[Previsione.Codigo_cliente], T1.Previsione_Representante1, T1.Previsione_Representante2, T1.Previsione_Bloqueo, T1.[Previsione.Total_factura], T1.[Previsione.Compra_venta], T1.[Previsione.Fk_centro], T1.Previsione_Id, T1.[Previsione.Usuario_creacion], T1.[Previsione.Usuario_modificacion], T1.[Previsione.Fecha_creacion], T1.[Previsione.Notas_factura], T1.[Previsione.Campo_filtro])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS Previsione_Serie, \r\n            T.Numero AS Previsione_Numero, \r\n            T.Fecha_hora AS [Previsione.Fecha_hora], \r\n            T.Fecha_hora_real AS [Previsione.Fecha_hora_real], \r\n            T.Codigo_cliente AS [Previsione.Codigo_cliente], \r\n            T.Representante1 AS Previsione_Representante1, \r\n            T.Representante2 AS Previsione_Representante2, \r\n            T.Bloqueo AS Previsione_Bloqueo, \r\n            T.Total_factura AS [Previsione.Total_factura], \r\n            T.Compra_venta AS [Previsione.Compra_venta], \r\n            T.Fk_centro AS [Previsione.Fk_centro], \r\n            T.Id AS Previsione_Id, \r\n            T.Usuario_creacion AS [Previsione.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Previsione.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Previsione.Fecha_creacion], \r\n            T.Notas_factura AS [Previsione.Notas_factura], \r\n            T.Campo_filtro AS [Previsione.Campo_filtro], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Previsiones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Previsiones_lineas, again built with a StringBuilder and split mid-name in the same
        /// way as the Traspasos view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView612()
        {
            // Starting capacity only; the builder grows past it if needed, and the query text does
            // not depend on this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2209);
            builder.Append("\r\n    SELECT VALUE -- Constructing Previsiones_lineas\r\n        [AgrocoopModel.Pr");
            builder.Append("evisiones_lineas](T1.[Previsiones_lineas.Id], T1.[Previsiones_lineas.Serie], T1.");
            builder.Append("[Previsiones_lineas.Numero], T1.[Previsiones_lineas.Linea], T1.[Previsiones_line");
            builder.Append("as.Fk_articulo], T1.[Previsiones_lineas.Articulo_descripcion], T1.[Previsiones_l");
            builder.Append("ineas.Precio_coste_articulo], T1.[Previsiones_lineas.Precio_bruto], T1.[Previsio");
            builder.Append("nes_lineas.Precio_neto], T1.[Previsiones_lineas.Bultos], T1.[Previsiones_lineas.");
            builder.Append("Cantidad], T1.[Previsiones_lineas.Importe_bruto], T1.[Previsiones_lineas.Importe");
            builder.Append("_base], T1.[Previsiones_lineas.Observaciones], T1.[Previsiones_lineas.Orden], T1");
            builder.Append(".[Previsiones_lineas.PVP], T1.[Previsiones_lineas.Importe_neto], T1.[Previsiones");
            // The constructor list contains the alias [Previsiones_lineas.Añada], whose non-ASCII
            // letter must match the inner alias exactly. The source file must be kept in an
            // encoding that preserves it.
            builder.Append("_lineas.Fk_cuenta_contable], T1.[Previsiones_lineas.Añada], T1.[Previsiones_line");
            // This ")" ends the list of 20 constructor arguments, from Id through Fk_persona. The
            // inner SELECT below must supply the same 20 aliases.
            builder.Append("as.Fk_persona])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Previsiones_l");
            builder.Append("ineas.Id], \r\n            T.Serie AS [Previsiones_lineas.Serie], \r\n            T.");
            builder.Append("Numero AS [Previsiones_lineas.Numero], \r\n            T.Linea AS [Previsiones_lin");
            builder.Append("eas.Linea], \r\n            T.Fk_articulo AS [Previsiones_lineas.Fk_articulo], \r\n ");
            builder.Append("           T.Articulo_descripcion AS [Previsiones_lineas.Articulo_descripcion], ");
            builder.Append("\r\n            T.Precio_coste_articulo AS [Previsiones_lineas.Precio_coste_articu");
            builder.Append("lo], \r\n            T.Precio_bruto AS [Previsiones_lineas.Precio_bruto], \r\n      ");
            builder.Append("      T.Precio_neto AS [Previsiones_lineas.Precio_neto], \r\n            T.Bultos ");
            builder.Append("AS [Previsiones_lineas.Bultos], \r\n            T.Cantidad AS [Previsiones_lineas.");
            builder.Append("Cantidad], \r\n            T.Importe_bruto AS [Previsiones_lineas.Importe_bruto], ");
            builder.Append("\r\n            T.Importe_base AS [Previsiones_lineas.Importe_base], \r\n           ");
            builder.Append(" T.Observaciones AS [Previsiones_lineas.Observaciones], \r\n            T.Orden AS");
            builder.Append(" [Previsiones_lineas.Orden], \r\n            T.PVP AS [Previsiones_lineas.PVP], \r\n");
            builder.Append("            T.Importe_neto AS [Previsiones_lineas.Importe_neto], \r\n            T");
            builder.Append(".Fk_cuenta_contable AS [Previsiones_lineas.Fk_cuenta_contable], \r\n            T.");
            builder.Append("[Añada] AS [Previsiones_lineas.Añada], \r\n            T.Fk_persona AS [Previsione");
            builder.Append("s_lineas.Fk_persona], \r\n            True AS _from0\r\n        FROM AgrocoopModelSt");
            // The closing text reads the Previsiones_lineas table and ends the inner query as T1,
            // the name every constructor argument is qualified with.
            builder.Append("oreContainer.Previsiones_lineas AS T\r\n    ) AS T1");
            // The key "Entities.Previsiones_lineas" matches the type name, unlike the Traspasos
            // and Previsiones views.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Previsiones_lineas", builder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView613()
        {
            // Maps Previsiones_repartos. The store columns id, fk_codigo_reparto, importe and
            // fk_linea are lower case while Porcentaje is capitalised. The aliases copy each
            // spelling as written, and the constructor references repeat them unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Previsiones_repartos", "\r\n    SELECT VALUE -- Constructing Previsiones_repartos\r\n        [AgrocoopModel.Previsiones_repartos](T1.[Previsiones_repartos.id], T1.[Previsiones_repartos.fk_codigo_reparto], T1.[Previsiones_repartos.importe], T1.[Previsiones_repartos.fk_linea], T1.[Previsiones_repartos.Porcentaje])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [Previsiones_repartos.id], \r\n            T.fk_codigo_reparto AS [Previsiones_repartos.fk_codigo_reparto], \r\n            T.importe AS [Previsiones_repartos.importe], \r\n            T.fk_linea AS [Previsiones_repartos.fk_linea], \r\n            T.Porcentaje AS [Previsiones_repartos.Porcentaje], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Previsiones_repartos AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView614()
        {
            // Maps Series_previsiones: Serie, Descripcion and Cerrada, passed in that order to a
            // three-property type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_previsiones", "\r\n    SELECT VALUE -- Constructing Series_previsiones\r\n        [AgrocoopModel.Series_previsiones](T1.[Series_previsiones.Serie], T1.[Series_previsiones.Descripcion], T1.[Series_previsiones.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_previsiones.Serie], \r\n            T.Descripcion AS [Series_previsiones.Descripcion], \r\n            T.Cerrada AS [Series_previsiones.Cerrada], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Series_previsiones AS T\r\n    ) AS T1");
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView615()
        {
            // Maps Expediente_tarea_general_plantilla with four properties: Id,
            // Fk_expediente_tarea_general, Tipo_documento and Ruta_documento. Like every other
            // view here, it reads one table unfiltered and renames each column before
            // construction.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea_general_plantilla", "\r\n    SELECT VALUE -- Constructing Expediente_tarea_general_plantilla\r\n        [AgrocoopModel.Expediente_tarea_general_plantilla](T1.[Expediente_tarea_general_plantilla.Id], T1.[Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], T1.[Expediente_tarea_general_plantilla.Tipo_documento], T1.[Expediente_tarea_general_plantilla.Ruta_documento])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_tarea_general_plantilla.Id], \r\n            T.Fk_expediente_tarea_general AS [Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], \r\n            T.Tipo_documento AS [Expediente_tarea_general_plantilla.Tipo_documento], \r\n            T.Ruta_documento AS [Expediente_tarea_general_plantilla.Ruta_documento], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Expediente_tarea_general_plantilla AS T\r\n    ) AS T1");
        }
    }
}
