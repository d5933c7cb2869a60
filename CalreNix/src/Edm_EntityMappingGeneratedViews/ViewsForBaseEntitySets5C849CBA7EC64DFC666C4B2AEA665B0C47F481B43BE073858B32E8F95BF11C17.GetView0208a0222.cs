/*
 * Supplies Entity SQL view text for fifteen store entity sets of an Entity Framework mapping, one
 * set per private method from GetView208 to GetView222. Each method pairs the container-qualified
 * name of a store set, such as SolrelorModelStoreContainer.Almacenes, with a query over a set
 * under Entities whose rows it rebuilds as SolrelorModel.Store values. Every query has two levels:
 * an inner SELECT gives each column of T an alias, and the outer SELECT VALUE passes those aliases
 * by position to the store type's constructor. The methods share no state, need no call order, and
 * each returns a new pair on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Linq;


    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {

        /// <summary>
        /// Returns the view for the Empresas store set. Each row of Entities.Empresas becomes
        /// exactly one SolrelorModel.Store.Empresas value, with no filter or join, so both sets
        /// always hold the same rows.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView208()
        {
            // The capacity only presizes the buffer. If the appended text is longer, the builder
            // grows; if it is shorter, the spare room stays empty. The query can therefore change
            // length without this number being touched for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3636);
            // The view text is cut into fixed-width pieces that split identifiers across appends:
            // "[SolrelorModel.Store.Empres" ends here and "as](" starts the next piece. A piece can
            // only be edited together with its neighbours, and the pieces only form valid Entity
            // SQL when joined in this order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Empresas\r\n        [SolrelorModel.Store.Empres"); 
            // Constructor arguments in Entity SQL are positional, so T1.Empresas_Codigo,
            // T1.Empresas_Descripcion and T1.[Empresas.Via_publica] fill the first, second and
            // third members of SolrelorModel.Store.Empresas. Reordering, dropping or inserting a
            // name here shifts every later value into a different member.
            builder.Append("as](T1.Empresas_Codigo, T1.Empresas_Descripcion, T1.[Empresas.Via_publica], T1.E"); 
            // A bracketed name such as [Empresas.Codigo_municipio] needs its brackets because the
            // alias itself contains a dot. Unbracketed, T1.Empresas.Codigo_municipio would read as
            // member access into Empresas. Plain aliases like Empresas_Municipio contain no dot
            // and need none.
            builder.Append("mpresas_Direccion, T1.Empresas_Numero, T1.Empresas_Puerta, T1.[Empresas.Codigo_m"); 
            builder.Append("unicipio], T1.Empresas_Municipio, T1.[Empresas.Codigo_postal], T1.[Empresas.Codi"); 
            builder.Append("go_comarca], T1.Empresas_Comarca, T1.[Empresas.Codigo_provincia], T1.Empresas_Pr"); 
            // Telefono_1 and Telefono_2 take adjacent slots, 16 and 17 of the 41 arguments. If the
            // two members share a type, swapping them here would raise no type error and would
            // silently exchange the two phone values in every row.
            builder.Append("ovincia, T1.[Empresas.Codigo_pais], T1.Empresas_Pais, T1.[Empresas.Telefono_1], "); 
            builder.Append("T1.[Empresas.Telefono_2], T1.Empresas_Movil, T1.Empresas_Fax, T1.Empresas_Email1"); 
            builder.Append(", T1.Empresas_Email2, T1.Empresas_Piso, T1.Empresas_Logo, T1.[Empresas.Logo_larg"); 
            builder.Append("o], T1.[Empresas.Logo_pie_largo], T1.[Empresas.Datos_registro], T1.[Empresas.Ara"); 
            // Cif and FDA get underscore aliases, while most neighbours get bracketed dotted
            // aliases. Either form resolves, but the exact spelling must agree between the inner
            // alias and this outer T1 reference.
            builder.Append("gones_num_empresa], T1.[Empresas.Aragones_codigo_remitente], T1.Empresas_Cif, T1"); 
            builder.Append(".Empresas_FDA, T1.[Empresas.Registro_oficial_materia_vegetal], T1.[Empresas.Redu"); 
            builder.Append("r_codigo_remitente], T1.[Empresas.Codigo_autorizacion_eco], T1.Empresas_CCPAE, T"); 
            builder.Append("1.[Empresas.Logo_etiqueta_palet], T1.[Empresas.alralia_codigo_empresa], T1.[Empre"); 
            builder.Append("sas.Num_serie_cert_aeat], T1.[Empresas.Emcs_autoridad_fiscal], T1.[Empresas.Sepa"); 
            builder.Append("_id_acreedor], T1.[Empresas.Codigo_sage], T1.[Empresas.Registro_productores_prod"); 
            // This piece closes the 41-argument constructor call and opens the derived table. Each
            // line from here reads one column of T under an alias that the argument list above
            // names, so renaming an alias on one side alone leaves the other side unresolved.
            builder.Append("ucto])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Empresas_Codigo, \r\n"); 
            builder.Append("            T.Descripcion AS Empresas_Descripcion, \r\n            T.Via_publica A"); 
            builder.Append("S [Empresas.Via_publica], \r\n            T.Direccion AS Empresas_Direccion, \r\n   "); 
            builder.Append("         T.Numero AS Empresas_Numero, \r\n            T.Puerta AS Empresas_Puerta,"); 
            // The \r\n sequences and the leading spaces only lay out the query for a reader, and
            // Entity SQL treats them as whitespace. They are still characters in the pieces, so
            // trimming them changes where later pieces split.
            builder.Append(" \r\n            T.Codigo_municipio AS [Empresas.Codigo_municipio], \r\n            "); 
            builder.Append("T.Municipio AS Empresas_Municipio, \r\n            T.Codigo_postal AS [Empresas.Co"); 
            builder.Append("digo_postal], \r\n            T.Codigo_comarca AS [Empresas.Codigo_comarca], \r\n   "); 
            builder.Append("         T.Comarca AS Empresas_Comarca, \r\n            T.Codigo_provincia AS [Emp"); 
            builder.Append("resas.Codigo_provincia], \r\n            T.Provincia AS Empresas_Provincia, \r\n    "); 
            builder.Append("        T.Codigo_pais AS [Empresas.Codigo_pais], \r\n            T.Pais AS Empresa"); 
            builder.Append("s_Pais, \r\n            T.Telefono_1 AS [Empresas.Telefono_1], \r\n            T.Tel"); 
            builder.Append("efono_2 AS [Empresas.Telefono_2], \r\n            T.Movil AS Empresas_Movil, \r\n   "); 
            builder.Append("         T.Fax AS Empresas_Fax, \r\n            T.Email1 AS Empresas_Email1, \r\n   "); 
            builder.Append("         T.Email2 AS Empresas_Email2, \r\n            T.Piso AS Empresas_Piso, \r\n "); 
            builder.Append("           T.Logo AS Empresas_Logo, \r\n            T.Logo_largo AS [Empresas.Logo"); 
            builder.Append("_largo], \r\n            T.Logo_pie_largo AS [Empresas.Logo_pie_largo], \r\n        "); 
            builder.Append("    T.Datos_registro AS [Empresas.Datos_registro], \r\n            T.Aragones_num_"); 
            builder.Append("empresa AS [Empresas.Aragones_num_empresa], \r\n            T.Aragones_codigo_remi"); 
            builder.Append("tente AS [Empresas.Aragones_codigo_remitente], \r\n            T.Cif AS Empresas_C"); 
            // Only the outer argument list depends on order. The inner SELECT is matched by alias
            // name, so its order could differ without changing results. Keeping both lists in the
            // same order lets a reader check them line against line.
            builder.Append("if, \r\n            T.FDA AS Empresas_FDA, \r\n            T.Registro_oficial_materi"); 
            builder.Append("a_vegetal AS [Empresas.Registro_oficial_materia_vegetal], \r\n            T.Redur_"); 
            builder.Append("codigo_remitente AS [Empresas.Redur_codigo_remitente], \r\n            T.Codigo_au"); 
            builder.Append("torizacion_eco AS [Empresas.Codigo_autorizacion_eco], \r\n            T.CCPAE AS E"); 
            builder.Append("mpresas_CCPAE, \r\n            T.Logo_etiqueta_palet AS [Empresas.Logo_etiqueta_pa"); 
            builder.Append("let], \r\n            T.alralia_codigo_empresa AS [Empresas.alralia_codigo_empresa],"); 
            builder.Append(" \r\n            T.Num_serie_cert_aeat AS [Empresas.Num_serie_cert_aeat], \r\n      "); 
            builder.Append("      T.Emcs_autoridad_fiscal AS [Empresas.Emcs_autoridad_fiscal], \r\n           "); 
            builder.Append(" T.Sepa_id_acreedor AS [Empresas.Sepa_id_acreedor], \r\n            T.Codigo_sage "); 
            builder.Append("AS [Empresas.Codigo_sage], \r\n            T.Registro_productores_producto AS [Emp"); 
            // The last alias, [Empresas.Registro_productores_producto], must match the 41st outer
            // argument exactly, including the brackets.
            builder.Append("resas.Registro_productores_producto], \r\n            True AS _from0\r\n        FROM"); 
            // The closing ") AS T1" names the derived table that every T1. reference above points
            // to. T exists only inside the inner SELECT.
            builder.Append(" Entities.Empresas AS T\r\n    ) AS T1");
            // ToString runs once, after the final append, so the value is the whole query. The key
            // is the container-qualified name of the store set this query produces.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Empresas", builder.ToString());
        }

        /// <summary>
        /// Returns the view for Expediente_no_conformidad_accion_correctora. Each row of the
        /// Entities set of that name becomes one store value built from seven columns, Id through
        /// Fk_expediente_no_conformidad, in that constructor order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView209()
        {
            // Unlike GetView208, this query is a single expression. All of its parts are string
            // literals joined with +, so C# treats it as one constant and does no joining per
            // call. Splits still fall inside identifiers, as in "[SolrelorModel.S" followed by
            // "tore.", so adjacent literals must be edited together.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_no_conformidad_accion_correctora", "\r\n    SELECT VALUE -- Constructing Expediente_no_conformidad_accion_correctora\r\n        [SolrelorModel.S" +
                    "tore.Expediente_no_conformidad_accion_correctora](T1.[Expediente_no_conformidad_ac" +
                    "cion_correctora.Id], T1.[Expediente_no_conformidad_accion_correctora.Propuesta]" +
                    ", T1.[Expediente_no_conformidad_accion_correctora.Respuesta], T1.[Expediente_no_" +
                    "conformidad_accion_correctora.Aceptada], T1.[Expediente_no_conformidad_accion_co" +
                    "rrectora.Fecha_propuesta], T1.[Expediente_no_conformidad_accion_correctora.Fecha" +
                    "_respuesta], T1.[Expediente_no_conformidad_accion_correctora.Fk_expediente_no_co" +
                    "nformidad])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_no_confor" +
                    "midad_accion_correctora.Id], \r\n            T.Propuesta AS [Expediente_no_conformi" +
                    "dad_accion_correctora.Propuesta], \r\n            T.Respuesta AS [Expediente_no_con" +
                    "formidad_accion_correctora.Respuesta], \r\n            T.Aceptada AS [Expediente_no" +
                    "_conformidad_accion_correctora.Aceptada], \r\n            T.Fecha_propuesta AS [Expe" +
                    "diente_no_conformidad_accion_correctora.Fecha_propuesta], \r\n            T.Fecha_re" +
                    "spuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_respuesta], \r\n      " +
                    "      T.Fk_expediente_no_conformidad AS [Expediente_no_conformidad_accion_corrector" +
                    "a.Fk_expediente_no_conformidad], \r\n            True AS _from0\r\n        FROM Entities." +
                    "Expediente_no_conformidad_accion_correctora AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Personas_terceros. Id, Fk_persona, Fk_tercero, Fecha_alta,
        /// Fecha_baja, Notas and Motivo fill the seven constructor slots in that order, so
        /// Fk_tercero is the third argument and Motivo the seventh.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView210()
        {
            // Every alias here uses the bracketed dotted form, such as
            // [Personas_terceros.Fk_persona]. The outer reference repeats the brackets because a
            // bare dot would be read as nested member access on T1.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_terceros", "\r\n    SELECT VALUE -- Constructing Personas_terceros\r\n        [SolrelorModel.Store.Personas_terc" +
                    "eros](T1.[Personas_terceros.Id], T1.[Personas_terceros.Fk_persona], T1.[Personas_" +
                    "terceros.Fk_tercero], T1.[Personas_terceros.Fecha_alta], T1.[Personas_terceros.Fe" +
                    "cha_baja], T1.[Personas_terceros.Notas], T1.[Personas_terceros.Motivo])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.Id AS [Personas_terceros.Id], \r\n            T.Fk_pers" +
                    "ona AS [Personas_terceros.Fk_persona], \r\n            T.Fk_tercero AS [Personas_ter" +
                    "ceros.Fk_tercero], \r\n            T.Fecha_alta AS [Personas_terceros.Fecha_alta], \r\n  " +
                    "          T.Fecha_baja AS [Personas_terceros.Fecha_baja], \r\n            T.Notas AS [" +
                    "Personas_terceros.Notas], \r\n            T.Motivo AS [Personas_terceros.Motivo], \r\n  " +
                    "          True AS _from0\r\n        FROM Entities.Personas_terceros AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Personas_terceros_articulos, mapping six columns.
        /// Fk_personas_terceros is second, Fk_articulo third and Cantidad fourth; Fecha_alta and
        /// Fecha_baja close the list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView211()
        {
            // Adding a column takes two edits in this one string. One is a T.Column AS [alias]
            // line in the inner SELECT. The other is a T1.[alias] at the matching position of the
            // store type's members in the argument list.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_terceros_articulos", "\r\n    SELECT VALUE -- Constructing Personas_terceros_articulos\r\n        [SolrelorModel.Stor" +
                    "e.Personas_terceros_articulos](T1.[Personas_terceros_articulos.Id], T1.[Personas" +
                    "_terceros_articulos.Fk_personas_terceros], T1.[Personas_terceros_articulos.Fk_art" +
                    "iculo], T1.[Personas_terceros_articulos.Cantidad], T1.[Personas_terceros_articulo" +
                    "s.Fecha_alta], T1.[Personas_terceros_articulos.Fecha_baja])\r\n    FROM (\r\n        SE" +
                    "LECT \r\n            T.Id AS [Personas_terceros_articulos.Id], \r\n            T.Fk_perso" +
                    "nas_terceros AS [Personas_terceros_articulos.Fk_personas_terceros], \r\n            T.F" +
                    "k_articulo AS [Personas_terceros_articulos.Fk_articulo], \r\n            T.Cantidad AS " +
                    "[Personas_terceros_articulos.Cantidad], \r\n            T.Fecha_alta AS [Personas_terce" +
                    "ros_articulos.Fecha_alta], \r\n            T.Fecha_baja AS [Personas_terceros_articulo" +
                    "s.Fecha_baja], \r\n            True AS _from0\r\n        FROM Entities.Personas_terceros_" +
                    "articulos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the Expediente store set. Its FROM clause reads
        /// Entities.Expedientes, whose set name differs from both the store type
        /// SolrelorModel.Store.Expediente and the key. None of the three can be derived from
        /// another by spelling, and each must be edited separately.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView212()
        {
            // As in GetView208, the capacity only sets the builder's initial size. The 41
            // arguments and 41 inner columns fit without reallocation only while the text stays
            // within this many characters.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4275);
            // Identifiers are split across appends here too: "[SolrelorModel.Store.Expe" continues
            // as "diente](" in the next piece. Edit neighbouring pieces together.
            builder.Append("\r\n    SELECT VALUE -- Constructing Expediente\r\n        [SolrelorModel.Store.Expe"); 
            // Slot order here is Id, Serie, Numero, then Fecha_apertura and Fecha_finalizacion.
            // Inserting a member before Serie would move Serie to slot 3 and push Numero into slot
            // 4.
            builder.Append("diente](T1.Expediente_Id, T1.Expediente_Serie, T1.Expediente_Numero, T1.[Expedie"); 
            builder.Append("nte.Fecha_apertura], T1.[Expediente.Fecha_finalizacion], T1.[Expediente.Fk_tipo_"); 
            // Fk_representante1 and Fk_representante2 sit in slots 8 and 9. If their members share
            // a type, swapping them raises no error and exchanges the two values in every row.
            builder.Append("expediente], T1.[Expediente.Fk_persona], T1.[Expediente.Fk_representante1], T1.["); 
            // Fk_do is carried through under the alias [Expediente.Fk_do] exactly as spelled in
            // the source column. Each such name is matched literally on both sides.
            builder.Append("Expediente.Fk_representante2], T1.[Expediente.Fk_estado], T1.[Expediente.Fk_do],"); 
            builder.Append(" T1.Expediente_Notas, T1.Expediente_Volumen, T1.[Expediente.Tiene_otras_referenc"); 
            builder.Append("ias], T1.[Expediente.Notas_internas], T1.[Expediente.Id_alternativo], T1.[Expedi"); 
            builder.Append("ente.Numero_certificado], T1.[Expediente.Fecha_caducidad], T1.[Expediente.Fecha_"); 
            builder.Append("limite_cierre], T1.[Expediente.Fk_expediente_relacionado], T1.[Expediente.Fecha_"); 
            builder.Append("emision_certificado], T1.[Expediente.Fecha_proxima_renovacion], T1.[Expediente.F"); 
            builder.Append("echa_auditoria], T1.[Expediente.Tiempo_estimado], T1.[Expediente.Nombre_represen"); 
            builder.Append("tante_empresa], T1.[Expediente.Fk_direccion], T1.[Expediente.Fecha_prevista_audi"); 
            builder.Append("toria], T1.[Expediente.Fecha_contracte_us_marca], T1.[Expediente.Fecha_comite_ce"); 
            builder.Append("rtificacion], T1.[Expediente.Fecha_plan_auditoria], T1.[Expediente.Volumen_grane"); 
            // Expediente_Conforme is one of the few underscore aliases in this view. Notas,
            // Volumen, Id, Serie and Numero are the others. The outer list uses the same
            // underscore spelling.
            builder.Append("l], T1.Expediente_Conforme, T1.[Expediente.Motivo_resolucion], T1.[Expediente.Fe"); 
            builder.Append("cha_modificacion], T1.[Expediente.Usiario_modificacion], T1.[Expediente.Texto_re"); 
            builder.Append("vision], T1.[Expediente.Informe_fq], T1.[Expediente.Informe_org], T1.[Expediente"); 
            builder.Append(".Vigencia_informe_fq], T1.[Expediente.Vigencia_informe_org], T1.[Expediente.Traz"); 
            // The argument list ends at Trazas_adicionales, and the inner SELECT starts with T.Id
            // AS Expediente_Id. That alias is referenced first in the constructor call above,
            // which gives Id slot 1.
            builder.Append("as_adicionales])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Expediente_Id"); 
            builder.Append(", \r\n            T.Serie AS Expediente_Serie, \r\n            T.Numero AS Expedient"); 
            builder.Append("e_Numero, \r\n            T.Fecha_apertura AS [Expediente.Fecha_apertura], \r\n     "); 
            builder.Append("       T.Fecha_finalizacion AS [Expediente.Fecha_finalizacion], \r\n            T."); 
            builder.Append("Fk_tipo_expediente AS [Expediente.Fk_tipo_expediente], \r\n            T.Fk_person"); 
            builder.Append("a AS [Expediente.Fk_persona], \r\n            T.Fk_representante1 AS [Expediente.F"); 
            builder.Append("k_representante1], \r\n            T.Fk_representante2 AS [Expediente.Fk_represent"); 
            builder.Append("ante2], \r\n            T.Fk_estado AS [Expediente.Fk_estado], \r\n            T.Fk_"); 
            // An alias split across pieces, such as "Expedient" followed by "e_Numero", is still
            // read as one token because the pieces are joined with no separator.
            builder.Append("do AS [Expediente.Fk_do], \r\n            T.Notas AS Expediente_Notas, \r\n         "); 
            builder.Append("   T.Volumen AS Expediente_Volumen, \r\n            T.Tiene_otras_referencias AS ["); 
            builder.Append("Expediente.Tiene_otras_referencias], \r\n            T.Notas_internas AS [Expedien"); 
            builder.Append("te.Notas_internas], \r\n            T.Id_alternativo AS [Expediente.Id_alternativo"); 
            builder.Append("], \r\n            T.Numero_certificado AS [Expediente.Numero_certificado], \r\n    "); 
            builder.Append("        T.Fecha_caducidad AS [Expediente.Fecha_caducidad], \r\n            T.Fecha"); 
            builder.Append("_limite_cierre AS [Expediente.Fecha_limite_cierre], \r\n            T.Fk_expedient"); 
            builder.Append("e_relacionado AS [Expediente.Fk_expediente_relacionado], \r\n            T.Fecha_e"); 
            builder.Append("mision_certificado AS [Expediente.Fecha_emision_certificado], \r\n            T.Fe"); 
            builder.Append("cha_proxima_renovacion AS [Expediente.Fecha_proxima_renovacion], \r\n            T"); 
            builder.Append(".Fecha_auditoria AS [Expediente.Fecha_auditoria], \r\n            T.Tiempo_estimad"); 
            builder.Append("o AS [Expediente.Tiempo_estimado], \r\n            T.Nombre_representante_empresa "); 
            builder.Append("AS [Expediente.Nombre_representante_empresa], \r\n            T.Fk_direccion AS [E"); 
            builder.Append("xpediente.Fk_direccion], \r\n            T.Fecha_prevista_auditoria AS [Expediente"); 
            builder.Append(".Fecha_prevista_auditoria], \r\n            T.Fecha_contracte_us_marca AS [Expedie"); 
            builder.Append("nte.Fecha_contracte_us_marca], \r\n            T.Fecha_comite_certificacion AS [Ex"); 
            builder.Append("pediente.Fecha_comite_certificacion], \r\n            T.Fecha_plan_auditoria AS [E"); 
            builder.Append("xpediente.Fecha_plan_auditoria], \r\n            T.Volumen_granel AS [Expediente.V"); 
            builder.Append("olumen_granel], \r\n            T.Conforme AS Expediente_Conforme, \r\n            T"); 
            builder.Append(".Motivo_resolucion AS [Expediente.Motivo_resolucion], \r\n            T.Fecha_modi"); 
            builder.Append("ficacion AS [Expediente.Fecha_modificacion], \r\n            T.Usiario_modificacio"); 
            builder.Append("n AS [Expediente.Usiario_modificacion], \r\n            T.Texto_revision AS [Exped"); 
            builder.Append("iente.Texto_revision], \r\n            T.Informe_fq AS [Expediente.Informe_fq], \r\n"); 
            builder.Append("            T.Informe_org AS [Expediente.Informe_org], \r\n            T.Vigencia_"); 
            builder.Append("informe_fq AS [Expediente.Vigencia_informe_fq], \r\n            T.Vigencia_informe"); 
            builder.Append("_org AS [Expediente.Vigencia_informe_org], \r\n            T.Trazas_adicionales AS"); 
            // "FROM Ent" ends this piece and "ities.Expedientes" starts the next. The FROM target
            // is split in two, so it can only be read, or edited, across both appends.
            builder.Append(" [Expediente.Trazas_adicionales], \r\n            True AS _from0\r\n        FROM Ent"); 
            builder.Append("ities.Expedientes AS T\r\n    ) AS T1");
            // The key is singular, SolrelorModelStoreContainer.Expediente, while the source set
            // two lines up is plural. The key follows the store set, not the source.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente", builder.ToString());
        }

        /// <summary>
        /// Returns the view for Expediente_marca. This view has no Id column: Fk_expediente and
        /// Fk_marca take slots 1 and 2, and Volumen_expediente, Volumen_expediente_granel, Estado,
        /// Fecha_estado and Usuario_estado take slots 3 to 7.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView213()
        {
            // Volumen_expediente and Volumen_expediente_granel share a prefix and sit in adjacent
            // slots 3 and 4. Reversing them would change no types if both are the same, yet it
            // would store each volume in the other's member.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_marca", "\r\n    SELECT VALUE -- Constructing Expediente_marca\r\n        [SolrelorModel.Store.Expedien" +
                    "te_marca](T1.[Expediente_marca.Fk_expediente], T1.[Expediente_marca.Fk_marca], T" +
                    "1.[Expediente_marca.Volumen_expediente], T1.[Expediente_marca.Volumen_expediente_" +
                    "granel], T1.[Expediente_marca.Estado], T1.[Expediente_marca.Fecha_estado], T1.[Ex" +
                    "pediente_marca.Usuario_estado])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_expedi" +
                    "ente AS [Expediente_marca.Fk_expediente], \r\n            T.Fk_marca AS [Expediente_m" +
                    "arca.Fk_marca], \r\n            T.Volumen_expediente AS [Expediente_marca.Volumen_exp" +
                    "ediente], \r\n            T.Volumen_expediente_granel AS [Expediente_marca.Volumen_e" +
                    "xpediente_granel], \r\n            T.Estado AS [Expediente_marca.Estado], \r\n          " +
                    "  T.Fecha_estado AS [Expediente_marca.Fecha_estado], \r\n            T.Usuario_estado A" +
                    "S [Expediente_marca.Usuario_estado], \r\n            True AS _from0\r\n        FROM Entiti" +
                    "es.Expediente_marca AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Almacenes, mapping 17 columns from Codigo to Fk_unidad_tara. Tara
        /// is the 16th argument and Fk_unidad_tara the 17th, so the two stay adjacent at the end of
        /// the list.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView214()
        {
            // Four aliases near the start, Almacenes_Codigo through Almacenes_Multiproducto, use
            // the underscore form. After them only Almacenes_Tara does, and the rest are
            // bracketed. The outer list mirrors each choice exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Almacenes", "\r\n    SELECT VALUE -- Constructing Almacenes\r\n        [SolrelorModel.Store.Almacenes](T1.Al" +
                    "macenes_Codigo, T1.Almacenes_Descripcion, T1.Almacenes_Capacidad, T1.Almacenes_Mult" +
                    "iproducto, T1.[Almacenes.Fk_centro], T1.[Almacenes.Excluir_de_excel_prod], T1.[Alma" +
                    "cenes.Tipo_almacen], T1.[Almacenes.Clasificacion_ECO], T1.[Almacenes.Fk_almacen_lib" +
                    "ros], T1.[Almacenes.Tipo_almacen_analitico], T1.[Almacenes.No_incluir_calculos_plan" +
                    "ificacion], T1.[Almacenes.No_fifo_ops], T1.[Almacenes.No_fifo_hojas_carga], T1.[Alm" +
                    "acenes.ubicacion_variable], T1.[Almacenes.formato_almacen], T1.Almacenes_Tara, T1.[A" +
                    "lmacenes.Fk_unidad_tara])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Almace" +
                    "nes_Codigo, \r\n            T.Descripcion AS Almacenes_Descripcion, \r\n            T.Capac" +
                    "idad AS Almacenes_Capacidad, \r\n            T.Multiproducto AS Almacenes_Multiproducto" +
                    ", \r\n            T.Fk_centro AS [Almacenes.Fk_centro], \r\n            T.Excluir_de_excel_p" +
                    "rod AS [Almacenes.Excluir_de_excel_prod], \r\n            T.Tipo_almacen AS [Almacenes" +
                    ".Tipo_almacen], \r\n            T.Clasificacion_ECO AS [Almacenes.Clasificacion_ECO], \r\n" +
                    "            T.Fk_almacen_libros AS [Almacenes.Fk_almacen_libros], \r\n            T.Tipo_" +
                    "almacen_analitico AS [Almacenes.Tipo_almacen_analitico], \r\n            T.No_incluir_cal" +
                    "culos_planificacion AS [Almacenes.No_incluir_calculos_planificacion], \r\n            T." +
                    "No_fifo_ops AS [Almacenes.No_fifo_ops], \r\n            T.No_fifo_hojas_carga AS [Alma" +
                    "cenes.No_fifo_hojas_carga], \r\n            T.ubicacion_variable AS [Almacenes.ubicacio" +
                    "n_variable], \r\n            T.formato_almacen AS [Almacenes.formato_almacen], \r\n     " +
                    "       T.Tara AS Almacenes_Tara, \r\n            T.Fk_unidad_tara AS [Almacenes.Fk_unid" +
                    "ad_tara], \r\n            True AS _from0\r\n        FROM Entities.Almacenes AS T\r\n    ) A" +
                    "S T1");
        }

        /// <summary>
        /// Returns the view for Escandallo_oper_comp, mapping six columns: Id,
        /// Fk_escandallo_operaciones, Fk_articulo_operacion, Cantidad, Orden and Observaciones, in
        /// that constructor order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView215()
        {
            // The two foreign keys, Fk_escandallo_operaciones and Fk_articulo_operacion, take
            // slots 2 and 3. Cantidad follows in slot 4, so an extra column placed before it would
            // shift the quantity into the Orden member.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Escandallo_oper_comp", "\r\n    SELECT VALUE -- Constructing Escandallo_oper_comp\r\n        [SolrelorModel.Store.Escand" +
                    "allo_oper_comp](T1.[Escandallo_oper_comp.Id], T1.[Escandallo_oper_comp.Fk_escanda" +
                    "llo_operaciones], T1.[Escandallo_oper_comp.Fk_articulo_operacion], T1.[Escandallo" +
                    "_oper_comp.Cantidad], T1.[Escandallo_oper_comp.Orden], T1.[Escandallo_oper_comp.O" +
                    "bservaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Escandallo_oper_com" +
                    "p.Id], \r\n            T.Fk_escandallo_operaciones AS [Escandallo_oper_comp.Fk_escandal" +
                    "lo_operaciones], \r\n            T.Fk_articulo_operacion AS [Escandallo_oper_comp.Fk_a" +
                    "rticulo_operacion], \r\n            T.Cantidad AS [Escandallo_oper_comp.Cantidad], \r\n   " +
                    "         T.Orden AS [Escandallo_oper_comp.Orden], \r\n            T.Observaciones AS [" +
                    "Escandallo_oper_comp.Observaciones], \r\n            True AS _from0\r\n        FROM Entit" +
                    "ies.Escandallo_oper_comp AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Escandallo_operaciones with ten columns. Slot 3 is Fk_operacion,
        /// slot 7 is Minutos and slot 8 is Tipo_tiempo. Fecha_modificacion and Usuario_modificacion
        /// end the list in slots 9 and 10.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView216()
        {
            // This string is read from Entities.Escandallo_operaciones into the store set of the
            // same name. Both names appear once in the text, so a rename touches only those spots
            // plus the key.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Escandallo_operaciones", "\r\n    SELECT VALUE -- Constructing Escandallo_operaciones\r\n        [SolrelorModel.Store.Escandal" +
                    "lo_operaciones](T1.[Escandallo_operaciones.Id], T1.[Escandallo_operaciones.Fk_esc" +
                    "andallo_cabecera], T1.[Escandallo_operaciones.Fk_operacion], T1.[Escandallo_opera" +
                    "ciones.Desc_escandallo_operacion], T1.[Escandallo_operaciones.Orden], T1.[Escanda" +
                    "llo_operaciones.Observaciones], T1.[Escandallo_operaciones.Minutos], T1.[Escandal" +
                    "lo_operaciones.Tipo_tiempo], T1.[Escandallo_operaciones.Fecha_modificacion], T1.[" +
                    "Escandallo_operaciones.Usuario_modificacion])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Id AS [Escandallo_operaciones.Id], \r\n            T.Fk_escandallo_cabecera AS [Esca" +
                    "ndallo_operaciones.Fk_escandallo_cabecera], \r\n            T.Fk_operacion AS [Escanda" +
                    "llo_operaciones.Fk_operacion], \r\n            T.Desc_escandallo_operacion AS [Escandal" +
                    "lo_operaciones.Desc_escandallo_operacion], \r\n            T.Orden AS [Escandallo_oper" +
                    "aciones.Orden], \r\n            T.Observaciones AS [Escandallo_operaciones.Observacion" +
                    "es], \r\n            T.Minutos AS [Escandallo_operaciones.Minutos], \r\n            T.Tip" +
                    "o_tiempo AS [Escandallo_operaciones.Tipo_tiempo], \r\n            T.Fecha_modificacion A" +
                    "S [Escandallo_operaciones.Fecha_modificacion], \r\n            T.Usuario_modificacion AS" +
                    " [Escandallo_operaciones.Usuario_modificacion], \r\n            True AS _from0\r\n        " +
                    "FROM Entities.Escandallo_operaciones AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Op_operaciones with nine columns. Slots 3 to 8 carry the same
        /// column names as in GetView216, Fk_operacion through Tipo_tiempo, while slot 2 is Fk_op
        /// and slot 9 is Fecha_cerrada. Each view is still written out separately.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView217()
        {
            // The bracketed aliases all start with "Op_operaciones." and so differ from those in
            // GetView216. Copying a line between the two views means changing the prefix on both
            // sides of the alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones", "\r\n    SELECT VALUE -- Constructing Op_operaciones\r\n        [SolrelorModel.Store.Op_opera" +
                    "ciones](T1.[Op_operaciones.Id], T1.[Op_operaciones.Fk_op], T1.[Op_operaciones.Fk_" +
                    "operacion], T1.[Op_operaciones.Desc_escandallo_operacion], T1.[Op_operaciones.Ord" +
                    "en], T1.[Op_operaciones.Observaciones], T1.[Op_operaciones.Minutos], T1.[Op_opera" +
                    "ciones.Tipo_tiempo], T1.[Op_operaciones.Fecha_cerrada])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Op_operaciones.Id], \r\n            T.Fk_op AS [Op_operaciones.Fk" +
                    "_op], \r\n            T.Fk_operacion AS [Op_operaciones.Fk_operacion], \r\n            T" +
                    ".Desc_escandallo_operacion AS [Op_operaciones.Desc_escandallo_operacion], \r\n         " +
                    "   T.Orden AS [Op_operaciones.Orden], \r\n            T.Observaciones AS [Op_operacion" +
                    "es.Observaciones], \r\n            T.Minutos AS [Op_operaciones.Minutos], \r\n            " +
                    "T.Tipo_tiempo AS [Op_operaciones.Tipo_tiempo], \r\n            T.Fecha_cerrada AS [Op_ope" +
                    "raciones.Fecha_cerrada], \r\n            True AS _from0\r\n        FROM Entities.Op_opera" +
                    "ciones AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Op_operaciones_comp with eight columns. Cantidad_unitaria, Cantidad
        /// and Cantidad_real take slots 4, 5 and 8, with Orden and Observaciones between them, so
        /// the quantity members are not contiguous.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView218()
        {
            // Note the escape split across literals: one piece ends with "\r" and the next begins
            // with "\n". Joined, they form the usual line break, so neither piece should be edited
            // alone.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones_comp", "\r\n    SELECT VALUE -- Constructing Op_operaciones_comp\r\n        [SolrelorModel.Store.Op_opera" +
                    "ciones_comp](T1.[Op_operaciones_comp.Id], T1.[Op_operaciones_comp.Fk_op_operacion" +
                    "es], T1.[Op_operaciones_comp.Fk_articulo_operacion], T1.[Op_operaciones_comp.Cant" +
                    "idad_unitaria], T1.[Op_operaciones_comp.Cantidad], T1.[Op_operaciones_comp.Orden]" +
                    ", T1.[Op_operaciones_comp.Observaciones], T1.[Op_operaciones_comp.Cantidad_real])" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_operaciones_comp.Id], \r\n " +
                    "           T.Fk_op_operaciones AS [Op_operaciones_comp.Fk_op_operaciones], \r\n        " +
                    "    T.Fk_articulo_operacion AS [Op_operaciones_comp.Fk_articulo_operacion], \r\n       " +
                    "     T.Cantidad_unitaria AS [Op_operaciones_comp.Cantidad_unitaria], \r\n            T" +
                    ".Cantidad AS [Op_operaciones_comp.Cantidad], \r\n            T.Orden AS [Op_operaciones" +
                    "_comp.Orden], \r\n            T.Observaciones AS [Op_operaciones_comp.Observaciones], \r" +
                    "\n            T.Cantidad_real AS [Op_operaciones_comp.Cantidad_real], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM Entities.Op_operaciones_comp AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Op_operaciones_maquinas, mapping three columns: Id,
        /// Fk_op_operaciones and Fk_maquina, in that order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView219()
        {
            // With three arguments, a store type with any other member count would not match this
            // constructor call. Adding a member means extending both levels of this query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones_maquinas", "\r\n    SELECT VALUE -- Constructing Op_operaciones_maquinas\r\n        [SolrelorModel.Store.Op_o" +
                    "peraciones_maquinas](T1.[Op_operaciones_maquinas.Id], T1.[Op_operaciones_maquinas" +
                    ".Fk_op_operaciones], T1.[Op_operaciones_maquinas.Fk_maquina])\r\n    FROM (\r\n        " +
                    "SELECT \r\n            T.Id AS [Op_operaciones_maquinas.Id], \r\n            T.Fk_op_ope" +
                    "raciones AS [Op_operaciones_maquinas.Fk_op_operaciones], \r\n            T.Fk_maquina " +
                    "AS [Op_operaciones_maquinas.Fk_maquina], \r\n            True AS _from0\r\n        FROM E" +
                    "ntities.Op_operaciones_maquinas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Op_operaciones_operarios, mapping five columns: Id,
        /// Fk_op_operaciones, Fk_operario, Orden and Fecha_inicio. Orden takes slot 4 and
        /// Fecha_inicio slot 5.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView220()
        {
            // Fk_op_operaciones also appears in GetView218 and GetView219. Here it is aliased
            // under the Op_operaciones_operarios prefix, so each view's aliases stay distinct.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Op_operaciones_operarios", "\r\n    SELECT VALUE -- Constructing Op_operaciones_operarios\r\n        [SolrelorModel.Store.Op_" +
                    "operaciones_operarios](T1.[Op_operaciones_operarios.Id], T1.[Op_operaciones_opera" +
                    "rios.Fk_op_operaciones], T1.[Op_operaciones_operarios.Fk_operario], T1.[Op_operaci" +
                    "ones_operarios.Orden], T1.[Op_operaciones_operarios.Fecha_inicio])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Id AS [Op_operaciones_operarios.Id], \r\n            T.Fk_op" +
                    "_operaciones AS [Op_operaciones_operarios.Fk_op_operaciones], \r\n            T.Fk_oper" +
                    "ario AS [Op_operaciones_operarios.Fk_operario], \r\n            T.Orden AS [Op_operaci" +
                    "ones_operarios.Orden], \r\n            T.Fecha_inicio AS [Op_operaciones_operarios.Fech" +
                    "a_inicio], \r\n            True AS _from0\r\n        FROM Entities.Op_operaciones_operar" +
                    "ios AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Operaciones with fifteen columns, Codigo through Serie. Precio_hora
        /// is slot 9 and Unidades_hora slot 12, and the list closes with SerieTipoDoc and Serie in
        /// slots 14 and 15.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView221()
        {
            // SerieTipoDoc and Serie share a prefix and have underscore aliases,
            // Operaciones_SerieTipoDoc and Operaciones_Serie. A partial rename that catches only
            // one of them would leave a broken reference.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Operaciones", "\r\n    SELECT VALUE -- Constructing Operaciones\r\n        [SolrelorModel.Store.Operacion" +
                    "es](T1.Operaciones_Codigo, T1.Operaciones_Descripcion, T1.[Operaciones.Fk_grupo_op" +
                    "eracion], T1.Operaciones_Exclusiva, T1.Operaciones_Libre, T1.[Operaciones.No_parar" +
                    "_automaticamente], T1.Operaciones_Incidencia, T1.[Operaciones.Inicio_automatico], " +
                    "T1.[Operaciones.Precio_hora], T1.Operaciones_Productiva, T1.[Operaciones.Crm_mante" +
                    "nimientos], T1.[Operaciones.Unidades_hora], T1.[Operaciones.No_mostrar_marcajes_fa" +
                    "ses], T1.Operaciones_SerieTipoDoc, T1.Operaciones_Serie)\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Codigo AS Operaciones_Codigo, \r\n            T.Descripcion AS Operacio" +
                    "nes_Descripcion, \r\n            T.Fk_grupo_operacion AS [Operaciones.Fk_grupo_operacio" +
                    "n], \r\n            T.Exclusiva AS Operaciones_Exclusiva, \r\n            T.Libre AS Oper" +
                    "aciones_Libre, \r\n            T.No_parar_automaticamente AS [Operaciones.No_parar_auto" +
                    "maticamente], \r\n            T.Incidencia AS Operaciones_Incidencia, \r\n            T.In" +
                    "icio_automatico AS [Operaciones.Inicio_automatico], \r\n            T.Precio_hora AS [O" +
                    "peraciones.Precio_hora], \r\n            T.Productiva AS Operaciones_Productiva, \r\n      " +
                    "      T.Crm_mantenimientos AS [Operaciones.Crm_mantenimientos], \r\n            T.Unidade" +
                    "s_hora AS [Operaciones.Unidades_hora], \r\n            T.No_mostrar_marcajes_fases AS [O" +
                    "peraciones.No_mostrar_marcajes_fases], \r\n            T.SerieTipoDoc AS Operaciones_Se" +
                    "rieTipoDoc, \r\n            T.Serie AS Operaciones_Serie, \r\n            True AS _from0\r\n " +
                    "       FROM Entities.Operaciones AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Operarios_operaciones, mapping three columns: Id, Fk_operario and
        /// Fk_operacion. The two foreign keys take slots 2 and 3.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView222()
        {
            // Fk_operario precedes Fk_operacion here, matching the store type's member order.
            // Swapping the two outer references would store each key in the other's member.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Operarios_operaciones", "\r\n    SELECT VALUE -- Constructing Operarios_operaciones\r\n        [SolrelorModel.Store.Operar" +
                    "ios_operaciones](T1.[Operarios_operaciones.Id], T1.[Operarios_operaciones.Fk_oper" +
                    "ario], T1.[Operarios_operaciones.Fk_operacion])\r\n    FROM (\r\n        SELECT \r\n    " +
                    "        T.Id AS [Operarios_operaciones.Id], \r\n            T.Fk_operario AS [Operari" +
                    "os_operaciones.Fk_operario], \r\n            T.Fk_operacion AS [Operarios_operaciones.F" +
                    "k_operacion], \r\n            True AS _from0\r\n        FROM Entities.Operarios_operacion" +
                    "es AS T\r\n    ) AS T1");
        }
    }
}
