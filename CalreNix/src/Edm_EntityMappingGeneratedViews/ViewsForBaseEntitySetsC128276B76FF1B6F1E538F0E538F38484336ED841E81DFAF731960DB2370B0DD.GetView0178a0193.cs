/*
 * Supplies Entity SQL query text for a series of store entity sets, one private method per set,
 * each returning a pair of the qualified store set name and its query. Every query reads all rows
 * of one set in the Entities container and projects each column under an alias into a derived row
 * named T1. The outer SELECT VALUE then builds a SolrelorModel.Store type from those aliases. The
 * methods share no state and need no call order; each one only builds and returns its pair. Most
 * return one verbatim literal, while the two widest views assemble the same kind of text from
 * fixed slices in a StringBuilder.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    
    /// <summary>
    /// Representa un contenedor de vista generado que se puede usar para consultar con respecto a la base de datos subyacente.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Returns the view for Tipos_expediente, whose constructor receives five values in the
        /// same order the inner SELECT lists them, from Id to Caducidad.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView178() {
            // Each alias such as [Tipos_expediente.Id] contains a dot, so it is wrapped in
            // brackets. The outer reference T1.[Tipos_expediente.Id] must spell that alias exactly
            // the same way, or the outer query cannot resolve it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_expediente", @"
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
        /// Returns the view for Tipos_expediente_tareas, whose projection has no Id column: only
        /// the two Fk_ columns and Orden.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView179() {
            // Type constructor arguments are matched by position, not by alias name. If the first
            // two arguments were swapped and both columns had the same type, the query would still
            // parse, but each foreign key value would land in the other property.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_expediente_tareas", @"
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
        /// Returns the view for Expediente_tarea_documento, which has five columns copied through
        /// as they are, with no value computed in the query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView180() {
            // Usuario and Usuario_nombre are separate columns with separate aliases. Each one
            // needs its own argument in the constructor, in the same relative order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tarea_documento", @"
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
        /// Returns the view for Expediente_tecnico: an Id plus two foreign key columns,
        /// Fk_expediente and Fk_tecnico.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView181() {
            // The three constructor arguments follow the three aliases one for one, so adding a
            // column means editing both the inner list and the argument list.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tecnico", @"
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
        /// Returns the view for Expediente_estados, which projects only Codigo and Descripcion and
        /// has no Id column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView182() {
            // With two columns, the constructor gets exactly two arguments. Codigo comes first
            // because the inner SELECT and the store type list it first.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_estados", @"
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
        /// Returns the view for Persona_certificado_do, whose three values are Fk_persona, Fk_do
        /// and Numero_certificado.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView183() {
            // No Id column appears here either, so the constructor starts directly with
            // T1.[Persona_certificado_do.Fk_persona].
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Persona_certificado_do", @"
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
        /// Returns the view for Expediente_tarea, the widest literal view among the task tables,
        /// with thirteen columns from Id to Fecha_apertura_sistema.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView184() {
            // The thirteen constructor arguments and the thirteen column aliases above the True AS
            // _from0 line match one for one and in the same order. A new store column needs a new
            // inner line and a new argument at the matching position.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tarea", @"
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
        /// Returns the view for Expediente_tareas_generales, with eight columns including the
        /// Dias_limite_cierre and Orden_cuaderno_carga values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView185() {
            // All eight aliases use the bracketed dotted form, so every outer reference is also
            // bracketed.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tareas_generales", @"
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
        /// Returns the view for Libros_tipo_producto, a two-column projection of Codigo and
        /// Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView186() {
            // Apart from the set name, this query has the same shape as the one for
            // Expediente_estados.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_tipo_producto", @"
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
        /// Returns the view for Entidades_bancarias, which has fourteen columns, from Codigo to
        /// S_credito. It is still written as one verbatim literal rather than built from slices.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView187() {
            // Address, contact and Bic columns are passed through without any transformation. The
            // constructor relies only on the fourteen arguments keeping the inner SELECT's order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Entidades_bancarias", @"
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
        /// Builds the Traspasos view from 28 fixed Append calls instead of one literal. Joined
        /// together, they give a query of the same shape as the literal views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView188() {
            // 2205 is only the starting capacity. StringBuilder grows when the appended text is
            // longer, so lengthening a slice cannot truncate the query; it can only cost a
            // reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2205);
            // A text search for SolrelorModel.Store.Traspasos will not find this constructor,
            // because the name breaks after Trasp and continues with asos] in the next slice.
            builder.Append("\r\n    SELECT VALUE -- Constructing Traspasos\r\n        [SolrelorModel.Store.Trasp");
            // Two alias styles are mixed here. T1.Traspasos_Id is a plain identifier without
            // brackets, while T1.[Traspasos.Fk_serie] needs brackets for its dot. Each one must
            // match its inner alias, for example T.Id AS Traspasos_Id further down.
            builder.Append("asos](T1.Traspasos_Id, T1.[Traspasos.Fk_serie], T1.Traspasos_Numero, T1.Traspaso");
            builder.Append("s_Fecha, T1.[Traspasos.Fecha_salida], T1.[Traspasos.Fecha_llegada], T1.Traspasos");
            builder.Append("_Observaciones, T1.[Traspasos.Fk_centro_origen], T1.[Traspasos.Fk_centro_destino");
            // The alias for Fecha_interna_envio starts in this slice as T1.[Traspasos.Fecha_ and
            // ends in the next. Renaming the column therefore touches two Append calls.
            builder.Append("], T1.Traspasos_Estado, T1.[Traspasos.Fecha_interna_envio], T1.[Traspasos.Fecha_");
            builder.Append("interna_recepcion], T1.[Traspasos.Usuario_envio], T1.[Traspasos.Usuario_recepcio");
            builder.Append("n], T1.[Traspasos.Peso_bruto], T1.[Traspasos.Peso_neto], T1.[Traspasos.Usuario_c");
            builder.Append("reacion], T1.[Traspasos.Fecha_creacion], T1.[Traspasos.Numero_EMCS], T1.[Traspas");
            builder.Append("os.Fecha_presentacion_EMCS], T1.Traspasos_Matricula1, T1.Traspasos_Matricula2, T");
            // After the constructor closes, the derived table begins. The \r\n sequences and runs
            // of spaces only lay out the text; they do not change what the query selects.
            builder.Append("1.[Traspasos.Fk_transportista])\r\n    FROM (\r\n        SELECT \r\n            T.Id A");
            builder.Append("S Traspasos_Id, \r\n            T.Fk_serie AS [Traspasos.Fk_serie], \r\n            ");
            builder.Append("T.Numero AS Traspasos_Numero, \r\n            T.Fecha AS Traspasos_Fecha, \r\n      ");
            builder.Append("      T.Fecha_salida AS [Traspasos.Fecha_salida], \r\n            T.Fecha_llegada ");
            builder.Append("AS [Traspasos.Fecha_llegada], \r\n            T.Observaciones AS Traspasos_Observa");
            builder.Append("ciones, \r\n            T.Fk_centro_origen AS [Traspasos.Fk_centro_origen], \r\n    ");
            // The Estado column is split as T.Es plus tado AS Traspasos_Estado. Together the two
            // pieces form an underscore alias, which matches T1.Traspasos_Estado in the
            // constructor.
            builder.Append("        T.Fk_centro_destino AS [Traspasos.Fk_centro_destino], \r\n            T.Es");
            builder.Append("tado AS Traspasos_Estado, \r\n            T.Fecha_interna_envio AS [Traspasos.Fech");
            builder.Append("a_interna_envio], \r\n            T.Fecha_interna_recepcion AS [Traspasos.Fecha_in");
            builder.Append("terna_recepcion], \r\n            T.Usuario_envio AS [Traspasos.Usuario_envio], \r\n");
            builder.Append("            T.Usuario_recepcion AS [Traspasos.Usuario_recepcion], \r\n            ");
            builder.Append("T.Peso_bruto AS [Traspasos.Peso_bruto], \r\n            T.Peso_neto AS [Traspasos.");
            builder.Append("Peso_neto], \r\n            T.Usuario_creacion AS [Traspasos.Usuario_creacion], \r\n");
            builder.Append("            T.Fecha_creacion AS [Traspasos.Fecha_creacion], \r\n            T.Nume");
            // Numero_EMCS and Fecha_presentacion_EMCS keep their upper-case suffix in both the
            // source column and the alias, exactly as the constructor references them.
            builder.Append("ro_EMCS AS [Traspasos.Numero_EMCS], \r\n            T.Fecha_presentacion_EMCS AS [");
            builder.Append("Traspasos.Fecha_presentacion_EMCS], \r\n            T.Matricula1 AS Traspasos_Matr");
            builder.Append("icula1, \r\n            T.Matricula2 AS Traspasos_Matricula2, \r\n            T.Fk_t");
            builder.Append("ransportista AS [Traspasos.Fk_transportista], \r\n            True AS _from0\r\n    ");
            // The last slice closes the derived table and names it T1. That name is the prefix of
            // every argument in the constructor slices above.
            builder.Append("    FROM Entities.Traspasos AS T\r\n    ) AS T1");
            // The key must be the store entity set name as it appears in
            // SolrelorModelStoreContainer; the joined query text is the value paired with it.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Traspasos", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Previsiones. Here Id is the twelfth constructor argument, after
        /// Fk_centro, because the arguments follow the store type's property order rather than any
        /// key-first rule.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView189() {
            // Serie, Numero, Representante1, Representante2, Bloqueo and Id use plain underscore
            // aliases; the other eleven columns use bracketed dotted ones. An outer reference in
            // the wrong style, such as T1.[Previsiones.Id], would not match any alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Previsiones", @"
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
        /// Builds the Previsiones_lineas view from slices, like GetView188. The query carries
        /// twenty columns, from Id to Fk_persona.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView190() {
            // 2196 is likewise only an initial capacity hint for the builder; the joined text may
            // be shorter or longer without error.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2196);
            // The slices here also split identifiers, for example "SolrelorModel.St" +
            // "ore.Previsiones_lineas", so none of them can be reordered, trimmed or replaced in
            // isolation.
            builder.Append("\r\n    SELECT VALUE -- Constructing Previsiones_lineas\r\n        [SolrelorModel.St");
            builder.Append("ore.Previsiones_lineas](T1.[Previsiones_lineas.Id], T1.[Previsiones_lineas.Serie");
            builder.Append("], T1.[Previsiones_lineas.Numero], T1.[Previsiones_lineas.Linea], T1.[Previsione");
            builder.Append("s_lineas.Fk_articulo], T1.[Previsiones_lineas.Articulo_descripcion], T1.[Previsi");
            builder.Append("ones_lineas.Precio_coste_articulo], T1.[Previsiones_lineas.Precio_bruto], T1.[Pr");
            builder.Append("evisiones_lineas.Precio_neto], T1.[Previsiones_lineas.Bultos], T1.[Previsiones_l");
            builder.Append("ineas.Cantidad], T1.[Previsiones_lineas.Importe_bruto], T1.[Previsiones_lineas.I");
            builder.Append("mporte_base], T1.[Previsiones_lineas.Observaciones], T1.[Previsiones_lineas.Orde");
            builder.Append("n], T1.[Previsiones_lineas.PVP], T1.[Previsiones_lineas.Importe_neto], T1.[Previ");
            // The column name Añada contains a non-ASCII letter held directly in the string. The
            // source file's encoding must keep that character, or the query will name a column
            // that does not exist.
            builder.Append("siones_lineas.Fk_cuenta_contable], T1.[Previsiones_lineas.Añada], T1.[Previsione");
            // The constructor list ends with Fk_persona. In the same slice, the inner SELECT
            // starts with the Id alias, split across this slice and the next.
            builder.Append("s_lineas.Fk_persona])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Previsi");
            builder.Append("ones_lineas.Id], \r\n            T.Serie AS [Previsiones_lineas.Serie], \r\n        ");
            builder.Append("    T.Numero AS [Previsiones_lineas.Numero], \r\n            T.Linea AS [Prevision");
            builder.Append("es_lineas.Linea], \r\n            T.Fk_articulo AS [Previsiones_lineas.Fk_articulo");
            builder.Append("], \r\n            T.Articulo_descripcion AS [Previsiones_lineas.Articulo_descripc");
            builder.Append("ion], \r\n            T.Precio_coste_articulo AS [Previsiones_lineas.Precio_coste_");
            builder.Append("articulo], \r\n            T.Precio_bruto AS [Previsiones_lineas.Precio_bruto], \r\n");
            // Precio_neto ends one line and Bultos begins in the next slice as T.B plus ultos.
            // Inserting a column between them means editing across that split.
            builder.Append("            T.Precio_neto AS [Previsiones_lineas.Precio_neto], \r\n            T.B");
            builder.Append("ultos AS [Previsiones_lineas.Bultos], \r\n            T.Cantidad AS [Previsiones_l");
            builder.Append("ineas.Cantidad], \r\n            T.Importe_bruto AS [Previsiones_lineas.Importe_br");
            builder.Append("uto], \r\n            T.Importe_base AS [Previsiones_lineas.Importe_base], \r\n     ");
            builder.Append("       T.Observaciones AS [Previsiones_lineas.Observaciones], \r\n            T.Or");
            builder.Append("den AS [Previsiones_lineas.Orden], \r\n            T.PVP AS [Previsiones_lineas.PV");
            builder.Append("P], \r\n            T.Importe_neto AS [Previsiones_lineas.Importe_neto], \r\n       ");
            builder.Append("     T.Fk_cuenta_contable AS [Previsiones_lineas.Fk_cuenta_contable], \r\n        ");
            // T.[Añada] is bracketed on the source side as well as in its alias. All the other
            // source columns in this view are written bare.
            builder.Append("    T.[Añada] AS [Previsiones_lineas.Añada], \r\n            T.Fk_persona AS [Prev");
            builder.Append("isiones_lineas.Fk_persona], \r\n            True AS _from0\r\n        FROM Entities.");
            builder.Append("Previsiones_lineas AS T\r\n    ) AS T1");
            // builder.ToString() creates a new string on each call, so every call rebuilds the
            // full twenty-column text instead of reusing an earlier result.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Previsiones_lineas", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Previsiones_repartos, which has five columns: id,
        /// fk_codigo_reparto, importe, fk_linea and Porcentaje.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView191() {
            // The lower-case names id, fk_codigo_reparto, importe and fk_linea sit next to a
            // capitalised Porcentaje. Each alias and outer reference repeats the source name's
            // casing exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Previsiones_repartos", @"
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
        /// Returns the view for Series_previsiones, with three columns: Serie, Descripcion and
        /// Cerrada.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView192() {
            // Serie is bracketed here as [Series_previsiones.Serie], unlike the underscore alias
            // Previsiones_Serie in the Previsiones view. The two styles belong to separate queries
            // and do not interact.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_previsiones", @"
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
        /// Returns the view for Expediente_tarea_general_plantilla, whose four columns are an Id, a
        /// foreign key to the general task, Tipo_documento and Ruta_documento.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView193() {
            // The long aliases such as
            // [Expediente_tarea_general_plantilla.Fk_expediente_tarea_general] are repeated word
            // for word in the constructor. Renaming the set or a column means changing both copies
            // as well as the key string.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tarea_general_plantilla", @"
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
