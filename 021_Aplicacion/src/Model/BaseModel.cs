using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.SolrelorService;
using Aplicacion.EventsArgs;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Base de los modelos que trabajan con el servicio del dominio: fhw, el cliente del servicio
    /// que el modelo abre al primer uso y cierra tras cada llamada.
    /// </summary>
    public abstract partial class BaseModel
    {
        protected readonly ServicioClase fhw = new ServicioClase();

        /// <summary>El mismo cliente del servicio, con el nombre que le dan otros modelos.</summary>
        protected ServicioClase gnu
        {
            get { return fhw; }
        }

        /// <summary>Cierra el cliente del servicio al cerrar la pantalla.</summary>
        public virtual void OnClose()
        {
            fhw.Close();
        }
    }

    /// <summary>
    /// Base de los modelos de mantenimiento y de consulta: T es la entidad que se edita (Entitat) y K
    /// el tipo de las filas de la lista (ColDatos), que se llena del servicio por páginas.
    /// </summary>
    public abstract class BaseModel<T, K> : BaseModel
    {
        private FiltroBusqueda _filtro;

        /// <summary>
        /// La página que se pide a continuación. Con 0 la primera página que llega sustituye las
        /// filas de ColDatos; con otro valor se añade a ellas.
        /// </summary>
        public ushort _nPag;

        public int _nPagTotal;

        public int NumRegistros;

        /// <summary>
        /// Respuestas filtradas vacías seguidas; la búsqueda se detiene al llegar a 300, para no
        /// retroceder en fechas sin fin.
        /// </summary>
        private int cuentaBucleCero;

        public abstract T Entitat { get; }

        public abstract TipoObjeto Tipo { get; }

        public abstract ObservableCollection<K> ColDatos { get; }

        public FiltroBusqueda Filtro
        {
            get { return _filtro ?? (_filtro = new FiltroBusqueda()); }
            set { _filtro = value; }
        }
        public string _busqueda { get; set; }
        public string sqlAnd { get; set; }
        public string sqlAndScript { get; set; }
        public bool Flag_buscando { get; set; }
        public int? MesesPaginadosAForzar { get; set; }

        public delegate void Proxi_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e);

        public event Proxi_GetWPagCompleted GetWPagCompleted;

        public delegate void Proxi_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e);

        public event Proxi_GetWPagCompletedFiltrado GetWPagCompletedFiltrado;

        /// <summary>Pide la página _nPag de la búsqueda _busqueda con la condición sqlAnd.</summary>
        public void GetWPagAsync()
        {
            fhw.Proxi.GetWPagCompleted += model_GetWPagCompleted;

            if (MesesPaginadosAForzar.HasValue)
            {
                Filtro.Meses_paginados = MesesPaginadosAForzar;
            }

            fhw.Proxi.GetWPagAsync(Tipo, _nPag, _busqueda, sqlAnd);
        }

        public int GetNumPages()
        {
            _nPagTotal = fhw.Proxi.GetWNumPages(Tipo, _busqueda, sqlAnd);
            fhw.Close();

            return _nPagTotal;
        }

        /// <summary>
        /// Añade la página que llega y pide la siguiente hasta que el servicio devuelve una lista
        /// vacía; avisa a los suscriptores tras cada página.
        /// </summary>
        public virtual void model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            fhw.Proxi.GetWPagCompleted -= model_GetWPagCompleted;
            fhw.Close();
            var list = e.Result.DeSerializa<List<K>>();

            if (list != null && list.Any())
            {
                if (_nPag == 0)
                {
                    ColDatos.Clear();
                }
                ColDatos.AddRange(list);

                _nPag++;
                GetWPagAsync();
            }
            else
            {
                _nPag = 0;
            }

            if (GetWPagCompleted != null) GetWPagCompleted(sender, e);
        }

        /// <summary>
        /// El número de registros de la búsqueda filtrada; la búsqueda sigue mientras ColDatos
        /// tiene menos.
        /// </summary>
        public int GetNumRegistrosFiltrado()
        {
            NumRegistros = fhw.Proxi.GetNumRegistrosFiltrado(Tipo, Filtro.ToFiltroBusquedaServicio());
            fhw.Close();

            return NumRegistros;
        }

        /// <summary>Empieza una búsqueda filtrada desde la fecha final del filtro hacia atrás.</summary>
        public void GetWPagAsyncFiltrado()
        {
            Flag_buscando = true;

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

            fhw.Proxi.GetPagFiltradoCompleted += WPagCompletedFiltrado;
            fhw.Proxi.GetPagFiltradoAsync(Tipo, Filtro.ToFiltroBusquedaServicio());
            Filtro.NPag++;
        }

        private void WPagCompletedFiltrado(object sender, GetPagFiltradoCompletedEventArgs e)
        {
            fhw.Proxi.GetPagFiltradoCompleted -= WPagCompletedFiltrado;
            fhw.Close();

            if (Flag_buscando)
            {
                var list = e.Result.DeSerializa<List<K>>();
                var closeWindow = new BooleanEventArgs(false);
                if (list != null && list.Any())
                {
                    if (_nPag == 0)
                    {
                        ColDatos.Clear();
                    }
                    ColDatos.AddRange(list.ToList());
                    _nPag += (ushort)list.Count();
                }
                else
                {
                    cuentaBucleCero++;
                }

                if (ComprobarSeguirBuscandoYAsignarFechaUltimaPagina(list != null && list.Any()))
                {
                    closeWindow.VariableBooleana = true;
                    GetWPagFiltradoAsyncInterna();
                }
                if (GetWPagCompletedFiltrado != null) GetWPagCompletedFiltrado(sender, closeWindow);
            }
        }

        /// <summary>
        /// Cierto cuando hay que pedir otra página; mueve la fecha de la página siguiente. Para al
        /// tener todos los registros, tras 300 respuestas vacías, cerca de la fecha mínima de SQL o
        /// al pasar FechaInicio.
        /// </summary>
        private bool ComprobarSeguirBuscandoYAsignarFechaUltimaPagina(bool HanVenidoDatos)
        {
            var meses = Filtro.Meses_paginados ?? 3;
            var isValid = false;
            if (ColDatos != null && ColDatos.Count < NumRegistros && cuentaBucleCero < 300)
            {
                if (HanVenidoDatos)
                {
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
            Flag_buscando = false;
        }

        /// <summary>
        /// La fecha desde la que empieza la página filtrada siguiente, según los datos cargados; el
        /// modelo de cada documento la da.
        /// </summary>
        protected virtual Nullable<DateTime> DoGetFechaBeforeFiltro()
        {
            return null;
        }

        /// <summary>
        /// Suelta los avisos de las respuestas pendientes, para que una respuesta tardía no llene una
        /// pantalla cerrada.
        /// </summary>
        public override void OnClose()
        {
            fhw.Proxi.GetWPagCompleted -= model_GetWPagCompleted;
            fhw.Proxi.GetPagFiltradoCompleted -= WPagCompletedFiltrado;
            base.OnClose();

            if (ColDatos != null) ColDatos.Clear();
        }
    }
}
