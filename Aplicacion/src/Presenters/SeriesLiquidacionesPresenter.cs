/*
 * Drives a maintenance view for liquidation series (Series_liquidaciones). The presenter owns its
 * model and forwards save-by-code, new, delete and refresh-by-code to it. BusquedaTotal resets the
 * model's search and paging state, then counts pages and starts an asynchronous load. The
 * completion callback sends the model's page index to the view. OnClose detaches the callback and
 * nulls the model, so it must come last.
 */
using System;
using System.Collections.ObjectModel;

using Aplicacion.Interfaces;
using Aplicacion.Model;

using CalreNix;

namespace Aplicacion.Presenters
{
    class SeriesLiquidacionesPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesLiquidacionesModel _model;
        public Series_liquidaciones Entitat 
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Series_liquidaciones> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public SeriesLiquidacionesPresenter(IMantenimientos view)
                :
            base(view)
        {
            _model = new SeriesLiquidacionesModel();
            _model.GetWPagCompleted += new BaseModel<Series_liquidaciones, Series_liquidaciones>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// Reads _nPag from the model instead of the event arguments, so the view gets the page
        /// index the model holds when the load completes.
        /// </summary>
        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// The search text, page 0 and empty sqlAnd are set before GetNumPages and GetWPagAsync.
        /// The view is told the page count along with the presenter's own inherited _nPag.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = String.Empty;
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }

        /// <summary>
        /// The code is a string here, matching RefreshEntity, while the section and
        /// analysis-parameter presenters use int codes.
        /// </summary>
        public void Guardar(string codigo)
        {
            _model.Guardar(codigo);
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void Borrar()
        {
            _model.Borrar();
        }
        public void RefreshEntity(string codigo)
        {
            _model.RefreshEntity(codigo);
        }
        /// <summary>
        /// Unhooks with an equal delegate, closes the model and drops it; the presenter can't be
        /// used afterwards.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Series_liquidaciones, Series_liquidaciones>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
