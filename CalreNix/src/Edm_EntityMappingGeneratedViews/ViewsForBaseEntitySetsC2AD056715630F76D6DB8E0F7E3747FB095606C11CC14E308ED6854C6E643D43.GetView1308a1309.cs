/*
 * Supplies two Entity SQL query strings that link the store set V_Expedientes to the conceptual
 * set of the same name. Each query is returned as a pair holding the set it defines and the query
 * text. GetView1308 defines SolrelorModelStoreContainer.V_Expedientes by reading
 * Entities.V_Expedientes, and GetView1309 defines Entities.V_Expedientes by reading
 * SolrelorModelStoreContainer.V_Expedientes, so the two queries mirror each other. Both use one
 * pattern: an inner SELECT renames each column of T to a dotted alias, and an outer SELECT VALUE
 * passes those aliases by position to the target type's constructor. The methods share no state
 * and each builds a fresh StringBuilder, so they can be called in any order with the same result.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the query that defines the store set SolrelorModelStoreContainer.V_Expedientes
        /// from rows of the conceptual set Entities.V_Expedientes, producing
        /// SolrelorModel.Store.V_Expedientes instances. The result is plain text, and nothing here
        /// parses or checks it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1308()
        {
            // The capacity argument only presizes the buffer. If the appended text is longer, the
            // builder grows; if it is shorter, the spare space stays unused. Editing the query
            // never needs this number changed for the output to be right.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7488);
            // Fragments are cut at a fixed width regardless of token boundaries, so identifiers
            // are split across Append calls, here SolrelorModel.Store.V and _Expedientes. Edit the
            // joined text rather than one fragment in isolation, or a name can break without any
            // warning. SELECT VALUE yields the constructed instances themselves rather than rows
            // wrapping them. The \r\n and spaces are only layout inside the query.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Expedientes\r\n        [SolrelorModel.Store.V");
            // Constructor arguments are matched by position, not by name, so each T1 alias must
            // appear in the same order as the properties of SolrelorModel.Store.V_Expedientes.
            // Reordering, adding or dropping one shifts every later value into the wrong property.
            builder.Append("_Expedientes](T1.[V_Expedientes.ConDuplicado], T1.[V_Expedientes.Id], T1.[V_Expe");
            builder.Append("dientes.Serie], T1.[V_Expedientes.Numero], T1.[V_Expedientes.Fecha_apertura], T1");
            builder.Append(".[V_Expedientes.Fecha_finalizacion], T1.[V_Expedientes.Fk_tipo_expediente], T1.[");
            builder.Append("V_Expedientes.Fk_persona], T1.[V_Expedientes.Descripcion], T1.[V_Expedientes.Fk_");
            builder.Append("representante1], T1.[V_Expedientes.Fk_representante2], T1.[V_Expedientes.Fk_esta");
            builder.Append("do], T1.[V_Expedientes.Fk_do], T1.[V_Expedientes.Volumen], T1.[V_Expedientes.Tie");
            builder.Append("ne_otras_referencias], T1.[V_Expedientes.Id_alternativo], T1.[V_Expedientes.Nume");
            builder.Append("ro_certificado], T1.[V_Expedientes.Fecha_caducidad], T1.[V_Expedientes.Fecha_lim");
            builder.Append("ite_cierre], T1.[V_Expedientes.Fecha_auditoria], T1.[V_Expedientes.Fecha_emision");
            builder.Append("_certificado], T1.[V_Expedientes.Fecha_proxima_renovacion], T1.[V_Expedientes.Fe");
            builder.Append("cha_prevista_auditoria], T1.[V_Expedientes.Fecha_comite_certificacion], T1.[V_Ex");
            builder.Append("pedientes.Fecha_contracte_us_marca], T1.[V_Expedientes.Fecha_plan_auditoria], T1");
            // In this store order, Trazas_adicionales follows Tiempo_estimado directly as argument
            // 28, counting ConDuplicado as 1. GetView1309 places it elsewhere, so the argument
            // lists of the two methods cannot be copied from each other.
            builder.Append(".[V_Expedientes.Tiempo_estimado], T1.[V_Expedientes.Trazas_adicionales], T1.[V_E");
            builder.Append("xpedientes.Nombre_representante_empresa], T1.[V_Expedientes.Serie_presupuesto], ");
            builder.Append("T1.[V_Expedientes.Numero_presupuesto], T1.[V_Expedientes.Fecha_presupuesto], T1.");
            builder.Append("[V_Expedientes.DescDo], T1.[V_Expedientes.NombreCompleto], T1.[V_Expedientes.Tel");
            // Movil sits between Telefono_trabajo and Email1 here, as argument 37 of 70. In
            // GetView1309 it moves to position 68, just before Trazas_adicionales.
            builder.Append("efono_particular], T1.[V_Expedientes.Telefono_trabajo], T1.[V_Expedientes.Movil]");
            builder.Append(", T1.[V_Expedientes.Email1], T1.[V_Expedientes.Email2], T1.[V_Expedientes.Serie_");
            builder.Append("exp_relacionado], T1.[V_Expedientes.Numero_exp_relacionado], T1.[V_Expedientes.F");
            builder.Append("echa_auditoria_exp_relacionado], T1.[V_Expedientes.Nombre_tecnico], T1.[V_Expedi");
            builder.Append("entes.Iniciales_tecnico], T1.[V_Expedientes.Nombre_director_CT], T1.[V_Expedient");
            builder.Append("es.Dir_direccion], T1.[V_Expedientes.Dir_codigo_postal], T1.[V_Expedientes.Dir_m");
            builder.Append("unicipio], T1.[V_Expedientes.Dir_provincia], T1.[V_Expedientes.Estado_descripcio");
            builder.Append("n], T1.[V_Expedientes.Conforme], T1.[V_Expedientes.Identificacion], T1.[V_Expedi");
            builder.Append("entes.VolumenSerie], T1.[V_Expedientes.VolumenGranelSerie], T1.[V_Expedientes.Se");
            builder.Append("rie_factura], T1.[V_Expedientes.Numero_factura], T1.[V_Expedientes.Fecha_factura");
            builder.Append("], T1.[V_Expedientes.Texto_revision], T1.[V_Expedientes.Volumen_granel], T1.[V_E");
            builder.Append("xpedientes.Motivo_resolucion], T1.[V_Expedientes.Fk_direccion], T1.[V_Expediente");
            builder.Append("s.Pliego_condiciones], T1.[V_Expedientes.Actividades], T1.[V_Expedientes.Estado_");
            builder.Append("cobrado], T1.[V_Expedientes.Notas], T1.[V_Expedientes.Informe_fq], T1.[V_Expedie");
            builder.Append("ntes.Informe_org], T1.[V_Expedientes.Vigencia_informe_fq], T1.[V_Expedientes.Vig");
            // The closing parenthesis ends the 70-argument constructor call, and FROM ( opens the
            // derived table T1 that every alias above refers to. Adding a column means adding it
            // both as a constructor argument here and as an inner projection below.
            builder.Append("encia_informe_org], T1.[V_Expedientes.Notas_Internas])\r\n    FROM (\r\n        SELE");
            // Each inner projection copies one column of T under the alias [V_Expedientes.Name].
            // The brackets are required because the alias contains a dot, and the outer query
            // reads it back as T1.[V_Expedientes.Name].
            builder.Append("CT \r\n            T.ConDuplicado AS [V_Expedientes.ConDuplicado], \r\n            T");
            builder.Append(".Id AS [V_Expedientes.Id], \r\n            T.Serie AS [V_Expedientes.Serie], \r\n   ");
            builder.Append("         T.Numero AS [V_Expedientes.Numero], \r\n            T.Fecha_apertura AS [");
            builder.Append("V_Expedientes.Fecha_apertura], \r\n            T.Fecha_finalizacion AS [V_Expedien");
            builder.Append("tes.Fecha_finalizacion], \r\n            T.Fk_tipo_expediente AS [V_Expedientes.Fk");
            builder.Append("_tipo_expediente], \r\n            T.Fk_persona AS [V_Expedientes.Fk_persona], \r\n ");
            builder.Append("           T.Descripcion AS [V_Expedientes.Descripcion], \r\n            T.Fk_repr");
            builder.Append("esentante1 AS [V_Expedientes.Fk_representante1], \r\n            T.Fk_representant");
            builder.Append("e2 AS [V_Expedientes.Fk_representante2], \r\n            T.Fk_estado AS [V_Expedie");
            builder.Append("ntes.Fk_estado], \r\n            T.Fk_do AS [V_Expedientes.Fk_do], \r\n            T");
            builder.Append(".Volumen AS [V_Expedientes.Volumen], \r\n            T.Tiene_otras_referencias AS ");
            builder.Append("[V_Expedientes.Tiene_otras_referencias], \r\n            T.Id_alternativo AS [V_Ex");
            builder.Append("pedientes.Id_alternativo], \r\n            T.Numero_certificado AS [V_Expedientes.");
            builder.Append("Numero_certificado], \r\n            T.Fecha_caducidad AS [V_Expedientes.Fecha_cad");
            builder.Append("ucidad], \r\n            T.Fecha_limite_cierre AS [V_Expedientes.Fecha_limite_cier");
            builder.Append("re], \r\n            T.Fecha_auditoria AS [V_Expedientes.Fecha_auditoria], \r\n     ");
            builder.Append("       T.Fecha_emision_certificado AS [V_Expedientes.Fecha_emision_certificado],");
            builder.Append(" \r\n            T.Fecha_proxima_renovacion AS [V_Expedientes.Fecha_proxima_renova");
            builder.Append("cion], \r\n            T.Fecha_prevista_auditoria AS [V_Expedientes.Fecha_prevista");
            builder.Append("_auditoria], \r\n            T.Fecha_comite_certificacion AS [V_Expedientes.Fecha_");
            builder.Append("comite_certificacion], \r\n            T.Fecha_contracte_us_marca AS [V_Expediente");
            builder.Append("s.Fecha_contracte_us_marca], \r\n            T.Fecha_plan_auditoria AS [V_Expedien");
            builder.Append("tes.Fecha_plan_auditoria], \r\n            T.Tiempo_estimado AS [V_Expedientes.Tie");
            builder.Append("mpo_estimado], \r\n            T.Trazas_adicionales AS [V_Expedientes.Trazas_adici");
            builder.Append("onales], \r\n            T.Nombre_representante_empresa AS [V_Expedientes.Nombre_r");
            builder.Append("epresentante_empresa], \r\n            T.Serie_presupuesto AS [V_Expedientes.Serie");
            builder.Append("_presupuesto], \r\n            T.Numero_presupuesto AS [V_Expedientes.Numero_presu");
            builder.Append("puesto], \r\n            T.Fecha_presupuesto AS [V_Expedientes.Fecha_presupuesto],");
            builder.Append(" \r\n            T.DescDo AS [V_Expedientes.DescDo], \r\n            T.NombreComplet");
            builder.Append("o AS [V_Expedientes.NombreCompleto], \r\n            T.Telefono_particular AS [V_E");
            builder.Append("xpedientes.Telefono_particular], \r\n            T.Telefono_trabajo AS [V_Expedien");
            builder.Append("tes.Telefono_trabajo], \r\n            T.Movil AS [V_Expedientes.Movil], \r\n       ");
            builder.Append("     T.Email1 AS [V_Expedientes.Email1], \r\n            T.Email2 AS [V_Expediente");
            builder.Append("s.Email2], \r\n            T.Serie_exp_relacionado AS [V_Expedientes.Serie_exp_rel");
            builder.Append("acionado], \r\n            T.Numero_exp_relacionado AS [V_Expedientes.Numero_exp_r");
            builder.Append("elacionado], \r\n            T.Fecha_auditoria_exp_relacionado AS [V_Expedientes.F");
            builder.Append("echa_auditoria_exp_relacionado], \r\n            T.Nombre_tecnico AS [V_Expediente");
            builder.Append("s.Nombre_tecnico], \r\n            T.Iniciales_tecnico AS [V_Expedientes.Iniciales");
            builder.Append("_tecnico], \r\n            T.Nombre_director_CT AS [V_Expedientes.Nombre_director_");
            builder.Append("CT], \r\n            T.Dir_direccion AS [V_Expedientes.Dir_direccion], \r\n         ");
            builder.Append("   T.Dir_codigo_postal AS [V_Expedientes.Dir_codigo_postal], \r\n            T.Dir");
            builder.Append("_municipio AS [V_Expedientes.Dir_municipio], \r\n            T.Dir_provincia AS [V");
            builder.Append("_Expedientes.Dir_provincia], \r\n            T.Estado_descripcion AS [V_Expediente");
            builder.Append("s.Estado_descripcion], \r\n            T.Conforme AS [V_Expedientes.Conforme], \r\n ");
            builder.Append("           T.Identificacion AS [V_Expedientes.Identificacion], \r\n            T.V");
            builder.Append("olumenSerie AS [V_Expedientes.VolumenSerie], \r\n            T.VolumenGranelSerie ");
            builder.Append("AS [V_Expedientes.VolumenGranelSerie], \r\n            T.Serie_factura AS [V_Exped");
            builder.Append("ientes.Serie_factura], \r\n            T.Numero_factura AS [V_Expedientes.Numero_f");
            builder.Append("actura], \r\n            T.Fecha_factura AS [V_Expedientes.Fecha_factura], \r\n     ");
            builder.Append("       T.Texto_revision AS [V_Expedientes.Texto_revision], \r\n            T.Volum");
            builder.Append("en_granel AS [V_Expedientes.Volumen_granel], \r\n            T.Motivo_resolucion A");
            builder.Append("S [V_Expedientes.Motivo_resolucion], \r\n            T.Fk_direccion AS [V_Expedien");
            builder.Append("tes.Fk_direccion], \r\n            T.Pliego_condiciones AS [V_Expedientes.Pliego_c");
            builder.Append("ondiciones], \r\n            T.Actividades AS [V_Expedientes.Actividades], \r\n     ");
            builder.Append("       T.Estado_cobrado AS [V_Expedientes.Estado_cobrado], \r\n            T.Notas");
            builder.Append(" AS [V_Expedientes.Notas], \r\n            T.Informe_fq AS [V_Expedientes.Informe_");
            builder.Append("fq], \r\n            T.Informe_org AS [V_Expedientes.Informe_org], \r\n            T");
            builder.Append(".Vigencia_informe_fq AS [V_Expedientes.Vigencia_informe_fq], \r\n            T.Vig");
            builder.Append("encia_informe_org AS [V_Expedientes.Vigencia_informe_org], \r\n            T.Notas");
            // _from0 projects the constant True for every row and carries no column of T.
            builder.Append("_Internas AS [V_Expedientes.Notas_Internas], \r\n            True AS _from0\r\n     ");
            // The source is the conceptual set Entities.V_Expedientes, so this query maps from
            // conceptual to store. ) AS T1 closes and names the derived table. With no WHERE
            // clause, each source row produces exactly one constructed instance.
            builder.Append("   FROM Entities.V_Expedientes AS T\r\n    ) AS T1");
            // ToString joins the fragments in Append order. The key is the set this query defines,
            // SolrelorModelStoreContainer.V_Expedientes, which is the reverse of the set it reads.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Expedientes", builder.ToString());
        }

        /// <summary>
        /// Returns the conceptual-side view for V_Expedientes. It reads the store set
        /// SolrelorModelStoreContainer.V_Expedientes and builds SolrelorModel.V_Expedientes entities,
        /// with its key naming the conceptual set Entities.V_Expedientes.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1309()
        {
            // As in GetView1308, the capacity only affects allocation and has no bearing on the
            // text returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7501);
            // The constructor here is the conceptual type SolrelorModel.V_Expedientes. Its
            // arguments follow that type's property order, which is not the store type's order
            // used in GetView1308.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Expedientes\r\n        [SolrelorModel.V_Exped");
            builder.Append("ientes](T1.[V_Expedientes.ConDuplicado], T1.[V_Expedientes.Id], T1.[V_Expediente");
            builder.Append("s.Serie], T1.[V_Expedientes.Numero], T1.[V_Expedientes.Fecha_apertura], T1.[V_Ex");
            builder.Append("pedientes.Fecha_finalizacion], T1.[V_Expedientes.Fk_tipo_expediente], T1.[V_Expe");
            builder.Append("dientes.Fk_persona], T1.[V_Expedientes.Descripcion], T1.[V_Expedientes.Fk_repres");
            builder.Append("entante1], T1.[V_Expedientes.Fk_representante2], T1.[V_Expedientes.Fk_estado], T");
            builder.Append("1.[V_Expedientes.Fk_do], T1.[V_Expedientes.Volumen], T1.[V_Expedientes.Tiene_otr");
            builder.Append("as_referencias], T1.[V_Expedientes.Id_alternativo], T1.[V_Expedientes.Numero_cer");
            builder.Append("tificado], T1.[V_Expedientes.Fecha_caducidad], T1.[V_Expedientes.Fecha_limite_ci");
            builder.Append("erre], T1.[V_Expedientes.Fecha_auditoria], T1.[V_Expedientes.Fecha_emision_certi");
            builder.Append("ficado], T1.[V_Expedientes.Fecha_proxima_renovacion], T1.[V_Expedientes.Fecha_pr");
            builder.Append("evista_auditoria], T1.[V_Expedientes.Fecha_comite_certificacion], T1.[V_Expedien");
            builder.Append("tes.Fecha_contracte_us_marca], T1.[V_Expedientes.Fecha_plan_auditoria], T1.[V_Ex");
            // Unlike GetView1308, Tiempo_estimado is followed directly by
            // Nombre_representante_empresa here. Trazas_adicionales is passed later, near the end
            // of the list.
            builder.Append("pedientes.Tiempo_estimado], T1.[V_Expedientes.Nombre_representante_empresa], T1.");
            builder.Append("[V_Expedientes.Serie_presupuesto], T1.[V_Expedientes.Numero_presupuesto], T1.[V_");
            builder.Append("Expedientes.Fecha_presupuesto], T1.[V_Expedientes.DescDo], T1.[V_Expedientes.Nom");
            builder.Append("breCompleto], T1.[V_Expedientes.Telefono_particular], T1.[V_Expedientes.Telefono");
            // Telefono_trabajo is followed directly by Email1 here. Movil is passed later, after
            // Vigencia_informe_org.
            builder.Append("_trabajo], T1.[V_Expedientes.Email1], T1.[V_Expedientes.Email2], T1.[V_Expedient");
            builder.Append("es.Serie_exp_relacionado], T1.[V_Expedientes.Numero_exp_relacionado], T1.[V_Expe");
            builder.Append("dientes.Fecha_auditoria_exp_relacionado], T1.[V_Expedientes.Nombre_tecnico], T1.");
            builder.Append("[V_Expedientes.Iniciales_tecnico], T1.[V_Expedientes.Nombre_director_CT], T1.[V_");
            builder.Append("Expedientes.Dir_direccion], T1.[V_Expedientes.Dir_codigo_postal], T1.[V_Expedien");
            builder.Append("tes.Dir_municipio], T1.[V_Expedientes.Dir_provincia], T1.[V_Expedientes.Estado_d");
            builder.Append("escripcion], T1.[V_Expedientes.Conforme], T1.[V_Expedientes.Identificacion], T1.");
            builder.Append("[V_Expedientes.VolumenSerie], T1.[V_Expedientes.VolumenGranelSerie], T1.[V_Exped");
            builder.Append("ientes.Serie_factura], T1.[V_Expedientes.Numero_factura], T1.[V_Expedientes.Fech");
            builder.Append("a_factura], T1.[V_Expedientes.Texto_revision], T1.[V_Expedientes.Volumen_granel]");
            builder.Append(", T1.[V_Expedientes.Motivo_resolucion], T1.[V_Expedientes.Fk_direccion], T1.[V_E");
            builder.Append("xpedientes.Pliego_condiciones], T1.[V_Expedientes.Actividades], T1.[V_Expediente");
            builder.Append("s.Estado_cobrado], T1.[V_Expedientes.Notas], T1.[V_Expedientes.Informe_fq], T1.[");
            builder.Append("V_Expedientes.Informe_org], T1.[V_Expedientes.Vigencia_informe_fq], T1.[V_Expedi");
            // Worked positions, counting ConDuplicado as 1: take the GetView1308 order and remove
            // Trazas_adicionales (28) and Movil (37). Vigencia_informe_org then moves from 69 to
            // 67, Movil takes 68, Trazas_adicionales takes 69, and Notas_Internas stays at 70. The
            // same 70 values sit in different slots, so swapping argument lists between the
            // methods would put values into the wrong properties.
            builder.Append("entes.Vigencia_informe_org], T1.[V_Expedientes.Movil], T1.[V_Expedientes.Trazas_");
            builder.Append("adicionales], T1.[V_Expedientes.Notas_Internas])\r\n    FROM (\r\n        SELECT \r\n ");
            // The inner projections rename the same columns as in GetView1308. Their order affects
            // less than the outer list does, because the outer query looks each one up by alias.
            builder.Append("           T.ConDuplicado AS [V_Expedientes.ConDuplicado], \r\n            T.Id AS");
            builder.Append(" [V_Expedientes.Id], \r\n            T.Serie AS [V_Expedientes.Serie], \r\n         ");
            builder.Append("   T.Numero AS [V_Expedientes.Numero], \r\n            T.Fecha_apertura AS [V_Expe");
            builder.Append("dientes.Fecha_apertura], \r\n            T.Fecha_finalizacion AS [V_Expedientes.Fe");
            builder.Append("cha_finalizacion], \r\n            T.Fk_tipo_expediente AS [V_Expedientes.Fk_tipo_");
            builder.Append("expediente], \r\n            T.Fk_persona AS [V_Expedientes.Fk_persona], \r\n       ");
            builder.Append("     T.Descripcion AS [V_Expedientes.Descripcion], \r\n            T.Fk_representa");
            builder.Append("nte1 AS [V_Expedientes.Fk_representante1], \r\n            T.Fk_representante2 AS ");
            builder.Append("[V_Expedientes.Fk_representante2], \r\n            T.Fk_estado AS [V_Expedientes.F");
            builder.Append("k_estado], \r\n            T.Fk_do AS [V_Expedientes.Fk_do], \r\n            T.Volum");
            builder.Append("en AS [V_Expedientes.Volumen], \r\n            T.Tiene_otras_referencias AS [V_Exp");
            builder.Append("edientes.Tiene_otras_referencias], \r\n            T.Id_alternativo AS [V_Expedien");
            builder.Append("tes.Id_alternativo], \r\n            T.Numero_certificado AS [V_Expedientes.Numero");
            builder.Append("_certificado], \r\n            T.Fecha_caducidad AS [V_Expedientes.Fecha_caducidad");
            builder.Append("], \r\n            T.Fecha_limite_cierre AS [V_Expedientes.Fecha_limite_cierre], \r");
            builder.Append("\n            T.Fecha_auditoria AS [V_Expedientes.Fecha_auditoria], \r\n           ");
            builder.Append(" T.Fecha_emision_certificado AS [V_Expedientes.Fecha_emision_certificado], \r\n   ");
            builder.Append("         T.Fecha_proxima_renovacion AS [V_Expedientes.Fecha_proxima_renovacion],");
            builder.Append(" \r\n            T.Fecha_prevista_auditoria AS [V_Expedientes.Fecha_prevista_audit");
            builder.Append("oria], \r\n            T.Fecha_comite_certificacion AS [V_Expedientes.Fecha_comite");
            builder.Append("_certificacion], \r\n            T.Fecha_contracte_us_marca AS [V_Expedientes.Fech");
            builder.Append("a_contracte_us_marca], \r\n            T.Fecha_plan_auditoria AS [V_Expedientes.Fe");
            builder.Append("cha_plan_auditoria], \r\n            T.Tiempo_estimado AS [V_Expedientes.Tiempo_es");
            builder.Append("timado], \r\n            T.Nombre_representante_empresa AS [V_Expedientes.Nombre_r");
            builder.Append("epresentante_empresa], \r\n            T.Serie_presupuesto AS [V_Expedientes.Serie");
            builder.Append("_presupuesto], \r\n            T.Numero_presupuesto AS [V_Expedientes.Numero_presu");
            builder.Append("puesto], \r\n            T.Fecha_presupuesto AS [V_Expedientes.Fecha_presupuesto],");
            builder.Append(" \r\n            T.DescDo AS [V_Expedientes.DescDo], \r\n            T.NombreComplet");
            builder.Append("o AS [V_Expedientes.NombreCompleto], \r\n            T.Telefono_particular AS [V_E");
            builder.Append("xpedientes.Telefono_particular], \r\n            T.Telefono_trabajo AS [V_Expedien");
            builder.Append("tes.Telefono_trabajo], \r\n            T.Email1 AS [V_Expedientes.Email1], \r\n     ");
            builder.Append("       T.Email2 AS [V_Expedientes.Email2], \r\n            T.Serie_exp_relacionado");
            builder.Append(" AS [V_Expedientes.Serie_exp_relacionado], \r\n            T.Numero_exp_relacionad");
            builder.Append("o AS [V_Expedientes.Numero_exp_relacionado], \r\n            T.Fecha_auditoria_exp");
            builder.Append("_relacionado AS [V_Expedientes.Fecha_auditoria_exp_relacionado], \r\n            T");
            builder.Append(".Nombre_tecnico AS [V_Expedientes.Nombre_tecnico], \r\n            T.Iniciales_tec");
            builder.Append("nico AS [V_Expedientes.Iniciales_tecnico], \r\n            T.Nombre_director_CT AS");
            builder.Append(" [V_Expedientes.Nombre_director_CT], \r\n            T.Dir_direccion AS [V_Expedie");
            builder.Append("ntes.Dir_direccion], \r\n            T.Dir_codigo_postal AS [V_Expedientes.Dir_cod");
            builder.Append("igo_postal], \r\n            T.Dir_municipio AS [V_Expedientes.Dir_municipio], \r\n ");
            builder.Append("           T.Dir_provincia AS [V_Expedientes.Dir_provincia], \r\n            T.Est");
            builder.Append("ado_descripcion AS [V_Expedientes.Estado_descripcion], \r\n            T.Conforme ");
            builder.Append("AS [V_Expedientes.Conforme], \r\n            T.Identificacion AS [V_Expedientes.Id");
            builder.Append("entificacion], \r\n            T.VolumenSerie AS [V_Expedientes.VolumenSerie], \r\n ");
            builder.Append("           T.VolumenGranelSerie AS [V_Expedientes.VolumenGranelSerie], \r\n       ");
            builder.Append("     T.Serie_factura AS [V_Expedientes.Serie_factura], \r\n            T.Numero_fa");
            builder.Append("ctura AS [V_Expedientes.Numero_factura], \r\n            T.Fecha_factura AS [V_Exp");
            builder.Append("edientes.Fecha_factura], \r\n            T.Texto_revision AS [V_Expedientes.Texto_");
            builder.Append("revision], \r\n            T.Volumen_granel AS [V_Expedientes.Volumen_granel], \r\n ");
            builder.Append("           T.Motivo_resolucion AS [V_Expedientes.Motivo_resolucion], \r\n         ");
            builder.Append("   T.Fk_direccion AS [V_Expedientes.Fk_direccion], \r\n            T.Pliego_condic");
            builder.Append("iones AS [V_Expedientes.Pliego_condiciones], \r\n            T.Actividades AS [V_E");
            builder.Append("xpedientes.Actividades], \r\n            T.Estado_cobrado AS [V_Expedientes.Estado");
            builder.Append("_cobrado], \r\n            T.Notas AS [V_Expedientes.Notas], \r\n            T.Infor");
            builder.Append("me_fq AS [V_Expedientes.Informe_fq], \r\n            T.Informe_org AS [V_Expedient");
            builder.Append("es.Informe_org], \r\n            T.Vigencia_informe_fq AS [V_Expedientes.Vigencia_");
            builder.Append("informe_fq], \r\n            T.Vigencia_informe_org AS [V_Expedientes.Vigencia_inf");
            // The inner order matches the outer list here, with Movil and Trazas_adicionales near
            // the end. That match is not needed for correct results, since T1 columns are read by
            // alias rather than position.
            builder.Append("orme_org], \r\n            T.Movil AS [V_Expedientes.Movil], \r\n            T.Traza");
            builder.Append("s_adicionales AS [V_Expedientes.Trazas_adicionales], \r\n            T.Notas_Inter");
            // _from0 again projects True. FROM now reads the store set
            // SolrelorModelStoreContainer.V_Expedientes, which is the set that GetView1308
            // defines.
            builder.Append("nas AS [V_Expedientes.Notas_Internas], \r\n            True AS _from0\r\n        FRO");
            // With no WHERE clause, each row of the store set yields exactly one
            // SolrelorModel.V_Expedientes instance, matching the one-to-one shape of GetView1308
            // in the other direction.
            builder.Append("M SolrelorModelStoreContainer.V_Expedientes AS T\r\n    ) AS T1");
            // The key is the conceptual set Entities.V_Expedientes, which GetView1308 reads from.
            // Together the two pairs describe both directions of one mapping over the same 70
            // columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Expedientes", builder.ToString());
        }
    }
}
