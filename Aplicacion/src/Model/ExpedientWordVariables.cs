/*
 * Holds the text values to be placed into Word templates, each paired with a "#...#" placeholder
 * token. Four builder methods each return a new dictionary that maps tokens to the current
 * property values, each for a different template. The first covers a production centre, the second
 * the full audit report, the third a single nonconformity and the fourth the closing of a
 * nonconformity. Some tokens are public instance fields that can be changed per object. Others are
 * static and shared by every instance. Because the values are read at call time, properties must
 * be set before the dictionary is built, and unset ones map to null.
 */
namespace Aplicacion.Model
{
    using System;
    using System.Collections.Generic;

    public class ExpedientWordVariables
    {
        /// <summary>
        /// Has two entries. Direccio is also used for #DIRECCIO# in GetDictionary, so the centre
        /// address and the report address are the same value here.
        /// </summary>
        public Dictionary<string, string> GetDictionaryCentrosProduccion() => 
            new Dictionary<string, string> { 
                { 
                    Direccio_centre_key,
                    this.Direccio
                },
                { 
                    Numero_centre_key,
                    this.NumeroCentre
                }
            };

        /// <summary>
        /// The collection initializer calls Add for each pair, so if two keys ever become equal
        /// (for example, by reassigning an instance key field) this throws ArgumentException.
        /// Several tokens read properties with different names. #EVIDENCIA# gets the computed
        /// EvidenciaNC, #CODIREQUISIT# gets CodiRequisit_text, and #DIRECCIO_CENTRE_PRINCIPAL# gets
        /// DireccioCentre.
        /// </summary>
        public Dictionary<string, string> GetDictionary() => 
            new Dictionary<string, string> { 
                { 
                    this.Numero_expedient_key,
                    this.Numero_expedient
                },
                { 
                    this.Nom_client_key,
                    this.Nom_client
                },
                { 
                    this.Nom_representant_key,
                    this.Representant
                },
                { 
                    this.Telefon_key,
                    this.Telefon
                },
                { 
                    this.Email_key,
                    this.Email
                },
                { 
                    this.Evidencia_key,
                    this.EvidenciaNC
                },
                { 
                    this.Inicials_auditor_key,
                    this.Inicials_auditor
                },
                { 
                    this.Auditor_key,
                    this.Auditor
                },
                { 
                    this.Data_key,
                    this.Data
                },
                { 
                    this.Data_mes_key,
                    this.DataMes
                },
                { 
                    this.AccioCorrectora_key,
                    this.AccioCorrectora
                },
                { 
                    this.Data_obertura_key,
                    this.Data_obertura
                },
                { 
                    this.MajorMenor_key,
                    this.MajorMenor
                },
                { 
                    this.DataNC_key,
                    this.DataNC
                },
                { 
                    this.DocumentAdjuntAC_key,
                    this.DocumentAdjuntAC
                },
                { 
                    this.DataImplementacioAC_key,
                    this.DataImplementacioAC
                },
                { 
                    this.RevisioAC_key,
                    this.RevisioAC
                },
                { 
                    this.RevisioAC_text_key,
                    this.RevisioACText
                },
                { 
                    this.ObservacionsAC_key,
                    this.ObservacionsAC
                },
                { 
                    this.DataRevisioAC_key,
                    this.DataRevisioAC
                },
                { 
                    this.DataPresentacioAC_key,
                    this.DataPresentacioAC
                },
                { 
                    this.CodiRequisit_key,
                    this.CodiRequisit_text
                },
                { 
                    this.Requisit_key,
                    this.Requisit
                },
                { 
                    this.Numero_nc_key,
                    this.NumeroNc
                },
                { 
                    Direccio_key,
                    this.Direccio
                },
                { 
                    NumRevisioAC_key,
                    this.NumRevisioAC
                },
                { 
                    Marques_key,
                    this.Marques
                },
                { 
                    Verificacio_key,
                    this.Verificacio
                },
                { 
                    Tancament_key,
                    this.Tancament
                },
                { 
                    Data_tancament_key,
                    this.DataTancament
                },
                { 
                    Trazabilidad_key,
                    this.TrazabilidadExpedient
                },
                { 
                    Mostres_key,
                    this.MostresExpedient
                },
                { 
                    Observacions_informe_key,
                    this.ObservacionsExpedient
                },
                { 
                    Pliego_condiciones_key,
                    this.PliegoCondiciones
                },
                { 
                    Dir_direccio_key,
                    this.Dir_direccio
                },
                { 
                    Dir_municipi_key,
                    this.Dir_municipi
                },
                { 
                    Dir_cp_key,
                    this.Dir_cp
                },
                { 
                    Data_emisio_certificat_key,
                    this.DataEmisioCertificat
                },
                { 
                    Data_comite_certificacio_key,
                    this.DataComiteCertificacio
                },
                { 
                    Data_auditoria_anterior_key,
                    this.DataAuditoriaAnterior
                },
                { 
                    Data_fi_certificat_key,
                    this.DataFiCertificat
                },
                { 
                    Data_contracte_us_marca_key,
                    this.DataContracteUsMarca
                },
                { 
                    Numero_certificat_key,
                    this.NumeroCertificat
                },
                { 
                    Tipus_auditoria_key,
                    this.TipusAuditoria
                },
                { 
                    this.DescDo_key,
                    this.DescDo
                },
                { 
                    this.NumJornades_key,
                    this.NumJornades
                },
                { 
                    Direccio_centre_principal_key,
                    this.DireccioCentre
                },
                { 
                    Direccions_centres_key,
                    this.DireccionsCentres
                },
                { 
                    Data_pla_auditoria_key,
                    this.DataPlaAuditoria
                }
            };

        /// <summary>
        /// A subset of the full dictionary made up of the per-nonconformity fields, its corrective
        /// action and review, and its closing. It also carries the client, the representative, the
        /// expedient number and the auditor initials. It leaves out the report-wide dates, the
        /// addresses and the certificate data.
        /// </summary>
        public Dictionary<string, string> GetDictionaryNC() => 
            new Dictionary<string, string> { 
                { 
                    this.Nom_client_key,
                    this.Nom_client
                },
                { 
                    this.Nom_representant_key,
                    this.Representant
                },
                { 
                    this.Numero_expedient_key,
                    this.Numero_expedient
                },
                { 
                    this.Evidencia_key,
                    this.EvidenciaNC
                },
                { 
                    this.Inicials_auditor_key,
                    this.Inicials_auditor
                },
                { 
                    this.AccioCorrectora_key,
                    this.AccioCorrectora
                },
                { 
                    this.MajorMenor_key,
                    this.MajorMenor
                },
                { 
                    this.DataNC_key,
                    this.DataNC
                },
                { 
                    this.Numero_nc_key,
                    this.NumeroNc
                },
                { 
                    this.DocumentAdjuntAC_key,
                    this.DocumentAdjuntAC
                },
                { 
                    this.DataImplementacioAC_key,
                    this.DataImplementacioAC
                },
                { 
                    this.RevisioAC_key,
                    this.RevisioAC
                },
                { 
                    this.RevisioAC_text_key,
                    this.RevisioACText
                },
                { 
                    this.ObservacionsAC_key,
                    this.ObservacionsAC
                },
                { 
                    this.DataRevisioAC_key,
                    this.DataRevisioAC
                },
                { 
                    this.DataPresentacioAC_key,
                    this.DataPresentacioAC
                },
                { 
                    NumRevisioAC_key,
                    this.NumRevisioAC
                },
                { 
                    Verificacio_key,
                    this.Verificacio
                },
                { 
                    Tancament_key,
                    this.Tancament
                },
                { 
                    Data_tancament_key,
                    this.DataTancament
                }
            };

        /// <summary>
        /// Uses the C_-prefixed tokens, so one template can show closing values in places separate
        /// from the plain NC tokens. TotalNc appears only in this dictionary.
        /// </summary>
        public Dictionary<string, string> GetDictionaryNCCierre() => 
            new Dictionary<string, string> { 
                { 
                    this.Evidencia_cierre_key,
                    this.EvidenciaNC
                },
                { 
                    this.AccioCorrectora_cierre_key,
                    this.AccioCorrectora
                },
                { 
                    this.MajorMenor_cierre_key,
                    this.MajorMenor
                },
                { 
                    Data_tancament_cierre_key,
                    this.DataTancament
                },
                { 
                    this.Numero_nc_cierre_key,
                    this.NumeroNc
                },
                { 
                    this.Total_nc_key,
                    this.TotalNc
                }
            };

        public string Numero_expedient { get; set; }

        public string Nom_client { get; set; }

        public string Representant { get; set; }

        public string Telefon { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// Read only through EvidenciaNCExcel, where it is placed after NoConformitat.
        /// </summary>
        public string Evidencia { get; set; }

        public string NoConformitat { get; set; }

        /// <summary>
        /// Replaces every CRLF, including any inside the source texts, with the vertical tab
        /// character, which Word treats as a manual line break. For example, NoConformitat "A" and
        /// Evidencia "B" give "A\r\nB" here, which becomes "A\vB".
        /// </summary>
        public string EvidenciaNC =>
            this.EvidenciaNCExcel.Replace("\r\n", "\x000b");

        /// <summary>
        /// Joins NoConformitat and Evidencia with CRLF only when both are non-empty. If only one is
        /// set it is returned as it is, and if both are null or empty the result is an empty
        /// string, never null.
        /// </summary>
        public string EvidenciaNCExcel
        {
            get
            {
                string str = string.Empty;
                if (!string.IsNullOrEmpty(this.NoConformitat))
                {
                    str = str + this.NoConformitat;
                }
                if (!string.IsNullOrEmpty(this.Evidencia))
                {
                    str = !string.IsNullOrEmpty(str) ? $"{str}\r\n{this.Evidencia}" : str + this.Evidencia;
                }
                return str;
            }
        }

        public int NumRelacions { get; set; }

        public string Inicials_auditor { get; set; }

        public string Auditor { get; set; }

        /// <summary>
        /// All values here are strings inserted as given, so dates such as Data, DataMes and the
        /// other Data* properties must already be formatted when assigned.
        /// </summary>
        public string Data { get; set; }

        public string DataMes { get; set; }

        public string Data_obertura { get; set; }

        public string AccioCorrectora { get; set; }

        public string MajorMenor { get; set; }

        public string DataNC { get; set; }

        public string ObservacionsNC { get; set; }

        public string DataPresentacioAC { get; set; }

        public string DocumentAdjuntAC { get; set; }

        public string DataImplementacioAC { get; set; }

        public string RevisioAC { get; set; }

        public string RevisioACText { get; set; }

        public string ObservacionsAC { get; set; }

        public string DataRevisioAC { get; set; }

        public string CodiRequisit { get; set; }

        /// <summary>
        /// This is the value inserted for #CODIREQUISIT#. CodiRequisit itself is not put into any
        /// dictionary.
        /// </summary>
        public string CodiRequisit_text { get; set; }

        public string Requisit { get; set; }

        public string NumeroNc { get; set; }

        public string TotalNc { get; set; }

        /// <summary>
        /// Feeds both #DIRECCIO# in the report dictionary and #DIRECCIO_CENTRE# in the centre
        /// dictionary.
        /// </summary>
        public string Direccio { get; set; }

        public string NumRevisioAC { get; set; }

        public string Marques { get; set; }

        public string Verificacio { get; set; }

        public string Tancament { get; set; }

        public string DataTancament { get; set; }

        public string ObservacionsExpedient { get; set; }

        public string PliegoCondiciones { get; set; }

        public string TrazabilidadExpedient { get; set; }

        public string MostresExpedient { get; set; }

        public string DataEmisioCertificat { get; set; }

        public string DataFiCertificat { get; set; }

        public string DataContracteUsMarca { get; set; }

        public string NumeroCertificat { get; set; }

        public string TipusAuditoria { get; set; }

        public string DescDo { get; set; }

        public string NumJornades { get; set; }

        /// <summary>
        /// Appears only in GetDictionaryCentrosProduccion, under #NCP#.
        /// </summary>
        public string NumeroCentre { get; set; }

        public string DireccioCentre { get; set; }

        public string DireccionsCentres { get; set; }

        public string DataComiteCertificacio { get; set; }

        public string DataAuditoriaAnterior { get; set; }

        public string DataPlaAuditoria { get; set; }

        public string Dir_direccio { get; set; }

        public string Dir_cp { get; set; }

        public string Dir_municipi { get; set; }

        public bool IsNCPosteriorAuditoria { get; set; }

        public bool IsNCAnteriorAuditoria { get; set; }

        /// <summary>
        /// Instance key fields like this one are public and writable, so changing one renames the
        /// placeholder for that object only. The static keys further down are shared by all
        /// instances.
        /// </summary>
        public string Numero_expedient_key = "#EXPEDIENT#";

        public static string Auditoria_key = "#AUDITORIA#";

        public static string NoConformitats_key = "#NOCONFORMITATS#";

        public static string NoConformitatsAnteriors_key = "#NC_ANTERIORS#";

        public string Nom_client_key = "#NOMCLIENT#";

        public string Nom_representant_key = "#REPRESENTANT#";

        public string Telefon_key = "#TELEFON#";

        public string Email_key = "#EMAIL#";

        public string Evidencia_key = "#EVIDENCIA#";

        /// <summary>
        /// Closing counterpart of #EVIDENCIA#. It holds the same EvidenciaNC value but is placed
        /// under its own C_ token in GetDictionaryNCCierre.
        /// </summary>
        public string Evidencia_cierre_key = "#C_EVIDENCIA#";

        /// <summary>
        /// The closing # stops short tokens such as #AUD# and #DATA# from appearing inside
        /// #AUDITOR# or #DATAM#.
        /// </summary>
        public string Inicials_auditor_key = "#AUD#";

        public string Auditor_key = "#AUDITOR#";

        public string Data_key = "#DATA#";

        public string Data_mes_key = "#DATAM#";

        public string Data_obertura_key = "#DAPERTURA#";

        public string MajorMenor_key = "#MAJOR#";

        public string MajorMenor_cierre_key = "#C_MAJOR#";

        public string DataNC_key = "#DATANC#";

        public string DataPresentacioAC_key = "#DATAAC#";

        public string DocumentAdjuntAC_key = "#DOCAC#";

        public string DataImplementacioAC_key = "#DATAIMPAC#";

        public string RevisioAC_key = "#REVISIOAC#";

        public string RevisioAC_text_key = "#REVISIOACTEXT#";

        public string ObservacionsAC_key = "#OBSERVACIONSAC#";

        public string DataRevisioAC_key = "#DATAREV#";

        public string AccioCorrectora_key = "#ACCIOCORRECTORA#";

        public string AccioCorrectora_cierre_key = "#C_ACCIOCORRECTORA#";

        public string DescDo_key = "#DO#";

        public string NumJornades_key = "#JORNADES#";

        public string CodiRequisit_key = "#CODIREQUISIT#";

        public string Requisit_key = "#REQUISIT#";

        public string Numero_nc_key = "#NUMNC#";

        public static string Direccio_key = "#DIRECCIO#";

        public static string NumRevisioAC_key = "#REV#";

        public static string Marques_key = "#MARQUES#";

        public static string Verificacio_key = "#VERIFICACIO#";

        public static string Tancament_key = "#TANC#";

        /// <summary>
        /// Static, and used by both GetDictionary and GetDictionaryNC, with DataTancament as the
        /// value.
        /// </summary>
        public static string Data_tancament_key = "#DTANC#";

        /// <summary>
        /// The closing variant gets the same DataTancament value as #DTANC#, but in
        /// GetDictionaryNCCierre.
        /// </summary>
        public static string Data_tancament_cierre_key = "#C_DTANC#";

        public string Numero_nc_cierre_key = "#C_NUMNC#";

        /// <summary>
        /// The only key for TotalNc.
        /// </summary>
        public string Total_nc_key = "#C_TOTAL#";

        public static string Trazabilidad_key = "#TRAZABILIDAD#";

        public static string Pliego_condiciones_key = "#PLEC_CONDICIONS#";

        public static string Mostres_key = "#MOSTRES#";

        public static string Observacions_informe_key = "#OBSERVACIONS_INFORME#";

        public static string Dir_cp_key = "#DIR_CP#";

        public static string Dir_municipi_key = "#DIR_MUNICIPI#";

        public static string Dir_direccio_key = "#DIR_DIRECCIO#";

        public static string Data_auditoria_anterior_key = "#DAANT#";

        public static string Data_comite_certificacio_key = "#DCOMIT#";

        public static string Data_emisio_certificat_key = "#DCERT#";

        public static string Data_fi_certificat_key = "#DFICERT#";

        public static string Data_contracte_us_marca_key = "#DMARCA#";

        public static string Data_pla_auditoria_key = "#DPLA#";

        public static string Numero_certificat_key = "#NCERT#";

        public static string Tipus_auditoria_key = "#TIPUSAUDITORIA#";

        public static string Resultados_analiticos_key = "#RESULTADOS_ANALITICOS#";

        public static string Resultados_analiticos_sensorial_key = "#RESULTADOS_ANALITICOS_SENSORIALES#";

        public static string Marques_taula_key = "#MARQUES_TAULA#";

        public static string Numero_centre_key = "#NCP#";

        /// <summary>
        /// Differs from #DIRECCIO_CENTRE_PRINCIPAL#. This one is filled from Direccio, while the
        /// principal-centre token is filled from DireccioCentre.
        /// </summary>
        public static string Direccio_centre_key = "#DIRECCIO_CENTRE#";

        public static string Direccio_centre_principal_key = "#DIRECCIO_CENTRE_PRINCIPAL#";

        /// <summary>
        /// Filled from DireccionsCentres in the full report dictionary.
        /// </summary>
        public static string Direccions_centres_key = "#DIRECCIONS_CENTRES#";
    }
}
