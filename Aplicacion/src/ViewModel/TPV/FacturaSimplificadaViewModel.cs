/*
 * View-model state for a point-of-sale screen that builds a simplified invoice, held in the header
 * entity Entitat with its lines. Commands are created lazily and bound by the view. Incomplete
 * tickets can be parked as JSON in temporary-object records and later restored; restoring sets
 * Cargando around the swap of Entitat. A scale manager pushes weights in from another thread, and
 * they are marshalled onto the UI thread before they fill the quantity fields. Phytosanitary and
 * carrier data typed on the invoice can be written back to the customer or contact record.
 */
using Globales;
using Globales.ViewModel;
using GalaSoft.MvvmLight.Command;
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using CalreNix;
using BelteFen;
using MilaRo;
using System.Windows.Input;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using System.Collections.ObjectModel;
using Aplicacion.Controls;
using System.Threading;
using Seagull.BarTender.Print.Database;
using Seagull.BarTender.Print;
using System.Net.Mail;
using static Aplicacion.Model.AlbaranesVentaModel;
using System.Xml.Linq;
using Aplicacion.Extensions;
using System.ServiceModel;
using Aplicacion.Clases;
using System.Windows.Threading;
using Aplicacion.Views.TPV;
using Aplicacion.Views;
using System.Windows.Interop;
using Infragistics.Windows.Editors;
using System.Net.Http;
using MimeKit;
using System.Text.Json;
using Google;
using Microsoft.Identity.Client;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Net.Pop3;
using MailKit.Net.Smtp;
using DocumentFormat.OpenXml.Wordprocessing;
using CrystalDecisions.ReportAppServer.Prompting;
using Microsoft.Web.WebView2.Wpf;
using System.Xml.Serialization;

namespace Aplicacion.ViewModel.TPV {
    public partial class FacturaSimplificadaViewModel : ViewModelBase {

        private bool isDevolucion;
        private List<FormasDePagoDatafonoDevolucion> FormasDePagoDatafonoDevolucionList;

        private bool _isFacturaIvaIncluido;
        /// <summary>
        /// Backing fields for the commands. Each is built on the first read of its ICommand
        /// property and reused after that, so every binding gets the same instance.
        /// </summary>
        private RelayCommand _CheckInformationNeededCommand;
        private RelayCommand _FinCommand;
        private RelayCommand _EditarCommand;
        private RelayCommand _VolverCommand;
        private RelayCommand _FormasPagoEnterPressed;
        private RelayCommand _ImporteEntregadoEnterPressed;
        private RelayCommand _CashDroCancelarCommand;
        private RelayCommand _CashDroCobroCorrectoCommand;
        private RelayCommand _BorrarFormasPagoCommand;
        private RelayCommand _RefrescarEstadoBotonesCommand;
        private RelayCommand _AceptarFacturaSimplificadaCommand;
        private RelayCommand _ImprimirFacturaSimplificadaCommand;
        private RelayCommand _ImprimirFacturaSimplificadaAltCommand;
        private RelayCommand _ModifPersonaFormaPago;
        private RelayCommand _ImprimirFacturaCommand;
        private RelayCommand _BorrarLineaCommand;
        private RelayCommand _GenerarAlbaranCommand;
        private RelayCommand _GenerarAlbaranYFacturaCommand;
        /// <summary>
        /// Read only through DictArticulos, which creates the dictionary on first use, so callers
        /// never see null.
        /// </summary>
        private Dictionary<string, Articulo> _DictArticulos;
        private ServicioClase _Servicio;
        private bool _Modificacion;
        private bool? _MONEDERO;
        private FacturaSimplificadaLineasModel _ModelLineas;
        private V_LineasTiquetsAlbsTpvModel _ModelLineasTiquetsAlbsTpv;
        private FacturaSimplificadaModel __model;
        private AlbaranesVentaModel _ModelAlbaranes;
        private bool _EstaBuscando;
        private string _Fk_articulo;
        private bool _LM;
        private string _Articulo_descripcion;
        private int? _Fk_envase;
        private string _Fk_almacen;
        private decimal? _PesoEnvase;
        private int _Numero_envases;
        private decimal _CantidadBascula;
        private decimal _Cantidad;
        private decimal? _CantidadOriginal;
        private string _FormatoPedDesc;
        private string _UnidadArtDesc;
        private decimal _Cantidad_con_tara;
        private decimal _Cantidad_tara;
        private decimal? _Precio_bruto;
        private decimal? _PVP;
        private decimal? _Valor_dto1;
        private byte? _Tipo_calculo_dto1;
        private decimal? _Valor_dto2;
        private string _Fk_cliente;
        /// <summary>
        /// Invoice header being edited. Many members below dereference it, and it is replaced
        /// wholesale when a parked ticket is restored.
        /// </summary>
        private Facturas_simpl_cabecera _Entitat;
        private SerieNumero _UltimaFactura;
        private bool _IsAlbaranEnabled;
        private bool _IsFacturaOcasionalEnabled;
        private bool _IsLoteEnabled;
        private bool _PuedeEditarFactura;
        private bool _PuedeModificarFactura;
        private List<Formas_de_pagoDto> _ListFormasPago;
        private List<Maquina> _ListMaquinas;
        private CalreNix.TPV.LineaPreciosImportesViewModel _LineaActiva;
        private Facturas_simpl_lineas _ActiveDataItem;
        private Facturas_simpl_lineas _SelectedLinea;
        private bool _IsAddLineaEnabled;
        private int _SelectedTab;
        private decimal _Importe_entregado;
        private Formas_de_pagoDto _ActiveFormaPago;
        private bool _CobroManual;
        private MaquinasDto _SelectedTPV;
        private bool _CashDroEnProceso;
        private bool _reembolsable;
        private List<string> colArtsCartaPortes;
        private string _fichaFiscalPendiente;
        private DataSet datosImpresion;
        private bool _isGeneratingDeliveryNote;

        /// <summary>
        /// Notifies and saves only when the value really changes. The saved string is a per-user
        /// setting keyed by this view-model's name, so the chosen font size carries over between
        /// sessions.
        /// </summary>
        public double FontSizeLineaEntrada {
            get => _FontSizeLineaEntrada;
            set {
                if (_FontSizeLineaEntrada != value) {
                    _FontSizeLineaEntrada = value;
                    OnPropertyChanged(nameof(FontSizeLineaEntrada));
                    Globales.Funciones.SaveSetting("Agrocoop", nameof(FacturaSimplificadaViewModel), nameof(FontSizeLineaEntrada), _FontSizeLineaEntrada.ToString());
                }
            }
        }

        /// <summary>
        /// The setter also raises cboContactosRopoIsEnabled, because that value is computed from
        /// this collection and has no backing field of its own.
        /// </summary>
        public ObservableCollection<V_ContactosDto> colContactosRopo {
            get => _colContactosRopo;
            set {
                _colContactosRopo = value;
                OnPropertyChanged(nameof(colContactosRopo));
                OnPropertyChanged(nameof(cboContactosRopoIsEnabled));
            }
        }

        /// <summary>
        /// False for both a null and an empty collection, so the combo box is enabled only when at
        /// least one contact exists.
        /// </summary>
        public bool cboContactosRopoIsEnabled {
            get => colContactosRopo?.Count > 0;
        }

        private V_ContactosDto _SelectedContactoROPO;
        /// <summary>
        /// Selecting a contact copies its phytosanitary data into Entitat and relabels the save
        /// button to target the contact. Clearing the selection falls back to
        /// SetDatosFitoTransportista instead of keeping the contact's data. Reassigning the same
        /// contact does nothing.
        /// </summary>
        public V_ContactosDto SelectedContactoROPO {
            get => _SelectedContactoROPO;
            set {
                if (_SelectedContactoROPO != value) {
                    _SelectedContactoROPO = value;
                    if (_SelectedContactoROPO != null) {
                        DireccionesDocumento.CopiarFito(Entitat, DireccionesDocumentoDtos.ToDatosFito(_SelectedContactoROPO), Entitat);
                    }
                    OnPropertyChanged("ContactoROPO");
                    if (_SelectedContactoROPO == null) {
                        SetDatosFitoTransportista();
                    } else {
                        GuardarDatosEnFichaClienteText = "Guardar datos en ficha contacto";
                    }
                }
            }
        }


        private V_PersonasNombreDto _persona;


        private bool _LAST_ImpresoraAlternativa;
        /// <summary>
        /// Notifies on every assignment, even when the value is unchanged.
        /// </summary>
        public bool LAST_ImpresoraAlternativa {
            get { return _LAST_ImpresoraAlternativa; }
            set {
                _LAST_ImpresoraAlternativa = value;
                OnPropertyChanged(nameof(LAST_ImpresoraAlternativa));
            }
        }


        private bool _GenerarFacturaVenta;
        public bool GenerarFacturaVenta {
            get { return _GenerarFacturaVenta; }
            set {
                _GenerarFacturaVenta = value;
                OnPropertyChanged(nameof(GenerarFacturaVenta));
            }
        }

        private bool _ActivarCamposTara;
        /// <summary>
        /// Unlike FontSizeLineaEntrada, every assignment is saved, even an unchanged one.
        /// PesoCambiadoPorBascula reads this flag to decide whether a scale weight goes into the
        /// gross (with tare) quantity or the plain quantity.
        /// </summary>
        public bool ActivarCamposTara {
            get { return _ActivarCamposTara; }
            set {
                _ActivarCamposTara = value;
                OnPropertyChanged(nameof(ActivarCamposTara));
                Globales.Funciones.SaveSetting("Agrocoop", nameof(FacturaSimplificadaViewModel), nameof(ActivarCamposTara), _ActivarCamposTara.ToString());
            }
        }


        private int? _EmpresaCentro;
        /// <summary>
        /// When this has a value, SelectedSerie leaves the invoice's company as it is instead of
        /// taking the series' default company.
        /// </summary>
        public int? EmpresaCentro {
            get => _EmpresaCentro;
            set {
                _EmpresaCentro = value;
                OnPropertyChanged(nameof(EmpresaCentro));
            }
        }

        /// <summary>
        /// Propiedad para almacenar la seleccion en la ventana del grid de series.
        /// </summary>
        private Series_facturas_venta_simplDto _SerieDto;
        /// <summary>
        /// The series row picked in the series grid. SelectedSerie also keeps it in step by looking
        /// the code up among the active series.
        /// </summary>
        public Series_facturas_venta_simplDto SerieDto {
            get {
                return _SerieDto;
            }
            set {
                _SerieDto = value;
                OnPropertyChanged(nameof(SerieDto));
            }
        }
        /// <summary>
        /// The getter reads Entitat directly, while the setter ignores assignments when there is no
        /// entity or the code is unchanged.
        /// </summary>
        public string SelectedSerie {
            get {
                return this.Entitat.Serie;
            }
            set {
                if (this.Entitat != null) {
                    if (value != this.Entitat.Serie) {
                        this.Entitat.Serie = value;
                        // FirstOrDefault gives null when the code is not among the active series;
                        // the company logic below then treats it as having no default.
                        SerieDto = OAS.colSeriesFactVentaSimplActivas.FirstOrDefault(x => x.Serie == value);
                        OnPropertyChanged(nameof(SelectedSerie));
                        // Example: series "A" whose default company is 3, with EmpresaCentro null,
                        // sets Fk_empresa to 3 and disables the company selector. An unknown
                        // series sets Fk_empresa to null and enables it.
                        if (EmpresaCentro is null) {
                            this.Entitat.Fk_empresa = _SerieDto is null ? null : _SerieDto.Fk_empresa_habitual;
                        }
                        // The company can be chosen by hand only while the invoice still has none.
                        EmpresaIsEnabled = this.Entitat.Fk_empresa == null;
                    }
                }
            }
        }

        public bool EmpresaIsEnabled {
            get => _EmpresaIsEnabled;
            set {
                _EmpresaIsEnabled = value;
                OnPropertyChanged(nameof(EmpresaIsEnabled));
            }
        }

        /// <summary>
        /// Button caption for saving data back to a record. SelectedContactoROPO switches it to the
        /// contact wording when a contact is chosen.
        /// </summary>
        public string GuardarDatosEnFichaClienteText {
            get => _GuardarDatosEnFichaClienteText;
            set {
                _GuardarDatosEnFichaClienteText = value;
                OnPropertyChanged(nameof(GuardarDatosEnFichaClienteText));
            }
        }

        private bool _ActivarCampoObservaciones;
        public bool ActivarCampoObservaciones {
            get { return _ActivarCampoObservaciones; }
            set {
                _ActivarCampoObservaciones = value;
                OnPropertyChanged(nameof(ActivarCampoObservaciones));
            }
        }

        /// <summary>
        /// Computed from Entitat with no notification of its own, so the view sees a new value only
        /// when some other change raises this property name.
        /// </summary>
        public bool ActivarCamposPedVentaPrevio {
            get { return this.Entitat.Aux_Id_ped_venta_previo != null; }
        }

        /// <summary>
        /// Colección de los tiquets temporales.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Objetos_temporalesDto> ObjetosTemporales {
            // Parked tickets of type "FS" for this terminal. RefrescaListaTicketsTemporales fills
            // it by clearing and re-adding, so the instance stays the same and bindings keep
            // working.
            get { return _ObjetosTemporales; }
            set {
                _ObjetosTemporales = value;
                OnPropertyChanged(nameof(ObjetosTemporales));
            }
        }

        /// <summary>
        /// Colección de los estoc del articulo habilitado por el tpv
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<EstocAlmacenTpvDto> EstocsPorAlmacenes {
            get { return _EstocsPorAlmacenes; }
            set {
                _EstocsPorAlmacenes = value;
                OnPropertyChanged(nameof(EstocsPorAlmacenes));
            }
        }

        private string _serieActual;
        public string SerieActual {
            get {
                return _serieActual;
            }
            set {
                _serieActual = value;
                OnPropertyChanged(nameof(SerieActual));
            }
        }

        private long _numeroActual;
        public long NumeroActual {
            get {
                return _numeroActual;
            }
            set {
                _numeroActual = value;
                OnPropertyChanged(nameof(NumeroActual));
            }
        }

        /// <summary>
        /// Scale connection. ActivaDesactivaBascula opens and closes it, and its PesoChangued event
        /// drives PesoCambiadoPorBascula.
        /// </summary>
        public Aplicacion.Clases.BasculaManager Bascula {
            get {
                return _bascula;
            }
            set {
                _bascula = value;
                OnPropertyChanged("Bascula");
            }
        }

        /// <summary>
        /// Propiedad para bloquear los eventos mienstras estamos recuperando el ticket temporal
        /// </summary>
        private bool _Cargando;
        /// <summary>
        /// Raised while RecuperaTicketTemporal swaps in a deserialized Entitat, and cleared before
        /// Fk_cliente is reassigned.
        /// </summary>
        public bool Cargando {
            get {
                return _Cargando;
            }
            set {
                _Cargando = value;
                OnPropertyChanged(nameof(Cargando));
            }
        }

        private string _Aux_serie_alb_venta;
        public string Aux_serie_alb_venta {
            get { return _Aux_serie_alb_venta; }
            set {
                _Aux_serie_alb_venta = value;
                OnPropertyChanged(nameof(Aux_serie_alb_venta));
            }
        }


        RelayCommand _AddLineaCommand;
        public ICommand AddLineaCommand {
            get {
                // Same lazy pattern as the other commands: built on the first read and cached in
                // the field.
                return _AddLineaCommand ?? (_AddLineaCommand = new RelayCommand(AddLineaDeComando));
            }
        }


        RelayCommand _ActivaDesactivaBasculaCommand;
        public ICommand ActivaDesactivaBasculaCommand {
            get {
                return _ActivaDesactivaBasculaCommand ?? (_ActivaDesactivaBasculaCommand = new RelayCommand(ActivaDesactivaBascula));
            }
        }


        RelayCommand _GuardarDatosEnFichaClienteCommand;
        public ICommand GuardarDatosEnFichaClienteCommand {
            get {
                return _GuardarDatosEnFichaClienteCommand ?? (_GuardarDatosEnFichaClienteCommand = new RelayCommand(GuardarDatosEnFichaCliente));
            }
        }

        RelayCommand _GuardarDatosTransportistaEnFichaClienteCommand;
        public ICommand GuardarDatosTransportistaEnFichaClienteCommand {
            get {
                return _GuardarDatosTransportistaEnFichaClienteCommand ?? (_GuardarDatosTransportistaEnFichaClienteCommand = new RelayCommand(GuardarDatosTransportistaEnFichaCliente));
            }
        }

        #region Temporales

        RelayCommand _AparcarTicketCommand;
        public ICommand AparcarTicketCommand {
            get {
                return _AparcarTicketCommand ?? (_AparcarTicketCommand = new RelayCommand(AparcarTicket));
            }
        }

        RelayCommand _AparcarContinuarTicketCommand;
        public ICommand AparcarContinuarTicketCommand {
            get {
                return _AparcarContinuarTicketCommand ?? (_AparcarContinuarTicketCommand = new RelayCommand(AparcarContinuarTicket));
            }
        }

        /// <summary>
        /// Writes the phytosanitary data on the invoice back to a master record. With no contact
        /// selected it goes to the customer's person record; otherwise it goes to the matching
        /// contact of that customer.
        /// </summary>
        private void GuardarDatosEnFichaCliente() {
            if (SelectedContactoROPO == null) {
                var persona = OAS.Uow.Personas.Get(this.Entitat.Fk_cliente);
                if (persona == null) {
                    // A missing record stops the method after showing the queued error, so nothing
                    // is written.
                    LiteralManager.LiteralList.AddError("Persona no encontrada: " + this.Entitat.Fk_cliente + Environment.NewLine + "Los datos de la persona no se han podido actualizar.");
                    MyAppCommands.ShowAllMessages();
                    return;
                }
                DireccionesDocumentoWpf.GuardaFitoEnFicha(Entitat, persona);
                if (OAS.Uow.Personas.Update(persona)) {
                    MessageBox.Show("Datos del cliente actualizados correctamente", "Guardar datos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // Only the person branch reloads the cached person-name list; a contact update
                    // leaves that list untouched.
                    OAS.colPersonasNombre.Refresh();
                } else {
                    LiteralManager.LiteralList.AddError("No se han podido actualizar los datos.");
                    MyAppCommands.ShowAllMessages();
                }
            } else {
                // Only contacts of the invoice's customer are searched, matched by the selected
                // contact's code, so a contact of another person is never updated.
                var c = OAS.Uow.Contacto.GetFromPersona(this.Entitat.Fk_cliente).FirstOrDefault(x => x.Codigo == SelectedContactoROPO.Codigo_contacto);
                if (c == null) {
                    LiteralManager.LiteralList.AddError($"Contacto no encontrado: {this.Entitat.Fk_cliente} - {SelectedContactoROPO.Codigo_contacto}{Environment.NewLine}Los datos del contacto no se han podido actualizar.");
                    MyAppCommands.ShowAllMessages();
                    return;
                }
                DireccionesDocumentoWpf.GuardaFitoEnFicha(Entitat, c);
                if (OAS.Uow.Contacto.Update(c)) {
                    MessageBox.Show("Datos del contacto actualizados correctamente", "Guardar datos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                } else {
                    LiteralManager.LiteralList.AddError("No se han podido actualizar los datos.");
                    MyAppCommands.ShowAllMessages();
                }
            }
        }

        /// <summary>
        /// Copies the carrier, plate, driver name and driver ID from the invoice into the
        /// customer's usual-carrier fields, overwriting what was stored there.
        /// </summary>
        private void GuardarDatosTransportistaEnFichaCliente() {
            var persona = OAS.Uow.Personas.Get(this.Entitat.Fk_cliente);
            if (persona == null) {
                LiteralManager.LiteralList.AddError("Persona no encontrada: " + this.Entitat.Fk_cliente + Environment.NewLine + "Los datos de la persona no se han podido actualizar.");
                MyAppCommands.ShowAllMessages();
                return;
            }
            persona.Fk_transportista_habitual = Entitat.Codigo_transportista;
            persona.Matricula_habitual = Entitat.Matricula;
            persona.Conductor_nombre_habitual = Entitat.Conductor_nombre;
            persona.Conductor_dni_habitual = Entitat.Conductor_dni;
            if (OAS.Uow.Personas.Update(persona)) {
                MessageBox.Show("Datos actualizados correctamente");
                OAS.colPersonasNombre.Refresh();
            } else {
                LiteralManager.LiteralList.AddError("No se han podido actualizar los datos.");
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Toggles the scale connection. The handler is detached first and attached again at the
        /// end, so repeated toggles leave exactly one subscription and never stack duplicate weight
        /// updates.
        /// </summary>
        private void ActivaDesactivaBascula() {
            Bascula.PesoChangued -= PesoCambiadoPorBascula;

            // The machine code is reloaded from the per-PC parameters on each toggle, so a change
            // of configured scale applies at the next connect.
            Bascula.CodigoMaquina = OAS.ParametrosGeneralesPorPC.TPV_maquina_balanza;
            if (Bascula.PuertoAbierto) {
                // The handler stays attached after disconnecting, so a reconnect needs no other
                // setup.
                Bascula.DesconectarBascula();
            } else
                Bascula.ConectarBascula();

            Bascula.PesoChangued += PesoCambiadoPorBascula;
        }

        /// <summary>
        /// Flag of 0 or 1 changed only through Interlocked. It is 1 while a weight update is queued
        /// on the dispatcher, which stops a fast-reporting scale from flooding the UI thread with
        /// callbacks.
        /// </summary>
        private int _pendingScaleWeightUpdate;

        private void AparcarTicket() {
            AparcarTicket(true);
        }
        private void AparcarContinuarTicket() {
            AparcarTicket(false);
        }

        /// <summary>
        /// Parks the current ticket. When nuevoTiquet is true the screen is cleared for a new sale;
        /// when false the same ticket stays on screen.
        /// </summary>
        private void AparcarTicket(bool nuevoTiquet = true) {
            Objetos_temporalesDto temporal = null;
            bool nueva = false;
            // Parking again updates the existing record. A new record is created when the entity
            // has no temporary ID, or when its ID is no longer in the list, for example after a
            // delete.
            if (Entitat.Aux_Id_temporal != null) {
                temporal = ObjetosTemporales.FirstOrDefault(x => x.Id == Entitat.Aux_Id_temporal);
            }
            if (temporal == null) {
                temporal = new Objetos_temporalesDto();
                // The new GUID is stored on the entity before serialization, so the JSON carries
                // its own record ID. A restored ticket parked again therefore updates that same
                // record.
                Entitat.Aux_Id_temporal = Guid.NewGuid();
                temporal.Id = Entitat.Aux_Id_temporal.ToGuid();
                nueva = true;
            }
            temporal.Terminal = Entitat.Terminal;
            temporal.Fecha_hora = Entitat.Fecha_hora;
            temporal.Fk_persona = Entitat.Fk_cliente;
            temporal.Descripción = Entitat.Notas_factura;
            // Line count and description are kept outside the JSON so the parked list can show
            // them without deserializing.
            temporal.N_lineas = Entitat.Facturas_simpl_lineas.Count();
            temporal.SerieTipoDoc = "FS";
            // ReferenceHandler.Preserve writes $id/$ref metadata, so references between the header
            // and its lines survive serialization. RecuperaTicketTemporal must deserialize with
            // the same option.
            temporal.ObjetoJson = System.Text.Json.JsonSerializer.Serialize(Entitat, new System.Text.Json.JsonSerializerOptions { ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve });
            // Create reports failure by returning null and Update by returning false. On failure
            // the screen and the list are left unchanged.
            if (
                (nueva ? (OAS.Uow.ObjetosTemporales.Create(temporal) == null)
                    : !OAS.Uow.ObjetosTemporales.Update(temporal))
            ) {
                MessageBox.Show("No se ha podido aparcar el tiquet.");
                return;
            }
            if (nuevoTiquet) {
                NewFacturaSimplificada();
            }
            RefrescaListaTicketsTemporales();
        }

        /// <summary>
        /// Only tickets of type "FS" for this PC's configured terminal are listed; passing a null
        /// PC name leaves that filter unused.
        /// </summary>
        public void RefrescaListaTicketsTemporales() {
            ObjetosTemporales.Clear();
            ObjetosTemporales.AddRange(
                OAS.Uow.ObjetosTemporales.GetByObjFiltro(
                    serieTipoDoc: "FS",
                    terminal: OAS.ParametrosGeneralesPorPC.TPV_terminal.ToInt(),
                    nombre_pc: null
                )
            );
        }

        /// <summary>
        /// The restored ticket is not deleted from the parked list. Because its temporary ID comes
        /// back with the JSON, parking it again overwrites that record.
        /// </summary>
        public void RecuperaTicketTemporal(Objetos_temporalesDto obj) {
            if (MessageBox.Show($"¿Está seguro de Cargar en pantalla el tiquet aparcado de {obj.Fecha_hora.ToDateTime().ToString()} que contiene {obj.N_lineas}?\n\nLos datos actuales en pantalla se perderán. Aparque el tiquet actual si es necesario.", "Confirmación", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes) {
                // The screen is reset first; tracking is then stopped on that fresh entity before
                // it is replaced, and Cargando marks the swap as in progress.
                NewFacturaSimplificada();
                Cargando = true;
                Entitat.StopTracking();
                Entitat = System.Text.Json.JsonSerializer.Deserialize<Facturas_simpl_cabecera>(
                    obj.ObjetoJson,
                    new System.Text.Json.JsonSerializerOptions { ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve }
                );
                // The currency object is replaced by the one looked up from Fk_divisa, so the
                // restored invoice refers to the application's currency entity rather than the
                // copy rebuilt from JSON.
                Entitat.Divisa = OAS.GetDivisaEntity(Entitat.Fk_divisa);
                // Tracking starts only after the whole graph, currency included, is in place, and
                // totals are recomputed from the restored lines before Cargando is cleared.
                Entitat.StartTracking();
                ActualizarTotales();
                Cargando = false;
                // Assigned after Cargando is cleared, so this property setter runs as it would for
                // a normal customer change.
                Fk_cliente = Entitat.Fk_cliente;
                OnPropertyChanged("Entitat");
            }
        }

        /// <summary>
        /// The item is removed from the on-screen list only when the database delete succeeds, so
        /// the list never hides a record that still exists.
        /// </summary>
        public void BorrarTiquetTemporal(Objetos_temporalesDto obj) {
            if (MessageBox.Show($"¿Está seguro de borrar el tiquet aparcado de {obj.Fecha_hora.ToDateTime().ToString()} que contiene {obj.N_lineas}?", "Confirmación", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes) {
                if (OAS.Uow.ObjetosTemporales.Delete(obj)) {
                    ObjetosTemporales.Remove(obj);
                }
            }
        }

        #endregion

        /// <summary>
        /// Cuando se recibe el peso de la báscula, lo guardamos.
        /// Si es un artículo que recoge el peso de la báscula, metemos el total del peso en la cantidad.
        /// </summary>
        private void PesoCambiadoPorBascula(object sender, EventArgs e) {
            // Scale events may arrive on a worker thread. The first one queues a
            // background-priority call on the UI thread; later events are dropped while that call
            // is pending, since it reads the latest Bascula.Peso anyway. The flag is reset before
            // the re-entry so the next event can queue again. Without an Application the method
            // runs inline.
            if (Application.Current != null && !Application.Current.Dispatcher.CheckAccess()) {
                if (Interlocked.CompareExchange(ref _pendingScaleWeightUpdate, 1, 0) == 0) {
                    Application.Current.Dispatcher.BeginInvoke(
                        System.Windows.Threading.DispatcherPriority.Background,
                        new Action(() => {
                            Interlocked.Exchange(ref _pendingScaleWeightUpdate, 0);
                            PesoCambiadoPorBascula(sender, e);
                        }));
                }
                return;
            }
            if (Bascula == null) {
                return;
            }
            // The raw weight is always shown, even when it is not applied to the line being
            // entered.
            CantidadBascula = Bascula.Peso.ToDecimal();
            ArticulosNombreDto art = string.IsNullOrEmpty(Fk_articulo) ? null : OAS.colArticulos.FirstOrDefault(x => x.Codigo == Fk_articulo);
            // The weight fills the quantity only for a new line (no line selected for editing)
            // whose article is marked to take its weight from the scale. In tare mode it goes into
            // the gross quantity, otherwise into the net quantity.
            if (ActiveDataItem == null && art != null) {
                if (art.Recoger_peso_bascula.ToBool()) {
                    if (ActivarCamposTara) {
                        // The equality check avoids reassigning the same value on every repeated
                        // reading.
                        if (Cantidad_con_tara != Bascula.Peso.ToDecimal()) {
                            Cantidad_con_tara = Bascula.Peso.ToDecimal();
                        }
                    } else {
                        if (Cantidad != Bascula.Peso.ToDecimal()) {
                            Cantidad = Bascula.Peso.ToDecimal();
                        }
                    }
                }
            }
        }

        public ICommand CheckInformationNeededCommand {
            get {
                return _CheckInformationNeededCommand ?? (_CheckInformationNeededCommand = new RelayCommand(CheckInformationForAddingLine));
            }
        }

        public ICommand FinCommand {
            get {
                return _FinCommand ?? (_FinCommand = new RelayCommand(FinFacturaSimplificada));
            }
        }

        public ICommand EditarCommand {
            get {
                return _EditarCommand ?? (_EditarCommand = new RelayCommand(EditarSelectedLinea));
            }
        }

        public ICommand VolverCommand {
            get {
                return _VolverCommand ?? (_VolverCommand = new RelayCommand(Volver));
            }
        }

        public ICommand FormasPagoEnterPressed {
            get {
                return _FormasPagoEnterPressed ?? (_FormasPagoEnterPressed = new RelayCommand(FormasPagoEnter));
            }
        }

        public ICommand ImporteEntregadoEnterPressed {
            get {
                return _ImporteEntregadoEnterPressed ?? (_ImporteEntregadoEnterPressed = new RelayCommand(ImporteEntregadoEnter));
            }
        }

        public ICommand CashDroCancelarCommand {
            get {
                return _CashDroCancelarCommand ?? (_CashDroCancelarCommand = new RelayCommand(CashDroCancelar));
            }
        }

        public ICommand CashDroCobroCorrectoCommand {
            get {
                return _CashDroCobroCorrectoCommand ?? (_CashDroCobroCorrectoCommand = new RelayCommand(CashDroCobroCorrecto));
            }
        }

        public ICommand BorrarFormasPagoCommand {
            get {
                return _BorrarFormasPagoCommand ?? (_BorrarFormasPagoCommand = new RelayCommand(BorrarFormasPago));
            }
        }

        public ICommand RefrescarEstadoBotonesCommand {
            get {
                return _RefrescarEstadoBotonesCommand ?? (_RefrescarEstadoBotonesCommand = new RelayCommand(RefrescarEstadoBotones));
            }
        }

        public ICommand AceptarFacturaSimplificadaCommand {
            get {
                return _AceptarFacturaSimplificadaCommand ?? (_AceptarFacturaSimplificadaCommand = new RelayCommand(AceptarFacturaSimplificada));
            }
        }

        public ICommand ImprimirFacturaSimplificadaCommand {
            get {
                return _ImprimirFacturaSimplificadaCommand ?? (_ImprimirFacturaSimplificadaCommand = new RelayCommand(ImprimirFacturaSimplificada));
            }
        }

        public ICommand ImprimirFacturaSimplificadaAltCommand {
            get {
                return _ImprimirFacturaSimplificadaAltCommand ?? (_ImprimirFacturaSimplificadaAltCommand = new RelayCommand(ImprimirFacturaSimplificadaAlt));
            }
        }

        public ICommand ModifPersonaFormaPago {
            get {
                return _ModifPersonaFormaPago ?? (_ModifPersonaFormaPago = new RelayCommand(ModifPersonaFormaPagoFactSimp));
            }
        }

        public ICommand ImprimirFacturaCommand {
            get {
                return _ImprimirFacturaCommand ?? (_ImprimirFacturaCommand = new RelayCommand(ImprimirFactura));
            }
        }

        public ICommand BorrarLineaCommand {
            get {
                return _BorrarLineaCommand ?? (_BorrarLineaCommand = new RelayCommand(BorrarLineaConfirmar));
            }
        }

        public ICommand GenerarAlbaranCommand {
            get {
                return _GenerarAlbaranCommand ?? (_GenerarAlbaranCommand = new RelayCommand(GenerarAlbarandesdeComand));
            }
        }

        public ICommand GenerarAlbaranYFacturaCommand {
            get {
                return _GenerarAlbaranYFacturaCommand ?? (_GenerarAlbaranYFacturaCommand = new RelayCommand(GenerarAlbaranYFactura));
            }
        }

        /// <summary>
        /// Guard flag with no notification. It is not read or written in the members shown here.
        /// </summary>
        private bool EstaActualizandoDatos { get; set; }

        protected Dictionary<string, Articulo> DictArticulos {
            get {
                return _DictArticulos ?? (_DictArticulos = new Dictionary<string, Articulo>());
            }
        }

        /// <summary>
        /// Created on first use and then reused for the life of the view-model.
        /// </summary>
        private ServicioClase Servicio {
            get {
                return _Servicio ?? (_Servicio = new ServicioClase());
            }
        }

        /// <summary>
        /// Also notifies SerieIsEnabled and IsFacturaEnabled, because both depend on this flag and
        /// have no setters of their own.
        /// </summary>
        public bool Modificacion {
            get {
                return _Modificacion;
            }
            set {
                if (value != _Modificacion) {
                    _Modificacion = value;
                    NotifyPropertyChanged(nameof(Modificacion));
                    NotifyPropertyChanged(nameof(SerieIsEnabled));
                    NotifyPropertyChanged(nameof(IsFacturaEnabled));
                }
            }
        }

        /// <summary>
        /// While an existing invoice is being modified the series cannot be changed, since it is
        /// the inverse of Modificacion.
        /// </summary>
        public bool SerieIsEnabled {
            get {
                return !_Modificacion;
            }
        }

        public bool Pendiente { get; set; }

        /// <summary>
        /// Three-state flag. The setter also raises MONEDEROVisibility so the view re-evaluates
        /// that dependent value; assigning the current value does nothing.
        /// </summary>
        public bool? MONEDERO {
            get {
                return _MONEDERO;
            }
            set {
                if (value != _MONEDERO) {
                    _MONEDERO = value;
                    NotifyPropertyChanged(nameof(MONEDERO));
                    NotifyPropertyChanged(nameof(MONEDEROVisibility));
                }
            }
        }

    }
}
