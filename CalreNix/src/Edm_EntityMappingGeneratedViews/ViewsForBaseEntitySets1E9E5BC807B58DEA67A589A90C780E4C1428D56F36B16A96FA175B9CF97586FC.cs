/*
 * Supplies Entity SQL text that describes each of nine store entity sets in
 * SolrelorModelStoreContainer in terms of a conceptual entity set under Entities, for the
 * System.Data.Mapping.EntityViewContainer base class. Each private GetView method returns a
 * KeyValuePair: the key names the store set, and the value is a query. The query reads every row
 * of one conceptual set, renames its properties to aliases in an inner SELECT, and builds a
 * SolrelorModel.Store instance from those aliases in an outer SELECT VALUE. The methods share no
 * state and may be called in any order. Longer queries go through a StringBuilder, and shorter
 * ones are returned as a single literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;


    
    public sealed partial class ViewsForBaseEntitySets1E9E5BC807B58DEA67A589A90C780E4C1428D56F36B16A96FA175B9CF97586FC : System.Data.Mapping.EntityViewContainer
    {
        
        /// <summary>
        /// Returns the view for the store set Empresas, built from every row of the conceptual set
        /// Entities.Empresas. The key and the query are a pair: the key names the store set, and
        /// the query must yield values of the store type SolrelorModel.Store.Empresas. Renaming
        /// either side on its own breaks that link.
        /// </summary>
        private KeyValuePair<string,string> GetView165()
        {
            // The 6171 passed here is only the builder's starting capacity. If the appended text
            // is longer, the builder grows, and if it is shorter, the spare room is unused, so
            // ToString returns the same query text either way. Changing the query needs no
            // matching change to this number.
            StringBuilder builder = new StringBuilder(6171);
            // All the pieces joined with + are constant literals, so together they form one
            // string; the splits fall mid-word only to keep source lines short. The outer
            // constructor takes its arguments by position, so the order of the T1 columns must
            // follow the property order of SolrelorModel.Store.Empresas. For example,
            // T1.Empresas_Codigo comes first and T1.Empresas_Firma last. Single-word properties
            // get aliases such as Empresas_Codigo, while names with underscores get bracketed
            // dotted aliases such as [Empresas.Via_publica]. Both kinds are local names that only
            // need to agree between the inner SELECT and the outer argument list.
            builder.Append("\r\n    SELECT VALUE -- Constructing Empresas\r\n        [SolrelorModel.Store.Empres" +
                    "as](T1.Empresas_Codigo, T1.Empresas_Descripcion, T1.[Empresas.Via_publica], T1.E" +
                    "mpresas_Direccion, T1.Empresas_Numero, T1.Empresas_Puerta, T1.[Empresas.Codigo_m" +
                    "unicipio], T1.Empresas_Municipio, T1.[Empresas.Codigo_postal], T1.[Empresas.Codi" +
                    "go_comarca], T1.Empresas_Comarca, T1.[Empresas.Codigo_provincia], T1.Empresas_Pr" +
                    "ovincia, T1.[Empresas.Codigo_pais], T1.Empresas_Pais, T1.[Empresas.Telefono_1], " +
                    "T1.[Empresas.Telefono_2], T1.Empresas_Movil, T1.Empresas_Fax, T1.Empresas_Email1" +
                    ", T1.Empresas_Email2, T1.Empresas_Piso, T1.Empresas_Logo, T1.[Empresas.Logo_larg" +
                    "o], T1.[Empresas.Logo_pie_largo], T1.[Empresas.Datos_registro], T1.[Empresas.Ara" +
                    "gones_num_empresa], T1.[Empresas.Aragones_codigo_remitente], T1.Empresas_Cif, T1" +
                    ".Empresas_FDA, T1.[Empresas.Registro_oficial_materia_vegetal], T1.[Empresas.Redu" +
                    "r_codigo_remitente], T1.[Empresas.Codigo_autorizacion_eco], T1.Empresas_CCPAE, T" +
                    "1.[Empresas.Logo_etiqueta_palet], T1.[Empresas.alralia_codigo_empresa], T1.[Empre" +
                    "sas.Num_serie_cert_aeat], T1.[Empresas.Emcs_autoridad_fiscal], T1.[Empresas.Sepa" +
                    "_id_acreedor], T1.[Empresas.Codigo_sage], T1.[Empresas.Registro_productores_prod" +
                    "ucto], T1.[Empresas.Codigo_sociedad_SAP], T1.[Empresas.CIF_SII], T1.[Empresas.Ra" +
                    "zon_social_SII], T1.[Empresas.Verifactu_empresa_id], T1.[Empresas.Verifactu_nomb" +
                    "re_certificado_predeterminado], T1.[Empresas.Verifactu_nombre_certificado1], T1." +
                    "[Empresas.Punto_operacional], T1.[Empresas.Seres_ftp_host], T1.[Empresas.Seres_f" +
                    "tp_usuario], T1.[Empresas.Seres_ftp_password], T1.[Empresas.Seres_ftp_port], T1." +
                    "[Empresas.No_calcular_otros_impuestos_pv], T1.[Empresas.Fk_cuenta_banco_empresa]" +
                    ", T1.[Empresas.Sistema_recuperacion_cebe_ceco_SAP], T1.[Empresas.Odoo_id_empresa" +
                    "], T1.Empresas_Activo, T1.[Empresas.Cuenta_contable_liquidaciones_generica], T1." +
                    "[Empresas.Face_nombre_certificado], T1.[Empresas.Face_entorno_pruebas], T1.[Empr" +
                    "esas.Face_email_notificaciones], T1.[Empresas.Face_ruta_ficheros], T1.[Empresas." +
                    "Efact_entorno_pruebas], T1.Empresas_Firma)\r\n    FROM (\r\n        SELECT \r\n       " +
                    "     T.Codigo AS Empresas_Codigo, \r\n            T.Descripcion AS Empresas_Descri" +
                    "pcion, \r\n            T.Via_publica AS [Empresas.Via_publica], \r\n            T.Di" +
                    "reccion AS Empresas_Direccion, \r\n            T.Numero AS Empresas_Numero, \r\n    " +
                    "        T.Puerta AS Empresas_Puerta, \r\n            T.Codigo_municipio AS [Empres" +
                    "as.Codigo_municipio], \r\n            T.Municipio AS Empresas_Municipio, \r\n       " +
                    "     T.Codigo_postal AS [Empresas.Codigo_postal], \r\n            T.Codigo_comarca" +
                    " AS [Empresas.Codigo_comarca], \r\n            T.Comarca AS Empresas_Comarca, \r\n  " +
                    "          T.Codigo_provincia AS [Empresas.Codigo_provincia], \r\n            T.Pro" +
                    "vincia AS Empresas_Provincia, \r\n            T.Codigo_pais AS [Empresas.Codigo_pa" +
                    "is], \r\n            T.Pais AS Empresas_Pais, \r\n            T.Telefono_1 AS [Empre" +
                    "sas.Telefono_1], \r\n            T.Telefono_2 AS [Empresas.Telefono_2], \r\n        " +
                    "    T.Movil AS Empresas_Movil, \r\n            T.Fax AS Empresas_Fax, \r\n          " +
                    "  T.Email1 AS Empresas_Email1, \r\n            T.Email2 AS Empresas_Email2, \r\n    " +
                    "        T.Piso AS Empresas_Piso, \r\n            T.Logo AS Empresas_Logo, \r\n      " +
                    "      T.Logo_largo AS [Empresas.Logo_largo], \r\n            T.Logo_pie_largo AS [" +
                    "Empresas.Logo_pie_largo], \r\n            T.Datos_registro AS [Empresas.Datos_regi" +
                    "stro], \r\n            T.Aragones_num_empresa AS [Empresas.Aragones_num_empresa], " +
                    "\r\n            T.Aragones_codigo_remitente AS [Empresas.Aragones_codigo_remitente" +
                    "], \r\n            T.Cif AS Empresas_Cif, \r\n            T.FDA AS Empresas_FDA, \r\n " +
                    "           T.Registro_oficial_materia_vegetal AS [Empresas.Registro_oficial_mate" +
                    "ria_vegetal], \r\n            T.Redur_codigo_remitente AS [Empresas.Redur_codigo_r" +
                    "emitente], \r\n            T.Codigo_autorizacion_eco AS [Empresas.Codigo_autorizac" +
                    "ion_eco], \r\n            T.CCPAE AS Empresas_CCPAE, \r\n            T.Logo_etiqueta" +
                    "_palet AS [Empresas.Logo_etiqueta_palet], \r\n            T.alralia_codigo_empresa " +
                    "AS [Empresas.alralia_codigo_empresa], \r\n            T.Num_serie_cert_aeat AS [Emp" +
                    "resas.Num_serie_cert_aeat], \r\n            T.Emcs_autoridad_fiscal AS [Empresas.E" +
                    "mcs_autoridad_fiscal], \r\n            T.Sepa_id_acreedor AS [Empresas.Sepa_id_acr" +
                    "eedor], \r\n            T.Codigo_sage AS [Empresas.Codigo_sage], \r\n            T.R" +
                    "egistro_productores_producto AS [Empresas.Registro_productores_producto], \r\n    " +
                    "        T.Codigo_sociedad_SAP AS [Empresas.Codigo_sociedad_SAP], \r\n            T" +
                    ".CIF_SII AS [Empresas.CIF_SII], \r\n            T.Razon_social_SII AS [Empresas.Ra" +
                    "zon_social_SII], \r\n            T.Verifactu_empresa_id AS [Empresas.Verifactu_emp" +
                    "resa_id], \r\n            T.Verifactu_nombre_certificado_predeterminado AS [Empres" +
                    "as.Verifactu_nombre_certificado_predeterminado], \r\n            T.Verifactu_nombr" +
                    "e_certificado1 AS [Empresas.Verifactu_nombre_certificado1], \r\n            T.Punt" +
                    "o_operacional AS [Empresas.Punto_operacional], \r\n            T.Seres_ftp_host AS" +
                    " [Empresas.Seres_ftp_host], \r\n            T.Seres_ftp_usuario AS [Empresas.Seres" +
                    "_ftp_usuario], \r\n            T.Seres_ftp_password AS [Empresas.Seres_ftp_passwor" +
                    "d], \r\n            T.Seres_ftp_port AS [Empresas.Seres_ftp_port], \r\n            T" +
                    ".No_calcular_otros_impuestos_pv AS [Empresas.No_calcular_otros_impuestos_pv], \r\n" +
                    "            T.Fk_cuenta_banco_empresa AS [Empresas.Fk_cuenta_banco_empresa], \r\n " +
                    "           T.Sistema_recuperacion_cebe_ceco_SAP AS [Empresas.Sistema_recuperacio" +
                    "n_cebe_ceco_SAP], \r\n            T.Odoo_id_empresa AS [Empresas.Odoo_id_empresa]," +
                    " \r\n            T.Activo AS Empresas_Activo, \r\n            T.Cuenta_contable_liqu" +
                    "idaciones_generica AS [Empresas.Cuenta_contable_liquidaciones_generica], \r\n     " +
                    "       T.Face_nombre_certificado AS [Empresas.Face_nombre_certificado], \r\n      " +
                    "      T.Face_entorno_pruebas AS [Empresas.Face_entorno_pruebas], \r\n            T" +
                    ".Face_email_notificaciones AS [Empresas.Face_email_notificaciones], \r\n          " +
                    "  T.Face_ruta_ficheros AS [Empresas.Face_ruta_ficheros], \r\n            T.Efact_e" +
                    "ntorno_pruebas AS [Empresas.Efact_entorno_pruebas], \r\n            T.Firma AS Emp" +
                    "resas_Firma, \r\n            True AS _from0\r\n        FROM Entities.Empresas AS T\r\n" +
                    "    ) AS T1");
            // The key must name the store set exactly as SolrelorModelStoreContainer.Empresas,
            // container first and then set, with a dot between. ToString takes the text built
            // above and makes it the value of the pair.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Empresas", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the store set Expediente_no_conformidad_accion_correctora from the
        /// conceptual set of the same name. The query is short enough that it is returned as one
        /// literal without a StringBuilder.
        /// </summary>
        private KeyValuePair<string,string> GetView166()
        {
            // The outer constructor passes nine columns in this order: Id, Propuesta, Respuesta,
            // Aceptada, Fecha_propuesta, Fecha_respuesta, Fk_expediente_no_conformidad,
            // Propuesta_analisis_desviacion and Fecha_validacion. That order must match the store
            // type's property order, and each inner alias must be spelled the same in both SELECT
            // clauses. Here every alias, even the single-word Id, uses the bracketed dotted form
            // [Expediente_no_conformidad_accion_correctora.X]. The text after -- on the first
            // query line is an Entity SQL comment and does not affect the result.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_no_conformidad_accion_correctora", "\r\n    SELECT VALUE -- Constructing Expediente_no_conformidad_accion_correctora\r\n      " +
                    "  [SolrelorModel.Store.Expediente_no_conformidad_accion_correctora](T1.[Expedient" +
                    "e_no_conformidad_accion_correctora.Id], T1.[Expediente_no_conformidad_accion_cor" +
                    "rectora.Propuesta], T1.[Expediente_no_conformidad_accion_correctora.Respuesta], " +
                    "T1.[Expediente_no_conformidad_accion_correctora.Aceptada], T1.[Expediente_no_con" +
                    "formidad_accion_correctora.Fecha_propuesta], T1.[Expediente_no_conformidad_accio" +
                    "n_correctora.Fecha_respuesta], T1.[Expediente_no_conformidad_accion_correctora.F" +
                    "k_expediente_no_conformidad], T1.[Expediente_no_conformidad_accion_correctora.Pr" +
                    "opuesta_analisis_desviacion], T1.[Expediente_no_conformidad_accion_correctora.Fe" +
                    "cha_validacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente" +
                    "_no_conformidad_accion_correctora.Id], \r\n            T.Propuesta AS [Expediente_no_" +
                    "conformidad_accion_correctora.Propuesta], \r\n            T.Respuesta AS [Expediente_no" +
                    "_conformidad_accion_correctora.Respuesta], \r\n            T.Aceptada AS [Expediente_no" +
                    "_conformidad_accion_correctora.Aceptada], \r\n            T.Fecha_propuesta AS [Expedie" +
                    "nte_no_conformidad_accion_correctora.Fecha_propuesta], \r\n            T.Fecha_respuesta" +
                    " AS [Expediente_no_conformidad_accion_correctora.Fecha_respuesta], \r\n            T.Fk" +
                    "_expediente_no_conformidad AS [Expediente_no_conformidad_accion_correctora.Fk_exped" +
                    "iente_no_conformidad], \r\n            T.Propuesta_analisis_desviacion AS [Expedien" +
                    "te_no_conformidad_accion_correctora.Propuesta_analisis_desviacion], \r\n            T.F" +
                    "echa_validacion AS [Expediente_no_conformidad_accion_correctora.Fecha_validacion], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.Expediente_no_conformidad_ac" +
                    "cion_correctora AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the store set Personas_terceros from Entities.Personas_terceros,
        /// copying the properties across one-to-one with no filtering or joins. Every conceptual
        /// row yields exactly one store row.
        /// </summary>
        private KeyValuePair<string,string> GetView167()
        {
            // Seven columns flow through in this order: Id, Fk_persona, Fk_tercero, Fecha_alta,
            // Fecha_baja, Notas and Motivo. To add a property, add it to the inner SELECT with an
            // alias and put the same alias at the matching position in the outer constructor.
            // Adding it to only one of the two leaves the query either referencing an alias that
            // does not exist or giving the constructor the wrong number of arguments. The leading
            // line break and the indentation are whitespace that the query parser ignores.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_terceros", "\r\n    SELECT VALUE -- Constructing Personas_terceros\r\n        [SolrelorModel.Sto" +
                    "re.Personas_terceros](T1.[Personas_terceros.Id], T1.[Personas_terceros.Fk_perso" +
                    "na], T1.[Personas_terceros.Fk_tercero], T1.[Personas_terceros.Fecha_alta], T1.[P" +
                    "ersonas_terceros.Fecha_baja], T1.[Personas_terceros.Notas], T1.[Personas_tercero" +
                    "s.Motivo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_terceros.Id" +
                    "], \r\n            T.Fk_persona AS [Personas_terceros.Fk_persona], \r\n            T.Fk" +
                    "_tercero AS [Personas_terceros.Fk_tercero], \r\n            T.Fecha_alta AS [Personas" +
                    "_terceros.Fecha_alta], \r\n            T.Fecha_baja AS [Personas_terceros.Fecha_baja]," +
                    " \r\n            T.Notas AS [Personas_terceros.Notas], \r\n            T.Motivo AS [P" +
                    "ersonas_terceros.Motivo], \r\n            True AS _from0\r\n        FROM Entities.Per" +
                    "sonas_terceros AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the store set Personas_terceros_articulos from the conceptual set
        /// of the same name. Like the other literal-returning methods, it returns a new pair on
        /// each call around constant text.
        /// </summary>
        private KeyValuePair<string,string> GetView168()
        {
            // Six columns pass through in this order: Id, Fk_personas_terceros, Fk_articulo,
            // Cantidad, Fecha_alta and Fecha_baja. The constructor takes them by position, not by
            // name, so swapping two of them puts each value into the other's property. If both
            // have the same type, nothing would flag the mistake.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_terceros_articulos", "\r\n    SELECT VALUE -- Constructing Personas_terceros_articulos\r\n        [SolrelorMo" +
                    "del.Store.Personas_terceros_articulos](T1.[Personas_terceros_articulos.Id], T1." +
                    "[Personas_terceros_articulos.Fk_personas_terceros], T1.[Personas_terceros_articu" +
                    "los.Fk_articulo], T1.[Personas_terceros_articulos.Cantidad], T1.[Personas_tercer" +
                    "os_articulos.Fecha_alta], T1.[Personas_terceros_articulos.Fecha_baja])\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.Id AS [Personas_terceros_articulos.Id], \r\n   " +
                    "         T.Fk_personas_terceros AS [Personas_terceros_articulos.Fk_personas_tercero" +
                    "s], \r\n            T.Fk_articulo AS [Personas_terceros_articulos.Fk_articulo], \r\n " +
                    "           T.Cantidad AS [Personas_terceros_articulos.Cantidad], \r\n            " +
                    "T.Fecha_alta AS [Personas_terceros_articulos.Fecha_alta], \r\n            T.Fecha_ba" +
                    "ja AS [Personas_terceros_articulos.Fecha_baja], \r\n            True AS _from0\r\n     " +
                    "   FROM Entities.Personas_terceros_articulos AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the store set Expediente. The key uses the singular name
        /// Expediente, while the query reads from the plural conceptual set Entities.Expedientes.
        /// The key and the FROM clause name different containers, so they need not match.
        /// </summary>
        private KeyValuePair<string,string> GetView169()
        {
            // 4489 is a starting capacity only, in the same way as in the Empresas view. Text
            // longer than it makes the builder grow and does not change the returned query.
            StringBuilder builder = new StringBuilder(4489);
            // Properties are copied unchanged, including Usiario_modificacion as it is spelled.
            // Both the inner alias and the outer argument must keep that exact spelling, so
            // correcting it in one place alone breaks the query. The alias rule holds here too:
            // Id, Serie, Numero, Notas, Volumen and Conforme become Expediente_X, and every name
            // containing an underscore becomes [Expediente.X].
            builder.Append("\r\n    SELECT VALUE -- Constructing Expediente\r\n        [SolrelorModel.Store.Expe" +
                    "diente](T1.Expediente_Id, T1.Expediente_Serie, T1.Expediente_Numero, T1.[Expedie" +
                    "nte.Fecha_apertura], T1.[Expediente.Fecha_finalizacion], T1.[Expediente.Fk_tipo_" +
                    "expediente], T1.[Expediente.Fk_persona], T1.[Expediente.Fk_representante1], T1.[" +
                    "Expediente.Fk_representante2], T1.[Expediente.Fk_estado], T1.[Expediente.Fk_do]," +
                    " T1.Expediente_Notas, T1.Expediente_Volumen, T1.[Expediente.Tiene_otras_referenc" +
                    "ias], T1.[Expediente.Notas_internas], T1.[Expediente.Id_alternativo], T1.[Expedi" +
                    "ente.Numero_certificado], T1.[Expediente.Fecha_caducidad], T1.[Expediente.Fecha_" +
                    "limite_cierre], T1.[Expediente.Fk_expediente_relacionado], T1.[Expediente.Fecha_" +
                    "emision_certificado], T1.[Expediente.Fecha_proxima_renovacion], T1.[Expediente.F" +
                    "echa_auditoria], T1.[Expediente.Tiempo_estimado], T1.[Expediente.Nombre_represen" +
                    "tante_empresa], T1.[Expediente.Fk_direccion], T1.[Expediente.Fecha_prevista_audi" +
                    "toria], T1.[Expediente.Fecha_contracte_us_marca], T1.[Expediente.Fecha_comite_ce" +
                    "rtificacion], T1.[Expediente.Fecha_plan_auditoria], T1.[Expediente.Volumen_grane" +
                    "l], T1.Expediente_Conforme, T1.[Expediente.Motivo_resolucion], T1.[Expediente.Fe" +
                    "cha_modificacion], T1.[Expediente.Usiario_modificacion], T1.[Expediente.Texto_re" +
                    "vision], T1.[Expediente.Informe_fq], T1.[Expediente.Informe_org], T1.[Expediente" +
                    ".Vigencia_informe_fq], T1.[Expediente.Vigencia_informe_org], T1.[Expediente.Traz" +
                    "as_adicionales], T1.[Expediente.Notas_cierre], T1.[Expediente.Fecha_inicio_certi" +
                    "ficado])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Expediente_Id, \r\n    " +
                    "        T.Serie AS Expediente_Serie, \r\n            T.Numero AS Expediente_Numero" +
                    ", \r\n            T.Fecha_apertura AS [Expediente.Fecha_apertura], \r\n            T" +
                    ".Fecha_finalizacion AS [Expediente.Fecha_finalizacion], \r\n            T.Fk_tipo_" +
                    "expediente AS [Expediente.Fk_tipo_expediente], \r\n            T.Fk_persona AS [Ex" +
                    "pediente.Fk_persona], \r\n            T.Fk_representante1 AS [Expediente.Fk_repres" +
                    "entante1], \r\n            T.Fk_representante2 AS [Expediente.Fk_representante2], " +
                    "\r\n            T.Fk_estado AS [Expediente.Fk_estado], \r\n            T.Fk_do AS [E" +
                    "xpediente.Fk_do], \r\n            T.Notas AS Expediente_Notas, \r\n            T.Vol" +
                    "umen AS Expediente_Volumen, \r\n            T.Tiene_otras_referencias AS [Expedien" +
                    "te.Tiene_otras_referencias], \r\n            T.Notas_internas AS [Expediente.Notas" +
                    "_internas], \r\n            T.Id_alternativo AS [Expediente.Id_alternativo], \r\n   " +
                    "         T.Numero_certificado AS [Expediente.Numero_certificado], \r\n            " +
                    "T.Fecha_caducidad AS [Expediente.Fecha_caducidad], \r\n            T.Fecha_limite_" +
                    "cierre AS [Expediente.Fecha_limite_cierre], \r\n            T.Fk_expediente_relaci" +
                    "onado AS [Expediente.Fk_expediente_relacionado], \r\n            T.Fecha_emision_c" +
                    "ertificado AS [Expediente.Fecha_emision_certificado], \r\n            T.Fecha_prox" +
                    "ima_renovacion AS [Expediente.Fecha_proxima_renovacion], \r\n            T.Fecha_a" +
                    "uditoria AS [Expediente.Fecha_auditoria], \r\n            T.Tiempo_estimado AS [Ex" +
                    "pediente.Tiempo_estimado], \r\n            T.Nombre_representante_empresa AS [Expe" +
                    "diente.Nombre_representante_empresa], \r\n            T.Fk_direccion AS [Expedient" +
                    "e.Fk_direccion], \r\n            T.Fecha_prevista_auditoria AS [Expediente.Fecha_p" +
                    "revista_auditoria], \r\n            T.Fecha_contracte_us_marca AS [Expediente.Fech" +
                    "a_contracte_us_marca], \r\n            T.Fecha_comite_certificacion AS [Expediente" +
                    ".Fecha_comite_certificacion], \r\n            T.Fecha_plan_auditoria AS [Expedient" +
                    "e.Fecha_plan_auditoria], \r\n            T.Volumen_granel AS [Expediente.Volumen_g" +
                    "ranel], \r\n            T.Conforme AS Expediente_Conforme, \r\n            T.Motivo_" +
                    "resolucion AS [Expediente.Motivo_resolucion], \r\n            T.Fecha_modificacion" +
                    " AS [Expediente.Fecha_modificacion], \r\n            T.Usiario_modificacion AS [Ex" +
                    "pediente.Usiario_modificacion], \r\n            T.Texto_revision AS [Expediente.Te" +
                    "xto_revision], \r\n            T.Informe_fq AS [Expediente.Informe_fq], \r\n        " +
                    "    T.Informe_org AS [Expediente.Informe_org], \r\n            T.Vigencia_informe_" +
                    "fq AS [Expediente.Vigencia_informe_fq], \r\n            T.Vigencia_informe_org AS " +
                    "[Expediente.Vigencia_informe_org], \r\n            T.Trazas_adicionales AS [Expedi" +
                    "ente.Trazas_adicionales], \r\n            T.Notas_cierre AS [Expediente.Notas_cier" +
                    "re], \r\n            T.Fecha_inicio_certificado AS [Expediente.Fecha_inicio_certif" +
                    "icado], \r\n            True AS _from0\r\n        FROM Entities.Expedientes AS T\r\n  " +
                    "  ) AS T1");
            // Pairs the key SolrelorModelStoreContainer.Expediente with the built text. The key,
            // not the Entities.Expedientes set named in FROM, is what identifies which store set
            // this query describes.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the store set Expediente_marca from the conceptual set of the same
        /// name. Unlike most sets here, it has no Id column; its first two columns are
        /// Fk_expediente and Fk_marca.
        /// </summary>
        private KeyValuePair<string,string> GetView170()
        {
            // Seven columns in this order: Fk_expediente, Fk_marca, Volumen_expediente,
            // Volumen_expediente_granel, Estado, Fecha_estado and Usuario_estado. All of them use
            // the bracketed dotted alias form [Expediente_marca.X]. The outer list must keep that
            // order to line up with the store type's properties.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_marca", "\r\n    SELECT VALUE -- Constructing Expediente_marca\r\n        [SolrelorModel.Stor" +
                    "e.Expediente_marca](T1.[Expediente_marca.Fk_expediente], T1.[Expediente_marca.F" +
                    "k_marca], T1.[Expediente_marca.Volumen_expediente], T1.[Expediente_marca.Volumen" +
                    "_expediente_granel], T1.[Expediente_marca.Estado], T1.[Expediente_marca.Fecha_es" +
                    "tado], T1.[Expediente_marca.Usuario_estado])\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         T.Fk_expediente AS [Expediente_marca.Fk_expediente], \r\n            T.Fk" +
                    "_marca AS [Expediente_marca.Fk_marca], \r\n            T.Volumen_expediente AS [Ex" +
                    "pediente_marca.Volumen_expediente], \r\n            T.Volumen_expediente_granel AS" +
                    " [Expediente_marca.Volumen_expediente_granel], \r\n            T.Estado AS [Expedie" +
                    "nte_marca.Estado], \r\n            T.Fecha_estado AS [Expediente_marca.Fecha_estado]" +
                    ", \r\n            T.Usuario_estado AS [Expediente_marca.Usuario_estado], \r\n         " +
                    "   True AS _from0\r\n        FROM Entities.Expediente_marca AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the store set Almacenes from Entities.Almacenes. Its query is long
        /// enough that it is built in a StringBuilder rather than returned as a literal.
        /// </summary>
        private KeyValuePair<string,string> GetView171()
        {
            // 3252 only sizes the builder's first buffer. Adding or removing columns from the
            // query needs no change to this number, because the builder grows as needed.
            StringBuilder builder = new StringBuilder(3252);
            // Single-word properties such as Codigo, Descripcion, Capacidad, Multiproducto, Tara,
            // Bloqueado and Multilote become Almacenes_X. Names with underscores, including the
            // lower-case ubicacion_variable and formato_almacen, become [Almacenes.X]. The case of
            // each property name is kept exactly as written on both sides. The constructor
            // receives the columns in store property order, starting with Almacenes_Codigo and
            // ending with [Almacenes.Ultimo_numero_lote].
            builder.Append("\r\n    SELECT VALUE -- Constructing Almacenes\r\n        [SolrelorModel.Store.Almac" +
                    "enes](T1.Almacenes_Codigo, T1.Almacenes_Descripcion, T1.Almacenes_Capacidad, T1." +
                    "Almacenes_Multiproducto, T1.[Almacenes.Fk_centro], T1.[Almacenes.Excluir_de_exce" +
                    "l_prod], T1.[Almacenes.Tipo_almacen], T1.[Almacenes.Clasificacion_ECO], T1.[Alma" +
                    "cenes.Fk_almacen_libros], T1.[Almacenes.Tipo_almacen_analitico], T1.[Almacenes.N" +
                    "o_incluir_calculos_planificacion], T1.[Almacenes.No_fifo_ops], T1.[Almacenes.No_" +
                    "fifo_hojas_carga], T1.[Almacenes.ubicacion_variable], T1.[Almacenes.formato_alma" +
                    "cen], T1.Almacenes_Tara, T1.[Almacenes.Fk_unidad_tara], T1.[Almacenes.Fk_articul" +
                    "o_envase_asociado], T1.[Almacenes.Estado_almacen], T1.[Almacenes.Mostrar_estoc_t" +
                    "pv], T1.[Almacenes.Bloqueo_temporal], T1.[Almacenes.Fecha_bloqueo_temporal], T1." +
                    "[Almacenes.Usuario_bloqueo_temporal], T1.Almacenes_Bloqueado, T1.[Almacenes.Fech" +
                    "a_bloqueo], T1.[Almacenes.Usuario_bloqueo], T1.[Almacenes.Num_etiquetas_muestra_" +
                    "bascula], T1.[Almacenes.Mostrar_en_albaranes_cosecha], T1.[Almacenes.Fk_seccion]" +
                    ", T1.Almacenes_Multilote, T1.[Almacenes.Ultimo_numero_lote])\r\n    FROM (\r\n      " +
                    "  SELECT \r\n            T.Codigo AS Almacenes_Codigo, \r\n            T.Descripcion" +
                    " AS Almacenes_Descripcion, \r\n            T.Capacidad AS Almacenes_Capacidad, \r\n " +
                    "           T.Multiproducto AS Almacenes_Multiproducto, \r\n            T.Fk_centro" +
                    " AS [Almacenes.Fk_centro], \r\n            T.Excluir_de_excel_prod AS [Almacenes.E" +
                    "xcluir_de_excel_prod], \r\n            T.Tipo_almacen AS [Almacenes.Tipo_almacen]," +
                    " \r\n            T.Clasificacion_ECO AS [Almacenes.Clasificacion_ECO], \r\n         " +
                    "   T.Fk_almacen_libros AS [Almacenes.Fk_almacen_libros], \r\n            T.Tipo_al" +
                    "macen_analitico AS [Almacenes.Tipo_almacen_analitico], \r\n            T.No_inclui" +
                    "r_calculos_planificacion AS [Almacenes.No_incluir_calculos_planificacion], \r\n   " +
                    "         T.No_fifo_ops AS [Almacenes.No_fifo_ops], \r\n            T.No_fifo_hojas" +
                    "_carga AS [Almacenes.No_fifo_hojas_carga], \r\n            T.ubicacion_variable AS" +
                    " [Almacenes.ubicacion_variable], \r\n            T.formato_almacen AS [Almacenes.f" +
                    "ormato_almacen], \r\n            T.Tara AS Almacenes_Tara, \r\n            T.Fk_unid" +
                    "ad_tara AS [Almacenes.Fk_unidad_tara], \r\n            T.Fk_articulo_envase_asocia" +
                    "do AS [Almacenes.Fk_articulo_envase_asociado], \r\n            T.Estado_almacen AS" +
                    " [Almacenes.Estado_almacen], \r\n            T.Mostrar_estoc_tpv AS [Almacenes.Mos" +
                    "trar_estoc_tpv], \r\n            T.Bloqueo_temporal AS [Almacenes.Bloqueo_temporal" +
                    "], \r\n            T.Fecha_bloqueo_temporal AS [Almacenes.Fecha_bloqueo_temporal]," +
                    " \r\n            T.Usuario_bloqueo_temporal AS [Almacenes.Usuario_bloqueo_temporal" +
                    "], \r\n            T.Bloqueado AS Almacenes_Bloqueado, \r\n            T.Fecha_bloqu" +
                    "eo AS [Almacenes.Fecha_bloqueo], \r\n            T.Usuario_bloqueo AS [Almacenes.U" +
                    "suario_bloqueo], \r\n            T.Num_etiquetas_muestra_bascula AS [Almacenes.Num" +
                    "_etiquetas_muestra_bascula], \r\n            T.Mostrar_en_albaranes_cosecha AS [Al" +
                    "macenes.Mostrar_en_albaranes_cosecha], \r\n            T.Fk_seccion AS [Almacenes." +
                    "Fk_seccion], \r\n            T.Multilote AS Almacenes_Multilote, \r\n            T.U" +
                    "ltimo_numero_lote AS [Almacenes.Ultimo_numero_lote], \r\n            True AS _from" +
                    "0\r\n        FROM Entities.Almacenes AS T\r\n    ) AS T1");
            // The key SolrelorModelStoreContainer.Almacenes uses the same name as the conceptual
            // set Entities.Almacenes read by the query. A different key would attach this query to
            // a different store set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Almacenes", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the store set Escandallo_oper_comp, copying each row of the
        /// conceptual set of the same name into the store type.
        /// </summary>
        private KeyValuePair<string,string> GetView172()
        {
            // Six columns in this order: Id, Fk_escandallo_operaciones, Fk_articulo_operacion,
            // Cantidad, Orden and Observaciones. Orden is passed through as a plain value, and the
            // query adds no ORDER BY, so rows come back in no particular order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Escandallo_oper_comp", "\r\n    SELECT VALUE -- Constructing Escandallo_oper_comp\r\n        [SolrelorModel.S" +
                    "tore.Escandallo_oper_comp](T1.[Escandallo_oper_comp.Id], T1.[Escandallo_oper_com" +
                    "p.Fk_escandallo_operaciones], T1.[Escandallo_oper_comp.Fk_articulo_operacion], T" +
                    "1.[Escandallo_oper_comp.Cantidad], T1.[Escandallo_oper_comp.Orden], T1.[Escandal" +
                    "lo_oper_comp.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS " +
                    "[Escandallo_oper_comp.Id], \r\n            T.Fk_escandallo_operaciones AS [Escandallo" +
                    "_oper_comp.Fk_escandallo_operaciones], \r\n            T.Fk_articulo_operacion AS [E" +
                    "scandallo_oper_comp.Fk_articulo_operacion], \r\n            T.Cantidad AS [Escandall" +
                    "o_oper_comp.Cantidad], \r\n            T.Orden AS [Escandallo_oper_comp.Orden], \r\n   " +
                    "         T.Observaciones AS [Escandallo_oper_comp.Observaciones], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM Entities.Escandallo_oper_comp AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Returns the view for the store set Escandallo_operaciones from the conceptual set of the
        /// same name. Its Fk_escandallo_operaciones counterpart appears in the Escandallo_oper_comp
        /// view above.
        /// </summary>
        private KeyValuePair<string,string> GetView173()
        {
            // Ten columns in this order: Id, Fk_escandallo_cabecera, Fk_operacion,
            // Desc_escandallo_operacion, Orden, Observaciones, Minutos, Tipo_tiempo,
            // Fecha_modificacion and Usuario_modificacion. Every alias is bracketed as
            // [Escandallo_operaciones.X]. As with the other literal views, the whole query is one
            // constant string, so each call returns the same text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Escandallo_operaciones", "\r\n    SELECT VALUE -- Constructing Escandallo_operaciones\r\n        [SolrelorMode" +
                    "l.Store.Escandallo_operaciones](T1.[Escandallo_operaciones.Id], T1.[Escandallo_o" +
                    "peraciones.Fk_escandallo_cabecera], T1.[Escandallo_operaciones.Fk_operacion], T1" +
                    ".[Escandallo_operaciones.Desc_escandallo_operacion], T1.[Escandallo_operaciones." +
                    "Orden], T1.[Escandallo_operaciones.Observaciones], T1.[Escandallo_operaciones.Mi" +
                    "nutos], T1.[Escandallo_operaciones.Tipo_tiempo], T1.[Escandallo_operaciones.Fech" +
                    "a_modificacion], T1.[Escandallo_operaciones.Usuario_modificacion])\r\n    FROM (\r\n" +
                    "        SELECT \r\n            T.Id AS [Escandallo_operaciones.Id], \r\n            T.Fk" +
                    "_escandallo_cabecera AS [Escandallo_operaciones.Fk_escandallo_cabecera], \r\n        " +
                    "    T.Fk_operacion AS [Escandallo_operaciones.Fk_operacion], \r\n            T.Desc" +
                    "_escandallo_operacion AS [Escandallo_operaciones.Desc_escandallo_operacion], \r\n   " +
                    "         T.Orden AS [Escandallo_operaciones.Orden], \r\n            T.Observaciones A" +
                    "S [Escandallo_operaciones.Observaciones], \r\n            T.Minutos AS [Escandallo_op" +
                    "eraciones.Minutos], \r\n            T.Tipo_tiempo AS [Escandallo_operaciones.Tipo_tie" +
                    "mpo], \r\n            T.Fecha_modificacion AS [Escandallo_operaciones.Fecha_modifica" +
                    "cion], \r\n            T.Usuario_modificacion AS [Escandallo_operaciones.Usuario_modif" +
                    "icacion], \r\n            True AS _from0\r\n        FROM Entities.Escandallo_operaciones A" +
                    "S T\r\n    ) AS T1");
        }
    }
}
