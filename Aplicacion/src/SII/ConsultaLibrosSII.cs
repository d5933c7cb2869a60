/*
 * Downloads the SII invoice register for one month, issued or received, and turns the SOAP replies
 * into RegistroAEAT objects with their VAT breakdown lines. DescargarPeriodo builds one query per
 * page and gets the resume key from ClaveDe, which reads the last record of the previous page. It
 * serializes the envelope through a temporary file, sends it via Llamar and hands the reply text
 * to Parsear. Parsear reports whether more pages remain, and the loop goes on until that flag is
 * off, a page comes back empty or the page cap is reached. Rejections surface as
 * InvalidOperationException, either from the HTTP error path or from a fault inside a normal
 * reply.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

using EasySII.Business;
using EasySII.Net;
using EasySII.Xml;
using EasySII.Xml.Silr;
using EasySII.Xml.Sii;
using EasySII.Xml.Soap;

namespace Aplicacion.SII
{
    /// <summary>
    /// Una línea de desglose IVA, tal como la devuelve la AEAT en sus libros.
    /// </summary>
    public class DesgloseAEAT
    {
        /// <summary>
        /// Tipo holds the VAT rate, or the REAGYP compensation percentage on those lines; exempt
        /// and non-subject lines leave every field but Base at zero.
        /// </summary>
        public decimal Tipo { get; set; }
        public decimal TipoRE { get; set; }
        public decimal Base { get; set; }
        public decimal Cuota { get; set; }
        public decimal CuotaRE { get; set; }
    }

    /// <summary>
    /// Una factura tal y como la guarda la AEAT en sus libros, abonos incluidos.
    /// </summary>
    public class RegistroAEAT
    {
        /// <summary>
        /// En las recibidas, el emisor es el proveedor.
        /// </summary>
        public string NIFEmisor { get; set; }
        /// <summary>
        /// Filled only from the IDOtro block when the issuer has no NIF; ClaveDe sends these three
        /// values back in that case.
        /// </summary>
        public string IDOtroEmisor { get; set; }
        public string PaisEmisor { get; set; }
        public string TipoIDOtroEmisor { get; set; }
        public string NumSerieFactura { get; set; }
        /// <summary>
        /// La fecha en el texto de la AEAT (dd-MM-yyyy): es la que hay que devolver para paginar bien.
        /// </summary>
        public string FechaExpedicionTexto { get; set; }
        /// <summary>
        /// Null when the text is missing or not in dd-MM-yyyy form.
        /// </summary>
        public DateTime? FechaExpedicion { get; set; }
        public DateTime? FechaRegContable { get; set; }
        public string TipoFactura { get; set; }
        public string Descripcion { get; set; }
        public string NombreContraparte { get; set; }
        public string NIFContraparte { get; set; }
        public string Estado { get; set; }
        public string CSV { get; set; }
        /// <summary>
        /// Starts empty so Parsear can add lines directly; a record with no breakdown block keeps
        /// an empty list.
        /// </summary>
        public List<DesgloseAEAT> Desglose { get; set; } = new List<DesgloseAEAT>();
    }

    /// <summary>
    /// Descarga los libros registro del SII (emitidas o recibidas) recorriendo las páginas a pelo.
    /// </summary>
    public class ConsultaLibrosSII : Wsd
    {
        // Tope de páginas por consulta.
        private const int MaxPaginas = 200;

        /// <summary>
        /// Descarga todos los registros que la AEAT tiene de un ejercicio y mes, abonos incluidos,
        /// siguiendo la paginación hasta el final.
        /// </summary>
        public static List<RegistroAEAT> DescargarPeriodo(bool emitidas, string nifTitular, string nombreTitular,
            int ejercicio, int mes, X509Certificate2 cert)
        {
            Party titular = new Party { TaxIdentificationNumber = nifTitular, PartyName = nombreTitular };
            // Day 1 of the requested month, since only year and month matter to the query; an
            // invalid mes throws here, before any request is made.
            DateTime fechaMes = new DateTime(ejercicio, mes, 1);
            List<RegistroAEAT> todos = new List<RegistroAEAT>();
            // Last record of the previous page; null on the first pass, so the first request
            // carries no pagination key.
            RegistroAEAT ultimo = null;

            // Each pass is one request; leaving the loop after MaxPaginas pages throws instead of
            // returning a partial list.
            for (int pagina = 1; pagina <= MaxPaginas; pagina++)
            {
                Envelope envelope;
                FiltroConsulta filtro;
                if (emitidas)
                {
                    ARInvoicesQuery consulta = new ARInvoicesQuery();
                    consulta.Titular = titular;
                    consulta.ARInvoice.IssueDate = fechaMes; // mes y año, da igual el día
                    envelope = consulta.GetEnvelope();
                    filtro = envelope.Body.ConsultaLRFacturasEmitidas.FiltroConsulta;
                }
                else
                {
                    APInvoicesQuery consulta = new APInvoicesQuery();
                    consulta.Titular = titular;
                    consulta.APInvoice.IssueDate = fechaMes;
                    envelope = consulta.GetEnvelope();
                    filtro = envelope.Body.ConsultaLRFacturasRecibidas.FiltroConsulta;
                }
                filtro.IDFactura = null; // clave de la factura: no es esto lo que se busca
                filtro.ClavePaginacion = ultimo == null ? null : ClaveDe(ultimo);

                // El serializador escribe a un fichero temporal.
                string dir = Path.Combine(Path.GetTempPath(), "SolrelorSII");
                // CreateDirectory does nothing if the folder already exists; the GUID in the name
                // keeps concurrent downloads from sharing a file.
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, string.Format("consulta_{0:N}.xml", Guid.NewGuid()));
                string rta;
                try
                {
                    XmlDocument xml = SIIParser.GetXml(envelope, file, SIINamespaces.SII, SIINamespaces.SOAPenv);
                    // Issued and received invoices have separate service routes and operation
                    // names, both chosen by the same emitidas flag as the query type.
                    string endpoint = Wsd.EndPointPrefix + (emitidas ? "/fe/SiiFactFEV1SOAP" : "/fr/SiiFactFRV1SOAP");
                    string accion = endpoint + (emitidas
                        ? "?op=ConsultaLRFacturasEmitidas"
                        : "?op=ConsultaLRFacturasRecibidas");
                    rta = Llamar(endpoint, accion, xml, cert);
                }
                finally
                {
                    // Deletion runs even when the call fails, and a failure to delete is ignored
                    // so it cannot replace the original exception or result.
                    try { File.Delete(file); } catch { }
                }

                (List<RegistroAEAT> registros, bool masPaginas) = Parsear(rta, emitidas);
                todos.AddRange(registros);
                // An empty page also ends the loop: with no new last record, the next key would
                // repeat the same request.
                if (!masPaginas || registros.Count == 0)
                {
                    return todos;
                }
                ultimo = registros.Last();
            }
            throw new InvalidOperationException(string.Format(
                "La consulta del SII de {0:00}/{1} supera {2} páginas.", mes, ejercicio, MaxPaginas));
        }

        /// <summary>
        /// A partir del último registro recibido, el mismo punto donde paginaba la AEAT. Con la fecha
        /// en el texto original no hay manera de desviarse por el formato.
        /// </summary>
        private static ClavePaginacion ClaveDe(RegistroAEAT r)
        {
            // Echoes the number and the raw date text exactly as they were received.
            ClavePaginacion clave = new ClavePaginacion
            {
                NumSerieFacturaEmisor = r.NumSerieFactura,
                FechaExpedicionFacturaEmisor = r.FechaExpedicionTexto
            };
            // The issuer goes by NIF or by the IDOtro triple, not both; an empty or missing NIF
            // selects IDOtro.
            if (string.IsNullOrEmpty(r.NIFEmisor))
            {
                clave.IDEmisorFactura.IDOtro = new IDOtro
                {
                    CodigoPais = r.PaisEmisor,
                    IDType = r.TipoIDOtroEmisor,
                    ID = r.IDOtroEmisor
                };
            }
            else
            {
                clave.IDEmisorFactura.NIF = r.NIFEmisor;
            }
            return clave;
        }

        /// <summary>
        /// Un rechazo sale como fault SOAP con HTTP 500: el cuerpo suele traer la razón, que se
        /// pasa al que llama.
        /// </summary>
        private static string Llamar(string url, string accion, XmlDocument xml, X509Certificate2 cert)
        {
            try
            {
                return Wsd.Call(url, accion, xml, cert);
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // Only reached when the server answered; errors with no response, such as
                // connection failures, propagate unchanged.
                string body;
                using (StreamReader sr = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                {
                    body = sr.ReadToEnd();
                }
                // The lazy, single-line match takes the first faultstring even if it spans lines,
                // and HTML decoding turns escapes like &lt; back into characters; without a
                // faultstring the exception message is used.
                Match fault = Regex.Match(body, "<faultstring>(.*?)</faultstring>", RegexOptions.Singleline);
                throw new InvalidOperationException(
                    "La AEAT ha rechazado la consulta: "
                        + (fault.Success ? WebUtility.HtmlDecode(fault.Groups[1].Value) : ex.Message),
                    ex);
            }
        }

        #region Lectura de la respuesta

        // La respuesta trae prefijos de espacio de nombres: se lee por nombre local.
        private static string Local(XElement e) => e.Name.LocalName;

        /// <summary>
        /// Returns the first direct child with that local name, or null when e is null or has none,
        /// so lookups chain without null checks.
        /// </summary>
        private static XElement Hijo(XElement e, string nombre)
        {
            return e == null ? null : e.Elements().FirstOrDefault(x => Local(x) == nombre);
        }

        /// <summary>
        /// Walks the path one level at a time and any missing step yields null; for example,
        /// Texto(idEmisor, "IDOtro", "ID") is null when the issuer carries a NIF instead.
        /// </summary>
        private static string Texto(XElement e, params string[] ruta)
        {
            foreach (string s in ruta)
            {
                e = Hijo(e, s);
            }
            return e?.Value;
        }

        /// <summary>
        /// Missing or unparseable text becomes 0 rather than an error; the decimal point is a dot,
        /// so "1234.50" gives 1234.50.
        /// </summary>
        private static decimal Dec(string s)
        {
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : 0m;
        }

        /// <summary>
        /// Accepts only day-month-year with dashes; anything else, null included, gives null.
        /// </summary>
        private static DateTime? Fecha(string s)
        {
            return DateTime.TryParseExact(s, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)
                ? d
                : default(DateTime?);
        }

        /// <summary>
        /// Lee la respuesta por nombre de elemento: devuelve los registros y si quedan más páginas.
        /// </summary>
        public static (List<RegistroAEAT> registros, bool masPaginas) Parsear(string xml, bool emitidas)
        {
            XDocument doc = XDocument.Parse(xml);

            // A fault can also come inside a normal response, so it is searched for anywhere in
            // the document before any record is read.
            XElement fault = doc.Descendants().FirstOrDefault(e => Local(e) == "Fault");
            if (fault != null)
            {
                throw new InvalidOperationException("La AEAT ha rechazado la consulta: " + Texto(fault, "faultstring"));
            }

            List<RegistroAEAT> registros = new List<RegistroAEAT>();
            string nodoRegistro = emitidas ? "RegistroRespuestaConsultaLRFacturasEmitidas" : "RegistroRespuestaConsultaLRFacturasRecibidas";
            // Every record element at any depth is taken in document order, which DescargarPeriodo
            // relies on when it uses the last one as the next key.
            foreach (XElement r in doc.Descendants().Where(e => Local(e) == nodoRegistro))
            {
                XElement idFactura = Hijo(r, "IDFactura");
                XElement idEmisor = Hijo(idFactura, "IDEmisorFactura");
                XElement dfd = Hijo(r, emitidas ? "DatosFacturaEmitida" : "DatosFacturaRecibida");
                XElement contraparte = Hijo(dfd, "Contraparte");

                // NIFContraparte falls back to the foreign ID when the counterparty has no NIF.
                RegistroAEAT reg = new RegistroAEAT
                {
                    NIFEmisor = Texto(idEmisor, "NIF"),
                    IDOtroEmisor = Texto(idEmisor, "IDOtro", "ID"),
                    PaisEmisor = Texto(idEmisor, "IDOtro", "CodigoPais"),
                    TipoIDOtroEmisor = Texto(idEmisor, "IDOtro", "IDType"),
                    NumSerieFactura = Texto(idFactura, "NumSerieFacturaEmisor"),
                    FechaExpedicionTexto = Texto(idFactura, "FechaExpedicionFacturaEmisor"),
                    TipoFactura = Texto(dfd, "TipoFactura"),
                    Descripcion = Texto(dfd, "DescripcionOperacion"),
                    NombreContraparte = Texto(contraparte, "NombreRazon"),
                    NIFContraparte = Texto(contraparte, "NIF") ?? Texto(contraparte, "IDOtro", "ID"),
                    Estado = Texto(r, "EstadoFactura", "EstadoRegistro"),
                    CSV = Texto(r, "DatosPresentacion", "CSV")
                };
                reg.FechaExpedicion = Fecha(reg.FechaExpedicionTexto);
                reg.FechaRegContable = Fecha(Texto(dfd, "FechaRegContable"));

                // Issued invoices keep their breakdown under TipoDesglose and received ones under
                // DesgloseFactura; matching lines are then searched at any depth below that
                // element.
                XElement desglosePrincipal = Hijo(dfd, emitidas ? "TipoDesglose" : "DesgloseFactura");
                if (desglosePrincipal != null)
                {
                    // Las líneas de compensación REAGYP llevan su porcentaje y su importe en campos propios.
                    foreach (XElement lin in desglosePrincipal.Descendants().Where(e => Local(e) == "DetalleIVA"))
                    {
                        // A nonzero compensation percentage marks a REAGYP line: Tipo takes that
                        // percentage and Cuota the compensation amount, and the surcharge fields
                        // stay at zero.
                        decimal pct = Dec(Texto(lin, "PorcentCompensacionREAGYP"));
                        if (pct != 0)
                        {
                            reg.Desglose.Add(new DesgloseAEAT
                            {
                                Tipo = pct,
                                Base = Dec(Texto(lin, "BaseImponible")),
                                Cuota = Dec(Texto(lin, "ImporteCompensacionREAGYP"))
                            });
                            continue;
                        }
                        reg.Desglose.Add(new DesgloseAEAT
                        {
                            Tipo = Dec(Texto(lin, "TipoImpositivo")),
                            TipoRE = Dec(Texto(lin, "TipoRecargoEquivalencia")),
                            Base = Dec(Texto(lin, "BaseImponible")),
                            Cuota = Dec(Texto(lin, emitidas ? "CuotaRepercutida" : "CuotaSoportada")),
                            CuotaRE = Dec(Texto(lin, "CuotaRecargoEquivalencia"))
                        });
                    }
                    foreach (XElement lin in desglosePrincipal.Descendants().Where(e => Local(e) == "DetalleExenta"))
                    {
                        // Exempt lines carry only a base.
                        reg.Desglose.Add(new DesgloseAEAT { Base = Dec(Texto(lin, "BaseImponible")) });
                    }
                    foreach (XElement lin in desglosePrincipal.Descendants()
                        .Where(e => Local(e) == "ImportePorArticulos7_14_Otros" || Local(e) == "ImporteTAIReglasLocalizacion"))
                    {
                        // These amounts are the element text itself, recorded as a base with no
                        // rate or quota.
                        reg.Desglose.Add(new DesgloseAEAT { Base = Dec(lin.Value) });
                    }
                }
                registros.Add(reg);
            }

            // There are more pages only when some IndicadorPaginacion element reads exactly S; its
            // absence means this is the last page.
            bool masPaginas = doc.Descendants().Any(e => Local(e) == "IndicadorPaginacion" && e.Value == "S");
            return (registros, masPaginas);
        }

        #endregion
    }
}
