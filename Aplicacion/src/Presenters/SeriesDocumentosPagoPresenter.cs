/*
 * Lets an IMantenimientos view maintain Series_documentos_pago records, with storage, paging and
 * service calls handled by a SeriesDocumentosPagoModel built in the constructor. A search resets
 * the model's page counter and extra SQL condition, asks for the page total, then triggers an
 * asynchronous page fetch whose completion updates the view's page display.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class SeriesDocumentosPagoPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesDocumentosPagoModel _model;

        public Series_documentos_pago Entitat
        {
            get { return this._model.Entitat; }
        }

        public ObservableCollection<Series_documentos_pago> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        public SeriesDocumentosPagoPresenter(IMantenimientos view)
            : base(view)
        {

            this._model = new SeriesDocumentosPagoModel();
            this._model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        /// <summary>
        /// Called from the model's asynchronous fetch; only the page counter is forwarded.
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
            // Blanking sqlAnd drops any extra condition left from a previous search so it cannot
            // narrow the new one.
            this._model.sqlAnd = string.Empty;
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
            this._model.GetWPagAsync();
        }


        /// <summary>
        /// Saving takes the record's string key, passed straight to the model.
        /// </summary>
        public void Guardar(string codigo)
        {
            this._model.Guardar(codigo);
        }

        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        /// <summary>
        /// Deletion acts on whatever record the model currently holds.
        /// </summary>
        public void Borrar()
        {
            this._model.Borrar();
        }

        public void RefreshEntity(string codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // The subscription is removed before the model is closed and released.
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion
    }
}
