/*
 * Supplies Entity SQL view definitions for entity sets of the Entities container, each returned as
 * a pair of the set name and a query string. Each private method builds one query that reads every
 * row of a single table in SolrelorModelStoreContainer. An inner SELECT renames each column to an
 * alias, and the outer SELECT VALUE passes those aliases by position to a SolrelorModel entity
 * constructor. The methods take no input and share no state, so their results do not depend on
 * call order. The class is a sealed partial subclass of EntityViewContainer, and as private
 * members these methods can be reached only from code of this class.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Entities.Asientos_cuentas_contables, which has the widest
        /// constructor here at 18 arguments. It is the only method that assembles its text through
        /// a StringBuilder instead of one concatenated expression. The two Append calls run in
        /// order, so the leading line break comes before SELECT VALUE and the returned text has the
        /// same shape as every other view string in the class.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView579()
        {
            // 2741 is only the starting capacity of the buffer. If the appended text is longer,
            // the builder grows on its own, and if it is shorter the spare room goes unused. In
            // neither case does the value change the string that ToString returns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2741);
            // Starts the text with a line break and four spaces, the same prefix every other view
            // string in this class begins with. Entity SQL treats it as whitespace, so changing it
            // alters only the layout of the text and not the query it parses to.
            builder.Append("\r\n    ");
            // The constructor takes its arguments by position, not by name. Their order must
            // follow the property order of SolrelorModel.Asientos_cuentas_contables in the
            // conceptual model. With 18 properties, moving one argument assigns values to the
            // wrong members, or fails at view validation if the types differ. Every alias inside
            // the subquery is read again by name in the outer list, so an alias must be renamed in
            // both places at once. The constant "True AS _from0" column is never passed to the
            // constructor. It only marks that each row comes from this single table.
            builder.Append("SELECT VALUE -- Constructing Asientos_cuentas_contables\r\n" +
                "        [SolrelorModel.Asientos_cuentas_contables](T1.[Asientos_cuentas_contables.Codigo], T1.[Asientos_cuentas_contables.Descripcion], T1.[Asientos_cuentas_contables.fk_plantilla1], T1.[Asientos_cuentas_contables.fk_plantilla2], T1.[Asientos_cuentas_contables.mensaje_aviso], T1.[Asientos_cuentas_contables.Digitos_ultimo_nivel], T1.[Asientos_cuentas_contables.Control_divisa], T1.[Asientos_cuentas_contables.Control_fecha_valor], T1.[Asientos_cuentas_contables.Control_tipo_documento], T1.[Asientos_cuentas_contables.Prevision_cobros_pagos], T1.[Asientos_cuentas_contables.Subclase_retencion], T1.[Asientos_cuentas_contables.Es_ultimo_nivel], T1.[Asientos_cuentas_contables.Efectos_pendientes], T1.[Asientos_cuentas_contables.Reparto_obligatorio], T1.[Asientos_cuentas_contables.Control_inmovilizado], T1.[Asientos_cuentas_contables.iniciar_saldo_ejercicio], T1.[Asientos_cuentas_contables.Asignar_plantilla_centro], T1.[Asientos_cuentas_contables.No_combinar_comodin_personas])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Asientos_cuentas_contables.Codigo], \r\n" +
                "            T.Descripcion AS [Asientos_cuentas_contables.Descripcion], \r\n" +
                "            T.fk_plantilla1 AS [Asientos_cuentas_contables.fk_plantilla1], \r\n" +
                "            T.fk_plantilla2 AS [Asientos_cuentas_contables.fk_plantilla2], \r\n" +
                "            T.mensaje_aviso AS [Asientos_cuentas_contables.mensaje_aviso], \r\n" +
                "            T.Digitos_ultimo_nivel AS [Asientos_cuentas_contables.Digitos_ultimo_nivel], \r\n" +
                "            T.Control_divisa AS [Asientos_cuentas_contables.Control_divisa], \r\n" +
                "            T.Control_fecha_valor AS [Asientos_cuentas_contables.Control_fecha_valor], \r\n" +
                "            T.Control_tipo_documento AS [Asientos_cuentas_contables.Control_tipo_documento], \r\n" +
                "            T.Prevision_cobros_pagos AS [Asientos_cuentas_contables.Prevision_cobros_pagos], \r\n" +
                "            T.Subclase_retencion AS [Asientos_cuentas_contables.Subclase_retencion], \r\n" +
                "            T.Es_ultimo_nivel AS [Asientos_cuentas_contables.Es_ultimo_nivel], \r\n" +
                "            T.Efectos_pendientes AS [Asientos_cuentas_contables.Efectos_pendientes], \r\n" +
                "            T.Reparto_obligatorio AS [Asientos_cuentas_contables.Reparto_obligatorio], \r\n" +
                "            T.Control_inmovilizado AS [Asientos_cuentas_contables.Control_inmovilizado], \r\n" +
                "            T.iniciar_saldo_ejercicio AS [Asientos_cuentas_contables.iniciar_saldo_ejercicio], \r\n" +
                "            T.Asignar_plantilla_centro AS [Asientos_cuentas_contables.Asignar_plantilla_centro], \r\n" +
                "            T.No_combinar_comodin_personas AS [Asientos_cuentas_contables.No_combinar_comodin_personas], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Asientos_cuentas_contables AS T\r\n" +
                "    ) AS T1");
            // The key names the entity set in the Entities container, and the value is the text
            // appended above. ToString runs once, after both appends. Calling it before the second
            // append would return only the leading whitespace, which is not a query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_cuentas_contables", builder.ToString());
        }
        /// <summary>
        /// Builds Entities.Libros. Here the set name (Libros) and the entity type
        /// (SolrelorModel.Libro) differ in number, so the key follows the set and the constructor
        /// follows the type. Writing either one with the other's name would point the view at a set
        /// or type that does not exist.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView580()
        {
            // The aliases here are plain names such as Libro_Codigo with no dot, so they are
            // written without brackets where they are defined and where T1 reads them. As a worked
            // case, a Libros row with Codigo 7 and Descripcion "a" leaves the inner SELECT as (7,
            // "a", True) and becomes Libro(7, "a").
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros",
                "\r\n    SELECT VALUE -- Constructing Libros\r\n" +
                "        [SolrelorModel.Libro](T1.Libro_Codigo, T1.Libro_Descripcion)\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS Libro_Codigo, \r\n" +
                "            T.Descripcion AS Libro_Descripcion, \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Libros AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Libros_categorias, where the set, the entity type and the store table
        /// all share one name. Only Codigo and Descripcion are read, in that order. With no WHERE
        /// clause or join, every row of the table becomes exactly one entity, and an empty table
        /// gives an empty set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView581()
        {
            // The text after -- on the SELECT VALUE line is an Entity SQL comment that runs to the
            // end of the line. The \r\n that follows it is what ends the comment. If that line
            // break were removed, the constructor call and the rest of the query would fall inside
            // the comment and the view would no longer parse.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_categorias",
                "\r\n    SELECT VALUE -- Constructing Libros_categorias\r\n" +
                "        [SolrelorModel.Libros_categorias](T1.[Libros_categorias.Codigo], T1.[Libros_categorias.Descripcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Libros_categorias.Codigo], \r\n" +
                "            T.Descripcion AS [Libros_categorias.Descripcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Libros_categorias AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Libros_clase_doc_acomp with the same two-column shape as
        /// Libros_categorias. Codigo comes first and Descripcion second, and both are passed
        /// through without any conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView582()
        {
            // Each alias contains a dot, which is why it is wrapped in square brackets everywhere
            // it is written. Without brackets, T1.Libros_clase_doc_acomp.Codigo would be read as a
            // member access on something named Libros_clase_doc_acomp, not as one column name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_clase_doc_acomp",
                "\r\n    SELECT VALUE -- Constructing Libros_clase_doc_acomp\r\n" +
                "        [SolrelorModel.Libros_clase_doc_acomp](T1.[Libros_clase_doc_acomp.Codigo], T1.[Libros_clase_doc_acomp.Descripcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Libros_clase_doc_acomp.Codigo], \r\n" +
                "            T.Descripcion AS [Libros_clase_doc_acomp.Descripcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Libros_clase_doc_acomp AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Libros_color with four properties: n_col_ventas_emcs and
        /// Inactivo_expedientes follow the usual Codigo and Descripcion. As a worked case, a store
        /// row holding the values a, b, c and d in those four columns yields Libros_color(a, b, c,
        /// d). The order is the same as the order in the inner SELECT.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView583()
        {
            // Adding a property to this type takes three edits kept in step. First, add a T.column
            // AS alias line to the inner SELECT. Second, add the matching T1.[alias] at the
            // property's position in the constructor list. Third, the column must exist in the
            // store table. Missing any one leaves an unresolved name or an argument count that
            // differs from the type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_color",
                "\r\n    SELECT VALUE -- Constructing Libros_color\r\n" +
                "        [SolrelorModel.Libros_color](T1.[Libros_color.Codigo], T1.[Libros_color.Descripcion], T1.[Libros_color.n_col_ventas_emcs], T1.[Libros_color.Inactivo_expedientes])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Libros_color.Codigo], \r\n" +
                "            T.Descripcion AS [Libros_color.Descripcion], \r\n" +
                "            T.n_col_ventas_emcs AS [Libros_color.n_col_ventas_emcs], \r\n" +
                "            T.Inactivo_expedientes AS [Libros_color.Inactivo_expedientes], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Libros_color AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Libros_formatos. The set, type and table names are identical. Only
        /// Codigo and Descripcion are mapped, so this view does not read any other column the table
        /// may have.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView584()
        {
            // The table is reached through SolrelorModelStoreContainer, the store-side container.
            // If that container or the table is renamed, the FROM clause here must change to
            // match, or the view refers to a table that is not there.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_formatos",
                "\r\n    SELECT VALUE -- Constructing Libros_formatos\r\n" +
                "        [SolrelorModel.Libros_formatos](T1.[Libros_formatos.Codigo], T1.[Libros_formatos.Descripcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Libros_formatos.Codigo], \r\n" +
                "            T.Descripcion AS [Libros_formatos.Descripcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Libros_formatos AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Libros_manipulaciones, another two-property set in the Libros group. It
        /// reads Codigo and Descripcion in the same order as its neighbours.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView585()
        {
            // T is the only source and no expression wraps a column, so each property receives the
            // stored value unchanged. A null in a column reaches the constructor as null, because
            // the view applies no default or conversion.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_manipulaciones",
                "\r\n    SELECT VALUE -- Constructing Libros_manipulaciones\r\n" +
                "        [SolrelorModel.Libros_manipulaciones](T1.[Libros_manipulaciones.Codigo], T1.[Libros_manipulaciones.Descripcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Libros_manipulaciones.Codigo], \r\n" +
                "            T.Descripcion AS [Libros_manipulaciones.Descripcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Libros_manipulaciones AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Libros_tipos_movimientos, adding a third property,
        /// Tipo_entradas_salidas, after Descripcion in both the inner and the outer list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView586()
        {
            // As a worked case, a row (Codigo c, Descripcion d, Tipo_entradas_salidas t) becomes
            // Libros_tipos_movimientos(c, d, t). If Tipo_entradas_salidas were moved ahead of
            // Descripcion in the constructor list alone, the second and third properties would be
            // filled from each other's columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_tipos_movimientos",
                "\r\n    SELECT VALUE -- Constructing Libros_tipos_movimientos\r\n" +
                "        [SolrelorModel.Libros_tipos_movimientos](T1.[Libros_tipos_movimientos.Codigo], T1.[Libros_tipos_movimientos.Descripcion], T1.[Libros_tipos_movimientos.Tipo_entradas_salidas])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Libros_tipos_movimientos.Codigo], \r\n" +
                "            T.Descripcion AS [Libros_tipos_movimientos.Descripcion], \r\n" +
                "            T.Tipo_entradas_salidas AS [Libros_tipos_movimientos.Tipo_entradas_salidas], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Libros_tipos_movimientos AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Libros_tipos_practicas from the table of the same name, mapping only
        /// Codigo and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView587()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_tipos_practicas",
                "\r\n    SELECT VALUE -- Constructing Libros_tipos_practicas\r\n" +
                "        [SolrelorModel.Libros_tipos_practicas](T1.[Libros_tipos_practicas.Codigo], T1.[Libros_tipos_practicas.Descripcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Libros_tipos_practicas.Codigo], \r\n" +
                "            T.Descripcion AS [Libros_tipos_practicas.Descripcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Libros_tipos_practicas AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Zonas_vinicolas. It lies outside the Libros naming group but follows the
        /// same two-column pattern and reads the table of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView588()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Zonas_vinicolas",
                "\r\n    SELECT VALUE -- Constructing Zonas_vinicolas\r\n" +
                "        [SolrelorModel.Zonas_vinicolas](T1.[Zonas_vinicolas.Codigo], T1.[Zonas_vinicolas.Descripcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Zonas_vinicolas.Codigo], \r\n" +
                "            T.Descripcion AS [Zonas_vinicolas.Descripcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Zonas_vinicolas AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Relacion_personas from five columns: Id, Fk_persona1, Fk_persona2,
        /// Porcentaje_particion and Tipo_relacion, read in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView589()
        {
            // Fk_persona1 and Fk_persona2 sit next to each other in both lists. Where adjacent
            // arguments share a type, exchanging them still passes view validation and silently
            // swaps the two values in every entity. Their order has to be checked by name, not by
            // a successful build.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Relacion_personas",
                "\r\n    SELECT VALUE -- Constructing Relacion_personas\r\n" +
                "        [SolrelorModel.Relacion_personas](T1.[Relacion_personas.Id], T1.[Relacion_personas.Fk_persona1], T1.[Relacion_personas.Fk_persona2], T1.[Relacion_personas.Porcentaje_particion], T1.[Relacion_personas.Tipo_relacion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Relacion_personas.Id], \r\n" +
                "            T.Fk_persona1 AS [Relacion_personas.Fk_persona1], \r\n" +
                "            T.Fk_persona2 AS [Relacion_personas.Fk_persona2], \r\n" +
                "            T.Porcentaje_particion AS [Relacion_personas.Porcentaje_particion], \r\n" +
                "            T.Tipo_relacion AS [Relacion_personas.Tipo_relacion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Relacion_personas AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Tipos_cyc from the Tipos_cyc table, using only Codigo and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView590()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_cyc",
                "\r\n    SELECT VALUE -- Constructing Tipos_cyc\r\n" +
                "        [SolrelorModel.Tipos_cyc](T1.[Tipos_cyc.Codigo], T1.[Tipos_cyc.Descripcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Tipos_cyc.Codigo], \r\n" +
                "            T.Descripcion AS [Tipos_cyc.Descripcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Tipos_cyc AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Accions from the store table Accion into the type SolrelorModel.Accion.
        /// The set name carries an extra "s" that neither the table nor the type has. The key must
        /// keep that spelling, because it is the name the model uses.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView591()
        {
            // Aliases come in two forms here. Accion_Id, Accion_Descripcion and Accion_Orden are
            // plain names with no brackets, while the rest are dotted and bracketed. Each must be
            // repeated in exactly the same form in the constructor list. For example, the sixth
            // argument is T1.Accion_Orden, and writing T1.[Accion.Orden] there would name an alias
            // the subquery never defines. Respuesta_si, Respuesta_no and Respuesta_na are
            // adjacent, so the same swap risk applies to them as to any neighbouring arguments of
            // one type.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Accions",
                "\r\n    SELECT VALUE -- Constructing Accions\r\n" +
                "        [SolrelorModel.Accion](T1.Accion_Id, T1.Accion_Descripcion, T1.[Accion.Formato_datos_accion], T1.[Accion.Desc_corta], T1.[Accion.Fk_expediente_seccion_habitual], T1.Accion_Orden, T1.[Accion.Fk_expediente_tareas_generales], T1.[Accion.Respuesta_si], T1.[Accion.Respuesta_no], T1.[Accion.Respuesta_na])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS Accion_Id, \r\n" +
                "            T.Descripcion AS Accion_Descripcion, \r\n" +
                "            T.Formato_datos_accion AS [Accion.Formato_datos_accion], \r\n" +
                "            T.Desc_corta AS [Accion.Desc_corta], \r\n" +
                "            T.Fk_expediente_seccion_habitual AS [Accion.Fk_expediente_seccion_habitual], \r\n" +
                "            T.Orden AS Accion_Orden, \r\n" +
                "            T.Fk_expediente_tareas_generales AS [Accion.Fk_expediente_tareas_generales], \r\n" +
                "            T.Respuesta_si AS [Accion.Respuesta_si], \r\n" +
                "            T.Respuesta_no AS [Accion.Respuesta_no], \r\n" +
                "            T.Respuesta_na AS [Accion.Respuesta_na], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Accion AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Series_expedientes. Its first constructor argument is Serie, not an Id
        /// or Codigo column. Argument positions follow the entity type's property order, whichever
        /// property is the key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView592()
        {
            // Ultimo_numero is read as the table holds it when the query runs. The view neither
            // computes nor increments it; it only carries the stored value into the entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_expedientes",
                "\r\n    SELECT VALUE -- Constructing Series_expedientes\r\n" +
                "        [SolrelorModel.Series_expedientes](T1.[Series_expedientes.Serie], T1.[Series_expedientes.Descripcion], T1.[Series_expedientes.Ultimo_numero], T1.[Series_expedientes.Cerrada])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Serie AS [Series_expedientes.Serie], \r\n" +
                "            T.Descripcion AS [Series_expedientes.Descripcion], \r\n" +
                "            T.Ultimo_numero AS [Series_expedientes.Ultimo_numero], \r\n" +
                "            T.Cerrada AS [Series_expedientes.Cerrada], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Series_expedientes AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Accion_opciones from its table, passing Id, Fk_accion, Descripcion,
        /// Genera_nc and Fk_mot_devolucion in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView593()
        {
            // Fk_accion is copied as a plain value. The query does not join to the Accion table,
            // so it does not check whether the value matches a row there.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Accion_opciones",
                "\r\n    SELECT VALUE -- Constructing Accion_opciones\r\n" +
                "        [SolrelorModel.Accion_opciones](T1.[Accion_opciones.Id], T1.[Accion_opciones.Fk_accion], T1.[Accion_opciones.Descripcion], T1.[Accion_opciones.Genera_nc], T1.[Accion_opciones.Fk_mot_devolucion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Accion_opciones.Id], \r\n" +
                "            T.Fk_accion AS [Accion_opciones.Fk_accion], \r\n" +
                "            T.Descripcion AS [Accion_opciones.Descripcion], \r\n" +
                "            T.Genera_nc AS [Accion_opciones.Genera_nc], \r\n" +
                "            T.Fk_mot_devolucion AS [Accion_opciones.Fk_mot_devolucion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Accion_opciones AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Expediente_seccion with three properties: Codigo, Descripcion and Orden.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView594()
        {
            // Orden is passed only as a property value. The query has no ORDER BY, so this column
            // does not set the sequence in which the view yields rows.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_seccion",
                "\r\n    SELECT VALUE -- Constructing Expediente_seccion\r\n" +
                "        [SolrelorModel.Expediente_seccion](T1.[Expediente_seccion.Codigo], T1.[Expediente_seccion.Descripcion], T1.[Expediente_seccion.Orden])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Expediente_seccion.Codigo], \r\n" +
                "            T.Descripcion AS [Expediente_seccion.Descripcion], \r\n" +
                "            T.Orden AS [Expediente_seccion.Orden], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Expediente_seccion AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Expediente_tarea_comentario with six properties, from Id through
        /// Usuario_nombre, each taken from the column of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView595()
        {
            // Usuario and Usuario_nombre each come from their own column. The view does not derive
            // one from the other, so the two stay consistent only if the stored rows keep them
            // consistent.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea_comentario",
                "\r\n    SELECT VALUE -- Constructing Expediente_tarea_comentario\r\n" +
                "        [SolrelorModel.Expediente_tarea_comentario](T1.[Expediente_tarea_comentario.Id], T1.[Expediente_tarea_comentario.Fk_expediente_tarea], T1.[Expediente_tarea_comentario.Usuario], T1.[Expediente_tarea_comentario.Fecha], T1.[Expediente_tarea_comentario.Comentario], T1.[Expediente_tarea_comentario.Usuario_nombre])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Expediente_tarea_comentario.Id], \r\n" +
                "            T.Fk_expediente_tarea AS [Expediente_tarea_comentario.Fk_expediente_tarea], \r\n" +
                "            T.Usuario AS [Expediente_tarea_comentario.Usuario], \r\n" +
                "            T.Fecha AS [Expediente_tarea_comentario.Fecha], \r\n" +
                "            T.Comentario AS [Expediente_tarea_comentario.Comentario], \r\n" +
                "            T.Usuario_nombre AS [Expediente_tarea_comentario.Usuario_nombre], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Expediente_tarea_comentario AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Expediente_tarea_seccion_especifica with Id, Fk_expediente_seccion,
        /// Orden and Fk_expediente_tarea.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView596()
        {
            // As a worked case, a row (Id 1, Fk_expediente_seccion s, Orden 2, Fk_expediente_tarea
            // t) becomes Expediente_tarea_seccion_especifica(1, s, 2, t). Orden sits between the
            // two Fk_ columns in both lists, and that placement must be kept.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea_seccion_especifica",
                "\r\n    SELECT VALUE -- Constructing Expediente_tarea_seccion_especifica\r\n" +
                "        [SolrelorModel.Expediente_tarea_seccion_especifica](T1.[Expediente_tarea_seccion_especifica.Id], T1.[Expediente_tarea_seccion_especifica.Fk_expediente_seccion], T1.[Expediente_tarea_seccion_especifica.Orden], T1.[Expediente_tarea_seccion_especifica.Fk_expediente_tarea])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Expediente_tarea_seccion_especifica.Id], \r\n" +
                "            T.Fk_expediente_seccion AS [Expediente_tarea_seccion_especifica.Fk_expediente_seccion], \r\n" +
                "            T.Orden AS [Expediente_tarea_seccion_especifica.Orden], \r\n" +
                "            T.Fk_expediente_tarea AS [Expediente_tarea_seccion_especifica.Fk_expediente_tarea], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Expediente_tarea_seccion_especifica AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Tipo_expediente_accion, whose constructor has no Id argument. It starts
        /// with Fk_accion and continues with Orden_accion, Orden_texto and
        /// Fk_tipo_expediente_tarea_seccion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView597()
        {
            // With no Id in either list, every argument comes from an Fk_ or Orden_ column.
            // Orden_accion and Orden_texto are neighbours, so their relative order in the
            // constructor must match the type's property order.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipo_expediente_accion",
                "\r\n    SELECT VALUE -- Constructing Tipo_expediente_accion\r\n" +
                "        [SolrelorModel.Tipo_expediente_accion](T1.[Tipo_expediente_accion.Fk_accion], T1.[Tipo_expediente_accion.Orden_accion], T1.[Tipo_expediente_accion.Orden_texto], T1.[Tipo_expediente_accion.Fk_tipo_expediente_tarea_seccion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Fk_accion AS [Tipo_expediente_accion.Fk_accion], \r\n" +
                "            T.Orden_accion AS [Tipo_expediente_accion.Orden_accion], \r\n" +
                "            T.Orden_texto AS [Tipo_expediente_accion.Orden_texto], \r\n" +
                "            T.Fk_tipo_expediente_tarea_seccion AS [Tipo_expediente_accion.Fk_tipo_expediente_tarea_seccion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Tipo_expediente_accion AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Tipo_expediente_tarea_seccion from five columns of the table of the same
        /// name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView598()
        {
            // Id is the fourth argument here, not the first, because positions follow the type's
            // property order and not which property is the key. Moving Id to the front to match
            // other views would shift Fk_tipo_expediente, Fk_expediente_seccion and Orden one
            // place each.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipo_expediente_tarea_seccion",
                "\r\n    SELECT VALUE -- Constructing Tipo_expediente_tarea_seccion\r\n" +
                "        [SolrelorModel.Tipo_expediente_tarea_seccion](T1.[Tipo_expediente_tarea_seccion.Fk_tipo_expediente], T1.[Tipo_expediente_tarea_seccion.Fk_expediente_seccion], T1.[Tipo_expediente_tarea_seccion.Orden], T1.[Tipo_expediente_tarea_seccion.Id], T1.[Tipo_expediente_tarea_seccion.Fk_expediente_tarea])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Fk_tipo_expediente AS [Tipo_expediente_tarea_seccion.Fk_tipo_expediente], \r\n" +
                "            T.Fk_expediente_seccion AS [Tipo_expediente_tarea_seccion.Fk_expediente_seccion], \r\n" +
                "            T.Orden AS [Tipo_expediente_tarea_seccion.Orden], \r\n" +
                "            T.Id AS [Tipo_expediente_tarea_seccion.Id], \r\n" +
                "            T.Fk_expediente_tarea AS [Tipo_expediente_tarea_seccion.Fk_expediente_tarea], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Tipo_expediente_tarea_seccion AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Tipos_expediente with Id, Descripcion, Descripcion_corta,
        /// Fecha_caducidad and Caducidad.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView599()
        {
            // Fecha_caducidad and Caducidad are separate columns, each read once and passed
            // unchanged. The view does not compute either one from the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_expediente",
                "\r\n    SELECT VALUE -- Constructing Tipos_expediente\r\n" +
                "        [SolrelorModel.Tipos_expediente](T1.[Tipos_expediente.Id], T1.[Tipos_expediente.Descripcion], T1.[Tipos_expediente.Descripcion_corta], T1.[Tipos_expediente.Fecha_caducidad], T1.[Tipos_expediente.Caducidad])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Tipos_expediente.Id], \r\n" +
                "            T.Descripcion AS [Tipos_expediente.Descripcion], \r\n" +
                "            T.Descripcion_corta AS [Tipos_expediente.Descripcion_corta], \r\n" +
                "            T.Fecha_caducidad AS [Tipos_expediente.Fecha_caducidad], \r\n" +
                "            T.Caducidad AS [Tipos_expediente.Caducidad], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Tipos_expediente AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Tipos_expediente_tareas from three columns: Fk_tipo_expediente,
        /// Fk_expediente_tarea and Orden, with no Id column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView600()
        {
            // As a worked case, a row (Fk_tipo_expediente 4, Fk_expediente_tarea 9, Orden 1)
            // becomes Tipos_expediente_tareas(4, 9, 1). Because the first two values may share a
            // type, swapping them would still validate.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_expediente_tareas",
                "\r\n    SELECT VALUE -- Constructing Tipos_expediente_tareas\r\n" +
                "        [SolrelorModel.Tipos_expediente_tareas](T1.[Tipos_expediente_tareas.Fk_tipo_expediente], T1.[Tipos_expediente_tareas.Fk_expediente_tarea], T1.[Tipos_expediente_tareas.Orden])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Fk_tipo_expediente AS [Tipos_expediente_tareas.Fk_tipo_expediente], \r\n" +
                "            T.Fk_expediente_tarea AS [Tipos_expediente_tareas.Fk_expediente_tarea], \r\n" +
                "            T.Orden AS [Tipos_expediente_tareas.Orden], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Tipos_expediente_tareas AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Expediente_tarea_documento with Id, Fk_expediente_tarea, Usuario,
        /// Fk_documentacion and Usuario_nombre.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView601()
        {
            // Usuario and Usuario_nombre are not adjacent here: Fk_documentacion sits between
            // them, matching the type's property order. Keep that gap when editing either list.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea_documento",
                "\r\n    SELECT VALUE -- Constructing Expediente_tarea_documento\r\n" +
                "        [SolrelorModel.Expediente_tarea_documento](T1.[Expediente_tarea_documento.Id], T1.[Expediente_tarea_documento.Fk_expediente_tarea], T1.[Expediente_tarea_documento.Usuario], T1.[Expediente_tarea_documento.Fk_documentacion], T1.[Expediente_tarea_documento.Usuario_nombre])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Expediente_tarea_documento.Id], \r\n" +
                "            T.Fk_expediente_tarea AS [Expediente_tarea_documento.Fk_expediente_tarea], \r\n" +
                "            T.Usuario AS [Expediente_tarea_documento.Usuario], \r\n" +
                "            T.Fk_documentacion AS [Expediente_tarea_documento.Fk_documentacion], \r\n" +
                "            T.Usuario_nombre AS [Expediente_tarea_documento.Usuario_nombre], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Expediente_tarea_documento AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Expediente_tecnico from three columns, Id, Fk_expediente and Fk_tecnico.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView602()
        {
            // Fk_expediente and Fk_tecnico are only copied. No join is made, so the view yields an
            // entity even when either value has no matching row elsewhere.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tecnico",
                "\r\n    SELECT VALUE -- Constructing Expediente_tecnico\r\n" +
                "        [SolrelorModel.Expediente_tecnico](T1.[Expediente_tecnico.Id], T1.[Expediente_tecnico.Fk_expediente], T1.[Expediente_tecnico.Fk_tecnico])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Expediente_tecnico.Id], \r\n" +
                "            T.Fk_expediente AS [Expediente_tecnico.Fk_expediente], \r\n" +
                "            T.Fk_tecnico AS [Expediente_tecnico.Fk_tecnico], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Expediente_tecnico AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Expediente_estados, a two-property set of Codigo and Descripcion read
        /// from the table of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView603()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_estados",
                "\r\n    SELECT VALUE -- Constructing Expediente_estados\r\n" +
                "        [SolrelorModel.Expediente_estados](T1.[Expediente_estados.Codigo], T1.[Expediente_estados.Descripcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Expediente_estados.Codigo], \r\n" +
                "            T.Descripcion AS [Expediente_estados.Descripcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Expediente_estados AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Persona_certificado_do with Fk_persona, Fk_do and Numero_certificado,
        /// with no Id column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView604()
        {
            // Fk_persona and Fk_do lead the constructor list. As a worked case, a row (p, d, n)
            // becomes Persona_certificado_do(p, d, n), in the same order as the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Persona_certificado_do",
                "\r\n    SELECT VALUE -- Constructing Persona_certificado_do\r\n" +
                "        [SolrelorModel.Persona_certificado_do](T1.[Persona_certificado_do.Fk_persona], T1.[Persona_certificado_do.Fk_do], T1.[Persona_certificado_do.Numero_certificado])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Fk_persona AS [Persona_certificado_do.Fk_persona], \r\n" +
                "            T.Fk_do AS [Persona_certificado_do.Fk_do], \r\n" +
                "            T.Numero_certificado AS [Persona_certificado_do.Numero_certificado], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Persona_certificado_do AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Expediente_tarea, the second-widest view here at 13 arguments, all taken
        /// directly from the table of the same name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView605()
        {
            // Three flag-like columns are adjacent: Cerrada, Validada and later Abierta. The last
            // five arguments are all Fecha_ columns. Where neighbouring columns share a type, a
            // misordered argument validates and stores one date or flag in another property, so
            // check the order by name after any change.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea",
                "\r\n    SELECT VALUE -- Constructing Expediente_tarea\r\n" +
                "        [SolrelorModel.Expediente_tarea](T1.[Expediente_tarea.Id], T1.[Expediente_tarea.Fk_expediente], T1.[Expediente_tarea.Fk_tarea], T1.[Expediente_tarea.Cerrada], T1.[Expediente_tarea.Validada], T1.[Expediente_tarea.Respuesta_cliente], T1.[Expediente_tarea.Orden], T1.[Expediente_tarea.Abierta], T1.[Expediente_tarea.Fecha_apertura], T1.[Expediente_tarea.Fecha_cierre], T1.[Expediente_tarea.Fecha_limite_cierre], T1.[Expediente_tarea.Fecha_validacion], T1.[Expediente_tarea.Fecha_apertura_sistema])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Expediente_tarea.Id], \r\n" +
                "            T.Fk_expediente AS [Expediente_tarea.Fk_expediente], \r\n" +
                "            T.Fk_tarea AS [Expediente_tarea.Fk_tarea], \r\n" +
                "            T.Cerrada AS [Expediente_tarea.Cerrada], \r\n" +
                "            T.Validada AS [Expediente_tarea.Validada], \r\n" +
                "            T.Respuesta_cliente AS [Expediente_tarea.Respuesta_cliente], \r\n" +
                "            T.Orden AS [Expediente_tarea.Orden], \r\n" +
                "            T.Abierta AS [Expediente_tarea.Abierta], \r\n" +
                "            T.Fecha_apertura AS [Expediente_tarea.Fecha_apertura], \r\n" +
                "            T.Fecha_cierre AS [Expediente_tarea.Fecha_cierre], \r\n" +
                "            T.Fecha_limite_cierre AS [Expediente_tarea.Fecha_limite_cierre], \r\n" +
                "            T.Fecha_validacion AS [Expediente_tarea.Fecha_validacion], \r\n" +
                "            T.Fecha_apertura_sistema AS [Expediente_tarea.Fecha_apertura_sistema], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Expediente_tarea AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Expediente_tareas_generales with eight properties, from Id through
        /// Orden_cuaderno_carga.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView606()
        {
            // Envio_correo, Conlleva_documento, Publico and Es_acta are four neighbours in both
            // lists. Any reordering must be applied identically to the inner SELECT and the
            // constructor, or the values shift between these properties.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tareas_generales",
                "\r\n    SELECT VALUE -- Constructing Expediente_tareas_generales\r\n" +
                "        [SolrelorModel.Expediente_tareas_generales](T1.[Expediente_tareas_generales.Id], T1.[Expediente_tareas_generales.Descripcion], T1.[Expediente_tareas_generales.Envio_correo], T1.[Expediente_tareas_generales.Conlleva_documento], T1.[Expediente_tareas_generales.Publico], T1.[Expediente_tareas_generales.Es_acta], T1.[Expediente_tareas_generales.Dias_limite_cierre], T1.[Expediente_tareas_generales.Orden_cuaderno_carga])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Expediente_tareas_generales.Id], \r\n" +
                "            T.Descripcion AS [Expediente_tareas_generales.Descripcion], \r\n" +
                "            T.Envio_correo AS [Expediente_tareas_generales.Envio_correo], \r\n" +
                "            T.Conlleva_documento AS [Expediente_tareas_generales.Conlleva_documento], \r\n" +
                "            T.Publico AS [Expediente_tareas_generales.Publico], \r\n" +
                "            T.Es_acta AS [Expediente_tareas_generales.Es_acta], \r\n" +
                "            T.Dias_limite_cierre AS [Expediente_tareas_generales.Dias_limite_cierre], \r\n" +
                "            T.Orden_cuaderno_carga AS [Expediente_tareas_generales.Orden_cuaderno_carga], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Expediente_tareas_generales AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// Builds Entities.Libros_tipo_producto. Set, type and table share one name, and the view
        /// maps Codigo and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView607()
        {
            // The key, the constructor type and the FROM table must all be spelled exactly alike
            // here. Changing only one makes the view point at a set, type or table that does not
            // exist under that name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_tipo_producto",
                "\r\n    SELECT VALUE -- Constructing Libros_tipo_producto\r\n" +
                "        [SolrelorModel.Libros_tipo_producto](T1.[Libros_tipo_producto.Codigo], T1.[Libros_tipo_producto.Descripcion])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Codigo AS [Libros_tipo_producto.Codigo], \r\n" +
                "            T.Descripcion AS [Libros_tipo_producto.Descripcion], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Libros_tipo_producto AS T\r\n" +
                "    ) AS T1");
        }
    }
}
