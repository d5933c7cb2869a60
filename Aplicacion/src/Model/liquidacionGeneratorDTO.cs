/*
 * Carries the inputs and working collections of a settlement generation run. These cover date
 * range, campaign, section, company and centre, default and rectifying series for the general and
 * agrarian books, payment, retention and rectification switches, and string-keyed lookup
 * dictionaries. It holds no logic apart from lazy creation of its collections and the
 * ClaveParametroAlbaran key builder. Most collection getters build an empty instance on first
 * read, and again after null is assigned, so reading them never yields null. ListTransportistas
 * and ListaParametrosAlbaranNoEntrados have no such fallback and return whatever was last
 * assigned, null included.
 */
using AutoMapper;
using Globales;
using BelteFen;
using CalreNix;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using DTO = BelteFen;
using Mapster;

namespace Aplicacion.Model
{
    public class LiquidacionGeneratorDTO
    {
        /// <summary>
        /// Protected, so a subclass reading the field directly may see null until ErrorList has
        /// been read at least once.
        /// </summary>
        protected List<String> _ErrorList;

        private List<Liquidacione> _ListLiquidaciones;
        private List<String> _ListSeriesAlbaranes;
        private List<String> _ListPersonas;
        private List<string> _ListTransportistas;
        private Dictionary<String, String> _DictPersonasSeries;
        private Dictionary<string, List<DTO_Persona_CodigoGrupo_Precio>> _DictAgrupTransportistas;
        private Dictionary<String, Int64> _DictPersonasContadorAutoFactura;
        private Dictionary<String, Int32?> _DictPersonasFormaPago;
        private Dictionary<String, V_Personas> _DictV_Personas;
        private Dictionary<String, Byte?> _DictPersonasRegimenSS;
        private Dictionary<String, Int64> _DictSeriesNumeroLibre;
        private Dictionary<String, Int64> _DictSeriesNumeroPantalla;
        private Dictionary<String, Int64> _DictLibrosNumeroPantalla;
        /// <summary>
        /// Starts as an empty list from the field initializer. The setter accepts any list,
        /// including null, and this property returns it as is.
        /// </summary>
        public List<Alb_liq_lin_param> ListaParametrosAlbaranNoEntrados { get => _listaParametrosAlbaranNoEntrados; set => _listaParametrosAlbaranNoEntrados = value; }
        private List<Alb_liq_lin_param> _listaParametrosAlbaranNoEntrados = new List<Alb_liq_lin_param>();
        /// <summary>
        /// Get-only and created with the object, so the same dictionary instance lasts for the
        /// whole life of the DTO, though its entries can change.
        /// </summary>
        public Dictionary<string, string> ParametrosAlbaranCopiados { get; } = new Dictionary<string, string>();

        public List<DTO.Param_analisis_seccionDto> ListParamAnalisisSeccion { get; set; }

        /// <summary>
        /// Created lazily, so reading it never returns null and an unused DTO allocates no list.
        /// </summary>
        public List<String> ErrorList { get { return _ErrorList ?? (_ErrorList = new List<string>()); } }

        public bool RectificativasSinRetendcionesDespuesImpuestos { get; set; }
        public bool NoGenerarVencimientosRectificativas { get; set; }
        public bool NoAgruparRectificativas { get; set; }
        public bool RectificarValoracionCampaña { get; set; }
        public bool RepetirYaLiquidados { get; set; }
        public bool NoDividirLineas { get; set; }

        public bool PartirDeValorAnteriorDelRecalculo { get; set; }


        public bool RegistrarParametrosAlbaran { get; set; }

        /// <summary>
        /// Joins the four values with a vertical bar, so serie "A", numero 15, linea 2, parametro 7
        /// gives "A|15|2|7". Equal inputs always produce the same string, which makes it usable as
        /// a dictionary key.
        /// </summary>
        public static string ClaveParametroAlbaran(string serie, long numero, int linea, int parametro) => $"{serie}|{numero}|{linea}|{parametro}";

        // Datos Obligatorios 
        //Remesa
        public long NumeroRemesa { get; set; }
        /// <summary>
        /// Both bounds are nullable, so either end of the date range can be left open.
        /// </summary>
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public DateTime FechaPago { get; set; }
        /// <summary>
        /// Nullable unlike ClaseLiquidacion, so an unset type stays distinguishable from zero,
        /// while ClaseLiquidacion defaults to 0 when never assigned.
        /// </summary>
        public Int16? TipoLiquidacion { get; set; }
        public Int16 ClaseLiquidacion { get; set; }
        public SeccionesDto Seccion { get; set; }
        /// <summary>
        /// Seccion and CodigoSeccion are separate properties, and nothing here keeps them in step.
        /// </summary>
        public Int32? CodigoSeccion { get; set; }
        /// <summary>
        /// Non-nullable, so a run where it is never assigned carries campaign 0.
        /// </summary>
        public Int32 Campaña { get; set; }
        public Int32? Centro { get; set; }
        public Int32? Empresa { get; set; }
        public String LibroRegGeneral { get; set; }
        public String LibroRegAgrario { get; set; }
        public String SerieDefecto { get; set; }
        public String SerieRectificadas { get; set; }
        public String SerieDefectoAgraria { get; set; }
        public String SerieRectificadasAgraria { get; set; }
        public Byte TipoPrecioLiq { get; set; }
        public Int16? GrupoIvaArticulo { get; set; }

        // El parametro estaba anteriormente en la clase de la DLL, en la que se creaba un "objeto" tipo "LiquidBLL" con 
        //  todos los datos. Algunos no me interesan, se usaban en un "AddSql" que hacia la DLL directamente. Pero el que me interesa
        //  lo he cogido.
        public Boolean LiquidarAlTransportista { get; set; }

        public Boolean Usar_Serie_cliente { get; set; }

        public List<Globales.ClasesGlobales.Vencimientos.VencimientoLiquidacionDTO> ListaPagosAsociadosAProvisionales { get; set; }

        public Boolean DescontarAutoconsumos { get; set; }

        public Boolean NoGenerarIRPF { get; set; }

        public int? NumPagos { get; set; }

        public decimal? PcPagos { get; set; }

        public Boolean AplicarRetencionesAProvisionales { get; set; }

        public Boolean SistemaHibrido { get; set; }

        public List<Liquidacione> ListLiquidaciones
        {
            // There is no setter, so callers add to the single list this getter creates.
            get { return _ListLiquidaciones ?? (_ListLiquidaciones = new List<Liquidacione>()); }
        }


        /// <summary>
        /// Aqui se guardaran las series de los albaranes puestos en el PRC de la pantalla.
        /// Primero obtendremos las series de los socios a incluir en la liquidacion y despues los albaranes 
        /// </summary>
        public List<String> ListSeriesAlbaranes
        {
            get { return _ListSeriesAlbaranes ?? (_ListSeriesAlbaranes = new List<string>()); }
            // Assigning null makes the next read build a fresh empty list rather than return null.
            set { _ListSeriesAlbaranes = value; }
        }

        public List<String> ListPersonas
        {
            get { return _ListPersonas ?? (_ListPersonas = new List<string>()); }
            set { _ListPersonas = value; }
        }

        public List<String> ListTransportistas
        {
            // Unlike its neighbours this getter has no lazy creation, so it returns null until a
            // list is assigned.
            get { return _ListTransportistas; }
            set { _ListTransportistas = value; }
        }

        public Dictionary<string, string> DictPersonasSeries
        {
            // Same lazy pattern as the lists above. Assigning a new dictionary replaces the
            // instance, so code still holding the old reference will not see later entries.
            get { return _DictPersonasSeries ?? (_DictPersonasSeries = new Dictionary<string, string>()); }
            set { _DictPersonasSeries = value; }
        }

        /// <summary>
        /// Diccionario donde guardo por socio una lista de DTOs donde tengo 
        ///  - Socio => persona
        ///  - Precio => valor que tiene el pvp (o precio de la linea del albaran si no tiene)
        ///  - Grupo => valor del campo Juridica Grupo 
        /// </summary>
        public Dictionary<string, List<DTO_Persona_CodigoGrupo_Precio>> DictAgrupTransportistas
        {
            get { return _DictAgrupTransportistas ?? (_DictAgrupTransportistas = new Dictionary<string, List<DTO_Persona_CodigoGrupo_Precio>>()); }
            set { _DictAgrupTransportistas = value; }
        }


        /// <summary>
        /// Values are Int64 counters, and reading a missing key with the indexer throws, so callers
        /// need ContainsKey or TryGetValue first.
        /// </summary>
        public Dictionary<string, Int64> DictPersonasContadorAutoFactura
        {
            get { return _DictPersonasContadorAutoFactura ?? (_DictPersonasContadorAutoFactura = new Dictionary<string, Int64>()); }
            set { _DictPersonasContadorAutoFactura = value; }
        }

        /// <summary>
        /// Values are nullable, so a key can be present with no value, which differs from the key
        /// being absent.
        /// </summary>
        public Dictionary<string, Int32?> DictPersonasFormaPago
        {
            get { return _DictPersonasFormaPago ?? (_DictPersonasFormaPago = new Dictionary<string, Int32?>()); }
            set { _DictPersonasFormaPago = value; }
        }

        public Dictionary<string, V_Personas> DictV_Personas
        {
            get { return _DictV_Personas ?? (_DictV_Personas = new Dictionary<string, V_Personas>()); }
            set { _DictV_Personas = value; }
        }

        public Dictionary<string, byte?> DictPersonasRegimenSS
        {
            get { return _DictPersonasRegimenSS ?? (_DictPersonasRegimenSS = new Dictionary<string, byte?>()); }
            set { _DictPersonasRegimenSS = value; }
        }

        /// <summary>
        /// This and the two dictionaries below map a string to an Int64 and are created lazily like
        /// the rest.
        /// </summary>
        public Dictionary<string, Int64> DictSeriesNumeroLibre
        {
            get { return _DictSeriesNumeroLibre ?? (_DictSeriesNumeroLibre = new Dictionary<string, Int64>()); }
            set { _DictSeriesNumeroLibre = value; }
        }

        public Dictionary<string, Int64> DictSeriesNumeroPantalla
        {
            get { return _DictSeriesNumeroPantalla ?? (_DictSeriesNumeroPantalla = new Dictionary<string, Int64>()); }
            set { _DictSeriesNumeroPantalla = value; }
        }

        public Dictionary<string, Int64> DictLibrosNumeroPantalla
        {
            get { return _DictLibrosNumeroPantalla ?? (_DictLibrosNumeroPantalla = new Dictionary<string, Int64>()); }
            set { _DictLibrosNumeroPantalla = value; }
        }

        public String CuentaBancoEmpresa { get; set; }

        public Boolean NoLiquidarPreciosCero { get; set; }
        public Boolean NoLiquidarCantidadNetaCero { get; set; }

        public String IdFiltro { get; set; }
        /// <summary>
        /// Both limits are optional, and null leaves that side of the amount range unset.
        /// </summary>
        public Decimal? ImporteLimiteMenorIgual { get; set; }
        public Decimal? ImporteLimiteMayorIgual { get; set; }

        /// <summary>
        /// Nullable, so an unset fixed price is distinguishable from a price of zero.
        /// </summary>
        public Decimal? PrecioFijoTransportista { get; set; }

        public Int32? FormaPago { get; set; }
        public String Texto { get; set; }


        public TipoCalculoPrecioLiqEnum TipoCalculoPrecio { get; set; }
        public Liq_plantillas LiqPlantilla { get; set; }
    }

}
