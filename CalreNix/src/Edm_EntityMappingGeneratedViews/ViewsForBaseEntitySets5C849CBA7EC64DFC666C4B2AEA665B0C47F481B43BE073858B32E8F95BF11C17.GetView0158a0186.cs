/*
 * Supplies Entity SQL mapping views for a run of store entity sets, one private method per set,
 * numbered 158 through 186. Each method puts a query into a new StringBuilder. The query reads a
 * conceptual set under Entities, gives every property an alias in a nested SELECT, and then builds
 * a row of the matching SolrelorModel.Store type from those aliases. Each method returns a pair
 * whose key is the store set's full name and whose value is the query text, so the pair ties one
 * store set to the view that describes its rows. The methods share no state, and none of them
 * needs another to have run first.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// View data for the Storage Model
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Asientos_cuentas_contables store set, which at eighteen columns
        /// is the widest here. This method passes the query straight to the StringBuilder
        /// constructor, while the later methods call Append on an empty builder; ToString returns
        /// the same text either way. The store type constructor takes its arguments by position, so
        /// the order of the eighteen T1 references must follow the property order of
        /// SolrelorModel.Store.Asientos_cuentas_contables. Swapping two references would hand each
        /// value to the other's property.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView158()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder(@"
    SELECT VALUE -- Constructing Asientos_cuentas_contables
        [SolrelorModel.Store.Asientos_cuentas_contables](T1.[Asientos_cuentas_contables.Codigo], T1.[Asientos_cuentas_contables.Descripcion], T1.[Asientos_cuentas_contables.fk_plantilla1], T1.[Asientos_cuentas_contables.fk_plantilla2], T1.[Asientos_cuentas_contables.mensaje_aviso], T1.[Asientos_cuentas_contables.Digitos_ultimo_nivel], T1.[Asientos_cuentas_contables.Control_divisa], T1.[Asientos_cuentas_contables.Control_fecha_valor], T1.[Asientos_cuentas_contables.Control_tipo_documento], T1.[Asientos_cuentas_contables.Prevision_cobros_pagos], T1.[Asientos_cuentas_contables.Subclase_retencion], T1.[Asientos_cuentas_contables.Es_ultimo_nivel], T1.[Asientos_cuentas_contables.Efectos_pendientes], T1.[Asientos_cuentas_contables.Reparto_obligatorio], T1.[Asientos_cuentas_contables.Control_inmovilizado], T1.[Asientos_cuentas_contables.iniciar_saldo_ejercicio], T1.[Asientos_cuentas_contables.Asignar_plantilla_centro], T1.[Asientos_cuentas_contables.No_combinar_comodin_personas])
    FROM (
        SELECT 
            T.Codigo AS [Asientos_cuentas_contables.Codigo], 
            T.Descripcion AS [Asientos_cuentas_contables.Descripcion], 
            T.fk_plantilla1 AS [Asientos_cuentas_contables.fk_plantilla1], 
            T.fk_plantilla2 AS [Asientos_cuentas_contables.fk_plantilla2], 
            T.mensaje_aviso AS [Asientos_cuentas_contables.mensaje_aviso], 
            T.Digitos_ultimo_nivel AS [Asientos_cuentas_contables.Digitos_ultimo_nivel], 
            T.Control_divisa AS [Asientos_cuentas_contables.Control_divisa], 
            T.Control_fecha_valor AS [Asientos_cuentas_contables.Control_fecha_valor], 
            T.Control_tipo_documento AS [Asientos_cuentas_contables.Control_tipo_documento], 
            T.Prevision_cobros_pagos AS [Asientos_cuentas_contables.Prevision_cobros_pagos], 
            T.Subclase_retencion AS [Asientos_cuentas_contables.Subclase_retencion], 
            T.Es_ultimo_nivel AS [Asientos_cuentas_contables.Es_ultimo_nivel], 
            T.Efectos_pendientes AS [Asientos_cuentas_contables.Efectos_pendientes], 
            T.Reparto_obligatorio AS [Asientos_cuentas_contables.Reparto_obligatorio], 
            T.Control_inmovilizado AS [Asientos_cuentas_contables.Control_inmovilizado], 
            T.iniciar_saldo_ejercicio AS [Asientos_cuentas_contables.iniciar_saldo_ejercicio], 
            T.Asignar_plantilla_centro AS [Asientos_cuentas_contables.Asignar_plantilla_centro], 
            T.No_combinar_comodin_personas AS [Asientos_cuentas_contables.No_combinar_comodin_personas], 
            True AS _from0
        FROM Entities.Asientos_cuentas_contables AS T
    ) AS T1");
            // The key is the store container name, a dot, and the set name. Here that is
            // SolrelorModelStoreContainer.Asientos_cuentas_contables. The value is the complete
            // query that ToString produces from the builder.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Asientos_cuentas_contables", builder.ToString());
        }
        /// <summary>
        /// Builds the two-column view for Libros. Its aliases use an underscore, as in
        /// Libros_Codigo, where most other methods use a bracketed dotted alias. Either style works
        /// only because the outer constructor names each alias exactly as the inner SELECT defines
        /// it, so renaming an alias means changing both places together.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView159()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The verbatim @ string keeps the line breaks and indentation inside the query text,
            // and Entity SQL ignores that whitespace. Inside the query, the text after -- runs to
            // the end of its line as an Entity SQL comment, so it names the constructed type
            // without changing the result.
            builder.Append(@"
    SELECT VALUE -- Constructing Libros
        [SolrelorModel.Store.Libros](T1.Libros_Codigo, T1.Libros_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Libros_Codigo, 
            T.Descripcion AS Libros_Descripcion, 
            True AS _from0
        FROM Entities.Libros AS T
    ) AS T1");
            // The key repeats the store set name that follows SolrelorModel.Store in the
            // constructor above.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Libros_categorias. It copies Codigo and Descripcion one to one from
        /// the conceptual set of the same name into the store type of the same name.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView160()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // Dotted aliases such as Libros_categorias.Codigo stay inside square brackets. Without
            // them, the dot in T1.Libros_categorias.Codigo would be read as member access on a
            // property named Libros_categorias, which T1 does not have.
            builder.Append(@"
    SELECT VALUE -- Constructing Libros_categorias
        [SolrelorModel.Store.Libros_categorias](T1.[Libros_categorias.Codigo], T1.[Libros_categorias.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_categorias.Codigo], 
            T.Descripcion AS [Libros_categorias.Descripcion], 
            True AS _from0
        FROM Entities.Libros_categorias AS T
    ) AS T1");
            // Same key pattern as the other methods: container name, dot, store set name. That
            // name is also the one inside the SolrelorModel.Store constructor above.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_categorias", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_clase_doc_acomp view, which has the same two-column shape as
        /// GetView160. The query assumes that both the conceptual set and the store type expose
        /// Codigo and Descripcion under those names.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView161()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The inner SELECT adds the constant True AS _from0 to every row of T. The outer
            // constructor does not read that column, so each store row holds only Codigo and
            // Descripcion.
            builder.Append(@"
    SELECT VALUE -- Constructing Libros_clase_doc_acomp
        [SolrelorModel.Store.Libros_clase_doc_acomp](T1.[Libros_clase_doc_acomp.Codigo], T1.[Libros_clase_doc_acomp.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_clase_doc_acomp.Codigo], 
            T.Descripcion AS [Libros_clase_doc_acomp.Descripcion], 
            True AS _from0
        FROM Entities.Libros_clase_doc_acomp AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_clase_doc_acomp", builder.ToString());
        }
        /// <summary>
        /// Builds the four-column view for Libros_color. After Codigo and Descripcion it carries
        /// n_col_ventas_emcs and Inactivo_expedientes, both passed through under the same names on
        /// each side.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView162()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // Each property is taken from T, the conceptual row, and read back from T1 in this
            // order: Codigo, Descripcion, n_col_ventas_emcs, Inactivo_expedientes. That is also
            // the position order of the store constructor's arguments.
            builder.Append(@"
    SELECT VALUE -- Constructing Libros_color
        [SolrelorModel.Store.Libros_color](T1.[Libros_color.Codigo], T1.[Libros_color.Descripcion], T1.[Libros_color.n_col_ventas_emcs], T1.[Libros_color.Inactivo_expedientes])
    FROM (
        SELECT 
            T.Codigo AS [Libros_color.Codigo], 
            T.Descripcion AS [Libros_color.Descripcion], 
            T.n_col_ventas_emcs AS [Libros_color.n_col_ventas_emcs], 
            T.Inactivo_expedientes AS [Libros_color.Inactivo_expedientes], 
            True AS _from0
        FROM Entities.Libros_color AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_color", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_formatos view, another two-column copy of Codigo and Descripcion from
        /// the conceptual set into the store set of the same name.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView163()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Libros_formatos
        [SolrelorModel.Store.Libros_formatos](T1.[Libros_formatos.Codigo], T1.[Libros_formatos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_formatos.Codigo], 
            T.Descripcion AS [Libros_formatos.Descripcion], 
            True AS _from0
        FROM Entities.Libros_formatos AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_formatos", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_manipulaciones view. The store row is built from exactly the two
        /// aliases the inner query defines. A property added to the conceptual set therefore
        /// reaches the store set only after both the inner SELECT list and the constructor list
        /// name it.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView164()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Libros_manipulaciones
        [SolrelorModel.Store.Libros_manipulaciones](T1.[Libros_manipulaciones.Codigo], T1.[Libros_manipulaciones.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_manipulaciones.Codigo], 
            T.Descripcion AS [Libros_manipulaciones.Descripcion], 
            True AS _from0
        FROM Entities.Libros_manipulaciones AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_manipulaciones", builder.ToString());
        }
        /// <summary>
        /// Builds the three-column Libros_tipos_movimientos view, with Tipo_entradas_salidas third
        /// after Codigo and Descripcion, in the same order in both SELECT lists.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView165()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // As in the other views, the outer query has no WHERE clause, so it yields one store
            // row for every row of Entities.Libros_tipos_movimientos. For example, an empty
            // conceptual set yields an empty view.
            builder.Append(@"
    SELECT VALUE -- Constructing Libros_tipos_movimientos
        [SolrelorModel.Store.Libros_tipos_movimientos](T1.[Libros_tipos_movimientos.Codigo], T1.[Libros_tipos_movimientos.Descripcion], T1.[Libros_tipos_movimientos.Tipo_entradas_salidas])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipos_movimientos.Codigo], 
            T.Descripcion AS [Libros_tipos_movimientos.Descripcion], 
            T.Tipo_entradas_salidas AS [Libros_tipos_movimientos.Tipo_entradas_salidas], 
            True AS _from0
        FROM Entities.Libros_tipos_movimientos AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_tipos_movimientos", builder.ToString());
        }
        /// <summary>
        /// Builds the Libros_tipos_practicas view, with the same two-column Codigo and Descripcion
        /// shape as the other Libros lookup sets above.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView166()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Libros_tipos_practicas
        [SolrelorModel.Store.Libros_tipos_practicas](T1.[Libros_tipos_practicas.Codigo], T1.[Libros_tipos_practicas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipos_practicas.Codigo], 
            T.Descripcion AS [Libros_tipos_practicas.Descripcion], 
            True AS _from0
        FROM Entities.Libros_tipos_practicas AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_tipos_practicas", builder.ToString());
        }
        /// <summary>
        /// Builds the Zonas_vinicolas view. It copies Codigo and Descripcion from the conceptual
        /// set into the store set; both sets are named Zonas_vinicolas.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView167()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Zonas_vinicolas
        [SolrelorModel.Store.Zonas_vinicolas](T1.[Zonas_vinicolas.Codigo], T1.[Zonas_vinicolas.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Zonas_vinicolas.Codigo], 
            T.Descripcion AS [Zonas_vinicolas.Descripcion], 
            True AS _from0
        FROM Entities.Zonas_vinicolas AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Zonas_vinicolas", builder.ToString());
        }
        /// <summary>
        /// Builds the five-column Relacion_personas view. It starts with Id rather than Codigo,
        /// followed by Fk_persona1, Fk_persona2, Porcentaje_particion and Tipo_relacion in that
        /// order.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView168()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The inner and outer lists must stay in step. Moving Fk_persona2 ahead of Fk_persona1
            // in the constructor alone would hand each value to the other's property.
            builder.Append(@"
    SELECT VALUE -- Constructing Relacion_personas
        [SolrelorModel.Store.Relacion_personas](T1.[Relacion_personas.Id], T1.[Relacion_personas.Fk_persona1], T1.[Relacion_personas.Fk_persona2], T1.[Relacion_personas.Porcentaje_particion], T1.[Relacion_personas.Tipo_relacion])
    FROM (
        SELECT 
            T.Id AS [Relacion_personas.Id], 
            T.Fk_persona1 AS [Relacion_personas.Fk_persona1], 
            T.Fk_persona2 AS [Relacion_personas.Fk_persona2], 
            T.Porcentaje_particion AS [Relacion_personas.Porcentaje_particion], 
            T.Tipo_relacion AS [Relacion_personas.Tipo_relacion], 
            True AS _from0
        FROM Entities.Relacion_personas AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Relacion_personas", builder.ToString());
        }
        /// <summary>
        /// Builds the two-column Tipos_cyc view, copying Codigo and Descripcion from the conceptual
        /// set of the same name.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView169()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Tipos_cyc
        [SolrelorModel.Store.Tipos_cyc](T1.[Tipos_cyc.Codigo], T1.[Tipos_cyc.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_cyc.Codigo], 
            T.Descripcion AS [Tipos_cyc.Descripcion], 
            True AS _from0
        FROM Entities.Tipos_cyc AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_cyc", builder.ToString());
        }
        /// <summary>
        /// Builds the Accion view. It is the only method here whose conceptual set name differs
        /// from its store set: rows come from Entities.Accions but are built as
        /// SolrelorModel.Store.Accion. It also mixes alias styles. Id, Descripcion and Orden use
        /// underscore aliases, and the other seven properties use bracketed dotted ones.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView170()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The constructor lists Accion_Orden sixth, between Fk_expediente_seccion_habitual and
            // Fk_expediente_tareas_generales. The argument's position, not its alias, decides
            // which store property gets each value, so this position has to match the store type.
            builder.Append(@"
    SELECT VALUE -- Constructing Accion
        [SolrelorModel.Store.Accion](T1.Accion_Id, T1.Accion_Descripcion, T1.[Accion.Formato_datos_accion], T1.[Accion.Desc_corta], T1.[Accion.Fk_expediente_seccion_habitual], T1.Accion_Orden, T1.[Accion.Fk_expediente_tareas_generales], T1.[Accion.Respuesta_si], T1.[Accion.Respuesta_no], T1.[Accion.Respuesta_na])
    FROM (
        SELECT 
            T.Id AS Accion_Id, 
            T.Descripcion AS Accion_Descripcion, 
            T.Formato_datos_accion AS [Accion.Formato_datos_accion], 
            T.Desc_corta AS [Accion.Desc_corta], 
            T.Fk_expediente_seccion_habitual AS [Accion.Fk_expediente_seccion_habitual], 
            T.Orden AS Accion_Orden, 
            T.Fk_expediente_tareas_generales AS [Accion.Fk_expediente_tareas_generales], 
            T.Respuesta_si AS [Accion.Respuesta_si], 
            T.Respuesta_no AS [Accion.Respuesta_no], 
            T.Respuesta_na AS [Accion.Respuesta_na], 
            True AS _from0
        FROM Entities.Accions AS T
    ) AS T1");
            // The key uses the store set name Accion, not Accions, the conceptual set that the
            // query reads from.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Accion", builder.ToString());
        }
        /// <summary>
        /// Builds the four-column Series_expedientes view. Its first column is Serie rather than
        /// Codigo or Id, followed by Descripcion, Ultimo_numero and Cerrada.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView171()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Series_expedientes
        [SolrelorModel.Store.Series_expedientes](T1.[Series_expedientes.Serie], T1.[Series_expedientes.Descripcion], T1.[Series_expedientes.Ultimo_numero], T1.[Series_expedientes.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_expedientes.Serie], 
            T.Descripcion AS [Series_expedientes.Descripcion], 
            T.Ultimo_numero AS [Series_expedientes.Ultimo_numero], 
            T.Cerrada AS [Series_expedientes.Cerrada], 
            True AS _from0
        FROM Entities.Series_expedientes AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_expedientes", builder.ToString());
        }
        /// <summary>
        /// Builds the five-column Accion_opciones view. It carries Id, Fk_accion, Descripcion,
        /// Genera_nc and Fk_mot_devolucion from the conceptual set of the same name.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView172()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Accion_opciones
        [SolrelorModel.Store.Accion_opciones](T1.[Accion_opciones.Id], T1.[Accion_opciones.Fk_accion], T1.[Accion_opciones.Descripcion], T1.[Accion_opciones.Genera_nc], T1.[Accion_opciones.Fk_mot_devolucion])
    FROM (
        SELECT 
            T.Id AS [Accion_opciones.Id], 
            T.Fk_accion AS [Accion_opciones.Fk_accion], 
            T.Descripcion AS [Accion_opciones.Descripcion], 
            T.Genera_nc AS [Accion_opciones.Genera_nc], 
            T.Fk_mot_devolucion AS [Accion_opciones.Fk_mot_devolucion], 
            True AS _from0
        FROM Entities.Accion_opciones AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Accion_opciones", builder.ToString());
        }
        /// <summary>
        /// Builds the three-column Expediente_seccion view, which has Orden third after Codigo and
        /// Descripcion.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView173()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Expediente_seccion
        [SolrelorModel.Store.Expediente_seccion](T1.[Expediente_seccion.Codigo], T1.[Expediente_seccion.Descripcion], T1.[Expediente_seccion.Orden])
    FROM (
        SELECT 
            T.Codigo AS [Expediente_seccion.Codigo], 
            T.Descripcion AS [Expediente_seccion.Descripcion], 
            T.Orden AS [Expediente_seccion.Orden], 
            True AS _from0
        FROM Entities.Expediente_seccion AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_seccion", builder.ToString());
        }
        /// <summary>
        /// Builds the six-column Expediente_tarea_comentario view. It carries Id,
        /// Fk_expediente_tarea, Usuario, Fecha, Comentario and Usuario_nombre, in that order on
        /// both sides.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView174()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Expediente_tarea_comentario
        [SolrelorModel.Store.Expediente_tarea_comentario](T1.[Expediente_tarea_comentario.Id], T1.[Expediente_tarea_comentario.Fk_expediente_tarea], T1.[Expediente_tarea_comentario.Usuario], T1.[Expediente_tarea_comentario.Fecha], T1.[Expediente_tarea_comentario.Comentario], T1.[Expediente_tarea_comentario.Usuario_nombre])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_comentario.Id], 
            T.Fk_expediente_tarea AS [Expediente_tarea_comentario.Fk_expediente_tarea], 
            T.Usuario AS [Expediente_tarea_comentario.Usuario], 
            T.Fecha AS [Expediente_tarea_comentario.Fecha], 
            T.Comentario AS [Expediente_tarea_comentario.Comentario], 
            T.Usuario_nombre AS [Expediente_tarea_comentario.Usuario_nombre], 
            True AS _from0
        FROM Entities.Expediente_tarea_comentario AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tarea_comentario", builder.ToString());
        }
        /// <summary>
        /// Builds the four-column Expediente_tarea_seccion_especifica view. Its columns are Id,
        /// Fk_expediente_seccion, Orden and Fk_expediente_tarea, with the two Fk columns separated
        /// by Orden.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView175()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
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
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tarea_seccion_especifica", builder.ToString());
        }
        /// <summary>
        /// Builds the four-column Tipo_expediente_accion view. It has no Id or Codigo column and
        /// starts with Fk_accion, followed by Orden_accion, Orden_texto and
        /// Fk_tipo_expediente_tarea_seccion.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView176()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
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
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipo_expediente_accion", builder.ToString());
        }
        /// <summary>
        /// Builds the five-column Tipo_expediente_tarea_seccion view, in which Id is the fourth
        /// argument rather than the first, so any edit must keep that position.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView177()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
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
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipo_expediente_tarea_seccion", builder.ToString());
        }
        /// <summary>
        /// Builds the five-column Tipos_expediente view: Id, Descripcion, Descripcion_corta,
        /// Fecha_caducidad and Caducidad.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView178()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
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
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_expediente", builder.ToString());
        }
        /// <summary>
        /// Builds the three-column Tipos_expediente_tareas view. It has neither Id nor Codigo, only
        /// Fk_tipo_expediente, Fk_expediente_tarea and Orden.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView179()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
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
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_expediente_tareas", builder.ToString());
        }
        /// <summary>
        /// Builds the five-column Expediente_tarea_documento view. It carries Id,
        /// Fk_expediente_tarea, Usuario, Fk_documentacion and Usuario_nombre.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView180()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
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
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tarea_documento", builder.ToString());
        }
        /// <summary>
        /// Builds the three-column Expediente_tecnico view: Id, Fk_expediente and Fk_tecnico.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView181()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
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
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tecnico", builder.ToString());
        }
        /// <summary>
        /// Builds the two-column Expediente_estados view, copying Codigo and Descripcion from the
        /// conceptual set of the same name.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView182()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Expediente_estados
        [SolrelorModel.Store.Expediente_estados](T1.[Expediente_estados.Codigo], T1.[Expediente_estados.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Expediente_estados.Codigo], 
            T.Descripcion AS [Expediente_estados.Descripcion], 
            True AS _from0
        FROM Entities.Expediente_estados AS T
    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_estados", builder.ToString());
        }
        /// <summary>
        /// Builds the three-column Persona_certificado_do view: Fk_persona, Fk_do and
        /// Numero_certificado, with no Id column.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView183()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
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
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Persona_certificado_do", builder.ToString());
        }
        /// <summary>
        /// Builds the Expediente_tarea view, which with thirteen columns is the second widest after
        /// Asientos_cuentas_contables. It carries Id, Fk_expediente, Fk_tarea, Cerrada, Validada,
        /// Respuesta_cliente, Orden and Abierta, then the five date fields, ending with
        /// Fecha_apertura_sistema.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView184()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // The thirteen constructor arguments follow the inner SELECT one for one. For example,
            // Fecha_limite_cierre is the eleventh in both lists, so that position must line up
            // with the store type's eleventh property.
            builder.Append(@"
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
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tarea", builder.ToString());
        }
        /// <summary>
        /// Builds the eight-column Expediente_tareas_generales view: Id, Descripcion, Envio_correo,
        /// Conlleva_documento, Publico, Es_acta, Dias_limite_cierre and Orden_cuaderno_carga.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView185()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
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
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_tareas_generales", builder.ToString());
        }
        /// <summary>
        /// Builds the last view here, the two-column Libros_tipo_producto. It copies Codigo and
        /// Descripcion like the other Libros lookup sets.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView186()
        {
            // Construct the view
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append(@"
    SELECT VALUE -- Constructing Libros_tipo_producto
        [SolrelorModel.Store.Libros_tipo_producto](T1.[Libros_tipo_producto.Codigo], T1.[Libros_tipo_producto.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipo_producto.Codigo], 
            T.Descripcion AS [Libros_tipo_producto.Descripcion], 
            True AS _from0
        FROM Entities.Libros_tipo_producto AS T
    ) AS T1");
            // The key is SolrelorModelStoreContainer.Libros_tipo_producto, which follows the same
            // container-dot-set pattern as every other method.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_tipo_producto", builder.ToString());
        }
    }
}
