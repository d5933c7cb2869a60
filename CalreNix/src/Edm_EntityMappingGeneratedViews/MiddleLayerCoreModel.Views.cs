/*
 * Supplies Entity Framework with ready-made Entity SQL mapping views for two extents,
 * V_PersonasCuentas and Config_sec_camp_art, as part of an EntityViewContainer. Each method
 * returns a pair: the key is the extent the view defines, and the value is the query text that
 * defines it. The methods come in mirrored pairs. One builds the store-side extent under
 * AgrocoopModelStoreContainer from the conceptual Entities set, and its partner builds the
 * conceptual set from the store extent, so both directions must be changed together. No state is
 * shared, and each call builds a fresh string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store extent AgrocoopModelStoreContainer.V_PersonasCuentas. It
        /// reads every row of the conceptual set Entities.V_PersonasCuentas and constructs an
        /// AgrocoopModel.Store.V_PersonasCuentas from its 26 columns, copying each one unchanged
        /// with no filter or join.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1338()
        {
            // The capacity is only the starting size of the buffer. If the appended text grows
            // past it, the builder expands, so a wrong number costs an extra allocation rather
            // than a broken view.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2763);
            // The literal is cut into fixed-width pieces that split identifiers mid-word, such as
            // "V_P" here and "ersonasCuentas" on the next line. The pieces must stay in this order
            // and be edited as one joined text. The leading line break and indentation are part of
            // the query text but do not change its meaning.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasCuentas\r\n        [AgrocoopModel.Store.V_P");
            builder.Append("ersonasCuentas](T1.[V_PersonasCuentas.Id], T1.[V_PersonasCuentas.Codigo_pe");
            builder.Append("rsona], T1.[V_PersonasCuentas.NombreCompleto], T1.[V_PersonasCuentas.Codigo], T1");
            builder.Append(".[V_PersonasCuentas.Entidad], T1.[V_PersonasCuentas.Desc_entidad], T1.[V_Persona");
            builder.Append("sCuentas.Descripcion], T1.[V_PersonasCuentas.Iban], T1.[V_PersonasCuentas.Bic], ");
            builder.Append("T1.[V_PersonasCuentas.S_credito], T1.[V_PersonasCuentas.Cuenta], T1.[V_PersonasC");
            builder.Append("uentas.Predeterminada], T1.[V_PersonasCuentas.GruposPersona], T1.[V_PersonasCuen");
            builder.Append("tas.NombresGruposPersona], T1.[V_PersonasCuentas.Email1], T1.[V_PersonasCuentas.");
            builder.Append("Telefono1], T1.[V_PersonasCuentas.Telefono2], T1.[V_PersonasCuentas.No_confidenc");
            builder.Append("ial], T1.[V_PersonasCuentas.Fk_representante1], T1.[V_PersonasCuentas.Cliente], ");
            builder.Append("T1.[V_PersonasCuentas.Proveedor], T1.[V_PersonasCuentas.Transportista], T1.[V_Pe");
            builder.Append("rsonasCuentas.Representante], T1.[V_PersonasCuentas.Cliente_seccion_credito], T1");
            // The constructor arguments are matched to the type's members by position, not by
            // their alias names. The 26 T1 columns must therefore follow the member order of the
            // target type; swapping Iban and Bic here would put each value into the other member.
            builder.Append(".[V_PersonasCuentas.Socio], T1.[V_PersonasCuentas.Tercero])\r\n    FROM (\r\n       ");
            builder.Append(" SELECT \r\n            T.Id AS [V_PersonasCuentas.Id], \r\n            T.Codigo_per");
            builder.Append("sona AS [V_PersonasCuentas.Codigo_persona], \r\n            T.NombreCompleto AS [V");
            builder.Append("_PersonasCuentas.NombreCompleto], \r\n            T.Codigo AS [V_PersonasCuentas.C");
            builder.Append("odigo], \r\n            T.Entidad AS [V_PersonasCuentas.Entidad], \r\n            T.");
            builder.Append("Desc_entidad AS [V_PersonasCuentas.Desc_entidad], \r\n            T.Descripcion AS");
            builder.Append(" [V_PersonasCuentas.Descripcion], \r\n            T.Iban AS [V_PersonasCuentas.Iba");
            builder.Append("n], \r\n            T.Bic AS [V_PersonasCuentas.Bic], \r\n            T.S_credito AS");
            builder.Append(" [V_PersonasCuentas.S_credito], \r\n            T.Cuenta AS [V_PersonasCuentas.Cue");
            builder.Append("nta], \r\n            T.Predeterminada AS [V_PersonasCuentas.Predeterminada], \r\n  ");
            builder.Append("          T.GruposPersona AS [V_PersonasCuentas.GruposPersona], \r\n            T.");
            builder.Append("NombresGruposPersona AS [V_PersonasCuentas.NombresGruposPersona], \r\n            ");
            builder.Append("T.Email1 AS [V_PersonasCuentas.Email1], \r\n            T.Telefono1 AS [V_Personas");
            builder.Append("Cuentas.Telefono1], \r\n            T.Telefono2 AS [V_PersonasCuentas.Telefono2], ");
            builder.Append("\r\n            T.No_confidencial AS [V_PersonasCuentas.No_confidencial], \r\n      ");
            builder.Append("      T.Fk_representante1 AS [V_PersonasCuentas.Fk_representante1], \r\n          ");
            builder.Append("  T.Cliente AS [V_PersonasCuentas.Cliente], \r\n            T.Proveedor AS [V_Pers");
            builder.Append("onasCuentas.Proveedor], \r\n            T.Transportista AS [V_PersonasCuentas.Tran");
            builder.Append("sportista], \r\n            T.Representante AS [V_PersonasCuentas.Representante], ");
            builder.Append("\r\n            T.Cliente_seccion_credito AS [V_PersonasCuentas.Cliente_seccion_cr");
            builder.Append("edito], \r\n            T.Socio AS [V_PersonasCuentas.Socio], \r\n            T.Terc");
            // The constant _from0 column is projected by the inner query but is not passed to the
            // outer constructor, so it never reaches the constructed value.
            builder.Append("ero AS [V_PersonasCuentas.Tercero], \r\n            True AS _from0\r\n        FROM E");
            builder.Append("ntities.V_PersonasCuentas AS T\r\n    ) AS T1");
            // The key names the store extent, while the FROM clause reads the conceptual set,
            // which is the reverse of the pair returned by GetView1339.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PersonasCuentas", builder.ToString());
        }
        /// <summary>
        /// Builds the view in the other direction. The conceptual set Entities.V_PersonasCuentas is
        /// read from the store extent, and each row becomes an AgrocoopModel.V_PersonasCuentas with
        /// the same 26 columns, in the same order, as GetView1338.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1339()
        {
            // This capacity is 13 more than in GetView1338, which matches the text difference. The
            // FROM source AgrocoopModelStoreContainer is 19 characters longer than Entities, and
            // this view's type name drops the 6 characters of "Store.": 19 minus 6 is 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2776);
            // The constructed type is the conceptual AgrocoopModel.V_PersonasCuentas, without the
            // Store segment that GetView1338 uses for the store type.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_PersonasCuentas\r\n        [AgrocoopModel.V_P");
            builder.Append("ersonasCuentas](T1.[V_PersonasCuentas.Id], T1.[V_PersonasCuentas.Codigo_persona]");
            builder.Append(", T1.[V_PersonasCuentas.NombreCompleto], T1.[V_PersonasCuentas.Codigo], T1.[V_Pe");
            builder.Append("rsonasCuentas.Entidad], T1.[V_PersonasCuentas.Desc_entidad], T1.[V_PersonasCuent");
            builder.Append("as.Descripcion], T1.[V_PersonasCuentas.Iban], T1.[V_PersonasCuentas.Bic], T1.[V_");
            builder.Append("PersonasCuentas.S_credito], T1.[V_PersonasCuentas.Cuenta], T1.[V_PersonasCuentas");
            builder.Append(".Predeterminada], T1.[V_PersonasCuentas.GruposPersona], T1.[V_PersonasCuentas.No");
            builder.Append("mbresGruposPersona], T1.[V_PersonasCuentas.Email1], T1.[V_PersonasCuentas.Telefo");
            builder.Append("no1], T1.[V_PersonasCuentas.Telefono2], T1.[V_PersonasCuentas.No_confidencial], ");
            builder.Append("T1.[V_PersonasCuentas.Fk_representante1], T1.[V_PersonasCuentas.Cliente], T1.[V_");
            builder.Append("PersonasCuentas.Proveedor], T1.[V_PersonasCuentas.Transportista], T1.[V_Personas");
            builder.Append("Cuentas.Representante], T1.[V_PersonasCuentas.Cliente_seccion_credito], T1.[V_Pe");
            builder.Append("rsonasCuentas.Socio], T1.[V_PersonasCuentas.Tercero])\r\n    FROM (\r\n        SELEC");
            builder.Append("T \r\n            T.Id AS [V_PersonasCuentas.Id], \r\n            T.Codigo_persona A");
            builder.Append("S [V_PersonasCuentas.Codigo_persona], \r\n            T.NombreCompleto AS [V_Perso");
            builder.Append("nasCuentas.NombreCompleto], \r\n            T.Codigo AS [V_PersonasCuentas.Codigo]");
            builder.Append(", \r\n            T.Entidad AS [V_PersonasCuentas.Entidad], \r\n            T.Desc_e");
            builder.Append("ntidad AS [V_PersonasCuentas.Desc_entidad], \r\n            T.Descripcion AS [V_Pe");
            builder.Append("rsonasCuentas.Descripcion], \r\n            T.Iban AS [V_PersonasCuentas.Iban], \r\n");
            builder.Append("            T.Bic AS [V_PersonasCuentas.Bic], \r\n            T.S_credito AS [V_Pe");
            builder.Append("rsonasCuentas.S_credito], \r\n            T.Cuenta AS [V_PersonasCuentas.Cuenta], ");
            builder.Append("\r\n            T.Predeterminada AS [V_PersonasCuentas.Predeterminada], \r\n        ");
            builder.Append("    T.GruposPersona AS [V_PersonasCuentas.GruposPersona], \r\n            T.Nombre");
            builder.Append("sGruposPersona AS [V_PersonasCuentas.NombresGruposPersona], \r\n            T.Emai");
            builder.Append("l1 AS [V_PersonasCuentas.Email1], \r\n            T.Telefono1 AS [V_PersonasCuenta");
            builder.Append("s.Telefono1], \r\n            T.Telefono2 AS [V_PersonasCuentas.Telefono2], \r\n    ");
            builder.Append("        T.No_confidencial AS [V_PersonasCuentas.No_confidencial], \r\n            ");
            builder.Append("T.Fk_representante1 AS [V_PersonasCuentas.Fk_representante1], \r\n            T.Cl");
            builder.Append("iente AS [V_PersonasCuentas.Cliente], \r\n            T.Proveedor AS [V_PersonasCu");
            builder.Append("entas.Proveedor], \r\n            T.Transportista AS [V_PersonasCuentas.Transporti");
            builder.Append("sta], \r\n            T.Representante AS [V_PersonasCuentas.Representante], \r\n    ");
            builder.Append("        T.Cliente_seccion_credito AS [V_PersonasCuentas.Cliente_seccion_credito]");
            builder.Append(", \r\n            T.Socio AS [V_PersonasCuentas.Socio], \r\n            T.Tercero AS");
            builder.Append(" [V_PersonasCuentas.Tercero], \r\n            True AS _from0\r\n        FROM Agrocoo");
            // The source here is the store extent, so every column read by the inner SELECT must
            // exist under the same name on AgrocoopModelStoreContainer.V_PersonasCuentas.
            builder.Append("pModelStoreContainer.V_PersonasCuentas AS T\r\n    ) AS T1");
            // The key is the conceptual set that this query defines, matching the FROM source of
            // GetView1338.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PersonasCuentas", builder.ToString());
        }
        /// <summary>
        /// Returns the store-side view for Config_sec_camp_art as a single literal rather than a
        /// builder. It maps ten columns from Entities.Config_sec_camp_art one to one onto
        /// AgrocoopModel.Store.Config_sec_camp_art.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1340()
        {
            // The three columns whose names contain ñ (Fk_campaña, Fk_param_tamaño_neutro and
            // Pc_tamaño_neutro) are written in brackets in the inner select, while the others stay
            // bare. Each alias keeps the column name after a dot, so Fk_campaña becomes
            // [Config_sec_camp_art.Fk_campaña] and is passed third to the constructor.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Config_sec_camp_art", "\r\n    SELECT VALUE -- Constructing Config_sec_camp_art\r\n        [AgrocoopModel.Store.Config_sec_camp_art](T1.[Config_sec_camp_art.Id], T1.[Config_sec_camp_art.Fk_seccion], T1.[Config_sec_camp_art.Fk_campaña], T1.[Config_sec_camp_art.Fk_articulo], T1.[Config_sec_camp_art.Grado_maximo], T1.[Config_sec_camp_art.Gm_si_gluconico_mayor], T1.[Config_sec_camp_art.Fk_param_tamaño_neutro], T1.[Config_sec_camp_art.Pc_tamaño_neutro], T1.[Config_sec_camp_art.Fk_param_correc_penal_maxima], T1.[Config_sec_camp_art.Pc_penal_maxima])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Config_sec_camp_art.Id], \r\n            T.Fk_seccion AS [Config_sec_camp_art.Fk_seccion], \r\n            T.[Fk_campaña] AS [Config_sec_camp_art.Fk_campaña], \r\n            T.Fk_articulo AS [Config_sec_camp_art.Fk_articulo], \r\n            T.Grado_maximo AS [Config_sec_camp_art.Grado_maximo], \r\n            T.Gm_si_gluconico_mayor AS [Config_sec_camp_art.Gm_si_gluconico_mayor], \r\n            T.[Fk_param_tamaño_neutro] AS [Config_sec_camp_art.Fk_param_tamaño_neutro], \r\n            T.[Pc_tamaño_neutro] AS [Config_sec_camp_art.Pc_tamaño_neutro], \r\n            T.Fk_param_correc_penal_maxima AS [Config_sec_camp_art.Fk_param_correc_penal_maxima], \r\n            T.Pc_penal_maxima AS [Config_sec_camp_art.Pc_penal_maxima], \r\n            True AS _from0\r\n        FROM Entities.Config_sec_camp_art AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Mirror of GetView1340: builds the conceptual Entities.Config_sec_camp_art from the store
        /// extent, constructing AgrocoopModel.Config_sec_camp_art from the same ten columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1341()
        {
            // Apart from the key, this literal differs from GetView1340 only in the constructed
            // type name and the FROM source. A column added to one must be added to the other at
            // the same position.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Config_sec_camp_art", "\r\n    SELECT VALUE -- Constructing Config_sec_camp_art\r\n        [AgrocoopModel.Config_sec_camp_art](T1.[Config_sec_camp_art.Id], T1.[Config_sec_camp_art.Fk_seccion], T1.[Config_sec_camp_art.Fk_campaña], T1.[Config_sec_camp_art.Fk_articulo], T1.[Config_sec_camp_art.Grado_maximo], T1.[Config_sec_camp_art.Gm_si_gluconico_mayor], T1.[Config_sec_camp_art.Fk_param_tamaño_neutro], T1.[Config_sec_camp_art.Pc_tamaño_neutro], T1.[Config_sec_camp_art.Fk_param_correc_penal_maxima], T1.[Config_sec_camp_art.Pc_penal_maxima])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Config_sec_camp_art.Id], \r\n            T.Fk_seccion AS [Config_sec_camp_art.Fk_seccion], \r\n            T.[Fk_campaña] AS [Config_sec_camp_art.Fk_campaña], \r\n            T.Fk_articulo AS [Config_sec_camp_art.Fk_articulo], \r\n            T.Grado_maximo AS [Config_sec_camp_art.Grado_maximo], \r\n            T.Gm_si_gluconico_mayor AS [Config_sec_camp_art.Gm_si_gluconico_mayor], \r\n            T.[Fk_param_tamaño_neutro] AS [Config_sec_camp_art.Fk_param_tamaño_neutro], \r\n            T.[Pc_tamaño_neutro] AS [Config_sec_camp_art.Pc_tamaño_neutro], \r\n            T.Fk_param_correc_penal_maxima AS [Config_sec_camp_art.Fk_param_correc_penal_maxima], \r\n            T.Pc_penal_maxima AS [Config_sec_camp_art.Pc_penal_maxima], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Config_sec_camp_art AS T\r\n    ) AS T1");
        }
    }
}
