/*
 * Turns pending sales delivery notes into sales invoices. It loads the notes that match the filter
 * properties and trims each note's lines to the quantity still pending. It then groups the notes
 * by customer code and hands each customer's notes to a behavior picked from that customer's
 * billing type. The returned invoices get addresses and user stamps and are collected in
 * ListFacturas. Invoice numbers for each series live in DictSeriesNumero, which is seeded from the
 * service according to NumFactEnum and shared with every behavior through one dto. Set the filter
 * and series properties before calling either generation method, because each run reads them and
 * first resets the results of the previous run.
 */
using BelteFen;
using CalreNix;
using Globales;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Aplicacion.Model.FacturacionAlbaranes
{
    /// <summary>
    /// Builds sales invoices from pending delivery notes, one customer at a time, and gathers
    /// per-customer failures in ErrorList instead of stopping the whole run.
    /// </summary>
    class FacturacionAlbaranesGeneratorDTO
    {
        /// <summary>
        /// Created on first read, so callers can check HasErrors before any generation has run.
        /// </summary>
        protected List<string> _ErrorList;
        /// <summary>
        /// The same list instance is returned on every read. A caller that keeps a reference will
        /// see it emptied when the next run starts.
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
        /// Chooses how the first number of a series is found. Invidual asks
        /// ProxiGetNumeroLibreSeries, Continua asks GetUltimoContadorMasUnoSeries, and any other
        /// value starts the series at 1.
        /// </summary>
        public NumeracionFacturacionEnum NumFactEnum { get; set; }
        
        private int? _Campaña;
        /// <summary>
        /// Passed to both self-consumption lookups and copied into dto.Campaña for every customer.
        /// It may be null.
        /// </summary>
        public int? Campaña
        {
            get { return _Campaña; }
            set { _Campaña = value; }
        }

        private bool _Autoconsumos;
        /// <summary>
        /// Used in three places: it is sent in the delivery-note filter, copied into the dto, and
        /// when true it triggers the two self-consumption loads before any customer is processed.
        /// </summary>
        public bool Autoconsumos
        {
            get { return _Autoconsumos; }
            set { _Autoconsumos = value; }
        }
        public DTO_Filtro_Facturacion_Albaranes Filtro = new DTO_Filtro_Facturacion_Albaranes();

        private bool _RebuscarDescuentos;
        /// <summary>
        /// The generation methods only copy this into the dto, so its effect depends on the
        /// behavior chosen for each customer.
        /// </summary>
        public bool RebuscarDescuentos
        {
            get { return _RebuscarDescuentos; }
            set { _RebuscarDescuentos = value; }
        }

        /// <summary>
        /// NumeroInicio and NumeroFin bound the delivery-note numbers requested from the service,
        /// together with Series.
        /// </summary>
        public long NumeroInicio { get; set; }

        public long NumeroFin { get; set; }

        /// <summary>
        /// FechaInicio and FechaFin go both into the load filter and into the dto handed to the
        /// behaviors.
        /// </summary>
        public DateTime FechaInicio { get; set; }

        public DateTime FechaFin { get; set; }

        /// <summary>
        /// Reaches the invoices only through the dto, so the behavior decides how it is used.
        /// </summary>
        public DateTime FechaFactura { get; set; }

        public List<string> Clientes { get; set; }

        /// <summary>
        /// Used twice: as a load filter sent to the service, and again in SetEstados for each line.
        /// A null list makes SetEstados throw for every customer, and each customer is then logged
        /// as an error.
        /// </summary>
        public List<string> Articulos { get; set; }

        public List<string> Series { get; set; }

        /// <summary>
        /// Always the first key added to DictSeriesNumero in a run. If it is null, Dictionary.Add
        /// throws, and the outer catch records a single unexpected error.
        /// </summary>
        public string SerieDefecto { get; set; }

        /// <summary>
        /// Overwritten for each customer inside the loop, so after a run it holds the series of the
        /// last customer processed.
        /// </summary>
        public string SerieCliente { get; set; }

        /// <summary>
        /// FormaPago, Dtopp and DtoEsp are copied once into the shared dto and are the same for
        /// every customer in a run.
        /// </summary>
        public int? FormaPago { get; set; }

        public decimal? Dtopp { get; set; }

        public decimal? DtoEsp { get; set; }

        public bool UsarDocLinEstados { get; set; }

        private short NumeroLinea { get; set; }

        /// <summary>
        /// One ServicioClase instance serves every remote call in a run. Close is called right
        /// after each Continua counter lookup.
        /// </summary>
        protected ServicioClase Servicio = new ServicioClase();

        /// <summary>
        /// Maps each invoice series to the next number to assign, and is shared with every behavior
        /// through dto.DictSeriesNumeros so numbering carries on across customers in one run.
        /// </summary>
        private Dictionary<string, long> _DictSeriesNumero;
        protected Dictionary<string, long> DictSeriesNumero
        {
            get
            {
                // The dictionary is created lazily and kept across runs. Each run clears it rather
                // than replacing it.
                return _DictSeriesNumero ?? (_DictSeriesNumero = new Dictionary<string, long>());
            }
        }


        /// <summary>
        /// Replaced by the factory for each customer, so it only holds the behavior of the customer
        /// being processed.
        /// </summary>
        private FacturacionAlbaranesBehaviorAbstract behavior;
        
        private List<Personas_direcciones> _Direcciones;
        /// <summary>
        /// Created on demand and cleared at the start of each run. Neither generation method adds
        /// to it.
        /// </summary>
        private List<Personas_direcciones> Direcciones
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

        public List<Facturas_venta> _ListFacturas;
        /// <summary>
        /// Holds the result of a run. It is cleared when a run starts, so read it only after the
        /// worker has finished.
        /// </summary>
        public List<Facturas_venta> ListFacturas
        {
            get
            {
                if (_ListFacturas == null)
                {
                    _ListFacturas = new List<Facturas_venta>();
                }
                return _ListFacturas;
            }
        }

        private List<V_DocLinEstados> _ListEstados;
        /// <summary>
        /// Replaced by the full list loaded before the customer loop. SetEstados searches it in
        /// order for each line, so the lookup cost grows with the number of lines.
        /// </summary>
        public List<V_DocLinEstados> estados
        {
            get
            {
                if (_ListEstados == null)
                {
                    _ListEstados = new List<V_DocLinEstados>();
                }
                return _ListEstados;
            }
            set
            {
                _ListEstados = value;
            }
        }

        public bool HasErrors()
        {
            return ErrorList.Count > 0;
        }

        /// <summary>
        /// Runs on a BackgroundWorker and reports progress from 1 to 100. Errors are recorded in
        /// ErrorList and are never rethrown, so callers must check HasErrors afterwards.
        /// </summary>
        public void GeneraFacturaciones(BackgroundWorker worker)
        {
            // The outer catch turns any failure outside a single customer into one ErrorList
            // entry. Invoices built before that point stay in ListFacturas.
            try
            {
              

                worker.ReportProgress(1, "Preparando facturas");
                // State from the previous run is cleared first, otherwise invoices, errors and
                // series counters would build up across runs.
                Direcciones.Clear();
                ErrorList.Clear();
                ListFacturas.Clear();
                DictSeriesNumero.Clear();

                // Built from the current property values at call time, so changing a property
                // during a run does not affect this load.
                FacturacionCondicion orden = new FacturacionCondicion
                {
                    ListSeries = Series,
                    NumeroDesde = NumeroInicio,
                    NumeroHasta = NumeroFin,
                    FechaInicio = FechaInicio,
                    FechaFin = FechaFin,
                    ListClientes = Clientes,
                    ListArticulos = Articulos,
                    Autoconsumos = Autoconsumos
                };

                List<Alb_venta> listAlbaranes = new List<Alb_venta>();

                // One call returns every matching delivery note with its lines. SelectMany on
                // Alb_venta_lineas below relies on those lines being present.
                ObjGlobal rtdo = Servicio.ProxiOperacionesEspeciales (OperacionEspecial.RecuperarAlbaranesFacturacion, new ObjGlobal(orden));

                // If the load fails, the list stays empty and the run finishes with no invoices
                // and no error added.
                if (rtdo.Estado == true)
                {
                    listAlbaranes = (List<Alb_venta>)rtdo.DeSerializa<List<Alb_venta>>();
                }


                             rtdo = null;


                // Starts at 1. It is only replaced when the numbering mode is Invidual or
                // Continua; any other mode keeps 1.
                long contador = 1;

                // Only one of the two checks can match, because NumFactEnum holds a single value.
                if (NumFactEnum == NumeracionFacturacionEnum.Invidual)
                {
                    contador = Servicio.ProxiGetNumeroLibreSeries (SerieDefecto, TipoSerie.FacturaVenta);
                }
                if (NumFactEnum == NumeracionFacturacionEnum.Continua)
                {
                    contador = Servicio.Proxi.GetUltimoContadorMasUnoSeries(SerieDefecto, TipoSerie.FacturaVenta);
                    // The Continua lookup goes through Servicio.Proxi directly, and Close follows
                    // it. The Invidual branch calls ProxiGetNumeroLibreSeries instead and has no
                    // Close here.
                    Servicio.Close();
                }

                // The default series is always seeded first, so a customer that falls back to it
                // never reaches the lookup below.
                DictSeriesNumero.Add(SerieDefecto, contador);

                // A single dto instance is reused for all customers. Its Serie, Campaña and
                // DictSeriesNumeros are overwritten for each customer before the factory receives
                // it.
                FacturacionAlbaranesDTO dto = new FacturacionAlbaranesDTO
                {
                    DtoEsp = DtoEsp,
                    Dtopp = Dtopp,
                    FechaFactura = FechaFactura,
                    FechaFin = FechaFin,
                    FechaInicio = FechaInicio,
                    FormaPago = FormaPago
                };

                // Both lists are created empty even when Autoconsumos is false, so behaviors get
                // empty lists rather than null.
                dto.ListAutoConsumosEntradosCosecha = new List<V_AutoConsumos>();
                dto.ListAutoConsumosFacturados = new List<DTO_AutoConsumos>();

                dto.AutoConsumos = Autoconsumos;
                dto.RebuscarDescuentos = RebuscarDescuentos;


                // Both self-consumption lists must load. If either fails, the run stops before any
                // invoice is built.
                if (Autoconsumos == true)
                {
                    rtdo = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ObtenerAutoConsumos, new ObjGlobal(Campaña));

                    if (rtdo.Estado == true)
                    {
                        dto.ListAutoConsumosEntradosCosecha.AddRange(rtdo.DeSerializa<List<V_AutoConsumos>>());
                    }

                    else
                    {
                        ErrorList.Add(string.Format("Ha habido un error al buscar autoconsumos: {0}", rtdo.Mensaje));
                        return;
                    }

                    rtdo = null;

                    // Runs only after the first self-consumption load succeeded. A failure here
                    // leaves the first list filled in the dto, but the run returns anyway.
                    rtdo = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ObtenerAutoConsumosFacturados, new ObjGlobal(Campaña));
                    if (rtdo.Estado == true)
                    {
                        dto.ListAutoConsumosFacturados.AddRange(rtdo.DeSerializa<List<DTO_AutoConsumos>>());
                    }
                    else
                    {
                        ErrorList.Add(string.Format("Ha habido un error al buscar autoconsumos: {0}", rtdo.Mensaje));
                        return;
                    }

                    rtdo = null;

                    // Called after the two self-consumption loads and again at the end of the run.
                    Funciones.Collect();
                }

                double percent = 0;

                // Customers are sorted by code, so invoice numbers are handed out in a repeatable
                // order.
                List<string> listClientes = listAlbaranes.Select(x => x.Codigo_cliente).Distinct().OrderBy(x => x).ToList();

                // Each customer adds an equal share of 100. For example, 3 customers give 33.33
                // each, and the reported values are 33, 66 and 100 after truncation.
                double valmax = (listClientes.Count > 0) ? (100d / listClientes.Count) : 100;


                // Line states are loaded in one call for every line before the loop, and
                // SetEstados looks them up for each customer.
                List<Guid> listIdsLin = listAlbaranes.SelectMany(y => y.Alb_venta_lineas).Select(x => x.Id).ToList();


                // The call is made even when no notes were loaded, in which case the id list is
                // empty. A failure returns before any customer is processed, so ListFacturas stays
                // empty.
                rtdo = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.CargaLista_V_DocLinEstados, new ObjGlobal(listIdsLin));
                if (rtdo.Estado != true)
                {
                    ErrorList.Add(string.Format("Ha habido un error al cargar los estados de las líneas: {0}", rtdo.Mensaje));
                    return;
                }
                estados = rtdo.DeSerializa<List<V_DocLinEstados>>();



                foreach (var codCliente in listClientes)
                {
                    Funciones.DoEvents(); //NECESARIO PARA NO COLGAR LA VENTANA

                    // Each customer's notes come from filtering the same loaded list. SetEstados
                    // changes these note objects in place, not copies of them.
                    List<Alb_venta> listAlbaranesCliente = listAlbaranes.Where(x => x.Codigo_cliente == codCliente).ToList();

                    if (listAlbaranesCliente.Any())
                    {
                        // A failure for one customer is logged and the loop moves on to the next
                        // customer, keeping the invoices already built.
                        try
                        {

                              // This trims lines and delivery notes in place. A customer whose
                              // notes all end up empty still goes through the behavior below.
                              SetEstados(listAlbaranesCliente);


                            // If the customer is missing from colPersonasNombre, persona is null
                            // and the next access throws. The catch below then logs that customer.
                            PersonasNombre persona = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == codCliente);
                            // Progress goes up only after SetEstados and the customer lookup
                            // succeed. A customer whose work throws earlier leaves the bar short
                            // of 100.
                            percent += valmax;

                            int val = Math.Truncate(percent).ToInt();

                            worker.ReportProgress(val, string.Format("Generando facturas persona: {0} - {1}", codCliente, persona.NombreCompleto));

                            // The customer's own series is used only when it is set and the
                            // customer is flagged to use it for automatic invoicing. Otherwise the
                            // default series is used.
                            SerieCliente = (
                                                    string.IsNullOrEmpty(persona.Fk_serie_fac_venta) == false
                                                    && persona.Usar_serie_habitual_factura_aut.ToBool()
                                                   ) ? persona.Fk_serie_fac_venta : SerieDefecto;



                            // Customers on the default series skip seeding, because that key was
                            // added before the loop. Example: customer A uses the default series
                            // and B and C use series X. X is seeded when B is reached, and C
                            // continues from whatever B's behavior left under X.
                            if (SerieCliente != SerieDefecto)
                            {
                                // A series is seeded only the first time it is met, so later
                                // customers continue from the number the behavior left in the
                                // dictionary.
                                if (DictSeriesNumero.ContainsKey(SerieCliente) == false)
                                {
                                    // The contador variable is reused here. Resetting it to 1
                                    // keeps the value seeded for the default series from carrying
                                    // over into a new series when NumFactEnum matches neither
                                    // mode.
                                    contador = 1;

                                    if (NumFactEnum == NumeracionFacturacionEnum.Invidual)
                                    {
                                        contador = Servicio.ProxiGetNumeroLibreSeries(SerieCliente, TipoSerie.FacturaVenta);

                                    }
                                    if (NumFactEnum == NumeracionFacturacionEnum.Continua)
                                    {
                                        contador = Servicio.Proxi.GetUltimoContadorMasUnoSeries(SerieCliente, TipoSerie.FacturaVenta);
                                        Servicio.Close();
                                    }

                                    DictSeriesNumero.Add(SerieCliente, contador);
                                }
                            }

                            // The same dictionary instance is assigned each time, so numbers the
                            // behavior advances are visible to later customers and to this class.
                            dto.DictSeriesNumeros = DictSeriesNumero;

                            dto.Serie = SerieCliente;
                            dto.Campaña = Campaña;


                            int TipoFacturacion;

                            // A missing billing type is passed to the factory as -1.
                            TipoFacturacion = persona.Tipo_facturacion ?? -1;

                            // The integer is cast to TipoFacturacionEnum without a range check, so
                            // the factory receives whatever the customer holds, or -1.
                            behavior = FacturacionAlbaranesBehaviorFactory.GetFacturacionAlbaranesBehavior((TipoFacturacionEnum)TipoFacturacion, dto);

                            Guid? codDirEnvio = persona.Env_codigo;
                            Guid? codDirFiscal = persona.Fis_codigo;

                            // The trimmed notes are passed to the behavior, so lines with nothing
                            // pending and articles outside the filter never reach an invoice.
                            List<Facturas_venta> listFac = behavior.GetFacturacion(listAlbaranesCliente);

                            // A null or empty result adds nothing and is not recorded as an error.
                            if (listFac != null && listFac.Any())
                            {
                                foreach (var item in listFac)
                                {

                                    // The customer's shipping address only fills a blank left by
                                    // the behavior. The fiscal address overrides the behavior's
                                    // value whenever the customer has one.
                                    item.Codigo_direccion_envio = (codDirEnvio.HasValue == true && item.Codigo_direccion_envio.HasValue == false) ? codDirEnvio : item.Codigo_direccion_envio;
                                    item.Codigo_direccion_fiscal = (codDirFiscal.HasValue == true) ? codDirFiscal : item.Codigo_direccion_fiscal;

                                    // The creation and real-time stamps read DateTime.Now
                                    // separately, so they can differ by a few ticks. Invoices of
                                    // different customers get different times.
                                    item.Usuario_creacion = OAS.Usuario;
                                    item.Fecha_creacion = DateTime.Now;
                                    item.Usuario_modificacion = OAS.Usuario;
                                    item.Fecha_hora_real = DateTime.Now;
                                }

                                // Invoices are added only after all of them have been stamped. A
                                // throw while stamping therefore leaves the whole customer out.
                                ListFacturas.AddRange(listFac);
                            }

                            listAlbaranesCliente = null;

                        }
                        catch (Exception ex)
                        {
                            // The name is looked up again through OAS.GetNombrePersona, because
                            // persona may be null when the failure came from the lookup.
                            string persona = OAS.GetNombrePersona(codCliente);
                            ErrorList.Add(string.Format("Ha habido un error al generar la facturación para la persona: [{0}] - {1}",
                                persona, ex.Message));
                        }
                    }

                   
                }

                // Setting the list to null just before collection releases it for the Collect call
                // that follows.
                listClientes = null;

                Funciones.Collect();
            }
            catch (Exception ex)
            {
                // Only one entry is logged here, and the run ends. Entries already logged for
                // individual customers stay in ErrorList.
                ErrorList.Add(string.Format("Ha habido un error inesperado generar la facturación: [{0}]", ex.Message));
            }
        }

        /// <summary>
        /// Walks both lists backwards so that removing items while iterating does not skip any
        /// entries.
        /// </summary>
        private void SetEstados(List<Alb_venta> listAlbaranes)
        {
         

            for(int i = listAlbaranes.Count-1 ; i >= 0;i--)
            {
                Alb_venta albaran = listAlbaranes[i];

                // Walking backwards lets Remove shrink the list without shifting the lines still
                // to be visited.
                for (int j = albaran.Alb_venta_lineas.Count-1; j >= 0; --j)
                {
                    Alb_venta_lineas alblin = albaran.Alb_venta_lineas[j];

                  

                    // A line with no state record skips the pending-quantity check entirely and is
                    // only filtered by article.
                    V_DocLinEstados dto = this.estados.FirstOrDefault(x => x.Id == alblin.Id);

                    if (dto != null)
                    {
                        // Lines with nothing pending are dropped. Lines with only part pending are
                        // cut down to that amount, and their amounts and the note totals are
                        // recalculated.
                        if (dto.Cantidad_pendiente == 0)
                        {
                            // Lines are removed by reference. The continue skips the article
                            // filter, so the line is never removed twice.
                            albaran.Alb_venta_lineas.Remove(alblin);
                            continue;
                        }

                        // Example: Cantidad 10 with 4 pending becomes 4, and its amounts are
                        // recalculated. With 12 pending, which is not less than 10, the line stays
                        // at 10 unchanged.
                        if (dto.Cantidad_pendiente < alblin.Cantidad)
                        {
                            alblin.Cantidad = dto.Cantidad_pendiente;
                            // The line is recalculated with its own note's Dto_pp and Dto_esp, not
                            // with the Dtopp and DtoEsp of this run.
                            alblin.ActualizaImportes(albaran.Dto_pp, albaran.Dto_esp, null, false);
                            // The note totals are refreshed after each shortened line, so they
                            // match the lines before the behavior reads them.
                            albaran.ActualizaImportesLineas();
                        }
                    }

                    // An empty article list means all articles are kept. Otherwise only listed
                    // articles remain. Articles must not be null here.
                    if (Articulos.Any() && !Articulos.Contains(alblin.Fk_articulo))
                    {
                        // Runs for lines that survived the pending check and for lines with no
                        // state record alike.
                        albaran.Alb_venta_lineas.Remove(alblin);
                    }
                }

                // A delivery note left with no lines is removed, so it produces no invoice.
                if (!albaran.Alb_venta_lineas.Any())
                {
                    // Removing by reference from the customer's list leaves the full loaded list
                    // unchanged.
                    listAlbaranes.Remove(albaran);
                }
            }
        }

        /// <summary>
        /// Same steps as GeneraFacturaciones. A change made to one should be made to both.
        /// </summary>
        public void GeneraFacturacionesDTO(BackgroundWorker worker)
        {
            try
            {


                // This method repeats the reset, load, seeding and customer loop of
                // GeneraFacturaciones, with the same rules for errors and numbering.
                worker.ReportProgress(1, "Preparando facturas");
                Direcciones.Clear();
                ErrorList.Clear();
                ListFacturas.Clear();
                // Clearing the counters matters here too. Otherwise the Add for SerieDefecto below
                // would throw on a second run with the same series.
                DictSeriesNumero.Clear();

                FacturacionCondicion orden = new FacturacionCondicion
                {
                    ListSeries = Series,
                    NumeroDesde = NumeroInicio,
                    NumeroHasta = NumeroFin,
                    FechaInicio = FechaInicio,
                    FechaFin = FechaFin,
                    ListClientes = Clientes,
                    ListArticulos = Articulos,
                    Autoconsumos = Autoconsumos
                };

                List<Alb_venta> listAlbaranes = new List<Alb_venta>();

                ObjGlobal rtdo = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.RecuperarAlbaranesFacturacion, new ObjGlobal(orden));

                // As in the other method, a failed load leaves no notes and adds no error, so the
                // run completes with zero invoices.
                if (rtdo.Estado == true)
                {
                    listAlbaranes = (List<Alb_venta>)rtdo.DeSerializa<List<Alb_venta>>();
                }


                rtdo = null;


                long contador = 1;

                if (NumFactEnum == NumeracionFacturacionEnum.Invidual)
                {
                    contador = Servicio.ProxiGetNumeroLibreSeries(SerieDefecto, TipoSerie.FacturaVenta);
                }
                if (NumFactEnum == NumeracionFacturacionEnum.Continua)
                {
                    contador = Servicio.Proxi.GetUltimoContadorMasUnoSeries(SerieDefecto, TipoSerie.FacturaVenta);
                    Servicio.Close();
                }

                // Seeds the default series before the loop, so later customers that fall back to
                // it use this starting number.
                DictSeriesNumero.Add(SerieDefecto, contador);

                FacturacionAlbaranesDTO dto = new FacturacionAlbaranesDTO
                {
                    DtoEsp = DtoEsp,
                    Dtopp = Dtopp,
                    FechaFactura = FechaFactura,
                    FechaFin = FechaFin,
                    FechaInicio = FechaInicio,
                    FormaPago = FormaPago
                };

                dto.ListAutoConsumosEntradosCosecha = new List<V_AutoConsumos>();
                dto.ListAutoConsumosFacturados = new List<DTO_AutoConsumos>();

                dto.AutoConsumos = Autoconsumos;
                dto.RebuscarDescuentos = RebuscarDescuentos;


                // Either self-consumption failure adds one message and returns before any customer
                // is processed.
                if (Autoconsumos == true)
                {
                    rtdo = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ObtenerAutoConsumos, new ObjGlobal(Campaña));

                    if (rtdo.Estado == true)
                    {
                        dto.ListAutoConsumosEntradosCosecha.AddRange(rtdo.DeSerializa<List<V_AutoConsumos>>());
                    }

                    else
                    {
                        ErrorList.Add(string.Format("Ha habido un error al buscar autoconsumos: {0}", rtdo.Mensaje));
                        return;
                    }

                    rtdo = null;

                    rtdo = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ObtenerAutoConsumosFacturados, new ObjGlobal(Campaña));
                    if (rtdo.Estado == true)
                    {
                        dto.ListAutoConsumosFacturados.AddRange(rtdo.DeSerializa<List<DTO_AutoConsumos>>());
                    }
                    else
                    {
                        ErrorList.Add(string.Format("Ha habido un error al buscar autoconsumos: {0}", rtdo.Mensaje));
                        return;
                    }

                    rtdo = null;

                    Funciones.Collect();
                }

                double percent = 0;

                // Sorting by customer code keeps the order in which series numbers are handed out
                // the same between runs.
                List<string> listClientes = listAlbaranes.Select(x => x.Codigo_cliente).Distinct().OrderBy(x => x).ToList();


                // With no customers valmax is 100, but the loop below does not run, so only the
                // initial progress of 1 is reported.
                double valmax = (listClientes.Count > 0) ? (100d / listClientes.Count) : 100;



                List<Guid> listIdsLin = listAlbaranes.SelectMany(y => y.Alb_venta_lineas).Select(x => x.Id).ToList();


                rtdo = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.CargaLista_V_DocLinEstados, new ObjGlobal(listIdsLin));
                if (rtdo.Estado != true)
                {
                    ErrorList.Add(string.Format("Ha habido un error al cargar los estados de las líneas: {0}", rtdo.Mensaje));
                    return;
                }
                // Every customer's SetEstados call reads from this list, so it must be loaded
                // before the loop.
                estados = rtdo.DeSerializa<List<V_DocLinEstados>>();



                foreach (var codCliente in listClientes)
                {
                    Funciones.DoEvents(); //NECESARIO PARA NO COLGAR LA VENTANA

                    List<Alb_venta> listAlbaranesCliente = listAlbaranes.Where(x => x.Codigo_cliente == codCliente).ToList();

                    if (listAlbaranesCliente.Any())
                    {
                        // A failure here affects only the current customer. The loop continues
                        // with the next code.
                        try
                        {

                            SetEstados(listAlbaranesCliente);


                            PersonasNombre persona = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == codCliente);
                            percent += valmax;

                            int val = Math.Truncate(percent).ToInt();

                            // Throws when persona is null. The catch then logs the customer using
                            // the name from OAS.
                            worker.ReportProgress(val, string.Format("Generando facturas persona: {0} - {1}", codCliente, persona.NombreCompleto));

                            SerieCliente = (
                                                    string.IsNullOrEmpty(persona.Fk_serie_fac_venta) == false
                                                    && persona.Usar_serie_habitual_factura_aut.ToBool()
                                                   ) ? persona.Fk_serie_fac_venta : SerieDefecto;



                            if (SerieCliente != SerieDefecto)
                            {
                                // A series that is already present keeps its current counter,
                                // which may already have been advanced by an earlier customer's
                                // behavior.
                                if (DictSeriesNumero.ContainsKey(SerieCliente) == false)
                                {
                                    contador = 1;

                                    if (NumFactEnum == NumeracionFacturacionEnum.Invidual)
                                    {
                                        contador = Servicio.ProxiGetNumeroLibreSeries(SerieCliente, TipoSerie.FacturaVenta);

                                    }
                                    if (NumFactEnum == NumeracionFacturacionEnum.Continua)
                                    {
                                        contador = Servicio.Proxi.GetUltimoContadorMasUnoSeries(SerieCliente, TipoSerie.FacturaVenta);
                                        Servicio.Close();
                                    }

                                    DictSeriesNumero.Add(SerieCliente, contador);
                                }
                            }

                            dto.DictSeriesNumeros = DictSeriesNumero;

                            dto.Serie = SerieCliente;
                            dto.Campaña = Campaña;


                            int TipoFacturacion;

                            TipoFacturacion = persona.Tipo_facturacion ?? -1;

                            // The behavior is built after dto.Serie and the dictionary are set, so
                            // it sees this customer's series and the shared counters.
                            behavior = FacturacionAlbaranesBehaviorFactory.GetFacturacionAlbaranesBehavior((TipoFacturacionEnum)TipoFacturacion, dto);

                            Guid? codDirEnvio = persona.Env_codigo;
                            Guid? codDirFiscal = persona.Fis_codigo;

                            List<Facturas_venta> listFac = behavior.GetFacturacion(listAlbaranesCliente);

                            if (listFac != null && listFac.Any())
                            {
                                foreach (var item in listFac)
                                {

                                    // The shipping address is kept from the behavior when it
                                    // already has one. The fiscal address on the next line is
                                    // replaced whenever the customer has one.
                                    item.Codigo_direccion_envio = (codDirEnvio.HasValue == true && item.Codigo_direccion_envio.HasValue == false) ? codDirEnvio : item.Codigo_direccion_envio;
                                    item.Codigo_direccion_fiscal = (codDirFiscal.HasValue == true) ? codDirFiscal : item.Codigo_direccion_fiscal;

                                    item.Usuario_creacion = OAS.Usuario;
                                    item.Fecha_creacion = DateTime.Now;
                                    item.Usuario_modificacion = OAS.Usuario;
                                    item.Fecha_hora_real = DateTime.Now;
                                }

                                // Invoices accumulate across customers in the order of the sorted
                                // customer codes.
                                ListFacturas.AddRange(listFac);
                            }

                            listAlbaranesCliente = null;

                        }
                        catch (Exception ex)
                        {
                            string persona = OAS.GetNombrePersona(codCliente);
                            ErrorList.Add(string.Format("Ha habido un error al generar la facturación para la persona: [{0}] - {1}",
                                persona, ex.Message));
                        }
                    }


                }

                listClientes = null;

                // Runs only when the loop finishes. Early returns and the outer catch skip it.
                Funciones.Collect();
            }
            catch (Exception ex)
            {
                // Ends the run with a single message. The worker gets no further progress reports
                // after this.
                ErrorList.Add(string.Format("Ha habido un error inesperado generar la facturación: [{0}]", ex.Message));
            }
        }
    }
}
