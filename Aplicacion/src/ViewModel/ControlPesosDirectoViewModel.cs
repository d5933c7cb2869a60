/*
 * Runs one direct weight-control session: a header entity (OP_control_pesos_cabecera) and its
 * weighing lines, which live in a ControlPesadasDirecto collection. Choosing or adding OPs sets
 * the header's batch quantity and article. SetValidacion then picks a validation row (sample
 * count, acceptance criterion) and a tolerance row from tables loaded once in the constructor.
 * AddPesada takes two readings per bottle, the tare first and then the gross weight. The line
 * collection's events are handled here: errors are counted, the validation order may be raised,
 * each line is saved, and once enough samples are complete the mean is checked against the lower
 * limit and PesadaCompletada is raised. Nuevo or Editar must run Contextos before any weighing,
 * because Contextos rebuilds the line collection and wires its events.
 */
using Aplicacion;
using Aplicacion.Extensions;

using Aplicacion.Model;
using Aplicacion.ViewModel;
using CalreNix;
using Globales;
using Infragistics.Windows.DataPresenter;
using System;
using GalaSoft.MvvmLight.CommandWpf;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using CoopFunciones = DraveFen.CoopFunciones;
using RedondeoEnum = BelteFen.RedondeoEnum;

namespace Aplicacion.ViewModel
{

    // ControlPesosDirectoViewModel.cs
    internal class ControlPesosDirectoViewModel : Aplicacion.Model.BaseModel<CalreNix.OP_control_pesos_cabecera, CalreNix.V_OP_control_pesos_cabecera>, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Entitat. Nuevo and Editar replace it as a whole, and the Entitat
        /// getter creates it if it is still null when read.
        /// </summary>
        private CalreNix.OP_control_pesos_cabecera _Entitat;

        /// <summary>
        /// Packing machine found by Entitat.Fk_maquina_envasadora in MediaMinima or MediaMaxima and
        /// cached. Nothing in this class resets it once it is set.
        /// </summary>
        internal BelteFen.MaquinasDto _maquinaEnvasadoraDto = null;
        /// <summary>
        /// Rows for the search grid. BusquedaTotal clears them before it starts a new paged fetch.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<CalreNix.V_OP_control_pesos_cabecera> _colDatos = new System.Collections.ObjectModel.ObservableCollection<CalreNix.V_OP_control_pesos_cabecera>();
        /// <summary>
        /// Weighing lines of the current header. Contextos swaps in a new instance, so handlers are
        /// detached from the old instance and attached to the new one there.
        /// </summary>
        private Aplicacion.Extensions.ControlPesadasDirecto _colLineas;
        /// <summary>
        /// Every validation row, loaded once by the first constructor. SetValidacion selects from
        /// this list and may overwrite Muestras_acumuladas on a row in place.
        /// </summary>
        private System.Collections.Generic.List<CalreNix.Validacion_control_pesos> _validacionControlPesos;
        private CalreNix.Validacion_control_pesos _validacionActual;
        /// <summary>
        /// Validation rows whose sample count was replaced by the whole batch quantity. After that
        /// replacement a row's stored count is no longer 0, so this set is how SetValidacion
        /// recognises the row and applies the current quantity again.
        /// </summary>
        private System.Collections.Generic.HashSet<CalreNix.Validacion_control_pesos> _validacionesLoteCompleto = new System.Collections.Generic.HashSet<CalreNix.Validacion_control_pesos>();
        /// <summary>
        /// Tolerance rows, loaded once by the first constructor. SetValidacion writes the computed
        /// Tolerancia into the row it picks.
        /// </summary>
        private System.Collections.Generic.List<CalreNix.Tolerancias_control_pesos> _toleranciaControlPesos;
        private CalreNix.Tolerancias_control_pesos _toleranciaActual;
        /// <summary>
        /// Row selected in the grid. The parameterless Editar reloads it.
        /// </summary>
        private CalreNix.V_OP_control_pesos_cabecera _colDatosActive;
        private CalreNix.OP_control_pesos_linea _lineaActiva;
        /// <summary>
        /// PesadaValidada raises this when a validated line is not Apto and its Rechazo_total flag
        /// is not set.
        /// </summary>
        public event PesoIncorrectoEventHandler PesoIncorrecto;

        /// <summary>
        /// PesadaValidada raises this when a validated line has Apto true.
        /// </summary>
        public event PesoCorrectoEventHandler PesoCorrecto;

        /// <summary>
        /// Raised with true when the sample set is complete and the mean reaches the lower limit.
        /// Raised with false when that mean check fails inside Guardar, or when errors exceed the
        /// criterion and no validation row with the next Orden exists.
        /// </summary>
        public event PesadaCompletadaEventHandler PesadaCompletada;

        /// <summary>
        /// AddPesada raises this when Operario is null and then stops.
        /// </summary>
        public event ErrorOperarioEventHandler ErrorOperario;

        /// <summary>
        /// Sends text to the view with a message type, whether to show it modally, and whether a
        /// confirmation is asked. AddPesada first sends an empty Information message.
        /// </summary>
        public event MensajeEventHandler Mensaje;

        Aplicacion.Interfaces.IMantenimientosPagFiltrado _view;
        /// <summary>
        /// Page count from GetNumPages. BusquedaTotal passes it to the search bar to set
        /// visibility.
        /// </summary>
        int _nPags;
        BarraBusquedaFiltro _BB;
        CalreNix.Op _op;
        private BelteFen.OperariosDto _operario;
        /// <summary>
        /// The field is non-nullable, so the decimal? Peso getter never returns null. The `Peso ??
        /// 0` test in AddPesada therefore only rejects a zero value.
        /// </summary>
        private decimal _peso;
        private decimal _pesoNominal;
        private decimal _s;
        private string _idBotella;

        /// <summary>
        /// Set when a line save fails in GuardarPesada, or when AddPesada refuses because the
        /// header is still unsaved. GeneraPesadasRestantes clears it first and ends its loop as
        /// soon as it becomes true. AddPesada's other early returns leave it unchanged.
        /// </summary>
        private bool ErroresGenerarAutomatico = false;

        #region "**************VISTAS**************"
        
        /// <summary>
        /// Whenever _Entitat is null, the getter creates a new header with a new Id and the current
        /// time. Code that reads Entitat therefore never sees null, but code that reads _Entitat
        /// can.
        /// </summary>
        public override OP_control_pesos_cabecera Entitat
        {
            get
            {
                if (_Entitat == null)
                {
                    _Entitat = new OP_control_pesos_cabecera() { Id = Guid.NewGuid(), Fecha = DateTime.Now };
                }
                return _Entitat;
            }
        }

        /// <summary>
        /// Tipo de objeto
        /// </summary>
        public override Globales.TipoObjeto Tipo
        {
            get { return Globales.TipoObjeto.V_OP_control_pesos_cabecera; }
        }

        /// <summary>
        /// Las filas de pesos tomados del control WPF de pesos
        /// </summary>
        public override System.Collections.ObjectModel.ObservableCollection<V_OP_control_pesos_cabecera> ColDatos
        {
            get
            {
                return _colDatos;
            }
        }

        /// <summary>
        /// Columna Datos seleccionada de la matriz de concentrados
        /// </summary>
        public CalreNix.V_OP_control_pesos_cabecera ColDatosActive { get { return _colDatosActive; } set { _colDatosActive = value; } }

        /// <summary>
        /// Lineas de pesos tomadas del control WPF de pesos
        /// </summary>
        public Aplicacion.Extensions.ControlPesadasDirecto ColLineas { get { return _colLineas; } }

        /// <summary>
        /// Id, series and number of the extra OP chosen in SerieOpAñadir. They are kept as bindable
        /// properties so the view shows the last pick.
        /// </summary>
        System.Nullable<System.Guid> _IdAñadir;
        public System.Nullable<System.Guid> IdAñadir
        {
            get { return _IdAñadir; }
            set { _IdAñadir = value; OnPropertyChanged("IdAñadir"); }
        }

        string _SerieAñadir;
        public string SerieAñadir
        {
            get { return _SerieAñadir; }
            set { _SerieAñadir = value; OnPropertyChanged("SerieAñadir"); }
        }

        long _NumeroAñadir;
        public long NumeroAñadir
        {
            get { return _NumeroAñadir; }
            set { _NumeroAñadir = value; OnPropertyChanged("NumeroAñadir"); }
        }

        /// <summary>
        /// Lineas de pesos tomadas del control WPF de pesos
        /// </summary>
        public System.Collections.Generic.List<OP_control_pesos_linea> ColLineasActivas
        {
            // Reads through _colLineas, which the first constructor and Contextos create. The
            // second constructor does not create it.
            get { return _colLineas.Activas; }
        }

        /// <summary>
        /// Vista (Page)
        /// </summary>
        public Aplicacion.Interfaces.IMantenimientosPagFiltrado View
        {
            get { return _view; }
            set { _view = value; }

        }

        /// <summary>
        /// En esta propiedad tenemos los datos que conososco
        /// </summary>
        public BarraBusquedaFiltro Bb
        {
            get { return _BB; }
            set { _BB = value; }
        }

        /// <summary>
        /// Datos de la op que contiene este control
        /// </summary>
        public Op Op
        {
            get
            {
                return _op;
            }
            set
            {
                _op = value;
                OnPropertyChanged("Op");
                // Each time the OP object is replaced, SetValidacion re-evaluates the header's
                // quantity and article. This happens in the first constructor, in Nuevo, and in
                // Contextos when the header has an OP.
                SetValidacion();
            }
        }

        /// <summary>
        /// Datos del operario
        /// </summary>
        public BelteFen.OperariosDto Operario
        {
            get { return _operario; }
            // Also notifies DescOperario so that bindings showing the operator description refresh
            // together with Operario.
            set { _operario = value; RaisePropertiesChanged(new string[] { "Operario", "DescOperario" }); }
        }


        /// <summary>
        /// Estat del control de pesos
        /// </summary>
        public bool Tarando
        {
            get
            {
                // True only while the line collection reports the tare stage and the header has no
                // closing date. NoTarando is the matching flag for the gross-weight stage. Both
                // read false once Fecha_cierre is set.
                if (Entitat != null && ColLineas.Tarando)
                {
                    return !_Entitat.Fecha_cierre.HasValue;
                }
                else { return false; }
            }
        }
        public bool NoTarando
        {
            get
            {
                if (Entitat != null && !ColLineas.Tarando)
                {
                    return !_Entitat.Fecha_cierre.HasValue;
                }
                else { return false; }
            }
        }

        public bool Cerrado
        {
            get
            {
                // Reads _Entitat directly rather than Entitat. Before any header exists it answers
                // false and does not create a blank header.
                if (_Entitat != null)
                {
                    return _Entitat.Fecha_cierre.HasValue;
                }
                else { return false; }
            }
        }

        /// <summary>
        /// Dato peso bruto
        /// </summary>
        public decimal? Peso
        {
            get
            {
                return _peso;
            }
            set
            {
                // Stored through ToDecimal because the backing field is non-nullable.
                _peso = value.ToDecimal();
                OnPropertyChanged("Peso");
            }
        }

        /// <summary>
        /// número id de botella
        /// </summary>
        public string IdBotella
        {
            get { return _idBotella; }
            set
            {
                _idBotella = value;
                OnPropertyChanged("IdBotella");
            }
        }

        /// <summary>
        /// Peso nominal de la botella
        /// </summary>
        public decimal PesoNominal
        {
            get { return _pesoNominal; }
            set
            {
                _pesoNominal = value;
                // The nominal weight is copied into the current line collection. Contextos
                // replaces that collection and copies the value again.
                _colLineas.PesoNominal = value;
                OnPropertyChanged("PesoNominal");
            }
        }

        /// <summary>
        /// Campo S
        /// </summary>
        public decimal S
        {
            get { return _s; }
            set
            {
                _s = value;
                // S is copied into the current line collection. Contextos copies it again into
                // each new collection.
                _colLineas.S = value;
                OnPropertyChanged("S");
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<OP_control_pesos_linea> PesosLineas
        {
            // A new ObservableCollection is built on every read. Bindings only see changes after a
            // PropertyChanged for PesosLineas, which DesactivarLinea and DesactivarLineaSilent
            // raise.
            get { return _colLineas.ToObservableCollection(); }
        }

        /// <summary>
        /// Validacion del control de pesos a aplicar en funcion de la cantidad de la entitat
        /// </summary>
        public CalreNix.Validacion_control_pesos ValidacionActual
        {
            get
            {
                return _validacionActual;
            }
            set
            {
                _validacionActual = value;

                // Skipped when no line collection exists yet. The first constructor assigns
                // _validacionActual directly, so the setter does not run for that initial empty
                // row.
                if (_colLineas != null && _validacionActual != null)
                {
                    // Sets the number of weighings to validate. A stored count of 0 means the
                    // whole batch: Muestras 0 with Cantidad 250.7 gives 250 after the int cast,
                    // while Muestras 50 gives 50. A null count makes the `== 0` test false, and
                    // GetValueOrDefault then gives 0. The batch branch needs Cantidad to have a
                    // value.
                    _colLineas.NumPesadasValidar = (_validacionActual?.Muestras_acumuladas == 0 ? (int)Entitat.Cantidad : _validacionActual.Muestras_acumuladas).GetValueOrDefault();
                }
                // RelacionErrores is notified too, because it shows this row's
                // Criterio_aceptacion.
                RaisePropertiesChanged(new string[] { nameof(ValidacionActual), "RelacionErrores" });
            }
        }

        /// <summary>
        /// Tolerancia de control de pesos a aplicar en funcion de tamaño del artículo
        /// </summary>
        public CalreNix.Tolerancias_control_pesos ToleranciaActual
        {
            get
            {
                return _toleranciaActual;
            }
            set
            {
                _toleranciaActual = value;
                // SetValidacion writes _toleranciaActual and ColLineas.ToleranciaActual directly.
                // It bypasses this setter and its notifications.
                RaisePropertiesChanged(new string[] { nameof(ToleranciaActual), "RelacionErrores" });


            }
        }

        /// <summary>
        /// Errores en pesos
        /// </summary>
        public int ErroresPeso
        {
            get
            {
                if (ColLineasActivas == null) { return 0; }
                // Only active lines whose Apto is false are counted. Lines with Apto still null,
                // such as tare-only lines, are not errors.
                return ColLineasActivas.Count(x => x.Apto == false);
            }
        }

        /// <summary>
        /// Saber si el botón Generar estará activado o no.
        /// </summary>
        private bool _GenerarActivado;
        public bool GenerarActivado
        {
            get
            {
                // Comprobar que hay al menos X pesadas completadas válidas y la cabecera no está ya validada.
                if (OAS.ParametrosGenerales.Permitir_generar_pesadas_directas.ToBool())
                {
                    // The button is on only when the general parameter allows generated weighings,
                    // the completed correct weighings reach the configured minimum, and Correcta
                    // has never been set. With a minimum of 5, the fifth correct weighing enables
                    // it. Any value given to the setter is replaced by this recomputation on the
                    // next read.
                    if (ColLineas.PesadasCompletadasCorrectas >= OAS.ParametrosGenerales.Pesadas_minimas_generar_pesos_directo && !Entitat.Correcta.HasValue)
                    {
                        _GenerarActivado = true;
                        return _GenerarActivado;
                    }
                    _GenerarActivado = false;
                }
                else
                {
                    _GenerarActivado = false;
                }
                return _GenerarActivado;
            }
            set
            {
                _GenerarActivado = value;
                OnPropertyChanged("GenerarActivado");
            }
        }
        /// <summary>
        /// relación de errores
        /// </summary>
        public string RelacionErrores
        {
            // With 2 failing active lines and a criterion of 3 this reads "2/3". It reads "2/-"
            // when no validation row is set.
            get { return String.Format("{0}/{1}", this.ErroresPeso, ValidacionActual != null ? ValidacionActual.Criterio_aceptacion.ToString() : "-"); }
        }
        #endregion



        #region Pesadas
        public bool Guardado
        {
            get
            {
                // Only Unchanged counts as saved. A new header (Added) or an edited one reads
                // false.
                return Entitat.ChangeTracker.State == ObjectState.Unchanged;
            }
        }
        public CalreNix.OP_control_pesos_linea LineaActiva
        {
            get { return _lineaActiva; }
            // ColLineasActivas is also notified so that lists bound to it redraw around the
            // selected line.
            set { _lineaActiva = value; OnPropertyChanged("LineaActiva"); OnPropertyChanged("ColLineasActivas"); }
        }

        #endregion

        #region "**************COMANDOS**************"


        private RelayCommand _serieOpCommand;
        public RelayCommand SerieOPCommand
        {
            get
            {
                // Each command is created on first read and then reused, so every binding shares
                // one instance.
                return _serieOpCommand ?? (_serieOpCommand = new RelayCommand(SerieOp));
            }
        }
        private RelayCommand _serieOpAñadirCommand;
        public RelayCommand SerieOPAñadirCommand
        {
            get
            {
                return _serieOpAñadirCommand ?? (_serieOpAñadirCommand = new RelayCommand(SerieOpAñadir));
            }
        }
        private RelayCommand _AsociarOpCommand;
        public RelayCommand AsociarOpCommand
        {
            get
            {
                return _AsociarOpCommand ?? (_AsociarOpCommand = new RelayCommand(AsociarOp));
            }
        }
        private RelayCommand _operadorCommand;
        public RelayCommand OperadorCommand
        {
            get
            {
                return _operadorCommand ?? (_operadorCommand = new RelayCommand(ConsultaOperario));
            }
        }
        private RelayCommand _guardarCommand;
        /// <summary>
        /// Comando para guardar datos de la cabecera
        /// </summary>
        public RelayCommand GuardarCommand
        {
            get
            {
                return _guardarCommand ?? (_guardarCommand = new RelayCommand(Guardar));
            }
        }
        private RelayCommand _nuevaTaraCommand;
        /// <summary>
        /// Comando para pedir que cargue lo necesario para seguir tomando taras si estuviera en un estado de error
        /// </summary>
        public RelayCommand NuevaTaraCommand
        {
            get
            {
                return _nuevaTaraCommand ?? (_nuevaTaraCommand = new RelayCommand(NuevaTara));
            }
        }

        #endregion

        #region "**************PROPIEDADES INTERNAS**************"
        /// <summary>
        /// Número de pesadas completadas activas
        /// </summary>
        public int NumPesadasCompletadasActivas
        {
            get
            {
                // Counts active sample lines that already have a net weight. A bottle with only
                // its tare taken is not counted.
                return this.ColLineas.Where(x => x.Activa == true && x.Es_muestra == true && x.Peso_neto != null).Count();
            }
        }
        public string MediaPesadasCompletadas
        {
            get
            {
                // Averages the same lines counted by NumPesadasCompletadasActivas. Nulls are
                // skipped, as LINQ Average does for decimal?. The result uses "#.00", so 1234.567
                // shows as 1234.57 and 0.5 shows as .50.
                return this.ColLineas.Where(x => x.Activa == true && x.Es_muestra == true && x.Peso_neto != null).Select(x => x.Peso_neto).Average().ToDecimal().ToString("#.00");

            }
        }

        public System.Windows.Media.Brush ColorMediaCorrecta
        {
            get
            {
                // Parses both display strings back with ToDecimal. The result is black when either
                // value is zero. Otherwise it is red when the mean is below the minimum (minimum
                // 998.00, mean 997.80) and green when the mean is equal or higher.
                if (this.MediaMinima.ToDecimal() != 0 && this.MediaPesadasCompletadas.ToDecimal() != 0)
                {
                    if (this.MediaMinima.ToDecimal() > this.MediaPesadasCompletadas.ToDecimal())
                    {
                        return System.Windows.Media.Brushes.Red;
                    }
                    else
                    {
                        return System.Windows.Media.Brushes.Green;
                    }
                }

                return System.Windows.Media.Brushes.Black;
            }
        }

        public string MuestrasRestantes
        {
            get
            {
                // Shows completed samples over required samples, such as "12/50". It shows "-/-"
                // when there is no validation row or no line list.
                var result = "-/-";
                if (ValidacionActual != null && ColLineasActivas != null)
                {
                    result = String.Format("{0}/{1}", this.NumPesadasCompletadasActivas, ValidacionActual.Muestras_acumuladas);
                }
                return result;
            }
        }

        public string MediaMinima
        {
            get
            {
                // The machine is looked up only once per view model, by the header's packing
                // machine code, among the machines in OAS.colMaquinas.
                if (_maquinaEnvasadoraDto == null && Entitat.Fk_maquina_envasadora.HasValue())
                {
                    _maquinaEnvasadoraDto = OAS.colMaquinas.FirstOrDefault(x => x.Codigo == Entitat.Fk_maquina_envasadora);
                }

                if (_maquinaEnvasadoraDto != null)
                {
                    // Lower limit: nominal weight minus Valor_t_raiz times the machine's
                    // Valor_s_control_pesos. With a nominal weight of 1000, t_raiz 0.5 and s 4
                    // this gives 998.00. ValidationFinal applies the same formula.
                    decimal? dResta = this.PesoNominal;
                    dResta -= (ValidacionActual.Valor_t_raiz * _maquinaEnvasadoraDto.Valor_s_control_pesos);
                    dResta = dResta.ToDecimal();
                    return dResta.Value.ToString("#.00");
                }
                return "";
            }
        }

        /// <summary>
        /// Upper limit: the same product added to the nominal weight. The example 1000 + 0.5 × 4
        /// gives 1002.00.
        /// </summary>
        public string MediaMaxima
        {
            get
            {
                if (_maquinaEnvasadoraDto == null && Entitat.Fk_maquina_envasadora.HasValue())
                {
                    _maquinaEnvasadoraDto = OAS.colMaquinas.FirstOrDefault(x => x.Codigo == Entitat.Fk_maquina_envasadora);
                }

                if (_maquinaEnvasadoraDto != null)
                {
                    decimal? dSuma = this.PesoNominal;
                    dSuma += (ValidacionActual.Valor_t_raiz * _maquinaEnvasadoraDto.Valor_s_control_pesos);
                    dSuma = dSuma.ToDecimal();
                    return dSuma.Value.ToString("#.00");
                }
                return "";
            }
        }

        /// <summary>
        /// Tolerancia (Gramos)
        /// </summary>
        public string ToleranciaString
        {
            get
            {
                // Shows the tolerance that SetValidacion computed for the article, with two
                // decimals.
                if (ToleranciaActual != null)
                {
                    if (ToleranciaActual.Tolerancia.HasValue)
                    {
                        return ToleranciaActual.Tolerancia.ToDecimal().ToString("#.00");
                    }
                }

                return "";
            }
        }

        #endregion


        #region "**************CONSTRUCTOR**************"

        /// <summary>
        /// Constructor 1
        /// </summary>
        public ControlPesosDirectoViewModel()
        {
            // Both tables are loaded before anything else. An empty table throws with a message
            // telling the user which table to fill.
            _validacionControlPesos = gnu.Proxi.Validacion_control_pesos_GetAll_AutoClose();
            _toleranciaControlPesos = gnu.Proxi.Tolerancias_control_pesos_GetAll_AutoClose();

            if (!_validacionControlPesos.Any())
            {
                throw new Exception("No hay datos de validación de pesos. Vaya a la tabla de validaciones de pesos y complete al menos 1 registro.");
            }

            if (!_toleranciaControlPesos.Any())
            {
                throw new Exception("No hay datos de tolerancias de pesos. Vaya a la tabla de tolerancias de pesos y complete al menos 1 registro.");
            }

            try
            {
                // An empty validation row is assigned to the field, so the ValidacionActual setter
                // does not run. The line collection is created before Op is assigned, so the
                // SetValidacion call made by the Op setter finds a collection to write to.
                _validacionActual = new CalreNix.Validacion_control_pesos();
                // Pages fetched by GetWPagAsync complete in GetPagCompleted. The finalizer removes
                // this handler.
                GetWPagCompleted += GetPagCompleted;
                _colLineas = new Aplicacion.Extensions.ControlPesadasDirecto();
                Op = new CalreNix.Op();
            }
            catch (Exception exc)
            {
                // The new exception carries only the message of the caught one. The original type
                // and stack trace are not kept.
                throw new System.Exception(exc.Message);
            }
        }

        /// <summary>
        /// Retorna DateTime mínima
        /// </summary>
        /// <returns>Valor mínimo de los datos cargados</returns>
        override protected DateTime? DoGetFechaBeforeFiltro()
        {
            // The earliest Fecha among the rows loaded in the grid.
            return _colDatos.Min(x => x.Fecha);
        }

        /// <summary>
        /// Borrar el elemento
        /// </summary>
        /// <param name="id">Id de la entitad</param>
        public void BorrarAsociada(Guid id)
        {
            // Removes one associated OP from the header. Its quantity is subtracted only if the
            // result stays above zero: 300 − 100 gives 200, but 100 − 100 leaves Cantidad at 100.
            var entity = Entitat.OP_control_pesos_ops.FirstOrDefault(x => x.Id == id);

            if (entity != null)
            {
                if ((Entitat.Cantidad - entity.Cantidad) > 0)
                {
                    Entitat.Cantidad = Entitat.Cantidad - entity.Cantidad;
                }

                // An OP that was already saved is marked deleted so the service can remove it. An
                // OP added in this session is taken out of the collection while tracking is
                // paused, so no deletion is recorded for a row that never existed on the server.
                if (entity.ChangeTracker.State != ObjectState.Added)
                {
                    entity.MarkAsDeleted();
                }
                else
                {
                    Entitat.StopTracking();
                    Entitat.OP_control_pesos_ops.Remove(entity);
                    Entitat.StartTracking();
                }

                // The new quantity may fall in a different validation range, so the row is chosen
                // again before the bindings refresh.
                SetValidacion();
                RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();
            }

        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~ControlPesosDirectoViewModel()
        {
            // Finalizer. It detaches the paging handler attached by the first constructor.
            GetWPagCompleted -= GetPagCompleted;
        }
        /// <summary>
        /// Constructor 2
        /// </summary>
        /// <param name="view"></param>
        /// <param name="BB"></param>
        public ControlPesosDirectoViewModel(Aplicacion.Interfaces.IMantenimientosPagFiltrado view, BarraBusquedaFiltro BB)
        {
            // Stores only the view and the search bar. It does not load the validation or
            // tolerance tables and does not create a line collection.
            _view = view;
            _BB = BB;
        }

        #endregion


        #region "**************MÉTODOS**************"


        /// <summary>
        /// Busqueda total de controles de pesos
        /// </summary>
        /// <param name="busqueda">String del textbox de lo que se está buscando actualmente</param>
        public void BusquedaTotal(string busqueda)
        {
            // The search text, page, result rows and extra filter are reset before GetNumPages
            // runs, so the page count matches the new search. The fetch is asynchronous and
            // finishes in GetPagCompleted.
            this._busqueda = busqueda;
            this.ColDatos.Clear();
            this._nPag = 0;
            this.sqlAnd = String.Empty;
            _nPags = GetNumPages();
            _BB.SetVisibilityBB(_nPags, _nPag);
            GetWPagAsync();

        }

        /// <summary>
        /// Respuesta del servicio de la pagina recibida
        /// </summary>
        /// <param name="sender">De donde viene el evento</param>
        /// <param name="e">La información de eventos</param>
        private void GetPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {

            // Moves the progress bar and status text to the current page. On page zero it also
            // shows how many rows are loaded, such as "25 registros".
            _BB.PB.Value = _nPag;
            _BB.SetStringEstado(_nPag);

            if (_nPag == 0)

            {
                _BB.SetValueZero(ColDatos.Count().ToString() + " registros");
            }
            else
            {
                _BB.PB.Value = _nPag;
                _BB.SetStringEstado(_nPag);
            }
        }


        /// <summary>
        /// Aquest es el que genera la entitat
        /// </summary>
        public void Nuevo()
        {

            // Operario becomes an empty DTO rather than null, so AddPesada's null check on the
            // operator passes after Nuevo.
            Operario = new BelteFen.OperariosDto();

            // The new header takes the scale machine from the per-PC parameters and a fixed
            // control type. Replacing Op then runs SetValidacion on a header that has no quantity
            // or article yet.
            _Entitat = new CalreNix.OP_control_pesos_cabecera() { Id = Guid.NewGuid(), Fecha = DateTime.Now, Fk_maquina = OAS.ParametrosGeneralesPorPC.Maquina };
            Entitat.Tipo_control = (Byte)TipoControlPesosEnum.CollarinDirectoStudentV2;
            Op = new CalreNix.Op();
            IdBotella = "";
            SerieAñadir = "";

            // Gives the new header its own empty line collection and event wiring.
            Contextos();
        }

        /// <summary>
        /// Edit del id que nos pasan de la matriz que contiene
        /// </summary>
        /// <param name="id">Id de l;a entitad Op_Control_Pesos_Cabecera</param>
        public void Editar(Guid id)
        {
            // The header is reloaded with its related data. The operator is taken from the code on
            // the first line. If the service returns null, the Entitat getter creates a blank
            // header, which has no lines.
            _Entitat = gnu.Proxi.OP_control_pesos_cabecera_GetByIdIncludes_AutoClose(id);
            if (Entitat != null
                        && Entitat.OP_control_pesos_linea.Any())
            {
                Operario = OAS.Uow.Operarios.Get(Entitat.OP_control_pesos_linea.FirstOrDefault()?.Operario);
            }

            Contextos();
        }


        private void Contextos()
        {
            // Handlers are removed from the previous collection before it is dropped, so a later
            // event from it no longer calls this view model.
            if (ColLineas != null)
            {
                ColLineas.PesadaValidada -= PesadaValidada;
                ColLineas.ErrorDesviacionTara -= ErrorEnDesviacionTara;
                ColLineas.TaraCorrecta -= GuardarPesada;
                this._colLineas = null;
            }
            // The new collection wraps the header's line set. Nominal weight and S are copied in
            // because the new collection does not know them.
            this._colLineas = new Aplicacion.Extensions.ControlPesadasDirecto(this._Entitat.OP_control_pesos_linea);
            this._colLineas.PesoNominal = _pesoNominal;
            this._colLineas.S = _s;
            // SetValidacion runs before the OP is loaded. When Fk_op is set, the Op setter runs it
            // a second time.
            SetValidacion();
            if (_Entitat.Fk_op != null)
            {
                this.Op = gnu.Proxi.Op_GetById_AutoClose((Guid)_Entitat.Fk_op);
            }

            // Handlers are attached only after validation and OP loading, so nothing raised during
            // that setup reaches them.
            ColLineas.PesadaValidada += PesadaValidada;
            ColLineas.ErrorDesviacionTara += ErrorEnDesviacionTara;
            ColLineas.TaraCorrecta += GuardarPesada;

            RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();

        }

        /// <summary>
        /// Asks whether to keep the last weighing. Cancel sets the line inactive in memory only;
        /// nothing is saved here.
        /// </summary>
        private void ErrorPesoSuperior(CalreNix.OP_control_pesos_linea pesada)
        {
            string[] mensajes = { "El últimpo peso introducido supera el límite superior teórico. ¿Qué desas hacer?\nCancelar: No guardar último peso.\nContinuar: guardar último peso." };
            frmLiterals form = new frmLiterals(new LiteralList(mensajes.Select(m => new BelteFen.Literal(m))));
            form.CancelEvent += (a, b) => { pesada.Activa = false; };
            form.ShowDialog();
        }

        /// <summary>
        /// Handles a line the collection has validated. The outcome is decided by Apto and
        /// Rechazo_total. In every case the line is then saved through GuardarPesada.
        /// </summary>
        private void PesadaValidada(CalreNix.OP_control_pesos_linea pesada)
        {
            if (pesada.Apto != null)
            {
                if (pesada.Apto == false)
                {
                    if (pesada.Rechazo_total.ToBool() == false)
                    {
                        PesoIncorrecto();
                    }
                    if (pesada.Rechazo_total.ToBool() == true)
                    {
                        this.Mensaje("Esta pesada rechaza toda la orden directamente. Supera el doble de la tolerancia maxima permitida.", Globales.Msgs.Fatal, true, true);
                    }
                    // When failures exceed the criterion, the row with the same Cantidad_lote and
                    // the next Orden is looked up. For example, with criterion 1 at Orden 1, a
                    // second failure gives 2 > 1 and the Orden 2 row is searched. If it exists it
                    // replaces ValidacionActual, which resets NumPesadasValidar. If it does not
                    // exist, the batch is reported as failed.
                    if (ErroresPeso > ValidacionActual.Criterio_aceptacion)
                    {
                        CalreNix.Validacion_control_pesos vpc = _validacionControlPesos.FirstOrDefault(x => x.Cantidad_lote == ValidacionActual.Cantidad_lote && x.Orden == ValidacionActual.Orden + 1);
                        if (vpc == null)
                        {
                            if (PesadaCompletada != null)
                                PesadaCompletada(false);
                        }
                        else
                        {
                            this.Mensaje("Se han aumentado las muestras a realizar", Globales.Msgs.Normal, false, false);
                            ValidacionActual = vpc;
                        }
                    }
                }
                else if (PesoCorrecto != null)
                    PesoCorrecto();
            }
            GuardarPesada(pesada);
        }

        #region Guardar sección cabecera

        /// <summary>
        /// Guarda la cabecera
        /// </summary>
        public void Guardar()
        {
            //Errores?
            if (Entitat.Cantidad == null || Entitat.Cantidad == 0)
            {
                // Every check adds to the shared message list, so the user sees all missing data
                // at once before the method returns.
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Es necesario especificar la cantidad de la OP que se va a evaluar.");
            }
            if (Entitat.Fk_maquina == null || Entitat.Fk_maquina == "")
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Indique la báscula.");
            }
            if (Entitat.Fk_maquina_envasadora == null || Entitat.Fk_maquina_envasadora == "")
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Indique la máquina envasadora.");
            }
            if (this.PesoNominal == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("El artículo no tiene peso nominal.");
            }

            // An OP is required unless the general parameter allows weighings without OP.
            if (OAS.ParametrosGenerales.Permitir_pesos_sin_ops.ToBool() == false)
            {
                if (Entitat.Fk_op == null) { Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Indique la Serie/Numero de OP"); }
            }

            if (this.MediaMinima.ToDecimal() == 0)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Se necesita la media mínima. Indique las variables necesarias en la máquina envasadora, o verifique si es la máquina envasadora correcta.");
            }

            if (Aplicacion.Extensions.LiteralManager.HasErrors())
            {
                MyAppCommands.ShowMessages();
                return;
            }
            else
            {
                // Primero miramos si las pesadas restantes están dentro de los parámetros
                if (Entitat.Correcta != true && this._colLineas.PesadasConTodosLosPesos >= ValidacionActual.Muestras_acumuladas)
                {
                    if (!ValidacionFinal())
                    {
                        this.Mensaje("La media efectiva del lote no cumple los requisitos. No se puede cerrar la orden", Globales.Msgs.Fatal, true, true);
                        if (PesadaCompletada != null)
                            PesadaCompletada(false);
                    }
                    else
                    {
                        if (PesadaCompletada != null)
                            PesadaCompletada(true);
                    }
                }
                else
                {
                    // Otherwise the header is saved, and on success it is reloaded through Editar.
                    // Editar replaces _Entitat and rebuilds the line collection from the server
                    // copy.
                    Globales.ObjGlobal og = gnu.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.OP_control_pesos_cabecera, new Globales.ObjGlobal(Entitat));
                    if (og.Estado)
                    {
                        this.Editar(_Entitat.Id);
                        RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();
                        Mensaje("Documento guardado correctamente.", Globales.Msgs.Information, false, false);
                    }
                    else
                    {
                        Aplicacion.Extensions.LiteralManager.LiteralList.AddError(og.Mensaje);
                    }
                }
            }
            // Shows whatever was collected, including the error added when the service save fails.
            MyAppCommands.ShowAllMessages();
        }
        /// <summary>
        /// Saves one line. Contextos wires it to TaraCorrecta, so it runs after each accepted tare,
        /// and PesadaValidada calls it after each validated weighing.
        /// </summary>
        public void GuardarPesada(CalreNix.OP_control_pesos_linea pesada)
        {
            var objGlobal = new Globales.ObjGlobal(pesada);
            var og = gnu.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.OP_control_pesos_linea, objGlobal);

            // A failed save shows the service messages and sets the flag that stops
            // GeneraPesadasRestantes. A successful save marks the line unchanged so it is not sent
            // again.
            if (!og.Estado)
            {
                og.LiteralList.AddError(og.Mensaje);
                MyAppCommands.ShowAllMessages(og.LiteralList);
                ErroresGenerarAutomatico = true;
            }
            else
            {
                var vLinea = pesada;
                vLinea.MarkAsUnchanged();
            }

            // The completion check runs whether or not the save succeeded. Once the count is
            // reached, each later call repeats it. A failing mean only posts a message here, while
            // a passing mean raises PesadaCompletada(true).
            if (this._colLineas.PesadasConTodosLosPesos >= ValidacionActual.Muestras_acumuladas)
            {
                if (!ValidacionFinal())
                {
                    this.Mensaje("La media efectiva del lote no cumple los requisitos. No se puede cerrar la orden", Globales.Msgs.Fatal, true, true);
                    return;
                }
                if (PesadaCompletada != null)
                    PesadaCompletada(true);

            }
        }


        /// <summary>
        /// Determina la validez del lote
        /// </summary>
        /// <returns>Validez del lote</returns>
        public bool ValidacionFinal()
        {
            // Lower and upper limits are nominal weight ∓ t_raiz × s and are written onto the
            // header; they are saved with the next header save. Only the lower limit decides the
            // result: with limits 998/1002, a mean of 998.3 passes and 997.9 fails. When every
            // active line lacks a net weight, the average is null and the comparison is false.
            var ms = OAS.colMaquinas.FirstOrDefault(x => x.Codigo == this._Entitat.Fk_maquina_envasadora);
            if (ms == null)
            {
                System.Windows.MessageBox.Show("La máquina envasadora es necesaria para la validación final");
                return false;
            }
            var XsAvg = this.ValidacionActual.Valor_t_raiz.ToDecimal() * ms.Valor_s_control_pesos.ToDecimal();
            var Resta = this.PesoNominal - XsAvg;
            var Suma = this.PesoNominal + XsAvg;
            _Entitat.Limite_inferior = Resta;
            _Entitat.Limite_superior = Suma;
            decimal? media = this.ColLineasActivas.Select(x => x.Peso_neto).Average();

            if (media >= Resta)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Obtener serie por codigo de barras
        /// </summary>
        /// <param name="serie">Serie</param>
        /// <param name="numero">Número</param>
        public void SerieOpCodigoBarras(string serie, long numero)
        {
            // Series and number are written into the current Op before the lookup, so they stay
            // there even when no OP is found. A found OP copies its quantity and article onto the
            // header, but not its id into Fk_op.
            Op.Fk_serie = serie;
            Op.Numero = numero;

            Op op = gnu.Proxi.Op_GetBySerieNumero(serie, numero);

            if (op != null)
            {
                Op.Cantidad = op.Cantidad;
                Entitat.Fk_articulo = op.Fk_articulo;
                Entitat.Cantidad = Op.Cantidad;
                SetValidacion();
                RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();
            }
        }


        /// <summary>
        /// Método equivalente a un click en la lupa de OP
        /// </summary>
        private void SerieOp()
        {
            //creamos el formulario de consulta 
            frmConsulta _frmcons = new frmConsulta();
            Guid guidActual;
            // Filters the lookup by the series typed so far, with apostrophes doubled inside the
            // SQL literal.
            string sAnd = !string.IsNullOrEmpty(_op.Fk_serie) ? "AND Fk_serie LIKE '%" + _op.Fk_serie.Replace("'", "''") + "%'" : string.Empty;
            string[] resultado = _frmcons.consulta(
                    new string[] { "Id", "Fk_serie", "Desc_serie", "Numero", "Fk_articulo", "Desc_articulo", "Cantidad", "Lote_etiqueta", "Fecha", "Fecha_lanzada" },
                    new string[] { "Id", "Serie", "Desc. serie", "Numero", "Articulo", "Desc. articulo", "Cantidad", "Lote etiq.", "Fecha", "Fecha lanzada", "Id" },
                    new string[] { "Id" },
                    "V_OP",
                    sAnd);
            // The returned values follow the first column array: 0 Id, 1 Fk_serie, 3 Numero, 4
            // Fk_articulo, 6 Cantidad. Nothing changes unless the first value parses as a Guid.
            if (Guid.TryParse(resultado[0], out guidActual))
            {
                _Entitat.Fk_op = guidActual;
                Op.Fk_serie = resultado[1];
                Op.Numero = resultado[3].ToLong();
                Op.Cantidad = resultado[6].ToDecimal();
                Entitat.Fk_articulo = resultado[4];
                // The header quantity is replaced by this OP's quantity. SerieOpAñadir adds to it
                // instead.
                Entitat.Cantidad = Op.Cantidad;
                SetValidacion();
                RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();
            }
        }


        private void SerieOpAñadir()
        {
            //creamos el formulario de consulta 
            frmConsulta _frmcons = new frmConsulta();
            Guid guidActual;
            string sAnd = !string.IsNullOrEmpty(SerieAñadir) ? "AND Fk_serie LIKE '%" + SerieAñadir.Replace("'", "''") + "%'" : string.Empty;
            string[] resultado = _frmcons.consulta(
                    new string[] { "Id", "Fk_serie", "Desc_serie", "Numero", "Fk_articulo", "Desc_articulo", "Cantidad", "Lote_etiqueta" },
                    new string[] { "Id", "Serie", "Desc. serie", "Numero", "Articulo", "Desc. articulo", "Cantidad", "Lote", "Id" },
                    new string[] { "Id" },
                    "V_OP",
                    sAnd);
            if (Guid.TryParse(resultado[0], out guidActual))
            {
                SerieAñadir = resultado[1];
                NumeroAñadir = resultado[3].ToLong();
                IdAñadir = resultado[0].ToGuid();
                // An OP is added only when the series is non-empty, the number is positive, and
                // the OP is not already associated. The header quantity grows by its amount, for
                // example 200 + 150 gives 350. Picking an OP again updates the displayed fields
                // and adds nothing.
                if (SerieAñadir.HasValue() && NumeroAñadir > 0 && !Entitat.OP_control_pesos_ops.Any(x => x.Fk_op == IdAñadir))
                {
                    var vOp = new OP_control_pesos_ops();
                    vOp.Id = Guid.NewGuid();
                    vOp.Fk_op = IdAñadir;
                    vOp.Serie = SerieAñadir;
                    vOp.Numero = NumeroAñadir;
                    vOp.Cantidad = resultado[6].ToDecimal();
                    vOp.Articulo = resultado[4].ToString();
                    Entitat.OP_control_pesos_ops.Add(vOp);
                    Entitat.Cantidad = Entitat.Cantidad.ToDecimal() + vOp.Cantidad;
                }
                SetValidacion();
                RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();
            }
        }

        private void AsociarOp()
        {
        }

        /// <summary>
        /// Refresca todas las mierdas porque no sabemos hacerlo mejor
        /// </summary>
        private void RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien()
        {
            // These properties are computed from the header, the line collection and the
            // validation row. Bindings re-read them only when notified, so every path that changes
            // those inputs calls this.
            this.RaisePropertiesChanged(new string[] { "Entitat",
                                                        "Tarando",
                                                        "NoTarando",
                                                        "Guardado",
                                                        "Cerrado",
                                                        "ColLineasActivas",
                                                        "ErroresPeso",
                                                        "RelacionErrores",
                                                        "MuestrasRestantes",
                                                        "MediaMinima",
                                                        "MediaMaxima",
                                                        "MediaPesadasCompletadas",
                                                        "ToleranciaString",
                                                        "ColorMediaCorrecta",
                                                        "GenerarActivado"
            });
        }
        public void SetValidacion()
        {
            // The article's Peso_neto is in kilograms and the tolerance ranges are in grams: 0.75
            // kg becomes 750.
            int iConversionToGrames = 1000; // Conversión de kilogramos a gramos
            if (null != Entitat.Cantidad)
            {

                // The second OrderBy replaces the first as the primary key, so rows end up sorted
                // by Criterio_aceptacion, with ties kept in Cantidad_lote order. The first row is
                // chosen whose quantity range holds Cantidad and whose criterion is not below the
                // current errors. With Cantidad 500, rows of criterion 0 and 1 covering 0–1000,
                // and one error, the criterion-1 row is chosen. A new error can thus move the
                // session to a stricter-sample row.
                this.ValidacionActual = (_validacionControlPesos.OrderBy(x => x.Cantidad_lote).OrderBy(xx => xx.Criterio_aceptacion).Where(y => Entitat.Cantidad >= y.Cantidad_lote && Entitat.Cantidad <= y.Cantidad_lote_hasta && y.Criterio_aceptacion >= ErroresPeso).FirstOrDefault());
                if (ValidacionActual == null)
                {
                    throw new System.Exception("La validación de control de pesos no está configurada correctamente");
                }
                else
                {
                    // A stored count of 0 means the whole batch is sampled. For a quantity of
                    // 120.6, the cast below gives 120 samples, since a decimal-to-int conversion
                    // truncates.
                    if (ValidacionActual.Muestras_acumuladas == 0 || _validacionesLoteCompleto.Contains(ValidacionActual))
                    {
                        // This writes into the row held in _validacionControlPesos. The row is
                        // remembered so that any later selection of it takes the current batch
                        // quantity again, and NumPesadasValidar is set to that quantity here.
                        _validacionesLoteCompleto.Add(ValidacionActual);
                        ValidacionActual.Muestras_acumuladas = (int?)Entitat.Cantidad;
                        if (_colLineas != null)
                        {
                            _colLineas.NumPesadasValidar = ValidacionActual.Muestras_acumuladas.GetValueOrDefault();
                        }
                    }
                }
                if (ValidacionActual != null)
                {
                    RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();
                }
            }

            // The tolerance is worked out whenever the header has an article, even when Cantidad
            // is null.
            if (Entitat.Fk_articulo.HasValue())
            {
                Entitat.Articulo = OAS.GetArticuloEntity(Entitat.Fk_articulo);
                // Computed before the null check. A null Peso_neto makes the lifted product null,
                // so only the check below throws.
                var pesoNetoArticulo = Entitat.Articulo.Peso_neto * iConversionToGrames;

                if (Entitat.Articulo.Peso_neto == null)
                {
                    throw new System.Exception("Falta el peso neto del producto");
                }

                // The first tolerance row whose nominal range in grams holds the article's weight.
                _toleranciaActual = _toleranciaControlPesos.Where(x => x.Cantidad_nominal_desde <= pesoNetoArticulo && x.Cantidad_nominal_hasta >= pesoNetoArticulo).FirstOrDefault();

                if (_toleranciaActual == null)
                {
                    throw new System.Exception("La Tolerancia de control de pesos no está configurada correctamente");
                }

                else
                {
                    // The fixed Gramos value is used when Porcentaje is null. Otherwise the
                    // percentage of the weight is rounded to two decimals: 750 g at 1.5 gives
                    // 11.25. The value is stored on the shared row in the loaded list.
                    _toleranciaActual.Tolerancia = _toleranciaActual.Porcentaje == null ? _toleranciaActual.Gramos : CoopFunciones.Redondear(RedondeoEnum.RedondeoNormal, ((pesoNetoArticulo * _toleranciaActual.Porcentaje) / 100).ToDecimal(), 2);
                    //Setear tolerancia real
                    this.ColLineas.ToleranciaActual = _toleranciaActual;
                }

            }
        }
        /// <summary>
        /// Consulta el operario a utilizar
        /// </summary>
        private void ConsultaOperario()
        {
            // The first returned value is the Codigo column. An empty value leaves the current
            // operator as it is.
            string[] sCampos = { "Codigo", "Nombre", "Identificacion" };
            string[] sHeaders = { "Codigo", "Nombre", "Identificacion" };
            frmConsulta _frmcons = new frmConsulta();
            string[] resultado = _frmcons.consulta(sCampos,
                                                   sHeaders,
                                                   "Operarios", string.Empty);
            if (!string.IsNullOrEmpty(resultado[0]))
            {
                this.Operario = OAS.Uow.Operarios.Get(resultado[0]);
                RaisePropertiesChanged(new string[] { "Operario", "DescOperario" });
            }
        }
        #endregion
        #endregion

        #region "************EVENTOS*****************"

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Propiedad que cambia y hay que lanzar los eventos
        /// </summary>
        /// <param name="prop">nombre de la propiedad que ha cambiado</param>
        protected void OnPropertyChanged(string prop)
        {
            // The event is read once for the null test and again for the call. Handlers attached
            // or removed in between are seen by the call.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(prop));
            }
        }
        /// <summary>
        /// Método para refrescar muchas propiedades de golpe y no hacer tantas inecesarias desde la vista.
        /// </summary>
        /// <param name="properties">Lista de cadenas con las propiedades a refrescar</param>
        public void RaisePropertiesChanged(params string[] properties)
        {
            // Takes either an array or a plain list of names, because the parameter uses params.
            foreach (string prop in properties)
            {
                OnPropertyChanged(prop);
            }
        }
        #endregion

        #region "**********STANDARD PESADAS***********"

        public delegate void ErrorOperarioEventHandler();

        public delegate void MensajeEventHandler(string mensaje, Globales.Msgs tipoMensaje, bool mostrarModalTb, bool conValidacion);

        public delegate void PesadaCompletadaEventHandler(bool valida);

        public delegate void PesoCorrectoEventHandler();

        public delegate void PesoIncorrectoEventHandler();


        /// <summary>
        /// Añadir pesada que aún está pendiente de cerrar (Para evitar errores)
        /// </summary>
        public void AddPesada()
        {
            // Checks run in order: the header is saved, an operator is set, a bottle id is given,
            // and the weight is non-zero. Each check stops at its first failure. Only the
            // unsaved-header case sets ErroresGenerarAutomatico.
            this.Mensaje("", Globales.Msgs.Information, false, false);
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                this.Mensaje("Guarde la cabecera antes de iniciar las pesadas.", Globales.Msgs.Error, true, false);
                ErroresGenerarAutomatico = true;
                return;
            }
            if (Operario == null)
            {
                if (ErrorOperario != null)
                    ErrorOperario();
                return;
            }
            if (IdBotella.IsNullOrEmptyOrWhiteSpace())
            {
                if (Mensaje != null)
                    this.Mensaje("Identificador de botella incorrecto.", Globales.Msgs.Error, true, false);
                return;
            }
            if ((Peso ?? 0) == 0)
            {
                if (Mensaje != null)
                    this.Mensaje("Peso en blanco o igual a 0. Indique un peso", Globales.Msgs.Error, true, false);
                return;
            }
            // An open line is an active line for the same bottle with no net weight yet. The first
            // reading for a bottle therefore creates a line holding the tare, and the next reading
            // completes it.
            CalreNix.OP_control_pesos_linea pesada = ColLineas.FirstOrDefault(x => x.Id_botella == IdBotella && x.Peso_neto == null && x.Activa == true);
            if (pesada == null)
            {
                pesada = new OP_control_pesos_linea();
                pesada.Id = Guid.NewGuid();
                pesada.Tara = Peso;
                pesada.Id_botella = IdBotella;
                pesada.Fk_cabecera = Entitat.Id;
                pesada.Operario = this.Operario.Codigo;
                pesada.Fecha_control = DateTime.Now;
                pesada.Activa = true;
            }
            else
            {
                // The gross weight must be strictly above the tare: with a tare of 52.3, a reading
                // of 52.3 is rejected and 812.7 is accepted.
                if (Peso <= pesada.Tara)
                {
                    if (this.Mensaje != null)
                        this.Mensaje("El peso bruto no puede ser menor que la tara.", Globales.Msgs.Fatal, true, false);
                    return;
                }
                pesada.Peso_bruto = Peso;
            }
            // The line is handed to the collection. Anything the collection raises goes to the
            // handlers wired in Contextos, which save the line.
            _colLineas.AddOrUpdate(pesada);
            RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();
        }


        /// <summary>
        /// Invoca mensaje modal
        /// </summary>
        /// <param name="Mensaje">El mensaje a presentar</param>
        /// <param name="tipoMensaje">Tipo de mensaje, ej: Error, Advertencia, etc...</param>
        /// <param name="conValidacion">Si hay que validar alguna acción con respuesta sì o no. ej: '¿Está seguro?'</param>
        /// <returns>Valor booleano del botón elegido. True='Sí' False='No'</returns>
        private bool MensajeModal(string Mensaje, Globales.Msgs tipoMensaje, Boolean conValidacion = false)
        {
            // Fatal messages use MostrarError, which can ask for confirmation. Every other type
            // uses MostrarMensaje. The dialog's answer is returned, and DesactivarLinea uses it to
            // decide on reopening.
            bool mostrarMensajeaviso = true;
            Aplicacion.Views.Modals.frmModalPesadas formModal = new Aplicacion.Views.Modals.frmModalPesadas();

            if (tipoMensaje == Globales.Msgs.Fatal)
            {
                mostrarMensajeaviso = formModal.MostrarError(conValidacion, Mensaje);
            }
            else
            {

                mostrarMensajeaviso = formModal.MostrarMensaje(Mensaje);
            }
            return mostrarMensajeaviso;
        }

        public bool RevisionRechazoTotal()
        {
            // One active line with Rechazo_total is enough to report the order as rejected and
            // return false.
            if (ColLineasActivas.Any(x => x.Rechazo_total.ToBool() == true))
            {
                this.Mensaje("Hay pesadas que invalidan toda la orden. Sobrepasan el doble de la tolerancia Revise las pesadas", Globales.Msgs.Fatal, true, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Metodo que en función de error en pesada activa toda la maquinaria para simularse de nuevo
        /// </summary>
        private void NuevaTara()
        {
            // The collection resets its tare stage. Tarando and NoTarando are then notified so the
            // view switches input mode.
            this._colLineas.NuevaTara();
            RaisePropertiesChanged(new string[] { "Tarando", "NoTarando" });
        }

        /// <summary>
        /// Cuando salta el evento de error en la desviación de la tara
        /// </summary>
        private void ErrorEnDesviacionTara()
        {
            // Adds the error to the shared list and shows it. The current line is not changed
            // here.
            Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Error en tara. La desviación de la tara no es aceptable detro de los parámetros.");
            MyAppCommands.ShowMessages();
        }

        public void Editar()
        {
            // Reloads the row selected in the grid. Nothing happens when no row is selected.
            if (ColDatosActive != null)
            {
                this.Editar(ColDatosActive.Id);
            }

        }

        public void DesactivarLinea(Guid id, bool ask = true)
        {
            MessageBoxResult result = MessageBoxResult.No;

            // A closed header needs two confirmations. Declining to reopen returns at once; a
            // rejected password leaves the result as No. On acceptance the closing date and result
            // are cleared and Guardar runs. If the completed samples already reach the required
            // count, Guardar then takes its final-validation branch instead of the service save.
            if (Cerrado)
            {
                if (MessageBox.Show("La orden está cerrada. ¿Quiere reabrir la orden?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    if (MensajeModal("Introduzca contraseña", Globales.Msgs.Fatal, true) == true)
                    {
                        Entitat.Fecha_cierre = null;
                        Entitat.Correcta = null;
                        Guardar();
                        result = MessageBoxResult.Yes;
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                result = MessageBox.Show("Estas seguro que deseas borrar esta entrada?", "Confirmación", MessageBoxButton.YesNo);
            }

            if (result == MessageBoxResult.Yes)
            {
                // First throws when the id is not in the collection. The line is marked modified
                // before Activa changes so the change is sent. It is marked unchanged again only
                // after a successful save.
                OP_control_pesos_linea pesada = _colLineas.First(x => x.Id == id);
                pesada.MarkAsModified();
                pesada.Activa = false;
                Globales.ObjGlobal og = OAS.Servicio.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.OP_control_pesos_linea, new Globales.ObjGlobal(pesada));
                if (!og.Estado)
                {
                    og.LiteralList.AddError(og.Mensaje);
                    MyAppCommands.ShowAllMessages(og.LiteralList);
                }
                else
                {

                    _colLineas.First(x => x.Id == id).Activa = false;
                    pesada.MarkAsUnchanged();

                }
                // A deactivated failing line lowers ErroresPeso, so SetValidacion may now pick a
                // row with a smaller criterion.
                SetValidacion();
                RaisePropertiesChanged(new string[] { "UltimaPesada", "ColLineasActivas", "PesosLineas", "ColLineasActivas", "Entitat", "ColLineas", "RelacionErrores", "Tarando", "NoTarando" });
            }
        }

        /// <summary>
        /// Completa las muestras que faltan con pesadas generadas dentro de los márgenes de las
        /// pesadas correctas ya hechas (tara y peso neto entre su mínimo y su máximo), pesando cada
        /// botella como el operario: primero la tara y después el peso bruto.
        /// </summary>
        public void GeneraPesadasRestantes()
        {
            // Only active, correct sample lines with both tare and net weight set the bounds. For
            // example, tares from 50 to 54 and nets from 748 to 756 give each generated bottle a
            // random tare and net inside those ranges, rounded to three decimals.
            var correctas = ColLineas.Where(x => x.Es_muestra == true && x.Activa == true && x.Tara != null && x.Peso_neto != null && x.Apto == true).ToList();
            if (!correctas.Any() || ValidacionActual == null) return;
            decimal taraMin = correctas.Min(x => x.Tara.Value), taraMax = correctas.Max(x => x.Tara.Value);
            decimal netoMin = correctas.Min(x => x.Peso_neto.Value), netoMax = correctas.Max(x => x.Peso_neto.Value);
            var azar = new Random();
            // Remaining samples are required minus complete, for example 50 − 12 = 38 bottles.
            int restantes = ValidacionActual.Muestras_acumuladas.GetValueOrDefault() - _colLineas.PesadasConTodosLosPesos;
            ErroresGenerarAutomatico = false;
            // Each bottle goes through AddPesada twice: first the tare, then tare plus net as the
            // gross weight. Generated lines therefore pass the same checks, events and saves as
            // manual ones. A failed save stops the loop.
            for (int i = 0; i < restantes && !ErroresGenerarAutomatico; i++)
            {
                decimal tara = Math.Round(taraMin + (decimal)azar.NextDouble() * (taraMax - taraMin), 3);
                decimal neto = Math.Round(netoMin + (decimal)azar.NextDouble() * (netoMax - netoMin), 3);
                // Ids are "G" plus one more than the current line count, so 12 lines give "G13".
                IdBotella = "G" + (ColLineas.Count + 1);
                Peso = tara;
                AddPesada();
                Peso = tara + neto;
                AddPesada();
            }
            // Clears the inputs so the generated values do not stay in the form.
            IdBotella = null;
            Peso = null;
        }

        /// <summary>
        /// Lleva las pesadas activas a la fecha y hora de control de la cabecera: la primera a esa
        /// hora y las demás con el mismo intervalo que tenían respecto a la primera.
        /// </summary>
        public void ActualizaFechasHorasPesadas()
        {
            // The first active line moves to the header's Fecha and the others keep their offsets:
            // lines at 08:00, 08:05 and 08:12 with a header time of 10:00 become 10:00, 10:05 and
            // 10:12.
            if (Entitat.Fecha == null) return;
            var pesadas = ColLineasActivas.OrderBy(x => x.Fecha_control).ToList();
            DateTime? primera = pesadas.FirstOrDefault()?.Fecha_control;
            foreach (var pesada in pesadas)
            {
                // A line without Fecha_control gives a null difference and lands on the header
                // time. Nulls sort first, and a null first line puts every line at the header
                // time.
                pesada.Fecha_control = Entitat.Fecha.Value + (pesada.Fecha_control - primera ?? TimeSpan.Zero);
                var og = gnu.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.OP_control_pesos_linea, new Globales.ObjGlobal(pesada));
                // The first failed save shows its messages and stops. Earlier lines stay saved,
                // and the failing line keeps its new time in memory.
                if (!og.Estado)
                {
                    og.LiteralList.AddError(og.Mensaje);
                    MyAppCommands.ShowAllMessages(og.LiteralList);
                    return;
                }
                pesada.MarkAsUnchanged();
            }
            RaisePropertiesChanged("ColLineas", "ColLineasActivas");
        }

        /// <summary>Asigna un resultado obtenido a las líneas</summary>
        internal void setTaras(IEnumerable<CalreNix.OP_control_pesos_linea> enumerable)
        {
            // Each given result is copied as a new active line with a fresh id, the current
            // operator and the current time. Copying stops once the active sample lines reach the
            // required count: with 48 of 50 present and 5 results, only 2 are added. Lines are
            // added without being saved, and Operario must not be null.
            foreach (CalreNix.OP_control_pesos_linea resultado in enumerable)
            {
                CalreNix.OP_control_pesos_linea pesada = new OP_control_pesos_linea();
                pesada.Id = Guid.NewGuid();
                pesada.Peso_neto = resultado.Peso_neto;
                pesada.Peso_bruto = resultado.Peso_bruto;
                pesada.Fk_cabecera = Entitat.Id;
                pesada.Operario = this.Operario.Codigo;
                pesada.Fecha_control = DateTime.Now;
                pesada.Es_muestra = resultado.Es_muestra;
                pesada.Tara = resultado.Tara;
                pesada.Activa = true;
                _colLineas.Add(pesada);
                if (ColLineas.Where(x => x.Es_muestra == true && x.Activa == true).Count() >= ValidacionActual.Muestras_acumuladas)
                {
                    break;
                }
            }
            RaisePropertiesChanged(new string[] { "Entitat", "Tarando", "NoTarando", "ColLineasActivas", "ColLineas", "ColLineas.TaraMedia", "ErroresPeso", "RelacionErrores", "MuestrasRestantes", "MediaMinima", "MediaPesadasCompletadas" });
        }

        /// <summary>
        /// Desactiva la línea especificada por el id especificado
        /// </summary>
        /// <param name="id">Id de la línea a desactivar</param>
        public void DesactivarLineaSilent(Guid id)
        {
            // Works like DesactivarLinea without prompts. Activa is set to false before the save,
            // so the line is inactive in memory even if the save fails. A successful save does not
            // mark it unchanged.
            OP_control_pesos_linea pesada = ColLineas.First(x => x.Id == id);
            pesada.MarkAsModified();
            pesada.Activa = false;
            Globales.ObjGlobal og = gnu.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.OP_control_pesos_linea, new Globales.ObjGlobal(pesada));
            if (og.Estado)
            {
                ColLineas.First(x => x.Id == id).Activa = false;
            }
            SetValidacion();
            RaisePropertiesChanged(new string[] { "UltimaPesada", "ColLineasActivas", "PesosLineas", "ColLineasActivas", "Entitat", "ColLineas", "RelacionErrores", "Tarando", "NoTarando" });
        }



        /// <summary>Cierra la pesada sobre la que se ha invocado si la clase es correcta</summary>
        public void CerrarPesada(bool valida)
        {
            // The closing date and result are set and the header is saved. After a successful save
            // the header is reloaded. Cerrado then reads true, and Tarando and NoTarando read
            // false. If the save fails, the values stay only in memory.
            Entitat.Fecha_cierre = DateTime.Now;
            Entitat.Correcta = valida;
            Globales.ObjGlobal og = gnu.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.OP_control_pesos_cabecera, new Globales.ObjGlobal(Entitat));
            if (og.Estado)
            {
                this.Editar(Entitat.Id);
                MyAppCommands.ShowAllMessages();
            }
            RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();
        }

        #endregion
    }
}
