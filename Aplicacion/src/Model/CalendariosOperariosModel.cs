/*
 * Holds one worker's yearly calendar (Calendarios_operarios) for editing, plus the search list,
 * the per-profile summary and the year's clock-ins shown beside it. Entitat is replaced only by
 * NuevoDato, RefreshEntity and RefreshNewEntity, and each starts change tracking on the new
 * object. The two refresh methods also reload ListFichajes. Saving, deleting and the duplicate
 * check go through the gnu proxy, and their outcomes are reported through LiteralManager messages
 * rather than return values. Views stay in sync through PropertyChanged, which has to be raised by
 * hand for computed members such as imgAvisoVisible and for Entitat, since Entitat has no setter.
 */
using System;
using CalreNix;
using System.Collections.ObjectModel;
using Aplicacion.ViewModel;
using Globales;
using BelteFen;
using System.Linq;
using Aplicacion.Extensions;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using SolrelorUOWCore;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.ServiceModel;
using SolrelorUOWCore.DTO;
using Infragistics.Reporting;
using System.Windows.Media;
using System.Runtime.CompilerServices;
using Aplicacion.Views;

namespace Aplicacion.Model
{
    public class CalendariosOperariosModel : BaseModel<Calendarios_operarios, V_CalendariosOperarios>, INotifyPropertyChanged
    {
        private V_CalendariosOperarios _RegEditado;
        /// <summary>
        /// Registpo que estamos editando para mostrar los datos del resumen en la cabecera de la jornada editada
        /// </summary>
        public V_CalendariosOperarios RegEditado
        {
            // Assigning a new value raises PropertyChanged for RegEditado, so the summary header
            // bound to it redraws with the newly edited day.
            get { return _RegEditado; }
            set
            {
                _RegEditado = value;
                OnPropertyChanged(nameof(RegEditado));
            }
        }
        private Perfiles_jornadasDto _perfilJornadaSeleccionado = new Perfiles_jornadasDto();
        public Perfiles_jornadasDto PerfilJornadaSeleccionado
        {
            get { return _perfilJornadaSeleccionado; }
            set
            {
                _perfilJornadaSeleccionado = value;
                OnPropertyChanged(nameof(PerfilJornadaSeleccionado));
            }
        }
        private ObservableCollection<Dto_perfiles> _ListPerfilesResumen = new ObservableCollection<Dto_perfiles>();
        public ObservableCollection<Dto_perfiles> ListPerfilesResumen
        {
            get { return _ListPerfilesResumen; }
            set
            {
                _ListPerfilesResumen = value;
                OnPropertyChanged(nameof(ListPerfilesResumen));
            }
        }
        private ObservableCollection<V_Fichajes> _ListFichajes = new ObservableCollection<V_Fichajes>();
        public ObservableCollection<V_Fichajes> ListFichajes
        {
            get { return _ListFichajes; }
            set
            {
                _ListFichajes = value;
                OnPropertyChanged(nameof(ListFichajes));
            }
        }
        private ObservableCollection<V_Fichajes> _ListFichajesFiltrados = new ObservableCollection<V_Fichajes>();
        public ObservableCollection<V_Fichajes> ListFichajesFiltrados
        {
            get { return _ListFichajesFiltrados; }
            set
            {
                _ListFichajesFiltrados = value;
                OnPropertyChanged(nameof(ListFichajesFiltrados));
            }
        }
        private Calendarios_operarios _Entitat;
        /// <summary>
        /// Read-only for callers; the backing field is swapped only inside this class, which then
        /// raises the Entitat notification itself.
        /// </summary>
        public override Calendarios_operarios Entitat
        {
            get
            {
                return _Entitat;
            }
        }

        /// <summary>
        /// Guarda si en la grabación de alguna de las asignaciones del driver PIMFD esta con el botón Shift + se realiza la misma grabacion de la linea en 
        /// todo el mes y año correspondiente.
        /// </summary>
        public Boolean ShiftPressed
        {
            get { return _ShiftPressed; }
            set
            {
                _ShiftPressed = value;
                OnPropertyChanged(nameof(ShiftPressed));
            }
        }
        private Boolean _ShiftPressed;
        /// <summary>
        /// Visibilidad del elemento de cabecera de si tiene notas internas para el operario
        /// </summary>
        public System.Windows.Visibility imgAvisoVisible
        {
            // Hidden rather than Collapsed, so the warning icon keeps its space in the header.
            // Null or empty notes both hide it.
            get
            {
                if (Entitat == null)
                {
                    return System.Windows.Visibility.Hidden;
                }
                else if (Entitat.Notas.HasValue() == false)
                {
                    return System.Windows.Visibility.Hidden;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }
        public CalendarioOperariosViewModel Calendario = new CalendarioOperariosViewModel();
        private GridCalendario _CalendarioGrid= new GridCalendario();
        public GridCalendario CalendarioGrid
        {
            get { return _CalendarioGrid; }
            set
            {
                _CalendarioGrid = value;
                OnPropertyChanged(nameof(CalendarioGrid));
            }
        }
        /// <summary>
        /// Filled with every visitor once, in the constructor, so each new model costs one service
        /// call.
        /// </summary>
        private List<Visitante> _visitantes = new List<Visitante>();
        public CalendariosOperariosModel() : base()
        {
            // The collection instance is created once and later cleared and refilled, never
            // replaced, so views bound to ColDatos keep receiving change notifications.
            _colDatos = new ObservableCollection<V_CalendariosOperarios>();
            _visitantes = OAS.Servicio.Proxi.Visitante_GetAll_AutoClose();
        }
        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.V_CalendariosOperarios;
            }
        }
        public override ObservableCollection<V_CalendariosOperarios> ColDatos
        {
            get { return _colDatos; }
        }
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.FechaFiltrar);
        }

        #region OnPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string prop)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(prop));

        }
        #endregion OnPropertyChanged
        /// <summary>
        /// Adds one error for each failed rule and then reports success only if LiteralManager
        /// holds no errors at all. An error already queued by other code therefore also makes this
        /// return false. Entitat must not be null.
        /// </summary>
        public bool ValidateData()
        {
            if (Entitat.Fk_operario == null) Aplicacion.Extensions.LiteralManager.LiteralList.AddError("No se ha seleccionado operario.");
            if (!Entitat.Anyo.HasValue) Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Indique un año");
            
            // Asks the server about duplicates only for a calendar that is not yet saved; see
            // ComprobacionNuevoExistentePuedeContinuar.
            if (!ComprobacionNuevoExistentePuedeContinuar()) Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Ya existe un calendario para el operario/año.");
            
            return !Aplicacion.Extensions.LiteralManager.HasErrors();
        }
        public void Guardar()
        {
            try
            {
               ObjGlobal ObjG = new ObjGlobal(Entitat);
                // The server reads the change-tracking state carried by the entity to decide
                // whether to insert or update.
                ObjGlobal Return = gnu.ProxiUpdateObjetoGlobal(TipoObjeto.Calendarios_operarios, ObjG);

                if (Return.Estado)
                {
                    LiteralManager.LiteralList.Add("Guardado correctamente");
                    // On success the calendar is reloaded by Id, so lines and clock-ins come back
                    // as the server stored them and tracking restarts on the fresh copy.
                    RefreshEntity(Entitat.Id);
                }
                else
                {
                    LiteralManager.LiteralList.Add(Return.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception ex)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.Add(ex.Message.ToString(), TypeLiteralEnum.Error);
                gnu.Proxi.Abort(); //si llega aquí, NO se han guardado los datos pendientes de guardar
            }
            // Raised on success and on failure alike, so the view always rebinds to whatever
            // Entitat now is.
            OnPropertyChanged(nameof(Entitat));
        }
        public void NuevoDato()
        {
            _Entitat = null;
            // A fresh Guid is assigned on the client, so the record already has its key before its
            // first save.
            _Entitat = new Calendarios_operarios()
            {
                Id = Guid.NewGuid(),
            };
            // Tracking starts only after the initial values are set, so the new calendar begins in
            // its initial tracked state and is not marked as modified.
            Entitat.StartTracking();
            RaisePropertiesChanged(new string[]
            {
                nameof(Entitat)
            });
        }
        public void BorrarDato()
        {
            try
            {
                // The state is kept so that a rejected delete can put the entity back, and a later
                // save will not send it as Deleted.
                var estadoPrevio = Entitat.ChangeTracker.State;
                Entitat.MarkAsDeleted();
                ObjGlobal ObjG = new ObjGlobal(Entitat);
                ObjGlobal Return = gnu.ProxiDeleteObjetoGlobal(TipoObjeto.Calendarios_operarios, ObjG);

                if (Return.Estado)
                {
                    LiteralManager.LiteralList.Add(Return.Mensaje, TypeLiteralEnum.Info);
                    // The row is removed from the search list only if it is present; a calendar
                    // that was never listed is skipped. Afterwards NuevoDato leaves a blank
                    // calendar in the editor.
                    if (ColDatos.Any(x => x.Id == Entitat.Id))
                    {
                        ColDatos.Remove(ColDatos.First(x => x.Id == Entitat.Id));
                    }
                    NuevoDato();
                }
                else
                {
                    Entitat.ChangeTracker.State = estadoPrevio;
                    LiteralManager.LiteralList.Add(Return.Mensaje, TypeLiteralEnum.Error);
                }
            }
            catch (Exception)
            {
                // If the entity is still marked Deleted after a failure, it is reloaded from the
                // server to drop that mark, and then the exception is passed on to the caller.
                if (Entitat != null && Entitat.ChangeTracker.State == ObjectState.Deleted)
                {
                    RefreshEntity(Entitat.Id);
                }
                throw;
            }
        }
        public void RaisePropertiesChanged(string[] properties)
        {
            // With no subscribers the loop is skipped entirely.
            var pc = PropertyChanged;
            if (pc != null)
            {
                foreach (var p in properties)
                {
                    OnPropertyChanged(p);
                }
            }
        }
        public void SalidaVisita(Visita item)
        {
            // Stamps the client's current time as the visit's exit time and sends the update. The
            // returned result is ignored.
            item.Fecha_salida = DateTime.Now;
            OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Visita, new ObjGlobal(item));
        }
        public void RefreshEntity(Guid id)
        {
            _Entitat = null;
            // Loads the calendar with its related data, and RefrescaFichajes then reloads the
            // clock-ins for the same worker and year.
            _Entitat = gnu.Proxi.Calendarios_operarios_GetByIdIncludes_AutoClose(id);
            Entitat.StartTracking();
            RefrescaFichajes();
        }
        public void Busqueda(string strOperario)
        {
            // Only the worker key is set on the filter, so the result is every calendar row for
            // that worker.
            FiltroBusquedaServicio FiltroBusqueda = new FiltroBusquedaServicio();
            FiltroBusqueda.Fk_operario = strOperario;

            _colDatos.Clear();
            _colDatos.AddRange(OAS.Servicio.Proxi.GetPagFiltrado(TipoObjeto.V_CalendariosOperarios, FiltroBusqueda).DeSerializa<ObservableCollection<V_CalendariosOperarios>>());
        }
        public void RefrescaListPerfilesResumen()
        {
            // The summary is rebuilt from scratch: one row per distinct Fk_perfil_jornada among
            // the calendar's lines.
            ListPerfilesResumen.Clear();
            Condicion NotaFactura = new Condicion();
            NotaFactura.AuxStr = _Entitat.Fk_operario;
            NotaFactura.Año = _Entitat.Anyo;
            ObjGlobal ObjG = gnu.ProxiOperacionesEspeciales(OperacionEspecial.V_PerfilesTrabajadoOperReal_Consulta, new ObjGlobal(NotaFactura));
            List<DTO_V_PerfilesTrabajadoReal> colPerfilesTrabTrabajados = new List<DTO_V_PerfilesTrabajadoReal>();
            // If the query fails, the list of real worked time stays empty, and the worked days
            // and hours are left unset on every row.
            if (ObjG.Estado)
            {
                colPerfilesTrabTrabajados = ObjG.DeSerializa<List<DTO_V_PerfilesTrabajadoReal>>();
            }
            
            foreach (var grp in _Entitat.Calendarios_operarios_lineas.GroupBy(x => x.Fk_perfil_jornada))
            {
                Dto_perfiles PerEnc = new Dto_perfiles();
                PerEnc.Fk_perfil = grp.Key;
                var perf = OAS.colPerfilesJornadasCP.FirstOrDefault(x => x.Id == PerEnc.Fk_perfil);
                PerEnc.Descripcion = perf.Descripcion;
                PerEnc.Color = perf.Color_referencia;
                // Hours from the profile's segments are multiplied by the number of days using
                // that profile. For example, segments totalling 7.5 h across 20 days give 150.
                PerEnc.Horas_efectivas = perf.Perfiles_jornadas_tramos.Sum(x => x.Horas_efectivas) * grp.Count();
                //Para perfiles de jornada especial, no consideramos las horas fuera de los no laborables
                if (perf.Tipo_perfil == (int)TipoPerfilJornada.TiempoEspecial)
                {
                    //calculamos el agregado de las lineas de desglose de tiempos (dias) del perfil
                    PerEnc.Horas_efectivas_no_laborables = perf.Perfiles_jornadas_tramos.Sum(x => x.Horas_efectivas) * grp.Count();

                }
                else
                {
                    // Only profiles that are not of the special-time type add to the working-day
                    // hours and working days. Special-time profiles add to
                    // Horas_efectivas_no_laborables instead.
                    PerEnc.Horas_efectivas_laborables = perf.Perfiles_jornadas_tramos.Sum(x => x.Horas_efectivas) * grp.Count();
                    PerEnc.Dias_efectivos_laborables = perf.Perfiles_jornadas_tramos.Sum(x => x.Dias_efectivos) * grp.Count();
                }
                PerEnc.Dias = grp.Count();
                // Days whose date has already passed count as elapsed, and the rest count as
                // pending. For example, 20 days with 12 on or before now leaves 8 pending.
                PerEnc.Dias_hasta_hoy = grp.Where(x => x.Fecha <= DateTime.Now).Count();
                PerEnc.Dias_pendientes = PerEnc.Dias - PerEnc.Dias_hasta_hoy;
                PerEnc.DescTipoJornada = EnumColecciones.colTipoJornada.FirstOrDefault(x => x.byteCodigo == perf.Tipo_perfil)?.Descripcion;
                // Real worked days and hours are matched to the row by profile key; a profile with
                // no match keeps them null.
                var PerTraByOp = colPerfilesTrabTrabajados.FirstOrDefault(x => x.Fk_perfil_jornada == PerEnc.Fk_perfil);
                if (PerTraByOp!=null)
                {
                    PerEnc.Dias_trabajados = PerTraByOp.Dias_trabajados;
                    PerEnc.Horas_trabajadas = PerTraByOp.Horas_reales_trabajadas;
                }
                ListPerfilesResumen.Add(PerEnc);
            }
        }
        private ObservableCollection<V_CalendariosOperarios> _colDatos;
        /// <summary>
        /// Comprobacion de si existe un calendario del operario para el año, si no se cumple se devuelve true y se puede continuar y guardar
        /// </summary>
        public bool ComprobacionNuevoExistentePuedeContinuar()
        {
            // Only an unsaved (Added) calendar that has both a worker and a year is checked
            // against the server. In every other case, including a failed query, the method
            // returns true.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                if (Entitat.Fk_operario.HasValue())
                {
                    if (Entitat.Anyo.HasValue)
                    {
                        Condicion NotaFactura = new Condicion();
                        NotaFactura.AuxStr = Entitat.Fk_operario;
                        NotaFactura.Año = Entitat.Anyo;
                        ObjGlobal ObjG = gnu.ProxiOperacionesEspeciales(OperacionEspecial.CalendarioAñoOperExiste, new ObjGlobal(NotaFactura));
                        if (ObjG.Estado)
                        {
                            if (ObjG.DeSerializa<Boolean>() == true)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Loads an existing calendar and turns it into an unsaved copy. It gets a new Id and no
        /// worker, and the header and every line are marked Added. A save after this inserts new
        /// rows and leaves the source calendar unchanged.
        /// </summary>
        public void RefreshNewEntity(Guid id)
        {
            _Entitat = null;
            _Entitat = gnu.Proxi.Calendarios_operarios_GetByIdIncludes_AutoClose(id);
            // Tracking is stopped while the keys are rewritten, and MarkAsAdded sets the state
            // explicitly, so the Id changes are not recorded as edits to the existing rows.
            _Entitat.StopTracking();
            _Entitat.Id = Guid.NewGuid();
            _Entitat.Fk_operario = null;
            _Entitat.MarkAsAdded();
            foreach (var item in _Entitat.Calendarios_operarios_lineas)
            {
                item.StopTracking();
                item.MarkAsAdded();
                item.Id = Guid.NewGuid();
                // Each line is pointed at the new header Id; otherwise the copied lines would
                // still refer to the source calendar.
                item.Fk_cabecera = _Entitat.Id;
                item.StartTracking();
            }
            Entitat.StartTracking();
            RefrescaFichajes();
        }
        public void RefrescaFichajes()
        {
            // Clock-ins are queried by the calendar's worker and year. After RefreshNewEntity the
            // worker is null, and that null is what the query receives.
            Condicion Filtro = new Condicion();
            Filtro.AuxStr = Entitat.Fk_operario;
            Filtro.Año = Entitat.Anyo;
            // The list is cleared before the query, so a failed query leaves it empty rather than
            // holding the previous worker's entries.
            ListFichajes.Clear();
            ObjGlobal ObjG = gnu.ProxiOperacionesEspeciales(OperacionEspecial.VisputarFichajesPorTrabajadorAnyo, new ObjGlobal(Filtro));
            if (ObjG.Estado)
            {
                ListFichajes.AddRange(ObjG.DeSerializa<List<V_Fichajes>>());
            }
        }
        public void RefrescaGometNotes()
        {
            // imgAvisoVisible is computed from Entitat.Notas and has no setter, so editing the
            // notes must be followed by this call for the icon to update.
            OnPropertyChanged(nameof(imgAvisoVisible));
        }
    }
    /// <summary>
    /// Posiblemente este es el DTO que finalmente se v a usar
    /// </summary>
    public class Dto_perfiles
    {
        public String Fk_perfil { get; set; }
        public String Descripcion { get; set; }
        public decimal? Horas_efectivas { get; set; }
        public decimal? Dias_efectivos_laborables { get; set; }
        
        //Nuevos contadores por perfiles
        public decimal? Horas_efectivas_laborables { get; set; }
        public decimal? Horas_efectivas_no_laborables { get; set; }
        public String Color { get; set; }
        public int? Dias { get; set; }
        public int? Dias_hasta_hoy { get; set; }
        public int? Dias_pendientes { get; set; }
        public String DescTipoJornada { get; set; }
        public int? Dias_trabajados { get; set; }
        public Decimal? Horas_trabajadas { get; set; }
    }
}
