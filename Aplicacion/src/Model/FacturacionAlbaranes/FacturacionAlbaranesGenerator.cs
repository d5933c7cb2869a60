/*
 * Turns pending delivery-note lines into sales invoices. The caller sets the filter and option
 * properties, then calls GeneraFacturaciones on a background worker. That method loads the pending
 * lines page by page into ListDocsEstadosPendientes and seeds starting invoice numbers per series
 * in DictSeriesNumero. It then walks each distinct customer: it loads and validates that
 * customer's delivery notes, trims their lines through SetEstadosNuevosConDto, picks a series and
 * a billing behavior, and adds the resulting invoices to ListFacturas. Errors are collected in
 * ErrorList, which HasErrors checks, and skipped customers are noted in AvisoList; the caller
 * reads these three lists after the run.
 */
using BelteFen;
using CalreNix;
using MilaRo.DataModel;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    class FacturacionAlbaranesGenerator
    {
        #region Variables
        protected List<string> _ErrorList;
        protected List<string> _AvisoList;
        private int? _Campaña;
        private bool _Autoconsumos, _RebuscarDescuentos, _RebuscarIvas;
        /// <summary>
        /// Maps each series code to the invoice number used for it in the current run; reached
        /// through DictSeriesNumero, which creates it on first use.
        /// </summary>
        private Dictionary<string, long> _DictSeriesNumero;
        /// <summary>
        /// Replaced for every customer by the factory, based on that customer's billing type.
        /// </summary>
        private FacturacionAlbaranesBehaviorAbstract behavior; 
        List<Personas_direcciones> _Direcciones;
        public List<Facturas_venta> _ListFacturas;
        List<V_DocLinEstados> _ListEstados;

        /// <summary>
        /// Created on first access so callers never get null; each GeneraFacturaciones run clears
        /// it first, so it only holds messages from the latest run.
        /// </summary>
        public List<string> ErrorList
        {
            get
            {
                if (_ErrorList == null)
                {
                    _ErrorList = new List<string>();
                }
                return _ErrorList;
            }
        }

        /// <summary>
        /// Holds warnings such as customers skipped for fiscal-address problems; like ErrorList it
        /// is created lazily and cleared at the start of each run.
        /// </summary>
        public List<string> AvisoList
        {
            get
            {
                if (_AvisoList == null)
                {
                    _AvisoList = new List<string>();
                }
                return _AvisoList;
            }
        }

        /// <summary>
        /// Libre asks for a free number in the series at FechaFactura, Continuado takes the series'
        /// last counter plus one, and any other value leaves the starting number at 1.
        /// </summary>
        public Globales.NumeracionFacturacionEnum NumFactEnum { get; set; }
        
        public int? Campaña
        {
            get
            {
                return _Campaña;
            }
            set
            {
                _Campaña = value;
            }
        }
        public bool Autoconsumos
        {
            get
            {
                return _Autoconsumos;
            }
            set
            {
                _Autoconsumos = value;
            }
        }
        public bool RebuscarDescuentos
        {
            get
            {
                return _RebuscarDescuentos;
            }
            set
            {
                _RebuscarDescuentos = value;
            }
        }
        public bool RebuscarIvas
        {
            get
            {
                return _RebuscarIvas;
            }
            set
            {
                _RebuscarIvas = value;
            }
        }
        /// <summary>
        /// Sent to the pending-line query as NumeroDesde/NumeroHasta, together with Series, the
        /// date range, Clientes, Articulos and Representante.
        /// </summary>
        public long NumeroInicio { get; set; }
        public long NumeroFin { get; set; }

        /// <summary>
        /// Filled by the paged load; it supplies the customer list, the line ids passed to
        /// GetDocsParaFacturar and the pending quantities that SetEstadosNuevosConDto uses to cap
        /// or drop lines.
        /// </summary>
        public ObservableCollection<LineaAlbDocEstadoPendienteDto> ListDocsEstadosPendientes { get; set; } = new ObservableCollection<LineaAlbDocEstadoPendienteDto>();

        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime FechaFactura { get; set; }

        public List<string> Clientes { get; set; }
        public string Representante { get; set; }

        public Decimal? ImporteBaseMinimo { get; set; }
        public bool AgruparFormasPagoGenerico { get; set; }

        /// <summary>
        /// Used both as a query filter and in SetEstadosNuevosConDto, where lines whose article is
        /// not listed are dropped; null or empty means no article restriction there.
        /// </summary>
        public List<string> Articulos { get; set; }

        public List<string> Series { get; set; }
        /// <summary>
        /// SerieDefecto is always seeded in DictSeriesNumero; SerieCliente is recomputed per
        /// customer and falls back to SerieDefecto.
        /// </summary>
        public string SerieDefecto { get; set; }
        public string SerieCliente { get; set; }

        public int? FormaPago { get; set; }
        public decimal? Dtopp { get; set; }

        public decimal? DtoEsp { get; set; }
        public bool UsarDocLinEstados { get; set; }
        short NumeroLinea { get; set; }

        /// <summary>
        /// Lazily created so Clear and Add can be called without a null check.
        /// </summary>
        protected Dictionary<string, long> DictSeriesNumero
        {
            get
            {
                _DictSeriesNumero = _DictSeriesNumero ?? new Dictionary<string, long>();
                return _DictSeriesNumero;
            }
        }
        List<Personas_direcciones> Direcciones
        {
            get
            {
                if (_Direcciones == null)
                {
                    _Direcciones = new List<Personas_direcciones>();
                }

                return _Direcciones;
            }
            set
            {
                _Direcciones = value;
            }
        }

        /// <summary>
        /// Output of GeneraFacturaciones; cleared at the start of each run and appended to per
        /// customer.
        /// </summary>
        public List<Facturas_venta> ListFacturas {
            get {
                if(_ListFacturas == null) {
                _ListFacturas = new List<Facturas_venta>();
            }
            return _ListFacturas;
            }
        } 


        public List<V_DocLinEstados> estados
        {
            get
            {
                if (_ListEstados == null)
                    _ListEstados = new List<V_DocLinEstados>();

                return _ListEstados;
            }
            set
            {
                _ListEstados = value;
            }
        }
        #endregion

        /// <summary>
        /// True when at least one error was recorded; warnings in AvisoList do not count.
        /// </summary>
        public bool HasErrors()
        {
            return ErrorList.Count > 0;
        }


        /// <summary>
        /// Any exception inside the run is caught and turned into a single error message, so
        /// invoices already added before the failure stay in ListFacturas.
        /// </summary>
        public void GeneraFacturaciones(BackgroundWorker worker)
        {
            // Overwritten by ElegirDireccionFiscal for each customer that goes through the
            // fiscal-address check.
            ProblemaDireccionFiscal pdf = default;
            try
            {
                worker.ReportProgress(1, "Preparando facturas");
                // Resetting all per-run state first keeps a reused instance from mixing results or
                // series numbers across runs.
                Direcciones.Clear();
                ErrorList.Clear();
                AvisoList.Clear();
                ListFacturas.Clear();
                DictSeriesNumero.Clear();
                FiltroBusquedaServicio filtro = new FiltroBusquedaServicio()
                {
                    ListaSeries = Series,
                    NumeroDesde = NumeroInicio,
                    NumeroHasta = NumeroFin,
                    FechaInicio = FechaInicio,
                    FechaFin = FechaFin,
                    ListaPersonas = Clientes,
                    ListaArticulos = Articulos,
                    Autoconsumos = Autoconsumos,
                    Fk_representante1 = Representante
                };
                // Recuperar por paginado
                ListDocsEstadosPendientes.Clear();
                // Page size for the pending-line query; 15000 fits in UInt16, whose maximum is
                // 65535.
                UInt16 numResults = 15000;
                Globales.Funciones.DoEvents();
                // Pages are numbered from 1; if the count is zero the loop does nothing and the
                // run ends with the "no pending delivery notes" error below.
                var totalPages = OAS.Uow.LineasAlbDocEstadoPendiente.GetAllNPages(numResults, filtro);
                Globales.Funciones.DoEvents();
                for (UInt16 pageNumber = 1; pageNumber <= totalPages; pageNumber++)
                {
                    Globales.Funciones.DoEvents();
                    IEnumerable<LineaAlbDocEstadoPendienteDto> docListLines = OAS.Uow.LineasAlbDocEstadoPendiente.GetAllPaged(numResults, pageNumber, filtro);
                    // Null or empty pages are skipped rather than treated as the end of data.
                    if (docListLines != null && docListLines.Count() > 0)
                    {
                        ListDocsEstadosPendientes.OptimizedAddRange(docListLines);
                        Globales.Funciones.DoEvents();
                    }
                }
                // Default starting number when NumFactEnum is neither Libre nor Continuado.
                long valor = 1;
                if (NumFactEnum == Globales.NumeracionFacturacionEnum.Libre)
                {
                    valor = (OAS.Uow.Docs.GetNumeroLibreSeriesFecha(SerieDefecto, TipoSerie.SERIE_FACTURA_VENTA, FechaFactura)).ToLong();
                }
                if (NumFactEnum == Globales.NumeracionFacturacionEnum.Continuado)
                {
                    valor = (OAS.Uow.Docs.GetUltimoContadorMasUnoSeries(SerieDefecto, TipoSerie.SERIE_FACTURA_VENTA)).ToLong();
                }
                // Safe to Add because the dictionary was cleared above; the default series is
                // seeded before any customer-specific series.
                DictSeriesNumero.Add(SerieDefecto, valor);

                // One DTO is shared by every customer; Serie, Persona, Campaña and
                // DictSeriesNumeros are overwritten inside the customer loop before each behavior
                // is built.
                FacturacionAlbaranesDTO facturacionAlbaranesDto = new FacturacionAlbaranesDTO()
                {
                    DtoEsp = DtoEsp,
                    Dtopp = Dtopp,
                    FechaFactura = FechaFactura,
                    FechaFin = FechaFin,
                    FechaInicio = FechaInicio,
                    FormaPago = FormaPago,
                    ImporteBaseMinimo = ImporteBaseMinimo,
                    AgruparFormasPagoGenerico = AgruparFormasPagoGenerico,
                    AvisoList = AvisoList
                };
               
                facturacionAlbaranesDto.ListAutoConsumosEntradosCosecha = new List<V_AutoConsumosDto>();
                facturacionAlbaranesDto.ListAutoConsumosFacturados = new List<DTO_AutoConsumos>();
                facturacionAlbaranesDto.AutoConsumos = Autoconsumos;
                facturacionAlbaranesDto.RebuscarDescuentos = RebuscarDescuentos;
                facturacionAlbaranesDto.ReBuscarIvas = RebuscarIvas;
                // Auto-consumption data is loaded once for the whole Campaña; if it fails the run
                // stops with one error before any customer is processed.
                if (Autoconsumos)
                {
                    try
                    {
                        IEnumerable<V_AutoConsumosDto> albaranesAutoConsumosEntradasCosecha = OAS.Uow.OperacionesEspeciales.Autoconsumos_GetCantidadesAutoConsumosEntradasCosecha(Campaña);
                        facturacionAlbaranesDto.ListAutoConsumosEntradosCosecha.AddRange(albaranesAutoConsumosEntradasCosecha);
                        IEnumerable<DTO_AutoConsumos> facturasAutoconsumos = OAS.Uow.OperacionesEspeciales.Autoconsumos_GetCantidadesFacturasPorCampaña(Campaña);
                        facturacionAlbaranesDto.ListAutoConsumosFacturados.AddRange(facturasAutoconsumos);
                    }
                    catch (Exception e)
                    {
                        ErrorList.Add("Error al recuperar datos de autoconsumos: " + e.Message);
                        return;
                    }
                    Globales.Funciones.Collect();
                }

                Double incremento = 0;
                // Distinct codes sorted ascending, so customers are invoiced in code order.
                List<string> clientes = ListDocsEstadosPendientes.Select(x => x.Codigo_cliente).Distinct().OrderBy(x => x).ToList();
                // Each customer adds an equal share of 100 to the progress; for example with 4
                // customers progress reports 25, 50, 75 and 100. The empty case is reported just
                // below.
                Double incremento_persona = (clientes.Count > 0) ? (100D / clientes.Count) : 100D;
                if (!clientes.Any())
                {
                    ErrorList.Add("No hay ningún albarán pendiente de facturar con los criterios especificados.");
                    return;
                }
                foreach (var codigo_cliente in clientes)
                {
                    V_PersonasNombreDto cliente = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == codigo_cliente);
                    incremento += incremento_persona;
                    int progreso = Math.Truncate(incremento).ToInt();
                    //No Facturar
                    if ((cliente.No_facturar.ToBool() == false))
                    {
                        worker.ReportProgress(progreso, $"Generando facturas persona: {codigo_cliente} - {cliente.NombreCompleto}");
                        Globales.Funciones.DoEvents();
                        // obtiene los albaranes segun los filtros de busqueda 
                        // (se guarda las idLlinea de ListDocsEstadosPendientes en una lista para pasarlo al metodo)
                        List<Guid> listIdLinea = ListDocsEstadosPendientes.Where(x => x.Codigo_cliente == codigo_cliente).Select(x => x.Id).Distinct().ToList();
                        var listAlbaranes = OAS.Uow.Docs.GetDocsParaFacturar(TipoDoc.Albaranes_venta, listIdLinea).ToList();
                        if (listAlbaranes.Any())
                        {
                            // When no payment method is forced for the run, every delivery note
                            // without one is reported; the customer is still processed.
                            if (FormaPago == null)
                            {
                                if (listAlbaranes.Any(x => x.Forma_pago == null))
                                {
                                    foreach (DocDto item in listAlbaranes.Where(x => x.Forma_pago == null))
                                    {
                                        ErrorList.Add(String.Format($"El albarán {item.Serie}-{item.Numero} no tiene forma de pago."));
                                    }
                                }
                            }
                            //Control IVA (líneas de albaranes)
                            foreach (DocDto albaran in listAlbaranes)
                            {
                                if (albaran.Docs_lineas != null && albaran.Docs_lineas.Any())
                                {
                                    foreach (Doc_lineasDto linea in albaran.Docs_lineas)
                                    {
                                        if (!linea.EsTexto)
                                        {
                                            // A non-text line counts as invalid when its VAT code
                                            // is missing, zero or negative, or not among the codes
                                            // in colIvasEntidad; it is reported and processing
                                            // continues.
                                            bool ivaInvalido = linea.Codigo_iva == null || linea.Codigo_iva.Value <= 0
                                                || OAS.colIvasEntidad.All(iva => !(iva.Codigo == linea.Codigo_iva.Value));
                                            if (ivaInvalido)
                                            {
                                                string articulo = linea.Fk_articulo ?? "(sin artículo)";
                                                string descripcion = linea.Articulo_descripcion ?? String.Empty;
                                                string codigoIva = linea.Codigo_iva.HasValue ? linea.Codigo_iva.Value.ToString() : "null";
                                                ErrorList.Add($"El albarán {albaran.Serie}-{albaran.Numero} línea {linea.Linea} (artículo {articulo} - {descripcion}) no tiene IVA asignado o tiene un IVA inválido (Codigo_iva={codigoIva}).");
                                            }
                                        }
                                    }
                                }
                            }
                            // May remove lines and whole delivery notes from listAlbaranes, so the
                            // notes passed to the behavior below can be fewer than those validated
                            // above.
                            SetEstadosNuevosConDto(listAlbaranes);
                            // The customer's own invoice series is used only when it is set and
                            // Usar_serie_habitual_factura_aut is true; otherwise SerieDefecto.
                            this.SerieCliente = !String.IsNullOrEmpty(cliente.Fk_serie_fac_venta) && cliente.Usar_serie_habitual_factura_aut.ToBool() ? cliente.Fk_serie_fac_venta : SerieDefecto;
                            //Control empresa (albaranes): empresa obligatoria y coincidente con la de la serie
                            int? empresaSerie = ControlEmpresaSeries.EmpresaSerieFacturaVenta(SerieCliente);
                            List<DocDto> albaranesSinEmpresa = listAlbaranes.Where(x => x.Fk_empresa == null).ToList();
                            List<DocDto> albaranesOtraEmpresa = listAlbaranes.Where(x => empresaSerie != null && x.Fk_empresa != null && x.Fk_empresa != empresaSerie).ToList();
                            if (albaranesSinEmpresa.Any() || albaranesOtraEmpresa.Any())
                            {
                                foreach (DocDto item in albaranesSinEmpresa)
                                {
                                    ErrorList.Add($"El albarán {item.Serie}-{item.Numero} no tiene empresa asignada. La empresa es obligatoria: no se puede facturar.");
                                }
                                foreach (DocDto item in albaranesOtraEmpresa)
                                {
                                    ErrorList.Add(ControlEmpresaSeries.ValidarEmpresaDocumento(empresaSerie, SerieCliente, item.Fk_empresa, $"El albarán {item.Serie}-{item.Numero}"));
                                }
                                continue;
                            }
                            // A new series gets its starting number only the first time any
                            // customer uses it in this run, and later customers reuse that entry.
                            if (SerieCliente != SerieDefecto)
                            {
                                if (!DictSeriesNumero.ContainsKey(SerieCliente))
                                {
                                        long numFactura = 1;
                                        if (NumFactEnum == NumeracionFacturacionEnum.Libre)
                                        {
                                            numFactura = (OAS.Uow.Docs.GetNumeroLibreSeriesFecha(SerieCliente, TipoSerie.SERIE_FACTURA_VENTA, FechaFactura)).ToLong();
                                        }
                                        if (NumFactEnum == NumeracionFacturacionEnum.Continuado)
                                        {
                                            numFactura = (OAS.Uow.Docs.GetUltimoContadorMasUnoSeries(SerieCliente, TipoSerie.SERIE_FACTURA_VENTA)).ToLong();
                                        }
                                    DictSeriesNumero.Add(SerieCliente, numFactura);
                                }
                            }
                            facturacionAlbaranesDto.DictSeriesNumeros = DictSeriesNumero;
                            facturacionAlbaranesDto.Serie = SerieCliente;
                            facturacionAlbaranesDto.Campaña = this.Campaña;
                            facturacionAlbaranesDto.Persona = cliente;
                            // A null billing type is passed to the factory as -1 cast to
                            // TipoFacturacionEnum.
                            int tipoFacturacion = cliente.Tipo_facturacion == null ? -1 : (int)cliente.Tipo_facturacion;
                            behavior = FacturacionAlbaranesBehaviorFactory.GetFacturacionAlbaranesBehavior((TipoFacturacionEnum)tipoFacturacion, facturacionAlbaranesDto);
                           // The customer's default shipping address, applied below only to
                           // invoices that have none of their own.
                           Guid? dirEnvio = cliente.Envio_codigo;  

                            PersonasDto p = OAS.Uow.Personas.Get(cliente.Codigo);
                            var direcciones = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(cliente.Codigo, false).ToList();
                            #region     **RQ6776 Verificar busqueda dirección fiscal + emisión factura 
                            // Customers that are not generic point-of-sale clients (flag false or
                            // null) must have a usable fiscal address; if not, a warning is added
                            // and the customer is skipped before any invoice is generated. When
                            // the person record is not found the check is skipped.
                            if (p is not null)
                            {
                                if (p.Cliente_generico_tpv != true)
                                {
                                    DireccionesDocumento.ElegirDireccionFiscal(direcciones, out pdf);
                                    if (pdf != ProblemaDireccionFiscal.Ninguno)
                                    {
                                        // Direccion fiscal no encontrada
                                        AvisoList.Add($"No se factura: {DireccionesDocumento.Mensaje(pdf, cliente.Codigo, cliente.NombreCompleto)}");
                                        continue; // Saltamos a la siguiente persona
                                    }
                                }
                            }
                            #endregion ** RQ6776**
                            // A null or empty result adds nothing for this customer.
                            var listFacturaAlbaranesDirecciones = behavior.GetFacturacion(listAlbaranes);
                            if (listFacturaAlbaranesDirecciones is not null && listFacturaAlbaranesDirecciones.Any())
                            {
                                // poner la direccion fiscal y envio por defecto
                                foreach (var f in listFacturaAlbaranesDirecciones)
                                {
                                    #region **RQ6776 Verificar busqueda dirección fiscal + Emisión Factura
                                    if (p is not null)
                                    {
                                        if (p.Cliente_generico_tpv != true)
                                        {   // establecemos obligatoria la direccion fiscal
                                            // Copies the fiscal address, chosen from the
                                            // customer's addresses, onto the invoice.
                                            DireccionesDocumentoWpf.CopiarFiscal(f, p, direcciones);
                                        }
                                      }
                                    #endregion **RQ6776**
                                    // la direccion de envio de la persona y la de los documentos no tiene porque ser la misma
                                    if (f.Codigo_direccion_envio == null && dirEnvio != null)
                                    {
                                        // Looks up the default shipping address in the same list
                                        // that was used for the fiscal address.
                                        DireccionesDocumentoWpf.CopiarEnvio(f, direcciones.FirstOrDefault(x => x.Codigo == dirEnvio));
                                    }
                                    // Audit fields are stamped with the current user and the local
                                    // time at generation.
                                    f.Usuario_creacion = OAS.Usuario;
                                    f.Fecha_creacion = DateTime.Now;
                                    f.Usuario_modificacion = OAS.Usuario;
                                    f.Fecha_hora_real = DateTime.Now;
                                    ListFacturas.Add(f);
                            }
                        }
                        listAlbaranes = null;
                        }
                    }
                }
                clientes = null;
                Globales.Funciones.Collect();
            }
            catch (Exception exp)
            {
                // The run stops at the first unexpected exception, and the remaining customers are
                // not processed.
                ErrorList.Add(String.Format("Ha habido un error inesperado generar la facturación: [{0}]", exp.Message));
                return;
            }
        }
       /// <summary>
       /// Walks notes and lines backwards so removals do not shift items that are still to be
       /// visited. For each non-text line: with no matching pending entry, or pending 0, the line
       /// is dropped; when pending is below the line quantity the quantity is capped, for example
       /// 10 with 4 pending becomes 4; then the article filter applies. Text lines are kept
       /// untouched.
       /// </summary>
       private void SetEstadosNuevosConDto(List<DocDto> listAlbaranes)
        {
            for (int i = listAlbaranes.Count - 1; i >= 0; i--)
            {
                var doc = listAlbaranes[i];
                for (int j = doc.Docs_lineas.Count - 1; j >= 0; j--)
                {
                    // Indexes a list snapshot of the lines, taken again on each step, because
                    // lines are removed from Docs_lineas as the loop runs.
                    var linea = doc.Docs_lineas.ToList()[j];

                    if (!linea.EsTexto)
                    {
                        // Matches on Id_linea of the pending entries against the line's Id.
                        LineaAlbDocEstadoPendienteDto itemDlEstado = this.ListDocsEstadosPendientes.FirstOrDefault(x => x.Id_linea == linea.Id);
                        if (itemDlEstado != null)
                        {
                            if (itemDlEstado.Cantidad_pendiente == 0)
                            {
                                doc.Docs_lineas.Remove(linea);
                                continue;
                            }
                            
                            if (itemDlEstado.Cantidad_pendiente < linea.Cantidad)
                            {
                                linea.Cantidad = itemDlEstado.Cantidad_pendiente;
                            }
                        }
                        else
                        {
                            doc.Docs_lineas.Remove(linea);
                            continue;
                        }

                        if (Articulos != null && Articulos.Count > 0 && !Articulos.Contains(linea.Fk_articulo))
                        {
                            //Si el artículo es el descuento del gobierno dejamos que se incluya en la facturación 
                            //ya que los artículos no pueden ir en blanco solo a la hora de generar la propia facturación.
                            if (OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil == null || linea.Fk_articulo != OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil)
                            {
                                doc.Docs_lineas.Remove(linea);
                            }
                        }
                    }
                }
                // A note left with only text lines, or with no lines at all, is removed, so it
                // produces no invoice.
                if (!doc.Docs_lineas.Any(x => !x.EsTexto))
                {
                    listAlbaranes.Remove(doc);
                }
            }
        }
    }
}
