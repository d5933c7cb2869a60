/*
 * Manages Tipos_movimientos records for an ISeries view, with data and service calls handled by a
 * TiposMovimientosModel the presenter creates and later releases. A search clears the list, resets
 * the model's page counter and extra filter, sizes the page controls and starts an asynchronous
 * load. Completion of each load reports the model's page counter to the view.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class TiposMovimientosPresenter : BaseControlPresenter<ISeries>
    {
        private TiposMovimientosModel _model;

        public Tipos_movimientos Entitat
        {
            get { return this._model.Entitat; }
        }

        public ObservableCollection<Tipos_movimientos> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        public TiposMovimientosPresenter(ISeries view)
            : base(view)
        {

            this._model = new TiposMovimientosModel();
            this._model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        /// <summary>
        /// Event arguments are ignored; only the model's current page number reaches the view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }

        #region Metodos Base
        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;
            // Pages are counted after the search text and filter are reset, so the total reflects
            // the new search.
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
            this._model.GetWPagAsync();
        }

        public void NuevoDato()
        {
            this._model.NuevoDato();
        }
        /// <summary>
        /// A second creation path kept apart from NuevoDato; each calls its own model method.
        /// </summary>
        public void NuevoDatoTotal()
        {
            this._model.NuevoDatoTotal();
        }

        public void Guardar()
        {
            this._model.Guardar();
        }

 
        public void BorrarDato()
        {
            this._model.BorrarDato();
        }

        public void OnClose()
        {
            // After this call _model is null, so any further method here throws
            // NullReferenceException.
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion
    }
}
