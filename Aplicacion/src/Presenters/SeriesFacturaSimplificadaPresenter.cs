/*
 * Presenter for Series_facturas_venta_simpl records whose view is an ISeries, which receives the
 * page counter and page-control visibility. Each action is delegated to a
 * SeriesFacturaSimplificadaModel created here. A search resets the model's paging state, fetches
 * the page total and starts an asynchronous load whose completion reports the model's page number.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class SeriesFacturaSimplificadaPresenter : BaseControlPresenter<ISeries>
    {
        private SeriesFacturaSimplificadaModel _model;

        public Series_facturas_venta_simpl Entitat
        {
            get { return this._model.Entitat; }
        }

        public ObservableCollection<Series_facturas_venta_simpl> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        public SeriesFacturaSimplificadaPresenter(ISeries view)
            : base(view)
        {
            this._model = new SeriesFacturaSimplificadaModel();
            this._model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        /// <summary>
        /// Runs once per completed asynchronous fetch and mirrors the model's page counter to the
        /// view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }

        #region Metodos Base

        public void BusquedaTotal(string busqueda)
        {
            // The model keeps the search text itself; the presenter only resets paging and starts
            // the load.
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
            this._model.GetWPagAsync();
        }

        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        /// <summary>
        /// Saves the model's current record; no key is passed because the model works on its own
        /// Entitat.
        /// </summary>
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
            // Once closed, the model reference is null and the presenter must be discarded.
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion
    }
}
