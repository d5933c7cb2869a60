/*
 * Backs the point-of-sale ticket screen. It holds the state of the document being edited and
 * exposes relay commands that are created lazily and bound to private handlers. Scale weight
 * events are moved onto the UI thread and copied into the entry quantity. Fito and carrier data
 * can be saved back to the customer or a ROPO contact record. Tickets can be parked as JSON in
 * temporary objects of type "FS" and later restored into Entitat. NewFacturaSimplificada resets
 * the screen both after parking and before restoring.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Input;
using System.Threading;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Documents;

using Globales.ViewModel;
using GalaSoft.MvvmLight.CommandWpf;
using Globales;
using Aplicacion;
using Aplicacion.Clases;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using CalreNix;
using MilaRo.RepositoryV2;
using Aplicacion.Properties;
using BelteFen;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Threading;
using System.Windows.Documents.Serialization;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Aplicacion.ViewModel.TPV
{
    public partial class NewTpvViewModel : ViewModelBase
    {
        #region Constantes y variables
        private DataSet datosImpresion;

        private bool _isDevolucion;
        private bool _OrigenAbono_EsAlbaran;
        private bool _OrigenAbono_TieneFactura;
        private string _FvOriginalParaRect_Serie;
        private long? _FvOriginalParaRect_Numero;
        private DateTime? _FvOriginalParaRect_Fecha;
        private string _AlbaranEditado_Serie;
        private long? _AlbaranEditado_Numero;
        private bool _AlbaranEditado_InvalidarFirma;

        /// <summary>
        /// A non-null value is what marks a simplified invoice as being edited:
        /// EditandoFacturaSimplificada is true only when this is set and Modificacion is true.
        /// </summary>
        private DocDto _FacturaSimplEditada_Original;
        private bool _FacturaSimplEditada_SoloNoFiscal;
        private bool _FacturaSimplEditada_InvalidarFirma;

        /// <summary>
        /// Customer code and tariff of the loaded document. They only count while Modificacion is
        /// true (see EsClienteDocumentoCargado and EsTarifaDocumentoCargado).
        /// </summary>
        private string _DocCargado_Cliente;
        private byte? _DocCargado_Tarifa;

        /// <summary>
        /// While null, Fito data is saved to the customer record. When set,
        /// GuardarDatosEnFichaCliente saves to this contact instead.
        /// </summary>
        private V_ContactosDto _SelectedContactoROPO;

        private bool _LAST_ImpresoraAlternativa;

        private bool _ActivarCamposTara;
        private int? _EmpresaCentro;
        private Series_facturas_venta_simplDto _SerieDto;
        private bool _ActivarCampoObservaciones;
        private Guid? _Aux_Id_ped_venta_previo;
        /// <summary>
        /// Raised around restoring a parked ticket, between replacing Entitat and recalculating
        /// totals.
        /// </summary>
        private bool _Cargando;
        private string _Aux_serie_alb_venta;
        #endregion

        #region Propiedades
        /// <summary>
        /// Is false whenever no loaded customer code is stored, even if Entitat.Codigo_persona is
        /// also null. Otherwise the current customer must match exactly and the screen must be in
        /// modification mode.
        /// </summary>
        private bool EsClienteDocumentoCargado
        {
            get
            {
                return Modificacion && _DocCargado_Cliente != null && Entitat.Codigo_persona == _DocCargado_Cliente;
            }
        }

        /// <summary>
        /// Uses a lifted nullable comparison. With a stored tariff of 2, passing 2 gives true (in
        /// modification mode), while passing null or 3 gives false.
        /// </summary>
        public bool EsTarifaDocumentoCargado(byte? tarifa)
        {
            return Modificacion && _DocCargado_Tarifa.HasValue && tarifa == _DocCargado_Tarifa;
        }

        /// <summary>
        /// Only sales delivery notes get the long header. For example, series "A" number 15 shows
        /// "Editando albarán A-15"; every other type shows just "Datos Generales".
        /// </summary>
        public string TextoPanelCabecera => Entitat.Tipo == TipoDoc.Albaranes_venta ? "Datos Generales - Editando albarán " + Entitat.Serie + "-" + Entitat.Numero.ToString() + " (edite lo que necesite y guardé como albarán como la primera vez)" : "Datos Generales";

        private bool EditandoFacturaSimplificada
        {
            get
            {
                return Modificacion && _FacturaSimplEditada_Original != null;
            }
        }

        /// <summary>
        /// Every set writes the value as bool.ToString() ("True"/"False") to the user settings,
        /// even when the value is unchanged. PesoCambiadoPorBascula reads this flag to send the
        /// weight to Cantidad_con_Tara instead of Cantidad.
        /// </summary>
        public bool ActivarCamposTara
        {
            get { return _ActivarCamposTara; }
            set 
            { 
                _ActivarCamposTara = value; 
                OnPropertyChanged("ActivarCamposTara");

                Funciones.SaveSetting("Solrelor", "FacturaSimplificadaViewModel", "ActivarCamposTara", _ActivarCamposTara.ToString());
            }
        }

        /// <summary>
        /// The value is converted with ToGuid, and a result of Guid.Empty is returned as null.
        /// Callers therefore get either a real id or null, never the empty Guid.
        /// </summary>
        private Guid? IdPedVentaPrevio()
        {
            Guid guid = Aux_Id_ped_venta_previo.ToGuid();
            if (guid != Guid.Empty)
            {
                return guid;
            }
            return null;
        }

        //Flag para las busquedas de estoc de linea activa para permitir dejar de ejecutarla si salta un evento a la vez
        private bool BuscarEstocLineaActivaIsRunning { get; set; } = false;
        private bool BuscarEstocAlmacenesLineaActivaIsRunning { get; set; } = false;

        private RelayCommand _AddLineaCommand;
        /// <summary>
        /// Each command below is built on first read with ??. Later reads return the same instance,
        /// so bindings keep one stable command object.
        /// </summary>
        public ICommand AddLineaCommand
        {
            get
            {
                return _AddLineaCommand ?? (_AddLineaCommand = new RelayCommand(() => AddLineaDeComando()));
            }
        }

        /// <summary>
        /// Unlike ActivarCamposTara, this setter only notifies and saves the setting when the size
        /// actually changes.
        /// </summary>
        public double FontSizeLineaEntrada {
            get { return _FontSizeLineaEntrada; } 
            set { 
                if (_FontSizeLineaEntrada != value) {
                    _FontSizeLineaEntrada = value;
                    OnPropertyChanged("FontSizeLineaEntrada");
                    Funciones.SaveSetting("Solrelor", "FacturaSimplificadaViewModel", "FontSizeLineaEntrada", _FontSizeLineaEntrada.ToString());
                }
            }
        }

        private RelayCommand _ActivaDesactivaBasculaCommand;
        public ICommand ActivaDesactivaBasculaCommand
        {
            get
            {
                return _ActivaDesactivaBasculaCommand ?? (_ActivaDesactivaBasculaCommand = new RelayCommand(() => ActivaDesactivaBascula()));
            }
        }

        private RelayCommand _GuardarDatosEnFichaClienteCommand;
        public ICommand GuardarDatosEnFichaClienteCommand
        {
            get
            {
                return _GuardarDatosEnFichaClienteCommand ?? (_GuardarDatosEnFichaClienteCommand = new RelayCommand(() => GuardarDatosEnFichaCliente()));
            }
        }
        private RelayCommand _GuardarDatosTransportistaEnFichaClienteCommand;
        public ICommand GuardarDatosTransportistaEnFichaClienteCommand
        {
            get
            {
                return _GuardarDatosTransportistaEnFichaClienteCommand ?? (_GuardarDatosTransportistaEnFichaClienteCommand = new RelayCommand(() => GuardarDatosTransportistaEnFichaCliente()));
            }
        }

        /// <summary>
        /// Also notifies cboContactosRopoIsEnabled, because that property is computed from this
        /// collection and has no change event of its own.
        /// </summary>
        public ObservableCollection<V_ContactosDto> colContactosRopo
        {
            get { return _colContactosRopo; }
            set
            {
                _colContactosRopo = value;
                OnPropertyChanged("colContactosRopo");
                OnPropertyChanged("cboContactosRopoIsEnabled");
            }
        }

        /// <summary>
        /// A null collection makes null?.Count &gt; 0 evaluate to false, so the combo is disabled
        /// both when the collection is missing and when it is empty.
        /// </summary>
        public bool cboContactosRopoIsEnabled
        {
            get
            {
                return colContactosRopo?.Count > 0;
            }
        }

        /// <summary>
        /// Choosing a contact copies its Fito data into Entitat and relabels the save button for
        /// the contact. Clearing the selection copies nothing and calls SetDatosFitoTransportista
        /// instead.
        /// </summary>
        public V_ContactosDto SelectedContactoROPO
        {
            get { return _SelectedContactoROPO; }
            set
            {
                if (_SelectedContactoROPO != value)
                {
                    _SelectedContactoROPO = value;
                    if (_SelectedContactoROPO != null)
                    {
                        BelteFen.DireccionesDocumento.CopiarFito(Entitat, DireccionesDocumentoDtos.ToDatosFito(_SelectedContactoROPO), Entitat);
                    }

                    OnPropertyChanged("ContactoROPO");

                    if (_SelectedContactoROPO == null)
                    {
                        SetDatosFitoTransportista();
                    }
                    else
                    {
                        GuardarDatosEnFichaClienteText = "Guardar datos en ficha contacto";
                    }
                }
            }
        }

        private List<string> colArtsCartaPortes;
        private List<string> colArtsRequierenNumSerie;

        public string GuardarDatosEnFichaClienteText
        {
            get { return _GuardarDatosEnFichaClienteText; }
            set
            {
                _GuardarDatosEnFichaClienteText = value;
                OnPropertyChanged("GuardarDatosEnFichaClienteText");
            }
        }

        private RelayCommand _AparcarTicketCommand;
        public ICommand AparcarTicketCommand
        {
            get
            {
                return _AparcarTicketCommand ?? (_AparcarTicketCommand = new RelayCommand(() => AparcarTicket()));
            }
        }
        private RelayCommand _AparcarContinuarTicketCommand;
        public ICommand AparcarContinuarTicketCommand
        {
            get
            {
                return _AparcarContinuarTicketCommand ?? (_AparcarContinuarTicketCommand = new RelayCommand(() => AparcarContinuarTicket()));
            }
        }

        /// <summary>
        /// A 0/1 flag used with Interlocked. While it is 1, scale events from other threads are
        /// dropped, because a UI-thread update is already queued.
        /// </summary>
        private int _pendingScaleWeightUpdate;

        public BasculaManager Bascula
        {
            get { return _bascula; }
            set
            {
                _bascula = value;
                OnPropertyChanged("Bascula");
            }
        }

        public bool EmpresaIsEnabled
        {
            get { return _EmpresaIsEnabled; }
            set { _EmpresaIsEnabled = value; OnPropertyChanged("EmpresaIsEnabled"); }
        }

        public int? EmpresaCentro
        {
            get { return _EmpresaCentro; }
            set { _EmpresaCentro = value; OnPropertyChanged("EmpresaCentro"); }
        }
        public bool LAST_ImpresoraAlternativa
        {
            get { return _LAST_ImpresoraAlternativa; }
            set { _LAST_ImpresoraAlternativa = value; OnPropertyChanged("LAST_ImpresoraAlternativa"); }
        }

        public Series_facturas_venta_simplDto SerieDto
        {
            get { return _SerieDto; }
            set { _SerieDto = value; OnPropertyChanged("SerieDto"); }
        }

        /// <summary>
        /// The setter ignores calls while Entitat is null and when the series is unchanged.
        /// SerieDto becomes the matching active series, or null if none matches. The dependent
        /// properties are then notified so their UI state is recalculated.
        /// </summary>
        public string SelectedSerie
        {
            get
            {
                return this.Entitat.Serie;
            }
            set
            {
                if (this.Entitat != null && value != this.Entitat.Serie)
                {
                    this.Entitat.Serie = value;
                    SerieDto = OAS.colSeriesFactVentaSimplActivas.FirstOrDefault(x => x.Serie == value);
                    OnPropertyChanged("SelectedSerie");
                    OnPropertyChanged("EsRectificativa");
                    OnPropertyChanged("NoEsRectificativa");
                    OnPropertyChanged("IsAbonoDeTicketExistente");
                    OnPropertyChanged("IsAbonoManual");
                    OnPropertyChanged("TextoAbono");
                    OnPropertyChanged("IsFacturaSimplificadaEnabled");
                    OnPropertyChanged("IsFacturaEnabled");
                    OnPropertyChanged("IsAlbaranEnabled");
                    OnPropertyChanged("IsAlbaraFacturaEnabled");

                    // The company comes from the series only when no centre company is fixed. For
                    // example, a series whose Fk_empresa_habitual is 3 sets Fk_empresa to 3 and
                    // locks the field. An unknown series sets it to null and unlocks it.
                    if (EmpresaCentro == null)
                    {
                        Entitat.Fk_empresa = _SerieDto != null ? _SerieDto.Fk_empresa_habitual : (int?)null;
                    }
                    EmpresaIsEnabled = Entitat.Fk_empresa == null ? true : false;
                }
            }
        }

        public bool ActivarCampoObservaciones
        {
            get { return _ActivarCampoObservaciones; }
            set
            {
                _ActivarCampoObservaciones = value;
                OnPropertyChanged("ActivarCampoObservaciones");

            }
        }

        /// <summary>
        /// Derived from Aux_Id_ped_venta_previo, which is why that setter also raises a change for
        /// this property.
        /// </summary>
        public bool ActivarCamposPedVentaPrevio => Aux_Id_ped_venta_previo.HasValue;

        public Guid? Aux_Id_ped_venta_previo
        {
            get { return _Aux_Id_ped_venta_previo; }
            set
            {
                _Aux_Id_ped_venta_previo = value;
                OnPropertyChanged("Aux_Id_ped_venta_previo");
                OnPropertyChanged("ActivarCamposPedVentaPrevio");
            }
        }

        public bool Cargando
        {
            get { return _Cargando; }
            set { _Cargando = value; OnPropertyChanged("Cargando"); }
        }

        public string Aux_serie_alb_venta
        {
            get { return _Aux_serie_alb_venta; }
            set { _Aux_serie_alb_venta = value; OnPropertyChanged("Aux_serie_alb_venta"); }
        }

        private RelayCommand _CheckInformationNeededCommand;
        public ICommand CheckInformationNeededCommand
        {
            get
            {
                // Passes true to CheckInformationForAddingLine. Other callers of that method may
                // pass a different flag.
                return _CheckInformationNeededCommand ?? (_CheckInformationNeededCommand = new RelayCommand(() => CheckInformationForAddingLine(true)));
            }
        }

        private RelayCommand _FinCommand;
        public ICommand FinCommand
        {
            get
            {
                return _FinCommand ?? (_FinCommand = new RelayCommand(() => FinFacturaSimplificada()));
            }
        }

        private RelayCommand _EditarCommand;
        public ICommand EditarCommand
        {
            get
            {
                return _EditarCommand ?? (_EditarCommand = new RelayCommand(() => EditarSelectedLinea()));
            }
        }

        private RelayCommand _VolverCommand;
        public ICommand VolverCommand
        {
            get
            {
                return _VolverCommand ?? (_VolverCommand = new RelayCommand(() => Volver()));
            }
        }

        private RelayCommand _FormasPagoEnterPressed;
        public ICommand FormasPagoEnterPressed
        {
            get
            {
                return _FormasPagoEnterPressed ?? (_FormasPagoEnterPressed = new RelayCommand(() => FormasPagoEnter()));
            }
        }

        private RelayCommand _ImporteEntregadoEnterPressed;
        public ICommand ImporteEntregadoEnterPressed
        {
            get
            {
                return _ImporteEntregadoEnterPressed ?? (_ImporteEntregadoEnterPressed = new RelayCommand(() => ImporteEntregadoEnter()));
            }
        }

        private RelayCommand _CashDroCancelarCommand;
        public ICommand CashDroCancelarCommand
        {
            get
            {
                return _CashDroCancelarCommand ?? (_CashDroCancelarCommand = new RelayCommand(() => CashDroCancelar()));
            }
        }

        private RelayCommand _CashDroCobroCorrectoCommand;
        public ICommand CashDroCobroCorrectoCommand
        {
            get
            {
                return _CashDroCobroCorrectoCommand ?? (_CashDroCobroCorrectoCommand = new RelayCommand(() => CashDroCobroCorrecto()));
            }
        }

        private RelayCommand _BorrarFormasPagoCommand;
        public ICommand BorrarFormasPagoCommand
        {
            get
            {
                return _BorrarFormasPagoCommand ?? (_BorrarFormasPagoCommand = new RelayCommand(() => BorrarFormasPago()));
            }
        }

        private RelayCommand _RefrescarEstadoBotonesCommand;
        public ICommand RefrescarEstadoBotonesCommand
        {
            get
            {
                return _RefrescarEstadoBotonesCommand ?? (_RefrescarEstadoBotonesCommand = new RelayCommand(() => RefrescarEstadoBotones()));
            }
        }

        public ObservableCollection<Objetos_temporalesDto> ObjetosTemporales
        {
            get { return _ObjetosTemporales; }
            set { _ObjetosTemporales = value; OnPropertyChanged("ObjetosTemporales"); }
        }

        public ObservableCollection<EstocAlmacenTpvDto> EstocsPorAlmacenes
        {
            get { return _EstocsPorAlmacenes; }
            set { _EstocsPorAlmacenes = value; OnPropertyChanged("EstocsPorAlmacenes"); }
        }

        private RelayCommand _ImprimirFacturaSimplificadaCommand;
        private RelayCommand _ImprimirFacturaYFacturaSimplificadaCommand;
        private RelayCommand _GenerarAlbaranCommand;
        private RelayCommand _GenerarAlbaranYFacturaCommand;
        private RelayCommand _AceptarFacturaSimplificadaCommand;
        private RelayCommand _ModifPersonaFormaPago;
        private RelayCommand _BorrarLineaCommand;

        #region Propiedades de Línea de Entrada















        private string _ClientePuntualEquipo;

        private string _MotivoClientePuntualEquipoNoValido;

        private bool _ClientePuntualEquipoCalculado;

        private RelayCommand _ToggleCustomerCommand;

        private RelayCommand _DatosCompradorCommand;





        #endregion

        private SerieNumero _UltimaFactura;
        private MaquinasDto _SelectedTPV;
        private string _ultimaFacturaAcSerie;
        private long _ultimaFacturaAcNumero;
        private Personas_direccionesDto _DireccionEnvioSeleccionada;

        private bool _isGeneratingDeliveryNote;

        #endregion

        #region Metodos

        /// <summary>
		/// Recoge el peso de la báscula y lo pone en la cantidad
		/// </summary>
		private void PesoCambiadoPorBascula(object sender, EventArgs e)
        {
            // If the event arrives off the UI thread, only the first call (flag 0 to 1) queues a
            // Background-priority re-entry. The queued call resets the flag before running, so the
            // next event can queue again, and it then passes CheckAccess and runs the body. When
            // Application.Current is null, the body runs on the calling thread.
            if (Application.Current != null && Application.Current.Dispatcher.CheckAccess() == false)
            {
                if (Interlocked.CompareExchange(ref _pendingScaleWeightUpdate, 1, 0) == 0)
                {
                    Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
                    {
                        Interlocked.Exchange(ref _pendingScaleWeightUpdate, 0);
                        PesoCambiadoPorBascula(sender, e);
                    }));
                }

                return;
            }

            if (Bascula == null)
            {
                return;
            }

            // CantidadBascula always follows the scale, but the line quantity is only touched in
            // the case checked below.
            CantidadBascula = Bascula.Peso.ToDecimal();

            // An empty article code, or a code not found in the cached article list, gives null,
            // so the weight is not copied.
            ArticulosNombreDto articuloActivo = String.IsNullOrEmpty(Fk_articulo) ? null : OAS.colArticulos.FirstOrDefault(x => x.Codigo == Fk_articulo);

            // The weight only goes into the entry quantity when no existing line is being edited
            // and the article is marked to take its weight from the scale.
            if (ActiveDataItem == null && articuloActivo != null && articuloActivo.Recoger_peso_bascula.ToBool())
            {
                if (ActivarCamposTara)
                {
                    // The value is assigned only when it differs, so the quantity setters run only
                    // on a real weight change.
                    if (Cantidad_con_Tara != Bascula.Peso.ToDecimal())
                    {
                        Cantidad_con_Tara = Bascula.Peso.ToDecimal();
                    }
                }
                else
                {
                    if (Cantidad != Bascula.Peso.ToDecimal())
                    {
                        Cantidad = Bascula.Peso.ToDecimal();
                    }
                }
            }
        }

        /// <summary>
        /// Saves the Fito data currently on the document either to the customer's person record or
        /// to the selected ROPO contact. Both paths show a message for success or failure.
        /// </summary>
        private void GuardarDatosEnFichaCliente()
        {
            if (_SelectedContactoROPO == null)
            {
                // The person branch reloads the record, copies the Fito fields onto it and updates
                // it. On success it refreshes the cached person name list.
                PersonasDto persona = OAS.Uow.Personas.Get(Entitat.Codigo_persona);
                if (persona == null)
                {
                    Mensajes.Dialogos.Error("Persona no encontrada: " + Entitat.Codigo_persona + Environment.NewLine + "Los datos de la persona no se han podido actualizar.");
                    return;
                }

                DireccionesDocumentoWpf.GuardaFitoEnFicha(Entitat, persona);

                if (OAS.Uow.Personas.Update(persona))
                {
                    Mensajes.Dialogos.Informacion("Datos del cliente actualizados correctamente", "Guardar datos");
                    OAS.colPersonasNombre.Refresh();
                }
                else
                {
                    Mensajes.Dialogos.Error("No se han podido actualizar los datos.");
                }
                return;
            }

            // The contact is searched only among the contacts of the document's customer, matched
            // by code. If it is missing, an error is shown and nothing is saved.
            ContactoDto contacto = OAS.Uow.Contacto.GetFromPersona(Entitat.Codigo_persona).FirstOrDefault(x => x.Codigo == _SelectedContactoROPO.Codigo_contacto);
            if (contacto == null)
            {
                Mensajes.Dialogos.Error($"Contacto no encontrado: {Entitat.Codigo_persona} - {_SelectedContactoROPO.Codigo_contacto}{Environment.NewLine}Los datos del contacto no se han podido actualizar.");
                return;
            }

            // Unlike the person branch, this one does not refresh colPersonasNombre after a
            // successful update.
            DireccionesDocumentoWpf.GuardaFitoEnFicha(Entitat, contacto);

            if (OAS.Uow.Contacto.Update(contacto))
            {
                Mensajes.Dialogos.Informacion("Datos del contacto actualizados correctamente", "Guardar datos");
            }
            else
            {
                Mensajes.Dialogos.Error("No se han podido actualizar los datos.");
            }
        }

        /// <summary>
        /// Copies four carrier fields from the document (carrier, plate, driver name and driver id)
        /// into the customer's usual carrier data, then refreshes the cached person names.
        /// </summary>
        private void GuardarDatosTransportistaEnFichaCliente()
        {
            PersonasDto persona = OAS.Uow.Personas.Get(Entitat.Codigo_persona);
            if (persona == null)
            {
                Mensajes.Dialogos.Error("Persona no encontrada: " + Entitat.Codigo_persona + Environment.NewLine + "Los datos de la persona no se han podido actualizar.");
                return;
            }

            persona.Fk_transportista_habitual = Entitat.Codigo_transportista;
            persona.Matricula_habitual = Entitat.Matricula;
            persona.Conductor_nombre_habitual = Entitat.Conductor_nombre;
            persona.Conductor_dni_habitual = Entitat.Conductor_dni;

            if (OAS.Uow.Personas.Update(persona))
            {
                Mensajes.Dialogos.Informacion("Datos actualizados correctamente", "Guardar datos");
                OAS.colPersonasNombre.Refresh();
            }
            else
            {
                Mensajes.Dialogos.Error("No se han podido actualizar los datos.");
            }
        }

        /// <summary>
        /// The handler is detached first and reattached last, so repeated toggles leave exactly one
        /// subscription. Removing a handler that is not attached does nothing. The machine code is
        /// taken from the per-PC parameters before each connect or disconnect.
        /// </summary>
        private void ActivaDesactivaBascula()
        {
            Bascula.PesoChangued -= new EventHandler(PesoCambiadoPorBascula);

            Bascula.CodigoMaquina = OAS.ParametrosGeneralesPorPC.TPV_maquina_balanza;

            if (Bascula.PuertoAbierto)
            {
                Bascula.DesconectarBascula();
            }
            else
            {
                Bascula.ConectarBascula();
            }

            Bascula.PesoChangued += new EventHandler(PesoCambiadoPorBascula);
        }

        private void AparcarTicket()
        {
            AparcarTicket(true);
        }

        private void AparcarContinuarTicket()
        {
            AparcarTicket(false);
        }

        /// <summary>
        /// Reuses the temporary object whose Id equals the ticket's Aux_Id_temporal, but only if it
        /// is in the currently loaded list. Otherwise it creates a new Guid and stores it on both
        /// the ticket and the object. Because the id is set before serialization, it is part of the
        /// data written below.
        /// </summary>
        private void AparcarTicket(bool nuevoTiquet = true)
        {
            Objetos_temporalesDto objT = null;
            var nuevo = false;
            
            if (Entitat.Aux_Id_temporal != null)
            {
                objT = ObjetosTemporales.FirstOrDefault(x => x.Id == Entitat.Aux_Id_temporal);
            }
            if (objT == null)
            {
                objT = new Objetos_temporalesDto();
                Entitat.Aux_Id_temporal = Guid.NewGuid();
                objT.Id = Entitat.Aux_Id_temporal.ToGuid();
                nuevo = true;
            }

            // The summary fields (terminal, date, customer, notes, line count) are what the
            // parked-ticket list and the confirmation prompts display, without deserializing the
            // JSON.
            objT.Terminal = Entitat.Terminal == null ? (int?)null : (int)Entitat.Terminal;
            objT.Fecha_hora = Entitat.Fecha_hora;
            objT.Fk_persona = Entitat.Codigo_persona;
            objT.Descripción = Entitat.Notas_factura;
            objT.N_lineas = Entitat.Docs_lineas.Count();
            objT.SerieTipoDoc = "FS";
            // ReferenceHandler.Preserve writes object references as $id/$ref metadata.
            // RecuperaTicketTemporal reads the JSON back with the same option.
            objT.ObjetoJson = JsonSerializer.Serialize(Entitat, new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });

            // Create counts as successful when it returns a non-null object, and Update when it
            // returns true. On failure the method returns before touching the screen, so the
            // current ticket stays loaded.
            if (!(nuevo ? OAS.Uow.ObjetosTemporales.Create(objT) != null : OAS.Uow.ObjetosTemporales.Update(objT)))
            {
                Mensajes.Dialogos.Error("No se ha podido aparcar el tiquet.", "Aparcar tiquet");
                return;
            }
            // With nuevoTiquet false (park and continue), the ticket stays on screen and keeps its
            // Aux_Id_temporal. Parking it again therefore updates the same record while it is
            // still in the list.
            if (nuevoTiquet)
            {
                NewFacturaSimplificada();
            }
            RefrescaListaTicketsTemporales();
        }

        /// <summary>
        /// Reloads only type "FS" objects for this PC's terminal. The list is cleared first so
        /// deleted or re-parked tickets are not duplicated.
        /// </summary>
        public void RefrescaListaTicketsTemporales()
        {
            ObjetosTemporales.Clear();
            ObjetosTemporales.AddRange(OAS.Uow.ObjetosTemporales.GetByObjFiltro("FS", OAS.ParametrosGeneralesPorPC.TPV_terminal.ToInt(), null));
        }

        /// <summary>
        /// After confirmation, the screen is reset and the JSON is deserialized with the same
        /// Preserve option used when parking. It is then copied into a new Entitat. DivisaEty is
        /// looked up again from the Divisa code, and totals are recalculated while Cargando is
        /// true.
        /// </summary>
        public void RecuperaTicketTemporal(Objetos_temporalesDto obj)
        {
            if (Mensajes.Dialogos.Preguntar("Confirmación", $"¿Está seguro de Cargar en pantalla el tiquet aparcado de {obj.Fecha_hora.ToDateTime().ToString()} que contiene {obj.N_lineas}?\n\nLos datos actuales en pantalla se perderán. Aparque el tiquet actual si es necesario.",
                OpcionPregunta.Rojo("Sí"),
                OpcionPregunta.Gris("No"),
                null, IconoPregunta.Aviso) == MessageBoxResult.Yes)
            {
                NewFacturaSimplificada();
                Cargando = true;
                var doc = JsonSerializer.Deserialize<DocDto>(obj.ObjetoJson, new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });
                Entitat = docModel.CopiaDelDoc(doc);
                Entitat.DivisaEty = OAS.GetDivisaDto(Entitat.Divisa.ToShort());
                ActualizarTotales();
                Cargando = false;
                // Runs after Cargando is cleared, so the customer property sees a normal load.
                // RefrescaPropietatsEntitat then refreshes the properties that depend on the new
                // Entitat.
                Codigo_persona = Entitat.Codigo_persona;
                RefrescaPropietatsEntitat();
            }
        }
        /// <summary>
        /// The entry is removed from the on-screen list only when the repository delete returns
        /// true. A failed delete leaves the list unchanged and shows no message.
        /// </summary>
        public void BorrarTiquetTemporal(Objetos_temporalesDto obj)
        {
            if (Mensajes.Dialogos.Preguntar("Confirmación", $"¿Está seguro de borrar el tiquet aparcado de {obj.Fecha_hora.ToDateTime().ToString()} que contiene {obj.N_lineas}?",
                OpcionPregunta.Rojo("Sí"),
                OpcionPregunta.Gris("No"),
                null, IconoPregunta.Peligro) == MessageBoxResult.Yes)
            {
                if (OAS.Uow.ObjetosTemporales.Delete(obj))
                {
                    ObjetosTemporales.Remove(obj);
                }
            }
        }

        #endregion
    }
}
