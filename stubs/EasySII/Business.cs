// Stands in for EasySII (SII messages for the Spanish tax agency): the settings and the business
// objects (parties, issued and received invoices, the ledger queries), with the members the
// callers use.

using System;
using EasySII.Xml.Silr;
using EasySII.Xml.Soap;

namespace EasySII
{
    /// <summary>Configuración de la librería: el prefijo de los servicios del SII.</summary>
    public class Settings
    {
        public static Settings Current { get; set; } = new Settings();

        public string SiiEndPointPrefix { get; set; } = "https://www1.agenciatributaria.gob.es/wlpl/SSII-FACT/ws";
    }
}

namespace EasySII.Business
{
    /// <summary>Tipo de identificación de un extranjero (clave L7 del SII: 02 NIF-IVA ... 07 no censado).</summary>
    public enum IDOtroType
    {
        NifIva = 2,
        Pasaporte = 3,
        DocOficialPaisResidencia = 4,
        CertificadoResidencia = 5,
        OtroDocProbatorio = 6,
        NoCensado = 7
    }

    /// <summary>Tipo de factura (clave L2 del SII).</summary>
    public enum InvoiceType
    {
        F1, F2, R1, R2, R3, R4, R5, F3, F4, F5, F6
    }

    /// <summary>Clave de régimen especial o trascendencia (L3.1/L3.2 del SII; 01 régimen general).</summary>
    public enum ClaveRegimenEspecialOTrascendencia
    {
        RegimenGeneral = 1,
        Exportacion = 2,
        BienesUsados = 3,
        OroInversion = 4,
        AgenciasViajes = 5,
        GruposEntidades = 6,
        CriterioCaja = 7,
        Ipsi = 8,
        Otros = 9
    }

    /// <summary>Una parte de la factura: NIF español o identificación extranjera, y nombre.</summary>
    public class Party
    {
        public string TaxIdentificationNumber { get; set; }
        public string PartyName { get; set; }
        public string CountryCode { get; set; }
        public IDOtroType IDType { get; set; }
        public string ForeignID { get; set; }

        internal IdentificacionParte Identificacion()
        {
            if (!string.IsNullOrEmpty(TaxIdentificationNumber)) return new IdentificacionParte { NIF = TaxIdentificationNumber };
            return new IdentificacionParte
            {
                IDOtro = new EasySII.Xml.Sii.IDOtro { CodigoPais = CountryCode, IDType = ((int)IDType).ToString("00"), ID = ForeignID }
            };
        }
    }

    public abstract class Invoice
    {
        public Party SellerParty { get; set; }
        public Party BuyerParty { get; set; }
        public DateTime IssueDate { get; set; }
        public decimal GrossAmount { get; set; }
        public string InvoiceNumber { get; set; }
        public InvoiceType InvoiceType { get; set; }
        public ClaveRegimenEspecialOTrascendencia ClaveRegimenEspecialOTrascendencia { get; set; } = ClaveRegimenEspecialOTrascendencia.RegimenGeneral;

        internal IDFactura ClaveFactura() => new IDFactura
        {
            IDEmisorFactura = SellerParty?.Identificacion() ?? new IdentificacionParte(),
            NumSerieFacturaEmisor = InvoiceNumber,
            FechaExpedicionFacturaEmisor = IssueDate == default(DateTime) ? null : IssueDate.ToString("dd-MM-yyyy")
        };
    }

    /// <summary>Factura emitida.</summary>
    public class ARInvoice : Invoice
    {
    }

    /// <summary>Factura recibida.</summary>
    public class APInvoice : Invoice
    {
    }

    /// <summary>Consulta del libro de facturas emitidas del titular en el periodo de la factura.</summary>
    public class ARInvoicesQuery
    {
        public Party Titular { get; set; }
        public ARInvoice ARInvoice { get; set; } = new ARInvoice();

        public Envelope GetEnvelope()
        {
            var sobre = new Envelope();
            sobre.Body.ConsultaLRFacturasEmitidas = new ConsultaLR { Cabecera = Consultas.Cabecera(Titular), FiltroConsulta = Consultas.Filtro(ARInvoice) };
            return sobre;
        }
    }

    /// <summary>Consulta del libro de facturas recibidas del titular en el periodo de la factura.</summary>
    public class APInvoicesQuery
    {
        public Party Titular { get; set; }
        public APInvoice APInvoice { get; set; } = new APInvoice();

        public Envelope GetEnvelope()
        {
            var sobre = new Envelope();
            sobre.Body.ConsultaLRFacturasRecibidas = new ConsultaLR { Cabecera = Consultas.Cabecera(Titular), FiltroConsulta = Consultas.Filtro(APInvoice) };
            return sobre;
        }
    }

    static class Consultas
    {
        public static Cabecera Cabecera(Party titular) => new Cabecera
        {
            Titular = new Titular { NombreRazon = titular?.PartyName, NIF = titular?.TaxIdentificationNumber }
        };

        public static FiltroConsulta Filtro(Invoice factura) => new FiltroConsulta
        {
            PeriodoLiquidacion = new PeriodoLiquidacion { Ejercicio = factura.IssueDate.Year.ToString("0000"), Periodo = factura.IssueDate.Month.ToString("00") },
            IDFactura = factura.ClaveFactura()
        };
    }
}
