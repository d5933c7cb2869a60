/*
 * Builds Entity SQL mapping views as text, one per entity set, for an Entity Framework view
 * container that stores each view as a pair of extent name and query. Each method copies every
 * column of one set into another with a nested SELECT: the inner query reads a source extent and
 * renames each column to a dotted alias, and the outer SELECT VALUE passes those aliases to a type
 * constructor. GetView1390 and GetView1391 are mirror images for V_ProcesosTiquets, one producing
 * store rows from the conceptual set and the other conceptual entities from the store set. The
 * methods share no state and can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// Represents the default view container for the base conceptual model set for given extent. One view container represents all views required for a conceptual model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store-side extent SolrelorModelStoreContainer.V_ProcesosTiquets.
        /// It reads conceptual rows from Entities.V_ProcesosTiquets and turns each one into a
        /// SolrelorModel.Store.V_ProcesosTiquets instance. There is no WHERE clause, so every
        /// source row yields exactly one store row with the same values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1390()
        {
            // The starting capacity only sizes the buffer ahead of time. If the appended text were
            // longer, the StringBuilder would grow, so a wrong number costs an extra allocation
            // but does not change the query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3315);
            // The fragments break in the middle of identifiers, for example "Sto" + "re". Only the
            // concatenated result has to be valid Entity SQL, so an edit must keep the joins
            // intact. The leading line break and the "-- Constructing" comment are whitespace and
            // a comment to the parser.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ProcesosTiquets\r\n        [SolrelorModel.Sto");
            // Arguments to the type constructor are positional and must follow the property order
            // of the store type. Here Desc_proyecto follows Fk_proyecto. Moving an argument would
            // put a value into the wrong property, or fail when the types differ.
            builder.Append("re.V_ProcesosTiquets](T1.[V_ProcesosTiquets.Numero], T1.[V_ProcesosTiquets.Descr");
            builder.Append("ipcion], T1.[V_ProcesosTiquets.Notas], T1.[V_ProcesosTiquets.Fecha_propuesta], T");
            builder.Append("1.[V_ProcesosTiquets.Fecha_vencimiento], T1.[V_ProcesosTiquets.Fecha_completado]");
            builder.Append(", T1.[V_ProcesosTiquets.Fk_proyecto], T1.[V_ProcesosTiquets.Desc_proyecto], T1.[");
            builder.Append("V_ProcesosTiquets.Tags], T1.[V_ProcesosTiquets.Fk_user], T1.[V_ProcesosTiquets.F");
            builder.Append("k_persona], T1.[V_ProcesosTiquets.Nombre_persona], T1.[V_ProcesosTiquets.Usuario");
            builder.Append("], T1.[V_ProcesosTiquets.Fk_contacto], T1.[V_ProcesosTiquets.NombreContacto], T1");
            // The outer projection reads T1 columns only by their dotted alias names. Each alias
            // used here must match exactly one AS alias in the inner SELECT below.
            builder.Append(".[V_ProcesosTiquets.Prioridad_proceso], T1.[V_ProcesosTiquets.Horas_previstas], ");
            builder.Append("T1.[V_ProcesosTiquets.Desc_prioridad], T1.[V_ProcesosTiquets.Referencia_1], T1.[");
            builder.Append("V_ProcesosTiquets.Estado], T1.[V_ProcesosTiquets.Valoracion_responsable_it], T1.");
            builder.Append("[V_ProcesosTiquets.Fk_departamento], T1.[V_ProcesosTiquets.DescDepartamento], T1");
            builder.Append(".[V_ProcesosTiquets.Fk_tipo_incidencia], T1.[V_ProcesosTiquets.DescTipoIncidenci");
            builder.Append("a], T1.[V_ProcesosTiquets.Usuario_creacion], T1.[V_ProcesosTiquets.Fecha_creacio");
            builder.Append("n], T1.[V_ProcesosTiquets.Usuario_modificacion], T1.[V_ProcesosTiquets.Fecha_mod");
            // The inner query renames each plain source column to a bracketed alias of the form
            // V_ProcesosTiquets.Column. The brackets let Entity SQL treat the dotted text as a
            // single identifier rather than a member access.
            builder.Append("ificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Numero AS [V_ProcesosTiq");
            builder.Append("uets.Numero], \r\n            T.Descripcion AS [V_ProcesosTiquets.Descripcion], \r\n");
            builder.Append("            T.Notas AS [V_ProcesosTiquets.Notas], \r\n            T.Fecha_propuest");
            builder.Append("a AS [V_ProcesosTiquets.Fecha_propuesta], \r\n            T.Fecha_vencimiento AS [");
            builder.Append("V_ProcesosTiquets.Fecha_vencimiento], \r\n            T.Fecha_completado AS [V_Pro");
            builder.Append("cesosTiquets.Fecha_completado], \r\n            T.Fk_proyecto AS [V_ProcesosTiquet");
            builder.Append("s.Fk_proyecto], \r\n            T.Desc_proyecto AS [V_ProcesosTiquets.Desc_proyect");
            builder.Append("o], \r\n            T.Tags AS [V_ProcesosTiquets.Tags], \r\n            T.Fk_user AS");
            builder.Append(" [V_ProcesosTiquets.Fk_user], \r\n            T.Fk_persona AS [V_ProcesosTiquets.F");
            // Each source column maps one to one to its alias with no expression or conversion, so
            // the property types on both sides must be compatible.
            builder.Append("k_persona], \r\n            T.Nombre_persona AS [V_ProcesosTiquets.Nombre_persona]");
            builder.Append(", \r\n            T.Usuario AS [V_ProcesosTiquets.Usuario], \r\n            T.Fk_con");
            builder.Append("tacto AS [V_ProcesosTiquets.Fk_contacto], \r\n            T.NombreContacto AS [V_P");
            builder.Append("rocesosTiquets.NombreContacto], \r\n            T.Prioridad_proceso AS [V_Procesos");
            builder.Append("Tiquets.Prioridad_proceso], \r\n            T.Horas_previstas AS [V_ProcesosTiquet");
            builder.Append("s.Horas_previstas], \r\n            T.Desc_prioridad AS [V_ProcesosTiquets.Desc_pr");
            builder.Append("ioridad], \r\n            T.Referencia_1 AS [V_ProcesosTiquets.Referencia_1], \r\n  ");
            // Estado and Valoracion_responsable_it are copied as they are, like every other
            // column. No filter on state or any other value is applied.
            builder.Append("          T.Estado AS [V_ProcesosTiquets.Estado], \r\n            T.Valoracion_res");
            builder.Append("ponsable_it AS [V_ProcesosTiquets.Valoracion_responsable_it], \r\n            T.Fk");
            builder.Append("_departamento AS [V_ProcesosTiquets.Fk_departamento], \r\n            T.DescDepart");
            builder.Append("amento AS [V_ProcesosTiquets.DescDepartamento], \r\n            T.Fk_tipo_incidenc");
            builder.Append("ia AS [V_ProcesosTiquets.Fk_tipo_incidencia], \r\n            T.DescTipoIncidencia");
            builder.Append(" AS [V_ProcesosTiquets.DescTipoIncidencia], \r\n            T.Usuario_creacion AS ");
            builder.Append("[V_ProcesosTiquets.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_Proce");
            builder.Append("sosTiquets.Fecha_creacion], \r\n            T.Usuario_modificacion AS [V_ProcesosT");
            builder.Append("iquets.Usuario_modificacion], \r\n            T.Fecha_modificacion AS [V_ProcesosT");
            // The constant _from0 column is selected in the inner query, but the outer constructor
            // never reads it, so it does not affect the values produced.
            builder.Append("iquets.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM Entities.");
            // The source is the conceptual set Entities.V_ProcesosTiquets, aliased T. The whole
            // inner query is aliased T1, which is the name the outer projection uses.
            builder.Append("V_ProcesosTiquets AS T\r\n    ) AS T1");
            // The key names the extent this view defines, and the value is the full query text.
            // The key is the store-side name, and the query's FROM clause names the conceptual
            // set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ProcesosTiquets", builder.ToString());
        }
        /// <summary>
        /// Builds the reverse view for the conceptual extent Entities.V_ProcesosTiquets. It reads
        /// store rows from SolrelorModelStoreContainer.V_ProcesosTiquets and constructs
        /// SolrelorModel.V_ProcesosTiquets entities with the same column-for-column copy as
        /// GetView1390.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1391()
        {
            // This capacity is 13 more than in GetView1390, exactly the net change in text. The
            // FROM target is 19 characters longer (45 against 26), and the constructed type name
            // is 6 characters shorter because it lacks ".Store".
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3328);
            // The type constructed here is the conceptual entity type, not the store type. Its
            // arguments must therefore follow the property order of the conceptual type.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ProcesosTiquets\r\n        [SolrelorModel.V_P");
            builder.Append("rocesosTiquets](T1.[V_ProcesosTiquets.Numero], T1.[V_ProcesosTiquets.Descripcion");
            builder.Append("], T1.[V_ProcesosTiquets.Notas], T1.[V_ProcesosTiquets.Fecha_propuesta], T1.[V_P");
            builder.Append("rocesosTiquets.Fecha_vencimiento], T1.[V_ProcesosTiquets.Fecha_completado], T1.[");
            // Desc_proyecto is not placed after Fk_proyecto here, as it is in GetView1390. It
            // comes after Usuario, which matches a different property order in the conceptual
            // type. Keeping the two lists in the same order would misassign values in one of the
            // views.
            builder.Append("V_ProcesosTiquets.Fk_proyecto], T1.[V_ProcesosTiquets.Tags], T1.[V_ProcesosTique");
            builder.Append("ts.Fk_user], T1.[V_ProcesosTiquets.Fk_persona], T1.[V_ProcesosTiquets.Nombre_per");
            // Desc_proyecto sits between Usuario and Fk_contacto. The inner SELECT below lists it
            // in the same place, but only the constructor order matters for correctness, because
            // aliases are matched by name.
            builder.Append("sona], T1.[V_ProcesosTiquets.Usuario], T1.[V_ProcesosTiquets.Desc_proyecto], T1.");
            builder.Append("[V_ProcesosTiquets.Fk_contacto], T1.[V_ProcesosTiquets.NombreContacto], T1.[V_Pr");
            builder.Append("ocesosTiquets.Prioridad_proceso], T1.[V_ProcesosTiquets.Horas_previstas], T1.[V_");
            builder.Append("ProcesosTiquets.Desc_prioridad], T1.[V_ProcesosTiquets.Referencia_1], T1.[V_Proc");
            builder.Append("esosTiquets.Estado], T1.[V_ProcesosTiquets.Valoracion_responsable_it], T1.[V_Pro");
            builder.Append("cesosTiquets.Fk_departamento], T1.[V_ProcesosTiquets.DescDepartamento], T1.[V_Pr");
            builder.Append("ocesosTiquets.Fk_tipo_incidencia], T1.[V_ProcesosTiquets.DescTipoIncidencia], T1");
            builder.Append(".[V_ProcesosTiquets.Usuario_creacion], T1.[V_ProcesosTiquets.Fecha_creacion], T1");
            builder.Append(".[V_ProcesosTiquets.Usuario_modificacion], T1.[V_ProcesosTiquets.Fecha_modificac");
            // The inner query again renames plain source columns to dotted bracketed aliases. It
            // lists the same thirty columns as GetView1390, so a column added to one view needs a
            // matching entry in the other.
            builder.Append("ion])\r\n    FROM (\r\n        SELECT \r\n            T.Numero AS [V_ProcesosTiquets.N");
            builder.Append("umero], \r\n            T.Descripcion AS [V_ProcesosTiquets.Descripcion], \r\n      ");
            builder.Append("      T.Notas AS [V_ProcesosTiquets.Notas], \r\n            T.Fecha_propuesta AS [");
            builder.Append("V_ProcesosTiquets.Fecha_propuesta], \r\n            T.Fecha_vencimiento AS [V_Proc");
            builder.Append("esosTiquets.Fecha_vencimiento], \r\n            T.Fecha_completado AS [V_ProcesosT");
            builder.Append("iquets.Fecha_completado], \r\n            T.Fk_proyecto AS [V_ProcesosTiquets.Fk_p");
            builder.Append("royecto], \r\n            T.Tags AS [V_ProcesosTiquets.Tags], \r\n            T.Fk_u");
            builder.Append("ser AS [V_ProcesosTiquets.Fk_user], \r\n            T.Fk_persona AS [V_ProcesosTiq");
            builder.Append("uets.Fk_persona], \r\n            T.Nombre_persona AS [V_ProcesosTiquets.Nombre_pe");
            builder.Append("rsona], \r\n            T.Usuario AS [V_ProcesosTiquets.Usuario], \r\n            T.");
            builder.Append("Desc_proyecto AS [V_ProcesosTiquets.Desc_proyecto], \r\n            T.Fk_contacto ");
            builder.Append("AS [V_ProcesosTiquets.Fk_contacto], \r\n            T.NombreContacto AS [V_Proceso");
            builder.Append("sTiquets.NombreContacto], \r\n            T.Prioridad_proceso AS [V_ProcesosTiquet");
            builder.Append("s.Prioridad_proceso], \r\n            T.Horas_previstas AS [V_ProcesosTiquets.Hora");
            builder.Append("s_previstas], \r\n            T.Desc_prioridad AS [V_ProcesosTiquets.Desc_priorida");
            builder.Append("d], \r\n            T.Referencia_1 AS [V_ProcesosTiquets.Referencia_1], \r\n        ");
            // Every column is copied unchanged. A conceptual entity read through this view carries
            // the same Estado and other values that the store row holds.
            builder.Append("    T.Estado AS [V_ProcesosTiquets.Estado], \r\n            T.Valoracion_responsab");
            builder.Append("le_it AS [V_ProcesosTiquets.Valoracion_responsable_it], \r\n            T.Fk_depar");
            builder.Append("tamento AS [V_ProcesosTiquets.Fk_departamento], \r\n            T.DescDepartamento");
            builder.Append(" AS [V_ProcesosTiquets.DescDepartamento], \r\n            T.Fk_tipo_incidencia AS ");
            builder.Append("[V_ProcesosTiquets.Fk_tipo_incidencia], \r\n            T.DescTipoIncidencia AS [V");
            builder.Append("_ProcesosTiquets.DescTipoIncidencia], \r\n            T.Usuario_creacion AS [V_Pro");
            builder.Append("cesosTiquets.Usuario_creacion], \r\n            T.Fecha_creacion AS [V_ProcesosTiq");
            builder.Append("uets.Fecha_creacion], \r\n            T.Usuario_modificacion AS [V_ProcesosTiquets");
            builder.Append(".Usuario_modificacion], \r\n            T.Fecha_modificacion AS [V_ProcesosTiquets");
            // The constant _from0 column is again unused by the outer constructor. The source is
            // now the store container extent rather than Entities.
            builder.Append(".Fecha_modificacion], \r\n            True AS _from0\r\n        FROM SolrelorModelSt");
            builder.Append("oreContainer.V_ProcesosTiquets AS T\r\n    ) AS T1");
            // The key is the conceptual set name Entities.V_ProcesosTiquets. This is the reverse
            // of the pair returned by GetView1390.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_ProcesosTiquets", builder.ToString());
        }
        /// <summary>
        /// Builds the store-side view for V_FincasPersonasTercerosEntidad. It reads
        /// Entities.V_FincasPersonasTercerosEntidad and constructs
        /// SolrelorModel.Store.V_FincasPersonasTercerosEntidad rows. It follows the same
        /// nested-SELECT pattern, with about sixty columns and no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1392()
        {
            // The larger capacity reflects the much longer text. With about sixty columns, each
            // one is named twice in the outer list and twice in the inner list, under a longer set
            // name.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9024);
            // The constructed type is the store type, so the argument order that follows must
            // match the store type's property order. That order starts with IdAuto,
            // Codigo_provincia and Codigo.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasPersonasTercerosEntidad\r\n        [Sol");
            builder.Append("relorModel.Store.V_FincasPersonasTercerosEntidad](T1.[V_FincasPersonasTercerosEn");
            builder.Append("tidad.IdAuto], T1.[V_FincasPersonasTercerosEntidad.Codigo_provincia], T1.[V_Finc");
            builder.Append("asPersonasTercerosEntidad.Codigo], T1.[V_FincasPersonasTercerosEntidad.Usuario_c");
            builder.Append("reacion], T1.[V_FincasPersonasTercerosEntidad.Usuario_modificacion], T1.[V_Finca");
            builder.Append("sPersonasTercerosEntidad.Fecha_creacion], T1.[V_FincasPersonasTercerosEntidad.Fe");
            builder.Append("cha_modificacion], T1.[V_FincasPersonasTercerosEntidad.Sup_sumar_facturar], T1.[");
            builder.Append("V_FincasPersonasTercerosEntidad.Dif_catastro_sup_total], T1.[V_FincasPersonasTer");
            builder.Append("cerosEntidad.Sup_catastro], T1.[V_FincasPersonasTercerosEntidad.Sup_secano], T1.");
            builder.Append("[V_FincasPersonasTercerosEntidad.Sup_regadio], T1.[V_FincasPersonasTercerosEntid");
            // SuperficiePersona, SuperficieParcela and the Sup_ columns are copied as stored
            // values. Nothing is summed or derived in this view, even for Dif_catastro_sup_total.
            builder.Append("ad.Sup_total], T1.[V_FincasPersonasTercerosEntidad.SuperficiePersona], T1.[V_Fin");
            builder.Append("casPersonasTercerosEntidad.SuperficieParcela], T1.[V_FincasPersonasTercerosEntid");
            builder.Append("ad.Id_finca], T1.[V_FincasPersonasTercerosEntidad.Descripcion], T1.[V_FincasPers");
            builder.Append("onasTercerosEntidad.Paraje], T1.[V_FincasPersonasTercerosEntidad.Fecha_baja], T1");
            builder.Append(".[V_FincasPersonasTercerosEntidad.Observaciones], T1.[V_FincasPersonasTercerosEn");
            builder.Append("tidad.Poligono], T1.[V_FincasPersonasTercerosEntidad.Parcela], T1.[V_FincasPerso");
            builder.Append("nasTercerosEntidad.Ref_catastral_urbana], T1.[V_FincasPersonasTercerosEntidad.Di");
            builder.Append("reccion_sigpac], T1.[V_FincasPersonasTercerosEntidad.Codigo_municipio], T1.[V_Fi");
            builder.Append("ncasPersonasTercerosEntidad.Codigo_postal], T1.[V_FincasPersonasTercerosEntidad.");
            builder.Append("DescMunicipio], T1.[V_FincasPersonasTercerosEntidad.Ine], T1.[V_FincasPersonasTe");
            builder.Append("rcerosEntidad.Sigpac], T1.[V_FincasPersonasTercerosEntidad.Id_parcela], T1.[V_Fi");
            builder.Append("ncasPersonasTercerosEntidad.Tipo_seccion], T1.[V_FincasPersonasTercerosEntidad.D");
            builder.Append("esc_parcela], T1.[V_FincasPersonasTercerosEntidad.Fk_persona], T1.[V_FincasPerso");
            builder.Append("nasTercerosEntidad.Regimen_tenencia], T1.[V_FincasPersonasTercerosEntidad.Nombre");
            builder.Append("Completo], T1.[V_FincasPersonasTercerosEntidad.IdentificacionPersona], T1.[V_Fin");
            builder.Append("casPersonasTercerosEntidad.Fk_entidad], T1.[V_FincasPersonasTercerosEntidad.Nomb");
            builder.Append("reCompletoEntidad], T1.[V_FincasPersonasTercerosEntidad.IdentificacionEntidad], ");
            builder.Append("T1.[V_FincasPersonasTercerosEntidad.Desc_variedad], T1.[V_FincasPersonasTerceros");
            // Columns with numeric suffixes, such as Fk_entidad2 and NombreCompletoEntidad2, are
            // separate properties with their own positions. They are not repeats of Fk_entidad and
            // NombreCompletoEntidad, so each must keep its own slot.
            builder.Append("Entidad.Fk_variedad], T1.[V_FincasPersonasTercerosEntidad.Particion], T1.[V_Finc");
            builder.Append("asPersonasTercerosEntidad.Fk_entidad2], T1.[V_FincasPersonasTercerosEntidad.Nomb");
            builder.Append("reCompletoEntidad2], T1.[V_FincasPersonasTercerosEntidad.IdentificacionEntidad2]");
            builder.Append(", T1.[V_FincasPersonasTercerosEntidad.Tipo_agricultura], T1.[V_FincasPersonasTer");
            builder.Append("cerosEntidad.Persona_juridica], T1.[V_FincasPersonasTercerosEntidad.Declara_DUN]");
            builder.Append(", T1.[V_FincasPersonasTercerosEntidad.Id_recinto], T1.[V_FincasPersonasTercerosE");
            builder.Append("ntidad.Sexo_codigo], T1.[V_FincasPersonasTercerosEntidad.Fk_representante1], T1.");
            builder.Append("[V_FincasPersonasTercerosEntidad.NombreRepresentante], T1.[V_FincasPersonasTerce");
            builder.Append("rosEntidad.Nombre], T1.[V_FincasPersonasTercerosEntidad.Apellido1], T1.[V_Fincas");
            builder.Append("PersonasTercerosEntidad.Apellido2], T1.[V_FincasPersonasTercerosEntidad.Codigo_c");
            // The alias names Año_plantacion_finca and Año_plantacion_parcela contain a non-ASCII
            // letter. The surrounding fragments must keep that character intact for the aliases to
            // match the inner query.
            builder.Append("atastral], T1.[V_FincasPersonasTercerosEntidad.Año_plantacion_finca], T1.[V_Finc");
            builder.Append("asPersonasTercerosEntidad.Año_plantacion_parcela], T1.[V_FincasPersonasTercerosE");
            builder.Append("ntidad.Diff], T1.[V_FincasPersonasTercerosEntidad.Num_elementos], T1.[V_FincasPe");
            builder.Append("rsonasTercerosEntidad.CGS_finca], T1.[V_FincasPersonasTercerosEntidad.CGS_parcel");
            builder.Append("a], T1.[V_FincasPersonasTercerosEntidad.Codigo_pv_rvc_finca], T1.[V_FincasPerson");
            builder.Append("asTercerosEntidad.Codigo_pv_rvc_parcela], T1.[V_FincasPersonasTercerosEntidad.Es");
            // The inner SELECT renames each column of T to a dotted bracketed alias that the outer
            // constructor reads by name through T1.
            builder.Append("tado])\r\n    FROM (\r\n        SELECT \r\n            T.IdAuto AS [V_FincasPersonasTe");
            builder.Append("rcerosEntidad.IdAuto], \r\n            T.Codigo_provincia AS [V_FincasPersonasTerc");
            builder.Append("erosEntidad.Codigo_provincia], \r\n            T.Codigo AS [V_FincasPersonasTercer");
            builder.Append("osEntidad.Codigo], \r\n            T.Usuario_creacion AS [V_FincasPersonasTerceros");
            builder.Append("Entidad.Usuario_creacion], \r\n            T.Usuario_modificacion AS [V_FincasPers");
            builder.Append("onasTercerosEntidad.Usuario_modificacion], \r\n            T.Fecha_creacion AS [V_");
            builder.Append("FincasPersonasTercerosEntidad.Fecha_creacion], \r\n            T.Fecha_modificacio");
            builder.Append("n AS [V_FincasPersonasTercerosEntidad.Fecha_modificacion], \r\n            T.Sup_s");
            builder.Append("umar_facturar AS [V_FincasPersonasTercerosEntidad.Sup_sumar_facturar], \r\n       ");
            builder.Append("     T.Dif_catastro_sup_total AS [V_FincasPersonasTercerosEntidad.Dif_catastro_s");
            builder.Append("up_total], \r\n            T.Sup_catastro AS [V_FincasPersonasTercerosEntidad.Sup_");
            builder.Append("catastro], \r\n            T.Sup_secano AS [V_FincasPersonasTercerosEntidad.Sup_se");
            builder.Append("cano], \r\n            T.Sup_regadio AS [V_FincasPersonasTercerosEntidad.Sup_regad");
            builder.Append("io], \r\n            T.Sup_total AS [V_FincasPersonasTercerosEntidad.Sup_total], \r");
            builder.Append("\n            T.SuperficiePersona AS [V_FincasPersonasTercerosEntidad.SuperficieP");
            builder.Append("ersona], \r\n            T.SuperficieParcela AS [V_FincasPersonasTercerosEntidad.S");
            builder.Append("uperficieParcela], \r\n            T.Id_finca AS [V_FincasPersonasTercerosEntidad.");
            builder.Append("Id_finca], \r\n            T.Descripcion AS [V_FincasPersonasTercerosEntidad.Descr");
            builder.Append("ipcion], \r\n            T.Paraje AS [V_FincasPersonasTercerosEntidad.Paraje], \r\n ");
            builder.Append("           T.Fecha_baja AS [V_FincasPersonasTercerosEntidad.Fecha_baja], \r\n     ");
            builder.Append("       T.Observaciones AS [V_FincasPersonasTercerosEntidad.Observaciones], \r\n   ");
            builder.Append("         T.Poligono AS [V_FincasPersonasTercerosEntidad.Poligono], \r\n           ");
            builder.Append(" T.Parcela AS [V_FincasPersonasTercerosEntidad.Parcela], \r\n            T.Ref_cat");
            builder.Append("astral_urbana AS [V_FincasPersonasTercerosEntidad.Ref_catastral_urbana], \r\n     ");
            // Direccion_sigpac, Codigo_municipio, Codigo_postal and the other location columns are
            // passed through as they are, with no lookup or formatting.
            builder.Append("       T.Direccion_sigpac AS [V_FincasPersonasTercerosEntidad.Direccion_sigpac],");
            builder.Append(" \r\n            T.Codigo_municipio AS [V_FincasPersonasTercerosEntidad.Codigo_mun");
            builder.Append("icipio], \r\n            T.Codigo_postal AS [V_FincasPersonasTercerosEntidad.Codig");
            builder.Append("o_postal], \r\n            T.DescMunicipio AS [V_FincasPersonasTercerosEntidad.Des");
            builder.Append("cMunicipio], \r\n            T.Ine AS [V_FincasPersonasTercerosEntidad.Ine], \r\n   ");
            builder.Append("         T.Sigpac AS [V_FincasPersonasTercerosEntidad.Sigpac], \r\n            T.I");
            builder.Append("d_parcela AS [V_FincasPersonasTercerosEntidad.Id_parcela], \r\n            T.Tipo_");
            builder.Append("seccion AS [V_FincasPersonasTercerosEntidad.Tipo_seccion], \r\n            T.Desc_");
            builder.Append("parcela AS [V_FincasPersonasTercerosEntidad.Desc_parcela], \r\n            T.Fk_pe");
            builder.Append("rsona AS [V_FincasPersonasTercerosEntidad.Fk_persona], \r\n            T.Regimen_t");
            builder.Append("enencia AS [V_FincasPersonasTercerosEntidad.Regimen_tenencia], \r\n            T.N");
            builder.Append("ombreCompleto AS [V_FincasPersonasTercerosEntidad.NombreCompleto], \r\n           ");
            builder.Append(" T.IdentificacionPersona AS [V_FincasPersonasTercerosEntidad.IdentificacionPerso");
            builder.Append("na], \r\n            T.Fk_entidad AS [V_FincasPersonasTercerosEntidad.Fk_entidad],");
            builder.Append(" \r\n            T.NombreCompletoEntidad AS [V_FincasPersonasTercerosEntidad.Nombr");
            builder.Append("eCompletoEntidad], \r\n            T.IdentificacionEntidad AS [V_FincasPersonasTer");
            builder.Append("cerosEntidad.IdentificacionEntidad], \r\n            T.Desc_variedad AS [V_FincasP");
            builder.Append("ersonasTercerosEntidad.Desc_variedad], \r\n            T.Fk_variedad AS [V_FincasP");
            // Particion and the entity-related columns that follow are also copied unchanged.
            // Every row of the source set produces one row here.
            builder.Append("ersonasTercerosEntidad.Fk_variedad], \r\n            T.Particion AS [V_FincasPerso");
            builder.Append("nasTercerosEntidad.Particion], \r\n            T.Fk_entidad2 AS [V_FincasPersonasT");
            builder.Append("ercerosEntidad.Fk_entidad2], \r\n            T.NombreCompletoEntidad2 AS [V_Fincas");
            builder.Append("PersonasTercerosEntidad.NombreCompletoEntidad2], \r\n            T.IdentificacionE");
            builder.Append("ntidad2 AS [V_FincasPersonasTercerosEntidad.IdentificacionEntidad2], \r\n         ");
            builder.Append("   T.Tipo_agricultura AS [V_FincasPersonasTercerosEntidad.Tipo_agricultura], \r\n ");
            builder.Append("           T.Persona_juridica AS [V_FincasPersonasTercerosEntidad.Persona_juridi");
            builder.Append("ca], \r\n            T.Declara_DUN AS [V_FincasPersonasTercerosEntidad.Declara_DUN");
            builder.Append("], \r\n            T.Id_recinto AS [V_FincasPersonasTercerosEntidad.Id_recinto], \r");
            builder.Append("\n            T.Sexo_codigo AS [V_FincasPersonasTercerosEntidad.Sexo_codigo], \r\n ");
            builder.Append("           T.Fk_representante1 AS [V_FincasPersonasTercerosEntidad.Fk_representa");
            builder.Append("nte1], \r\n            T.NombreRepresentante AS [V_FincasPersonasTercerosEntidad.N");
            builder.Append("ombreRepresentante], \r\n            T.Nombre AS [V_FincasPersonasTercerosEntidad.");
            builder.Append("Nombre], \r\n            T.Apellido1 AS [V_FincasPersonasTercerosEntidad.Apellido1");
            builder.Append("], \r\n            T.Apellido2 AS [V_FincasPersonasTercerosEntidad.Apellido2], \r\n ");
            builder.Append("           T.Codigo_catastral AS [V_FincasPersonasTercerosEntidad.Codigo_catastr");
            // These two source columns are written in brackets as T.[Año_plantacion_finca], unlike
            // the bare T.Column form used elsewhere. An edit that removes the brackets changes how
            // Entity SQL reads the name.
            builder.Append("al], \r\n            T.[Año_plantacion_finca] AS [V_FincasPersonasTercerosEntidad.");
            builder.Append("Año_plantacion_finca], \r\n            T.[Año_plantacion_parcela] AS [V_FincasPers");
            // Diff is an ordinary column name here and is copied like any other value.
            builder.Append("onasTercerosEntidad.Año_plantacion_parcela], \r\n            T.Diff AS [V_FincasPe");
            builder.Append("rsonasTercerosEntidad.Diff], \r\n            T.Num_elementos AS [V_FincasPersonasT");
            builder.Append("ercerosEntidad.Num_elementos], \r\n            T.CGS_finca AS [V_FincasPersonasTer");
            builder.Append("cerosEntidad.CGS_finca], \r\n            T.CGS_parcela AS [V_FincasPersonasTercero");
            builder.Append("sEntidad.CGS_parcela], \r\n            T.Codigo_pv_rvc_finca AS [V_FincasPersonasT");
            builder.Append("ercerosEntidad.Codigo_pv_rvc_finca], \r\n            T.Codigo_pv_rvc_parcela AS [V");
            builder.Append("_FincasPersonasTercerosEntidad.Codigo_pv_rvc_parcela], \r\n            T.Estado AS");
            // As in the other views, _from0 is a constant the outer constructor ignores.
            builder.Append(" [V_FincasPersonasTercerosEntidad.Estado], \r\n            True AS _from0\r\n       ");
            // The source is the conceptual set Entities.V_FincasPersonasTercerosEntidad. The whole
            // inner query is aliased T1 for the outer projection.
            builder.Append(" FROM Entities.V_FincasPersonasTercerosEntidad AS T\r\n    ) AS T1");
            // The key is the store extent
            // SolrelorModelStoreContainer.V_FincasPersonasTercerosEntidad, following the same
            // pattern as GetView1390: a store-side name keyed to a query over the conceptual set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FincasPersonasTercerosEntidad", builder.ToString());
        }
    }
}
