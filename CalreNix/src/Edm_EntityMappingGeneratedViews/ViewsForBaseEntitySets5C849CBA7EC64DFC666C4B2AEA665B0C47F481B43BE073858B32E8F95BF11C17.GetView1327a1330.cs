/*
 * Supplies Entity SQL view definitions to an EntityViewContainer subclass, with one private method
 * per view. Each method returns a key/value pair: the key names an entity set and the value is the
 * query text for that set. Views keyed by an "Entities." set read from
 * "SolrelorModelStoreContainer." and build conceptual entities. Views keyed by a store-container
 * set read from "Entities." and build store rows. Every query has the same two-level shape: an
 * inner SELECT renames each source column to a dotted alias, and an outer SELECT VALUE passes
 * those aliases to a type constructor. The methods hold no fields or shared state, so they can be
 * called in any order and each call only builds and returns its own pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    using System.Collections.Generic;
    
    #region Contexts
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the read-direction view for Entities.V_PersonasCuentas. The value is Entity SQL
        /// that takes 26 columns from the store-side V_PersonasCuentas set and passes them by
        /// position to the SolrelorModel.V_PersonasCuentas constructor, producing one entity per
        /// store row.
        /// </summary>
        private KeyValuePair<string, string> GetView1327()
        {
            // 2776 is only the builder's starting capacity. If edits make the text longer the
            // builder grows on its own, and if they make it shorter the spare space goes unused,
            // so this number never truncates or pads the returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2776);
            // The fragments split identifiers at arbitrary points, such as "[V_Persona" followed
            // by "sCuentas.Codigo_persona]". The query is valid only once every append is joined,
            // so a rename must be made across fragment boundaries rather than inside one literal.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasCuentas\r\n        [");
            // Entity SQL type constructors bind their arguments by position. This T1 list must
            // therefore follow the property order of the V_PersonasCuentas entity type. Swapping
            // two references of the same data type, such as Telefono1 and Telefono2, would fill
            // the wrong properties without raising any error.
            builder.Append("SolrelorModel.V_PersonasCuentas](T1.[V_PersonasCuentas.Id], T1.[V_Persona");
            builder.Append("sCuentas.Codigo_persona], T1.[V_PersonasCuentas.NombreCompleto], T1.[V_Per");
            builder.Append("sonasCuentas.Codigo], T1.[V_PersonasCuentas.Entidad], T1.[V_PersonasCuenta");
            builder.Append("s.Desc_entidad], T1.[V_PersonasCuentas.Descripcion], T1.[V_PersonasCuentas");
            builder.Append(".Iban], T1.[V_PersonasCuentas.Bic], T1.[V_PersonasCuentas.S_credito], T1.[V");
            builder.Append("_PersonasCuentas.Cuenta], T1.[V_PersonasCuentas.Predeterminada], T1.[V_Pers");
            builder.Append("onasCuentas.GruposPersona], T1.[V_PersonasCuentas.NombresGruposPersona], T1");
            builder.Append(".[V_PersonasCuentas.Email1], T1.[V_PersonasCuentas.Telefono1], T1.[V_Person");
            builder.Append("asCuentas.Telefono2], T1.[V_PersonasCuentas.No_confidencial], T1.[V_Persona");
            builder.Append("sCuentas.Fk_representante1], T1.[V_PersonasCuentas.Cliente], T1.[V_Personas");
            builder.Append("Cuentas.Proveedor], T1.[V_PersonasCuentas.Transportista], T1.[V_PersonasCue");
            builder.Append("ntas.Representante], T1.[V_PersonasCuentas.Cliente_seccion_credito], T1.[V_");
            // The outer query reads from the subquery aliased T1, so every T1.[...] name above
            // must exactly match an alias produced by the inner SELECT below. A misspelled alias
            // leaves the view text unresolvable instead of yielding empty values.
            builder.Append("PersonasCuentas.Socio], T1.[V_PersonasCuentas.Tercero])\r\n    FROM (\r\n   ");
            // The inner projection is referenced only by alias name, so its column order does not
            // need to match the constructor list; only the outer argument order matters. The
            // brackets around each alias are required because the alias contains a dot, which
            // would otherwise be read as member access.
            builder.Append("     SELECT \r\n            T.Id AS [V_PersonasCuentas.Id], \r\n            T");
            builder.Append(".Codigo_persona AS [V_PersonasCuentas.Codigo_persona], \r\n            T.Nomb");
            builder.Append("reCompleto AS [V_PersonasCuentas.NombreCompleto], \r\n            T.Codigo ");
            builder.Append("AS [V_PersonasCuentas.Codigo], \r\n            T.Entidad AS [V_PersonasCuenta");
            builder.Append("s.Entidad], \r\n            T.Desc_entidad AS [V_PersonasCuentas.Desc_entid");
            builder.Append("ad], \r\n            T.Descripcion AS [V_PersonasCuentas.Descripcion], \r\n  ");
            builder.Append("          T.Iban AS [V_PersonasCuentas.Iban], \r\n            T.Bic AS [V");
            builder.Append("_PersonasCuentas.Bic], \r\n            T.S_credito AS [V_PersonasCuentas.S_");
            builder.Append("credito], \r\n            T.Cuenta AS [V_PersonasCuentas.Cuenta], \r\n        ");
            builder.Append("    T.Predeterminada AS [V_PersonasCuentas.Predeterminada], \r\n            T");
            builder.Append(".GruposPersona AS [V_PersonasCuentas.GruposPersona], \r\n            T.Nomb");
            builder.Append("resGruposPersona AS [V_PersonasCuentas.NombresGruposPersona], \r\n            ");
            builder.Append("T.Email1 AS [V_PersonasCuentas.Email1], \r\n            T.Telefono1 AS [V_Per");
            builder.Append("sonasCuentas.Telefono1], \r\n            T.Telefono2 AS [V_PersonasCuentas.Tele");
            builder.Append("fono2], \r\n            T.No_confidencial AS [V_PersonasCuentas.No_confidenc");
            builder.Append("ial], \r\n            T.Fk_representante1 AS [V_PersonasCuentas.Fk_represent");
            builder.Append("ante1], \r\n            T.Cliente AS [V_PersonasCuentas.Cliente], \r\n        ");
            builder.Append("    T.Proveedor AS [V_PersonasCuentas.Proveedor], \r\n            T.Transport");
            builder.Append("ista AS [V_PersonasCuentas.Transportista], \r\n            T.Representante AS");
            builder.Append(" [V_PersonasCuentas.Representante], \r\n            T.Cliente_seccion_credito");
            builder.Append(" AS [V_PersonasCuentas.Cliente_seccion_credito], \r\n            T.Socio AS [");
            builder.Append("V_PersonasCuentas.Socio], \r\n            T.Tercero AS [V_PersonasCuentas.Terc");
            // Reading from the store-container set is what makes this the read direction. T is
            // used only inside the subquery and T1 only outside it, so the two aliases cannot be
            // merged.
            builder.Append("ero], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.");
            // The closing ") AS T1" supplies the name that every outer constructor argument refers
            // to. Renaming it means changing each T1 reference above.
            builder.Append("V_PersonasCuentas AS T\r\n    ) AS T1");
            // The direction is read from the key. An "Entities." key with a FROM over
            // "SolrelorModelStoreContainer." means a query view: rows are read from the store and
            // shaped into entities.
            return new KeyValuePair<string, string>("Entities.V_PersonasCuentas", builder.ToString());
        }
        /// <summary>
        /// Returns the update-direction view for the store set Config_sec_camp_art. The key names
        /// the store set, the FROM reads the conceptual Entities set, and the ten projected columns
        /// are turned back into store rows. The value is a single concatenated literal, so no
        /// builder or capacity is involved.
        /// </summary>
        private KeyValuePair<string, string> GetView1328()
        {
            // Columns whose names contain ñ, such as Fk_campaña, Fk_param_tamaño_neutro and
            // Pc_tamaño_neutro, are written as T.[...] in the inner projection, while the other
            // columns are bare. Keep that quoting when adding or renaming columns. The constructor
            // arguments again bind by position to the target type's properties.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Config_sec_camp_art", "\r\n    SELECT VALUE -- Constructing Config_sec_camp_art\r\n        [Agr" +
                    "ocoopModel.Store.Config_sec_camp_art](T1.[Config_sec_camp_art.Id], T1.[Config_se" +
                    "c_camp_art.Fk_seccion], T1.[Config_sec_camp_art.Fk_campaña], T1.[Config_sec_camp" +
                    "_art.Fk_articulo], T1.[Config_sec_camp_art.Grado_maximo], T1.[Config_sec_camp_ar" +
                    "t.Gm_si_gluconico_mayor], T1.[Config_sec_camp_art.Fk_param_tamaño_neutro], T1.[C" +
                    "onfig_sec_camp_art.Pc_tamaño_neutro], T1.[Config_sec_camp_art.Fk_param_correc_pe" +
                    "nal_maxima], T1.[Config_sec_camp_art.Pc_penal_maxima])\r\n    FROM (\r\n        SELEC" +
                    "T \r\n            T.Id AS [Config_sec_camp_art.Id], \r\n            T.Fk_seccion A" +
                    "S [Config_sec_camp_art.Fk_seccion], \r\n            T.[Fk_campaña] AS [Config_sec_" +
                    "camp_art.Fk_campaña], \r\n            T.Fk_articulo AS [Config_sec_camp_art.Fk_art" +
                    "iculo], \r\n            T.Grado_maximo AS [Config_sec_camp_art.Grado_maximo], \r\n   " +
                    "         T.Gm_si_gluconico_mayor AS [Config_sec_camp_art.Gm_si_gluconico_mayor], " +
                    "\r\n            T.[Fk_param_tamaño_neutro] AS [Config_sec_camp_art.Fk_param_tamaño" +
                    "_neutro], \r\n            T.[Pc_tamaño_neutro] AS [Config_sec_camp_art.Pc_tamaño_n" +
                    "eutro], \r\n            T.Fk_param_correc_penal_maxima AS [Config_sec_camp_art.Fk_" +
                    "param_correc_penal_maxima], \r\n            T.Pc_penal_maxima AS [Config_sec_camp_" +
                    "art.Pc_penal_maxima], \r\n            True AS _from0\r\n        FROM Entities.Confi" +
                    "g_sec_camp_art AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the read direction for the same ten Config_sec_camp_art columns as the previous
        /// method, with identical aliases and argument order. The two methods describe one table
        /// from both sides. Adding, removing or reordering a column in one of them has to be
        /// repeated in the other so that both directions describe the same columns.
        /// </summary>
        private KeyValuePair<string, string> GetView1329()
        {
            // The constructor type is the conceptual "SolrelorModel.Config_sec_camp_art", while the
            // FROM reads the store container. This is the reverse of the previous view, where the
            // FROM reads "Entities." and the type is a store type.
            return new KeyValuePair<string, string>("Entities.Config_sec_camp_art", "\r\n    SELECT VALUE -- Constructing Config_sec_camp_art\r\n        [" +
                    "SolrelorModel.Config_sec_camp_art](T1.[Config_sec_camp_art.Id], T1.[Config_sec_c" +
                    "amp_art.Fk_seccion], T1.[Config_sec_camp_art.Fk_campaña], T1.[Config_sec_camp_ar" +
                    "t.Fk_articulo], T1.[Config_sec_camp_art.Grado_maximo], T1.[Config_sec_camp_art.G" +
                    "m_si_gluconico_mayor], T1.[Config_sec_camp_art.Fk_param_tamaño_neutro], T1.[Conf" +
                    "ig_sec_camp_art.Pc_tamaño_neutro], T1.[Config_sec_camp_art.Fk_param_correc_penal" +
                    "_maxima], T1.[Config_sec_camp_art.Pc_penal_maxima])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Id AS [Config_sec_camp_art.Id], \r\n            T.Fk_seccion AS " +
                    "[Config_sec_camp_art.Fk_seccion], \r\n            T.[Fk_campaña] AS [Config_sec_camp" +
                    "_art.Fk_campaña], \r\n            T.Fk_articulo AS [Config_sec_camp_art.Fk_articulo" +
                    "], \r\n            T.Grado_maximo AS [Config_sec_camp_art.Grado_maximo], \r\n           " +
                    " T.Gm_si_gluconico_mayor AS [Config_sec_camp_art.Gm_si_gluconico_mayor], \r\n        " +
                    "    T.[Fk_param_tamaño_neutro] AS [Config_sec_camp_art.Fk_param_tamaño_neutro], " +
                    "\r\n            T.[Pc_tamaño_neutro] AS [Config_sec_camp_art.Pc_tamaño_neutro], \r\n" +
                    "            T.Fk_param_correc_penal_maxima AS [Config_sec_camp_art.Fk_param_correc_" +
                    "penal_maxima], \r\n            T.Pc_penal_maxima AS [Config_sec_camp_art.Pc_penal_m" +
                    "axima], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.C" +
                    "onfig_sec_camp_art AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the update-direction view that rebuilds store V_AlbLiqLin rows from the
        /// Entities.V_AlbLiqLin set. The list contains many parallel groups numbered 1 to 4, among
        /// them Finca/Finca2..4, Id_finca1..4, Parcela_f1..f4, Recinto_f1..f4,
        /// Tipo_agricultura_f1..f4, Codigo_pv_rvc_f1..f4, Codigo_pv_rvc_p1..p4 and Sup_parcela1..4.
        /// Because binding is positional, moving one slot within a group would put its value into a
        /// sibling property without any error when the data types agree.
        /// </summary>
        private KeyValuePair<string, string> GetView1330()
        {
            // As in GetView1327, 10371 is only an initial capacity. Here the builder receives a
            // single appended literal, so the capacity affects how much the builder allocates, not
            // the content of the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10371);
            // Unlike GetView1327, the whole query is one literal joined with + and handed to a
            // single Append. The constructor list begins with Serie, Numero and Linea and places
            // Id far down the list. That order must mirror the store type's property order, while
            // the inner aliases can appear in any order because they are matched by name.
            // Fk_campaña and Desc_campaña use the same bracket quoting as in the
            // Config_sec_camp_art views.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_AlbLiqLin\r\n        [SolrelorModel" +
                    ".Store.V_AlbLiqLin](T1.[V_AlbLiqLin.Serie], T1.[V_AlbLiqLin.Numero], T1.[V_AlbLiq" +
                    "Lin.Linea], T1.[V_AlbLiqLin.Articulo], T1.[V_AlbLiqLin.Tipo_seccion], T1.[V_AlbLi" +
                    "qLin.C_postal], T1.[V_AlbLiqLin.Envase], T1.[V_AlbLiqLin.Bultos], T1.[V_AlbLiqLin" +
                    ".Cantidad_con_tara], T1.[V_AlbLiqLin.Cantidad_tara], T1.[V_AlbLiqLin.Cantidad_bru" +
                    "ta], T1.[V_AlbLiqLin.Cantidad_neta], T1.[V_AlbLiqLin.Precio], T1.[V_AlbLiqLin.Fin" +
                    "ca], T1.[V_AlbLiqLin.Cantidad_finca_1], T1.[V_AlbLiqLin.Desc_finca], T1.[V_AlbLiqL" +
                    "in.Parcela], T1.[V_AlbLiqLin.Desc_parcela], T1.[V_AlbLiqLin.Finca2], T1.[V_AlbLiqL" +
                    "in.Cantidad_finca_2], T1.[V_AlbLiqLin.Desc_finca2], T1.[V_AlbLiqLin.Parcela2], T1.[" +
                    "V_AlbLiqLin.Desc_parcela2], T1.[V_AlbLiqLin.Finca3], T1.[V_AlbLiqLin.Cantidad_fin" +
                    "ca_3], T1.[V_AlbLiqLin.Desc_finca3], T1.[V_AlbLiqLin.Parcela3], T1.[V_AlbLiqLin.De" +
                    "sc_parcela3], T1.[V_AlbLiqLin.Finca4], T1.[V_AlbLiqLin.Cantidad_finca_4], T1.[V_Alb" +
                    "LiqLin.Desc_finca4], T1.[V_AlbLiqLin.Parcela4], T1.[V_AlbLiqLin.Desc_parcela4], T1." +
                    "[V_AlbLiqLin.Almacen], T1.[V_AlbLiqLin.Lote], T1.[V_AlbLiqLin.Observaciones], T1.[V" +
                    "_AlbLiqLin.Destino_uva], T1.[V_AlbLiqLin.Doc_guia], T1.[V_AlbLiqLin.Doc_relacion], " +
                    "T1.[V_AlbLiqLin.Do_1], T1.[V_AlbLiqLin.Do_2], T1.[V_AlbLiqLin.Do_3], T1.[V_AlbLiqLin" +
                    ".Traspasado_rvc], T1.[V_AlbLiqLin.No_traspasar_rvc], T1.[V_AlbLiqLin.Fecha_ult_env" +
                    "io_rvc], T1.[V_AlbLiqLin.Fk_codigo_reparto], T1.[V_AlbLiqLin.Desc_serie], T1.[V_Alb" +
                    "LiqLin.Desc_articulo], T1.[V_AlbLiqLin.Desc_Do1], T1.[V_AlbLiqLin.Desc_Do2], T1.[V_" +
                    "AlbLiqLin.Desc_Do3], T1.[V_AlbLiqLin.Paraje], T1.[V_AlbLiqLin.Desc_almacen], T1.[V_" +
                    "AlbLiqLin.Desc_centro], T1.[V_AlbLiqLin.Desc_envase], T1.[V_AlbLiqLin.Id], T1.[V_Al" +
                    "bLiqLin.Fk_centro], T1.[V_AlbLiqLin.Fecha], T1.[V_AlbLiqLin.Tags_articulo], T1.[V_Al" +
                    "bLiqLin.Rendimiento_anterior], T1.[V_AlbLiqLin.Fecha_cambio_rendimiento], T1.[V_Alb" +
                    "LiqLin.Fk_seccion], T1.[V_AlbLiqLin.Desc_seccion], T1.[V_AlbLiqLin.Fk_campaña], T1." +
                    "[V_AlbLiqLin.Desc_campaña], T1.[V_AlbLiqLin.Desc_unidad], T1.[V_AlbLiqLin.Desc_unid" +
                    "ad_breve], T1.[V_AlbLiqLin.Fk_unidad_c_neta_corregida], T1.[V_AlbLiqLin.Desc_unidad" +
                    "_c_neta_corregida], T1.[V_AlbLiqLin.Pc_correccion], T1.[V_AlbLiqLin.Pc_correccion_i" +
                    "mporte], T1.[V_AlbLiqLin.Clasificacion_ECO], T1.[V_AlbLiqLin.Desc_clasificacion_Eco]" +
                    ", T1.[V_AlbLiqLin.Tipo_liq], T1.[V_AlbLiqLin.Poligono1], T1.[V_AlbLiqLin.Poligono2]," +
                    " T1.[V_AlbLiqLin.Poligono3], T1.[V_AlbLiqLin.Poligono4], T1.[V_AlbLiqLin.Id_finca1]," +
                    " T1.[V_AlbLiqLin.Id_finca2], T1.[V_AlbLiqLin.Id_finca3], T1.[V_AlbLiqLin.Id_finca4]" +
                    ", T1.[V_AlbLiqLin.Parcela_f1], T1.[V_AlbLiqLin.Parcela_f2], T1.[V_AlbLiqLin.Parcela_" +
                    "f3], T1.[V_AlbLiqLin.Parcela_f4], T1.[V_AlbLiqLin.Recinto_f1], T1.[V_AlbLiqLin.Recin" +
                    "to_f2], T1.[V_AlbLiqLin.Recinto_f3], T1.[V_AlbLiqLin.Recinto_f4], T1.[V_AlbLiqLin.Ti" +
                    "po_agricultura_f1], T1.[V_AlbLiqLin.Tipo_agricultura_f2], T1.[V_AlbLiqLin.Tipo_agric" +
                    "ultura_f3], T1.[V_AlbLiqLin.Tipo_agricultura_f4], T1.[V_AlbLiqLin.Codigo_pv_rvc_f1]," +
                    " T1.[V_AlbLiqLin.Codigo_pv_rvc_f2], T1.[V_AlbLiqLin.Codigo_pv_rvc_f3], T1.[V_AlbLiqL" +
                    "in.Codigo_pv_rvc_f4], T1.[V_AlbLiqLin.Codigo_pv_rvc_p1], T1.[V_AlbLiqLin.Codigo_pv_" +
                    "rvc_p2], T1.[V_AlbLiqLin.Codigo_pv_rvc_p3], T1.[V_AlbLiqLin.Codigo_pv_rvc_p4], T1.[V" +
                    "_AlbLiqLin.Cava_guarda_superior], T1.[V_AlbLiqLin.Sup_parcela1], T1.[V_AlbLiqLin.Sup" +
                    "_parcela2], T1.[V_AlbLiqLin.Sup_parcela3], T1.[V_AlbLiqLin.Sup_parcela4], T1.[V_AlbL" +
                    "iqLin.Rvc_estado], T1.[V_AlbLiqLin.Rvc_error], T1.[V_AlbLiqLin.CodigoPostalFinca1], " +
                    "T1.[V_AlbLiqLin.DescMunicipioFinca1], T1.[V_AlbLiqLin.Replica_cantidad_original])\r\n " +
                    "   FROM (\r\n        SELECT \r\n            T.Serie AS [V_AlbLiqLin.Serie], \r\n     " +
                    "       T.Numero AS [V_AlbLiqLin.Numero], \r\n            T.Linea AS [V_AlbLiqLin.Linea]" +
                    ", \r\n            T.Articulo AS [V_AlbLiqLin.Articulo], \r\n            T.Tipo_secci" +
                    "on AS [V_AlbLiqLin.Tipo_seccion], \r\n            T.C_postal AS [V_AlbLiqLin.C_postal" +
                    "], \r\n            T.Envase AS [V_AlbLiqLin.Envase], \r\n            T.Bultos AS [V_Al" +
                    "bLiqLin.Bultos], \r\n            T.Cantidad_con_tara AS [V_AlbLiqLin.Cantidad_con_tara" +
                    "], \r\n            T.Cantidad_tara AS [V_AlbLiqLin.Cantidad_tara], \r\n            T.C" +
                    "antidad_bruta AS [V_AlbLiqLin.Cantidad_bruta], \r\n            T.Cantidad_neta AS [V_A" +
                    "lbLiqLin.Cantidad_neta], \r\n            T.Precio AS [V_AlbLiqLin.Precio], \r\n          " +
                    "  T.Finca AS [V_AlbLiqLin.Finca], \r\n            T.Cantidad_finca_1 AS [V_AlbLiqLin.C" +
                    "antidad_finca_1], \r\n            T.Desc_finca AS [V_AlbLiqLin.Desc_finca], \r\n        " +
                    "    T.Parcela AS [V_AlbLiqLin.Parcela], \r\n            T.Desc_parcela AS [V_AlbLiqLi" +
                    "n.Desc_parcela], \r\n            T.Finca2 AS [V_AlbLiqLin.Finca2], \r\n            T.Ca" +
                    "ntidad_finca_2 AS [V_AlbLiqLin.Cantidad_finca_2], \r\n            T.Desc_finca2 AS [V_" +
                    "AlbLiqLin.Desc_finca2], \r\n            T.Parcela2 AS [V_AlbLiqLin.Parcela2], \r\n       " +
                    "     T.Desc_parcela2 AS [V_AlbLiqLin.Desc_parcela2], \r\n            T.Finca3 AS [V_A" +
                    "lbLiqLin.Finca3], \r\n            T.Cantidad_finca_3 AS [V_AlbLiqLin.Cantidad_finca_3]" +
                    ", \r\n            T.Desc_finca3 AS [V_AlbLiqLin.Desc_finca3], \r\n            T.Parcela" +
                    "3 AS [V_AlbLiqLin.Parcela3], \r\n            T.Desc_parcela3 AS [V_AlbLiqLin.Desc_parce" +
                    "la3], \r\n            T.Finca4 AS [V_AlbLiqLin.Finca4], \r\n            T.Cantidad_finc" +
                    "a_4 AS [V_AlbLiqLin.Cantidad_finca_4], \r\n            T.Desc_finca4 AS [V_AlbLiqLin.De" +
                    "sc_finca4], \r\n            T.Parcela4 AS [V_AlbLiqLin.Parcela4], \r\n            T.De" +
                    "sc_parcela4 AS [V_AlbLiqLin.Desc_parcela4], \r\n            T.Almacen AS [V_AlbLiqLin" +
                    ".Almacen], \r\n            T.Lote AS [V_AlbLiqLin.Lote], \r\n            T.Observaciones" +
                    " AS [V_AlbLiqLin.Observaciones], \r\n            T.Destino_uva AS [V_AlbLiqLin.Destino" +
                    "_uva], \r\n            T.Doc_guia AS [V_AlbLiqLin.Doc_guia], \r\n            T.Doc_rela" +
                    "cion AS [V_AlbLiqLin.Doc_relacion], \r\n            T.Do_1 AS [V_AlbLiqLin.Do_1], \r\n  " +
                    "          T.Do_2 AS [V_AlbLiqLin.Do_2], \r\n            T.Do_3 AS [V_AlbLiqLin.Do_3" +
                    "], \r\n            T.Traspasado_rvc AS [V_AlbLiqLin.Traspasado_rvc], \r\n            T" +
                    ".No_traspasar_rvc AS [V_AlbLiqLin.No_traspasar_rvc], \r\n            T.Fecha_ult_envio_" +
                    "rvc AS [V_AlbLiqLin.Fecha_ult_envio_rvc], \r\n            T.Fk_codigo_reparto AS [V_A" +
                    "lbLiqLin.Fk_codigo_reparto], \r\n            T.Desc_serie AS [V_AlbLiqLin.Desc_serie]," +
                    " \r\n            T.Desc_articulo AS [V_AlbLiqLin.Desc_articulo], \r\n            T.Des" +
                    "c_Do1 AS [V_AlbLiqLin.Desc_Do1], \r\n            T.Desc_Do2 AS [V_AlbLiqLin.Desc_Do2], " +
                    "\r\n            T.Desc_Do3 AS [V_AlbLiqLin.Desc_Do3], \r\n            T.Paraje AS [V_Alb" +
                    "LiqLin.Paraje], \r\n            T.Desc_almacen AS [V_AlbLiqLin.Desc_almacen], \r\n     " +
                    "       T.Desc_centro AS [V_AlbLiqLin.Desc_centro], \r\n            T.Desc_envase AS " +
                    "[V_AlbLiqLin.Desc_envase], \r\n            T.Id AS [V_AlbLiqLin.Id], \r\n            T" +
                    ".Fk_centro AS [V_AlbLiqLin.Fk_centro], \r\n            T.Fecha AS [V_AlbLiqLin.Fecha]" +
                    ", \r\n            T.Tags_articulo AS [V_AlbLiqLin.Tags_articulo], \r\n            T.Ren" +
                    "dimiento_anterior AS [V_AlbLiqLin.Rendimiento_anterior], \r\n            T.Fecha_camb" +
                    "io_rendimiento AS [V_AlbLiqLin.Fecha_cambio_rendimiento], \r\n            T.Fk_seccion " +
                    "AS [V_AlbLiqLin.Fk_seccion], \r\n            T.Desc_seccion AS [V_AlbLiqLin.Desc_secci" +
                    "on], \r\n            T.[Fk_campaña] AS [V_AlbLiqLin.Fk_campaña], \r\n            T.[De" +
                    "sc_campaña] AS [V_AlbLiqLin.Desc_campaña], \r\n            T.Desc_unidad AS [V_AlbLi" +
                    "qLin.Desc_unidad], \r\n            T.Desc_unidad_breve AS [V_AlbLiqLin.Desc_unidad_b" +
                    "reve], \r\n            T.Fk_unidad_c_neta_corregida AS [V_AlbLiqLin.Fk_unidad_c_neta_" +
                    "corregida], \r\n            T.Desc_unidad_c_neta_corregida AS [V_AlbLiqLin.Desc_unida" +
                    "d_c_neta_corregida], \r\n            T.Pc_correccion AS [V_AlbLiqLin.Pc_correccion],"+
                    " \r\n            T.Pc_correccion_importe AS [V_AlbLiqLin.Pc_correccion_importe], \r\n  " +
                    "          T.Clasificacion_ECO AS [V_AlbLiqLin.Clasificacion_ECO], \r\n            T.D" +
                    "esc_clasificacion_Eco AS [V_AlbLiqLin.Desc_clasificacion_Eco], \r\n            T.Tipo_l" +
                    "iq AS [V_AlbLiqLin.Tipo_liq], \r\n            T.Poligono1 AS [V_AlbLiqLin.Poligono1], \r" +
                    "\n            T.Poligono2 AS [V_AlbLiqLin.Poligono2], \r\n            T.Poligono3 AS [" +
                    "V_AlbLiqLin.Poligono3], \r\n            T.Poligono4 AS [V_AlbLiqLin.Poligono4], \r\n    " +
                    "        T.Id_finca1 AS [V_AlbLiqLin.Id_finca1], \r\n            T.Id_finca2 AS [V_A" +
                    "lbLiqLin.Id_finca2], \r\n            T.Id_finca3 AS [V_AlbLiqLin.Id_finca3], \r\n     " +
                    "       T.Id_finca4 AS [V_AlbLiqLin.Id_finca4], \r\n            T.Parcela_f1 AS [V_Al" +
                    "bLiqLin.Parcela_f1], \r\n            T.Parcela_f2 AS [V_AlbLiqLin.Parcela_f2], \r\n     " +
                    "       T.Parcela_f3 AS [V_AlbLiqLin.Parcela_f3], \r\n            T.Parcela_f4 AS [V_" +
                    "AlbLiqLin.Parcela_f4], \r\n            T.Recinto_f1 AS [V_AlbLiqLin.Recinto_f1], \r\n   " +
                    "         T.Recinto_f2 AS [V_AlbLiqLin.Recinto_f2], \r\n            T.Recinto_f3 AS [V" +
                    "_AlbLiqLin.Recinto_f3], \r\n            T.Recinto_f4 AS [V_AlbLiqLin.Recinto_f4], \r\n  " +
                    "          T.Tipo_agricultura_f1 AS [V_AlbLiqLin.Tipo_agricultura_f1], \r\n           " +
                    " T.Tipo_agricultura_f2 AS [V_AlbLiqLin.Tipo_agricultura_f2], \r\n            T.Tipo_agr" +
                    "icultura_f3 AS [V_AlbLiqLin.Tipo_agricultura_f3], \r\n            T.Tipo_agricultura_f" +
                    "4 AS [V_AlbLiqLin.Tipo_agricultura_f4], \r\n            T.Codigo_pv_rvc_f1 AS [V_AlbLiqLin" +
                    ".Codigo_pv_rvc_f1], \r\n            T.Codigo_pv_rvc_f2 AS [V_AlbLiqLin.Codigo_pv_rvc_f2]" +
                    ", \r\n            T.Codigo_pv_rvc_f3 AS [V_AlbLiqLin.Codigo_pv_rvc_f3], \r\n            T.Cod" +
                    "igo_pv_rvc_f4 AS [V_AlbLiqLin.Codigo_pv_rvc_f4], \r\n            T.Codigo_pv_rvc_p1 AS [" +
                    "V_AlbLiqLin.Codigo_pv_rvc_p1], \r\n            T.Codigo_pv_rvc_p2 AS [V_AlbLiqLin.Codigo" +
                    "_pv_rvc_p2], \r\n            T.Codigo_pv_rvc_p3 AS [V_AlbLiqLin.Codigo_pv_rvc_p3], \r\n " +
                    "           T.Codigo_pv_rvc_p4 AS [V_AlbLiqLin.Codigo_pv_rvc_p4], \r\n            T.Cava_" +
                    "guarda_superior AS [V_AlbLiqLin.Cava_guarda_superior], \r\n            T.Sup_parcela1 A" +
                    "S [V_AlbLiqLin.Sup_parcela1], \r\n            T.Sup_parcela2 AS [V_AlbLiqLin.Sup_parcela2" +
                    "], \r\n            T.Sup_parcela3 AS [V_AlbLiqLin.Sup_parcela3], \r\n            T.Sup_pa" +
                    "rcela4 AS [V_AlbLiqLin.Sup_parcela4], \r\n            T.Rvc_estado AS [V_AlbLiqLin.Rvc_es" +
                    "tado], \r\n            T.Rvc_error AS [V_AlbLiqLin.Rvc_error], \r\n            T.Codigo" +
                    "PostalFinca1 AS [V_AlbLiqLin.CodigoPostalFinca1], \r\n            T.DescMunicipioFinca" +
                    "1 AS [V_AlbLiqLin.DescMunicipioFinca1], \r\n            T.Replica_cantidad_original AS " +
                    "[V_AlbLiqLin.Replica_cantidad_original], \r\n            True AS _from0\r\n        FROM " +
                    "Entities.V_AlbLiqLin AS T\r\n    ) AS T1");
            // The key names the store-container set because the query builds
            // SolrelorModel.Store.V_AlbLiqLin rows from entity data. This matches the FROM over
            // "Entities." and is the counterpart of the key direction used in GetView1327.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbLiqLin", builder.ToString());
        }
    }
    
    #endregion
}
