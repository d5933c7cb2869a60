/*
 * Loads a service-side collection into ColDatos one reply at a time, in one of two ways.
 * GetWPagAsync asks for page after page by number. GetWPagAsyncFiltrado walks Filtro back through
 * date windows. Each asynchronous call subscribes its completion handler just before sending and
 * unsubscribes when the reply arrives, so each reply starts at most one further request. The
 * filtered walk shares Filtro, _nPag, NumRegistros and cuentaBucleCero across replies. It
 * continues only while fewer items than NumRegistros are loaded, so GetNumRegistrosFiltrado has to
 * run first. Subclasses supply Tipo, ColDatos and, optionally, the date hook
 * DoGetFechaBeforeFiltro.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.SolrelorService;
using Aplicacion.EventsArgs;
using Globales;
using CalreNix;

namespace Aplicacion.Model
{
    /// <summary>
    /// T is not used in this class; K is the item type that replies are deserialized into.
    /// </summary>
    public abstract class BaseModelDto<T, K>
    {
        private FiltroBusqueda _filtro;
        protected readonly ServicioClase Servicio = new ServicioClase();

        /// <summary>
        /// Page number sent by GetWPagAsync. In the filtered walk it instead counts items received,
        /// and 0 there means the next reply replaces ColDatos instead of appending.
        /// </summary>
        public ushort _nPag;
        
        public int _nPagTotal;
        
        /// <summary>
        /// Target item count for the filtered walk. If it is 0, the walk stops after the first
        /// reply.
        /// </summary>
        public int NumRegistros;
        /// <summary>
        /// Counts empty replies in the current filtered walk. At 300 the walk stops.
        /// </summary>
        private int cuentaBucleCero;

        protected BaseModelDto()
        {
        }
        public abstract TipoObjeto Tipo { get; }

        public abstract ObservableCollection<K> ColDatos { get; }

        public FiltroBusqueda Filtro
        {
            // Created lazily, so Filtro is never null unless a caller assigns null.
            get { return _filtro ?? (_filtro = new FiltroBusqueda()); }
            set { _filtro = value; }
        }
        public string _busqueda { get; set; }
        public string sqlAnd { get; set; }
        public string sqlAndScript { get; set; }
        public bool Flag_buscando { get;  set; }
        /// <summary>
        /// When set, this is copied into Filtro.Meses_paginados before every request, overriding
        /// whatever the filter held.
        /// </summary>
        public int? MesesPaginadosAForzar { get; set; }

        public void GetWPagAsync()
        {
            // Subscribed on every call and removed in the handler, so exactly one subscription
            // exists per pending request.
            Servicio.Proxi.GetWPagCompleted += model_GetWPagCompleted;
            
            if (MesesPaginadosAForzar.HasValue)
            {
                Filtro.Meses_paginados = MesesPaginadosAForzar;
            }
            
            Servicio.Proxi.GetWPagAsync(Tipo, _nPag, _busqueda, sqlAnd);
        }
        public int GetNumPages()
        {
            _nPagTotal = Servicio.Proxi.GetWNumPages(Tipo, _busqueda, sqlAnd);
            Servicio.Close();

            return _nPagTotal;
        }

        public delegate void Proxi_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e);

        public event Proxi_GetWPagCompleted GetWPagCompleted;

        public delegate void Proxi_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e);

        public event Proxi_GetWPagCompletedFiltrado GetWPagCompletedFiltrado;

        public virtual void model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            // Unsubscribe before anything else, because the recursive GetWPagAsync below
            // subscribes again.
            Servicio.Proxi.GetWPagCompleted -= model_GetWPagCompleted;
            Servicio.Close();
            // An error or a cancellation is treated like an empty page: paging ends and _nPag
            // returns to 0.
            var list = (e.Error == null && !e.Cancelled) ? e.Result.DeSerializa<List<K>>() : null;

            if (list != null && list.Any())
            {
                // Page 0 starts a fresh load, so any earlier contents are dropped. Later pages
                // append.
                if (_nPag == 0)
                {
                    ColDatos.Clear();
                    ColDatos.AddRange(list);
                }
                else
                {
                    ColDatos.AddRange(list);
                }

                _nPag++;
                // Chains the next page. The loop ends at the first empty or failed reply.
                GetWPagAsync();
            }
            else
            {
                _nPag = 0;
            }

            // Raised after every reply, including intermediate pages, and after the next request
            // has already been sent.
            if (GetWPagCompleted != null) GetWPagCompleted(sender, e);
        }

        public int GetNumRegistrosFiltrado()
        {
            NumRegistros = Servicio.Proxi.GetNumRegistrosFiltrado(Tipo, Filtro.ToFiltroBusquedaServicio());
            Servicio.Close();

            return NumRegistros;
        }

        public void GetWPagAsyncFiltrado()
        {
            Flag_buscando = true;

            // Clearing FechaUltimaPagina makes the first empty reply anchor the window at FechaFin
            // or today.
            Filtro.FechaUltimaPagina = null;
            Filtro.NPag = 0;

            if (MesesPaginadosAForzar.HasValue)
            {
                Filtro.Meses_paginados = MesesPaginadosAForzar;
            }

            _nPag = 0;
            
            cuentaBucleCero = 0;
            GetWPagFiltradoAsyncInterna();
        }

        private void GetWPagFiltradoAsyncInterna()
        {
            if (MesesPaginadosAForzar.HasValue)
            {
                Filtro.Meses_paginados = MesesPaginadosAForzar;
            }

            Servicio.Proxi.GetPagFiltradoCompleted += WPagCompletedFiltrado;
            // The filter is converted before NPag is incremented, so this request carries the
            // current page and the next one carries current plus one.
            Servicio.Proxi.GetPagFiltradoAsync(Tipo, Filtro.ToFiltroBusquedaServicio());
            Filtro.NPag++;
        }

        private void WPagCompletedFiltrado(object sender, GetPagFiltradoCompletedEventArgs e)
        {
            Servicio.Proxi.GetPagFiltradoCompleted -= WPagCompletedFiltrado;
            Servicio.Close();

            // Once CancelarBusqueda has cleared the flag, a late reply is dropped without touching
            // ColDatos or raising the event.
            if (Flag_buscando)
            {
                if (e.Error != null || e.Cancelled)
                {
                    Flag_buscando = false;
                    if (GetWPagCompletedFiltrado != null) GetWPagCompletedFiltrado(sender, new BooleanEventArgs(false));
                    return;
                }
                var list = e.Result.DeSerializa<List<K>>();
                var closeWindow = new BooleanEventArgs(false);
                if (list != null && list.Any())
                {
                    if (_nPag == 0)
                    {
                        ColDatos.Clear();
                        ColDatos.AddRange(list.ToList());
                    }
                    else
                    {
                        ColDatos.AddRange(list.ToList());
                    }
                    // Advances by the number of items, not by one. After replies of 50 and 30
                    // items, _nPag is 80.
                    _nPag += (ushort)list.Count();
                }
                else
                {
                    cuentaBucleCero++;
                }

                if (ComprobarSeguirBuscandoYAsignarFechaUltimaPagina(list != null && list.Any()))
                {
                    closeWindow.VariableBooleana = true;
                    // The next request is sent before listeners hear of this reply;
                    // VariableBooleana true tells them more is on the way.
                    GetWPagFiltradoAsyncInterna();
                }
                if (GetWPagCompletedFiltrado != null) GetWPagCompletedFiltrado(sender, closeWindow);
            }
        }
        
        private bool ComprobarSeguirBuscandoYAsignarFechaUltimaPagina(bool HanVenidoDatos)
        {
            // Months to step back per empty reply; the default is 3.
            var meses = Filtro.Meses_paginados ?? 3;
            var isValid = false;
            // Both limits are checked before any date is changed, so a stop leaves
            // FechaUltimaPagina as it was.
            if (ColDatos != null && ColDatos.Count < NumRegistros && cuentaBucleCero < 300)
            {
                if (HanVenidoDatos)
                {
                    // After data arrives, the subclass hook chooses the next window end. The base
                    // hook returns null, which makes the next empty reply restart from FechaFin or
                    // today.
                    Filtro.FechaUltimaPagina = DoGetFechaBeforeFiltro();
                    isValid = true;
                }
                else
                {
                    if (!Filtro.FechaUltimaPagina.HasValue)
                    {
                        Filtro.FechaUltimaPagina = Filtro.FechaFin ?? DateTime.Today;
                        isValid = true;
                    }
                    else if (Filtro.FechaUltimaPagina > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(meses))
                    {
                        // Stepping back stops at FechaInicio and near SqlDateTime.MinValue, which
                        // keeps the date valid for SQL. With meses 3, each empty reply moves the
                        // window three months earlier.
                        if ((!Filtro.FechaInicio.HasValue) || (Filtro.FechaUltimaPagina > Filtro.FechaInicio))
                        {
                            Filtro.FechaUltimaPagina = (Filtro.FechaUltimaPagina ?? DateTime.Now).AddMonths(-meses);
                            isValid = true;
                        }
                    }
                }
            }
            return isValid;
        }
              
        public void CancelarBusqueda()
        {
            // Only marks the walk as stopped; a request already sent still completes and is
            // ignored in WPagCompletedFiltrado.
            Flag_buscando = false;
        }

        protected virtual Nullable<DateTime> DoGetFechaBeforeFiltro()
        {
            // Base behaviour: no anchor date after a page with data.
            return null;
        }
        
        public void OnClose()
        {
            // Detaching both handlers stops a pending reply from refilling the list after it is
            // cleared.
            Servicio.Proxi.GetWPagCompleted -= model_GetWPagCompleted;
            Servicio.Proxi.GetPagFiltradoCompleted -= WPagCompletedFiltrado;

            ColDatos.Clear();
        }
    }
}
