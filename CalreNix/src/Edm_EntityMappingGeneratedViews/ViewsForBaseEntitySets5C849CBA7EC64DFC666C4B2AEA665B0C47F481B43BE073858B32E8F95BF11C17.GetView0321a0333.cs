/*
 * Supplies precompiled Entity SQL views that map the conceptual sets of the Entities container
 * onto the store sets of SolrelorModelStoreContainer. It is one partial piece of a class deriving
 * from System.Data.Mapping.EntityViewContainer. Each private GetViewNNN method returns a pair: the
 * key names a store entity set and the value is an Entity SQL query. Every query has the same
 * shape: an inner SELECT reads one conceptual set and gives each property an alias, and an outer
 * SELECT VALUE passes those aliases positionally to the store type constructor. The methods share
 * no state, can run in any order and build a fresh string on each call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for the FT_articulos table. Entity Framework can use it when
        /// writing changes back, so it does not have to derive that mapping at runtime. The query
        /// reads every column of the conceptual set Entities.FT_articulos and rebuilds a
        /// SolrelorModel.Store.FT_articulos row from it, so the view holds only when the two sides
        /// match one to one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView321()
        {
            // The capacity 8338 only presizes the buffer. If the query text outgrows it, the
            // StringBuilder enlarges itself, so editing the literal never forces a change to this
            // number; it only affects whether a reallocation happens.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8338);
            // The literal is verbatim, so its line breaks and indentation reach the query
            // unchanged, and Entity SQL ignores that whitespace. Constructor arguments are
            // positional: the n-th T1 column fills the n-th declared property of the store type.
            // Adding, removing or reordering a column therefore means editing both the inner alias
            // list and the constructor list in the same order. Aliases like
            // [FT_articulos.Codigo_FT] need brackets because they contain a dot, which would
            // otherwise read as a member access.
            builder.Append(@"
    SELECT VALUE -- Constructing FT_articulos
        [SolrelorModel.Store.FT_articulos](T1.[FT_articulos.Codigo_FT], T1.[FT_articulos.Fk_articulo], T1.[FT_articulos.Fk_DO], T1.[FT_articulos.Fk_articulo_envase], T1.[FT_articulos.Fk_articulo_tapon], T1.[FT_articulos.Fk_articulo_etiqueta], T1.[FT_articulos.Fk_articulo_palet], T1.[FT_articulos.Fk_articulo_capsula], T1.[FT_articulos.Fk_articulo_contra], T1.[FT_articulos.Fk_articulo_caja], T1.[FT_articulos.Fk_articulo_malla], T1.[FT_articulos.Fk_articulo_separador], T1.[FT_articulos.Descripcion_etiqueta], T1.[FT_articulos.Descripcion_contra], T1.[FT_articulos.Etiqueta_caja], T1.[FT_articulos.Descripcion_caja], T1.[FT_articulos.Sello_DO], T1.[FT_articulos.Fecha_collita_marca], T1.[FT_articulos.Lote_marca], T1.[FT_articulos.Fecha_envase_marca], T1.[FT_articulos.Fecha_juliana_marca], T1.[FT_articulos.Fecha_caducidad_marca], T1.[FT_articulos.Fk_lote_com_on], T1.[FT_articulos.Fk_fecha_collita_com_on], T1.[FT_articulos.Fk_fecha_envase_com_on], T1.[FT_articulos.Fk_fecha_juliana_com_on], T1.[FT_articulos.Fk_fecha_caducidad_com_on], T1.[FT_articulos.Cajas_piso], T1.[FT_articulos.Cajas_palet], T1.[FT_articulos.Pisos_palet], T1.[FT_articulos.Prevision_mensual], T1.[FT_articulos.Estacionalidad], T1.[FT_articulos.Info_relevante_comercial], T1.[FT_articulos.Status], T1.[FT_articulos.Fecha_definitiva], T1.[FT_articulos.Fecha_alta], T1.[FT_articulos.Fecha_baja], T1.[FT_articulos.Edicion], T1.[FT_articulos.Observaciones_CustServ], T1.[FT_articulos.Descripcion], T1.[FT_articulos.Clientes], T1.[FT_articulos.Articulo_continuidad], T1.[FT_articulos.Info_relevante_produccion], T1.[FT_articulos.Lote_com_on_desc], T1.[FT_articulos.Fecha_collita_com_on_desc], T1.[FT_articulos.Fecha_envase_com_on_desc], T1.[FT_articulos.Fecha_juliana_com_on_desc], T1.[FT_articulos.Fecha_caducidad_com_on_desc], T1.[FT_articulos.Fk_FT_descripcion], T1.[FT_articulos.Altura_caja], T1.[FT_articulos.Longitud_caja], T1.[FT_articulos.Anchura_caja], T1.[FT_articulos.Peso_bruto_caja], T1.[FT_articulos.Altura_palet], T1.[FT_articulos.Longitud_palet], T1.[FT_articulos.Anchura_palet], T1.[FT_articulos.Peso_bruto_palet], T1.[FT_articulos.Cantidad_por_bulto], T1.[FT_articulos.Malla], T1.[FT_articulos.Separador], T1.[FT_articulos.Observaciones_nueva_presentacion], T1.[FT_articulos.Ok_nueva_presentacion], T1.[FT_articulos.Fk_GTIN13], T1.[FT_articulos.Fk_GTIN14], T1.[FT_articulos.Fk_cliente], T1.[FT_articulos.Capsula], T1.[FT_articulos.Etiqueta], T1.[FT_articulos.Contra], T1.[FT_articulos.Dias_caducidad], T1.[FT_articulos.Dias_consumo_preferente], T1.[FT_articulos.Fk_centro_habitual], T1.[FT_articulos.Aux1], T1.[FT_articulos.Aux2], T1.[FT_articulos.Fk_articulo_bozal], T1.[FT_articulos.Bozal], T1.[FT_articulos.configuracion_palet], T1.[FT_articulos.Altura_eti_frontal], T1.[FT_articulos.Altura_sello_do], T1.[FT_articulos.Altura_contraetiqueta])
    FROM (
        SELECT 
            T.Codigo_FT AS [FT_articulos.Codigo_FT], 
            T.Fk_articulo AS [FT_articulos.Fk_articulo], 
            T.Fk_DO AS [FT_articulos.Fk_DO], 
            T.Fk_articulo_envase AS [FT_articulos.Fk_articulo_envase], 
            T.Fk_articulo_tapon AS [FT_articulos.Fk_articulo_tapon], 
            T.Fk_articulo_etiqueta AS [FT_articulos.Fk_articulo_etiqueta], 
            T.Fk_articulo_palet AS [FT_articulos.Fk_articulo_palet], 
            T.Fk_articulo_capsula AS [FT_articulos.Fk_articulo_capsula], 
            T.Fk_articulo_contra AS [FT_articulos.Fk_articulo_contra], 
            T.Fk_articulo_caja AS [FT_articulos.Fk_articulo_caja], 
            T.Fk_articulo_malla AS [FT_articulos.Fk_articulo_malla], 
            T.Fk_articulo_separador AS [FT_articulos.Fk_articulo_separador], 
            T.Descripcion_etiqueta AS [FT_articulos.Descripcion_etiqueta], 
            T.Descripcion_contra AS [FT_articulos.Descripcion_contra], 
            T.Etiqueta_caja AS [FT_articulos.Etiqueta_caja], 
            T.Descripcion_caja AS [FT_articulos.Descripcion_caja], 
            T.Sello_DO AS [FT_articulos.Sello_DO], 
            T.Fecha_collita_marca AS [FT_articulos.Fecha_collita_marca], 
            T.Lote_marca AS [FT_articulos.Lote_marca], 
            T.Fecha_envase_marca AS [FT_articulos.Fecha_envase_marca], 
            T.Fecha_juliana_marca AS [FT_articulos.Fecha_juliana_marca], 
            T.Fecha_caducidad_marca AS [FT_articulos.Fecha_caducidad_marca], 
            T.Fk_lote_com_on AS [FT_articulos.Fk_lote_com_on], 
            T.Fk_fecha_collita_com_on AS [FT_articulos.Fk_fecha_collita_com_on], 
            T.Fk_fecha_envase_com_on AS [FT_articulos.Fk_fecha_envase_com_on], 
            T.Fk_fecha_juliana_com_on AS [FT_articulos.Fk_fecha_juliana_com_on], 
            T.Fk_fecha_caducidad_com_on AS [FT_articulos.Fk_fecha_caducidad_com_on], 
            T.Cajas_piso AS [FT_articulos.Cajas_piso], 
            T.Cajas_palet AS [FT_articulos.Cajas_palet], 
            T.Pisos_palet AS [FT_articulos.Pisos_palet], 
            T.Prevision_mensual AS [FT_articulos.Prevision_mensual], 
            T.Estacionalidad AS [FT_articulos.Estacionalidad], 
            T.Info_relevante_comercial AS [FT_articulos.Info_relevante_comercial], 
            T.Status AS [FT_articulos.Status], 
            T.Fecha_definitiva AS [FT_articulos.Fecha_definitiva], 
            T.Fecha_alta AS [FT_articulos.Fecha_alta], 
            T.Fecha_baja AS [FT_articulos.Fecha_baja], 
            T.Edicion AS [FT_articulos.Edicion], 
            T.Observaciones_CustServ AS [FT_articulos.Observaciones_CustServ], 
            T.Descripcion AS [FT_articulos.Descripcion], 
            T.Clientes AS [FT_articulos.Clientes], 
            T.Articulo_continuidad AS [FT_articulos.Articulo_continuidad], 
            T.Info_relevante_produccion AS [FT_articulos.Info_relevante_produccion], 
            T.Lote_com_on_desc AS [FT_articulos.Lote_com_on_desc], 
            T.Fecha_collita_com_on_desc AS [FT_articulos.Fecha_collita_com_on_desc], 
            T.Fecha_envase_com_on_desc AS [FT_articulos.Fecha_envase_com_on_desc], 
            T.Fecha_juliana_com_on_desc AS [FT_articulos.Fecha_juliana_com_on_desc], 
            T.Fecha_caducidad_com_on_desc AS [FT_articulos.Fecha_caducidad_com_on_desc], 
            T.Fk_FT_descripcion AS [FT_articulos.Fk_FT_descripcion], 
            T.Altura_caja AS [FT_articulos.Altura_caja], 
            T.Longitud_caja AS [FT_articulos.Longitud_caja], 
            T.Anchura_caja AS [FT_articulos.Anchura_caja], 
            T.Peso_bruto_caja AS [FT_articulos.Peso_bruto_caja], 
            T.Altura_palet AS [FT_articulos.Altura_palet], 
            T.Longitud_palet AS [FT_articulos.Longitud_palet], 
            T.Anchura_palet AS [FT_articulos.Anchura_palet], 
            T.Peso_bruto_palet AS [FT_articulos.Peso_bruto_palet], 
            T.Cantidad_por_bulto AS [FT_articulos.Cantidad_por_bulto], 
            T.Malla AS [FT_articulos.Malla], 
            T.Separador AS [FT_articulos.Separador], 
            T.Observaciones_nueva_presentacion AS [FT_articulos.Observaciones_nueva_presentacion], 
            T.Ok_nueva_presentacion AS [FT_articulos.Ok_nueva_presentacion], 
            T.Fk_GTIN13 AS [FT_articulos.Fk_GTIN13], 
            T.Fk_GTIN14 AS [FT_articulos.Fk_GTIN14], 
            T.Fk_cliente AS [FT_articulos.Fk_cliente], 
            T.Capsula AS [FT_articulos.Capsula], 
            T.Etiqueta AS [FT_articulos.Etiqueta], 
            T.Contra AS [FT_articulos.Contra], 
            T.Dias_caducidad AS [FT_articulos.Dias_caducidad], 
            T.Dias_consumo_preferente AS [FT_articulos.Dias_consumo_preferente], 
            T.Fk_centro_habitual AS [FT_articulos.Fk_centro_habitual], 
            T.Aux1 AS [FT_articulos.Aux1], 
            T.Aux2 AS [FT_articulos.Aux2], 
            T.Fk_articulo_bozal AS [FT_articulos.Fk_articulo_bozal], 
            T.Bozal AS [FT_articulos.Bozal], 
            T.configuracion_palet AS [FT_articulos.configuracion_palet], 
            T.Altura_eti_frontal AS [FT_articulos.Altura_eti_frontal], 
            T.Altura_sello_do AS [FT_articulos.Altura_sello_do], 
            T.Altura_contraetiqueta AS [FT_articulos.Altura_contraetiqueta], 
            True AS _from0
        FROM Entities.FT_articulos AS T
    ) AS T1");
            // Only one Append precedes this call, so the value is exactly the literal above. It is
            // paired with the store set name that identifies which table this query rebuilds.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulos", builder.ToString());
        }

        /// <summary>
        /// Maps Personas_tipos with its two columns, Codigo and Descripcion, copied one to one.
        /// Unlike GetView321 it returns the verbatim literal directly without a StringBuilder,
        /// which yields the same kind of pair.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView322()
        {
            // Three separate names appear here: the key's set name, the store type in the
            // constructor, and the conceptual set in FROM. Each must match its own declaration in
            // the model, even when the spellings happen to agree.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_tipos", @"
    SELECT VALUE -- Constructing Personas_tipos
        [SolrelorModel.Store.Personas_tipos](T1.[Personas_tipos.Codigo], T1.[Personas_tipos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Personas_tipos.Codigo], 
            T.Descripcion AS [Personas_tipos.Descripcion], 
            True AS _from0
        FROM Entities.Personas_tipos AS T
    ) AS T1");
        }

        /// <summary>
        /// Rebuilds Articulos_centros rows from nine conceptual properties, with no filtering or
        /// computed values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView323()
        {
            // The nine aliases feed nine constructor arguments in the same order. For example, the
            // seventh alias [Articulos_centros.Fk_almacen_habitual] fills the seventh store
            // property. Swapping two lines in only one of the lists would put values in the wrong
            // columns, or make the view fail if their types differ.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_centros", @"
    SELECT VALUE -- Constructing Articulos_centros
        [SolrelorModel.Store.Articulos_centros](T1.[Articulos_centros.Id], T1.[Articulos_centros.Fk_articulo], T1.[Articulos_centros.Fk_centro], T1.[Articulos_centros.No_permitido], T1.[Articulos_centros.Estoc_minimo], T1.[Articulos_centros.Estoc_maximo], T1.[Articulos_centros.Fk_almacen_habitual], T1.[Articulos_centros.Coste_minimo], T1.[Articulos_centros.Coste_maximo])
    FROM (
        SELECT 
            T.Id AS [Articulos_centros.Id], 
            T.Fk_articulo AS [Articulos_centros.Fk_articulo], 
            T.Fk_centro AS [Articulos_centros.Fk_centro], 
            T.No_permitido AS [Articulos_centros.No_permitido], 
            T.Estoc_minimo AS [Articulos_centros.Estoc_minimo], 
            T.Estoc_maximo AS [Articulos_centros.Estoc_maximo], 
            T.Fk_almacen_habitual AS [Articulos_centros.Fk_almacen_habitual], 
            T.Coste_minimo AS [Articulos_centros.Coste_minimo], 
            T.Coste_maximo AS [Articulos_centros.Coste_maximo], 
            True AS _from0
        FROM Entities.Articulos_centros AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps Actividades with two columns, using the plain alias style rather than bracketed
        /// dotted names.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView324()
        {
            // Aliases such as Actividades_Codigo contain no dot, so they need no brackets. Either
            // style works as long as the name after AS and the T1 reference are spelled
            // identically.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Actividades", @"
    SELECT VALUE -- Constructing Actividades
        [SolrelorModel.Store.Actividades](T1.Actividades_Codigo, T1.Actividades_Descripcion)
    FROM (
        SELECT 
            T.Codigo AS Actividades_Codigo, 
            T.Descripcion AS Actividades_Descripcion, 
            True AS _from0
        FROM Entities.Actividades AS T
    ) AS T1");
        }

        /// <summary>
        /// Rebuilds Denom_origen rows from six conceptual properties copied unchanged.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView325()
        {
            // Aliases are matched by name between the inner and outer SELECT. The column
            // rpt_expepdiente_boletin_analisis must be spelled exactly as it is declared on both
            // the conceptual and the store side, or the view will not resolve.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen", @"
    SELECT VALUE -- Constructing Denom_origen
        [SolrelorModel.Store.Denom_origen](T1.[Denom_origen.Codigo], T1.[Denom_origen.Descripcion], T1.[Denom_origen.Tipo_seccion], T1.[Denom_origen.Codigo_rvc], T1.[Denom_origen.Pliego_condiciones], T1.[Denom_origen.rpt_expepdiente_boletin_analisis])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen.Codigo], 
            T.Descripcion AS [Denom_origen.Descripcion], 
            T.Tipo_seccion AS [Denom_origen.Tipo_seccion], 
            T.Codigo_rvc AS [Denom_origen.Codigo_rvc], 
            T.Pliego_condiciones AS [Denom_origen.Pliego_condiciones], 
            T.rpt_expepdiente_boletin_analisis AS [Denom_origen.rpt_expepdiente_boletin_analisis], 
            True AS _from0
        FROM Entities.Denom_origen AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps a three-column set: an Id and two Fk_ columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView326()
        {
            // The Fk_ values pass through as plain columns with no join to the sets they name,
            // because this view reproduces only this table's own row.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_direcciones_actividades", @"
    SELECT VALUE -- Constructing Personas_direcciones_actividades
        [SolrelorModel.Store.Personas_direcciones_actividades](T1.[Personas_direcciones_actividades.Id], T1.[Personas_direcciones_actividades.Fk_personas_direcciones], T1.[Personas_direcciones_actividades.Fk_actividades])
    FROM (
        SELECT 
            T.Id AS [Personas_direcciones_actividades.Id], 
            T.Fk_personas_direcciones AS [Personas_direcciones_actividades.Fk_personas_direcciones], 
            T.Fk_actividades AS [Personas_direcciones_actividades.Fk_actividades], 
            True AS _from0
        FROM Entities.Personas_direcciones_actividades AS T
    ) AS T1");
        }

        /// <summary>
        /// Same shape as GetView326, with Fk_DO in place of Fk_actividades as the third column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView327()
        {
            // The argument order Id, Fk_personas_direcciones, Fk_DO must follow the property order
            // declared for SolrelorModel.Store.Personas_direcciones_DOs.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_direcciones_DOs", @"
    SELECT VALUE -- Constructing Personas_direcciones_DOs
        [SolrelorModel.Store.Personas_direcciones_DOs](T1.[Personas_direcciones_DOs.Id], T1.[Personas_direcciones_DOs.Fk_personas_direcciones], T1.[Personas_direcciones_DOs.Fk_DO])
    FROM (
        SELECT 
            T.Id AS [Personas_direcciones_DOs.Id], 
            T.Fk_personas_direcciones AS [Personas_direcciones_DOs.Fk_personas_direcciones], 
            T.Fk_DO AS [Personas_direcciones_DOs.Fk_DO], 
            True AS _from0
        FROM Entities.Personas_direcciones_DOs AS T
    ) AS T1");
        }

        /// <summary>
        /// Rebuilds Contacto rows from 24 conceptual properties. It reads from the conceptual set
        /// Contactoes but targets the store set Contacto, so the source name and the target name
        /// differ here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView328()
        {
            // As in GetView321, 2573 is only an initial buffer size and does not limit the query
            // text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2573);
            // Two alias styles are mixed here: plain names like Contacto_Codigo and bracketed
            // dotted names like [Contacto.Nombre_apellidos]. When adding a column, copy the exact
            // alias spelling into the constructor list at the matching position. There are 24
            // arguments, and the last is [Contacto.Ampliacion_horario_preventa_telf].
            builder.Append(@"
    SELECT VALUE -- Constructing Contacto
        [SolrelorModel.Store.Contacto](T1.Contacto_Codigo, T1.[Contacto.Nombre_apellidos], T1.Contacto_Direccion, T1.[Contacto.Telefono_profesional], T1.[Contacto.Telefono_movil], T1.[Contacto.Telefono_particular], T1.Contacto_Email1, T1.Contacto_Email2, T1.[Contacto.Url_twitter], T1.[Contacto.Url_facebook], T1.Contacto_Notas, T1.[Contacto.Fecha_modificacion], T1.[Contacto.Usuario_modificacion], T1.[Contacto.Fecha_nacimiento], T1.[Contacto.Sexo_codigo], T1.Contacto_MailJetID, T1.Contacto_Provincia, T1.[Contacto.Fk_pais], T1.[Contacto.Hora_preferente_visita_comercial_1], T1.[Contacto.Hora_preferente_visita_comercial_2], T1.[Contacto.Ampliacion_horario_visita_comercial], T1.[Contacto.Hora_preferente_preventa_telf_1], T1.[Contacto.Hora_preferente_preventa_telf_2], T1.[Contacto.Ampliacion_horario_preventa_telf])
    FROM (
        SELECT 
            T.Codigo AS Contacto_Codigo, 
            T.Nombre_apellidos AS [Contacto.Nombre_apellidos], 
            T.Direccion AS Contacto_Direccion, 
            T.Telefono_profesional AS [Contacto.Telefono_profesional], 
            T.Telefono_movil AS [Contacto.Telefono_movil], 
            T.Telefono_particular AS [Contacto.Telefono_particular], 
            T.Email1 AS Contacto_Email1, 
            T.Email2 AS Contacto_Email2, 
            T.Url_twitter AS [Contacto.Url_twitter], 
            T.Url_facebook AS [Contacto.Url_facebook], 
            T.Notas AS Contacto_Notas, 
            T.Fecha_modificacion AS [Contacto.Fecha_modificacion], 
            T.Usuario_modificacion AS [Contacto.Usuario_modificacion], 
            T.Fecha_nacimiento AS [Contacto.Fecha_nacimiento], 
            T.Sexo_codigo AS [Contacto.Sexo_codigo], 
            T.MailJetID AS Contacto_MailJetID, 
            T.Provincia AS Contacto_Provincia, 
            T.Fk_pais AS [Contacto.Fk_pais], 
            T.Hora_preferente_visita_comercial_1 AS [Contacto.Hora_preferente_visita_comercial_1], 
            T.Hora_preferente_visita_comercial_2 AS [Contacto.Hora_preferente_visita_comercial_2], 
            T.Ampliacion_horario_visita_comercial AS [Contacto.Ampliacion_horario_visita_comercial], 
            T.Hora_preferente_preventa_telf_1 AS [Contacto.Hora_preferente_preventa_telf_1], 
            T.Hora_preferente_preventa_telf_2 AS [Contacto.Hora_preferente_preventa_telf_2], 
            T.Ampliacion_horario_preventa_telf AS [Contacto.Ampliacion_horario_preventa_telf], 
            True AS _from0
        FROM Entities.Contactoes AS T
    ) AS T1");
            // The key uses the store set name Contacto, not the conceptual Contactoes named in
            // FROM.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contacto", builder.ToString());
        }

        /// <summary>
        /// Rebuilds Emcs rows from 23 conceptual properties read from the conceptual set Emcss.
        /// Although the query is long, it is returned as a literal without a StringBuilder, and the
        /// resulting string is the same either way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView329()
        {
            // Aliases again mix plain names such as Emcs_Id and bracketed ones such as
            // [Emcs.Fk_serie]. The constructor order runs from Id through Fecha_modificacion and
            // must match the property order declared for SolrelorModel.Store.Emcs.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Emcs", @"
    SELECT VALUE -- Constructing Emcs
        [SolrelorModel.Store.Emcs](T1.Emcs_Id, T1.Emcs_Tipo, T1.Emcs_SerieTipoDoc, T1.[Emcs.Fk_serie], T1.Emcs_Numero, T1.Emcs_Fecha, T1.Emcs_Arc, T1.Emcs_Objeto, T1.Emcs_Estado, T1.[Emcs.Fecha_validado], T1.[Emcs.Fk_centro], T1.[Emcs.Fk_empresa], T1.[Emcs.Fk_persona], T1.[Emcs.Fk_art_partida1], T1.[Emcs.Num_ref_local], T1.Emcs_Csv, T1.Emcs_Notas, T1.[Emcs.Fecha_hora_expedicion], T1.[Emcs.Num_secuencia], T1.[Emcs.Usuario_creacion], T1.[Emcs.Usuario_modificacion], T1.[Emcs.Fecha_creacion], T1.[Emcs.Fecha_modificacion])
    FROM (
        SELECT 
            T.Id AS Emcs_Id, 
            T.Tipo AS Emcs_Tipo, 
            T.SerieTipoDoc AS Emcs_SerieTipoDoc, 
            T.Fk_serie AS [Emcs.Fk_serie], 
            T.Numero AS Emcs_Numero, 
            T.Fecha AS Emcs_Fecha, 
            T.Arc AS Emcs_Arc, 
            T.Objeto AS Emcs_Objeto, 
            T.Estado AS Emcs_Estado, 
            T.Fecha_validado AS [Emcs.Fecha_validado], 
            T.Fk_centro AS [Emcs.Fk_centro], 
            T.Fk_empresa AS [Emcs.Fk_empresa], 
            T.Fk_persona AS [Emcs.Fk_persona], 
            T.Fk_art_partida1 AS [Emcs.Fk_art_partida1], 
            T.Num_ref_local AS [Emcs.Num_ref_local], 
            T.Csv AS Emcs_Csv, 
            T.Notas AS Emcs_Notas, 
            T.Fecha_hora_expedicion AS [Emcs.Fecha_hora_expedicion], 
            T.Num_secuencia AS [Emcs.Num_secuencia], 
            T.Usuario_creacion AS [Emcs.Usuario_creacion], 
            T.Usuario_modificacion AS [Emcs.Usuario_modificacion], 
            T.Fecha_creacion AS [Emcs.Fecha_creacion], 
            T.Fecha_modificacion AS [Emcs.Fecha_modificacion], 
            True AS _from0
        FROM Entities.Emcss AS T
    ) AS T1");
        }

        /// <summary>
        /// Maps Param_analisis_grupos with two columns, Codigo and Descripcion, copied one to one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView330()
        {
            // The target store type is written in brackets as
            // [SolrelorModel.Store.Param_analisis_grupos] because the qualified name contains
            // dots, just like the bracketed column aliases.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Param_analisis_grupos", @"
    SELECT VALUE -- Constructing Param_analisis_grupos
        [SolrelorModel.Store.Param_analisis_grupos](T1.[Param_analisis_grupos.Codigo], T1.[Param_analisis_grupos.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Param_analisis_grupos.Codigo], 
            T.Descripcion AS [Param_analisis_grupos.Descripcion], 
            True AS _from0
        FROM Entities.Param_analisis_grupos AS T
    ) AS T1");
        }

        /// <summary>
        /// Rebuilds Productores rows from seven properties, starting with Id_finca and Tipo_seccion
        /// rather than a single Id column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView331()
        {
            // Two aliases, Productores_Particion and Productores_Declarante, use the plain style
            // while the others are bracketed. Each must match its T1 reference in the constructor,
            // which lists all seven in declaration order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Productores", @"
    SELECT VALUE -- Constructing Productores
        [SolrelorModel.Store.Productores](T1.[Productores.Id_finca], T1.[Productores.Tipo_seccion], T1.[Productores.Fk_persona], T1.Productores_Particion, T1.[Productores.Regimen_tenencia], T1.Productores_Declarante, T1.[Productores.Fk_representante])
    FROM (
        SELECT 
            T.Id_finca AS [Productores.Id_finca], 
            T.Tipo_seccion AS [Productores.Tipo_seccion], 
            T.Fk_persona AS [Productores.Fk_persona], 
            T.Particion AS Productores_Particion, 
            T.Regimen_tenencia AS [Productores.Regimen_tenencia], 
            T.Declarante AS Productores_Declarante, 
            T.Fk_representante AS [Productores.Fk_representante], 
            True AS _from0
        FROM Entities.Productores AS T
    ) AS T1");
        }

        /// <summary>
        /// Rebuilds Perfiles_jornadas_tramos rows from fifteen properties. It builds the text
        /// through a StringBuilder, as GetView321 and GetView328 do.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView332()
        {
            // The value 2170 only sizes the initial buffer, and the single Append below works for
            // any text length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2170);
            // The fifteen constructor arguments follow the same order as the inner SELECT. For
            // example, Hora_entrada_margen and Hora_salida_margen are thirteenth and fourteenth in
            // both lists, and Dias_efectivos is last.
            builder.Append(@"
    SELECT VALUE -- Constructing Perfiles_jornadas_tramos
        [SolrelorModel.Store.Perfiles_jornadas_tramos](T1.[Perfiles_jornadas_tramos.Fk_perfil_jornada], T1.[Perfiles_jornadas_tramos.Tramo], T1.[Perfiles_jornadas_tramos.Hora_entrada], T1.[Perfiles_jornadas_tramos.Hora_salida], T1.[Perfiles_jornadas_tramos.Minutos_descanso], T1.[Perfiles_jornadas_tramos.Descanso_retribuido], T1.[Perfiles_jornadas_tramos.Horas_efectivas], T1.[Perfiles_jornadas_tramos.Hora_entrada_ofi], T1.[Perfiles_jornadas_tramos.Hora_salida_ofi], T1.[Perfiles_jornadas_tramos.Minutos_descanso_ofi], T1.[Perfiles_jornadas_tramos.Descanso_retribuido_ofi], T1.[Perfiles_jornadas_tramos.Horas_efectivas_ofi], T1.[Perfiles_jornadas_tramos.Hora_entrada_margen], T1.[Perfiles_jornadas_tramos.Hora_salida_margen], T1.[Perfiles_jornadas_tramos.Dias_efectivos])
    FROM (
        SELECT 
            T.Fk_perfil_jornada AS [Perfiles_jornadas_tramos.Fk_perfil_jornada], 
            T.Tramo AS [Perfiles_jornadas_tramos.Tramo], 
            T.Hora_entrada AS [Perfiles_jornadas_tramos.Hora_entrada], 
            T.Hora_salida AS [Perfiles_jornadas_tramos.Hora_salida], 
            T.Minutos_descanso AS [Perfiles_jornadas_tramos.Minutos_descanso], 
            T.Descanso_retribuido AS [Perfiles_jornadas_tramos.Descanso_retribuido], 
            T.Horas_efectivas AS [Perfiles_jornadas_tramos.Horas_efectivas], 
            T.Hora_entrada_ofi AS [Perfiles_jornadas_tramos.Hora_entrada_ofi], 
            T.Hora_salida_ofi AS [Perfiles_jornadas_tramos.Hora_salida_ofi], 
            T.Minutos_descanso_ofi AS [Perfiles_jornadas_tramos.Minutos_descanso_ofi], 
            T.Descanso_retribuido_ofi AS [Perfiles_jornadas_tramos.Descanso_retribuido_ofi], 
            T.Horas_efectivas_ofi AS [Perfiles_jornadas_tramos.Horas_efectivas_ofi], 
            T.Hora_entrada_margen AS [Perfiles_jornadas_tramos.Hora_entrada_margen], 
            T.Hora_salida_margen AS [Perfiles_jornadas_tramos.Hora_salida_margen], 
            T.Dias_efectivos AS [Perfiles_jornadas_tramos.Dias_efectivos], 
            True AS _from0
        FROM Entities.Perfiles_jornadas_tramos AS T
    ) AS T1");
            // The key is the store entity set that this view stands for. It must match the set
            // name declared in SolrelorModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Perfiles_jornadas_tramos", builder.ToString());
        }

        /// <summary>
        /// Maps Tipos_contrato with two columns, Codigo and Descripcion, copied one to one.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView333()
        {
            // As in the other two-column views, the inner SELECT also emits a True column named
            // _from0. The constructor takes only the Codigo and Descripcion aliases from T1.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Tipos_contrato", @"
    SELECT VALUE -- Constructing Tipos_contrato
        [SolrelorModel.Store.Tipos_contrato](T1.[Tipos_contrato.Codigo], T1.[Tipos_contrato.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Tipos_contrato.Codigo], 
            T.Descripcion AS [Tipos_contrato.Descripcion], 
            True AS _from0
        FROM Entities.Tipos_contrato AS T
    ) AS T1");
        }
    }

    #pragma warning restore 1591
}
