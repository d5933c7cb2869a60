/*
 * Picks a report template and loads its data for one of several document types tied to a list of
 * Guid ids. A caller packs the ids, document type, listing date and footer text with
 * GenerarDiccionario and passes that dictionary to GetDatos. GetDatos queries through Pedir and
 * sets NombreInforme from values in the first returned row. SetDatosEspecificos then binds
 * DataSource to two optional subreports and reads the same dictionary for formula texts.
 * NombreInforme is only meaningful once GetDatos has run for the current document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Aplicacion.Extensions;
using System.IO;
using BelteFen;
using Globales;
using System.Linq;

namespace Aplicacion.Views.Impresion
{
    public class ExpedientesBehavior : IImpresionBehavior
    {
        /// <summary>
        /// These keys are written by GenerarDiccionario and read by GetDatos and
        /// SetDatosEspecificos, so the same constant must be used on both sides.
        /// </summary>
        const string __KEY_TIPO_INFORME = "__KEY_TIPO_INFORME";
        const string __KEY_IDS = "__KEY_IDS";
        const string __KEY_FECHA_LISTADO = "__KEY_FECHA_LISTADO";
        const string __KEY_TEXTO_PIE_PAGINA = "__KEY_TEXTO_PIE_PAGINA";

        #region "CAMPOS"
        /// <summary>
        /// Only a DataSet value here gets bound to the subreports in SetDatosEspecificos.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// Set by GetDatos for each document type. It keeps its previous value when GetDatos
        /// returns null, or returns early because a query found no rows, except for the two types
        /// that set the path before querying.
        /// </summary>
        public string NombreInforme { get; set; }

        public string NamePDF { get; set; }
        #endregion

        #region "PUBLIC METHODS "
        /// <summary>
        /// The ids list goes into the dictionary as the same list instance, not a copy. The type is
        /// stored boxed, which GetDatos unboxes.
        /// </summary>
        public static Dictionary<string, object> GenerarDiccionario(List<Guid> Ids, TipoDocExpediente tipo, string fecha, string texto_pie_pagina)
        {
            return new Dictionary<string, object>
            {
                { __KEY_TIPO_INFORME, tipo },
                { __KEY_IDS, Ids },
                { __KEY_FECHA_LISTADO, fecha },
                { __KEY_TEXTO_PIE_PAGINA, texto_pie_pagina }
            };
        }

        /// <summary>
        /// Returns null when data is not a dictionary, has no type key, or holds a type with no
        /// case below. Returns an empty DataSet when the query finds nothing, so "no request" and
        /// "no rows" reach the caller as different results.
        /// </summary>
        public object GetDatos(object data)
        {
            Dictionary<string, object> dict = data as Dictionary<string, object>;

            // Stays null when the ids key is absent; Pedir then queries with an empty list.
            List<Guid> Ids = null;
            if (dict != null && dict.Keys.Contains(__KEY_IDS))
            {
                Ids = (List<Guid>)dict[__KEY_IDS];
            }

            if (dict != null)
            {
                if (dict.Keys.Contains(__KEY_TIPO_INFORME))
                {
                    TipoDocExpediente tipo = (TipoDocExpediente)dict[__KEY_TIPO_INFORME];

                    switch (tipo)
                    {
                        case TipoDocExpediente.Certificat1:
                            DataSet ds1 = Pedir("Certificados", Ids);

                            if (ds1 == null)
                            {
                                return new DataSet();
                            }

                            // Only the first row's fk_do chooses the template. Pedir returns a
                            // DataSet only when table 0 has a row, so Rows[0] exists here.
                            // Example: fk_do 3 tries ExpedientesCertificado3.rpt and falls back to
                            // ExpedientesCertificado.rpt if that file is not on disk.
                            int fk_do = ds1.Tables[0].Rows[0]["fk_do"].ToInt();
                            NombreInforme = Funciones.PathAplicacion() + $@"Listados\ExpedientesCertificado{fk_do}.rpt";
                            if (!File.Exists(NombreInforme))
                            {
                                NombreInforme = Funciones.PathAplicacion() + @"Listados\ExpedientesCertificado.rpt";
                            }
                            return ds1;
                        case TipoDocExpediente.Certificat072022:
                            DataSet ds1072022 = Pedir("Certificados", Ids);

                            if(ds1072022 == null)
                            {
                                return new DataSet();
                            }

                            int fk_do_072022 = ds1072022.Tables[0].Rows[0]["fk_do"].ToInt();
                            // Same rule with the _072022 suffix, e.g. fk_do 3 tries
                            // ExpedientesCertificado3_072022.rpt before the generic _072022 file.
                            NombreInforme = Funciones.PathAplicacion() + $@"Listados\ExpedientesCertificado{fk_do_072022}_072022.rpt";
                            if (!File.Exists(NombreInforme))
                            {
                                NombreInforme = Funciones.PathAplicacion() + @"Listados\ExpedientesCertificado_072022.rpt";
                            }
                            return ds1072022;
                        case TipoDocExpediente.InformeFavorable:
                            // The path is set before the query, so it stays set even when an empty
                            // DataSet comes back.
                            NombreInforme = Funciones.PathAplicacion() + @"Listados\ExpedientesInformeFavorable.rpt";
                            return Pedir("Informes", Ids) ?? new DataSet();
                        case TipoDocExpediente.AnnexTecnic:
                            DataSet ds2 = Pedir("Anexos", Ids);

                            if (ds2 == null)
                            {
                                return new DataSet();
                            }

                            // The IF template is used when the code contains "IF" (case-sensitive)
                            // and is not exactly "IF" in any case. For example "IF-12" gives the
                            // IF template, "IF" gives the plain one, and "if-12" gives the plain
                            // one.
                            string codigo = ds2.Tables[0].Rows[0]["Numero_certificado"].ToString();
                            if (codigo.Contains("IF") && codigo.ToUpper() != "IF")
                            {
                                NombreInforme = Funciones.PathAplicacion() + @"Listados\ExpedientesAnexoTecnicoIF.rpt";
                            }
                            else
                            {
                                NombreInforme = Funciones.PathAplicacion() + @"Listados\ExpedientesAnexoTecnico.rpt";
                            }
                            return ds2;
                        case TipoDocExpediente.AnnexTecnic072022:
                            DataSet ds2072022 = Pedir("Anexos", Ids);

                            if(ds2072022 == null)
                            {
                                return new DataSet();
                            }

                            // Same IF rule as above, choosing between the _072022 templates.
                            string codigo2022 = ds2072022.Tables[0].Rows[0]["Numero_certificado"].ToString();
                            if(codigo2022.Contains("IF") && codigo2022.ToUpper() != "IF")
                            {
                                NombreInforme = Funciones.PathAplicacion() + @"Listados\ExpedientesAnexoTecnicoIF_072022.rpt";
                            }
                            else
                            {
                                NombreInforme = Funciones.PathAplicacion() + @"Listados\ExpedientesAnexoTecnico_072022.rpt";
                            }

                            return ds2072022;
                        case TipoDocExpediente.CartaResolucio:
                            DataSet ds3 = Pedir("CartaResolucion", Ids);

                            if (ds3 == null)
                            {
                                return new DataSet();
                            }

                            // The IF rule takes precedence, and fk_do is ignored in that branch.
                            // Otherwise an fk_do-specific letter is tried before the generic one.
                            int fk_do2 = ds3.Tables[0].Rows[0]["fk_do"].ToInt();
                            string codigo2 = ds3.Tables[0].Rows[0]["Numero_certificado"].ToString();
                            if (codigo2.Contains("IF") && codigo2.ToUpper() != "IF")
                            {
                                NombreInforme = Funciones.PathAplicacion() + @"Listados\ExpedientesCartaResolucionIF.rpt";
                            }
                            else
                            {
                                NombreInforme = Funciones.PathAplicacion() + $@"Listados\ExpedientesCartaResolucion{fk_do2}.rpt";
                                if (!File.Exists(NombreInforme))
                                {
                                    NombreInforme = Funciones.PathAplicacion() + @"Listados\ExpedientesCartaResolucion.rpt";
                                }
                            }
                            return ds3;
                        case TipoDocExpediente.Contracte:
                            NombreInforme = Funciones.PathAplicacion() + @"Listados\ExpedientesContratoUso.rpt";
                            return Pedir("Contrato", Ids) ?? new DataSet();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the DataSet only when its first table has at least one row. Otherwise it records
        /// a message in LiteralManager and returns null. Only ApplicationException is caught here;
        /// any other exception reaches the caller.
        /// </summary>
        private static DataSet Pedir(string documento, List<Guid> ids)
        {
            try
            {
                DataSet ds = OAS.Uow.Impresion.GetDataSetExpedientesDocumento(documento, ids ?? new List<Guid>());
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return ds;
                }
                LiteralManager.LiteralList.AddError("No existe el expediente del documento.");
            }
            catch (ApplicationException e)
            {
                LiteralManager.LiteralList.AddError(e.Message);
            }
            return null;
        }

        private object GetDatosCertificadoInforme(object condiciones)
        {
            return null;
        }

        public void SetDatosEspecificos(ReportLoader reporte, object data)
        {
            // Each subreport is checked against null and, when present, gets the whole DataSet.
            if (this.DataSource is DataSet)
            {
                DataSet ds = this.DataSource as DataSet;

                if (reporte.reporte.Subreports["Direcciones"] != null)
                {
                    reporte.reporte.Subreports["Direcciones"].SetDataSource(ds);
                }

                if (reporte.reporte.Subreports["CentresProduccio"] != null)
                {
                    reporte.reporte.Subreports["CentresProduccio"].SetDataSource(ds);
                }
            }

            // data is expected to be the GenerarDiccionario dictionary; its date and footer
            // strings become formula texts.
            var dict = data as Dictionary<string, object>;

            reporte.AddFormulaText("Fecha_listado", (string)dict[__KEY_FECHA_LISTADO]);
            reporte.AddFormulaText("TextoPiePagina", (string)dict[__KEY_TEXTO_PIE_PAGINA]);
        }
        #endregion
    }
}
