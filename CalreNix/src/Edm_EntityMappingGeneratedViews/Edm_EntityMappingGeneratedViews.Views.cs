/*
 * Supplies precomputed Entity SQL views, each describing one store entity set of
 * SolrelorModelStoreContainer as a projection of the matching set in the conceptual Entities
 * container. Each private GetView method returns a pair: the key names the store set and the value
 * holds the Entity SQL text. The methods take no arguments, share no fields and always return the
 * same text, so they can be called in any order and any number of times. Every view has the same
 * two layers. An inner SELECT copies the conceptual properties under aliases and adds a constant
 * True column, and an outer SELECT VALUE passes those aliases to the store type's constructor.
 * Most views are one verbatim literal, while the two widest are assembled piece by piece in a
 * StringBuilder.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Generates the view definition for SolrelorModelStoreContainer.Articulos_agrupaciones.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView317()
        {
            // The key carries the container name and the set name, and it is the only thing that
            // links this text to its store extent, so it must match the store set's full name
            // exactly. The constructor arguments are positional, so their order must follow the
            // store type's property order. The bracketed aliases such as
            // [Articulos_agrupaciones.Codigo_grupo] need brackets because the dot would otherwise
            // be read as member access on the alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_agrupaciones", @"
    SELECT VALUE -- Constructing Articulos_agrupaciones
        [SolrelorModel.Store.Articulos_agrupaciones](T1.[Articulos_agrupaciones.Codigo_articulo], T1.[Articulos_agrupaciones.Codigo_grupo], T1.[Articulos_agrupaciones.Grupo_habitual_inventarios])
    FROM (
        SELECT 
            T.Codigo_articulo AS [Articulos_agrupaciones.Codigo_articulo], 
            T.Codigo_grupo AS [Articulos_agrupaciones.Codigo_grupo], 
            T.Grupo_habitual_inventarios AS [Articulos_agrupaciones.Grupo_habitual_inventarios], 
            True AS _from0
        FROM Entities.Articulos_agrupaciones AS T
    ) AS T1");
        }
        /// <summary>
        /// Generates the view definition for SolrelorModelStoreContainer.Articulos_grupos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView318()
        {
            // The six properties are copied straight across with no filter, join or conversion, so
            // each entity in Entities.Articulos_grupos yields exactly one store row. Adding a
            // column takes three matching edits: the alias in the inner SELECT, the argument at
            // the right position in the constructor call, and the property on the store type.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos", @"
    SELECT VALUE -- Constructing Articulos_grupos
        [SolrelorModel.Store.Articulos_grupos](T1.[Articulos_grupos.Codigo], T1.[Articulos_grupos.Descripcion], T1.[Articulos_grupos.No_mostrar_en_abc], T1.[Articulos_grupos.Notas], T1.[Articulos_grupos.Fk_clase], T1.[Articulos_grupos.Estadistica_powerbi])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos.Codigo], 
            T.Descripcion AS [Articulos_grupos.Descripcion], 
            T.No_mostrar_en_abc AS [Articulos_grupos.No_mostrar_en_abc], 
            T.Notas AS [Articulos_grupos.Notas], 
            T.Fk_clase AS [Articulos_grupos.Fk_clase], 
            T.Estadistica_powerbi AS [Articulos_grupos.Estadistica_powerbi], 
            True AS _from0
        FROM Entities.Articulos_grupos AS T
    ) AS T1");
        }
        /// <summary>
        /// Generates the view definition for SolrelorModelStoreContainer.Articulos_grupos_desc_idioma.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView319()
        {
            // This view has the same layout as the others. Id, both foreign keys and Traduccion
            // pass through unchanged, so no join to Articulos_grupos or to any language set
            // happens here. Any relationship between these sets is kept outside this text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_desc_idioma", @"
    SELECT VALUE -- Constructing Articulos_grupos_desc_idioma
        [SolrelorModel.Store.Articulos_grupos_desc_idioma](T1.[Articulos_grupos_desc_idioma.Id], T1.[Articulos_grupos_desc_idioma.Fk_articulos_grupos], T1.[Articulos_grupos_desc_idioma.Fk_idioma], T1.[Articulos_grupos_desc_idioma.Traduccion])
    FROM (
        SELECT 
            T.Id AS [Articulos_grupos_desc_idioma.Id], 
            T.Fk_articulos_grupos AS [Articulos_grupos_desc_idioma.Fk_articulos_grupos], 
            T.Fk_idioma AS [Articulos_grupos_desc_idioma.Fk_idioma], 
            T.Traduccion AS [Articulos_grupos_desc_idioma.Traduccion], 
            True AS _from0
        FROM Entities.Articulos_grupos_desc_idioma AS T
    ) AS T1");
        }
        /// <summary>
        /// Generates the view definition for SolrelorModelStoreContainer.FT_Articulo_mensaje.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView320()
        {
            // Both dates, Fecha_creacion and Fecha_caducidad, are handed to the constructor as
            // read, with no conversion or comparison between them. Each alias in the inner SELECT
            // is referenced exactly once in the outer constructor list.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_Articulo_mensaje", @"
    SELECT VALUE -- Constructing FT_Articulo_mensaje
        [SolrelorModel.Store.FT_Articulo_mensaje](T1.[FT_Articulo_mensaje.Codigo], T1.[FT_Articulo_mensaje.Fk_FT_articulo], T1.[FT_Articulo_mensaje.Fecha_creacion], T1.[FT_Articulo_mensaje.Fecha_caducidad], T1.[FT_Articulo_mensaje.Mensaje])
    FROM (
        SELECT 
            T.Codigo AS [FT_Articulo_mensaje.Codigo], 
            T.Fk_FT_articulo AS [FT_Articulo_mensaje.Fk_FT_articulo], 
            T.Fecha_creacion AS [FT_Articulo_mensaje.Fecha_creacion], 
            T.Fecha_caducidad AS [FT_Articulo_mensaje.Fecha_caducidad], 
            T.Mensaje AS [FT_Articulo_mensaje.Mensaje], 
            True AS _from0
        FROM Entities.FT_Articulo_mensaje AS T
    ) AS T1");
        }
        /// <summary>
        /// Generates the view definition for SolrelorModelStoreContainer.FT_articulos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView321()
        {
            // The number is only the builder's starting capacity. If the appended text grows past
            // it, the builder expands, so editing the query does not require changing this value.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8464);
            // The first piece starts with a line break so the text has the same layout as the
            // single-literal views. It stops in the middle of the type name, right after "FT".
            builder.Append(@"
    SELECT VALUE -- Constructing FT_articulos
        [SolrelorModel.Store.FT");
            // The pieces are cut at fixed widths, not at tokens. This one completes
            // "[SolrelorModel.Store.FT" with "_articulos]" and ends partway through "FT_a". Only
            // the joined string is parsed, so a piece boundary carries no meaning.
            builder.Append(@"_articulos](T1.[FT_articulos.Codigo_FT], T1.[FT_articulos.Fk_articulo], T1.[FT_a");
            // This piece finishes "FT_articulos.Fk_DO" from the "FT_a" left by the previous piece,
            // and it ends inside "Fk_artic".
            builder.Append(@"rticulos.Fk_DO], T1.[FT_articulos.Fk_articulo_envase], T1.[FT_articulos.Fk_artic");
            builder.Append(@"ulo_tapon], T1.[FT_articulos.Fk_articulo_etiqueta], T1.[FT_articulos.Fk_articulo");
            builder.Append(@"_palet], T1.[FT_articulos.Fk_articulo_capsula], T1.[FT_articulos.Fk_articulo_con");
            // This piece ends on a bare "T" whose "1." arrives in the next piece. Together they
            // read "T1.[FT_articulos.Fk_articulo_separador]". Inserting text at a boundary must
            // keep joined fragments like this intact.
            builder.Append(@"tra], T1.[FT_articulos.Fk_articulo_caja], T1.[FT_articulos.Fk_articulo_malla], T");
            builder.Append(@"1.[FT_articulos.Fk_articulo_separador], T1.[FT_articulos.Descripcion_etiqueta], ");
            builder.Append(@"T1.[FT_articulos.Descripcion_contra], T1.[FT_articulos.Etiqueta_caja], T1.[FT_ar");
            // The property name Fecha_collita_marca is split across this piece and the next,
            // "Fecha_co" plus "llita_marca". When renaming a property, search the joined text,
            // because a plain search of the source may miss a split name.
            builder.Append(@"ticulos.Descripcion_caja], T1.[FT_articulos.Sello_DO], T1.[FT_articulos.Fecha_co");
            builder.Append(@"llita_marca], T1.[FT_articulos.Lote_marca], T1.[FT_articulos.Fecha_envase_marca]");
            // This piece begins with the comma that separates Fecha_envase_marca, closed at the
            // end of the previous piece, from Fecha_juliana_marca.
            builder.Append(@", T1.[FT_articulos.Fecha_juliana_marca], T1.[FT_articulos.Fecha_caducidad_marca]");
            builder.Append(@", T1.[FT_articulos.Fk_lote_com_on], T1.[FT_articulos.Fk_fecha_collita_com_on], T");
            // The alias prefix "T" and "1." are split again here. The same rule applies: only the
            // concatenated result has to be valid Entity SQL.
            builder.Append(@"1.[FT_articulos.Fk_fecha_envase_com_on], T1.[FT_articulos.Fk_fecha_juliana_com_o");
            builder.Append(@"n], T1.[FT_articulos.Fk_fecha_caducidad_com_on], T1.[FT_articulos.Cajas_piso], T");
            builder.Append(@"1.[FT_articulos.Cajas_palet], T1.[FT_articulos.Pisos_palet], T1.[FT_articulos.Pr");
            builder.Append(@"evision_mensual], T1.[FT_articulos.Estacionalidad], T1.[FT_articulos.Info_releva");
            // This piece ends with "T1", and the next piece supplies ".[FT_articulos.Fecha_alta]".
            // Joined, they read T1.[FT_articulos.Fecha_alta].
            builder.Append(@"nte_comercial], T1.[FT_articulos.Status], T1.[FT_articulos.Fecha_definitiva], T1");
            builder.Append(@".[FT_articulos.Fecha_alta], T1.[FT_articulos.Fecha_baja], T1.[FT_articulos.Edici");
            builder.Append(@"on], T1.[FT_articulos.Observaciones_CustServ], T1.[FT_articulos.Descripcion], T1");
            builder.Append(@".[FT_articulos.Clientes], T1.[FT_articulos.Articulo_continuidad], T1.[FT_articul");
            builder.Append(@"os.Info_relevante_produccion], T1.[FT_articulos.Lote_com_on_desc], T1.[FT_articu");
            builder.Append(@"los.Fecha_collita_com_on_desc], T1.[FT_articulos.Fecha_envase_com_on_desc], T1.[");
            // The "_com_on_desc" columns in the constructor list are kept separate from their
            // "Fk_..._com_on" counterparts. Each group is passed in its own position, and the two
            // groups are not linked anywhere in the view.
            builder.Append(@"FT_articulos.Fecha_juliana_com_on_desc], T1.[FT_articulos.Fecha_caducidad_com_on");
            builder.Append(@"_desc], T1.[FT_articulos.Fk_FT_descripcion], T1.[FT_articulos.Altura_caja], T1.[");
            builder.Append(@"FT_articulos.Longitud_caja], T1.[FT_articulos.Anchura_caja], T1.[FT_articulos.Pe");
            builder.Append(@"so_bruto_caja], T1.[FT_articulos.Altura_palet], T1.[FT_articulos.Longitud_palet]");
            builder.Append(@", T1.[FT_articulos.Anchura_palet], T1.[FT_articulos.Peso_bruto_palet], T1.[FT_ar");
            builder.Append(@"ticulos.Cantidad_por_bulto], T1.[FT_articulos.Malla], T1.[FT_articulos.Separador");
            builder.Append(@"], T1.[FT_articulos.Observaciones_nueva_presentacion], T1.[FT_articulos.Ok_nueva");
            // Fk_GTIN13 and Fk_GTIN14 are two separate columns. The view passes each one through
            // at its own position and does not derive either from the other.
            builder.Append(@"_presentacion], T1.[FT_articulos.Fk_GTIN13], T1.[FT_articulos.Fk_GTIN14], T1.[FT");
            builder.Append(@"_articulos.Fk_cliente], T1.[FT_articulos.Capsula], T1.[FT_articulos.Etiqueta], T");
            builder.Append(@"1.[FT_articulos.Contra], T1.[FT_articulos.Dias_caducidad], T1.[FT_articulos.Dias");
            builder.Append(@"_consumo_preferente], T1.[FT_articulos.Fk_centro_habitual], T1.[FT_articulos.Aux");
            // The name Aux1 is split as "Aux" plus "1]". The piece then continues through
            // Fk_articulo_bozal and ends inside "FT_articulo".
            builder.Append(@"1], T1.[FT_articulos.Aux2], T1.[FT_articulos.Fk_articulo_bozal], T1.[FT_articulo");
            // The lowercase configuracion_palet is referenced here in the same spelling as its
            // alias in the inner SELECT below. The two must stay identical for the reference to
            // resolve.
            builder.Append(@"s.Bozal], T1.[FT_articulos.configuracion_palet], T1.[FT_articulos.Altura_eti_fro");
            builder.Append(@"ntal], T1.[FT_articulos.Altura_sello_do], T1.[FT_articulos.Altura_contraetiqueta");
            // The last piece closes the constructor list and carries the entire FROM subquery as
            // one literal. The inner SELECT lists the properties in the same order as the
            // constructor arguments, which keeps adding or moving a column a side-by-side edit.
            builder.Append(@"], T1.[FT_articulos.Formato_label_caducidad])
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
            T.Formato_label_caducidad AS [FT_articulos.Formato_label_caducidad], 
            True AS _from0
        FROM Entities.FT_articulos AS T
    ) AS T1");
            // ToString joins all the pieces into one string. A fresh builder is created on every
            // call, so repeated or concurrent calls never see partially built text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulos", builder.ToString());
        }
        /// <summary>
        /// Generates the view definition for SolrelorModelStoreContainer.Personas_tipos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView322()
        {
            // This is the smallest view: a code and a description copied one-to-one from
            // Entities.Personas_tipos. There is no filter, so every conceptual entity becomes a
            // store row.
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
        /// Generates the view definition for SolrelorModelStoreContainer.Articulos_centros.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView323()
        {
            // Estoc_minimo with Estoc_maximo, and Coste_minimo with Coste_maximo, are each copied
            // as independent columns. The view applies no condition across a pair, so any rule
            // relating a minimum to its maximum must be handled outside this text.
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
        /// Generates the view definition for SolrelorModelStoreContainer.Actividades.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView324()
        {
            // Unlike most views here, the aliases use underscores, such as Actividades_Codigo, and
            // need no brackets because they contain no dot. Whichever style is used, the outer
            // reference must spell the alias exactly as the inner SELECT defines it, or the name
            // will not resolve.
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
        /// Generates the view definition for SolrelorModelStoreContainer.Denom_origen.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView325()
        {
            // All seven properties pass through unchanged, including Logo_DO and
            // rpt_expepdiente_boletin_analisis. Names are matched as written, so each must stay
            // spelled the same as on the conceptual and store types.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen", @"
    SELECT VALUE -- Constructing Denom_origen
        [SolrelorModel.Store.Denom_origen](T1.[Denom_origen.Codigo], T1.[Denom_origen.Descripcion], T1.[Denom_origen.Tipo_seccion], T1.[Denom_origen.Codigo_rvc], T1.[Denom_origen.Pliego_condiciones], T1.[Denom_origen.rpt_expepdiente_boletin_analisis], T1.[Denom_origen.Logo_DO])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen.Codigo], 
            T.Descripcion AS [Denom_origen.Descripcion], 
            T.Tipo_seccion AS [Denom_origen.Tipo_seccion], 
            T.Codigo_rvc AS [Denom_origen.Codigo_rvc], 
            T.Pliego_condiciones AS [Denom_origen.Pliego_condiciones], 
            T.rpt_expepdiente_boletin_analisis AS [Denom_origen.rpt_expepdiente_boletin_analisis], 
            T.Logo_DO AS [Denom_origen.Logo_DO], 
            True AS _from0
        FROM Entities.Denom_origen AS T
    ) AS T1");
        }
        /// <summary>
        /// Generates the view definition for SolrelorModelStoreContainer.Personas_direcciones_actividades.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView326()
        {
            // This is a link set pairing a Personas_direcciones key with an Actividades key under
            // its own Id. The view copies the three values directly and performs no join to either
            // referenced set.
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
        /// Generates the view definition for SolrelorModelStoreContainer.Personas_direcciones_DOs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView327()
        {
            // The shape mirrors the activities link view, with Fk_DO in place of Fk_actividades.
            // Each row keeps its own Id and its two foreign keys, copied without lookup.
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
        /// Generates the view definition for SolrelorModelStoreContainer.Contacto.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView328()
        {
            // This is the starting capacity for the Contacto text. The builder grows if the query
            // becomes longer, so the number does not limit the query's length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2573);
            // This first piece ends inside the type name "Contac", and the next piece completes it
            // with "to]".
            builder.Append(@"
    SELECT VALUE -- Constructing Contacto
        [SolrelorModel.Store.Contac");
            // Two alias styles are mixed in this view. Codigo, Direccion, Email1, Email2, Notas,
            // MailJetID and Provincia use underscore aliases, while the rest use bracketed dotted
            // ones. Each reference in this list must use the same style as its alias in the inner
            // SELECT.
            builder.Append(@"to](T1.Contacto_Codigo, T1.[Contacto.Nombre_apellidos], T1.Contacto_Direccion, T");
            builder.Append(@"1.[Contacto.Telefono_profesional], T1.[Contacto.Telefono_movil], T1.[Contacto.Te");
            builder.Append(@"lefono_particular], T1.Contacto_Email1, T1.Contacto_Email2, T1.[Contacto.Url_twi");
            builder.Append(@"tter], T1.[Contacto.Url_facebook], T1.Contacto_Notas, T1.[Contacto.Fecha_modific");
            builder.Append(@"acion], T1.[Contacto.Usuario_modificacion], T1.[Contacto.Fecha_nacimiento], T1.[");
            // This piece holds the underscore aliases Contacto_MailJetID and Contacto_Provincia
            // next to bracketed ones. It ends inside "[Contact", which the following piece
            // completes as "o.Fk_pais]".
            builder.Append(@"Contacto.Sexo_codigo], T1.Contacto_MailJetID, T1.Contacto_Provincia, T1.[Contact");
            builder.Append(@"o.Fk_pais], T1.[Contacto.Hora_preferente_visita_comercial_1], T1.[Contacto.Hora_");
            // The hour and extension columns for visits and for phone presales are passed as
            // separate values. The constructor list keeps them in the same order as the inner
            // SELECT.
            builder.Append(@"preferente_visita_comercial_2], T1.[Contacto.Ampliacion_horario_visita_comercial");
            builder.Append(@"], T1.[Contacto.Hora_preferente_preventa_telf_1], T1.[Contacto.Hora_preferente_p");
            // The final piece closes the constructor list and holds the subquery. Its source is
            // Entities.Contactoes, not Entities.Contacto, because it must name the conceptual
            // entity set exactly as that container declares it, even though the store set and key
            // use Contacto.
            builder.Append(@"reventa_telf_2], T1.[Contacto.Ampliacion_horario_preventa_telf])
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
            // The key names the store set Contacto, not the conceptual set Contactoes read in the
            // FROM clause. The text is built once per call from a new builder.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contacto", builder.ToString());
        }
    }
}
