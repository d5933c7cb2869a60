/*
 * Supplies Entity SQL mapping views to Entity Framework through the EntityViewContainer base type.
 * Each private method returns a pair: the key names an entity set, and the value is an Entity SQL
 * query that builds that set's rows from the matching set on the other side of the mapping. Keys
 * starting with "Entities." are conceptual sets read from AgrocoopModelStoreContainer. Keys
 * starting with "AgrocoopModelStoreContainer." are store sets built from the conceptual sets.
 * Config_sec_camp_art is mapped in both directions, so its two views must be edited together. The
 * methods take no input and share no state.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Metadata.Edm;
    using System.Linq;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the conceptual set Entities.V_PersonasCuentas. It reads every
        /// column of the store set with the same name and wraps each row in an
        /// AgrocoopModel.V_PersonasCuentas instance. The query has no WHERE clause, so each store
        /// row yields one entity. Only the query direction for V_PersonasCuentas appears here, so
        /// changing a column means editing only this text and the entity type it constructs.
        /// </summary>
        private KeyValuePair<string, string> GetView1325()
        {
            // The argument is only an initial capacity for the builder. If the appended text is
            // longer, the builder grows. If it is shorter, some space goes unused. Either way the
            // string returned is the same, so this number does not need to track edits to the
            // query.
            StringBuilder builder = new StringBuilder(2776);
            // The inner SELECT gives each store column a dotted alias, and the outer SELECT VALUE
            // passes those aliases to the type constructor by position. The constructor argument
            // order must therefore follow the property order declared for
            // AgrocoopModel.V_PersonasCuentas. For example, if Telefono1 and Telefono2 were
            // swapped in the constructor list and both have the same type, each phone number would
            // land in the other property and no error would be raised.
            builder.Append(@"
    SELECT VALUE -- Constructing V_PersonasCuentas
        [AgrocoopModel.V_PersonasCuentas](T1.[V_PersonasCuentas.Id], T1.[V_PersonasCuentas.Codigo_persona], T1.[V_PersonasCuentas.NombreCompleto], T1.[V_PersonasCuentas.Codigo], T1.[V_PersonasCuentas.Entidad], T1.[V_PersonasCuentas.Desc_entidad], T1.[V_PersonasCuentas.Descripcion], T1.[V_PersonasCuentas.Iban], T1.[V_PersonasCuentas.Bic], T1.[V_PersonasCuentas.S_credito], T1.[V_PersonasCuentas.Cuenta], T1.[V_PersonasCuentas.Predeterminada], T1.[V_PersonasCuentas.GruposPersona], T1.[V_PersonasCuentas.NombresGruposPersona], T1.[V_PersonasCuentas.Email1], T1.[V_PersonasCuentas.Telefono1], T1.[V_PersonasCuentas.Telefono2], T1.[V_PersonasCuentas.No_confidencial], T1.[V_PersonasCuentas.Fk_representante1], T1.[V_PersonasCuentas.Cliente], T1.[V_PersonasCuentas.Proveedor], T1.[V_PersonasCuentas.Transportista], T1.[V_PersonasCuentas.Representante], T1.[V_PersonasCuentas.Cliente_seccion_credito], T1.[V_PersonasCuentas.Socio], T1.[V_PersonasCuentas.Tercero])
    FROM (
        SELECT 
            T.Id AS [V_PersonasCuentas.Id], 
            T.Codigo_persona AS [V_PersonasCuentas.Codigo_persona], 
            T.NombreCompleto AS [V_PersonasCuentas.NombreCompleto], 
            T.Codigo AS [V_PersonasCuentas.Codigo], 
            T.Entidad AS [V_PersonasCuentas.Entidad], 
            T.Desc_entidad AS [V_PersonasCuentas.Desc_entidad], 
            T.Descripcion AS [V_PersonasCuentas.Descripcion], 
            T.Iban AS [V_PersonasCuentas.Iban], 
            T.Bic AS [V_PersonasCuentas.Bic], 
            T.S_credito AS [V_PersonasCuentas.S_credito], 
            T.Cuenta AS [V_PersonasCuentas.Cuenta], 
            T.Predeterminada AS [V_PersonasCuentas.Predeterminada], 
            T.GruposPersona AS [V_PersonasCuentas.GruposPersona], 
            T.NombresGruposPersona AS [V_PersonasCuentas.NombresGruposPersona], 
            T.Email1 AS [V_PersonasCuentas.Email1], 
            T.Telefono1 AS [V_PersonasCuentas.Telefono1], 
            T.Telefono2 AS [V_PersonasCuentas.Telefono2], 
            T.No_confidencial AS [V_PersonasCuentas.No_confidencial], 
            T.Fk_representante1 AS [V_PersonasCuentas.Fk_representante1], 
            T.Cliente AS [V_PersonasCuentas.Cliente], 
            T.Proveedor AS [V_PersonasCuentas.Proveedor], 
            T.Transportista AS [V_PersonasCuentas.Transportista], 
            T.Representante AS [V_PersonasCuentas.Representante], 
            T.Cliente_seccion_credito AS [V_PersonasCuentas.Cliente_seccion_credito], 
            T.Socio AS [V_PersonasCuentas.Socio], 
            T.Tercero AS [V_PersonasCuentas.Tercero], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_PersonasCuentas AS T
    ) AS T1");

            // The key must match the entity set's full name, container plus set, exactly as
            // written. The query text is only a string to C#, so the build does not check it;
            // mistakes in it surface only when Entity Framework parses the view.
            return new KeyValuePair<string, string>("Entities.V_PersonasCuentas", builder.ToString());
        }

        /// <summary>
        /// Builds the view for the store set Config_sec_camp_art from the conceptual set
        /// Entities.Config_sec_camp_art, constructing AgrocoopModel.Store.Config_sec_camp_art rows.
        /// The text is a single literal, so it is returned directly without a StringBuilder. Apart
        /// from the names, it mirrors GetView1327.
        /// </summary>
        private KeyValuePair<string, string> GetView1326()
        {
            // Column names containing ñ, such as Fk_campaña, Fk_param_tamaño_neutro and
            // Pc_tamaño_neutro, are written in square brackets in the inner SELECT, while plain
            // names are not. Keep the brackets if those columns are renamed or copied. The ten
            // aliases appear in the same order in the inner SELECT and in the constructor list,
            // and that order carries the positional mapping.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Config_sec_camp_art", @"
    SELECT VALUE -- Constructing Config_sec_camp_art
        [AgrocoopModel.Store.Config_sec_camp_art](T1.[Config_sec_camp_art.Id], T1.[Config_sec_camp_art.Fk_seccion], T1.[Config_sec_camp_art.Fk_campaña], T1.[Config_sec_camp_art.Fk_articulo], T1.[Config_sec_camp_art.Grado_maximo], T1.[Config_sec_camp_art.Gm_si_gluconico_mayor], T1.[Config_sec_camp_art.Fk_param_tamaño_neutro], T1.[Config_sec_camp_art.Pc_tamaño_neutro], T1.[Config_sec_camp_art.Fk_param_correc_penal_maxima], T1.[Config_sec_camp_art.Pc_penal_maxima])
    FROM (
        SELECT 
            T.Id AS [Config_sec_camp_art.Id], 
            T.Fk_seccion AS [Config_sec_camp_art.Fk_seccion], 
            T.[Fk_campaña] AS [Config_sec_camp_art.Fk_campaña], 
            T.Fk_articulo AS [Config_sec_camp_art.Fk_articulo], 
            T.Grado_maximo AS [Config_sec_camp_art.Grado_maximo], 
            T.Gm_si_gluconico_mayor AS [Config_sec_camp_art.Gm_si_gluconico_mayor], 
            T.[Fk_param_tamaño_neutro] AS [Config_sec_camp_art.Fk_param_tamaño_neutro], 
            T.[Pc_tamaño_neutro] AS [Config_sec_camp_art.Pc_tamaño_neutro], 
            T.Fk_param_correc_penal_maxima AS [Config_sec_camp_art.Fk_param_correc_penal_maxima], 
            T.Pc_penal_maxima AS [Config_sec_camp_art.Pc_penal_maxima], 
            True AS _from0
        FROM Entities.Config_sec_camp_art AS T
    ) AS T1");
        }

        /// <summary>
        /// Mirrors GetView1326: the key and the FROM set are swapped, and the constructed type
        /// moves from AgrocoopModel.Store to AgrocoopModel. Adding, removing or reordering a
        /// Config_sec_camp_art column means making the same edit here and in GetView1326 so that
        /// the two directions keep listing the same ten columns.
        /// </summary>
        private KeyValuePair<string, string> GetView1327()
        {
            // Reads AgrocoopModelStoreContainer.Config_sec_camp_art with no filter, so each stored
            // row becomes one AgrocoopModel.Config_sec_camp_art entity. Every column is copied
            // unchanged, with no computed or defaulted values.
            return new KeyValuePair<string, string>("Entities.Config_sec_camp_art", @"
    SELECT VALUE -- Constructing Config_sec_camp_art
        [AgrocoopModel.Config_sec_camp_art](T1.[Config_sec_camp_art.Id], T1.[Config_sec_camp_art.Fk_seccion], T1.[Config_sec_camp_art.Fk_campaña], T1.[Config_sec_camp_art.Fk_articulo], T1.[Config_sec_camp_art.Grado_maximo], T1.[Config_sec_camp_art.Gm_si_gluconico_mayor], T1.[Config_sec_camp_art.Fk_param_tamaño_neutro], T1.[Config_sec_camp_art.Pc_tamaño_neutro], T1.[Config_sec_camp_art.Fk_param_correc_penal_maxima], T1.[Config_sec_camp_art.Pc_penal_maxima])
    FROM (
        SELECT 
            T.Id AS [Config_sec_camp_art.Id], 
            T.Fk_seccion AS [Config_sec_camp_art.Fk_seccion], 
            T.[Fk_campaña] AS [Config_sec_camp_art.Fk_campaña], 
            T.Fk_articulo AS [Config_sec_camp_art.Fk_articulo], 
            T.Grado_maximo AS [Config_sec_camp_art.Grado_maximo], 
            T.Gm_si_gluconico_mayor AS [Config_sec_camp_art.Gm_si_gluconico_mayor], 
            T.[Fk_param_tamaño_neutro] AS [Config_sec_camp_art.Fk_param_tamaño_neutro], 
            T.[Pc_tamaño_neutro] AS [Config_sec_camp_art.Pc_tamaño_neutro], 
            T.Fk_param_correc_penal_maxima AS [Config_sec_camp_art.Fk_param_correc_penal_maxima], 
            T.Pc_penal_maxima AS [Config_sec_camp_art.Pc_penal_maxima], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Config_sec_camp_art AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the store set V_AlbLiqLin from the conceptual set
        /// Entities.V_AlbLiqLin, constructing AgrocoopModel.Store.V_AlbLiqLin rows. It uses the
        /// same two-level SELECT pattern as the other methods but with a much wider column list. It
        /// is the only V_AlbLiqLin view here, in the store direction only.
        /// </summary>
        private KeyValuePair<string, string> GetView1328()
        {
            // Initial capacity only, as in GetView1325. The long query below exceeds the default
            // builder size, and this hint changes allocation, never the text returned.
            StringBuilder builder = new StringBuilder(10574);
            // Many columns come in numbered groups of four, such as Finca to Finca4, Poligono1 to
            // Poligono4, Id_finca1 to Id_finca4, Parcela_f1 to Parcela_f4 and Codigo_pv_rvc_p1 to
            // Codigo_pv_rvc_p4. The naming is not uniform: the first slot is sometimes unsuffixed
            // (Finca, Parcela) and sometimes suffixed with 1 or _f1. Copy names exactly rather
            // than by pattern. Because constructor arguments are positional, a group must keep its
            // slot order; for example, putting Poligono2 before Poligono1 would exchange their
            // values in the constructed row.
            builder.Append(@"
    SELECT VALUE -- Constructing V_AlbLiqLin
        [AgrocoopModel.Store.V_AlbLiqLin](T1.[V_AlbLiqLin.Serie], T1.[V_AlbLiqLin.Numero], T1.[V_AlbLiqLin.Linea], T1.[V_AlbLiqLin.Articulo], T1.[V_AlbLiqLin.Tipo_seccion], T1.[V_AlbLiqLin.C_postal], T1.[V_AlbLiqLin.Envase], T1.[V_AlbLiqLin.Bultos], T1.[V_AlbLiqLin.Cantidad_con_tara], T1.[V_AlbLiqLin.Cantidad_tara], T1.[V_AlbLiqLin.Cantidad_bruta], T1.[V_AlbLiqLin.Cantidad_neta], T1.[V_AlbLiqLin.Precio], T1.[V_AlbLiqLin.Finca], T1.[V_AlbLiqLin.Cantidad_finca_1], T1.[V_AlbLiqLin.Desc_finca], T1.[V_AlbLiqLin.Parcela], T1.[V_AlbLiqLin.Desc_parcela], T1.[V_AlbLiqLin.Finca2], T1.[V_AlbLiqLin.Cantidad_finca_2], T1.[V_AlbLiqLin.Desc_finca2], T1.[V_AlbLiqLin.Parcela2], T1.[V_AlbLiqLin.Desc_parcela2], T1.[V_AlbLiqLin.Finca3], T1.[V_AlbLiqLin.Cantidad_finca_3], T1.[V_AlbLiqLin.Desc_finca3], T1.[V_AlbLiqLin.Parcela3], T1.[V_AlbLiqLin.Desc_parcela3], T1.[V_AlbLiqLin.Finca4], T1.[V_AlbLiqLin.Cantidad_finca_4], T1.[V_AlbLiqLin.Desc_finca4], T1.[V_AlbLiqLin.Parcela4], T1.[V_AlbLiqLin.Desc_parcela4], T1.[V_AlbLiqLin.Almacen], T1.[V_AlbLiqLin.Lote], T1.[V_AlbLiqLin.Observaciones], T1.[V_AlbLiqLin.Destino_uva], T1.[V_AlbLiqLin.Doc_guia], T1.[V_AlbLiqLin.Doc_relacion], T1.[V_AlbLiqLin.Do_1], T1.[V_AlbLiqLin.Do_2], T1.[V_AlbLiqLin.Do_3], T1.[V_AlbLiqLin.Traspasado_rvc], T1.[V_AlbLiqLin.No_traspasar_rvc], T1.[V_AlbLiqLin.Fecha_ult_envio_rvc], T1.[V_AlbLiqLin.Fk_codigo_reparto], T1.[V_AlbLiqLin.Desc_serie], T1.[V_AlbLiqLin.Desc_articulo], T1.[V_AlbLiqLin.Desc_Do1], T1.[V_AlbLiqLin.Desc_Do2], T1.[V_AlbLiqLin.Desc_Do3], T1.[V_AlbLiqLin.Paraje], T1.[V_AlbLiqLin.Desc_almacen], T1.[V_AlbLiqLin.Desc_centro], T1.[V_AlbLiqLin.Desc_envase], T1.[V_AlbLiqLin.Id], T1.[V_AlbLiqLin.Fk_centro], T1.[V_AlbLiqLin.Fecha], T1.[V_AlbLiqLin.Tags_articulo], T1.[V_AlbLiqLin.Rendimiento_anterior], T1.[V_AlbLiqLin.Fecha_cambio_rendimiento], T1.[V_AlbLiqLin.Fk_seccion], T1.[V_AlbLiqLin.Desc_seccion], T1.[V_AlbLiqLin.Fk_campaña], T1.[V_AlbLiqLin.Desc_campaña], T1.[V_AlbLiqLin.Desc_unidad], T1.[V_AlbLiqLin.Desc_unidad_breve], T1.[V_AlbLiqLin.Fk_unidad_c_neta_corregida], T1.[V_AlbLiqLin.Desc_unidad_c_neta_corregida], T1.[V_AlbLiqLin.Pc_correccion], T1.[V_AlbLiqLin.Pc_correccion_importe], T1.[V_AlbLiqLin.Clasificacion_ECO], T1.[V_AlbLiqLin.Desc_clasificacion_Eco], T1.[V_AlbLiqLin.Tipo_liq], T1.[V_AlbLiqLin.Poligono1], T1.[V_AlbLiqLin.Poligono2], T1.[V_AlbLiqLin.Poligono3], T1.[V_AlbLiqLin.Poligono4], T1.[V_AlbLiqLin.Id_finca1], T1.[V_AlbLiqLin.Id_finca2], T1.[V_AlbLiqLin.Id_finca3], T1.[V_AlbLiqLin.Id_finca4], T1.[V_AlbLiqLin.Parcela_f1], T1.[V_AlbLiqLin.Parcela_f2], T1.[V_AlbLiqLin.Parcela_f3], T1.[V_AlbLiqLin.Parcela_f4], T1.[V_AlbLiqLin.Recinto_f1], T1.[V_AlbLiqLin.Recinto_f2], T1.[V_AlbLiqLin.Recinto_f3], T1.[V_AlbLiqLin.Recinto_f4], T1.[V_AlbLiqLin.Tipo_agricultura_f1], T1.[V_AlbLiqLin.Tipo_agricultura_f2], T1.[V_AlbLiqLin.Tipo_agricultura_f3], T1.[V_AlbLiqLin.Tipo_agricultura_f4], T1.[V_AlbLiqLin.Codigo_pv_rvc_f1], T1.[V_AlbLiqLin.Codigo_pv_rvc_f2], T1.[V_AlbLiqLin.Codigo_pv_rvc_f3], T1.[V_AlbLiqLin.Codigo_pv_rvc_f4], T1.[V_AlbLiqLin.Codigo_pv_rvc_p1], T1.[V_AlbLiqLin.Codigo_pv_rvc_p2], T1.[V_AlbLiqLin.Codigo_pv_rvc_p3], T1.[V_AlbLiqLin.Codigo_pv_rvc_p4], T1.[V_AlbLiqLin.Cava_guarda_superior], T1.[V_AlbLiqLin.Sup_parcela1], T1.[V_AlbLiqLin.Sup_parcela2], T1.[V_AlbLiqLin.Sup_parcela3], T1.[V_AlbLiqLin.Sup_parcela4], T1.[V_AlbLiqLin.Rvc_estado], T1.[V_AlbLiqLin.Rvc_error], T1.[V_AlbLiqLin.CodigoPostalFinca1], T1.[V_AlbLiqLin.DescMunicipioFinca1], T1.[V_AlbLiqLin.Replica_cantidad_original], T1.[V_AlbLiqLin.Rvc_numero_pesada], T1.[V_AlbLiqLin.Desc_aux_finca])
    FROM (
        SELECT 
            T.Serie AS [V_AlbLiqLin.Serie], 
            T.Numero AS [V_AlbLiqLin.Numero], 
            T.Linea AS [V_AlbLiqLin.Linea], 
            T.Articulo AS [V_AlbLiqLin.Articulo], 
            T.Tipo_seccion AS [V_AlbLiqLin.Tipo_seccion], 
            T.C_postal AS [V_AlbLiqLin.C_postal], 
            T.Envase AS [V_AlbLiqLin.Envase], 
            T.Bultos AS [V_AlbLiqLin.Bultos], 
            T.Cantidad_con_tara AS [V_AlbLiqLin.Cantidad_con_tara], 
            T.Cantidad_tara AS [V_AlbLiqLin.Cantidad_tara], 
            T.Cantidad_bruta AS [V_AlbLiqLin.Cantidad_bruta], 
            T.Cantidad_neta AS [V_AlbLiqLin.Cantidad_neta], 
            T.Precio AS [V_AlbLiqLin.Precio], 
            T.Finca AS [V_AlbLiqLin.Finca], 
            T.Cantidad_finca_1 AS [V_AlbLiqLin.Cantidad_finca_1], 
            T.Desc_finca AS [V_AlbLiqLin.Desc_finca], 
            T.Parcela AS [V_AlbLiqLin.Parcela], 
            T.Desc_parcela AS [V_AlbLiqLin.Desc_parcela], 
            T.Finca2 AS [V_AlbLiqLin.Finca2], 
            T.Cantidad_finca_2 AS [V_AlbLiqLin.Cantidad_finca_2], 
            T.Desc_finca2 AS [V_AlbLiqLin.Desc_finca2], 
            T.Parcela2 AS [V_AlbLiqLin.Parcela2], 
            T.Desc_parcela2 AS [V_AlbLiqLin.Desc_parcela2], 
            T.Finca3 AS [V_AlbLiqLin.Finca3], 
            T.Cantidad_finca_3 AS [V_AlbLiqLin.Cantidad_finca_3], 
            T.Desc_finca3 AS [V_AlbLiqLin.Desc_finca3], 
            T.Parcela3 AS [V_AlbLiqLin.Parcela3], 
            T.Desc_parcela3 AS [V_AlbLiqLin.Desc_parcela3], 
            T.Finca4 AS [V_AlbLiqLin.Finca4], 
            T.Cantidad_finca_4 AS [V_AlbLiqLin.Cantidad_finca_4], 
            T.Desc_finca4 AS [V_AlbLiqLin.Desc_finca4], 
            T.Parcela4 AS [V_AlbLiqLin.Parcela4], 
            T.Desc_parcela4 AS [V_AlbLiqLin.Desc_parcela4], 
            T.Almacen AS [V_AlbLiqLin.Almacen], 
            T.Lote AS [V_AlbLiqLin.Lote], 
            T.Observaciones AS [V_AlbLiqLin.Observaciones], 
            T.Destino_uva AS [V_AlbLiqLin.Destino_uva], 
            T.Doc_guia AS [V_AlbLiqLin.Doc_guia], 
            T.Doc_relacion AS [V_AlbLiqLin.Doc_relacion], 
            T.Do_1 AS [V_AlbLiqLin.Do_1], 
            T.Do_2 AS [V_AlbLiqLin.Do_2], 
            T.Do_3 AS [V_AlbLiqLin.Do_3], 
            T.Traspasado_rvc AS [V_AlbLiqLin.Traspasado_rvc], 
            T.No_traspasar_rvc AS [V_AlbLiqLin.No_traspasar_rvc], 
            T.Fecha_ult_envio_rvc AS [V_AlbLiqLin.Fecha_ult_envio_rvc], 
            T.Fk_codigo_reparto AS [V_AlbLiqLin.Fk_codigo_reparto], 
            T.Desc_serie AS [V_AlbLiqLin.Desc_serie], 
            T.Desc_articulo AS [V_AlbLiqLin.Desc_articulo], 
            T.Desc_Do1 AS [V_AlbLiqLin.Desc_Do1], 
            T.Desc_Do2 AS [V_AlbLiqLin.Desc_Do2], 
            T.Desc_Do3 AS [V_AlbLiqLin.Desc_Do3], 
            T.Paraje AS [V_AlbLiqLin.Paraje], 
            T.Desc_almacen AS [V_AlbLiqLin.Desc_almacen], 
            T.Desc_centro AS [V_AlbLiqLin.Desc_centro], 
            T.Desc_envase AS [V_AlbLiqLin.Desc_envase], 
            T.Id AS [V_AlbLiqLin.Id], 
            T.Fk_centro AS [V_AlbLiqLin.Fk_centro], 
            T.Fecha AS [V_AlbLiqLin.Fecha], 
            T.Tags_articulo AS [V_AlbLiqLin.Tags_articulo], 
            T.Rendimiento_anterior AS [V_AlbLiqLin.Rendimiento_anterior], 
            T.Fecha_cambio_rendimiento AS [V_AlbLiqLin.Fecha_cambio_rendimiento], 
            T.Fk_seccion AS [V_AlbLiqLin.Fk_seccion], 
            T.Desc_seccion AS [V_AlbLiqLin.Desc_seccion], 
            T.[Fk_campaña] AS [V_AlbLiqLin.Fk_campaña], 
            T.[Desc_campaña] AS [V_AlbLiqLin.Desc_campaña], 
            T.Desc_unidad AS [V_AlbLiqLin.Desc_unidad], 
            T.Desc_unidad_breve AS [V_AlbLiqLin.Desc_unidad_breve], 
            T.Fk_unidad_c_neta_corregida AS [V_AlbLiqLin.Fk_unidad_c_neta_corregida], 
            T.Desc_unidad_c_neta_corregida AS [V_AlbLiqLin.Desc_unidad_c_neta_corregida], 
            T.Pc_correccion AS [V_AlbLiqLin.Pc_correccion], 
            T.Pc_correccion_importe AS [V_AlbLiqLin.Pc_correccion_importe], 
            T.Clasificacion_ECO AS [V_AlbLiqLin.Clasificacion_ECO], 
            T.Desc_clasificacion_Eco AS [V_AlbLiqLin.Desc_clasificacion_Eco], 
            T.Tipo_liq AS [V_AlbLiqLin.Tipo_liq], 
            T.Poligono1 AS [V_AlbLiqLin.Poligono1], 
            T.Poligono2 AS [V_AlbLiqLin.Poligono2], 
            T.Poligono3 AS [V_AlbLiqLin.Poligono3], 
            T.Poligono4 AS [V_AlbLiqLin.Poligono4], 
            T.Id_finca1 AS [V_AlbLiqLin.Id_finca1], 
            T.Id_finca2 AS [V_AlbLiqLin.Id_finca2], 
            T.Id_finca3 AS [V_AlbLiqLin.Id_finca3], 
            T.Id_finca4 AS [V_AlbLiqLin.Id_finca4], 
            T.Parcela_f1 AS [V_AlbLiqLin.Parcela_f1], 
            T.Parcela_f2 AS [V_AlbLiqLin.Parcela_f2], 
            T.Parcela_f3 AS [V_AlbLiqLin.Parcela_f3], 
            T.Parcela_f4 AS [V_AlbLiqLin.Parcela_f4], 
            T.Recinto_f1 AS [V_AlbLiqLin.Recinto_f1], 
            T.Recinto_f2 AS [V_AlbLiqLin.Recinto_f2], 
            T.Recinto_f3 AS [V_AlbLiqLin.Recinto_f3], 
            T.Recinto_f4 AS [V_AlbLiqLin.Recinto_f4], 
            T.Tipo_agricultura_f1 AS [V_AlbLiqLin.Tipo_agricultura_f1], 
            T.Tipo_agricultura_f2 AS [V_AlbLiqLin.Tipo_agricultura_f2], 
            T.Tipo_agricultura_f3 AS [V_AlbLiqLin.Tipo_agricultura_f3], 
            T.Tipo_agricultura_f4 AS [V_AlbLiqLin.Tipo_agricultura_f4], 
            T.Codigo_pv_rvc_f1 AS [V_AlbLiqLin.Codigo_pv_rvc_f1], 
            T.Codigo_pv_rvc_f2 AS [V_AlbLiqLin.Codigo_pv_rvc_f2], 
            T.Codigo_pv_rvc_f3 AS [V_AlbLiqLin.Codigo_pv_rvc_f3], 
            T.Codigo_pv_rvc_f4 AS [V_AlbLiqLin.Codigo_pv_rvc_f4], 
            T.Codigo_pv_rvc_p1 AS [V_AlbLiqLin.Codigo_pv_rvc_p1], 
            T.Codigo_pv_rvc_p2 AS [V_AlbLiqLin.Codigo_pv_rvc_p2], 
            T.Codigo_pv_rvc_p3 AS [V_AlbLiqLin.Codigo_pv_rvc_p3], 
            T.Codigo_pv_rvc_p4 AS [V_AlbLiqLin.Codigo_pv_rvc_p4], 
            T.Cava_guarda_superior AS [V_AlbLiqLin.Cava_guarda_superior], 
            T.Sup_parcela1 AS [V_AlbLiqLin.Sup_parcela1], 
            T.Sup_parcela2 AS [V_AlbLiqLin.Sup_parcela2], 
            T.Sup_parcela3 AS [V_AlbLiqLin.Sup_parcela3], 
            T.Sup_parcela4 AS [V_AlbLiqLin.Sup_parcela4], 
            T.Rvc_estado AS [V_AlbLiqLin.Rvc_estado], 
            T.Rvc_error AS [V_AlbLiqLin.Rvc_error], 
            T.CodigoPostalFinca1 AS [V_AlbLiqLin.CodigoPostalFinca1], 
            T.DescMunicipioFinca1 AS [V_AlbLiqLin.DescMunicipioFinca1], 
            T.Replica_cantidad_original AS [V_AlbLiqLin.Replica_cantidad_original], 
            T.Rvc_numero_pesada AS [V_AlbLiqLin.Rvc_numero_pesada], 
            T.Desc_aux_finca AS [V_AlbLiqLin.Desc_aux_finca], 
            True AS _from0
        FROM Entities.V_AlbLiqLin AS T
    ) AS T1");
            // The key is the store-side name AgrocoopModelStoreContainer.V_AlbLiqLin, not
            // Entities.V_AlbLiqLin. This marks the view as building store rows, which agrees with
            // the FROM clause reading the conceptual set.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_AlbLiqLin", builder.ToString());
        }
    }
}
