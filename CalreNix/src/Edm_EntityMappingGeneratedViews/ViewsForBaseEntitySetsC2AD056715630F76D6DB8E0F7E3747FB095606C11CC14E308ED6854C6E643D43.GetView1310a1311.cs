/*
 * Supplies two Entity SQL view definitions that map one database view's entity set in both
 * directions between the store side and the conceptual side. Each private method builds a nested
 * SELECT VALUE query in a StringBuilder. It returns the query paired with the container-qualified
 * name of the entity set that the query defines. GetView1310 defines the store-side set by reading
 * the conceptual set, and GetView1311 defines the conceptual set by reading the store-side set.
 * The two queries carry the same columns and differ in source, target and where Trazas_adicionales
 * sits in the constructor. Neither method reads or writes shared state, so they can be called in
 * any order, and each call returns a freshly built string.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the store-side entity set. The inner query reads every listed column
        /// of the conceptual set, aliased T, and renames each column to a bracketed alias of the
        /// form [V_ExpedientesUltimosVigentes.Column]. The outer query then passes those aliases,
        /// read through T1, to the store type's constructor. This method only assembles text, and
        /// no database is contacted here. Being private, it can only be reached from inside this
        /// partial class.
        /// </summary>
        private KeyValuePair<string, string> GetView1310()
        {
            // 8758 is only an initial capacity for the buffer and not a limit. If the appended
            // text runs longer, the builder grows, so editing the query does not break when this
            // number is left unchanged. A close value just spares the builder from reallocating.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8758);
            // The leading line break and indentation are plain whitespace to the parser. The "--"
            // starts an Entity SQL line comment, and the "\r\n" after the comment text is what
            // ends it. Without that line break, the type constructor that follows would become
            // part of the comment. The constructor's type name is split between this Append and
            // the next one, so edits must keep the two pieces joined exactly.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ExpedientesUltimosVigentes\r\n        [Agroco");
            // Entity SQL type constructors bind their arguments by position. The order of these T1
            // references therefore has to follow the store type's property order. Here
            // Trazas_adicionales comes right after Tiempo_estimado, whereas GetView1311 passes it
            // last. Swapping two arguments of the same type would still parse, but the values
            // would land in the wrong properties.
            builder.Append("opModel.Store.V_ExpedientesUltimosVigentes](T1.[V_ExpedientesUltimosVigentes.Con");
            // Each bracketed name such as [V_ExpedientesUltimosVigentes.Id] is a single escaped
            // identifier whose dot belongs to the name; it is not a member access. It refers to
            // the column alias of that exact spelling produced by the inner SELECT.
            builder.Append("Duplicado], T1.[V_ExpedientesUltimosVigentes.Id], T1.[V_ExpedientesUltimosVigent");
            builder.Append("es.Serie], T1.[V_ExpedientesUltimosVigentes.Numero], T1.[V_ExpedientesUltimosVig");
            builder.Append("entes.Fecha_apertura], T1.[V_ExpedientesUltimosVigentes.Fecha_finalizacion], T1.");
            builder.Append("[V_ExpedientesUltimosVigentes.Fk_tipo_expediente], T1.[V_ExpedientesUltimosVigen");
            builder.Append("tes.Fk_persona], T1.[V_ExpedientesUltimosVigentes.Descripcion], T1.[V_Expediente");
            builder.Append("sUltimosVigentes.Fk_representante1], T1.[V_ExpedientesUltimosVigentes.Fk_represe");
            builder.Append("ntante2], T1.[V_ExpedientesUltimosVigentes.Fk_estado], T1.[V_ExpedientesUltimosV");
            builder.Append("igentes.Fk_do], T1.[V_ExpedientesUltimosVigentes.Volumen], T1.[V_ExpedientesUlti");
            builder.Append("mosVigentes.Tiene_otras_referencias], T1.[V_ExpedientesUltimosVigentes.Id_altern");
            builder.Append("ativo], T1.[V_ExpedientesUltimosVigentes.Numero_certificado], T1.[V_ExpedientesU");
            builder.Append("ltimosVigentes.Fecha_caducidad], T1.[V_ExpedientesUltimosVigentes.Fecha_limite_c");
            builder.Append("ierre], T1.[V_ExpedientesUltimosVigentes.Fecha_auditoria], T1.[V_ExpedientesUlti");
            builder.Append("mosVigentes.Fecha_emision_certificado], T1.[V_ExpedientesUltimosVigentes.Fecha_p");
            builder.Append("roxima_renovacion], T1.[V_ExpedientesUltimosVigentes.Fecha_prevista_auditoria], ");
            builder.Append("T1.[V_ExpedientesUltimosVigentes.Fecha_comite_certificacion], T1.[V_ExpedientesU");
            builder.Append("ltimosVigentes.Fecha_contracte_us_marca], T1.[V_ExpedientesUltimosVigentes.Fecha");
            builder.Append("_plan_auditoria], T1.[V_ExpedientesUltimosVigentes.Tiempo_estimado], T1.[V_Exped");
            builder.Append("ientesUltimosVigentes.Trazas_adicionales], T1.[V_ExpedientesUltimosVigentes.Nomb");
            builder.Append("re_representante_empresa], T1.[V_ExpedientesUltimosVigentes.Serie_presupuesto], ");
            builder.Append("T1.[V_ExpedientesUltimosVigentes.Numero_presupuesto], T1.[V_ExpedientesUltimosVi");
            builder.Append("gentes.Fecha_presupuesto], T1.[V_ExpedientesUltimosVigentes.DescDo], T1.[V_Exped");
            builder.Append("ientesUltimosVigentes.NombreCompleto], T1.[V_ExpedientesUltimosVigentes.Telefono");
            builder.Append("_particular], T1.[V_ExpedientesUltimosVigentes.Telefono_trabajo], T1.[V_Expedien");
            builder.Append("tesUltimosVigentes.Email1], T1.[V_ExpedientesUltimosVigentes.Email2], T1.[V_Expe");
            builder.Append("dientesUltimosVigentes.Serie_exp_relacionado], T1.[V_ExpedientesUltimosVigentes.");
            builder.Append("Numero_exp_relacionado], T1.[V_ExpedientesUltimosVigentes.Fecha_auditoria_exp_re");
            builder.Append("lacionado], T1.[V_ExpedientesUltimosVigentes.Nombre_tecnico], T1.[V_ExpedientesU");
            builder.Append("ltimosVigentes.Iniciales_tecnico], T1.[V_ExpedientesUltimosVigentes.Nombre_direc");
            builder.Append("tor_CT], T1.[V_ExpedientesUltimosVigentes.Dir_direccion], T1.[V_ExpedientesUltim");
            builder.Append("osVigentes.Dir_codigo_postal], T1.[V_ExpedientesUltimosVigentes.Dir_municipio], ");
            builder.Append("T1.[V_ExpedientesUltimosVigentes.Dir_provincia], T1.[V_ExpedientesUltimosVigente");
            builder.Append("s.Estado_descripcion], T1.[V_ExpedientesUltimosVigentes.Conforme], T1.[V_Expedie");
            builder.Append("ntesUltimosVigentes.Identificacion], T1.[V_ExpedientesUltimosVigentes.VolumenSer");
            builder.Append("ie], T1.[V_ExpedientesUltimosVigentes.VolumenGranelSerie], T1.[V_ExpedientesUlti");
            builder.Append("mosVigentes.Serie_factura], T1.[V_ExpedientesUltimosVigentes.Numero_factura], T1");
            builder.Append(".[V_ExpedientesUltimosVigentes.Fecha_factura], T1.[V_ExpedientesUltimosVigentes.");
            builder.Append("Texto_revision], T1.[V_ExpedientesUltimosVigentes.Volumen_granel], T1.[V_Expedie");
            builder.Append("ntesUltimosVigentes.Motivo_resolucion], T1.[V_ExpedientesUltimosVigentes.Fk_dire");
            builder.Append("ccion], T1.[V_ExpedientesUltimosVigentes.Pliego_condiciones], T1.[V_ExpedientesU");
            // The closing parenthesis ends the constructor call. Its argument count has to equal
            // the store type's property count. Adding a column therefore means adding it both here
            // and to the inner projection below, and doing the same in GetView1311.
            builder.Append("ltimosVigentes.Actividades], T1.[V_ExpedientesUltimosVigentes.Estado_cobrado])\r\n");
            // The derived table yields one row for each row of the source set, with every column
            // renamed. T is the alias of the source set and T1 the alias of this derived table.
            // The outer SELECT VALUE reads only from T1, and only by alias.
            builder.Append("    FROM (\r\n        SELECT \r\n            T.ConDuplicado AS [V_ExpedientesUltimos");
            builder.Append("Vigentes.ConDuplicado], \r\n            T.Id AS [V_ExpedientesUltimosVigentes.Id],");
            builder.Append(" \r\n            T.Serie AS [V_ExpedientesUltimosVigentes.Serie], \r\n            T.");
            builder.Append("Numero AS [V_ExpedientesUltimosVigentes.Numero], \r\n            T.Fecha_apertura ");
            builder.Append("AS [V_ExpedientesUltimosVigentes.Fecha_apertura], \r\n            T.Fecha_finaliza");
            builder.Append("cion AS [V_ExpedientesUltimosVigentes.Fecha_finalizacion], \r\n            T.Fk_ti");
            builder.Append("po_expediente AS [V_ExpedientesUltimosVigentes.Fk_tipo_expediente], \r\n          ");
            builder.Append("  T.Fk_persona AS [V_ExpedientesUltimosVigentes.Fk_persona], \r\n            T.Des");
            builder.Append("cripcion AS [V_ExpedientesUltimosVigentes.Descripcion], \r\n            T.Fk_repre");
            builder.Append("sentante1 AS [V_ExpedientesUltimosVigentes.Fk_representante1], \r\n            T.F");
            builder.Append("k_representante2 AS [V_ExpedientesUltimosVigentes.Fk_representante2], \r\n        ");
            builder.Append("    T.Fk_estado AS [V_ExpedientesUltimosVigentes.Fk_estado], \r\n            T.Fk_");
            builder.Append("do AS [V_ExpedientesUltimosVigentes.Fk_do], \r\n            T.Volumen AS [V_Expedi");
            builder.Append("entesUltimosVigentes.Volumen], \r\n            T.Tiene_otras_referencias AS [V_Exp");
            builder.Append("edientesUltimosVigentes.Tiene_otras_referencias], \r\n            T.Id_alternativo");
            builder.Append(" AS [V_ExpedientesUltimosVigentes.Id_alternativo], \r\n            T.Numero_certif");
            builder.Append("icado AS [V_ExpedientesUltimosVigentes.Numero_certificado], \r\n            T.Fech");
            builder.Append("a_caducidad AS [V_ExpedientesUltimosVigentes.Fecha_caducidad], \r\n            T.F");
            builder.Append("echa_limite_cierre AS [V_ExpedientesUltimosVigentes.Fecha_limite_cierre], \r\n    ");
            builder.Append("        T.Fecha_auditoria AS [V_ExpedientesUltimosVigentes.Fecha_auditoria], \r\n ");
            builder.Append("           T.Fecha_emision_certificado AS [V_ExpedientesUltimosVigentes.Fecha_em");
            builder.Append("ision_certificado], \r\n            T.Fecha_proxima_renovacion AS [V_ExpedientesUl");
            builder.Append("timosVigentes.Fecha_proxima_renovacion], \r\n            T.Fecha_prevista_auditori");
            builder.Append("a AS [V_ExpedientesUltimosVigentes.Fecha_prevista_auditoria], \r\n            T.Fe");
            builder.Append("cha_comite_certificacion AS [V_ExpedientesUltimosVigentes.Fecha_comite_certifica");
            builder.Append("cion], \r\n            T.Fecha_contracte_us_marca AS [V_ExpedientesUltimosVigentes");
            builder.Append(".Fecha_contracte_us_marca], \r\n            T.Fecha_plan_auditoria AS [V_Expedient");
            builder.Append("esUltimosVigentes.Fecha_plan_auditoria], \r\n            T.Tiempo_estimado AS [V_E");
            builder.Append("xpedientesUltimosVigentes.Tiempo_estimado], \r\n            T.Trazas_adicionales A");
            builder.Append("S [V_ExpedientesUltimosVigentes.Trazas_adicionales], \r\n            T.Nombre_repr");
            builder.Append("esentante_empresa AS [V_ExpedientesUltimosVigentes.Nombre_representante_empresa]");
            builder.Append(", \r\n            T.Serie_presupuesto AS [V_ExpedientesUltimosVigentes.Serie_presu");
            builder.Append("puesto], \r\n            T.Numero_presupuesto AS [V_ExpedientesUltimosVigentes.Num");
            builder.Append("ero_presupuesto], \r\n            T.Fecha_presupuesto AS [V_ExpedientesUltimosVige");
            // Each projection line has the same shape, source column AS bracketed alias. The inner
            // order of these lines does not affect the result, because the outer constructor
            // refers to every column by name. A misspelled alias would instead leave its T1
            // reference unresolved when the query is parsed.
            builder.Append("ntes.Fecha_presupuesto], \r\n            T.DescDo AS [V_ExpedientesUltimosVigentes");
            builder.Append(".DescDo], \r\n            T.NombreCompleto AS [V_ExpedientesUltimosVigentes.Nombre");
            builder.Append("Completo], \r\n            T.Telefono_particular AS [V_ExpedientesUltimosVigentes.");
            builder.Append("Telefono_particular], \r\n            T.Telefono_trabajo AS [V_ExpedientesUltimosV");
            builder.Append("igentes.Telefono_trabajo], \r\n            T.Email1 AS [V_ExpedientesUltimosVigent");
            builder.Append("es.Email1], \r\n            T.Email2 AS [V_ExpedientesUltimosVigentes.Email2], \r\n ");
            builder.Append("           T.Serie_exp_relacionado AS [V_ExpedientesUltimosVigentes.Serie_exp_re");
            builder.Append("lacionado], \r\n            T.Numero_exp_relacionado AS [V_ExpedientesUltimosVigen");
            builder.Append("tes.Numero_exp_relacionado], \r\n            T.Fecha_auditoria_exp_relacionado AS ");
            builder.Append("[V_ExpedientesUltimosVigentes.Fecha_auditoria_exp_relacionado], \r\n            T.");
            builder.Append("Nombre_tecnico AS [V_ExpedientesUltimosVigentes.Nombre_tecnico], \r\n            T");
            builder.Append(".Iniciales_tecnico AS [V_ExpedientesUltimosVigentes.Iniciales_tecnico], \r\n      ");
            builder.Append("      T.Nombre_director_CT AS [V_ExpedientesUltimosVigentes.Nombre_director_CT],");
            builder.Append(" \r\n            T.Dir_direccion AS [V_ExpedientesUltimosVigentes.Dir_direccion], ");
            builder.Append("\r\n            T.Dir_codigo_postal AS [V_ExpedientesUltimosVigentes.Dir_codigo_po");
            builder.Append("stal], \r\n            T.Dir_municipio AS [V_ExpedientesUltimosVigentes.Dir_munici");
            builder.Append("pio], \r\n            T.Dir_provincia AS [V_ExpedientesUltimosVigentes.Dir_provinc");
            builder.Append("ia], \r\n            T.Estado_descripcion AS [V_ExpedientesUltimosVigentes.Estado_");
            builder.Append("descripcion], \r\n            T.Conforme AS [V_ExpedientesUltimosVigentes.Conforme");
            builder.Append("], \r\n            T.Identificacion AS [V_ExpedientesUltimosVigentes.Identificacio");
            builder.Append("n], \r\n            T.VolumenSerie AS [V_ExpedientesUltimosVigentes.VolumenSerie],");
            builder.Append(" \r\n            T.VolumenGranelSerie AS [V_ExpedientesUltimosVigentes.VolumenGran");
            builder.Append("elSerie], \r\n            T.Serie_factura AS [V_ExpedientesUltimosVigentes.Serie_f");
            builder.Append("actura], \r\n            T.Numero_factura AS [V_ExpedientesUltimosVigentes.Numero_");
            builder.Append("factura], \r\n            T.Fecha_factura AS [V_ExpedientesUltimosVigentes.Fecha_f");
            builder.Append("actura], \r\n            T.Texto_revision AS [V_ExpedientesUltimosVigentes.Texto_r");
            builder.Append("evision], \r\n            T.Volumen_granel AS [V_ExpedientesUltimosVigentes.Volume");
            builder.Append("n_granel], \r\n            T.Motivo_resolucion AS [V_ExpedientesUltimosVigentes.Mo");
            builder.Append("tivo_resolucion], \r\n            T.Fk_direccion AS [V_ExpedientesUltimosVigentes.");
            builder.Append("Fk_direccion], \r\n            T.Pliego_condiciones AS [V_ExpedientesUltimosVigent");
            builder.Append("es.Pliego_condiciones], \r\n            T.Actividades AS [V_ExpedientesUltimosVige");
            builder.Append("ntes.Actividades], \r\n            T.Estado_cobrado AS [V_ExpedientesUltimosVigent");
            // The source named after FROM is the conceptual set
            // Entities.V_ExpedientesUltimosVigentes, so this view expresses the store-side set in
            // terms of the conceptual one. No WHERE clause follows, so every source row maps one
            // to one into the target set.
            builder.Append("es.Estado_cobrado], \r\n            True AS _from0\r\n        FROM Entities.V_Expedi");
            builder.Append("entesUltimosVigentes AS T\r\n    ) AS T1");
            // The key is the container-qualified name of the set this view defines, which is the
            // store-side set and not the set read in the FROM clause. GetView1311 swaps the two
            // names. ToString is called once, after all appends, so the returned value is the
            // complete query text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_ExpedientesUltimosVigentes", builder.ToString());
        }

        /// <summary>
        /// Builds the inverse view, defining the conceptual entity set as a projection over the
        /// store-side set. Apart from source, target, constructed type and the position of
        /// Trazas_adicionales, its text mirrors GetView1310. A change to the mapped columns usually
        /// has to be applied to both methods together so the two directions stay consistent.
        /// </summary>
        private KeyValuePair<string, string> GetView1311()
        {
            // As in GetView1310, this is only the buffer's starting capacity. Text longer than
            // 8771 characters makes the builder grow rather than fail.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8771);
            // The same comment-ending line break as in GetView1310 keeps the constructor out of
            // the "--" comment. The type constructed here is the conceptual type, whose namespace
            // lacks the ".Store" segment used by GetView1310.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_ExpedientesUltimosVigentes\r\n        [Agroco");
            builder.Append("opModel.V_ExpedientesUltimosVigentes](T1.[V_ExpedientesUltimosVigentes.ConDuplic");
            builder.Append("ado], T1.[V_ExpedientesUltimosVigentes.Id], T1.[V_ExpedientesUltimosVigentes.Ser");
            builder.Append("ie], T1.[V_ExpedientesUltimosVigentes.Numero], T1.[V_ExpedientesUltimosVigentes.");
            builder.Append("Fecha_apertura], T1.[V_ExpedientesUltimosVigentes.Fecha_finalizacion], T1.[V_Exp");
            builder.Append("edientesUltimosVigentes.Fk_tipo_expediente], T1.[V_ExpedientesUltimosVigentes.Fk");
            builder.Append("_persona], T1.[V_ExpedientesUltimosVigentes.Descripcion], T1.[V_ExpedientesUltim");
            builder.Append("osVigentes.Fk_representante1], T1.[V_ExpedientesUltimosVigentes.Fk_representante");
            builder.Append("2], T1.[V_ExpedientesUltimosVigentes.Fk_estado], T1.[V_ExpedientesUltimosVigente");
            builder.Append("s.Fk_do], T1.[V_ExpedientesUltimosVigentes.Volumen], T1.[V_ExpedientesUltimosVig");
            builder.Append("entes.Tiene_otras_referencias], T1.[V_ExpedientesUltimosVigentes.Id_alternativo]");
            builder.Append(", T1.[V_ExpedientesUltimosVigentes.Numero_certificado], T1.[V_ExpedientesUltimos");
            builder.Append("Vigentes.Fecha_caducidad], T1.[V_ExpedientesUltimosVigentes.Fecha_limite_cierre]");
            builder.Append(", T1.[V_ExpedientesUltimosVigentes.Fecha_auditoria], T1.[V_ExpedientesUltimosVig");
            builder.Append("entes.Fecha_emision_certificado], T1.[V_ExpedientesUltimosVigentes.Fecha_proxima");
            builder.Append("_renovacion], T1.[V_ExpedientesUltimosVigentes.Fecha_prevista_auditoria], T1.[V_");
            builder.Append("ExpedientesUltimosVigentes.Fecha_comite_certificacion], T1.[V_ExpedientesUltimos");
            builder.Append("Vigentes.Fecha_contracte_us_marca], T1.[V_ExpedientesUltimosVigentes.Fecha_plan_");
            // Between Tiempo_estimado and Nombre_representante_empresa, Trazas_adicionales does
            // not appear; it is passed as the final argument instead. Because arguments bind by
            // position, this order is what the conceptual type's properties are matched against.
            // Moving it here without changing the type would shift every later value one property
            // along.
            builder.Append("auditoria], T1.[V_ExpedientesUltimosVigentes.Tiempo_estimado], T1.[V_Expedientes");
            builder.Append("UltimosVigentes.Nombre_representante_empresa], T1.[V_ExpedientesUltimosVigentes.");
            builder.Append("Serie_presupuesto], T1.[V_ExpedientesUltimosVigentes.Numero_presupuesto], T1.[V_");
            builder.Append("ExpedientesUltimosVigentes.Fecha_presupuesto], T1.[V_ExpedientesUltimosVigentes.");
            builder.Append("DescDo], T1.[V_ExpedientesUltimosVigentes.NombreCompleto], T1.[V_ExpedientesUlti");
            builder.Append("mosVigentes.Telefono_particular], T1.[V_ExpedientesUltimosVigentes.Telefono_trab");
            builder.Append("ajo], T1.[V_ExpedientesUltimosVigentes.Email1], T1.[V_ExpedientesUltimosVigentes");
            builder.Append(".Email2], T1.[V_ExpedientesUltimosVigentes.Serie_exp_relacionado], T1.[V_Expedie");
            builder.Append("ntesUltimosVigentes.Numero_exp_relacionado], T1.[V_ExpedientesUltimosVigentes.Fe");
            builder.Append("cha_auditoria_exp_relacionado], T1.[V_ExpedientesUltimosVigentes.Nombre_tecnico]");
            builder.Append(", T1.[V_ExpedientesUltimosVigentes.Iniciales_tecnico], T1.[V_ExpedientesUltimosV");
            builder.Append("igentes.Nombre_director_CT], T1.[V_ExpedientesUltimosVigentes.Dir_direccion], T1");
            builder.Append(".[V_ExpedientesUltimosVigentes.Dir_codigo_postal], T1.[V_ExpedientesUltimosVigen");
            builder.Append("tes.Dir_municipio], T1.[V_ExpedientesUltimosVigentes.Dir_provincia], T1.[V_Exped");
            builder.Append("ientesUltimosVigentes.Estado_descripcion], T1.[V_ExpedientesUltimosVigentes.Conf");
            builder.Append("orme], T1.[V_ExpedientesUltimosVigentes.Identificacion], T1.[V_ExpedientesUltimo");
            builder.Append("sVigentes.VolumenSerie], T1.[V_ExpedientesUltimosVigentes.VolumenGranelSerie], T");
            builder.Append("1.[V_ExpedientesUltimosVigentes.Serie_factura], T1.[V_ExpedientesUltimosVigentes");
            builder.Append(".Numero_factura], T1.[V_ExpedientesUltimosVigentes.Fecha_factura], T1.[V_Expedie");
            builder.Append("ntesUltimosVigentes.Texto_revision], T1.[V_ExpedientesUltimosVigentes.Volumen_gr");
            builder.Append("anel], T1.[V_ExpedientesUltimosVigentes.Motivo_resolucion], T1.[V_ExpedientesUlt");
            builder.Append("imosVigentes.Fk_direccion], T1.[V_ExpedientesUltimosVigentes.Pliego_condiciones]");
            builder.Append(", T1.[V_ExpedientesUltimosVigentes.Actividades], T1.[V_ExpedientesUltimosVigente");
            // Trazas_adicionales is the last constructor argument, after which the call closes and
            // the derived table begins. Its inner projection also lists Trazas_adicionales last,
            // although the inner order has no effect since the outer query uses aliases.
            builder.Append("s.Estado_cobrado], T1.[V_ExpedientesUltimosVigentes.Trazas_adicionales])\r\n    FR");
            builder.Append("OM (\r\n        SELECT \r\n            T.ConDuplicado AS [V_ExpedientesUltimosVigent");
            builder.Append("es.ConDuplicado], \r\n            T.Id AS [V_ExpedientesUltimosVigentes.Id], \r\n   ");
            builder.Append("         T.Serie AS [V_ExpedientesUltimosVigentes.Serie], \r\n            T.Numero");
            builder.Append(" AS [V_ExpedientesUltimosVigentes.Numero], \r\n            T.Fecha_apertura AS [V_");
            builder.Append("ExpedientesUltimosVigentes.Fecha_apertura], \r\n            T.Fecha_finalizacion A");
            builder.Append("S [V_ExpedientesUltimosVigentes.Fecha_finalizacion], \r\n            T.Fk_tipo_exp");
            builder.Append("ediente AS [V_ExpedientesUltimosVigentes.Fk_tipo_expediente], \r\n            T.Fk");
            builder.Append("_persona AS [V_ExpedientesUltimosVigentes.Fk_persona], \r\n            T.Descripci");
            builder.Append("on AS [V_ExpedientesUltimosVigentes.Descripcion], \r\n            T.Fk_representan");
            builder.Append("te1 AS [V_ExpedientesUltimosVigentes.Fk_representante1], \r\n            T.Fk_repr");
            builder.Append("esentante2 AS [V_ExpedientesUltimosVigentes.Fk_representante2], \r\n            T.");
            builder.Append("Fk_estado AS [V_ExpedientesUltimosVigentes.Fk_estado], \r\n            T.Fk_do AS ");
            builder.Append("[V_ExpedientesUltimosVigentes.Fk_do], \r\n            T.Volumen AS [V_ExpedientesU");
            builder.Append("ltimosVigentes.Volumen], \r\n            T.Tiene_otras_referencias AS [V_Expedient");
            builder.Append("esUltimosVigentes.Tiene_otras_referencias], \r\n            T.Id_alternativo AS [V");
            builder.Append("_ExpedientesUltimosVigentes.Id_alternativo], \r\n            T.Numero_certificado ");
            builder.Append("AS [V_ExpedientesUltimosVigentes.Numero_certificado], \r\n            T.Fecha_cadu");
            builder.Append("cidad AS [V_ExpedientesUltimosVigentes.Fecha_caducidad], \r\n            T.Fecha_l");
            builder.Append("imite_cierre AS [V_ExpedientesUltimosVigentes.Fecha_limite_cierre], \r\n          ");
            // The inner projection repeats the one in GetView1310 column for column, only reading
            // from the store-side source. A column renamed in the database view would need its
            // source name changed here, while the bracketed alias can stay as it is.
            builder.Append("  T.Fecha_auditoria AS [V_ExpedientesUltimosVigentes.Fecha_auditoria], \r\n       ");
            builder.Append("     T.Fecha_emision_certificado AS [V_ExpedientesUltimosVigentes.Fecha_emision_");
            builder.Append("certificado], \r\n            T.Fecha_proxima_renovacion AS [V_ExpedientesUltimosV");
            builder.Append("igentes.Fecha_proxima_renovacion], \r\n            T.Fecha_prevista_auditoria AS [");
            builder.Append("V_ExpedientesUltimosVigentes.Fecha_prevista_auditoria], \r\n            T.Fecha_co");
            builder.Append("mite_certificacion AS [V_ExpedientesUltimosVigentes.Fecha_comite_certificacion],");
            builder.Append(" \r\n            T.Fecha_contracte_us_marca AS [V_ExpedientesUltimosVigentes.Fecha");
            builder.Append("_contracte_us_marca], \r\n            T.Fecha_plan_auditoria AS [V_ExpedientesUlti");
            builder.Append("mosVigentes.Fecha_plan_auditoria], \r\n            T.Tiempo_estimado AS [V_Expedie");
            builder.Append("ntesUltimosVigentes.Tiempo_estimado], \r\n            T.Nombre_representante_empre");
            builder.Append("sa AS [V_ExpedientesUltimosVigentes.Nombre_representante_empresa], \r\n           ");
            builder.Append(" T.Serie_presupuesto AS [V_ExpedientesUltimosVigentes.Serie_presupuesto], \r\n    ");
            builder.Append("        T.Numero_presupuesto AS [V_ExpedientesUltimosVigentes.Numero_presupuesto");
            builder.Append("], \r\n            T.Fecha_presupuesto AS [V_ExpedientesUltimosVigentes.Fecha_pres");
            builder.Append("upuesto], \r\n            T.DescDo AS [V_ExpedientesUltimosVigentes.DescDo], \r\n   ");
            builder.Append("         T.NombreCompleto AS [V_ExpedientesUltimosVigentes.NombreCompleto], \r\n  ");
            builder.Append("          T.Telefono_particular AS [V_ExpedientesUltimosVigentes.Telefono_partic");
            builder.Append("ular], \r\n            T.Telefono_trabajo AS [V_ExpedientesUltimosVigentes.Telefon");
            builder.Append("o_trabajo], \r\n            T.Email1 AS [V_ExpedientesUltimosVigentes.Email1], \r\n ");
            builder.Append("           T.Email2 AS [V_ExpedientesUltimosVigentes.Email2], \r\n            T.Se");
            builder.Append("rie_exp_relacionado AS [V_ExpedientesUltimosVigentes.Serie_exp_relacionado], \r\n ");
            builder.Append("           T.Numero_exp_relacionado AS [V_ExpedientesUltimosVigentes.Numero_exp_");
            builder.Append("relacionado], \r\n            T.Fecha_auditoria_exp_relacionado AS [V_ExpedientesU");
            builder.Append("ltimosVigentes.Fecha_auditoria_exp_relacionado], \r\n            T.Nombre_tecnico ");
            builder.Append("AS [V_ExpedientesUltimosVigentes.Nombre_tecnico], \r\n            T.Iniciales_tecn");
            builder.Append("ico AS [V_ExpedientesUltimosVigentes.Iniciales_tecnico], \r\n            T.Nombre_");
            builder.Append("director_CT AS [V_ExpedientesUltimosVigentes.Nombre_director_CT], \r\n            ");
            builder.Append("T.Dir_direccion AS [V_ExpedientesUltimosVigentes.Dir_direccion], \r\n            T");
            builder.Append(".Dir_codigo_postal AS [V_ExpedientesUltimosVigentes.Dir_codigo_postal], \r\n      ");
            builder.Append("      T.Dir_municipio AS [V_ExpedientesUltimosVigentes.Dir_municipio], \r\n       ");
            builder.Append("     T.Dir_provincia AS [V_ExpedientesUltimosVigentes.Dir_provincia], \r\n        ");
            builder.Append("    T.Estado_descripcion AS [V_ExpedientesUltimosVigentes.Estado_descripcion], \r");
            builder.Append("\n            T.Conforme AS [V_ExpedientesUltimosVigentes.Conforme], \r\n          ");
            builder.Append("  T.Identificacion AS [V_ExpedientesUltimosVigentes.Identificacion], \r\n         ");
            builder.Append("   T.VolumenSerie AS [V_ExpedientesUltimosVigentes.VolumenSerie], \r\n            ");
            builder.Append("T.VolumenGranelSerie AS [V_ExpedientesUltimosVigentes.VolumenGranelSerie], \r\n   ");
            builder.Append("         T.Serie_factura AS [V_ExpedientesUltimosVigentes.Serie_factura], \r\n    ");
            builder.Append("        T.Numero_factura AS [V_ExpedientesUltimosVigentes.Numero_factura], \r\n   ");
            builder.Append("         T.Fecha_factura AS [V_ExpedientesUltimosVigentes.Fecha_factura], \r\n    ");
            builder.Append("        T.Texto_revision AS [V_ExpedientesUltimosVigentes.Texto_revision], \r\n   ");
            builder.Append("         T.Volumen_granel AS [V_ExpedientesUltimosVigentes.Volumen_granel], \r\n  ");
            builder.Append("          T.Motivo_resolucion AS [V_ExpedientesUltimosVigentes.Motivo_resolucion");
            builder.Append("], \r\n            T.Fk_direccion AS [V_ExpedientesUltimosVigentes.Fk_direccion], ");
            builder.Append("\r\n            T.Pliego_condiciones AS [V_ExpedientesUltimosVigentes.Pliego_condi");
            builder.Append("ciones], \r\n            T.Actividades AS [V_ExpedientesUltimosVigentes.Actividade");
            builder.Append("s], \r\n            T.Estado_cobrado AS [V_ExpedientesUltimosVigentes.Estado_cobra");
            builder.Append("do], \r\n            T.Trazas_adicionales AS [V_ExpedientesUltimosVigentes.Trazas_");
            // The source here is the store-side set in its store container, the reverse of
            // GetView1310. Reading the conceptual set therefore goes through the database view's
            // own columns, with no filter applied.
            builder.Append("adicionales], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreConta");
            builder.Append("iner.V_ExpedientesUltimosVigentes AS T\r\n    ) AS T1");
            // The key names the conceptual set this query defines. Together with the key returned
            // by GetView1310, the two entries cover both ends of the mapping for this database
            // view.
            return new KeyValuePair<string, string>("Entities.V_ExpedientesUltimosVigentes", builder.ToString());
        }
    }
}
