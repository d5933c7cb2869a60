/*
 * Presents a paged list of expediente series and one current series from a SeriesExpedientesModel,
 * exposing the current record as Serie rather than Entitat. A search resets paging, sizes the
 * view's page control and starts an asynchronous load, whose completion reports the model's page
 * number to the view. Guardar and BorrarDato take no key, while RefreshEntity needs the series
 * string. OnClose ends the presenter's usable life.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class SeriesExpedientesPresenter : BaseControlPresenter<IMantenimientos>
    {
        SeriesExpedientesModel _model;

        /// <summary>
        /// Named Serie but returns the model's Entitat, so it reflects whatever record the model
        /// currently holds.
        /// </summary>
        public Series_expedientes Serie
        {
            get
            {
                return this._model.Entitat;
            }
        }

        public ObservableCollection<Series_expedientes> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }

        public SeriesExpedientesPresenter(IMantenimientos view) : base(view)
        {
            this._model = new SeriesExpedientesModel();
            this._model.GetWPagCompleted += new BaseModel<Series_expedientes, Series_expedientes>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }


        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }


        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            // The count is stored in the inherited _nPags before the view is told, so both hold
            // the same page total.
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(this._nPags, this._nPag);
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
            this._model.GetWPagCompleted -= new BaseModel<Series_expedientes, Series_expedientes>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }

        public void RefreshEntity(string serie)
        {
            this._model.RefreshEntity(serie);
        }

    }
}
