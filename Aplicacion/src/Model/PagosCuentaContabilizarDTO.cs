/*
 * A data carrier for posting pagos a cuenta, with no logic beyond lazy defaults. Filters (section,
 * campaign, settlement type, dates), per-regime series and counters, lookup dictionaries and
 * contract prices go in, and the payments produced are collected in PagosGenerados. Each produced
 * Pagos_cuenta is wrapped in a PagosCuentaDTO, which adds display names and exposes the entity's
 * amounts read-only. ListPagosGenerados turns those wrappers back into plain entities. The lookup
 * dictionaries and pending-due lists start as null, so whoever fills this object must assign them
 * before they are read.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.Model
{
    /// <summary>
    /// DTO para contabilizar los pagos a cuenta
    /// </summary>
    public class PagosCuentaContabilizarDTO
    {
        /// <summary>
        /// This is null until it is assigned. Unlike DictPersonasRegimenSS it has no lazy default,
        /// so reading it before a caller fills it yields null.
        /// </summary>
        public Dictionary<string, PorcentajeTipoIRPF> DictPorcentajesIRPF { set; get; } = null;
        public Dictionary<long, LiquidacionImportesPendientesDTO> DictUltimosPagos { get; set; } = null;
        public List<cartera_vencimientos> VencimientosPendientesConsulta { set; get; } = null;
        public List<cartera_vencimientos> VencimientosFacturasADescontar { get; set; } = null;
        private Dictionary<string, byte?> _DictPersonasRegimenSS;
        /// <summary>
        /// The getter creates an empty dictionary on first read, so callers can add entries without
        /// a null check. Assigning null only makes the next read create a fresh empty one.
        /// </summary>
        public Dictionary<string, byte?> DictPersonasRegimenSS
        {
            set { _DictPersonasRegimenSS = value; }
            get
            {
                if (_DictPersonasRegimenSS == null)
                {
                    _DictPersonasRegimenSS = new Dictionary<string, byte?>();
                }
                return _DictPersonasRegimenSS;
            }
        }
        public List<Liquidacione> ListLiquidaciones { get; set; }
        public List<string> ListPersonas { get; set; }
        public bool NoTenerEnCuentaGarantiaLiquidacion { get; set; }
        public bool PermitirYaPagados { get; set; }
        public TipoCalculoPagoSimplificado TipoPago { get; set; }
        public DateTime FechaPago { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public short? Tipo_liquidacion { get; set; }
        public DateTime FechaHastaVencimientos { get; set; }
        public decimal Valor { get; set; }
        public string Texto { get; set; }
        public string SerieRegGeneral { get; set; }
        public long NumSerieRegGeneral { get; set; }
        public string SerieRegAgrario { get; set; }
        public long NumSerieRegAgrario { get; set; }
        public List<DocDto> ListContratosCompra { get; set; }
        public List<ArticuloLoteCantidadPreciosDTO> ListPreciosContratosCompra { get; set; }

        public decimal? RendimientoMedio { get; set; }
        public DateTime? FechaLimiteLiqProvisional { get; set; }
        public List<string> SeriesFacVentaADescontar { get; set; }

        private List<PagosCuentaDTO> _PagosGenerados;
        public List<PagosCuentaDTO> PagosGenerados
        {
            // This uses the same lazy pattern, so it is never null on read, and assigning null
            // resets it to an empty list on the next access.
            get { return _PagosGenerados ?? (_PagosGenerados = new List<PagosCuentaDTO>()); }
            set { _PagosGenerados = value; }
        }
        public long PrimerNumero { get; set; }
        /// <summary>
        /// A new list is built on every read, so adding to or removing from the returned list does
        /// not change PagosGenerados.
        /// </summary>
        public List<Pagos_cuenta> ListPagosGenerados { get { return PagosGenerados.Select(x => x.Pago).ToList(); } }
        /// <summary>
        /// This is a public field rather than a property and starts as an empty list, so it is null
        /// only if a caller assigns null to it.
        /// </summary>
        public List<cartera_vencimientos> VencimientosPendientesAGuardarJuntoConPago = new List<cartera_vencimientos>();
       
        private Dictionary<string, long> _DictSeriesNumeroPantalla;
        public Dictionary<string, long> DictSeriesNumeroPantalla
        {
            set { _DictSeriesNumeroPantalla = value; }
            get
            {
                if (_DictSeriesNumeroPantalla == null)
                {
                    _DictSeriesNumeroPantalla = new Dictionary<string, long>();
                }
                return _DictSeriesNumeroPantalla;
            }
        }
    }

    /// <summary>
    /// A read-only view over one Pagos_cuenta. The key and amount getters read the wrapped entity
    /// on each call, so later changes to the entity show through, and only the three description
    /// properties are stored here. Passing null to the constructor makes every getter except Pago
    /// throw NullReferenceException.
    /// </summary>
    public class PagosCuentaDTO
    {
        private readonly Pagos_cuenta _pago;

        public PagosCuentaDTO(Pagos_cuenta pago)
        {
            _pago = pago;
        }
        public Pagos_cuenta Pago { get { return _pago; } }
        public string Serie { get { return _pago.Fk_serie; } }
        public Int64 Numero { get { return _pago.Numero; } }
        public string Fk_persona { get { return _pago.Fk_persona; } }
        public DateTime? Fecha_pago { get { return _pago.Fecha_pago; } }
        public string Texto { get { return _pago.Texto; } }
        public Decimal Importe_base { get { return _pago.Importe_base; } }
        public Decimal Importe_irpf { get { return _pago.Importe_irpf; } }
        public Decimal Importe_total { get { return _pago.Importe_total; } }
        public Decimal Importe_pagar { get { return _pago.Importe_pagar; } }
        public string NombrePersona { set; get; }
        public string DescripcionCampaña { set; get; }
        public string DescripcionSeccion { set; get; }
    }



}
