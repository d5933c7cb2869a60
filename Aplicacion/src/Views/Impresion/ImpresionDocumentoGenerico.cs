/*
 * Prints, previews, emails or exports to PDF one or several sales or purchase documents of a
 * single type, using a Crystal Reports report driven by the held ReportLoader. Every public path
 * runs the same pipeline. ObtenerDatos fetches a DataSet from the unit of work, either by a
 * series/number list or by conditions. ResolverInforme picks the .rpt file, and CargarInforme
 * opens it in the loader and binds data, subreports, formulas and parameters. Imprimir then sends
 * the report to a printer, EnviarMail and ExportarPdf extract it to a PDF, and ExportarPdfFirmado
 * can also sign that PDF. The OpcionesImpresionDocumento passed in is changed along the way
 * (ParametrosPorDefecto, ImpresoraTpv), so a caller that reuses one instance sees those changes.
 */
using BelteFen;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Impresión genérica de cualquier documento de venta (cliente) o compra (proveedor):
    /// imprime, visualiza o exporta a PDF un documento (o varios documentos del mismo tipo)
    /// usando el informe asociado a su serie.
    /// </summary>
    public class ImpresionDocumentoGenerico
    {
        /// <summary>
        /// Relative folder that Ruta appends to the application path. The trailing backslash is
        /// needed because Ruta concatenates with no separator, e.g. "Listados\" + "PresVenta.rpt".
        /// </summary>
        public const string CARPETA = @"Listados\";

        /// <summary>
        /// One loader is shared by every call on this instance. Each CargarInforme opens a new
        /// report into it, and Imprimir and PreparaEmailDelVisor overwrite its email and print
        /// settings, so successive calls reuse and replace that state.
        /// </summary>
        private readonly ReportLoader loader;

        public ImpresionDocumentoGenerico(string claveRegistro = "")
        {
            // A blank or whitespace key falls back to the parameterless ReportLoader constructor.
            loader = claveRegistro.IsNullOrEmptyOrWhiteSpace() ? new ReportLoader() : new ReportLoader(claveRegistro);
        }

        /// <summary>
        /// Lets internal code reuse an already opened loader instead of building a new one.
        /// </summary>
        internal ImpresionDocumentoGenerico(ReportLoader loaderAbierto)
        {
            loader = loaderAbierto;
        }

        public ReportLoader Loader => loader;

        // =========================================================================
        // Mapeos entre TipoDoc y los códigos que esperan los informes/SP
        // =========================================================================

        public static string CodigoTipo(TipoDoc tipo)
        {
            // Two-letter codes sent as TipoDoc in the data request. Any other type gives null,
            // which GetDataSet and ObtenerDatos treat as not printable here.
            switch (tipo)
            {
                case TipoDoc.Presupuestos_venta: return "PR";
                case TipoDoc.ContratosVenta: return "CV";
                case TipoDoc.Pedidos_venta: return "PV";
                case TipoDoc.Albaranes_venta: return "AV";
                case TipoDoc.Facturas_venta: return "FV";
                case TipoDoc.ContratosCompra: return "CC";
                case TipoDoc.Pedidos_compra: return "PC";
                case TipoDoc.Albaranes_compra: return "AC";
                case TipoDoc.Facturas_compra: return "FC";
                default: return null;
            }
        }

        // Nombre de fichero y asunto del email del PRIMER documento de un envío
        private static void NombreYAsuntoMail(TipoDoc tipo, string serie, long numero, out string fichero, out string asunto)
        {
            // N is used for the file name and N2, with a space after the dash, for the subject.
            // Serie "A" and numero 15 give "Factura_venta_A-15" and "Factura de venta nº A- 15".
            string N = serie + "-" + numero.ToString();
            string N2 = serie + "- " + numero.ToString();
            switch (tipo)
            {
                case TipoDoc.ContratosCompra: fichero = "Contrato_compra_" + N; asunto = "Contrato compra nº " + N2; break;
                case TipoDoc.Pedidos_compra: fichero = "Pedido_compra_" + N; asunto = "Pedido de compra nº " + N2; break;
                case TipoDoc.Albaranes_compra: fichero = "Albaran_compra_" + N; asunto = "Albarán de compra nº " + N2; break;
                case TipoDoc.Facturas_compra: fichero = "Factura_compra_" + N; asunto = "Factura de compra nº " + N2; break;
                case TipoDoc.ContratosVenta: fichero = "Contrato_venta_" + N; asunto = "Contrato venta nº " + N2; break;
                case TipoDoc.Presupuestos_venta: fichero = "Proforma_venta_" + N; asunto = "Proforma de venta nº " + N2; break;
                case TipoDoc.Pedidos_venta: fichero = "Pedido_venta_" + N; asunto = "Pedido de venta nº " + N2; break;
                case TipoDoc.Albaranes_venta: fichero = "Albaran_venta_" + N; asunto = "Albarán de venta nº " + N2; break;
                case TipoDoc.Facturas_venta: fichero = "Factura_venta_" + N; asunto = "Factura de venta nº " + N2; break;
                default: fichero = "Documento_" + N; asunto = "Documento nº " + N2; break;
            }
        }

        // Email de un ENVÍO MULTIPLE (varios documentos en un mismo Crystal/PDF)
        private static void NombreYAsuntoMailVarios(TipoDoc tipo, out string fichero, out string asunto)
        {
            switch (tipo)
            {
                case TipoDoc.ContratosCompra: fichero = "Contratos_compra"; asunto = "Contratos de compra"; break;
                case TipoDoc.Pedidos_compra: fichero = "Pedidos_compra"; asunto = "Pedidos de compra"; break;
                case TipoDoc.Albaranes_compra: fichero = "Albaranes_compra"; asunto = "Albaranes de compra"; break;
                case TipoDoc.Facturas_compra: fichero = "Facturas_compra"; asunto = "Facturas de compra"; break;
                case TipoDoc.ContratosVenta: fichero = "Contratos_venta"; asunto = "Contratos de venta"; break;
                case TipoDoc.Presupuestos_venta: fichero = "Proformas_venta"; asunto = "Proformas de venta"; break;
                case TipoDoc.Pedidos_venta: fichero = "Pedidos_venta"; asunto = "Pedidos de venta"; break;
                case TipoDoc.Albaranes_venta: fichero = "Albaranes_venta"; asunto = "Albaranes de venta"; break;
                case TipoDoc.Facturas_venta: fichero = "Facturas_venta"; asunto = "Facturas de venta"; break;
                default: fichero = "Documentos"; asunto = "Documentos"; break;
            }
        }

        // =========================================================================
        // Resolución del informe (.rpt) — local a la carpeta Listados\ de WPF
        // =========================================================================

        private static string Ruta(string nombre) => Funciones.PathAplicacion() + CARPETA + nombre;

        /// <summary>
        /// Returns the full path only when the name is non-blank and the file exists under
        /// Listados. Otherwise it returns null, which lets NombreInforme chain candidates with ??.
        /// </summary>
        private static string SiExiste(string nombre)
        {
            if (nombre.IsNullOrEmptyOrWhiteSpace()) return null;
            string p = Ruta(nombre);
            return File.Exists(p) ? p : null;
        }

        /// <summary>
        /// Precedence is: InformeForzado if its file exists, then the fixed early returns (packing
        /// list, TPV ticket, summarised invoice), then the per-series report, then the general
        /// parameter, then the default name in honest. Early returns and the default are returned
        /// without checking that the file exists; ResolverInforme does that check.
        /// </summary>
        public static string NombreInforme(TipoDoc tipo, string serie, OpcionesImpresionDocumento opc)
        {
            opc = opc ?? new OpcionesImpresionDocumento();
            ParametrosDto p = OAS.ParametrosGenerales;

            string pathFijo = SiExiste(opc.InformeForzado);   // p.ej. packing list, decidido por el llamador
            if (pathFijo != null) return pathFijo;

            string honest = null, param = null, porSerieRpt = null;
            switch (tipo)
            {
                case TipoDoc.Presupuestos_venta:
                    honest = "PresVenta.rpt"; param = p.rpt_presupuestos_venta; break;
                case TipoDoc.ContratosVenta:
                    honest = "ContratosVenta.rpt"; param = p.rpt_contrato_venta;
                    porSerieRpt = OAS.colSeriesContratosVenta.FirstOrDefault(x => x.Serie == serie)?.Report_habitual; break;
                case TipoDoc.Pedidos_venta:
                    honest = "PedidosVenta.rpt";
                    // For sales orders the customer-facing parameter is used only when
                    // InformeParaCliente is set and that parameter has a value; otherwise
                    // rpt_pedidos_venta is used.
                    param = opc.InformeParaCliente && p.rpt_pedidos_venta_cliente.HasValue() ? p.rpt_pedidos_venta_cliente : p.rpt_pedidos_venta;
                    break;
                case TipoDoc.Albaranes_venta:
                    // Packing list takes priority over the TPV ticket. Both skip the series and
                    // parameter lookups.
                    if (opc.PackingList) return Ruta("PackingListAlbaran.rpt");
                    if (opc.ImpresoraTpv) return Ruta("AlbaranVentaTicket.rpt");
                    honest = "AlbaranVenta.rpt"; param = p.rpt_albaranes_venta; break;
                case TipoDoc.Facturas_venta:
                    if (opc.TipoInformeFactura == TipoInformeFacVenta.Resumida) return Ruta("FacturasVentaResumen.rpt");
                    honest = "FacturasVenta.rpt";
                    param = p.rpt_facturas_venta;
                    // FormatoEstandar skips the series-specific invoice report, so the general
                    // parameter or FacturasVenta.rpt applies.
                    porSerieRpt = opc.FormatoEstandar ? null : OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == serie)?.Report_habitual;
                    break;
                case TipoDoc.ContratosCompra:
                    honest = "ContratosCompra.rpt"; param = p.rpt_contrato_compra;
                    porSerieRpt = OAS.colSeriesContratosCompra.FirstOrDefault(x => x.Serie == serie)?.Report_habitual; break;
                case TipoDoc.Pedidos_compra:
                    honest = "PedidosCompra.rpt"; param = p.rpt_pedido_compra;
                    porSerieRpt = OAS.colSeriesPedidosCompra.FirstOrDefault(x => x.Serie == serie)?.Report_habitual; break;
                case TipoDoc.Albaranes_compra:
                    honest = "AlbaranCompra.rpt"; param = p.rpt_albaran_compra; break;
                case TipoDoc.Facturas_compra:
                    honest = "FacturaCompra.rpt"; param = p.rpt_facturas_compra; break;
                default: return null;
            }

            // Example: the per-series "X.rpt" is missing and the parameter "Y.rpt" exists, so Y's
            // full path is returned. If both are missing, Ruta("FacturasVenta.rpt") is returned
            // whether it exists or not.
            return SiExiste(porSerieRpt) ?? SiExiste(param) ?? Ruta(honest);
        }

        // =========================================================================
        // Acceso a datos (vía UOW)
        // =========================================================================

        public static DataSet GetDataSet(TipoDoc tipo, List<SerieNumero> documentos, List<FacturacionCondicion> condiciones = null)
        {
            // Returns an empty DataSet, never null, without calling the unit of work when the type
            // has no code or neither list has items.
            string codigo = CodigoTipo(tipo);
            bool porNumero = documentos != null && documentos.Count > 0;
            bool porKey = condiciones != null && condiciones.Count > 0;
            if (codigo == null || (!porNumero && !porKey)) return new DataSet();

            // When both lists have items, documents win and Condiciones is sent as null. With only
            // conditions, Documentos is an empty list rather than null.
            DataSet ds = OAS.Uow.Impresion.GetDataSetDocumento(new ImpresionDocumentoRequestDto
            {
                TipoDoc = codigo,
                Documentos = porNumero ? documentos : new List<SerieNumero>(),
                Condiciones = porNumero ? null : condiciones,
            });
            if (ds == null) ds = new DataSet();
            return ds;
        }

        /// <summary>
        /// Data counts as present only when the first table has at least one row; other tables are
        /// not checked.
        /// </summary>
        private static bool HayDatos(DataSet ds) => ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;

        private static List<SerieNumero> Uno(string serie, long numero)
            => new List<SerieNumero> { new SerieNumero { Serie = serie, Numero = numero } };

        // =========================================================================
        // Imprimir
        // =========================================================================

        /// Devuelve false si no ha inicializado el pdf para imprimir;
        public bool Imprimir(TipoDoc tipo, string serie, long numero, OpcionesImpresionDocumento opc = null)
            => Imprimir(tipo, Uno(serie, numero), null, opc);

        /// Un envío = un informe que puede recoger VARIOS documentos del mismo tipo.
        public bool Imprimir(TipoDoc tipo, List<SerieNumero> documentos, OpcionesImpresionDocumento opc = null)
            => Imprimir(tipo, documentos, null, opc);

        /// Informe único por CONDICIONES (resumen de documentos/periodo).
        public bool Imprimir(TipoDoc tipo, List<FacturacionCondicion> condiciones, OpcionesImpresionDocumento opc = null)
            => Imprimir(tipo, null, condiciones, opc);

        /// <summary>
        /// Applies the options, may return true early without printing, then fetches and binds the
        /// data, sets the viewer's email defaults and prints. It returns false only when Preparar
        /// fails, and the reason has already been recorded in LiteralList.
        /// </summary>
        private bool Imprimir(TipoDoc tipo, List<SerieNumero> documentos, List<FacturacionCondicion> condiciones, OpcionesImpresionDocumento opc)
        {
            opc = opc ?? new OpcionesImpresionDocumento();
            loader.ObviarNoImprimir = opc.ObviarNoImprimir;

            // TPV printing counts only when the chosen ticket printer name (main or alternate) is
            // configured for this PC.
            bool queImpresoraTpv = opc.ImpresoraTpv &&
                (opc.ImpresoraAlternativaTpv
                    ? OAS.ParametrosGeneralesPorPC.TPV_Nombre_impresora_tickets_alt.HasValue()
                    : OAS.ParametrosGeneralesPorPC.TPV_Nombre_impresora_tickets.HasValue());
            // When the configured print type is NoImprimir, the call returns true and does
            // nothing. ObviarNoImprimir, a usable TPV printer or direct printing each override
            // this.
            if (loader.PrinterSettings.TipoImpresion == TipoImpresionEnum.NoImprimir && !opc.ObviarNoImprimir && !queImpresoraTpv && !opc.ImprimirDirecto) return true;

            // Default parameters stay on if already requested. Otherwise they are switched on when
            // direct printing, a printer name, a usable TPV printer or the RemotaPorNombre print
            // type applies, and they stay off only when none of these hold.
            opc.ParametrosPorDefecto = opc.ParametrosPorDefecto || !(!opc.ImprimirDirecto && !opc.NombreImpresora.HasValue() && !queImpresoraTpv && loader.PrinterSettings.TipoImpresion != TipoImpresionEnum.RemotaPorNombre);

            if (!Preparar(tipo, documentos, condiciones, opc, out DataSet ds)) return false;
            // Must follow Preparar because it reads the Cabecera table from the fetched ds.
            PreparaEmailDelVisor(tipo, documentos, ds);

            // The first argument is true for direct printing or a named printer. A null printer
            // name is passed as "".
            loader.Imprimir(opc.ImprimirDirecto || opc.NombreImpresora.HasValue(), opc.ImpresoraTpv, opc.ImpresoraAlternativaTpv, opc.NombreImpresora ?? "");
            ds.Dispose();
            return true;
        }

        // =========================================================================
        // Enviar por mail
        // =========================================================================

        /// Devuelve false si no ha podido crear el email;
        public bool EnviarMail(TipoDoc tipo, string serie, long numero, string persona, OpcionesImpresionDocumento opc = null, string nombreFichero = null, string asunto = null)
            => EnviarMail(tipo, Uno(serie, numero), persona, opc, nombreFichero, asunto);

        /// Un envío = un informe que puede recoger VARIOS documentos del mismo tipo.
        public bool EnviarMail(TipoDoc tipo, List<SerieNumero> documentos, string persona, OpcionesImpresionDocumento opc = null, string nombreFichero = null, string asunto = null)
        {
            opc = opc ?? new OpcionesImpresionDocumento();
            // A null or empty list returns false before any data access, with no message added.
            if (documentos == null || documentos.Count == 0) return false;
            // Email always uses default parameters, so SetDatosEspecificos fills every parameter
            // still without a value.
            opc.ParametrosPorDefecto = true;
            if (!Preparar(tipo, documentos, null, opc, out DataSet ds)) return false;

            // The file name and subject come from the first document even when several are sent. A
            // non-blank nombreFichero or asunto from the caller replaces them.
            NombreYAsuntoMail(tipo, documentos[0].Serie, documentos[0].Numero, out string nombre, out string asuntoAuto);
            // The PDF is written to the user's temp folder under the chosen name.
            string path = Funciones.getPathCompletoPdfString(Path.GetTempPath(), nombreFichero.HasValue() ? nombreFichero : nombre);
            loader.ExtractTo(path);
            ds.Dispose();

            // EnviarPdfPorMail is async void, so this method returns true without waiting for the
            // mail step to finish.
            EnviarPdfPorMail(path, asunto.HasValue() ? asunto : asuntoAuto, persona);
            return true;
        }

        private static async void EnviarPdfPorMail(string rutaPdf, string asunto, string persona)
        {
            // Recipients come from the person code. A per-PC setting chooses between creating a
            // draft through the Graph helper and the EnviarMail popup, which itself uses MAPI or
            // not according to another setting.
            List<string> destinos = Aplicacion.Views.ImpresionV2.ReportService.EmailsDePersona(persona);
            if (OAS.ParametrosGeneralesPorPC.Utilizar_ms_graph_api.ToBool())
                await Aplicacion.Views.Email.GraphApiDraftHelper.CrearBorradorYAbrirAsync(asunto, "",
                    new List<string> { rutaPdf }, destinos);
            else
            {
                Globales.Helpers.EnviarMail em = new Globales.Helpers.EnviarMail();
                em.AddAttachment(rutaPdf);
                destinos.ForEach(x => em.addPara(x));
                em.EnviarPopup(OAS.ParametrosGeneralesPorPC.Utilizar_mapi.ToBool(), asunto, "");
            }
        }

        /// <summary>
        /// Sets the viewer's suggested PDF name and subject. It sets recipients only when the
        /// header rows carry exactly one distinct non-empty Codigo_persona; otherwise EmailsPara is
        /// left as it was.
        /// </summary>
        private void PreparaEmailDelVisor(TipoDoc tipo, List<SerieNumero> documentos, DataSet ds)
        {
            string nombre, asunto;
            // A single document gets the numbered name. Any other count, including a null list
            // when printing by conditions, gets the plural name.
            if (documentos != null && documentos.Count == 1) NombreYAsuntoMail(tipo, documentos[0].Serie, documentos[0].Numero, out nombre, out asunto);
            else NombreYAsuntoMailVarios(tipo, out nombre, out asunto);
            loader.NombrePdfEmail = nombre;
            loader.AsuntoEmail = asunto;

            DataTable cab = ds.Tables.Contains("Cabecera") ? ds.Tables["Cabecera"] : null;
            if (cab == null || !cab.Columns.Contains("Codigo_persona")) return;
            // Rows with codes "C1", "C1" and "" reduce to ["C1"], so recipients are set. Rows with
            // "C1" and "C2" give two entries, and EmailsPara is not touched.
            List<string> destinatarios = cab.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Codigo_persona"])).Where(p => p.HasValue()).Distinct().ToList();
            if (destinatarios.Count == 1) loader.EmailsPara = Aplicacion.Views.ImpresionV2.ReportService.EmailsDePersona(destinatarios[0]);
        }

        // =========================================================================
        // Exportar a PDF
        // =========================================================================

        /// Devuelve el path del pdf generado o null si se produce algún error
        public string ExportarPdf(TipoDoc tipo, string serie, long numero, string rutaPdf, OpcionesImpresionDocumento opc = null)
            => ExportarPdf(tipo, Uno(serie, numero), rutaPdf, opc);

        /// Un envío = un informe que puede recoger VARIOS documentos del mismo tipo.
        public string ExportarPdf(TipoDoc tipo, List<SerieNumero> documentos, string rutaPdf, OpcionesImpresionDocumento opc = null)
        {
            // Unlike Imprimir, this does not go through Preparar. Data is fetched outside the
            // lock, and only the open, bind and extract steps run under
            // LoteInformesCrystal.BloqueoCrystal, so exports from several threads take turns on
            // the report work.
            opc = opc ?? new OpcionesImpresionDocumento();
            // Always forces default parameters so no parameter is left without a value in the
            // exported file.
            opc.ParametrosPorDefecto = true;
            if (!ObtenerDatos(tipo, documentos, null, out DataSet ds)) return null;

            lock (LoteInformesCrystal.BloqueoCrystal)
            {
                // A return inside the lock still releases it. The method returns null when the
                // report cannot be resolved.
                if (!CargarInforme(tipo, ds, opc)) return null;
                loader.ExtractTo(rutaPdf);
            }
            ds.Dispose();
            return rutaPdf;
        }

        /// Exporta a PDF y, si pathCertificado no está vacío, le aplica una firma digital.
        public string ExportarPdfFirmado(TipoDoc tipo, string serie, long numero, string carpeta, string nombreSinExtension, string pathCertificado, string passwordCertificado, OpcionesImpresionDocumento opc = null)
        {
            // The target path is built from the folder and the name; this same path is returned
            // whether or not the file gets signed.
            string path = Funciones.getPathCompletoPdfString(carpeta, nombreSinExtension);
            if (ExportarPdf(tipo, serie, numero, path, opc) == null) return null;
            // Signing happens only when a certificate path is given and the file exists. Otherwise
            // the plain PDF is returned. The signer is given an output path in the temp folder
            // with the same name, and the signed file then replaces the exported one.
            if (!pathCertificado.IsNullOrEmptyOrWhiteSpace() && File.Exists(pathCertificado))
            {
                // The certificate is opened with a password only when one is given.
                Cert cert = !string.IsNullOrEmpty(passwordCertificado) ? new Cert(pathCertificado, passwordCertificado) : new Cert(pathCertificado);
                MetaData md = new MetaData { Author = "Autor", Title = "Titulo", Subject = "Sujeto", Creator = "Creator", Producer = "Producer" };
                string pathFirmado = Funciones.getPathCompletoPdfString(Path.GetTempPath(), nombreSinExtension);
                var firmador = new PDFSigner(path, pathFirmado, cert, md);
                firmador.Sign("Razon", "Contacto", "Location", false);
                File.Copy(pathFirmado, path, true);
            }
            return path;
        }

        // =========================================================================
        // Internos: obtener datos, elegir informe, pasarle los datos
        // =========================================================================

        // UI: obtener datos + elegir + rellenar (con la lógica de informe de ResolverInforme)
        private bool Preparar(TipoDoc tipo, List<SerieNumero> documentos, List<FacturacionCondicion> condiciones, OpcionesImpresionDocumento opc, out DataSet ds)
        {
            // Short-circuits, so a report is resolved only once data exists, since ResolverInforme
            // reads ds.Tables[0].
            return ObtenerDatos(tipo, documentos, condiciones, out ds)
                && CargarInforme(tipo, ds, opc);
        }

        // (2) Datos. Devuelve false (y anuncia el mensaje) si no se puede o no hay nada.
        internal static bool ObtenerDatos(TipoDoc tipo, List<SerieNumero> documentos, List<FacturacionCondicion> condiciones, out DataSet ds)
        {
            // ds stays null on the early false returns. In the empty-data case it holds the empty
            // DataSet from GetDataSet.
            ds = null;
            // Failures are recorded in LiteralList and reported as false rather than thrown.
            if (CodigoTipo(tipo) == null) { Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Este tipo de documento no se puede imprimir desde aquí."); return false; }
            // Any exception from the data layer becomes an error message and a false result.
            try { ds = GetDataSet(tipo, documentos, condiciones); }
            catch (Exception ex) { Aplicacion.Extensions.LiteralManager.LiteralList.AddError(ex.Message); return false; }
            // The message lists documents as Serie/Numero, e.g. "No existe ningún documento FV
            // A/15, A/16 (respuesta vacía)." The conditions text is used whenever a conditions
            // list was passed.
            if (!HayDatos(ds)) { Aplicacion.Extensions.LiteralManager.LiteralList.AddError(condiciones != null ? "No existe ningún documento " + CodigoTipo(tipo) + " con las condiciones indicadas (respuesta vacía)." : "No existe ningún documento " + CodigoTipo(tipo) + " " + string.Join(", ", documentos.Select(d => $"{d.Serie}/{d.Numero}")) + " (respuesta vacía)."); return false; }
            return true;
        }

        // (1)+(3) Informe + rellenar.
        private bool CargarInforme(TipoDoc tipo, DataSet ds, OpcionesImpresionDocumento opc)
        {
            // The order is: resolve the path, open the report, bind data and set formulas and
            // parameters, then GetFormulas last, once every value has been set.
            string path = ResolverInforme(tipo, ds, opc);
            if (path == null) return false;
            loader.OpenReport(path);
            RellenarDatos(tipo, ds, opc);
            loader.GetFormulas();
            return true;
        }

        // (1) Selección de informe. Sólo lee ds + opc (ahí están los ajustes de forzado,
        // p.ej. ImpresoraTpv) y la config por serie (estáticas).
        internal static string ResolverInforme(TipoDoc tipo, DataSet ds, OpcionesImpresionDocumento opc)
        {
            opc = opc ?? new OpcionesImpresionDocumento();
            // Series are read from the first table's Serie column. Only a single distinct series
            // reaches NombreInforme; mixed series or a missing column give null, so per-series
            // reports are skipped.
            List<string> series = ds.Tables[0].Columns.Contains("Serie")
                ? ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Serie"])).Distinct().ToList() : new List<string>();
            string serie = series.Count == 1 ? series[0] : null;

            // Side effect: invoice series flagged for TPV printing set opc.ImpresoraTpv, which
            // Imprimir later passes to loader.Imprimir. This does not change which invoice report
            // is chosen, because NombreInforme only checks ImpresoraTpv for delivery notes.
            if (tipo == TipoDoc.Facturas_venta && serie != null && !opc.FormatoEstandar && (OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == serie)?.Imprimir_por_impresora_tpv ?? false))
                opc.ImpresoraTpv = true;

            string path = NombreInforme(tipo, serie, opc);
            // Checks existence again, which also covers the early-return and default paths that
            // NombreInforme does not check.
            if (path == null || !File.Exists(path))
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No se encuentra el informe " + ((path ?? tipo.ToString())) + " en la carpeta Listados\\.");
                return null;
            }
            return path;
        }

        /// <summary>
        /// Binds the DataSet to the main report first, then to the subreports, formulas and
        /// parameters.
        /// </summary>
        internal void RellenarDatos(TipoDoc tipo, DataSet ds, OpcionesImpresionDocumento opc)
        {
            loader.SetDataSource(ds);
            SetDatosEspecificos(ds, tipo, opc);
        }

        // =========================================================================
        // Los parámetros concretos de cada documento
        // =========================================================================

        private void SetDatosEspecificos(DataSet ds, TipoDoc tipo, OpcionesImpresionDocumento opc)
        {
            // Each subreport gets the whole DataSet and then has its tables matched by name. If
            // that throws, each subreport table whose Location names a DataSet table is bound on
            // its own, and unmatched tables are left unbound.
            foreach (CrystalDecisions.CrystalReports.Engine.ReportDocument rdsub in loader.reporte.Subreports)
            {
                try
                {
                    rdsub.SetDataSource(ds);
                    ReportLoader.AsignarTablasPorNombre(rdsub, ds);
                }
                catch (Exception)
                {
                    foreach (CrystalDecisions.CrystalReports.Engine.Table tbl in rdsub.Database.Tables)
                        if (ds.Tables.Contains(tbl.Location)) tbl.SetDataSource(ds.Tables[tbl.Location]);
                }
            }
            loader.reporte.SetDatabaseLogon("usuario", "pass");

            // Formula values are set only for options that have a value, and unset ones keep the
            // report's own defaults. RecortarDigitos is also forced to "0" by
            // ImpresionHelper.NoRecortarDigitosPorTeclado.
            if (opc.NoRecortarDigitos || ImpresionHelper.NoRecortarDigitosPorTeclado) loader.AddFormulaValue("RecortarDigitos", "0");
            // The valuation option is passed as the integer value of its enum.
            if (opc.Valoracion.HasValue) loader.AddFormulaValue("ValoracionDocumentos", ((int)opc.Valoracion.Value).ToString());
            if (opc.PackingList) loader.AddFormulaValue("NoValorado", "1");
            if (opc.SinDetalle.HasValue) loader.AddFormulaValue("SinDetalle", opc.SinDetalle.Value ? "1" : "0");
            if (opc.TipoGrupo.HasValue) loader.AddFormulaValue("TipoGrupo", opc.TipoGrupo.Value.ToString());
            if (opc.Firma.HasValue()) loader.AddFormulaText("Firma", opc.Firma);
            if (opc.FirmaWho.HasValue()) loader.AddFormulaText("Firma_Who", opc.FirmaWho);
            if (opc.FirmaWhen.HasValue()) loader.AddFormulaText("Firma_When", opc.FirmaWhen);
            // These two formulas take "true"/"false", while SinDetalle and NoValorado take
            // "1"/"0".
            if (opc.SinCliente.HasValue) loader.AddFormulaValue("sin_cliente", opc.SinCliente.Value ? "true" : "false");
            if (opc.SinPalabraCopia.HasValue) loader.AddFormulaValue("Sin_palabra_copia", opc.SinPalabraCopia.Value ? "true" : "false");
            // TituloForzado is sent whenever it is not null, so an empty string is still sent,
            // unlike the Firma texts, which need a value.
            if (opc.TituloForzado != null) loader.AddFormulaText("TituloForzado", opc.TituloForzado);

            // Every row of the Mensajes table contributes its Descripcion, joined with CRLF into
            // mensajes_pie.
            if (ds.Tables.Contains("Mensajes") && ds.Tables["Mensajes"].Rows.Count > 0)
                loader.AddFormulaText("mensajes_pie", string.Join("\r\n", ds.Tables["Mensajes"].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["Descripcion"]))));

            if (opc.ParametrosPorDefecto)
            {
                // Purchase delivery notes get fixed values for these five named parameters before
                // the remaining ones are defaulted.
                if (tipo == TipoDoc.Albaranes_compra)
                {
                    loader.AddParameter("No mostrar datos del lote", false);
                    loader.AddParameter("No mostrar datos analíticos", false);
                    loader.AddParameter("No mostrar añada", false);
                    loader.AddParameter("AlbaranValorado", true);
                    loader.AddParameter("ArtículoAuxiliar", false);
                }
                // Skipped when ParametrosPorDefecto is false; in that case parameters without a
                // value are left as they are.
                loader.RellenaParametrosSinValor();
            }
        }
    }
}
