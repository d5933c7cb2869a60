/*
 * Supplies Entity SQL view definitions for Entity Framework mapping, one per private method, each
 * returned as a pair of extent name and query text. Views keyed by a set in the Entities container
 * build a conceptual entity from a set in SolrelorModelStoreContainer. Views keyed by a store set
 * go the other way and build the store type from the conceptual set. Every view here has the same
 * two-level shape: an inner SELECT renames each source column to a dotted alias, and an outer
 * SELECT VALUE passes those aliases, by position, to a type constructor. The methods read and
 * write no fields, so they share no state and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view keyed by Entities.V_FincasPersonasTercerosEntidad, which reads that
        /// conceptual set from the store set of the same name. Each call makes a new builder and a
        /// new string, so nothing is cached here and every call returns the same text.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1393()
        {
            // The argument is only the builder's starting capacity. If the text outgrows it, the
            // builder grows, so editing the query never needs this number changed for correctness;
            // a value close to the final length only avoids reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9037);
            // The verbatim literal keeps its leading line break and indentation as part of the
            // query, and a double quote inside it would have to be doubled. The inner SELECT reads
            // each store column under an alias of the form
            // [V_FincasPersonasTercerosEntidad.Member], and the outer constructor reads the same
            // alias through T1, so renaming an alias means changing both places. The two Año
            // columns are bracketed on the source side as well; keep the brackets when editing
            // them. The constant _from0 column is selected but never passed to the constructor.
            builder.Append(@"
    SELECT VALUE -- Constructing V_FincasPersonasTercerosEntidad
        [SolrelorModel.V_FincasPersonasTercerosEntidad](T1.[V_FincasPersonasTercerosEntidad.IdAuto], T1.[V_FincasPersonasTercerosEntidad.Codigo_provincia], T1.[V_FincasPersonasTercerosEntidad.Codigo], T1.[V_FincasPersonasTercerosEntidad.Sup_sumar_facturar], T1.[V_FincasPersonasTercerosEntidad.Dif_catastro_sup_total], T1.[V_FincasPersonasTercerosEntidad.Sup_catastro], T1.[V_FincasPersonasTercerosEntidad.Sup_secano], T1.[V_FincasPersonasTercerosEntidad.Sup_regadio], T1.[V_FincasPersonasTercerosEntidad.Sup_total], T1.[V_FincasPersonasTercerosEntidad.SuperficiePersona], T1.[V_FincasPersonasTercerosEntidad.SuperficieParcela], T1.[V_FincasPersonasTercerosEntidad.Id_finca], T1.[V_FincasPersonasTercerosEntidad.Descripcion], T1.[V_FincasPersonasTercerosEntidad.Paraje], T1.[V_FincasPersonasTercerosEntidad.Fecha_baja], T1.[V_FincasPersonasTercerosEntidad.Observaciones], T1.[V_FincasPersonasTercerosEntidad.Poligono], T1.[V_FincasPersonasTercerosEntidad.Parcela], T1.[V_FincasPersonasTercerosEntidad.Ref_catastral_urbana], T1.[V_FincasPersonasTercerosEntidad.Direccion_sigpac], T1.[V_FincasPersonasTercerosEntidad.Codigo_municipio], T1.[V_FincasPersonasTercerosEntidad.Codigo_postal], T1.[V_FincasPersonasTercerosEntidad.DescMunicipio], T1.[V_FincasPersonasTercerosEntidad.Ine], T1.[V_FincasPersonasTercerosEntidad.Sigpac], T1.[V_FincasPersonasTercerosEntidad.Id_parcela], T1.[V_FincasPersonasTercerosEntidad.Tipo_seccion], T1.[V_FincasPersonasTercerosEntidad.Desc_parcela], T1.[V_FincasPersonasTercerosEntidad.Fk_persona], T1.[V_FincasPersonasTercerosEntidad.Regimen_tenencia], T1.[V_FincasPersonasTercerosEntidad.NombreCompleto], T1.[V_FincasPersonasTercerosEntidad.IdentificacionPersona], T1.[V_FincasPersonasTercerosEntidad.Fk_entidad], T1.[V_FincasPersonasTercerosEntidad.NombreCompletoEntidad], T1.[V_FincasPersonasTercerosEntidad.IdentificacionEntidad], T1.[V_FincasPersonasTercerosEntidad.Desc_variedad], T1.[V_FincasPersonasTercerosEntidad.Fk_variedad], T1.[V_FincasPersonasTercerosEntidad.Particion], T1.[V_FincasPersonasTercerosEntidad.Fk_entidad2], T1.[V_FincasPersonasTercerosEntidad.NombreCompletoEntidad2], T1.[V_FincasPersonasTercerosEntidad.IdentificacionEntidad2], T1.[V_FincasPersonasTercerosEntidad.Tipo_agricultura], T1.[V_FincasPersonasTercerosEntidad.Persona_juridica], T1.[V_FincasPersonasTercerosEntidad.Declara_DUN], T1.[V_FincasPersonasTercerosEntidad.Id_recinto], T1.[V_FincasPersonasTercerosEntidad.Sexo_codigo], T1.[V_FincasPersonasTercerosEntidad.Fk_representante1], T1.[V_FincasPersonasTercerosEntidad.NombreRepresentante], T1.[V_FincasPersonasTercerosEntidad.Nombre], T1.[V_FincasPersonasTercerosEntidad.Apellido1], T1.[V_FincasPersonasTercerosEntidad.Apellido2], T1.[V_FincasPersonasTercerosEntidad.Codigo_catastral], T1.[V_FincasPersonasTercerosEntidad.Año_plantacion_finca], T1.[V_FincasPersonasTercerosEntidad.Año_plantacion_parcela], T1.[V_FincasPersonasTercerosEntidad.Diff], T1.[V_FincasPersonasTercerosEntidad.Num_elementos], T1.[V_FincasPersonasTercerosEntidad.CGS_finca], T1.[V_FincasPersonasTercerosEntidad.CGS_parcela], T1.[V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_finca], T1.[V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_parcela], T1.[V_FincasPersonasTercerosEntidad.Usuario_creacion], T1.[V_FincasPersonasTercerosEntidad.Usuario_modificacion], T1.[V_FincasPersonasTercerosEntidad.Fecha_creacion], T1.[V_FincasPersonasTercerosEntidad.Fecha_modificacion], T1.[V_FincasPersonasTercerosEntidad.Estado])
    FROM (
        SELECT 
            T.IdAuto AS [V_FincasPersonasTercerosEntidad.IdAuto], 
            T.Codigo_provincia AS [V_FincasPersonasTercerosEntidad.Codigo_provincia], 
            T.Codigo AS [V_FincasPersonasTercerosEntidad.Codigo], 
            T.Sup_sumar_facturar AS [V_FincasPersonasTercerosEntidad.Sup_sumar_facturar], 
            T.Dif_catastro_sup_total AS [V_FincasPersonasTercerosEntidad.Dif_catastro_sup_total], 
            T.Sup_catastro AS [V_FincasPersonasTercerosEntidad.Sup_catastro], 
            T.Sup_secano AS [V_FincasPersonasTercerosEntidad.Sup_secano], 
            T.Sup_regadio AS [V_FincasPersonasTercerosEntidad.Sup_regadio], 
            T.Sup_total AS [V_FincasPersonasTercerosEntidad.Sup_total], 
            T.SuperficiePersona AS [V_FincasPersonasTercerosEntidad.SuperficiePersona], 
            T.SuperficieParcela AS [V_FincasPersonasTercerosEntidad.SuperficieParcela], 
            T.Id_finca AS [V_FincasPersonasTercerosEntidad.Id_finca], 
            T.Descripcion AS [V_FincasPersonasTercerosEntidad.Descripcion], 
            T.Paraje AS [V_FincasPersonasTercerosEntidad.Paraje], 
            T.Fecha_baja AS [V_FincasPersonasTercerosEntidad.Fecha_baja], 
            T.Observaciones AS [V_FincasPersonasTercerosEntidad.Observaciones], 
            T.Poligono AS [V_FincasPersonasTercerosEntidad.Poligono], 
            T.Parcela AS [V_FincasPersonasTercerosEntidad.Parcela], 
            T.Ref_catastral_urbana AS [V_FincasPersonasTercerosEntidad.Ref_catastral_urbana], 
            T.Direccion_sigpac AS [V_FincasPersonasTercerosEntidad.Direccion_sigpac], 
            T.Codigo_municipio AS [V_FincasPersonasTercerosEntidad.Codigo_municipio], 
            T.Codigo_postal AS [V_FincasPersonasTercerosEntidad.Codigo_postal], 
            T.DescMunicipio AS [V_FincasPersonasTercerosEntidad.DescMunicipio], 
            T.Ine AS [V_FincasPersonasTercerosEntidad.Ine], 
            T.Sigpac AS [V_FincasPersonasTercerosEntidad.Sigpac], 
            T.Id_parcela AS [V_FincasPersonasTercerosEntidad.Id_parcela], 
            T.Tipo_seccion AS [V_FincasPersonasTercerosEntidad.Tipo_seccion], 
            T.Desc_parcela AS [V_FincasPersonasTercerosEntidad.Desc_parcela], 
            T.Fk_persona AS [V_FincasPersonasTercerosEntidad.Fk_persona], 
            T.Regimen_tenencia AS [V_FincasPersonasTercerosEntidad.Regimen_tenencia], 
            T.NombreCompleto AS [V_FincasPersonasTercerosEntidad.NombreCompleto], 
            T.IdentificacionPersona AS [V_FincasPersonasTercerosEntidad.IdentificacionPersona], 
            T.Fk_entidad AS [V_FincasPersonasTercerosEntidad.Fk_entidad], 
            T.NombreCompletoEntidad AS [V_FincasPersonasTercerosEntidad.NombreCompletoEntidad], 
            T.IdentificacionEntidad AS [V_FincasPersonasTercerosEntidad.IdentificacionEntidad], 
            T.Desc_variedad AS [V_FincasPersonasTercerosEntidad.Desc_variedad], 
            T.Fk_variedad AS [V_FincasPersonasTercerosEntidad.Fk_variedad], 
            T.Particion AS [V_FincasPersonasTercerosEntidad.Particion], 
            T.Fk_entidad2 AS [V_FincasPersonasTercerosEntidad.Fk_entidad2], 
            T.NombreCompletoEntidad2 AS [V_FincasPersonasTercerosEntidad.NombreCompletoEntidad2], 
            T.IdentificacionEntidad2 AS [V_FincasPersonasTercerosEntidad.IdentificacionEntidad2], 
            T.Tipo_agricultura AS [V_FincasPersonasTercerosEntidad.Tipo_agricultura], 
            T.Persona_juridica AS [V_FincasPersonasTercerosEntidad.Persona_juridica], 
            T.Declara_DUN AS [V_FincasPersonasTercerosEntidad.Declara_DUN], 
            T.Id_recinto AS [V_FincasPersonasTercerosEntidad.Id_recinto], 
            T.Sexo_codigo AS [V_FincasPersonasTercerosEntidad.Sexo_codigo], 
            T.Fk_representante1 AS [V_FincasPersonasTercerosEntidad.Fk_representante1], 
            T.NombreRepresentante AS [V_FincasPersonasTercerosEntidad.NombreRepresentante], 
            T.Nombre AS [V_FincasPersonasTercerosEntidad.Nombre], 
            T.Apellido1 AS [V_FincasPersonasTercerosEntidad.Apellido1], 
            T.Apellido2 AS [V_FincasPersonasTercerosEntidad.Apellido2], 
            T.Codigo_catastral AS [V_FincasPersonasTercerosEntidad.Codigo_catastral], 
            T.[Año_plantacion_finca] AS [V_FincasPersonasTercerosEntidad.Año_plantacion_finca], 
            T.[Año_plantacion_parcela] AS [V_FincasPersonasTercerosEntidad.Año_plantacion_parcela], 
            T.Diff AS [V_FincasPersonasTercerosEntidad.Diff], 
            T.Num_elementos AS [V_FincasPersonasTercerosEntidad.Num_elementos], 
            T.CGS_finca AS [V_FincasPersonasTercerosEntidad.CGS_finca], 
            T.CGS_parcela AS [V_FincasPersonasTercerosEntidad.CGS_parcela], 
            T.Codigo_pv_rvc_finca AS [V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_finca], 
            T.Codigo_pv_rvc_parcela AS [V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_parcela], 
            T.Usuario_creacion AS [V_FincasPersonasTercerosEntidad.Usuario_creacion], 
            T.Usuario_modificacion AS [V_FincasPersonasTercerosEntidad.Usuario_modificacion], 
            T.Fecha_creacion AS [V_FincasPersonasTercerosEntidad.Fecha_creacion], 
            T.Fecha_modificacion AS [V_FincasPersonasTercerosEntidad.Fecha_modificacion], 
            T.Estado AS [V_FincasPersonasTercerosEntidad.Estado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_FincasPersonasTercerosEntidad AS T
    ) AS T1");
            // The key is the container-qualified set name. The constructed type in the text,
            // SolrelorModel.V_FincasPersonasTercerosEntidad, has to be the element type of that
            // set.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_FincasPersonasTercerosEntidad", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view keyed by the store set V_Ofertas, built from the conceptual set
        /// Entities.V_Ofertas, which is the reverse direction of GetView1395. Like the other
        /// methods here, it returns a fresh pair on every call and touches no shared state.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1394()
        {
            // This is the starting capacity only. A text of a different length changes how often
            // the builder reallocates, not the string that ToString returns.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2293);
            // The type is store-side (SolrelorModel.Store.V_Ofertas) and the source is the
            // conceptual container. In GetView1395 the type and the source container swap, while
            // the column list stays identical.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Ofertas
        [SolrelorModel.Store.V_Ofertas](T1.[V_Ofertas.Id], T1.[V_Ofertas.Serie], T1.[V_Ofertas.Desc_serie], T1.[V_Ofertas.Numero], T1.[V_Ofertas.Fecha_propuesta], T1.[V_Ofertas.Fecha_inicio_validez], T1.[V_Ofertas.Fecha_fin_validez], T1.[V_Ofertas.Fecha_aprobacion], T1.[V_Ofertas.Fk_articulo], T1.[V_Ofertas.Desc_articulo], T1.[V_Ofertas.Fk_cliente], T1.[V_Ofertas.NombreCompleto], T1.[V_Ofertas.Cantidad_por_entrega_minima], T1.[V_Ofertas.Cantidad_consumo_anual_minimo], T1.[V_Ofertas.Estado], T1.[V_Ofertas.Notas], T1.[V_Ofertas.Fecha_creacion], T1.[V_Ofertas.Usuario_Creacion], T1.[V_Ofertas.Fecha_modificacion], T1.[V_Ofertas.Usuario_modificacion], T1.[V_Ofertas.Fk_empresa], T1.[V_Ofertas.Desc_empresa], T1.[V_Ofertas.Importe_final])
    FROM (
        SELECT 
            T.Id AS [V_Ofertas.Id], 
            T.Serie AS [V_Ofertas.Serie], 
            T.Desc_serie AS [V_Ofertas.Desc_serie], 
            T.Numero AS [V_Ofertas.Numero], 
            T.Fecha_propuesta AS [V_Ofertas.Fecha_propuesta], 
            T.Fecha_inicio_validez AS [V_Ofertas.Fecha_inicio_validez], 
            T.Fecha_fin_validez AS [V_Ofertas.Fecha_fin_validez], 
            T.Fecha_aprobacion AS [V_Ofertas.Fecha_aprobacion], 
            T.Fk_articulo AS [V_Ofertas.Fk_articulo], 
            T.Desc_articulo AS [V_Ofertas.Desc_articulo], 
            T.Fk_cliente AS [V_Ofertas.Fk_cliente], 
            T.NombreCompleto AS [V_Ofertas.NombreCompleto], 
            T.Cantidad_por_entrega_minima AS [V_Ofertas.Cantidad_por_entrega_minima], 
            T.Cantidad_consumo_anual_minimo AS [V_Ofertas.Cantidad_consumo_anual_minimo], 
            T.Estado AS [V_Ofertas.Estado], 
            T.Notas AS [V_Ofertas.Notas], 
            T.Fecha_creacion AS [V_Ofertas.Fecha_creacion], 
            T.Usuario_Creacion AS [V_Ofertas.Usuario_Creacion], 
            T.Fecha_modificacion AS [V_Ofertas.Fecha_modificacion], 
            T.Usuario_modificacion AS [V_Ofertas.Usuario_modificacion], 
            T.Fk_empresa AS [V_Ofertas.Fk_empresa], 
            T.Desc_empresa AS [V_Ofertas.Desc_empresa], 
            T.Importe_final AS [V_Ofertas.Importe_final], 
            True AS _from0
        FROM Entities.V_Ofertas AS T
    ) AS T1");
            // The key names the store set, and its element type has to be the
            // SolrelorModel.Store.V_Ofertas constructed in the text. This pair differs from the
            // one GetView1395 returns only in the key, the constructed type and the FROM source.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_Ofertas", builder.ToString());
        }
        
        /// <summary>
        /// Read mapping for V_Ofertas, building the entity set Entities.V_Ofertas from the store
        /// view SolrelorModelStoreContainer.V_Ofertas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1395()
        {
            // The difference of 13 from GetView1394's 2293 matches the change in the text. The
            // source name SolrelorModelStoreContainer is 19 characters longer than Entities, and
            // dropping .Store from the type name removes 6, giving 19 − 6 = 13. As in the other
            // methods, the value is only an initial size.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2306);
            // The constructor arguments and the inner aliases list the same 23 members, in the
            // same order, as GetView1394. A member added to or moved in V_Ofertas therefore has to
            // change in both methods, and in both the constructor list and the alias list within
            // each. Member names must match the declared casing exactly, for example
            // Usuario_Creacion with a capital C.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Ofertas
        [SolrelorModel.V_Ofertas](T1.[V_Ofertas.Id], T1.[V_Ofertas.Serie], T1.[V_Ofertas.Desc_serie], T1.[V_Ofertas.Numero], T1.[V_Ofertas.Fecha_propuesta], T1.[V_Ofertas.Fecha_inicio_validez], T1.[V_Ofertas.Fecha_fin_validez], T1.[V_Ofertas.Fecha_aprobacion], T1.[V_Ofertas.Fk_articulo], T1.[V_Ofertas.Desc_articulo], T1.[V_Ofertas.Fk_cliente], T1.[V_Ofertas.NombreCompleto], T1.[V_Ofertas.Cantidad_por_entrega_minima], T1.[V_Ofertas.Cantidad_consumo_anual_minimo], T1.[V_Ofertas.Estado], T1.[V_Ofertas.Notas], T1.[V_Ofertas.Fecha_creacion], T1.[V_Ofertas.Usuario_Creacion], T1.[V_Ofertas.Fecha_modificacion], T1.[V_Ofertas.Usuario_modificacion], T1.[V_Ofertas.Fk_empresa], T1.[V_Ofertas.Desc_empresa], T1.[V_Ofertas.Importe_final])
    FROM (
        SELECT 
            T.Id AS [V_Ofertas.Id], 
            T.Serie AS [V_Ofertas.Serie], 
            T.Desc_serie AS [V_Ofertas.Desc_serie], 
            T.Numero AS [V_Ofertas.Numero], 
            T.Fecha_propuesta AS [V_Ofertas.Fecha_propuesta], 
            T.Fecha_inicio_validez AS [V_Ofertas.Fecha_inicio_validez], 
            T.Fecha_fin_validez AS [V_Ofertas.Fecha_fin_validez], 
            T.Fecha_aprobacion AS [V_Ofertas.Fecha_aprobacion], 
            T.Fk_articulo AS [V_Ofertas.Fk_articulo], 
            T.Desc_articulo AS [V_Ofertas.Desc_articulo], 
            T.Fk_cliente AS [V_Ofertas.Fk_cliente], 
            T.NombreCompleto AS [V_Ofertas.NombreCompleto], 
            T.Cantidad_por_entrega_minima AS [V_Ofertas.Cantidad_por_entrega_minima], 
            T.Cantidad_consumo_anual_minimo AS [V_Ofertas.Cantidad_consumo_anual_minimo], 
            T.Estado AS [V_Ofertas.Estado], 
            T.Notas AS [V_Ofertas.Notas], 
            T.Fecha_creacion AS [V_Ofertas.Fecha_creacion], 
            T.Usuario_Creacion AS [V_Ofertas.Usuario_Creacion], 
            T.Fecha_modificacion AS [V_Ofertas.Fecha_modificacion], 
            T.Usuario_modificacion AS [V_Ofertas.Usuario_modificacion], 
            T.Fk_empresa AS [V_Ofertas.Fk_empresa], 
            T.Desc_empresa AS [V_Ofertas.Desc_empresa], 
            T.Importe_final AS [V_Ofertas.Importe_final], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Ofertas AS T
    ) AS T1");
            // Keyed by the conceptual set, so this pair defines how Entities.V_Ofertas is
            // produced. The FROM clause above must name the store set whose key GetView1394
            // returns, or the two directions would refer to different extents.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"Entities.V_Ofertas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view keyed by the store set V_OfertasLineas from Entities.V_OfertasLineas, in
        /// the same form as GetView1394. It carries 31 line-level members, and both the constructor
        /// list and the alias list hold all 31 in matching order. Fresh builder and pair on each
        /// call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1396()
        {
            // This is the starting capacity for this view's text only. It plays no part in the
            // query, and a mismatch with the real length affects only reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3286);
            // Entity SQL type constructors take their arguments by position. The T1 list must
            // follow the declared member order of SolrelorModel.Store.V_OfertasLineas, so adding or
            // moving a member means reordering here, not just adding an alias.
            builder.Append(@"
    SELECT VALUE -- Constructing V_OfertasLineas
        [SolrelorModel.Store.V_OfertasLineas](T1.[V_OfertasLineas.Id], T1.[V_OfertasLineas.Fk_id_cabecera], T1.[V_OfertasLineas.Serie], T1.[V_OfertasLineas.Desc_serie], T1.[V_OfertasLineas.Numero], T1.[V_OfertasLineas.Fecha_propuesta], T1.[V_OfertasLineas.Fecha_inicio_validez], T1.[V_OfertasLineas.Fecha_fin_validez], T1.[V_OfertasLineas.Articulo_principal], T1.[V_OfertasLineas.Desc_art_principal], T1.[V_OfertasLineas.Fk_cliente], T1.[V_OfertasLineas.NombreCompleto], T1.[V_OfertasLineas.Orden], T1.[V_OfertasLineas.Grupo], T1.[V_OfertasLineas.Desc_grupo], T1.[V_OfertasLineas.Fk_articulo_linea], T1.[V_OfertasLineas.Articulo_descripcion], T1.[V_OfertasLineas.Cantidad], T1.[V_OfertasLineas.Desc_unidad], T1.[V_OfertasLineas.Pmp], T1.[V_OfertasLineas.Precio_ultima_entrada], T1.[V_OfertasLineas.Precio_oferta], T1.[V_OfertasLineas.Pc_incremento], T1.[V_OfertasLineas.Pc_merma], T1.[V_OfertasLineas.Importe], T1.[V_OfertasLineas.Fecha_modificacion], T1.[V_OfertasLineas.Usuario_modificacion], T1.[V_OfertasLineas.Fk_empresa], T1.[V_OfertasLineas.Desc_empresa], T1.[V_OfertasLineas.Precio_base], T1.[V_OfertasLineas.Observaciones])
    FROM (
        SELECT 
            T.Id AS [V_OfertasLineas.Id], 
            T.Fk_id_cabecera AS [V_OfertasLineas.Fk_id_cabecera], 
            T.Serie AS [V_OfertasLineas.Serie], 
            T.Desc_serie AS [V_OfertasLineas.Desc_serie], 
            T.Numero AS [V_OfertasLineas.Numero], 
            T.Fecha_propuesta AS [V_OfertasLineas.Fecha_propuesta], 
            T.Fecha_inicio_validez AS [V_OfertasLineas.Fecha_inicio_validez], 
            T.Fecha_fin_validez AS [V_OfertasLineas.Fecha_fin_validez], 
            T.Articulo_principal AS [V_OfertasLineas.Articulo_principal], 
            T.Desc_art_principal AS [V_OfertasLineas.Desc_art_principal], 
            T.Fk_cliente AS [V_OfertasLineas.Fk_cliente], 
            T.NombreCompleto AS [V_OfertasLineas.NombreCompleto], 
            T.Orden AS [V_OfertasLineas.Orden], 
            T.Grupo AS [V_OfertasLineas.Grupo], 
            T.Desc_grupo AS [V_OfertasLineas.Desc_grupo], 
            T.Fk_articulo_linea AS [V_OfertasLineas.Fk_articulo_linea], 
            T.Articulo_descripcion AS [V_OfertasLineas.Articulo_descripcion], 
            T.Cantidad AS [V_OfertasLineas.Cantidad], 
            T.Desc_unidad AS [V_OfertasLineas.Desc_unidad], 
            T.Pmp AS [V_OfertasLineas.Pmp], 
            T.Precio_ultima_entrada AS [V_OfertasLineas.Precio_ultima_entrada], 
            T.Precio_oferta AS [V_OfertasLineas.Precio_oferta], 
            T.Pc_incremento AS [V_OfertasLineas.Pc_incremento], 
            T.Pc_merma AS [V_OfertasLineas.Pc_merma], 
            T.Importe AS [V_OfertasLineas.Importe], 
            T.Fecha_modificacion AS [V_OfertasLineas.Fecha_modificacion], 
            T.Usuario_modificacion AS [V_OfertasLineas.Usuario_modificacion], 
            T.Fk_empresa AS [V_OfertasLineas.Fk_empresa], 
            T.Desc_empresa AS [V_OfertasLineas.Desc_empresa], 
            T.Precio_base AS [V_OfertasLineas.Precio_base], 
            T.Observaciones AS [V_OfertasLineas.Observaciones], 
            True AS _from0
        FROM Entities.V_OfertasLineas AS T
    ) AS T1");
            // The key is the store set, so the constructed type in the text must be the store-side
            // SolrelorModel.Store.V_OfertasLineas, while the FROM source stays in the Entities
            // container. Swapping either one without the other would pair a set with the wrong
            // element type.
            return new System.Collections.Generic.KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_OfertasLineas", builder.ToString());
        }
    }
}
