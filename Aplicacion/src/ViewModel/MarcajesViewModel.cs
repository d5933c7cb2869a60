/*
 * Holds the state and behaviour behind a WPF screen where an operator works through tabs to
 * register marcajes, copages, albaranes, lot loading and palets for production operations. Almost
 * every property raises PropertyChanged so bound controls refresh, and several setters also have
 * side effects: they persist printer settings, enable the centre combo according to the tab, clear
 * article fields, or refresh data when the centre changes. OperacionDTO is the state shared by the
 * palletizing and lot-loading methods. Those methods validate it, pack it into an ObjGlobal, send
 * it to Servicio.ProxiOperacionesEspeciales, and on success copy back the palets the service
 * returns and move the screen to another tab by index.
 */
using BelteFen;
using CalreNix;
using Globales;
using GlobalesClientes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Windows;
using Aplicacion.Clases;
using Aplicacion.Controls;

namespace Aplicacion.ViewModel
{
    internal partial class MarcajesViewModel : INotifyPropertyChanged
    {
        #region Variables

        private Marcaje _Entitat; //Clase de BBDD

        private V_OP_control_pesos_cabecera _colDatosActive;

        private Aplicacion.Interfaces.IMantenimientos _view;
        private int _nPags;
        private BarraBusqueda _BB;
        public string hola;

        public TipoPantallaMarcajesEnum Tipo;

        public bool _ComboCentroEnabled;
        //desde configuracion
        private string _NombreImpresora;

        private Nullable<byte> _PantallaImpresora;

        private string _OpcionSeleccionada;
        private int _tabSelected;
        private int _SubTabCierreOperacionSelected;
        private string _mensajePrincipal;
        private string _TextoValidarPalet;
        private string _DatosHeaderCopage;
        private string _DatosHeaderAlbaran;
        private string _DatosHeaderInfoCopage;
        private int _MyProperty;
        private Operario _operario;
        private bool _modoSupervisor;

        public event PropertyChangedEventHandler PropertyChanged;

#pragma warning disable 0067
        public event EventHandler<Controls.UcAlertaEventArgs> ChangueAlert;
#pragma warning restore 0067

        // Add this anywhere inside your class
        // idealy inside your view model
        public Func<string> PasswordHandler { get; set; }

        public Clases.BasculaManager Bascula
        {
            get => _bascula;
            set
            {
                _bascula = value;
                OnPropertyChanged("Bascula");
            }
        }

        public string LabelArticulo
        {
            get => _LabelArticulo;
            set
            {
                _LabelArticulo = value;
                OnPropertyChanged("LabelArticulo");
            }
        }

        public string LabelLote
        {
            get => _LabelLote;
            set
            {
                _LabelLote = value;
                OnPropertyChanged("LabelLote");
            }
        }

        public string LabelLoteEtiqueta
        {
            get => _LabelLoteEtiqueta;
            set
            {
                _LabelLoteEtiqueta = value;
                OnPropertyChanged("LabelLoteEtiqueta");
            }
        }

        public string LabelAlmacen
        {
            get => _LabelAlmacen;
            set
            {
                _LabelAlmacen = value;
                OnPropertyChanged("LabelAlmacen");
            }
        }

        /// <summary>
        /// Has no setter and simply mirrors CheckNuevoLoteDeSalida, so bindings only learn of a
        /// change because the CheckNuevoLoteDeSalida setter raises this property's name.
        /// </summary>
        public bool ArticuloProcesarEnabled
        {
            get => CheckNuevoLoteDeSalida;
        }

        /// <summary>
        /// True in the "CopageEntradasNuevasProductoProcesado" option whatever the checkbox holds.
        /// For example, with that option selected and CheckNuevoLoteDeSalida false, this is true
        /// while ArticuloProcesarEnabled is false.
        /// </summary>
        public bool AlmacenProcesarEnabled
        {
            get => OpcionSeleccionada == "CopageEntradasNuevasProductoProcesado" || CheckNuevoLoteDeSalida;
        }

        public bool ComboCentroEnabled
        {
            get => _ComboCentroEnabled;
            set
            {
                _ComboCentroEnabled = value;
                OnPropertyChanged("ComboCentroEnabled");
            }
        }

        public string NombreImpresora
        {
            get => _NombreImpresora;
            set
            {
                _NombreImpresora = value;
                OnPropertyChanged("NombreImpresora");
                // The value is saved to settings under this instance's ToString() as section only
                // when it is not null. Setting null clears the field but leaves the previously
                // stored printer name in settings.
                if (_NombreImpresora != null) Funciones.SaveSetting("Solrelor", ToString(), "NombreImpresora", _NombreImpresora.ToString());
            }
        }
        public Nullable<byte> PantallaImpresora
        {
            get => _PantallaImpresora;
            set
            {
                _PantallaImpresora = value;
                OnPropertyChanged("PantallaImpresora");
                // Stores the byte as text and skips saving on null, so clearing the screen number
                // does not remove the saved value.
                if (_PantallaImpresora != null) Funciones.SaveSetting("Solrelor", ToString(), "PantallaImpresora", _PantallaImpresora.ToString());
            }
        }
        public string LblInicioCierre
        {
            get => _lblInicioCierre;
            set
            {
                _lblInicioCierre = value;
                OnPropertyChanged("LblInicioCierre");
            }
        }

        /// <summary>
        /// Besides its own name, announces SeleccionarProductoResultanteVisible, which is computed
        /// from this option.
        /// </summary>
        public string OpcionSeleccionada
        {
            get => _OpcionSeleccionada;
            set
            {
                _OpcionSeleccionada = value;
                OnPropertyChanged("OpcionSeleccionada");
                OnPropertyChanged(nameof(SeleccionarProductoResultanteVisible));
            }
        }
        public int TabSelected
        {
            get => _tabSelected;
            set
            {
                _tabSelected = value;
                OnPropertyChanged("TabSelected");
                //forzado false
                ComboCentroEnabled = false;
                // ComboCentroEnabled has just been forced to false, so only the three selection
                // and creation tabs below turn it back on. Every other tab leaves the combo
                // disabled, and ESPERA_ORDEN also restores the operator's default centre.
                switch ((PestañasPantallaMarcajes)TabSelected)
                {
                    case PestañasPantallaMarcajes.ESPERA_ORDEN: ReseteaCentroPorDefectoOperario(); break;
                    case PestañasPantallaMarcajes.SELECCION_COPAGE_DE_LISTA: ComboCentroEnabled = true; break;
                    case PestañasPantallaMarcajes.SELECCION_ALBARAN_DE_LISTA: ComboCentroEnabled = true; break;
                    case PestañasPantallaMarcajes.CREAR_COPAGE:
                        ComboCentroEnabled = true;
                        break;

                    case PestañasPantallaMarcajes.INICIAL:
                    case PestañasPantallaMarcajes.PENDIENTES:
                    case PestañasPantallaMarcajes.LIBRES:
                    case PestañasPantallaMarcajes.EN_CURSO:

                    case PestañasPantallaMarcajes.INICIAR_CERRAR:
                    case PestañasPantallaMarcajes.OPCIONES_CARGA_LOTES_CERRAR_PALETIZAR:
                    case PestañasPantallaMarcajes.CERRAR_PALETIZAR:
                    case PestañasPantallaMarcajes.SELECCION_OP_CERRAR_PALETIZAR:
                    case PestañasPantallaMarcajes.CARGA_LOTES_OP:
                    case PestañasPantallaMarcajes.SELECCION_OPCION_COPAGES:
                    case PestañasPantallaMarcajes.COPAGE_ALIMENTAR_PROCESAR:
                        break;
                    default:
                        break;
                }
            }
        }
        public int SubTabCierreOperacionSelected
        {
            get => _SubTabCierreOperacionSelected;
            set
            {
                _SubTabCierreOperacionSelected = value;
                OnPropertyChanged("SubTabCierreOperacionSelected");
            }
        }


        private bool _ImprimirEtiqueta;

        private bool _CheckNuevoLoteDeSalida;

        public bool ImprimirEtiqueta
        {
            get => _ImprimirEtiqueta;
            set
            {
                _ImprimirEtiqueta = value;
                OnPropertyChanged("ImprimirEtiqueta");
            }
        }

        public bool CheckNuevoLoteDeSalida
        {
            get => _CheckNuevoLoteDeSalida;
            set
            {
                _CheckNuevoLoteDeSalida = value;
                OnPropertyChanged("CheckNuevoLoteDeSalida");
                OnPropertyChanged(nameof(ArticuloProcesarEnabled));
                OnPropertyChanged(nameof(AlmacenProcesarEnabled));
                OnPropertyChanged(nameof(LoteProcesarEnabled));
                // Switching the checkbox on wipes Articulo, Lote and Almacen in OperacionDTO, so
                // OperacionDTO must already be set. Switching it off keeps whatever values are
                // there.
                if (_CheckNuevoLoteDeSalida) LimpiaCamposArticuloAlmacenLoteAlimentarProducto();

            }
        }

        private bool _MantenerUsuarioIniciado;
        public bool MantenerUsuarioIniciado
        {
            get => _MantenerUsuarioIniciado;
            set
            {
                _MantenerUsuarioIniciado = value;
                OnPropertyChanged("MantenerUsuarioIniciado");
            }
        }
        public bool AlimentarAutomaticamenteYPantallaProcesadoAlCrearCopage
        {
            get => _AlimentarAutomaticamenteYPantallaProcesadoAlCrearCopage;
            set
            {
                _AlimentarAutomaticamenteYPantallaProcesadoAlCrearCopage = value;
                OnPropertyChanged("AlimentarAutomaticamenteYPantallaProcesadoAlCrearCopage");
            }
        }
        private byte _OpcionAlCrearCopage;
        public byte OpcionAlCrearCopage
        {
            get => _OpcionAlCrearCopage;
            set
            {
                _OpcionAlCrearCopage = value;
                OnPropertyChanged("OpcionAlCrearCopage");
            }
        }

        /// <summary>
        /// Read from the general parameters each time it is evaluated. No change notification is
        /// raised for it.
        /// </summary>
        public bool BotonesPaletizar => OAS.ParametrosGenerales.Activar_tactil_ops.ToBool();

        /// <summary>
        /// Example: with the checkbox off and OpcionSeleccionada set to
        /// "CopageEntradasNuevasProductoProcesado", this is true through
        /// SeleccionarProductoResultanteVisible.
        /// </summary>
        public bool LoteProcesarEnabled => SeleccionarProductoResultanteVisible || CheckNuevoLoteDeSalida;


        public bool SeleccionarProductoResultanteVisible
        {
            get => OpcionSeleccionada == "CopageEntradasNuevasProductoProcesado";
        }

        public bool BotonSiguienteVisible
        {
            get => _BotonSiguienteVisible;
            set
            {
                _BotonSiguienteVisible = value;
                OnPropertyChanged("BotonSiguienteVisible");
            }
        }
        /// <summary>
        /// The Operario getter never returns null, so this is false for the blank operator created
        /// on reset and true only when Supervisor converts to true.
        /// </summary>
        public bool OperarioEsSupervisor
        {
            get
            {
                if (Operario == null || !Operario.Supervisor.ToBool()) return false;
                else return true;
            }
        }

        public bool TiempoRealReadOnly
        {
            get => _TiempoRealReadOnly;
            set
            {
                _TiempoRealReadOnly = value;
                OnPropertyChanged("TiempoRealReadOnly");
            }
        }
        #region DatosPantalla
        public string MensajePrincipal
        {
            get => _mensajePrincipal;
            set
            {
                _mensajePrincipal = value;
                OnPropertyChanged("MensajePrincipal");
            }
        }

        public string TextoValidarPalet
        {
            get => _TextoValidarPalet;
            set
            {
                _TextoValidarPalet = value;
                OnPropertyChanged("TextoValidarPalet");
            }
        }

        public string DatosHeaderCopage
        {
            get => _DatosHeaderCopage;
            set
            {
                _DatosHeaderCopage = value;
                OnPropertyChanged("DatosHeaderCopage");
            }
        }

        public string DatosHeaderSeleccionCopage
        {
            get => _DatosHeaderSeleccionCopage;
            set
            {
                _DatosHeaderSeleccionCopage = value;
                OnPropertyChanged("DatosHeaderSeleccionCopage");
            }
        }

        public string DatosHeaderAlbaran
        {
            get => _DatosHeaderAlbaran;
            set
            {
                _DatosHeaderAlbaran = value;
                OnPropertyChanged("DatosHeaderAlbaran");
            }
        }

        public string DatosHeaderInfoCopage
        {
            get => _DatosHeaderInfoCopage;
            set
            {
                _DatosHeaderInfoCopage = value;
                OnPropertyChanged("DatosHeaderInfoCopage");
            }
        }

        /// <summary>
        /// Builds a new collection on every read, filtered to the return reasons enabled for
        /// marcajes, so each binding read gets a fresh copy of OAS.colMotivosDevolucion.
        /// </summary>
        public ObservableCollection<Motivos_devolucionDto> MotivosDevolucionMarcajes => OAS.colMotivosDevolucion.Where(x => x.Habil_marcajes).ToObservableCollection();


        /// <summary>
        /// Unlike most properties here, this setter raises no PropertyChanged, so bound controls do
        /// not see a replacement.
        /// </summary>
        public V_OP_control_pesos_cabecera ColDatosActive
        {
            get => _colDatosActive;
            set
            {
                _colDatosActive = value;
            }
        }

        /// <summary>
        /// Assigned without change notification, like Bb below.
        /// </summary>
        public Aplicacion.Interfaces.IMantenimientos View
        {
            get => _view;
            set
            {
                _view = value;
            }
        }

        public BarraBusqueda Bb
        {
            get => _BB;
            set
            {
                _BB = value;
            }
        }

        public OperacionesDTO OperacionDTO
        {
            get => _operacionDTO;
            set
            {
                _operacionDTO = value;
                OnPropertyChanged("OperacionDTO");
            }
        }

        private int? _TiempoRepartido;

        public int? TiempoRepartido
        {
            get => _TiempoRepartido;
            set
            {
                _TiempoRepartido = value; OnPropertyChanged("TiempoRepartido");
            }
        }

        public ObservableCollection<Marcaje> MarcajesARepartir
        {
            get => _MarcajesARepartir;
            set
            {
                _MarcajesARepartir = value;
                OnPropertyChanged("MarcajesARepartir");

                // VerRepartoTiempo is derived from this collection, so it is announced here
                // whenever the collection is replaced.
                OnPropertyChanged("VerRepartoTiempo");
            }
        }

        public Visibility VerRepartoTiempo
        {
            // Example: an empty list or a single marcaje collapses the time-sharing area, and two
            // or more make it visible.
            get
            { if (!MarcajesARepartir.Any() || MarcajesARepartir.Count() == 1) return Visibility.Collapsed; else return Visibility.Visible; }
        }

        public V_Marcajes OperacionEnCursoActiva
        {
            get => _operacionEnCursoActiva;
            set
            {
                _operacionEnCursoActiva = value;
                OnPropertyChanged("OperacionEnCursoActiva");
            }
        }

        private ObservableCollection<Palet> _PaletsOpSeleccionada = new ObservableCollection<Palet>();
        public ObservableCollection<Palet> PaletsOpSeleccionada
        {
            get => _PaletsOpSeleccionada;
            set
            {
                _PaletsOpSeleccionada = value;
                OnPropertyChanged(nameof(PaletsOpSeleccionada));
            }
        }

        public ObservableCollection<V_OpComponentesLotes> ComponentesLotes
        {
            get => _componentesLotes;
            set
            {
                _componentesLotes = value;
                OnPropertyChanged("ComponentesLotes");
            }
        }

        public ObservableCollection<Op_operaciones_comp> ComponentesOperacion
        {
            get => _componentesOperacion;
            set
            {
                _componentesOperacion = value;
                OnPropertyChanged("ComponentesOperacion");
            }
        }


        public V_OpOperacionesOperariosEstado OperacionPendienteActiva
        {
            get => _operacionPendienteActiva;
            set
            {
                _operacionPendienteActiva = value;
                OnPropertyChanged("OperacionPendienteActiva");
            }
        }


        public OperacionesDto OperacionLibreActiva
        {
            get => _operacionLibreActiva;
            set
            {
                _operacionLibreActiva = value;
                OnPropertyChanged("OperacionLibreActiva");
            }
        }

        public ObservableCollection<V_Marcajes> OperacionesEnCurso
        {
            get => _operacionesEnCurso;
            set
            {
                _operacionesEnCurso = value;
                OnPropertyChanged("OperacionesEnCurso");
            }
        }

        public ObservableCollection<V_OpOperacionesOperariosEstado> OperacionesPendientes
        {
            get => _operacionesPendientes;
            set
            {
                _operacionesPendientes = value;
                OnPropertyChanged("OperacionesPendientes");
            }
        }

        public ObservableCollection<OperacionesDto> OperacionesLibres
        {
            get => _operacionesLibres;
            set
            {
                _operacionesLibres = value;
                OnPropertyChanged("OperacionesLibres");
            }
        }

        public V_Op OpActiva
        {
            get => _opActiva;
            set
            {
                _opActiva = value;
                OnPropertyChanged("OpActiva");
            }
        }

        private ArticulosNombreDto _ProductoResultanteSelected;
        public ArticulosNombreDto ProductoResultanteSelected
        {
            get => _ProductoResultanteSelected;
            set
            {
                _ProductoResultanteSelected = value;
                OnPropertyChanged(nameof(ProductoResultanteSelected));
                // Copies the chosen product's code into the operation. The null-conditional leaves
                // Articulo null when the selection is cleared.
                OperacionDTO.Articulo = ProductoResultanteSelected?.Codigo;

                // Runs after Articulo has been updated and on every assignment, including null.
                ConsultaLoteEtiquetaExistente();
            }
        }

        public V_Copages CopageActivo
        {
            get => _CopageActivo;
            set
            {
                _CopageActivo = value;
                OnPropertyChanged("CopageActivo");
            }
        }

        public ObservableCollection<V_Op> ListaOps
        {
            get => _listaOps;
            set
            {
                _listaOps = value;
                OnPropertyChanged("ListaOps");
            }
        }

        public ObservableCollection<V_Copages> ListaCopages
        {
            get => _ListaCopages;
            set
            {
                _ListaCopages = value;
                OnPropertyChanged("ListaCopages");
            }
        }

        public ObservableCollection<V_AlbLiqLinParametrosFijosSociosColumnas> ListaAlbaranes
        {
            get => _ListaAlbaranes;
            set
            {
                _ListaAlbaranes = value;
                OnPropertyChanged("ListaAlbaranes");
            }
        }

        public V_AlbLiqLinParametrosFijosSociosColumnas AlbaranActivo
        {
            get => _AlbaranActivo;
            set
            {
                _AlbaranActivo = value;
                OnPropertyChanged("AlbaranActivo");
            }
        }

        #endregion

        public int MyProperty
        {
            get => _MyProperty;
            set
            {
                _MyProperty = value;
                OnPropertyChanged("MyProperty");
            }
        }

        public Operario Operario
        {
            get
            {
                // Lazily creates an empty Operario so callers and bindings never get null.
                // Assigning new Operario() elsewhere is how the screen logs the operator out.
                if (_operario == null) _operario = new Operario();
                return _operario;
            }
            set
            {
                _operario = value;
                OnPropertyChanged("Operario");
            }
        }

        public CentrosDto CentroActivo
        {
            get => _centroActivo;
            set
            {
                _centroActivo = value;
                OnPropertyChanged("CentroActivo");
                // Refreshes the screen on every assignment, even when the same centre is assigned
                // again.
                RefrescaPantallaPorCambioCentro();
            }
        }

        public bool ModoSupervisor
        {
            get => _modoSupervisor;
            set
            {
                _modoSupervisor = value;
                // Turning supervisor mode on unlocks the real-time field. Turning it off does not
                // lock it again.
                if (_modoSupervisor) TiempoRealReadOnly = false;
                // Asks the operation to recalculate time in both directions, and is skipped while
                // no operation is loaded.
                if (OperacionDTO != null) OperacionDTO.RecalcularTiempo = true;

                if (_modoSupervisor) MostrarMensaje(UCAlert.Alerts.Info, "Modo supervisor activado", 4);
                if (!_modoSupervisor) MostrarMensaje(UCAlert.Alerts.Warning, "Modo supervisor desactivado", 4);
                OnPropertyChanged("ModoSupervisor");
            }
        }

#pragma warning restore 0169
        #endregion

        #region RELAY COMMAND

        private RelayCommand _ActivaDesactivaBasculaCommand;
        private RelayCommand _NuevoUsuarioCommand;
        private RelayCommand _inicioOperacionCommand;
        private RelayCommand _CierreDefinitivoOperacionCommand;
        private RelayCommand _CierreParcialPaletizarCommand;
        private RelayCommand _CargarLotesOpCommand;
        private RelayCommand _AñadirSSCCACargarLotes;
        private RelayCommand _cierreOperacionCommand;
        private RelayCommand _operacionesEnCursoCommand;
        private RelayCommand _cargaDeLotesCommand;
        private RelayCommand _BotonCopageCommand;
        private RelayCommand _NuevoCopageCommand;
        private RelayCommand _cerrarPaletizarCommand;
        private RelayCommand _operacionesPendientesCommand;
        private RelayCommand _operacionesLibresCommand;
        private RelayCommand _usuarioEntrarCommand;
        private RelayCommand _anteriorCommand;
        private RelayCommand _ConsultaLoteCrearCopageCommand;
        private RelayCommand _ConsultaLoteProcesarCopageCommand;
        private RelayCommand _AlimentarCopageGuardarYContinuarCommand;
        private RelayCommand _AlbaranGuardarCambiosCommand;
        private RelayCommand _siguienteCommand;
        private RelayCommand _CTaraMenosCommand;
        private RelayCommand _CTaraMasCommand;
        private RelayCommand _RefrescarOpsCommand;
        private RelayCommand _CopageSalidasAlimentarProductoCommand;
        private RelayCommand _AlbaranCosechaCommand;
        private RelayCommand _RefrescarAlbaranesCommand;
        private RelayCommand _CopageEntradasNuevasProductoProcesadoCommand;
        private RelayCommand _NuevoOperarioCommand;

        #endregion RELAY COMMAND

        #region METODOS


        /// <summary>
        /// Gatekeeper for the partial close. It shows a danger alert and returns false when no
        /// palet is listed, or when the box count exceeds the per-palet maximum without
        /// Forzar1Palet.
        /// </summary>
        private bool ValidarCierreParcialPaletizar()
        {
            bool o = true;
            // Checked first, so an empty list fails with the label message without looking at box
            // counts.
            if (!OperacionDTO.ListaPalets.Any())
            {
                MostrarMensaje(UCAlert.Alerts.Danger, "Pase una etiqueta por el lector o haga nuevo palet", 4);
                o = false;
                return o;
            }

            // Example: 50 boxes against 40 per palet fails, but passes if Forzar1Palet is set;
            // exactly 40 passes.
            if (OperacionDTO.NumeroCajas > OperacionDTO.CajasPorPalet && !OperacionDTO.Forzar1Palet)
            {
                MostrarMensaje(UCAlert.Alerts.Danger, "La cantidad de cajas supera el maximo del palet", 4);
                o = false;
            }

            return o;


        }

        /// <summary>
        /// Called when the new output lot checkbox is switched on, so those three fields start
        /// empty.
        /// </summary>
        private void LimpiaCamposArticuloAlmacenLoteAlimentarProducto()
        {
            OperacionDTO.Articulo = null;
            OperacionDTO.Lote = null;
            OperacionDTO.Almacen = null;
        }

        /// <summary>
        /// Partial close or palet registration from the screen. It first brings the first listed
        /// palet in line with the entered quantities, then validates, calls the service and handles
        /// navigation according to the general parameters.
        /// </summary>
        private void btnCierreParcialPaletizar()
        {
            ObjGlobal est = new ObjGlobal();
            bool EsControlManual = false;
            // Only the first palet is reconciled. With an empty list it is null and validation
            // below reports the missing palet.
            Palet? palet = OperacionDTO.ListaPalets.FirstOrDefault();
            if (palet != null)
            {
                // The palet is left as is only when it is not a new or unpalletized one and both
                // its bundle count and units per box already match the entered values. Any other
                // case rewrites it.
                if (!(OperacionDTO.NuevoPalet || OperacionDTO.SinPaletizar)
                    && palet.Bultos == OperacionDTO.NumeroCajas &&
                    palet.Unidades_por_caja == OperacionDTO.UnidadesPorBulto)
                {
                    //el palet esta correcto no reescribimos los datos y sacamos etiqueta no se genera uno nuevo
                }
                else
                {
                    // Overwrites quantities from OperacionDTO, then rebuilds both SSCC and GTIN
                    // barcodes and their text forms, because the codes embed the bundle and unit
                    // counts. A missing GTIN14 is passed as an empty string.
                    palet.Cantidad = OperacionDTO.Cantidad_marcaje;
                    palet.Unidades_por_caja = OperacionDTO.UnidadesPorBulto;
                    palet.Cajas_por_palet = OperacionDTO.CajasPorPalet;
                    palet.Bultos = OperacionDTO.NumeroCajas;
                    palet.Codigo_barras_sscc = Funciones.GetCodigoBarras1SSCC(palet.SSCC, palet.Lote, false);
                    palet.Codigo_barras_sscc_texto = Funciones.GetCodigoBarras1SSCC(palet.SSCC, palet.Lote, true);
                    palet.Codigo_barras_2 = Funciones.GetCodigoBarras2GTIN((palet.GTIN14 == null ? "" : (string)palet.GTIN14), palet.Bultos.ToInt(), palet.Unidades_por_caja.ToInt(), false);
                    palet.Codigo_barras_2_texto = Funciones.GetCodigoBarras2GTIN((palet.GTIN14 == null ? "" : (string)palet.GTIN14), palet.Bultos.ToInt(), palet.Unidades_por_caja.ToInt(), true);
                    if (OperacionDTO.MedioPalet)
                    {
                        Views.frmMensaje nueva_ventana_mensaje = new();
                        nueva_ventana_mensaje.MostrarMensaje("REIMPRESIÓN DE ETIQUETAS", "Los bultos de la etiqueta del palet no coinciden con los actuales. Se reimprimirá la etiqueta", true, 25);
                    }
                    // Numbers this palet after the highest one already registered, for example 3
                    // becomes 4.
                    palet.Numero_palet_x_de_y = (OperacionDTO.ListaPaletsYaRegistrados?.Max(x => x.Numero_palet_x_de_y)).ToInt() + 1; //esto sirve para APK tactil para que retome el numero.
                    // Marks that the palet data changed, so its label is printed after a
                    // successful registration in the register-only branch.
                    EsControlManual = true;
                }
            }


            if (ValidarCierreParcialPaletizar())
            {
                // When the general parameter says to only register palets, the operation stays
                // open and the palet goes through
                // CierreParcialMarcajeAutomaticoRegistraPaletExiste. Otherwise
                // CierreParcialMarcajeAutomatico performs the partial close.
                if (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Solo_reg_palet_no_cierre_parcial))
                {
                    //DTO
                    SerieNumero id = new SerieNumero()
                    {
                        SerieTipoDoc = "OP",
                        Serie = OperacionDTO.Serie,
                        Numero = OperacionDTO.Numero.ToLong(),
                        Fecha = OperacionDTO.Fecha.ToDateTime(),
                        Cantidad = OperacionDTO.Cantidad_marcaje
                    };
                    // The service reads the operation identity from the main stream and the palets
                    // from the auxiliary stream, so both are serialized into est before the call.
                    est.Serializa(id);
                    est.SerializaAux(OperacionDTO.ListaPalets);
                    est = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.CierreParcialMarcajeAutomaticoRegistraPaletExiste, est);
                    if (est.Estado == true)
                    {
                        // Runs only after the service succeeds and writes the operation lot back
                        // to the Op row, doubling single quotes so the lot stays inside the SQL
                        // string literal.
                        OAS.Uow.BasesDeDatos.ExecuteSql($"update Op set lote='{OperacionDTO.Lote?.Replace("'", "''")}' WHERE Id='{OperacionDTO.Id_Op}' ");
                        // Replaces the local palets with those returned by the service before
                        // printing, so labels use the saved data.
                        RecogePaletsGuardados(est);
                        if (EsControlManual) Imprimir(OperacionDTO.ListaPalets.ToList());
                        MostrarMensaje(UCAlert.Alerts.Success, "Palet registrado correctamente", 4);
                        // Without the keep-user option, the screen goes back to tab 0 and a blank
                        // operator logs the user out. Otherwise centre and OP lists are reloaded
                        // and tab 8 is shown.
                        if (!MantenerUsuarioIniciado.ToBool())
                        {
                            TabSelected = 0;
                            Operario = new Operario();
                            return;
                        }
                        RefrescaCentroActivo();
                        RefrescaOpsParaSeleccionMarcajes();
                        TabSelected = 8;
                    }
                    else
                        MostrarMensaje(UCAlert.Alerts.Danger, est.Mensaje, 4);

                }
                else
                {
                    //DTO
                    SerieNumero serie = new SerieNumero()
                    {
                        SerieTipoDoc = "OP",
                        Serie = OperacionDTO.Serie,
                        Numero = OperacionDTO.Numero.ToLong(),
                        Fecha = OperacionDTO.Fecha.ToDateTime(),
                        Cantidad = OperacionDTO.Cantidad_marcaje
                    };
                    est.Serializa(serie);
                    est.SerializaAux(OperacionDTO.ListaPalets);
                    // In this branch a successful close always returns to tab 0 with a blank
                    // operator, whatever MantenerUsuarioIniciado says.
                    est = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.CierreParcialMarcajeAutomatico, est);
                    if (est.Estado)
                    {

                        OAS.Uow.BasesDeDatos.ExecuteSql($"update Op set lote='{OperacionDTO.Lote?.Replace("'", "''")}' WHERE Id='{OperacionDTO.Id_Op}' ");
                        RecogePaletsGuardados(est);
                        MostrarMensaje(UCAlert.Alerts.Success, "Cierre generado correctamente", 4);
                        TabSelected = 0;
                        Operario = new Operario();
                    }
                    else
                        MostrarMensaje(UCAlert.Alerts.Danger, est.Mensaje, 4);
                }
            }
        }

        private void btnAñadirSSCCACargarLotes()
        {
            // Delegates the palet lookup to CargaDatosPalet_Op_carga_lotes using the auxiliary
            // identifier held in OperacionDTO.
            CargaDatosPalet_Op_carga_lotes(OperacionDTO.IdAuxiliar);
        }



        /// <summary>
        /// Sends the list of palets gathered for lot loading to the service in one call. On failure
        /// it shows the service's message and keeps the list so the operator can retry.
        /// </summary>
        private void btnCargarLotesOp()
        {
            // An empty list warns and returns without contacting the service.
            if (!OperacionDTO.ListaLotesACargar.Any())
            {
                MostrarMensaje(UCAlert.Alerts.Warning, "No hay ningún palet en la lista.", 4);
                return;
            }

            ObjGlobal est = new ObjGlobal();

            // The list is wrapped directly in a new ObjGlobal for GuardarPaletCargaLotes, so the
            // est created above is replaced by the service's reply.
            est = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GuardarPaletCargaLotes, new ObjGlobal(OperacionDTO.ListaLotesACargar));
            if (est.Estado)
            {
                MostrarMensaje(UCAlert.Alerts.Success, "Palets cargados correctamente", 4);
                // Same exit rule as the palet registration, except that a kept user returns to tab
                // 1 after the refresh.
                if (!MantenerUsuarioIniciado.ToBool())
                {
                    TabSelected = 0;
                    Operario = new Operario();
                    return;
                }
                RefrescaCentroActivo();
                RefrescaOpsParaSeleccionMarcajes();
                TabSelected = 1;
                return;
            }

            MostrarMensaje(UCAlert.Alerts.Danger, est.Mensaje, 4);

        }

        /// <summary>
        /// Copies the palets the service returned in the auxiliary stream into
        /// OperacionDTO.ListaPalets. A null reply, a missing stream or an empty result leaves the
        /// current list untouched.
        /// </summary>
        private void RecogePaletsGuardados(ObjGlobal est)
        {
            if (est == null || est.MemStreamAux == null) return;
            var aux = est.DeSerializaAux<List<Palet>>();
            if (aux == null || !aux.Any()) return;
            // Clears and refills the existing list instead of assigning a new one, so anything
            // already holding that list sees the returned palets.
            OperacionDTO.ListaPalets.Clear();
            foreach (var it in aux)
            {
                OperacionDTO.ListaPalets.Add(it);
            }
        }

        /// <summary>
        /// Wraps the single palet in a one-item list and calls the list overload, passing
        /// numEtiquetas through, null included.
        /// </summary>
        public void Imprimir(Palet palet, int? numEtiquetas = null)
        {
            List<Palet> list = new List<Palet>();
            list.Add(palet);
            Imprimir(list, numEtiquetas);
        }

        #endregion
    }
}
