/*
 * Backs a dialog that searches documents and passes the user's picks back through public selection
 * lists. Each constructor sets the mode from a document type code: the Enable flags say which
 * document kinds may be searched, and the Is flags, whose setters call RefreshSeries, rebuild
 * DataContextSeries from series lists built lazily from OAS. Busqueda sends the current filters to
 * Servicio.Proxi and fills either Lineas (origin "OP") or DataContextDocumentos, and ActiveItem
 * loads Lineas as the user moves between documents. Aceptar, reached by command or the Return key,
 * gathers checked or active rows into the selection properties and raises OnRequestClose. Escape
 * empties most of those lists before closing, and OnClose drops commands and caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalreNix.Extensions;
using AgrocoopWPF.Data.IServices;
using AgrocoopWPF.Data.Services;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using Globales.Extensions;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Infragistics.Windows.Editors;
using Microsoft.Practices.ServiceLocation;
using System.Windows;
using System.Windows.Documents;
using CalreNix;
using Aplicacion;
using Globales.EntitiesModels;
using Globales.ViewModel.Helpers;
using System.IO.Compression;
using System.Windows.Input;
using Aplicacion.Exportar;
using Aplicacion.Properties;
using Globales.Dtos;
using Infragistics.Windows.Ribbon;
using AgrocoopWPF.Data.Modelo;
using AgrocoopWPF.ViewModel.Helpers;
using Infragistics.Windows.Reporting;
using System.Windows.Controls;
using AgrocoopWPF.Views;
using Globales.Dtos.Facturas;
using System.Xml.Serialization;
using AgrocoopWPF.Data;
using ClosedXML.Excel;
using BelteFen;
using ExcelParameterColumn = Aplicacion.ExcelParameterColumn;
using Column = ClosedXML.Excel.XLColumn;
using Zen.Barcode;
using Aplicacion.Views;
using Globales.Enumerados;
using FormaPago = CalreNix.FormaPago;
using Infragistics.Windows.DockManager;
using AgrocoopWPF.ViewModel.Helpers.Digitalizacion;
using AgrocoopWPF.Data.Enumerados;
using AgrocoopWPF.DTOs;
using ReportHelper = Globales.ReportHelper;
using Aplicacion.Helpers;
using Vintasoft.Twain;
using System.Threading.Tasks;
using Infragistics.Controls.Editors;
using PrintControl = Aplicacion.Helpers.PrintControl;
using Task = System.Threading.Tasks.Task;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Has two construction modes. The four-argument constructor sets TipoConsultaUnica to "" and
    /// is the multi-select mode keyed by an origin type. The three-argument constructor is the
    /// single-pick mode keyed by tipoConsultaUnica.
    /// </summary>
    public class AñadirDocumentoViewModel : Globales.ViewModel.ViewModelBase
    {
        private ServicioClase _Servicio;
        /// <summary>
        /// The service client is created on first read. Busqueda closes it after each call, so
        /// reads after that reuse the same instance.
        /// </summary>
        public ServicioClase Servicio => _Servicio ??= new ServicioClase();

        private string _CodigoProducto;
        public string CodigoProducto
        {
            get => _CodigoProducto;
            set
            {
                _CodigoProducto = value;
                OnPropertyChanged("CodigoProducto");
            }
        }

        /// <summary>
        /// Set only inside the constructors and before any series list is first read.
        /// SeriesAlbaranes and SeriesPedidos pick the sales or purchase source from it and then
        /// keep that result.
        /// </summary>
        public bool IsVenta { get; private set; }

        /// <summary>
        /// Plain flags with no change notification, so the view reads them once after construction.
        /// </summary>
        public bool IsClienteEnabled { get; set; }
        public bool IsArticuloEnabled { get; set; }
        /// <summary>
        /// Passed unchanged to the search call; null leaves the centre unfiltered as far as this
        /// class is concerned.
        /// </summary>
        public int? Centro { get; set; }
        public bool EnablePedidos { get; set; }
        public bool EnableContratos { get; set; }
        public bool EnableHCarga { get; set; }
        public bool EnablePresupuestos { get; set; }
        public bool EnableAlbaranes { get; set; }

        /// <summary>
        /// Like the Is flags below, a real change triggers RefreshSeries before notifying.
        /// Re-assigning the current value does nothing.
        /// </summary>
        private bool _GridCabeceraVisible = true;
        public bool GridCabeceraVisible
        {
            get => _GridCabeceraVisible;
            set
            {
                if (value != _GridCabeceraVisible)
                {
                    _GridCabeceraVisible = value;
                    RefreshSeries();
                    OnPropertyChanged("GridCabeceraVisible");
                }

            }
        }

        /// <summary>
        /// Starts true, unlike the other Is flags. When a constructor resets it to false,
        /// RefreshSeries runs, but DataContextSeries is still null at that point, so the call has
        /// no effect.
        /// </summary>
        private bool _IsPresupuesto = true;
        public bool IsPresupuesto
        {
            get => _IsPresupuesto;
            set
            {
                if (value != _IsPresupuesto)
                {
                    _IsPresupuesto = value;
                    RefreshSeries();
                    OnPropertyChanged("IsPresupuesto");
                }
            }
        }

        private bool _IsPedido;
        public bool IsPedido
        {
            get => _IsPedido;
            set
            {
                if (value != _IsPedido)
                {
                    _IsPedido = value;
                    RefreshSeries();
                    OnPropertyChanged("IsPedido");
                }
            }
        }

        private bool _IsAlbaran;
        public bool IsAlbaran
        {
            get => _IsAlbaran;
            set
            {
                if (value != _IsAlbaran)
                {
                    _IsAlbaran = value;
                    RefreshSeries();
                    OnPropertyChanged("IsAlbaran");
                }
            }
        }

        private bool _IsContrato;
        public bool IsContrato
        {
            get => _IsContrato;
            set
            {
                if (value != _IsContrato)
                {
                    _IsContrato = value;
                    RefreshSeries();
                    OnPropertyChanged("IsContrato");
                }
            }
        }

        private bool _IsAlbaranCosecha;
        public bool IsAlbaranCosecha
        {
            get => _IsAlbaranCosecha;
            set
            {
                if (value != _IsAlbaranCosecha)
                {
                    _IsAlbaranCosecha = value;
                    RefreshSeries();
                    OnPropertyChanged("IsAlbaranCosecha");
                }
            }
        }

        private bool _IsHCarga;
        public bool IsHCarga
        {
            get => _IsHCarga;
            set
            {
                if (value != _IsHCarga)
                {
                    _IsHCarga = value;
                    RefreshSeries();
                    OnPropertyChanged("IsHCarga");
                }
            }
        }

        private string _CodigoPersona;
        public string CodigoPersona
        {
            get => _CodigoPersona;
            set
            {
                _CodigoPersona = value;
                OnPropertyChanged("CodigoPersona");
            }
        }
        public decimal? NumeroDesde { get; set; }
        public decimal? NumeroHasta { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        /// <summary>
        /// Busqueda sends only its Serie code; null means no series filter.
        /// </summary>
        public SerieDescripcion SerieSelected { get; set; }

        /// <summary>
        /// Maps the active flags to a two-letter code, and IsAlbaran wins over IsPedido. Example:
        /// origin "FV" turns both flags on, so Tipo is "AV" when IsVenta is true; with neither flag
        /// set it stays "PR".
        /// </summary>
        public string Tipo
        {
            get
            {
                string tipo = "PR";

                if (IsAlbaran)
                {
                    tipo = IsVenta ? "AV" : "AC";
                }
                else if (IsPedido)
                {
                    tipo = IsVenta ? "PV" : "PC";
                }

                return tipo;
            }
        }

        private List<SerieDescripcion> _seriesPresupuestos;
        /// <summary>
        /// Rebuilt when the cache is null, and also when it is empty while OAS has entries.
        /// RefreshSeries can empty this very list through DataContextSeries, because a constructor
        /// assigns DataContextSeries to it. The rebuild refills it from OAS in that case.
        /// </summary>
        public List<SerieDescripcion> SeriesPresupuestos
        {
            get
            {
                if (_seriesPresupuestos == null || (_seriesPresupuestos.Count == 0 && OAS.colSeriesPresupuestosVenta.Count > 0))
                {
                    _seriesPresupuestos = OAS.colSeriesPresupuestosVenta.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                }
                return _seriesPresupuestos;
            }
        }
        private List<SerieDescripcion> _seriesHCarga;
        public List<SerieDescripcion> SeriesHCarga
        {
            get
            {
                // Uses the same rebuild-when-emptied rule as SeriesPresupuestos, reading from
                // OAS.colSeriesHojasCarga.
                if (_seriesHCarga == null || (_seriesHCarga.Count == 0 && OAS.colSeriesHojasCarga.Count > 0))
                {
                    _seriesHCarga = OAS.colSeriesHojasCarga.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                }
                return _seriesHCarga;
            }
        }

        private List<SerieDescripcion> _seriesAlbaranes;
        public List<SerieDescripcion> SeriesAlbaranes
        {
            get
            {
                // Built only once. IsVenta at first read chooses between the sales and purchase
                // albarán series, so this must not be read before a constructor sets IsVenta.
                if (_seriesAlbaranes == null)
                {
                    _seriesAlbaranes = IsVenta ? OAS.colSeriesAlbaranesVenta.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList() : OAS.colSeriesAlbaranesCompra.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                }
                return _seriesAlbaranes;
            }
        }
        private List<SerieDescripcion> _seriesAlbaranesCosecha;
        public List<SerieDescripcion> SeriesAlbaranesCosecha
        {
            get
            {
                // Read only when IsAlbaranCosecha is on. No constructor here sets that flag.
                if (_seriesAlbaranesCosecha == null)
                {
                    _seriesAlbaranesCosecha = OAS.colSeriesAlbLiq.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();

                }
                return _seriesAlbaranesCosecha;
            }
        }

        private List<SerieDescripcion> _seriesPedidos;
        public List<SerieDescripcion> SeriesPedidos
        {
            get
            {
                // Cached on first read. As with SeriesAlbaranes, IsVenta at that moment chooses
                // the sales or purchase list.
                if (_seriesPedidos == null)
                {
                    _seriesPedidos =
                        IsVenta
                            ? OAS.colSeriesPedidosVenta.Select(x => new SerieDescripcion
                            {
                                Serie = x.Serie,
                                Descripcion = x.Descripcion
                            }).ToList()
                            : OAS.colSeriesPedidosCompra.Select(x => new SerieDescripcion
                            {
                                Serie = x.Serie,
                                Descripcion = x.Descripcion
                            }).ToList();
                }
                return _seriesPedidos;
            }
        }

        /// <summary>
        /// Holds the four-argument constructor's tipo. "OP" changes both what Busqueda fills and
        /// what Aceptar returns.
        /// </summary>
        public string TipoDocOrigen { get; set; }
        /// <summary>
        /// An empty string selects the multi-select branch of Aceptar; any other value selects the
        /// single-pick branch.
        /// </summary>
        public string TipoConsultaUnica { get; set; }

        private RelayCommand _BusquedaCommand;
        public ICommand BusquedaCommand
        {
            get
            {
                if (_BusquedaCommand == null)
                {
                    // The command is created once and cached until OnClose drops it.
                    _BusquedaCommand = new RelayCommand(() => Busqueda());
                }
                return _BusquedaCommand;
            }
        }

        private RelayCommand _AceptarCommand;
        public ICommand AceptarCommand
        {
            get
            {
                if (_AceptarCommand == null)
                {
                    // Cached like BusquedaCommand; Aceptar is also reachable from OnViewKeyDown.
                    _AceptarCommand = new RelayCommand(() => Aceptar());
                }
                return _AceptarCommand;
            }
        }

        private List<SerieDescripcion> _DataContextSeries;

        /// <summary>
        /// RefreshSeries edits this list in place and then re-assigns a copy. The setter only
        /// notifies when the reference changes, so the copy is what makes the view refresh.
        /// </summary>
        public List<SerieDescripcion> DataContextSeries
        {
            get { return _DataContextSeries; }
            set
            {
                if (value != _DataContextSeries)
                {
                    _DataContextSeries = value;
                    OnPropertyChanged("DataContextSeries");
                }
            }
        }

        private List<DocumentosEstadoViewModel> _DataContextDocumentos;

        /// <summary>
        /// Filled by Busqueda with one wrapper per returned document, except for origin "OP".
        /// Aceptar reads the IsChecked state from these wrappers.
        /// </summary>
        public List<DocumentosEstadoViewModel> DataContextDocumentos
        {
            get { return _DataContextDocumentos; }
            set
            {
                if (value != _DataContextDocumentos)
                {
                    _DataContextDocumentos = value;
                    OnPropertyChanged("DataContextDocumentos");
                }
            }
        }

        private List<DocumentoEstadoLinea> _Lineas;

        /// <summary>
        /// Shows the lines of ActiveItem, or in "OP" mode every line from the search result.
        /// </summary>
        public List<DocumentoEstadoLinea> Lineas
        {
            get { return _Lineas; }
            set
            {
                if (value != _Lineas)
                {
                    _Lineas = value;
                    OnPropertyChanged("Lineas");
                }
            }
        }

        /// <summary>
        /// Turns the dialog's state into the selection lists that the caller reads after close, and
        /// then asks the view to close.
        /// </summary>
        public void Aceptar()
        {
            // "" is set only by the four-argument constructor, which means multi-select by check
            // boxes.
            if (TipoConsultaUnica == "")
            {
                // In "OP" mode Busqueda fills Lineas and leaves DataContextDocumentos null. The
                // block below is then skipped, so this single Id survives as the pedido selection.
                if (TipoDocOrigen == "OP" && ActiveLinea != null)
                {
                    ListLineasPedidosSelected = new List<Guid> { ActiveLinea.Id };
                }

                // When documents were searched, every list below is replaced, including any
                // ListLineasPedidosSelected set just above.
                if (DataContextDocumentos != null)
                {
                    ListDocsSelected =
                        DataContextDocumentos.Where(x => x.IsChecked).ToList();
                    // Takes checked lines from every document, checked or not. The typed lists
                    // below only look at lines of checked documents.
                    ListLinDocsSelected =
                        DataContextDocumentos.SelectMany(x => x.Lineas).Where(x => x.IsChecked).ToList();

                    // Keeps checked albarán lines of either direction that still have a non-zero
                    // pending quantity. Example: a checked "AV" line with Cantidad_pendiente 0 is
                    // left out.
                    ListLineasAlbaranesSelected =
                        ListDocsSelected.SelectMany(x => x.Lineas)
                            .Where(x => x.Cantidad_pendiente != 0 &&
                                        (x.TipoDocumento == "AV" || x.TipoDocumento == "AC") && x.IsChecked)
                            .Select(x => x.Id).ToList();
                    ListLineasPedidosSelected =
                        ListDocsSelected.SelectMany(x => x.Lineas)
                            .Where(x => x.Cantidad_pendiente != 0 &&
                                        (x.TipoDocumento == "PV" || x.TipoDocumento == "PC") && x.IsChecked)
                            .Select(x => x.Id).ToList();
                    ListLineasPresupuestosSelected =
                        ListDocsSelected.SelectMany(x => x.Lineas)
                            .Where(x => x.Cantidad_pendiente != 0 && x.TipoDocumento == "PR" && x.IsChecked)
                            .Select(x => x.Id).ToList();
                    // Maps each checked line of a checked document to its pending quantity.
                    // ToDictionary throws if two such lines share an Id.
                    ListCantidadesSelected =
                        ListDocsSelected.SelectMany(x => x.Lineas).Where(x => x.IsChecked)
                            .ToDictionary(x => x.Id, x => x.Cantidad_pendiente);
                    // The "AL", "CC" and "CV" filters test Cantidad instead of Cantidad_pendiente,
                    // so fully pending-consumed lines still qualify while Cantidad is non-zero.
                    ListLineasAlbCosechaSelected =
                        ListDocsSelected.SelectMany(x => x.Lineas)
                            .Where(x => x.Cantidad != 0 && x.TipoDocumento == "AL" && x.IsChecked)
                            .Select(x => x.Id).ToList();

                    ListLineasContratosCompraSelected =
                        ListDocsSelected.SelectMany(x => x.Lineas)
                            .Where(x => x.Cantidad != 0 && x.TipoDocumento == "CC" && x.IsChecked)
                            .Select(x => x.Id).ToList();

                    ListLineasContratosVentaSelected =
                        ListDocsSelected.SelectMany(x => x.Lineas)
                            .Where(x => x.Cantidad != 0 && x.TipoDocumento == "CV" && x.IsChecked)
                            .Select(x => x.Id).ToList();
                }

            }
            else
            {
                // Single-pick mode appends the highlighted document and line to whatever the lists
                // already hold; it does not replace them.
                if (ActiveItem != null)
                {
                    ListDocsSelected.Add(ActiveItem);
                }

                if (ActiveLinea != null)
                {
                    ListLinDocsSelected.Add(ActiveLinea);
                }
            }

            // Runs in both modes. The caller is expected to read the selection properties once the
            // view has closed.
            OnRequestClose();
        }

        /// <summary>
        /// Multi-select mode. tipo is the type of the document being built, and it decides which
        /// source document kinds may be searched.
        /// </summary>
        public AñadirDocumentoViewModel(string codigoCliente, string tipo, int? centro, string codigoProducto)
        {
            TipoDocOrigen = tipo;
            TipoConsultaUnica = "";

            // Hiding the header grid calls RefreshSeries, which does nothing yet because
            // DataContextSeries is still null.
            if (TipoDocOrigen == "OP")
            {
                GridCabeceraVisible = false;
            }

            // Puts every flag in a known false state before DataContextSeries exists, so these
            // setters cannot touch a list.
            IsPedido = false;
            IsAlbaran = false;
            IsContrato = false;
            IsPresupuesto = false;
            IsHCarga = false;
            // Shares the SeriesPresupuestos instance. The first RefreshSeries clears it, and then
            // replaces DataContextSeries with a copy.
            DataContextSeries = SeriesPresupuestos;

            if (codigoCliente.HasValue())
            {
                CodigoPersona = codigoCliente;
            }

            CodigoProducto = codigoProducto;

            Centro = centro;

            // Locks the customer and product filters when the caller supplied them, and leaves
            // them editable otherwise.
            IsClienteEnabled = !codigoCliente.HasValue();
            IsArticuloEnabled = !CodigoProducto.HasValue();

            // Example: tipo "AV" gives EnablePedidos, EnablePresupuestos and EnableContratos true
            // and IsVenta true. The series list then ends with the sales pedido series followed by
            // the presupuesto series. Contracts add no series.
            EnableAlbaranes = tipo == "FV" || tipo == "FC" || tipo == "LIQ";
            EnablePedidos = tipo == "AV" || tipo == "FV" || tipo == "FC" || tipo == "AC" || tipo == "OP";
            IsVenta = tipo == "FV" || tipo == "AV" || tipo == "PV" || tipo == "OP";
            EnablePresupuestos = tipo == "AV" || tipo == "AC" || tipo == "PC" || tipo == "PV";
            EnableContratos = tipo == "AV" || tipo == "AC" || tipo == "PC" || tipo == "PV";
            EnableHCarga = tipo == "CAL";

            // Each true assignment goes through the setter and runs RefreshSeries. The last
            // enabled kind therefore leaves DataContextSeries with every enabled kind's series.
            if (EnablePedidos)
            {
                IsPedido = true;
            }
            if (EnableAlbaranes)
            {
                IsAlbaran = true;
            }

            if (EnableContratos)
            {
                IsContrato = true;
            }

            if (EnablePresupuestos)
            {
                IsPresupuesto = true;
            }

            if (EnableHCarga)
            {
                IsHCarga = true;
            }

            // Example: a setting of 30 makes the default start date 30 days before today; with no
            // setting, FechaDesde stays null and the search has no lower date bound.
            if (OAS.ParametrosGenerales.Busquedas_dias_atras.HasValue)
            {
                FechaDesde = (DateTime.Today).AddDays(-OAS.ParametrosGenerales.Busquedas_dias_atras.Value);
            }
        }

        /// <summary>
        /// Single-pick mode for one document kind. The Is flags mirror the Enable flags, and a
        /// non-empty serie runs the search at once.
        /// </summary>
        public AñadirDocumentoViewModel(string tipoConsultaUnica, int? centro, string serie)
        {
            GridCabeceraVisible = true;
            CodigoPersona = null;
            CodigoProducto = null;
            TipoConsultaUnica = tipoConsultaUnica;
            IsPedido = false;
            IsAlbaran = false;
            IsContrato = false;
            IsPresupuesto = false;
            IsHCarga = false;
            DataContextSeries = SeriesPresupuestos;
            Centro = centro;

            // CodigoPersona was just set to null, so the customer filter is editable here.
            IsClienteEnabled = !CodigoPersona.HasValue();

            // Example: "PV" gives IsVenta and EnablePedidos true, so DataContextSeries ends up
            // holding only the sales pedido series.
            IsVenta = tipoConsultaUnica == "FV" || tipoConsultaUnica == "AV" || tipoConsultaUnica == "PV" ||
                         tipoConsultaUnica == "CV" || tipoConsultaUnica == "HC";

            EnableContratos = tipoConsultaUnica == "CV" || tipoConsultaUnica == "CC";

            EnablePresupuestos = tipoConsultaUnica == "PR";
            EnablePedidos = tipoConsultaUnica == "PV" || tipoConsultaUnica == "PC";
            EnableHCarga = tipoConsultaUnica == "HC";
            EnableAlbaranes = tipoConsultaUnica == "AV" || tipoConsultaUnica == "AC";

            // These assignments run after IsVenta is set, so the pedido and albarán series are
            // built from the correct source.
            IsPedido = EnablePedidos;
            IsAlbaran = EnableAlbaranes;
            IsContrato = EnableContratos;
            IsPresupuesto = EnablePresupuestos;
            IsHCarga = EnableHCarga;

            // FirstOrDefault leaves SerieSelected null if the code is not among the loaded series.
            // The search then has no series filter.
            if (serie != null)
            {
                SerieSelected = DataContextSeries.FirstOrDefault(x => x.Serie == serie);
            }

            if (OAS.ParametrosGenerales.Busquedas_dias_atras.HasValue)
            {
                FechaDesde = (DateTime.Today).AddDays(-OAS.ParametrosGenerales.Busquedas_dias_atras.Value);
            }

            // An empty serie string skips the automatic search and leaves the search to the user's
            // command.
            if (serie.HasValue())
            {
                Busqueda();
            }
        }

        /// <summary>
        /// Runs the search only when the input is valid; otherwise it shows the pending messages
        /// instead.
        /// </summary>
        private void Busqueda()
        {
            if (Validate())
            {
                // Missing bounds become the type's extreme values, so an empty range is unbounded.
                // Example: no NumeroHasta becomes decimal.MaxValue.
                DateTime desde = FechaDesde != null ? FechaDesde.Value : DateTime.MinValue;
                DateTime hasta = FechaHasta != null ? FechaHasta.Value : DateTime.MaxValue;
                decimal numerodesde = NumeroDesde != null ? NumeroDesde.Value : decimal.MinValue;
                decimal numerohasta = NumeroHasta != null ? NumeroHasta.Value : decimal.MaxValue;
                string codigopersona = CodigoPersona.HasValue() ? CodigoPersona : string.Empty;
                string serie = SerieSelected != null ? SerieSelected.Serie : string.Empty;

                // The call passes the kind flags so the service can limit the kinds returned.
                // CodigoProducto goes through unchanged and may be null.
                var res = Servicio.Proxi.Facturas_venta_GetDocumentosEstados
                (codigopersona, serie, CodigoProducto, Centro, numerodesde, numerohasta,
                    desde, hasta, IsVenta, IsPresupuesto, IsPedido, IsAlbaran, IsContrato,
                    IsHCarga
                    );
                // Closes the proxy straight after the single call; later searches go through
                // Servicio again.
                Servicio.Close();

                // "OP" works at line level, so every line of every result goes straight into
                // Lineas.
                if (TipoDocOrigen == "OP")
                {
                    //Pedidos
                    Lineas =
                        res.SelectMany(x => x.Lineas).ToList();
                }
                else
                {
                    DataContextDocumentos =
                        res.Select(x => new DocumentosEstadoViewModel(x)).ToList();
                }
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Validity depends only on LiteralManager.HasErrors; none of the filter values are checked
        /// here.
        /// </summary>
        private bool Validate()
        {
            if (LiteralManager.HasErrors())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Choosing a document shows its lines, or null if it has none. The setter raises no change
        /// notification for ActiveItem itself, only through Lineas.
        /// </summary>
        public DocumentosEstadoViewModel ActiveItem
        {
            get { return _ActiveItem; }
            set
            {
                if (value != _ActiveItem)
                {
                    _ActiveItem = value;

                    Lineas = ActiveItem != null && ActiveItem.Lineas != null ? ActiveItem.Lineas : null;
                }
            }
        }

        private DocumentosEstadoViewModel _ActiveItem;

        public DocumentoEstadoLinea ActiveLinea
        {
            get { return _ActiveLinea; }
            set
            {
                if (value != _ActiveLinea)
                {
                    _ActiveLinea = value;
                    OnPropertyChanged("ActiveLinea");
                }
            }
        }

        private DocumentoEstadoLinea _ActiveLinea;

        /// <summary>
        /// Backing stores for the selection properties. Each getter creates an empty collection
        /// when its field is null, so callers never read null.
        /// </summary>
        private List<Guid> _ListLineasPresupuestosSelected;
        private List<Guid> _ListLineasAlbCosechaSelected;
        private List<Guid> _ListLineasContratosCompraSelected;
        private List<Guid> _ListLineasVentaCompraSelected;
        private List<Guid> _ListLineasPedidosSelected;
        private List<Guid> _ListLineasAlbaranesSelected;
        private List<DocumentosEstadoViewModel> _ListDocsSelected;
        private List<DocumentoEstadoLinea> _ListLinDocsSelected;
        private Dictionary<Guid, decimal> _ListCantidadesSelected;

        public List<Guid> ListLineasPresupuestosSelected
        {
            get => _ListLineasPresupuestosSelected ??= new List<Guid>();
            set => _ListLineasPresupuestosSelected = value;
        }
        public List<Guid> ListLineasAlbCosechaSelected
        {
            get => _ListLineasAlbCosechaSelected ??= new List<Guid>();
            set => _ListLineasAlbCosechaSelected = value;
        }
        public List<Guid> ListLineasContratosCompraSelected
        {
            get => _ListLineasContratosCompraSelected ??= new List<Guid>();
            set => _ListLineasContratosCompraSelected = value;
        }
        /// <summary>
        /// Reads and writes _ListLineasVentaCompraSelected, the field for the "CV" contract lines.
        /// </summary>
        public List<Guid> ListLineasContratosVentaSelected
        {
            get => _ListLineasVentaCompraSelected ??= new List<Guid>();
            set => _ListLineasVentaCompraSelected = value;
        }
        public List<Guid> ListLineasPedidosSelected
        {
            get => _ListLineasPedidosSelected ??= new List<Guid>();
            set => _ListLineasPedidosSelected = value;
        }
        public List<Guid> ListLineasAlbaranesSelected
        {
            get => _ListLineasAlbaranesSelected ??= new List<Guid>();
            set => _ListLineasAlbaranesSelected = value;
        }
        public List<DocumentosEstadoViewModel> ListDocsSelected
        {
            get => _ListDocsSelected ??= new List<DocumentosEstadoViewModel>();
            set => _ListDocsSelected = value;
        }
        public List<DocumentoEstadoLinea> ListLinDocsSelected
        {
            get => _ListLinDocsSelected ??= new List<DocumentoEstadoLinea>();
            set => _ListLinDocsSelected = value;
        }
        public Dictionary<Guid, decimal> ListCantidadesSelected
        {
            get => _ListCantidadesSelected ??= new Dictionary<Guid, decimal>();
            set => _ListCantidadesSelected = value;
        }

        /// <summary>
        /// Escape empties the pending-line lists and the quantity map before closing. Return runs
        /// Aceptar.
        /// </summary>
        public void OnViewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // The contract lists, ListDocsSelected and ListLinDocsSelected are not cleared
                // here and keep whatever Aceptar last stored.
                ListLineasAlbCosechaSelected.Clear();
                ListLineasAlbaranesSelected.Clear();
                ListLineasPedidosSelected.Clear();
                ListLineasPresupuestosSelected.Clear();
                ListCantidadesSelected.Clear();
                OnRequestClose();
            }
            else if (e.Key == Key.Return || e.Key == Key.Return)
            {
                Aceptar();
            }
        }


        /// <summary>
        /// Refills the series list from each active kind's cached series, in a fixed order:
        /// presupuestos, pedidos, albaranes, cosecha and then HCarga. Contracts add nothing. It
        /// does nothing before DataContextSeries is first assigned.
        /// </summary>
        private void RefreshSeries()
        {
            if (DataContextSeries != null)
            {
                // If DataContextSeries still shares the SeriesPresupuestos list, this also empties
                // that cache. The getter's empty check then rebuilds it on the next read.
                DataContextSeries.Clear();

                if (IsPresupuesto)
                {
                    DataContextSeries.AddRange(SeriesPresupuestos);
                }
                if (IsPedido)
                {
                    DataContextSeries.AddRange(SeriesPedidos);
                }
                if (IsAlbaran)
                {
                    DataContextSeries.AddRange(SeriesAlbaranes);
                }
                if (IsAlbaranCosecha)
                {
                    DataContextSeries.AddRange(SeriesAlbaranesCosecha);
                }
                if (IsHCarga)
                {
                    DataContextSeries.AddRange(SeriesHCarga);
                }

                // Assigning a new copy makes the reference differ, so the setter raises the change
                // notification. It also stops sharing the list with any series cache.
                DataContextSeries = DataContextSeries.ToList();
            }
        }

        /// <summary>
        /// Releases the dialog's state on close. Clearing the lists empties any instance a caller
        /// may still hold.
        /// </summary>
        public void OnClose()
        {
            _BusquedaCommand = null;
            _AceptarCommand = null;

            // Each getter here builds or creates its list when the field is null, so this check
            // always passes. The lists are then cleared.
            if (SeriesAlbaranes != null)
            {
                SeriesAlbaranes.Clear();
            }
            if (SeriesPedidos != null)
            {
                SeriesPedidos.Clear();
            }
            if (SeriesPresupuestos != null)
            {
                SeriesPresupuestos.Clear();
            }
            if (ListCantidadesSelected != null)
            {
                ListCantidadesSelected.Clear();
            }
            if (ListLineasAlbaranesSelected != null)
            {
                ListLineasAlbaranesSelected.Clear();
            }
            if (ListLineasPedidosSelected != null)
            {
                ListLineasPedidosSelected.Clear();
            }
            if (ListLineasPresupuestosSelected != null)
            {
                ListLineasPresupuestosSelected.Clear();
            }
            if (DataContextDocumentos != null)
            {
                DataContextDocumentos.Clear();
            }
            if (DataContextSeries != null)
            {
                DataContextSeries.Clear();
            }
            if (Lineas != null)
            {
                Lineas.Clear();
            }

            // Nulling the fields lets the lazy getters rebuild from OAS and hand out fresh
            // collections if the instance is read again.
            _seriesAlbaranes = null;
            _seriesPedidos = null;
            _seriesPresupuestos = null;
            _ListCantidadesSelected = null;
            _ListLineasAlbaranesSelected = null;
            _ListLineasPedidosSelected = null;
            _ListLineasPresupuestosSelected = null;
            _DataContextDocumentos = null;
            _DataContextSeries = null;
            _ActiveItem = null;
            _Lineas = null;
        }
    }
}
