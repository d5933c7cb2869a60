/*
 * Maintains Series_hojas_carga records, exposing the current one as Serie and the list as
 * ColDatos, both read from a SeriesHojasCargaModel. New, save and delete go straight to the model.
 * Searching resets the model's paging, sizes the page controls from GetNumPages and starts an
 * asynchronous load that reports its page on completion.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;

namespace Aplicacion.Presenters
{
    class SeriesHojasCargaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesHojasCargaModel _model;

        public Series_hojas_carga Serie
        {
            get { return _model.Entitat; }
        }
        public ObservableCollection<Series_hojas_carga> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public SeriesHojasCargaPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new SeriesHojasCargaModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        /// <summary>
        /// Shows the page number held by the model once a fetch completes.
        /// </summary>
        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(this._model._nPag);
        }

        #region Metodos Base
        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;
            // The total must be known before the view decides which page controls to show, so it
            // is computed before the asynchronous load.
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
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

        public void OnClose()
        {
            // Detaching the handler first stops a late completion from touching the view after
            // close.
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion
    }
}
