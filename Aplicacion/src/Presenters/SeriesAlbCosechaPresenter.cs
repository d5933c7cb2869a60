/*
 * Presents Series_albaranes_liq records, exposing the record being edited as SerieAlbCompra and
 * the rows found as ColDatos, both read from a SeriesAlbCosechaModel. View actions are forwarded
 * to the model without extra logic. Searching restarts the model's paging and the asynchronous
 * completion handler reports the page reached to the view.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class SeriesAlbCosechaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesAlbCosechaModel _model;

        /// <summary>
        /// Returns the model's Entitat; no separate copy is kept here.
        /// </summary>
        public Series_albaranes_liq SerieAlbCompra
        {
            get { return this._model.Entitat; }
        }

        public ObservableCollection<Series_albaranes_liq> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        public SeriesAlbCosechaPresenter(IMantenimientos view)
            : base(view)
        {
            this._model = new SeriesAlbCosechaModel();
            this._model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }

        #region Metodos Base
        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            // The list is emptied and the model's page counter set to 0 before the fetch, so the
            // first page returned starts a fresh list.
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
            // Returns before data arrives; rows appear later, and the page indicator is updated in
            // the completion handler.
            this._model.GetWPagAsync();
        }

        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        public void Guardar()
        {
            this._model.Guardar();
        }

 
        public void BorrarDato()
        {
            this._model.BorrarDato();
        }

        public void RefreshEntity(string codigo)
        {
            // Reload uses a string key, passed unchanged to the model.
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion
    }
}
