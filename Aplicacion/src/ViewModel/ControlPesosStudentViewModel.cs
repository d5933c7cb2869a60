/*
 * Drives a weight-control screen in which a header record is checked against a sampling rule by
 * weighing individual units. Nuevo or Editar load a header, and Contextos then rebuilds the line
 * collection, picks the sampling rule and subscribes to the collection's events. Weights enter
 * through AddPesada or setTaras, and the handlers wired in Contextos mark each result correct or
 * incorrect, move to a stricter rule when errors exceed the allowed count, save the line and raise
 * PesadaCompletada. Almost every change ends with RaisePropertiesChanged so the bound view
 * re-reads the derived properties.
 */
using System;
using GalaSoft.MvvmLight.CommandWpf;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows;
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;

using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;

using BelteFen;
using Aplicacion.ViewModel;
using System.ComponentModel;
using Globales;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Besides showing and searching paged header rows through its base class, it holds the one
    /// header being edited plus its weighing lines and the active sampling rule.
    /// </summary>
    class ControlPesosStudentViewModel : BaseModel<OP_control_pesos_cabecera, V_OP_control_pesos_cabecera>, INotifyPropertyChanged
    {
        #region Definiciones y constructores

        OP_control_pesos_cabecera _Entitat;
        /// <summary>
        /// Rows shown by the paged search; BusquedaTotal clears it before each new search.
        /// </summary>
        private ObservableCollection<V_OP_control_pesos_cabecera> _colDatos = new ObservableCollection<V_OP_control_pesos_cabecera>();
        /// <summary>
        /// Lines of the header being edited; Contextos replaces it on every load, and several
        /// properties forward values into it.
        /// </summary>
        private ControlPesadasStudent _colLineas;
        /// <summary>
        /// Every sampling rule, loaded once in the constructor and searched by SetValidacion and
        /// PesadaValidada.
        /// </summary>
        private List<Validacion_control_pesos> _validacionControlPesos;
        /// <summary>
        /// Rule in force for the current header; set through the property so that the collection's
        /// required sample count follows it.
        /// </summary>
        private Validacion_control_pesos _validacionActual;            
        private HashSet<Validacion_control_pesos> _validacionesLoteCompleto = new HashSet<Validacion_control_pesos>();
        private V_OP_control_pesos_cabecera _colDatosActive;
        private OP_control_pesos_linea _lineaActiva;            
        private IMantenimientosPagFiltrado _view;
        /// <summary>
        /// Count returned by GetNumRegistrosFiltrado, passed to the search bar to size its display.
        /// </summary>
        private int _nPags;
        private BarraBusquedaFiltro _BB;
        private Op _op;
        private OperariosDto _operario;
        private decimal _peso;
        private decimal _pesoNominal;
        private decimal _s;
        /// <summary>
        /// The last extra OP picked in SerieOpAñadir; these three values are copied into a new
        /// OP_control_pesos_ops entry.
        /// </summary>
        private Guid? _IdAñadir;
        private string _SerieAñadir;
        private long _NumeroAñadir;
        public Guid? IdAñadir { get => _IdAñadir; set { _IdAñadir = value; OnPropertyChanged("IdAñadir"); } }
        public string SerieAñadir { get => _SerieAñadir; set { _SerieAñadir = value; OnPropertyChanged("SerieAñadir"); } }
        public long NumeroAñadir { get => _NumeroAñadir; set { _NumeroAñadir = value; OnPropertyChanged("NumeroAñadir"); } }

        /// <summary>
        /// Created lazily with a fresh Id and the current time, so reads before Nuevo or Editar
        /// still see a header rather than null.
        /// </summary>
        public override OP_control_pesos_cabecera Entitat
        {
            get
            {
                if (_Entitat == null)
                {
                    _Entitat = new OP_control_pesos_cabecera { Id = Guid.NewGuid(), Fecha = DateTime.Now };
                }
                return _Entitat;
            }
        }

        #endregion

        #region Propiedades privadas

        public override Globales.TipoObjeto Tipo
        {
            get { return TipoObjeto.V_OP_control_pesos_cabecera; }
        }
        public override ObservableCollection<V_OP_control_pesos_cabecera> ColDatos
        {
            get { return _colDatos; }
        }
        public V_OP_control_pesos_cabecera ColDatosActive { get => _colDatosActive; set => _colDatosActive = value; }
        public ControlPesadasStudent ColLineas
        {
            get { return _colLineas; }
        }
        public List<OP_control_pesos_linea> ColLineasActivas { get => _colLineas.Activas; }
        public IMantenimientosPagFiltrado View { get => _view; set => _view = value; }
        public BarraBusquedaFiltro Bb { get => _BB; set => _BB = value; }

        public Op Op
        {
            get { return _op; }
            set { _op = value; OnPropertyChanged(nameof(Op)); SetValidacion(); }
        }
        public OperariosDto Operario
        {
            get => _operario;
            set { _operario = value; RaisePropertiesChanged(new string[] { nameof(Operario), nameof(DescOperario) }); }
        }
        public string DescOperario
        {
            get
            {
                if (Operario == null)
                    return "Sin operario";
                return String.Format("{0} {1}", Operario.Codigo, Operario.Nombre);
            }
        }
        /// <summary>
        /// Matches the header's machine code as text against each machine's Codigo; an unknown or
        /// empty code gives an empty string rather than null.
        /// </summary>
        public string DescMaquina
        {
            get
            {
                if (!OAS.colMaquinas.Any(x => x.Codigo.ToString() == Entitat?.Fk_maquina))
                    return string.Empty;

                return OAS.colMaquinas.Where(x => x.Codigo.ToString() == Entitat?.Fk_maquina).Select(x => x.Descripcion).FirstOrDefault();
            }
        }

        /// <summary>
        /// Last line in the collection, whether it is active or not.
        /// </summary>
        public OP_control_pesos_linea UltimaPesada
        {
            get { return _colLineas.LastOrDefault(); } 
        }
        /// <summary>
        /// True only while the header is open and the collection reports taring; once Fecha_cierre
        /// is set, both this and NoTarando are false, so neither weighing mode is offered.
        /// </summary>
        public bool Tarando 
        { 
            get 
            {
                if (Entitat != null && ColLineas.Tarando)
                {
                    return !_Entitat.Fecha_cierre.HasValue;
                }
                return false;
            } 
        }
        /// <summary>
        /// Mirror of Tarando: while the header is open, exactly one of the two is true.
        /// </summary>
        public bool NoTarando
        {
            get
            {
                if (Entitat != null && !ColLineas.Tarando)
                {
                    return !_Entitat.Fecha_cierre.HasValue;
                }
                return false;
            }
        }
        public bool Cerrado 
        {
            get
            {
                if (_Entitat != null)
                {
                    return _Entitat.Fecha_cierre.HasValue;
                }
                return false;
            }
        }
        /// <summary>
        /// Held as a decimal but exposed as text for binding; input is converted with the ToDecimal
        /// extension.
        /// </summary>
        public string Peso
        {
            get { return _peso.ToString(); }
            set { _peso = value.ToDecimal(); OnPropertyChanged(nameof(Peso)); }
        }
        public decimal PesoNominal
        {
            get { return _pesoNominal; }
            // Also copied into the line collection, which keeps its own value for judging each
            // weight.
            set { _pesoNominal = value; _colLineas.PesoNominal = _pesoNominal; OnPropertyChanged(nameof(PesoNominal)); }
        }
        public decimal S
        {
            get { return _s; }
            set { _s = value; _colLineas.S = _s; OnPropertyChanged(nameof(S)); }
        }
        /// <summary>
        /// Builds a new ObservableCollection on every read, so callers must raise PesosLineas again
        /// to see changes.
        /// </summary>
        public ObservableCollection<OP_control_pesos_linea> PesosLineas 
        {
            get { return _colLineas.ToObservableCollection(); }
        }
        public Validacion_control_pesos ValidacionActual 
        { 
            get => _validacionActual;
            // A rule with Muestras_acumuladas of zero asks for the whole lot, so the required
            // count becomes the header quantity cast to int; a null count becomes zero. Setting
            // null leaves the collection's count as it was.
            set 
            {
                _validacionActual = value;
                if (_colLineas != null && _validacionActual != null)
                    _colLineas.NumPesadasValidar = _validacionActual?.Muestras_acumuladas == 0 ? (int)Entitat.Cantidad : _validacionActual.Muestras_acumuladas ?? 0;

                RaisePropertiesChanged(new string[] { nameof(ValidacionActual), nameof(RelacionErrores)});
            }
        }
        /// <summary>
        /// Counts active lines with Apto exactly false; lines with Apto null are not counted as
        /// errors.
        /// </summary>
        public int ErroresPeso
        {
            get
            {
                if (ColLineasActivas == null)
                    return 0;
                return ColLineasActivas.Count(x => x.Apto == false);
            }
        }
        /// <summary>
        /// Shows errors against the allowed count, for example "2/3", or "2/-" when no rule is set.
        /// </summary>
        public string RelacionErrores
        {
            get
            {
                return $"{ErroresPeso}/{(ValidacionActual != null ? ValidacionActual.Criterio_aceptacion.ToString() : "-")}";
            }
        }
        /// <summary>
        /// True once the header's tracker reports no pending changes, which Guardar ensures after a
        /// successful save.
        /// </summary>
        public bool Guardado
        {
            get
            { return Entitat.ChangeTracker.State == ObjectState.Unchanged; }
        }
        /// <summary>
        /// Also raises ColLineasActivas so that lists bound to the active lines refresh when the
        /// selection changes.
        /// </summary>
        public OP_control_pesos_linea LineaActiva { get => _lineaActiva; 
            set 
            {
                _lineaActiva = value;
                OnPropertyChanged("LineaActiva");
                OnPropertyChanged("ColLineasActivas");
            } 
        }

        /// <summary>
        /// Each command is created on first use and then reused.
        /// </summary>
        public RelayCommand SerieOPAñadirCommand
        {
            get { return _serieOpAñadirCommand ?? (_serieOpAñadirCommand = new RelayCommand(SerieOpAñadir)); }
        }
        public RelayCommand SerieOPCommand
        {
            get { return _serieOpCommand ?? (_serieOpCommand = new RelayCommand(SerieOp)); }
        }
        public RelayCommand OperadorCommand
        {
            get { return _operadorCommand ?? (_operadorCommand = new RelayCommand(ConsultaOperario)); }
        }
        public RelayCommand GuardarCommand
        {
            get { return _guardarCommand ?? (_guardarCommand = new RelayCommand(Guardar)); }
        }
        public RelayCommand NuevaTaraCommand
        {
            get { return _nuevaTaraCommand ?? (_nuevaTaraCommand = new RelayCommand(NuevaTara)); }
        }
        /// <summary>
        /// Active sample lines against the rule's required count, for example "4/13"; "-/-" when
        /// there is no rule or no line list.
        /// </summary>
        public string MuestrasRestantes
        {
            get
            {
                var muestrasRestantes = "-/-";
                if (ValidacionActual != null && ColLineasActivas != null)
                    muestrasRestantes = $"{ColLineasActivas.Count(x => x.Es_muestra.GetValueOrDefault())}/{ValidacionActual.Muestras_acumuladas}";

                return muestrasRestantes;
            }
        }
        private RelayCommand _serieOpAñadirCommand;
        private RelayCommand _serieOpCommand;
        private RelayCommand _operadorCommand;
        private RelayCommand _guardarCommand;
        private RelayCommand _nuevaTaraCommand;

        /// <summary>
        /// Loading the rules comes first because SetValidacion, reached through the Op setter,
        /// throws when no rule matches. The line collection must exist before Op is set, because
        /// ErroresPeso reads it.
        /// </summary>
        public ControlPesosStudentViewModel()
        {
            _validacionControlPesos = gnu.Proxi.Validacion_control_pesos_GetAll_AutoClose();
            if (!_validacionControlPesos.Any())
                throw new Exception("No hay datos de validación de pesos.");

            try
            {
                _validacionActual = new Validacion_control_pesos();
                GetWPagCompleted += new BaseModel<OP_control_pesos_cabecera, V_OP_control_pesos_cabecera>.Proxi_GetWPagCompleted(GetPagCompleted);
                _colLineas = new ControlPesadasStudent();
                Op = new Op();
            }
            catch (Exception ex)
            {
                // Any setup failure is rethrown as a new exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Earliest date among the rows already loaded.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }
        /// <summary>
        /// Detaches the page-completed handler attached in the constructor.
        /// </summary>
        ~ControlPesosStudentViewModel()
        {
            GetWPagCompleted -= new BaseModel<OP_control_pesos_cabecera, V_OP_control_pesos_cabecera>.Proxi_GetWPagCompleted(GetPagCompleted);
        }
        /// <summary>
        /// Used by the screen so that searches can report progress to its search bar.
        /// </summary>
        public ControlPesosStudentViewModel(IMantenimientosPagFiltrado view, BarraBusquedaFiltro BB) : this()
        {
            _view = view;
            _BB = BB;
        }

        #endregion
        #region busquedas

        /// <summary>
        /// Resets the base class's paging state and filter before counting, so a new search always
        /// starts at page zero with no extra SQL condition.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _busqueda = busqueda;
            ColDatos.Clear();
            _nPag = 0;
            sqlAnd = string.Empty;
            _nPags = GetNumRegistrosFiltrado();
            _BB.SetVisibilityBB(_nPags, _nPag);
            GetWPagAsyncFiltrado();
        }
         
        /// <summary>
        /// On page zero the bar shows the record count instead of a page number.
        /// </summary>
        private void GetPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            _BB.PB.Value = _nPag;
            _BB.SetStringEstado(_nPag);
            if (_nPag == 0) { _BB.SetValueZero(ColDatos.Count().ToString() + " registros"); return; }
            _BB.PB.Value = _nPag;
            _BB.SetStringEstado(_nPag);
        }

        #endregion

        #region metodos
        /// <summary>
        /// Starts a header on this PC's configured machine with control type 1 and no operator,
        /// then rebuilds the context like an edit would.
        /// </summary>
        public void Nuevo()
        {
            Operario = null;
            _Entitat = new OP_control_pesos_cabecera { Id = Guid.NewGuid(), Fecha = DateTime.Now, Fk_maquina = OAS.ParametrosGeneralesPorPC.Maquina };
            Entitat.Tipo_control = (byte)1;
            SerieAñadir = "";
            Contextos();
        }
        /// <summary>
        /// Reloads the header with its related records from the service. The operator is taken from
        /// the first line's operator code, so a header with no lines keeps the operator set
        /// earlier.
        /// </summary>
        public void Editar(Guid id)
        {
            _Entitat = gnu.Proxi.OP_control_pesos_cabecera_GetByIdIncludes_AutoClose(id);
            if (Entitat != null)
            {
                if(_Entitat.OP_control_pesos_linea.Any())
                {
                    Operario = OAS.Uow.Operarios.Get(_Entitat.OP_control_pesos_linea.FirstOrDefault()?.Operario);
                }
            }
            Contextos();            
        }
        
        /// <summary>
        /// Se llama cada vez que se carga una entitat asociada a la vista.
        /// </summary>
        private void Contextos()
        {
            _colLineas = new ControlPesadasStudent(_Entitat.OP_control_pesos_linea);
            SetValidacion();
            Op = new Op();
            if (_Entitat.Fk_op.HasValue)
                Op = gnu.Proxi.Op_GetById_AutoClose(_Entitat.Fk_op.Value);
            // Handlers are attached to the new collection on each load; they call back into
            // PesadaValidada, ErrorEnDesviacionTara and GuardarPesada.
            ColLineas.PesadaValidada += PesadaValidada;
            ColLineas.ErrorDesviacionTara += ErrorEnDesviacionTara;
            ColLineas.TaraCorrecta += GuardarPesada;
            if (!Entitat.Fecha_cierre.HasValue)
            {
                if(ErroresPeso > ValidacionActual.Criterio_aceptacion)
                {
                    if (PesadaCompletada != null)
                        PesadaCompletada(false);
                }
                else if (ColLineas.Pesadas >= ValidacionActual.Muestras_acumuladas)
                {
                    if (PesadaCompletada != null)
                        PesadaCompletada(true);
                }
            }
            RaisePropertiesChanged(new string[] { nameof(Entitat), nameof(ColLineasActivas), nameof(ErroresPeso), nameof(RelacionErrores), nameof(ColLineas), "Errores", nameof(ErroresPeso), nameof(Tarando), nameof(NoTarando), nameof(Guardado), nameof(DescOperario), nameof(DescMaquina) });
        }

        /// <summary>
        /// Asks whether to keep a weight above the upper limit; cancelling marks that line
        /// inactive.
        /// </summary>
        private void ErrorPesoSuperior(OP_control_pesos_linea pesada)
        {
            frmLiterals val = new frmLiterals(new LiteralList
            {
                "El últimpo peso introducido supera el límite superior teórico. ¿Qué desas hacer?\nCancelar: No guardar último peso.\nContinuar: guardar último peso."
            });
            val.CancelEvent += delegate
            {
                pesada.Activa = false;
            };
            val.ShowDialog();
        }

        /// <summary>
        /// Only Apto equal to false counts as a failure; a null result takes the else branch and
        /// raises PesoCorrecto. The line is saved in every case.
        /// </summary>
        private void PesadaValidada(OP_control_pesos_linea pesada)
        {
            if(pesada.Apto == false)
            {
                if (PesoIncorrecto != null)
                    PesoIncorrecto();

                // With too many errors, the rule with the same lot size and the next Orden takes
                // over. For example, a rule allowing 1 error at Orden 1 gives way to the Orden 2
                // rule on the second error. With no next rule the check ends as failed.
                if (ErroresPeso > ValidacionActual.Criterio_aceptacion)
                {                    
                    Validacion_control_pesos siguienteValidacion = _validacionControlPesos.FirstOrDefault(x => x.Cantidad_lote == ValidacionActual.Cantidad_lote && x.Orden == ValidacionActual.Orden + 1);
                    if (siguienteValidacion == null)
                    {
                        if (PesadaCompletada != null)
                            PesadaCompletada(false);
                    }                        
                    else
                        ValidacionActual = siguienteValidacion;                   
                }
            }
            else if (PesoCorrecto != null)
                PesoCorrecto();


            GuardarPesada(pesada);
        }

        /// <summary>
        /// All checks run before anything is shown, so the user sees every missing field at once.
        /// An OP is required only when the general parameter Permitir_pesos_sin_ops is false.
        /// </summary>
        public void Guardar()
        {
            if (Entitat.Cantidad == null || Entitat.Cantidad == 0)
                LiteralManager.LiteralList.AddError("Es necesario especificar la cantidad de la OP que se va a evaluar.");
            if (Entitat.Fk_maquina == null || Entitat.Fk_maquina == "")
                LiteralManager.LiteralList.AddError("Indique la máquina.");
            if (PesoNominal == 0)
                LiteralManager.LiteralList.AddError("El artículo no tiene peso nominal.");
            if (!OAS.ParametrosGenerales.Permitir_pesos_sin_ops.ToBool())
                if (Entitat.Fk_op == null)
                    LiteralManager.LiteralList.AddError("Indique la Serie/Numero de OP");

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowMessages();
                return;
            }
            var result = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.OP_control_pesos_cabecera, new ObjGlobal(Entitat));
            if (result.Estado)
            {
                // The saved copy from the service replaces the local header; tracking is stopped
                // and restarted around it so that it starts as unchanged and Guardado becomes
                // true.
                _Entitat.StopTracking();
                _Entitat = result.DeSerializa<OP_control_pesos_cabecera>();
                _Entitat.MarkAsUnchanged();
                _Entitat.StartTracking();
                RaisePropertiesChanged(new string[] { nameof(Entitat), nameof(Tarando), nameof(NoTarando), nameof(Guardado) });
            }
            else
                LiteralManager.LiteralList.AddError(result.Mensaje);
            // Runs after both success and failure, so any service message queued above is shown.
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Also runs when the collection reports a correct tare. On success it reports the check as
        /// passed once the collection's Pesadas reaches the rule's sample count. On failure the
        /// line is taken back out of the collection so the list matches what was stored.
        /// </summary>
        public void GuardarPesada(OP_control_pesos_linea pesada)
        {
            var objGlobal = new ObjGlobal(pesada);
            var resultObj = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.OP_control_pesos_linea, objGlobal);
            if(resultObj.Estado)
            {
                if (_colLineas.Pesadas >= ValidacionActual.Muestras_acumuladas)
                    if (PesadaCompletada != null)
                        PesadaCompletada(true);
            }
            else
            {
                var pesadaColeccion = _colLineas.FirstOrDefault(x => x.Id == pesada.Id);
                if (pesadaColeccion != null)
                    _colLineas.Remove(pesadaColeccion);
                LiteralManager.LiteralList.AddError(resultObj.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
        }        

        /// <summary>
        /// Opens a lookup on V_OP, filtered by the typed serie as a partial match with quotes
        /// doubled. Columns come back in the requested order: index 0 Id, 1 serie, 3 number, 4
        /// article, 6 quantity. The header takes the OP's quantity, so the rule is chosen again.
        /// </summary>
        private void SerieOp()
        {
            Guid res;
            var consulta = new frmConsulta();
            string sql = !string.IsNullOrEmpty(_op.Fk_serie) ? "AND Fk_serie LIKE '%" + _op.Fk_serie.Replace("'", "''") + "%'" : string.Empty;
            var valor = consulta.consulta(new string[] { "Id", "Fk_serie", "Desc_serie", "Numero", "Fk_articulo", "Desc_articulo", "Cantidad", "Lote_etiqueta" }, new string[] { "Id", "Serie", "Desc. serie", "Numero", "Articulo", "Desc. articulo", "Cantidad", "Lote", "Id" }, new string[] { "Id" }, "V_OP", sql);
            if (Guid.TryParse(valor[0], out res))
            {
                _Entitat.Fk_op = res;
                Op.Fk_serie = valor[1];
                Op.Numero = valor[3].ToLong();
                Op.Cantidad = valor[6].ToDecimal();
                Entitat.Fk_articulo = valor[4];
                Entitat.Cantidad = Op.Cantidad;
                SetValidacion();
                RaisePropertiesChanged(new string[] { nameof(Entitat), nameof(Tarando), nameof(NoTarando), nameof(ColLineasActivas), nameof(ErroresPeso), nameof(RelacionErrores), nameof(MuestrasRestantes) });
            }
        }
        /// <summary>
        /// The first query re-sorts by Criterio_aceptacion; because LINQ's OrderBy is stable, rules
        /// with equal criteria stay in Cantidad_lote order. A rule matches when Cantidad_lote &lt;
        /// quantity &lt;= Cantidad_lote_hasta and it still allows the current errors. For example,
        /// quantity 500 matches a 280–500 rule but not one starting at 500. If nothing matches, the
        /// rule with Cantidad_lote 0 and the lowest criterion is used, and if that is missing too
        /// it throws.
        /// </summary>
        public void SetValidacion()
        {
            ValidacionActual = _validacionControlPesos.OrderBy(x => x.Cantidad_lote).OrderBy(xx => xx.Criterio_aceptacion).FirstOrDefault(y => y.Cantidad_lote < Entitat.Cantidad && y.Cantidad_lote_hasta >= Entitat.Cantidad && y.Criterio_aceptacion >= ErroresPeso);
            if (ValidacionActual == null)
                ValidacionActual = _validacionControlPesos.OrderBy(xx => xx.Criterio_aceptacion).FirstOrDefault(y => y.Cantidad_lote == 0);
            if (ValidacionActual == null)
                throw new Exception("La validación de control de pesos no está configurada correctamente");
            // Zero samples means the whole lot is weighed: a lot of 12 needs 12. The decimal is
            // truncated, so 12.7 gives 12. This writes into the cached rule from
            // _validacionControlPesos; the rule is remembered so that any later lookup of it takes
            // the current lot quantity again, and NumPesadasValidar is set to that quantity here.
            if (ValidacionActual.Muestras_acumuladas == 0 || _validacionesLoteCompleto.Contains(ValidacionActual))
            {
                _validacionesLoteCompleto.Add(ValidacionActual);
                ValidacionActual.Muestras_acumuladas = (int?)Entitat.Cantidad;
                if (_colLineas != null)
                    _colLineas.NumPesadasValidar = ValidacionActual.Muestras_acumuladas.GetValueOrDefault();
            }

            if (ValidacionActual != null)
                RaisePropertiesChanged(new string[] { nameof(Entitat), nameof(Tarando), nameof(NoTarando), nameof(ColLineasActivas), nameof(ErroresPeso), nameof(RelacionErrores), nameof(MuestrasRestantes) });
        }

        /// <summary>
        /// A blank code from the lookup means nothing was chosen, and the current operator stays.
        /// </summary>
        private void ConsultaOperario()
        {
            string[] campos = new string[]
            {
                "Codigo",
                "Nombre",
                "Identificacion"
            };
            string[] titulos = new string[]
            {
                "Codigo",
                "Nombre",
                "Identificacion"
            };
            frmConsulta consulta = new frmConsulta();
            string[] valores = consulta.consulta(campos, titulos, "Operarios", "");
            if (!string.IsNullOrEmpty(valores[0]))
            {
                Operario = OAS.Uow.Operarios.Get(valores[0]);
                RaisePropertiesChanged(new string[] { nameof(Operario), nameof(DescOperario)});
            }
        }

        #endregion
        #region eventos y delegados
        /// <summary>
        /// The view subscribes to these events to react to each weight's outcome, to the end of the
        /// check and to a missing operator.
        /// </summary>
        public delegate void PesoIncorrectoEventHandler();
        public delegate void PesoCorrectoEventHandler();
        public delegate void PesadaCompletadaEventHandler(bool valida);
        public delegate void ErrorOperarioEventHandler();
        public event PesoIncorrectoEventHandler PesoIncorrecto;
        public event PesoCorrectoEventHandler PesoCorrecto;
        public event PesadaCompletadaEventHandler PesadaCompletada;
        public event ErrorOperarioEventHandler ErrorOperario;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string prop)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }
        /// <summary>
        /// Raises one notice per name in order; duplicate names are raised more than once.
        /// </summary>
        public void RaisePropertiesChanged(string[] properties)
        {
            foreach (var prop in properties)
                OnPropertyChanged(prop);
        }
        /// <summary>
        /// Weighing needs an operator and a header already stored, and a header still in the Added
        /// state is refused. While taring, the weight goes into Peso_neto and Peso_bruto is 0;
        /// otherwise the reverse. This method sends nothing to the service itself.
        /// </summary>
        public void AddPesada(decimal peso)
        {
            if (Operario == null)
            {
                if (ErrorOperario != null)
                    ErrorOperario();
                return;
            }

            if(_Entitat.ChangeTracker.State == ObjectState.Added)
            {
                LiteralManager.LiteralList.AddError("Guarde la cabecera antes de iniciar las pesadas.");
                MyAppCommands.ShowMessages();
                return;
            }

            OP_control_pesos_linea NuevaPesada = new OP_control_pesos_linea
            {
                Id = Guid.NewGuid(),
                Peso_neto = ColLineas.Tarando ? peso : (decimal?)0,
                Peso_bruto = !ColLineas.Tarando ? peso : (decimal?)0,                
                Fk_cabecera = Entitat.Id,
                Operario = Operario.Codigo,
                Fecha_control = DateTime.Now,
                Activa = true
            };
            _colLineas.Add(NuevaPesada);
            RaisePropertiesChanged(new string[] { nameof(Entitat), nameof(Tarando), nameof(NoTarando), nameof(ColLineasActivas), nameof(ColLineas), nameof(ErroresPeso), nameof(RelacionErrores), nameof(MuestrasRestantes) });
        }
        /// <summary>
        /// Tells the collection to start a new tare, then refreshes the two mode flags that depend
        /// on it.
        /// </summary>
        private void NuevaTara()
        {
            ColLineas.NuevaTara();
            RaisePropertiesChanged(new string[] { nameof(Tarando), nameof(NoTarando) });
        }
        private void ErrorEnDesviacionTara()
        {
            LiteralManager.LiteralList.AddError("Error en tara. La desviación de la tara no es aceptable detro de los parámetros.");
            MyAppCommands.ShowMessages();
        }
        /// <summary>
        /// Opens the row selected in the search list, if there is one.
        /// </summary>
        public void Editar()
        {
            if (ColDatosActive != null)
                Editar(ColDatosActive.Id);
        }
        /// <summary>
        /// Does nothing on a closed header and always asks for confirmation. The line is sent as
        /// modified with Activa false, and SetValidacion runs again because the rule choice depends
        /// on ErroresPeso.
        /// </summary>
        public void DesactivarLinea(Guid id, bool ask = true)
        {
            if (Cerrado)
                return;
            var res = MessageBox.Show("Estas seguro que deseas borrar esta entrada?", "Confirmación", MessageBoxButton.YesNo);
            if(res == MessageBoxResult.Yes)
            {
                var pesada = ColLineas.FirstOrDefault(x => x.Id == id);
                pesada.MarkAsModified();

                pesada.Activa = false;
                ObjGlobal oG = new ObjGlobal(pesada);
                var resultObj = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.OP_control_pesos_linea, oG);
                if (resultObj.Estado)
                    ColLineas.FirstOrDefault(x => x.Id == id).Activa = false;

                SetValidacion();
                RaisePropertiesChanged(new string[] { nameof(UltimaPesada), nameof(ColLineasActivas), nameof(PesosLineas), nameof(ColLineasActivas), nameof(Entitat), nameof(ColLineas), nameof(RelacionErrores), nameof(Tarando), nameof(NoTarando) });
            }            
        }
        /// <summary>
        /// Copies the given lines into the current header under new ids, the current operator and
        /// the current time; Operario must be set. The count is checked after each add, so at least
        /// one line is added. For example, with 5 samples required and 3 active, it stops once the
        /// fifth active sample is in.
        /// </summary>
        internal void setTaras(IEnumerable<OP_control_pesos_linea> enumerable)
        {             
            foreach (var pesada in enumerable)
            {
                OP_control_pesos_linea NuevaPesada = new OP_control_pesos_linea
                {
                    Id = Guid.NewGuid(),
                    Peso_neto = pesada.Peso_neto,
                    Peso_bruto = pesada.Peso_bruto,
                    Fk_cabecera = Entitat.Id,
                    Operario = Operario.Codigo,
                    Fecha_control = DateTime.Now,
                    Es_muestra = pesada.Es_muestra,
                    Tara = pesada.Tara,
                    Activa = true
                };
                _colLineas.Add(NuevaPesada);
                if(_colLineas.Where(x => x.Es_muestra.GetValueOrDefault() && x.Activa.GetValueOrDefault()).Count() >= ValidacionActual.Muestras_acumuladas)
                    break;
            }

            RaisePropertiesChanged(new string[] { nameof(Entitat), nameof(Tarando), nameof(NoTarando), nameof(ColLineasActivas), nameof(ColLineas), "ColLineas.TaraMedia", nameof(ErroresPeso), nameof(RelacionErrores), nameof(MuestrasRestantes) });
        }

        /// <summary>
        /// Same as DesactivarLinea, but with no confirmation and no check for a closed header.
        /// </summary>
        public void DesactivarLineaSilent(Guid id)
        {
            var pesada = ColLineas.FirstOrDefault(x => x.Id == id);
            pesada.MarkAsModified();

            pesada.Activa = false;
            ObjGlobal oG = new ObjGlobal(pesada);
            var resultObj = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.OP_control_pesos_linea, oG);
            if (resultObj.Estado)
                ColLineas.FirstOrDefault(x => x.Id == id).Activa = false;

            SetValidacion();
            RaisePropertiesChanged(new string[] { nameof(UltimaPesada), nameof(ColLineasActivas), nameof(PesosLineas), nameof(ColLineasActivas), nameof(Entitat), nameof(ColLineas), nameof(RelacionErrores), nameof(Tarando), nameof(NoTarando) });
        }

        /// <summary>
        /// Stamps the closing time and result and sends the header. From then on, Tarando and
        /// NoTarando are false and DesactivarLinea does nothing.
        /// </summary>
        public void CerrarPesada(bool valida)
        {
            Entitat.Fecha_cierre = DateTime.Now;
            Entitat.Correcta = valida;
            OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.OP_control_pesos_cabecera, new ObjGlobal(Entitat));
            RaisePropertiesChanged(new string[] { nameof(Tarando), nameof(NoTarando), nameof(Cerrado) });
        }

        /// <summary>
        /// Adds another OP to the header, picked from the same V_OP lookup. An OP already linked by
        /// Fk_op is not added twice. Its quantity is added to the header, for example 1000 + 500 =
        /// 1500, and the rule is then chosen for the new total.
        /// </summary>
        private void SerieOpAñadir()
        {
            Guid res;
            var consulta = new frmConsulta();
            string sql = !string.IsNullOrEmpty(SerieAñadir) ? "AND Fk_serie LIKE '%" + SerieAñadir.Replace("'", "''") + "%'" : string.Empty;
            var valor = consulta.consulta(new string[] { "Id", "Fk_serie", "Desc_serie", "Numero", "Fk_articulo", "Desc_articulo", "Cantidad", "Lote_etiqueta" }, new string[] { "Id", "Serie", "Desc. serie", "Numero", "Articulo", "Desc. articulo", "Cantidad", "Lote", "Id" }, new string[] { "Id" }, "V_OP", sql);
            if (Guid.TryParse(valor[0], out res))
            {
                SerieAñadir = valor[1];
                NumeroAñadir = valor[3].ToLong();
                IdAñadir = valor[0].ToGuid();
                if (SerieAñadir.HasValue() && NumeroAñadir > 0 && !Entitat.OP_control_pesos_ops.Any(x => x.Fk_op == IdAñadir))
                {
                    var opAsociada = new OP_control_pesos_ops();
                    opAsociada.Id = Guid.NewGuid();
                    opAsociada.Fk_op = IdAñadir;
                    opAsociada.Serie = SerieAñadir;
                    opAsociada.Numero = NumeroAñadir;
                    opAsociada.Cantidad = valor[6].ToDecimal();
                    opAsociada.Articulo = valor[4].ToString();
                    Entitat.OP_control_pesos_ops.Add(opAsociada);
                    Entitat.Cantidad = Entitat.Cantidad.ToDecimal() + opAsociada.Cantidad;
                }
                SetValidacion();
                RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();
            }
        }

        /// <summary>
        /// Raises the full set of header-related names at once, including several not declared in
        /// this class, so every binding tied to the header state re-reads.
        /// </summary>
        private void RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien()
        {
            RaisePropertiesChanged(new string[] { nameof(Entitat), nameof(Tarando), nameof(NoTarando), nameof(Guardado), nameof(Cerrado), nameof(ColLineasActivas), nameof(ErroresPeso), nameof(RelacionErrores), nameof(MuestrasRestantes), "MediaMinima", "MediaMaxima", "MediaPesadasCompletadas", "ToleranciaString", "ColorMediaCorrecta", "GenerarActivado" });
        }

        /// <summary>
        /// Subtracts the OP's quantity only if the result stays above zero. For example, 1500 − 500
        /// gives 1000, but 500 − 500 keeps 500. An entry never saved is removed with tracking
        /// paused; a stored one stays in the collection marked as deleted.
        /// </summary>
        public void BorrarAsociada(Guid id)
        {
            var asociada = Entitat.OP_control_pesos_ops.FirstOrDefault(x => x.Id == id);
            if(asociada != null)
            {
                if(Entitat.Cantidad - asociada.Cantidad > 0)
                {
                    Entitat.Cantidad -= asociada.Cantidad;
                }

                if (asociada.ChangeTracker.State != ObjectState.Added)
                {
                    asociada.MarkAsDeleted();
                }
                else
                {
                    Entitat.StopTracking();
                    Entitat.OP_control_pesos_ops.Remove(asociada);
                    Entitat.StartTracking();
                }                
                SetValidacion();
                RefrescaTodasLasMierdasDePropiedadesQueNoSeSupieronHacerBien();
            }
        }
        #endregion
    }
}
