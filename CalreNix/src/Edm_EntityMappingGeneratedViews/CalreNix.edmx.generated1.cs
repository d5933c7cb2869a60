/*
 * Supplies Entity Framework with precomputed mapping views. Each private method pairs an entity
 * set name from the Entities container with an Entity SQL query that builds that set's entities
 * from one store table in SolrelorModelStoreContainer. Every query has the same shape: an inner
 * SELECT reads each table column as T.Column and renames it to an alias, and the outer SELECT
 * VALUE passes those aliases to the SolrelorModel type constructor, one entity per row. The
 * methods share no state, need no call order and each returns a new pair. Longer queries are
 * assembled with a StringBuilder and shorter ones are returned as a literal, and both give the
 * same kind of result.
 */
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;

namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// This class contains the mapping views for all extents in an (E)ntity (D)ata (M)odel container in the specified mapping layer which is a collection of extents and their related associations.
    /// As an end user, this class is not meant to be used directly. Developers should only include this class in the source code for a project if the project needs to be pre-compiled.
    /// Pre-compiling an application is an advanced, and completely optional, technique for improving application startup and initial run performance.
    /// See documentation on MSDN for the System.Data.Entity.Design.ViewGen.ViewGenerator class and the System.Data.Entity.Design.EntityViewGenerationAttribute attribute for more details.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Maps the Calidad store table to the Entities.Calidad set. For example, a row's Fk_serie
        /// column is read as T.Fk_serie, renamed to [Calidad.Fk_serie] in the inner query, and then
        /// passed as the second constructor argument, right after Calidad_Id. There is no WHERE
        /// clause, so every row of the table becomes one entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView778()
        {
            // The capacity only sizes the buffer up front. If the appended text is longer, the
            // builder grows, and any unused space never appears in ToString, so this number cannot
            // change the query text.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2263);
            // The literal pieces joined with + form one string, and the breaks fall inside words,
            // as in C and alidad_Id, so any edit must keep each split token whole across the join.
            // Aliases that contain a dot, such as [Calidad.Fk_serie], are bracketed so the dot is
            // not read as member access, while underscore aliases such as Calidad_Id appear
            // unbracketed. T.[Fk_campaña] is also an escaped name, so keep its brackets and exact
            // spelling when editing.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Calidad\r\n        [SolrelorModel.Calidad](T1.C" +
                    "alidad_Id, T1.[Calidad.Fk_serie], T1.Calidad_Numero, T1.[Calidad.Fecha_hora], T1" +
                    ".Calidad_SerieTipoDoc, T1.Calidad_SerieTipoMov, T1.Calidad_NumeroMov, T1.[Calida" +
                    "d.Fk_articulo], T1.[Calidad.Fk_almacen], T1.[Calidad.Fk_persona], T1.Calidad_Usu" +
                    "ario, T1.[Calidad.Fecha_modif], T1.Calidad_Cantidad, T1.Calidad_Lote, T1.[Calida" +
                    "d.Fk_seccion], T1.[Calidad.Fk_tercero], T1.[Calidad.Fk_centro], T1.Calidad_Obser" +
                    "vaciones, T1.[Calidad.Id_lin_mov], T1.[Calidad.Num_lin_mov], T1.[Calidad.Fk_camp" +
                    "aña], T1.[Calidad.Fk_marca], T1.[Calidad.Id_referencia], T1.[Calidad.Serie_doc_e" +
                    "xt], T1.[Calidad.Numero_doc_ext], T1.[Calidad.Fecha_doc_ext], T1.[Calidad.Codigo" +
                    "_persona_doc_ext])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Calidad_Id," +
                    " \r\n            T.Fk_serie AS [Calidad.Fk_serie], \r\n            T.Numero AS Calid" +
                    "ad_Numero, \r\n            T.Fecha_hora AS [Calidad.Fecha_hora], \r\n            T.S" +
                    "erieTipoDoc AS Calidad_SerieTipoDoc, \r\n            T.SerieTipoMov AS Calidad_Ser" +
                    "ieTipoMov, \r\n            T.NumeroMov AS Calidad_NumeroMov, \r\n            T.Fk_ar" +
                    "ticulo AS [Calidad.Fk_articulo], \r\n            T.Fk_almacen AS [Calidad.Fk_almac" +
                    "en], \r\n            T.Fk_persona AS [Calidad.Fk_persona], \r\n            T.Usuario" +
                    " AS Calidad_Usuario, \r\n            T.Fecha_modif AS [Calidad.Fecha_modif], \r\n   " +
                    "         T.Cantidad AS Calidad_Cantidad, \r\n            T.Lote AS Calidad_Lote, \r" +
                    "\n            T.Fk_seccion AS [Calidad.Fk_seccion], \r\n            T.Fk_tercero AS" +
                    " [Calidad.Fk_tercero], \r\n            T.Fk_centro AS [Calidad.Fk_centro], \r\n     " +
                    "       T.Observaciones AS Calidad_Observaciones, \r\n            T.Id_lin_mov AS [" +
                    "Calidad.Id_lin_mov], \r\n            T.Num_lin_mov AS [Calidad.Num_lin_mov], \r\n   " +
                    "         T.[Fk_campaña] AS [Calidad.Fk_campaña], \r\n            T.Fk_marca AS [Ca" +
                    "lidad.Fk_marca], \r\n            T.Id_referencia AS [Calidad.Id_referencia], \r\n   " +
                    "         T.Serie_doc_ext AS [Calidad.Serie_doc_ext], \r\n            T.Numero_doc_" +
                    "ext AS [Calidad.Numero_doc_ext], \r\n            T.Fecha_doc_ext AS [Calidad.Fecha" +
                    "_doc_ext], \r\n            T.Codigo_persona_doc_ext AS [Calidad.Codigo_persona_doc" +
                    "_ext], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ca" +
                    "lidad AS T\r\n    ) AS T1");
            // The key must be the entity set name exactly as written, here Entities.Calidad. The
            // value is the finished query, produced by ToString after the single Append.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Calidad", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Maps the Perfiles_jornadas table one column to one property. Nine columns are carried
        /// across in the same order in both the inner alias list and the constructor call. For
        /// example, T.Desc_4d becomes [Perfiles_jornadas.Desc_4d] and is the eighth constructor
        /// argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView779()
        {
            // Here the query literal goes straight into the pair instead of through a
            // StringBuilder, and the result is the same kind of key and text. Every alias is
            // bracketed because each one contains a dot. The -- Constructing text is an Entity SQL
            // comment that ends at the following line break and has no effect on the query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Perfiles_jornadas", "\r\n    SELECT VALUE -- Constructing Perfiles_jornadas\r\n        [SolrelorModel.Perfiles_jorna" +
                    "das](T1.[Perfiles_jornadas.Id], T1.[Perfiles_jornadas.Descripcion], T1.[Perfil" +
                    "es_jornadas.Color_referencia], T1.[Perfiles_jornadas.Desc_abreviada], T1.[Perfi" +
                    "les_jornadas.Tipo_perfil], T1.[Perfiles_jornadas.Disponible_web], T1.[Perfiles_" +
                    "jornadas.Mostrar_a_usuarios], T1.[Perfiles_jornadas.Desc_4d], T1.[Perfiles_jorna" +
                    "das.Tipo_uso_perfil])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Perfi" +
                    "les_jornadas.Id], \r\n            T.Descripcion AS [Perfiles_jornadas.Descripcion]," +
                    " \r\n            T.Color_referencia AS [Perfiles_jornadas.Color_referencia], \r\n   " +
                    "         T.Desc_abreviada AS [Perfiles_jornadas.Desc_abreviada], \r\n            T.Ti" +
                    "po_perfil AS [Perfiles_jornadas.Tipo_perfil], \r\n            T.Disponible_web AS [P" +
                    "erfiles_jornadas.Disponible_web], \r\n            T.Mostrar_a_usuarios AS [Perfiles" +
                    "_jornadas.Mostrar_a_usuarios], \r\n            T.Desc_4d AS [Perfiles_jornadas.Desc_4" +
                    "d], \r\n            T.Tipo_uso_perfil AS [Perfiles_jornadas.Tipo_uso_perfil], \r\n    " +
                    "        True AS _from0\r\n        FROM SolrelorModelStoreContainer.Perfiles_jorna" +
                    "das AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Maps the Paises_grupos table, the smallest view here. Its three columns, Codigo,
        /// Descripcion and Notas, become the three constructor arguments in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView780()
        {
            // The key and the FROM clause use the same name but refer to different things: the key
            // names the conceptual Entities set, and FROM names the table in
            // SolrelorModelStoreContainer. They must therefore be matched separately when either
            // side changes.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Paises_grupos", "\r\n    SELECT VALUE -- Constructing Paises_grupos\r\n        [SolrelorModel.Paises_grupos](T1" +
                    ".[Paises_grupos.Codigo], T1.[Paises_grupos.Descripcion], T1.[Paises_grupos.Notas" +
                    "])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Paises_grupos.Codigo]," +
                    " \r\n            T.Descripcion AS [Paises_grupos.Descripcion], \r\n            T.Notas" +
                    " AS [Paises_grupos.Notas], \r\n            True AS _from0\r\n        FROM Solrelor" +
                    "ModelStoreContainer.Paises_grupos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Maps Plantilla_alb_liq_per_sec_camp, where partner columns come in pairs: Fk_socio_partN
        /// followed by Pc_socio_partN for N from 1 to 4. Both lists keep each pair adjacent, so for
        /// N equal to 2, Fk_socio_part2 is read just before Pc_socio_part2. Fk_finca1 and Fk_finca2
        /// likewise sit side by side.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView781()
        {
            // The same sizing rule as in the Calidad view applies: 2810 is a starting size, not a
            // limit on how long the query may be.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2810);
            // This table spells the column Fk_campanya, while the Calidad table uses Fk_campaña,
            // and each view must use its own table's exact spelling. All aliases here are
            // bracketed, so none use the underscore form seen in some Calidad and Documentacion
            // aliases.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Plantilla_alb_liq_per_sec_camp\r\n        [Solrelor" +
                    "Model.Plantilla_alb_liq_per_sec_camp](T1.[Plantilla_alb_liq_per_sec_camp.Id]" +
                    ", T1.[Plantilla_alb_liq_per_sec_camp.Fk_persona], T1.[Plantilla_alb_liq_per_sec_" +
                    "camp.Fk_seccion], T1.[Plantilla_alb_liq_per_sec_camp.Fk_campanya], T1.[Plantilla" +
                    "_alb_liq_per_sec_camp.Fk_serie_alb_liq], T1.[Plantilla_alb_liq_per_sec_camp.Tipo" +
                    "_liq], T1.[Plantilla_alb_liq_per_sec_camp.Fk_empresa], T1.[Plantilla_alb_liq_per" +
                    "_sec_camp.Fk_articulo], T1.[Plantilla_alb_liq_per_sec_camp.Fk_finca1], T1.[Plant" +
                    "illa_alb_liq_per_sec_camp.Fk_finca2], T1.[Plantilla_alb_liq_per_sec_camp.Fk_soci" +
                    "o_part1], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part1], T1.[Plantilla_alb_" +
                    "liq_per_sec_camp.Fk_socio_part2], T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_pa" +
                    "rt2], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], T1.[Plantilla_alb_liq_" +
                    "per_sec_camp.Pc_socio_part3], T1.[Plantilla_alb_liq_per_sec_camp.Fk_socio_part4]" +
                    ", T1.[Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], T1.[Plantilla_alb_liq_per_" +
                    "sec_camp.Notas], T1.[Plantilla_alb_liq_per_sec_camp.Notas_internas])\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.Id AS [Plantilla_alb_liq_per_sec_camp.Id], \r\n  " +
                    "          T.Fk_persona AS [Plantilla_alb_liq_per_sec_camp.Fk_persona], \r\n       " +
                    "     T.Fk_seccion AS [Plantilla_alb_liq_per_sec_camp.Fk_seccion], \r\n            " +
                    "T.Fk_campanya AS [Plantilla_alb_liq_per_sec_camp.Fk_campanya], \r\n            T.F" +
                    "k_serie_alb_liq AS [Plantilla_alb_liq_per_sec_camp.Fk_serie_alb_liq], \r\n        " +
                    "    T.Tipo_liq AS [Plantilla_alb_liq_per_sec_camp.Tipo_liq], \r\n            T.Fk_" +
                    "empresa AS [Plantilla_alb_liq_per_sec_camp.Fk_empresa], \r\n            T.Fk_artic" +
                    "ulo AS [Plantilla_alb_liq_per_sec_camp.Fk_articulo], \r\n            T.Fk_finca1 A" +
                    "S [Plantilla_alb_liq_per_sec_camp.Fk_finca1], \r\n            T.Fk_finca2 AS [Plan" +
                    "tilla_alb_liq_per_sec_camp.Fk_finca2], \r\n            T.Fk_socio_part1 AS [Planti" +
                    "lla_alb_liq_per_sec_camp.Fk_socio_part1], \r\n            T.Pc_socio_part1 AS [Pla" +
                    "ntilla_alb_liq_per_sec_camp.Pc_socio_part1], \r\n            T.Fk_socio_part2 AS [" +
                    "Plantilla_alb_liq_per_sec_camp.Fk_socio_part2], \r\n            T.Pc_socio_part2 A" +
                    "S [Plantilla_alb_liq_per_sec_camp.Pc_socio_part2], \r\n            T.Fk_socio_part" +
                    "3 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part3], \r\n            T.Pc_socio_p" +
                    "art3 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part3], \r\n            T.Fk_soci" +
                    "o_part4 AS [Plantilla_alb_liq_per_sec_camp.Fk_socio_part4], \r\n            T.Pc_s" +
                    "ocio_part4 AS [Plantilla_alb_liq_per_sec_camp.Pc_socio_part4], \r\n            T.N" +
                    "otas AS [Plantilla_alb_liq_per_sec_camp.Notas], \r\n            T.Notas_internas A" +
                    "S [Plantilla_alb_liq_per_sec_camp.Notas_internas], \r\n            True AS _from0\r" +
                    "\n        FROM SolrelorModelStoreContainer.Plantilla_alb_liq_per_sec_camp AS T\r\n " +
                    "   ) AS T1");
            // ToString runs after the single Append, and the key
            // Entities.Plantilla_alb_liq_per_sec_camp uses the same name as the type and the
            // table.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_alb_liq_per_sec_camp", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Maps Zonas_reparto from four columns. The name codigos_postales_reparto starts in lower
        /// case and keeps that case in the column, in the alias of the inner SELECT and in the
        /// constructor list, so a change of case has to be made in all three places together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView782()
        {
            // Returned directly as a literal. Like every view here, the inner query adds the
            // constant True AS _from0 next to the columns, while the constructor reads only the
            // property aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Zonas_reparto", "\r\n    SELECT VALUE -- Constructing Zonas_reparto\r\n        [SolrelorModel.Zonas_reparto](T1" +
                    ".[Zonas_reparto.Codigo], T1.[Zonas_reparto.Descripcion], T1.[Zonas_reparto.Dias_" +
                    "reparto], T1.[Zonas_reparto.codigos_postales_reparto])\r\n    FROM (\r\n        SEL" +
                    "ECT \r\n            T.Codigo AS [Zonas_reparto.Codigo], \r\n            T.Descripcio" +
                    "n AS [Zonas_reparto.Descripcion], \r\n            T.Dias_reparto AS [Zonas_reparto." +
                    "Dias_reparto], \r\n            T.codigos_postales_reparto AS [Zonas_reparto.codigos" +
                    "_postales_reparto], \r\n            True AS _from0\r\n        FROM SolrelorModelStor" +
                    "eContainer.Zonas_reparto AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Maps the Documentacion table to the set Entities.Documentacions. The type constructor is
        /// SolrelorModel.Documentacion in the singular, while the set name in the key and in the --
        /// Constructing comment ends with an s. Some aliases use the Documentacion_Nombre form and
        /// others the bracketed [Documentacion.Fk_cliente] form, and the constructor must use
        /// whichever form the inner SELECT defines for that column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView783()
        {
            // The starting size 2263 is the same as in the Calidad view, and as there it affects
            // only allocation, not the resulting text.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2263);
            // Each store column is read as T.Column from SolrelorModelStoreContainer.Documentacion.
            // If a table column is renamed, change only the T.Column side and keep the alias that
            // the constructor reads.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Documentacions\r\n        [SolrelorModel.Docume" +
                    "ntacion](T1.Documentacion_Codigo, T1.[Documentacion.Fk_cliente], T1.[Documentaci" +
                    "on.Fk_articulo], T1.[Documentacion.Ruta_parcial], T1.Documentacion_Nombre, T1.[D" +
                    "ocumentacion.Fecha_documento], T1.[Documentacion.Fecha_subida], T1.[Documentacio" +
                    "n.Fk_tipo_documento], T1.Documentacion_Descripcion, T1.[Documentacion.Fk_represe" +
                    "ntante], T1.[Documentacion.Codigo_serie], T1.[Documentacion.Codigo_numero], T1.[" +
                    "Documentacion.Codigo_unique], T1.[Documentacion.Fecha_caducidad], T1.Documentaci" +
                    "on_SerieTipoDoc, T1.[Documentacion.Codigo_string], T1.Documentacion_Notas, T1.[D" +
                    "ocumentacion.Usuario_subida], T1.[Documentacion.Fk_tipo_doc_secundario], T1.Docu" +
                    "mentacion_Referencia, T1.Documentacion_Lote, T1.[Documentacion.Fk_centro])\r\n    " +
                    "FROM (\r\n        SELECT \r\n            T.Codigo AS Documentacion_Codigo, \r\n       " +
                    "     T.Fk_cliente AS [Documentacion.Fk_cliente], \r\n            T.Fk_articulo AS " +
                    "[Documentacion.Fk_articulo], \r\n            T.Ruta_parcial AS [Documentacion.Ruta" +
                    "_parcial], \r\n            T.Nombre AS Documentacion_Nombre, \r\n            T.Fecha" +
                    "_documento AS [Documentacion.Fecha_documento], \r\n            T.Fecha_subida AS [" +
                    "Documentacion.Fecha_subida], \r\n            T.Fk_tipo_documento AS [Documentacion" +
                    ".Fk_tipo_documento], \r\n            T.Descripcion AS Documentacion_Descripcion, \r" +
                    "\n            T.Fk_representante AS [Documentacion.Fk_representante], \r\n         " +
                    "   T.Codigo_serie AS [Documentacion.Codigo_serie], \r\n            T.Codigo_numero" +
                    " AS [Documentacion.Codigo_numero], \r\n            T.Codigo_unique AS [Documentaci" +
                    "on.Codigo_unique], \r\n            T.Fecha_caducidad AS [Documentacion.Fecha_caduc" +
                    "idad], \r\n            T.SerieTipoDoc AS Documentacion_SerieTipoDoc, \r\n           " +
                    " T.Codigo_string AS [Documentacion.Codigo_string], \r\n            T.Notas AS Docu" +
                    "mentacion_Notas, \r\n            T.Usuario_subida AS [Documentacion.Usuario_subida" +
                    "], \r\n            T.Fk_tipo_doc_secundario AS [Documentacion.Fk_tipo_doc_secundar" +
                    "io], \r\n            T.Referencia AS Documentacion_Referencia, \r\n            T.Lot" +
                    "e AS Documentacion_Lote, \r\n            T.Fk_centro AS [Documentacion.Fk_centro]," +
                    " \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Document" +
                    "acion AS T\r\n    ) AS T1");
            // The key is Entities.Documentacions rather than the type or table name. Set lookups
            // use this key, so it must follow the set's name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Documentacions", queryBuilder.ToString());
        }
        
        /// <summary>
        /// Maps Documentacion_hist_accesos. Fk_documentacion comes before Id in both lists, so the
        /// first constructor argument is the document reference and the second is the row Id, in
        /// keeping with the type's property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView784()
        {
            // Five columns carry over under unchanged names, each aliased as
            // [Documentacion_hist_accesos.Column]. A new column needs both an entry in the inner
            // SELECT and a matching argument in the constructor call, or the outer query would
            // read an alias that does not exist.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Documentacion_hist_accesos", "\r\n    SELECT VALUE -- Constructing Documentacion_hist_accesos\r\n        [SolrelorModel.Documentacio" +
                    "n_hist_accesos](T1.[Documentacion_hist_accesos.Fk_documentacion], T1.[Documentac" +
                    "ion_hist_accesos.Id], T1.[Documentacion_hist_accesos.Usuario], T1.[Documentacion" +
                    "_hist_accesos.Fecha_hora], T1.[Documentacion_hist_accesos.Nombre_equipo])\r\n    F" +
                    "ROM (\r\n        SELECT \r\n            T.Fk_documentacion AS [Documentacion_hist_acce" +
                    "sos.Fk_documentacion], \r\n            T.Id AS [Documentacion_hist_accesos.Id], \r\n " +
                    "           T.Usuario AS [Documentacion_hist_accesos.Usuario], \r\n            T.Fec" +
                    "ha_hora AS [Documentacion_hist_accesos.Fecha_hora], \r\n            T.Nombre_equipo AS" +
                    " [Documentacion_hist_accesos.Nombre_equipo], \r\n            True AS _from0\r\n        F" +
                    "ROM SolrelorModelStoreContainer.Documentacion_hist_accesos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Maps the Alb_compra table, the widest view here, with every alias in the bracketed
        /// [Alb_compra.Column] form. Serie and Numero are the first two arguments and Id comes much
        /// later, so argument position follows the type's property order and not which column is an
        /// identifier.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView785()
        {
            // The larger starting capacity suits the longer text. Because the query is still built
            // by appending, this value only affects how often the buffer has to grow.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(6686);
            // The arguments to [SolrelorModel.Alb_compra] are positional. Entity SQL passes them to
            // the entity type's properties in declaration order and ignores the alias names. If a
            // property is added, removed or reordered in the model, this argument list must change
            // the same way. The inner SELECT must also keep supplying every alias that the list
            // reads.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing Alb_compra\r\n        [SolrelorModel.Alb_compra" +
                    "](T1.[Alb_compra.Serie], T1.[Alb_compra.Numero], T1.[Alb_compra.Fecha_hora], T1." +
                    "[Alb_compra.Fecha_hora_real], T1.[Alb_compra.Codigo_persona], T1.[Alb_compra.Div" +
                    "isa], T1.[Alb_compra.Forma_pago], T1.[Alb_compra.Forma_envio], T1.[Alb_compra.Di" +
                    "a_pago1], T1.[Alb_compra.Dia_pago2], T1.[Alb_compra.Dia_pago3], T1.[Alb_compra.C" +
                    "odigo_transportista], T1.[Alb_compra.Matricula], T1.[Alb_compra.Representante1]," +
                    " T1.[Alb_compra.Representante2], T1.[Alb_compra.Dto_pp], T1.[Alb_compra.Dto_esp]" +
                    ", T1.[Alb_compra.Su_referencia], T1.[Alb_compra.Notas_internas], T1.[Alb_compra." +
                    "Notas_factura], T1.[Alb_compra.Bloqueo], T1.[Alb_compra.Porte], T1.[Alb_compra.I" +
                    "vas_modificados], T1.[Alb_compra.Impuestos_modificados], T1.[Alb_compra.Total_fa" +
                    "ctura], T1.[Alb_compra.Total_cobrar_pagar], T1.[Alb_compra.Codigo_direccion_fisc" +
                    "al], T1.[Alb_compra.Codigo_direccion_envio], T1.[Alb_compra.Ultima_fecha_impresi" +
                    "on], T1.[Alb_compra.Fk_centro], T1.[Alb_compra.Dev_serie], T1.[Alb_compra.Dev_nu" +
                    "mero], T1.[Alb_compra.Dev_descripcion], T1.[Alb_compra.Fk_mot_devolucion], T1.[A" +
                    "lb_compra.Fecha_cierre_inv], T1.[Alb_compra.Id], T1.[Alb_compra.Cae], T1.[Alb_co" +
                    "mpra.Usuario_creacion], T1.[Alb_compra.Usuario_modificacion], T1.[Alb_compra.Fec" +
                    "ha_creacion], T1.[Alb_compra.Tarifa], T1.[Alb_compra.Estado_facturacion], T1.[Al" +
                    "b_compra.Destino_salida_aceite], T1.[Alb_compra.Tarifa_iva_incluido], T1.[Alb_co" +
                    "mpra.Fecha_consolidacion_inventario], T1.[Alb_compra.Fk_calidad], T1.[Alb_compra" +
                    ".Acta_m_observaciones], T1.[Alb_compra.Acta_m_rep_vendedor], T1.[Alb_compra.Acta" +
                    "_m_rep_comprador], T1.[Alb_compra.Acta_m_fecha], T1.[Alb_compra.Conductor_nombre" +
                    "], T1.[Alb_compra.Conductor_dni], T1.[Alb_compra.Fecha_modificacion], T1.[Alb_co" +
                    "mpra.Tipo_precio], T1.[Alb_compra.Fk_alb_compra_previo], T1.[Alb_compra.Fk_carga" +
                    "_descarga], T1.[Alb_compra.Persona_contacto], T1.[Alb_compra.Numero_EMCS], T1.[A" +
                    "lb_compra.Precintos], T1.[Alb_compra.Contenedores], T1.[Alb_compra.Bascula], T1." +
                    "[Alb_compra.Fecha_alb_proveedor], T1.[Alb_compra.Provisional], T1.[Alb_compra.Fk" +
                    "_empresa], T1.[Alb_compra.Codigo_persona_destino], T1.[Alb_compra.Codigo_direcci" +
                    "on_destino], T1.[Alb_compra.Fecha_reto], T1.[Alb_compra.Id_filtro], T1.[Alb_comp" +
                    "ra.Asociacion_cosecha])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Al" +
                    "b_compra.Serie], \r\n            T.Numero AS [Alb_compra.Numero], \r\n            T.");
            // This second Append continues the first one mid-token: the first ends with T. and
            // this one begins with Fecha_hora, so the joined text reads T.Fecha_hora AS
            // [Alb_compra.Fecha_hora]. The appends run in order, so swapping them or cutting a
            // piece from one side only would break the column reference. Text can move across the
            // boundary as long as the joined result stays the same.
            queryBuilder.Append("Fecha_hora AS [Alb_compra.Fecha_hora], \r\n            T.Fecha_hora_real AS [Alb_c" +
                    "ompra.Fecha_hora_real], \r\n            T.Codigo_persona AS [Alb_compra.Codigo_per" +
                    "sona], \r\n            T.Divisa AS [Alb_compra.Divisa], \r\n            T.Forma_pago" +
                    " AS [Alb_compra.Forma_pago], \r\n            T.Forma_envio AS [Alb_compra.Forma_en" +
                    "vio], \r\n            T.Dia_pago1 AS [Alb_compra.Dia_pago1], \r\n            T.Dia_p" +
                    "ago2 AS [Alb_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Alb_compra.Dia_pag" +
                    "o3], \r\n            T.Codigo_transportista AS [Alb_compra.Codigo_transportista], " +
                    "\r\n            T.Matricula AS [Alb_compra.Matricula], \r\n            T.Representan" +
                    "te1 AS [Alb_compra.Representante1], \r\n            T.Representante2 AS [Alb_compr" +
                    "a.Representante2], \r\n            T.Dto_pp AS [Alb_compra.Dto_pp], \r\n            " +
                    "T.Dto_esp AS [Alb_compra.Dto_esp], \r\n            T.Su_referencia AS [Alb_compra." +
                    "Su_referencia], \r\n            T.Notas_internas AS [Alb_compra.Notas_internas], \r" +
                    "\n            T.Notas_factura AS [Alb_compra.Notas_factura], \r\n            T.Bloq" +
                    "ueo AS [Alb_compra.Bloqueo], \r\n            T.Porte AS [Alb_compra.Porte], \r\n    " +
                    "        T.Ivas_modificados AS [Alb_compra.Ivas_modificados], \r\n            T.Imp" +
                    "uestos_modificados AS [Alb_compra.Impuestos_modificados], \r\n            T.Total_" +
                    "factura AS [Alb_compra.Total_factura], \r\n            T.Total_cobrar_pagar AS [Al" +
                    "b_compra.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Alb_co" +
                    "mpra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Alb_co" +
                    "mpra.Codigo_direccion_envio], \r\n            T.Ultima_fecha_impresion AS [Alb_com" +
                    "pra.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Alb_compra.Fk_centro]" +
                    ", \r\n            T.Dev_serie AS [Alb_compra.Dev_serie], \r\n            T.Dev_numer" +
                    "o AS [Alb_compra.Dev_numero], \r\n            T.Dev_descripcion AS [Alb_compra.Dev" +
                    "_descripcion], \r\n            T.Fk_mot_devolucion AS [Alb_compra.Fk_mot_devolucio" +
                    "n], \r\n            T.Fecha_cierre_inv AS [Alb_compra.Fecha_cierre_inv], \r\n       " +
                    "     T.Id AS [Alb_compra.Id], \r\n            T.Cae AS [Alb_compra.Cae], \r\n       " +
                    "     T.Usuario_creacion AS [Alb_compra.Usuario_creacion], \r\n            T.Usuari" +
                    "o_modificacion AS [Alb_compra.Usuario_modificacion], \r\n            T.Fecha_creac" +
                    "ion AS [Alb_compra.Fecha_creacion], \r\n            T.Tarifa AS [Alb_compra.Tarifa" +
                    "], \r\n            T.Estado_facturacion AS [Alb_compra.Estado_facturacion], \r\n    " +
                    "        T.Destino_salida_aceite AS [Alb_compra.Destino_salida_aceite], \r\n       " +
                    "     T.Tarifa_iva_incluido AS [Alb_compra.Tarifa_iva_incluido], \r\n            T." +
                    "Fecha_consolidacion_inventario AS [Alb_compra.Fecha_consolidacion_inventario], \r" +
                    "\n            T.Fk_calidad AS [Alb_compra.Fk_calidad], \r\n            T.Acta_m_obs" +
                    "ervaciones AS [Alb_compra.Acta_m_observaciones], \r\n            T.Acta_m_rep_vend" +
                    "edor AS [Alb_compra.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprador A" +
                    "S [Alb_compra.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Alb_compra" +
                    ".Acta_m_fecha], \r\n            T.Conductor_nombre AS [Alb_compra.Conductor_nombre" +
                    "], \r\n            T.Conductor_dni AS [Alb_compra.Conductor_dni], \r\n            T." +
                    "Fecha_modificacion AS [Alb_compra.Fecha_modificacion], \r\n            T.Tipo_prec" +
                    "io AS [Alb_compra.Tipo_precio], \r\n            T.Fk_alb_compra_previo AS [Alb_com" +
                    "pra.Fk_alb_compra_previo], \r\n            T.Fk_carga_descarga AS [Alb_compra.Fk_c" +
                    "arga_descarga], \r\n            T.Persona_contacto AS [Alb_compra.Persona_contacto" +
                    "], \r\n            T.Numero_EMCS AS [Alb_compra.Numero_EMCS], \r\n            T.Prec" +
                    "intos AS [Alb_compra.Precintos], \r\n            T.Contenedores AS [Alb_compra.Con" +
                    "tenedores], \r\n            T.Bascula AS [Alb_compra.Bascula], \r\n            T.Fec" +
                    "ha_alb_proveedor AS [Alb_compra.Fecha_alb_proveedor], \r\n            T.Provisiona" +
                    "l AS [Alb_compra.Provisional], \r\n            T.Fk_empresa AS [Alb_compra.Fk_empr" +
                    "esa], \r\n            T.Codigo_persona_destino AS [Alb_compra.Codigo_persona_desti" +
                    "no], \r\n            T.Codigo_direccion_destino AS [Alb_compra.Codigo_direccion_de" +
                    "stino], \r\n            T.Fecha_reto AS [Alb_compra.Fecha_reto], \r\n            T.I" +
                    "d_filtro AS [Alb_compra.Id_filtro], \r\n            T.Asociacion_cosecha AS [Alb_c" +
                    "ompra.Asociacion_cosecha], \r\n            True AS _from0\r\n        FROM SolrelorMo" +
                    "delStoreContainer.Alb_compra AS T\r\n    ) AS T1");
            // ToString joins both appended parts in order before the pair is built, and the key
            // Entities.Alb_compra names the set that these entities fill.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra", queryBuilder.ToString());
        }
    }
}
