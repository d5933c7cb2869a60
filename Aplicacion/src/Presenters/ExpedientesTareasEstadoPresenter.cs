/*
 * Presents a paged view of task-state rows for expedientes, with a FiltroBusqueda held in the
 * model. BusquedaTotal resets the text and page state but leaves Filtro as it is.
 * GetWPagAsyncFiltrado and GetNumRegistrosFiltrado hand off to the model, which also owns Filtro,
 * so a filter set through this presenter is the one those calls see. Page completions update the
 * view's page indicator through the subscribed handler until OnClose removes it.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class ExpedientesTareasEstadoPresenter : BaseControlPresenter<IMantenimientos>
    {
        ExpedienteTareasEstadoModel _model;

        /// <summary>
        /// Getter and setter pass straight to the model; the presenter keeps no copy of its own.
        /// </summary>
        public FiltroBusqueda Filtro
        {
            get
            {
                return this._model.Filtro;
            }
            set
            {
                this._model.Filtro = value;
            }
        }

      
        public ObservableCollection<V_ExpedientesTareasEstado> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }
      

        #region "Constructor"


        public ExpedientesTareasEstadoPresenter(IMantenimientos view)
            : base(view)
        {
            this._model = new ExpedienteTareasEstadoModel();
            this._model.GetWPagCompleted += new BaseModel<V_ExpedientesTareasEstado, V_ExpedientesTareasEstado>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }


        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }
        #endregion


        public void BusquedaTotal(string busqueda)
        {
            // Only the search text, page counter and sqlAnd are reset; Filtro is left untouched.
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(this._nPags, this._nPag);
            this._model.GetWPagAsync();
        }

        public void OnClose()
        {
            this._model.GetWPagCompleted -= new BaseModel<V_ExpedientesTareasEstado, V_ExpedientesTareasEstado>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }


        #region "Etiquetas"

        public void GetWPagAsyncFiltrado()
        {
            // Unlike BusquedaTotal, this method does not itself clear ColDatos or reset any page
            // state before calling the model.
            this._model.GetWPagAsyncFiltrado();
        }
        /// <summary>
        /// Devuelve el número de registros, con el filtro aplicado, para ejecutar acciones.
        /// </summary>
        /// <returns></returns>
        public int GetNumRegistrosFiltrado()
        {
            return this._model.GetNumRegistrosFiltrado();            
        }
        #endregion
    }
}
