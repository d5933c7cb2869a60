using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using BelteFen;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Escribe el fichero SEPA de una remesa (Sepa_cabecera) con sus vencimientos: los cobros
    /// (TipoDocumentoSepa.SepaCoreVencimientosCobrar) como adeudos directos CORE (ISO 20022
    /// pain.008.001.02) y los pagos (SepaCoreVencimientosPagar) como transferencias (pain.001.001.03).
    /// El acreedor u ordenante es la empresa con su cuenta (CuentaBancoEmpresa) y su identificador
    /// SEPA de parámetros generales; cada vencimiento va contra la cuenta de su persona (ListCuentas).
    /// Con agrupación, los vencimientos de una misma cuenta de cliente y fecha se suman en una sola orden
    /// (todas, o sólo las de las cuentas que tienen algún importe negativo). Con TipoFecha
    /// FechaVencimiento cada vencimiento se cobra o paga en su fecha de vencimiento (un bloque de
    /// pago por fecha); con FechaValor, todos en la fecha valor de la remesa.
    /// </summary>
    public class GeneradorFicheroSepa
    {
        private static readonly XNamespace NsAdeudos = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02";
        private static readonly XNamespace NsTransferencias = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";

        /// <summary>Fecha de firma de los mandatos que vienen de los recibos anteriores a SEPA.</summary>
        private static readonly DateTime FechaMandatoMigrado = new DateTime(2009, 10, 31);

        public Sepa_cabecera Entitat { get; set; }
        public ServicioClase Servicio { get; set; }
        public List<Personas_cuentasDto> ListCuentas { get; set; }
        public List<V_Personas> ListPersonas { get; set; }
        public Dictionary<string, List<Personas_direcciones>> DictDirecciones { get; set; }
        public Cuentas_banco_empresa CuentaBancoEmpresa { get; set; }
        public TipoAgrupacionFicheroSepa TipoAgrupacion { get; set; }
        public FechaValorOFechaVencimiento TipoFecha { get; set; }

        /// <summary>Nombre del fichero generado: serie y número de la remesa.</summary>
        public string NombreFichero { get; private set; }

        /// <summary>
        /// Una orden del fichero: los vencimientos que se cobran o pagan juntos contra una cuenta.
        /// </summary>
        private class Orden
        {
            public string EndToEndId { get; set; }
            public string CodigoPersona { get; set; }
            public long? CodigoCuenta { get; set; }
            public decimal Importe { get; set; }
            public string Concepto { get; set; }
            public DateTime? FechaDocumento { get; set; }
            /// <summary>Fecha en que se pide el cobro o el pago.</summary>
            public DateTime Fecha { get; set; }
        }

        /// <summary>
        /// Genera el fichero. Estado falso con el motivo cuando la remesa no es de adeudos ni de
        /// transferencias o alguna orden queda sin importe positivo; si no, Tag lleva el XML.
        /// </summary>
        public ClsEstado<string> GeneraFicheroSepa()
        {
            var resultado = new ClsEstado<string>();
            var tipo = (TipoDocumentoSepa?)Entitat.Tipo_documento;
            if (tipo != TipoDocumentoSepa.SepaCoreVencimientosCobrar && tipo != TipoDocumentoSepa.SepaCoreVencimientosPagar)
            {
                resultado.Mensaje = "El fichero SEPA se genera para remesas de cobros (adeudos) o de pagos (transferencias)";
                return resultado;
            }
            bool cobros = tipo == TipoDocumentoSepa.SepaCoreVencimientosCobrar;
            List<Orden> ordenes = Ordenes(cobros);
            var sinImporte = ordenes.Where(x => x.Importe <= 0)
                .Select(orden => string.Format("La orden de la persona {0} ({1}) suma {2} y no se puede enviar", orden.CodigoPersona, orden.EndToEndId, Importe(orden.Importe)))
                .ToList();
            if (sinImporte.Any())
            {
                resultado.Mensaje = string.Join(Environment.NewLine, sinImporte);
                return resultado;
            }
            XDocument documento = cobros ? Adeudos(ordenes) : Transferencias(ordenes);
            NombreFichero = Entitat.Serie + "-" + Entitat.Numero + ".xml";
            resultado.Tag = documento.Declaration + Environment.NewLine + documento.ToString();
            resultado.Estado = true;
            return resultado;
        }

        /// <summary>
        /// Las órdenes de la remesa: un vencimiento del sentido contrario a la remesa (un pago en una
        /// remesa de cobros, o al revés) resta; con agrupación se suman por cuenta de cliente y fecha.
        /// </summary>
        private List<Orden> Ordenes(bool cobros)
        {
            byte sentido = cobros ? (byte)1 : (byte)0;
            var sueltas = Entitat.cartera_vencimientos.Select(v => new Orden
            {
                EndToEndId = string.IsNullOrEmpty(v.EndToEndId) ? (v.serie_documento + "-" + v.numero_documento) : v.EndToEndId,
                CodigoPersona = v.fk_persona,
                CodigoCuenta = v.Fk_cuenta_cliente,
                Importe = (v.importe_vencimiento ?? 0) * (v.cobro_pago == sentido ? 1 : -1),
                Concepto = ConceptoDe(v),
                FechaDocumento = v.fecha_documento,
                Fecha = FechaDe(v)
            }).ToList();
            if (TipoAgrupacion == TipoAgrupacionFicheroSepa.NoAgrupar)
            {
                return sueltas;
            }
            var ordenes = new List<Orden>();
            foreach (var grupo in sueltas.GroupBy(x => new { x.CodigoPersona, x.CodigoCuenta, x.Fecha }))
            {
                if (TipoAgrupacion == TipoAgrupacionFicheroSepa.AgruparClientesConNegativos && grupo.All(x => x.Importe >= 0))
                {
                    ordenes.AddRange(grupo);
                    continue;
                }
                ordenes.Add(new Orden
                {
                    EndToEndId = grupo.First().EndToEndId,
                    CodigoPersona = grupo.Key.CodigoPersona,
                    CodigoCuenta = grupo.Key.CodigoCuenta,
                    Importe = grupo.Sum(x => x.Importe),
                    Concepto = string.Join(" ", grupo.Select(x => x.Concepto).Distinct()),
                    FechaDocumento = grupo.Min(x => x.FechaDocumento),
                    Fecha = grupo.Key.Fecha
                });
            }
            return ordenes;
        }

        /// <summary>
        /// La fecha valor de la remesa (o, sin ella, la de la operación o hoy); con FechaVencimiento,
        /// la del vencimiento si la tiene.
        /// </summary>
        private DateTime FechaDe(cartera_vencimientos v)
        {
            if (TipoFecha == FechaValorOFechaVencimiento.FechaVencimiento && v.fecha_vencimiento.HasValue)
            {
                return v.fecha_vencimiento.Value.Date;
            }
            return Entitat.Fecha_valor ?? Entitat.Fecha_operacion ?? DateTime.Today;
        }

        private string ConceptoDe(cartera_vencimientos v)
        {
            string concepto = string.IsNullOrEmpty(v.Concepto) ? Entitat.Concepto : v.Concepto;
            if (Entitat.Añadir_num_doc_a_concepto == true)
            {
                concepto = (concepto + " " + v.serie_documento + "-" + v.numero_documento).Trim();
            }
            return concepto ?? string.Empty;
        }

        private XDocument Adeudos(List<Orden> ordenes)
        {
            XNamespace ns = NsAdeudos;
            return Documento(ns, "CstmrDrctDbtInitn", ordenes, PorFecha(ordenes).Select((bloque, i) => Adeudo(ns, bloque.Key, bloque.ToList(), i + 1)));
        }

        /// <summary>Los bloques de pago del fichero: uno por fecha de cobro o pago, por orden de fecha.</summary>
        private static IEnumerable<IGrouping<DateTime, Orden>> PorFecha(List<Orden> ordenes)
        {
            return ordenes.GroupBy(x => x.Fecha).OrderBy(x => x.Key);
        }

        private XElement Adeudo(XNamespace ns, DateTime fechaCobro, List<Orden> ordenes, int bloque)
        {
            var pago = new XElement(ns + "PmtInf",
                new XElement(ns + "PmtInfId", MsgId() + "-" + bloque),
                new XElement(ns + "PmtMtd", "DD"),
                new XElement(ns + "NbOfTxs", ordenes.Count),
                new XElement(ns + "CtrlSum", Importe(ordenes.Sum(x => x.Importe))),
                new XElement(ns + "PmtTpInf",
                    new XElement(ns + "SvcLvl", new XElement(ns + "Cd", "SEPA")),
                    new XElement(ns + "LclInstrm", new XElement(ns + "Cd", "CORE")),
                    new XElement(ns + "SeqTp", "RCUR")),
                new XElement(ns + "ReqdColltnDt", Fecha(fechaCobro)),
                new XElement(ns + "Cdtr", new XElement(ns + "Nm", Texto(Empresa(), 70))),
                Cuenta(ns, "CdtrAcct", CuentaBancoEmpresa.Iban),
                Banco(ns, "CdtrAgt", CuentaBancoEmpresa.Swift),
                new XElement(ns + "ChrgBr", "SLEV"),
                new XElement(ns + "CdtrSchmeId", new XElement(ns + "Id", new XElement(ns + "PrvtId", new XElement(ns + "Othr",
                    new XElement(ns + "Id", Acreedor()),
                    new XElement(ns + "SchmeNm", new XElement(ns + "Prtry", "SEPA")))))));
            foreach (var orden in ordenes)
            {
                var cuenta = CuentaDe(orden);
                pago.Add(new XElement(ns + "DrctDbtTxInf",
                    new XElement(ns + "PmtId", new XElement(ns + "EndToEndId", Texto(orden.EndToEndId, 35))),
                    new XElement(ns + "InstdAmt", new XAttribute("Ccy", "EUR"), Importe(orden.Importe)),
                    new XElement(ns + "DrctDbtTx", new XElement(ns + "MndtRltdInf",
                        new XElement(ns + "MndtId", Texto(orden.CodigoPersona, 35)),
                        new XElement(ns + "DtOfSgntr", Fecha(FechaMandatoMigrado)))),
                    Banco(ns, "DbtrAgt", Bic(cuenta)),
                    new XElement(ns + "Dbtr", new XElement(ns + "Nm", Texto(NombreDe(orden.CodigoPersona), 70))),
                    Cuenta(ns, "DbtrAcct", cuenta?.Iban),
                    new XElement(ns + "RmtInf", new XElement(ns + "Ustrd", Texto(orden.Concepto, 140)))));
            }
            return pago;
        }

        private XDocument Transferencias(List<Orden> ordenes)
        {
            XNamespace ns = NsTransferencias;
            return Documento(ns, "CstmrCdtTrfInitn", ordenes, PorFecha(ordenes).Select((bloque, i) => Transferencia(ns, bloque.Key, bloque.ToList(), i + 1)));
        }

        private XElement Transferencia(XNamespace ns, DateTime fechaPago, List<Orden> ordenes, int bloque)
        {
            var pago = new XElement(ns + "PmtInf",
                new XElement(ns + "PmtInfId", MsgId() + "-" + bloque),
                new XElement(ns + "PmtMtd", "TRF"),
                new XElement(ns + "NbOfTxs", ordenes.Count),
                new XElement(ns + "CtrlSum", Importe(ordenes.Sum(x => x.Importe))),
                new XElement(ns + "PmtTpInf", new XElement(ns + "SvcLvl", new XElement(ns + "Cd", "SEPA"))),
                new XElement(ns + "ReqdExctnDt", Fecha(fechaPago)),
                new XElement(ns + "Dbtr", new XElement(ns + "Nm", Texto(Empresa(), 70))),
                Cuenta(ns, "DbtrAcct", CuentaBancoEmpresa.Iban),
                Banco(ns, "DbtrAgt", CuentaBancoEmpresa.Swift),
                new XElement(ns + "ChrgBr", "SLEV"));
            foreach (var orden in ordenes)
            {
                var cuenta = CuentaDe(orden);
                pago.Add(new XElement(ns + "CdtTrfTxInf",
                    new XElement(ns + "PmtId", new XElement(ns + "EndToEndId", Texto(orden.EndToEndId, 35))),
                    new XElement(ns + "Amt", new XElement(ns + "InstdAmt", new XAttribute("Ccy", "EUR"), Importe(orden.Importe))),
                    Banco(ns, "CdtrAgt", Bic(cuenta)),
                    new XElement(ns + "Cdtr", new XElement(ns + "Nm", Texto(NombreDe(orden.CodigoPersona), 70))),
                    Cuenta(ns, "CdtrAcct", cuenta?.Iban),
                    new XElement(ns + "RmtInf", new XElement(ns + "Ustrd", Texto(orden.Concepto, 140)))));
            }
            return pago;
        }

        private XDocument Documento(XNamespace ns, string mensaje, List<Orden> ordenes, IEnumerable<XElement> pagos)
        {
            var cabecera = new XElement(ns + "GrpHdr",
                new XElement(ns + "MsgId", MsgId()),
                new XElement(ns + "CreDtTm", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)),
                new XElement(ns + "NbOfTxs", ordenes.Count),
                new XElement(ns + "CtrlSum", Importe(ordenes.Sum(x => x.Importe))),
                new XElement(ns + "InitgPty",
                    new XElement(ns + "Nm", Texto(Empresa(), 70)),
                    new XElement(ns + "Id", new XElement(ns + "OrgId", new XElement(ns + "Othr", new XElement(ns + "Id", Acreedor()))))));
            return new XDocument(new XDeclaration("1.0", "UTF-8", null),
                new XElement(ns + "Document", new XElement(ns + mensaje, cabecera, pagos)));
        }

        private string MsgId()
        {
            return string.IsNullOrEmpty(Entitat.MsgId) ? Texto(Entitat.Serie + "-" + Entitat.Numero, 35) : Entitat.MsgId;
        }

        private string Empresa()
        {
            return OAS.ParametrosGenerales?.Descripcion ?? string.Empty;
        }

        private string Acreedor()
        {
            return OAS.ParametrosGenerales?.Sepa_id_acreedor ?? string.Empty;
        }

        private Personas_cuentasDto CuentaDe(Orden orden)
        {
            return ListCuentas?.FirstOrDefault(x => x.Codigo == orden.CodigoCuenta);
        }

        private static string Bic(Personas_cuentasDto cuenta)
        {
            if (cuenta == null) return null;
            return string.IsNullOrWhiteSpace(cuenta.Bic) ? cuenta.Entidad_Bic : cuenta.Bic;
        }

        private string NombreDe(string codigoPersona)
        {
            return ListPersonas?.FirstOrDefault(x => x.Codigo == codigoPersona)?.NombreCompleto ?? codigoPersona;
        }

        private static XElement Cuenta(XNamespace ns, string nombre, string iban)
        {
            return new XElement(ns + nombre, new XElement(ns + "Id", new XElement(ns + "IBAN", (iban ?? string.Empty).Replace(" ", string.Empty).ToUpperInvariant())));
        }

        private static XElement Banco(XNamespace ns, string nombre, string bic)
        {
            return new XElement(ns + nombre, new XElement(ns + "FinInstnId", new XElement(ns + "BIC", (bic ?? string.Empty).Trim().ToUpperInvariant())));
        }

        private static string Importe(decimal importe)
        {
            return Math.Round(importe, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static string Fecha(DateTime fecha)
        {
            return fecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        private static string Texto(string texto, int maximo)
        {
            texto = (texto ?? string.Empty).Trim();
            return texto.Length > maximo ? texto.Substring(0, maximo) : texto;
        }
    }
}
