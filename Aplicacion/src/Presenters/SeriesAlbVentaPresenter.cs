/*
 * Presenter for Series_albaranes_venta maintenance. It hands new, save and delete requests to a
 * SeriesAlbVentaModel and exposes its entity and list. A full search clears the list, resets the
 * model's page, search text and sqlAnd, and starts an asynchronous load. Each completed load
 * reports the page number to the view.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class SeriesAlbVentaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesAlbVentaModel _model;

        public CalreNix.Series_albaranes_venta SerieAlbVenta
        {
            get
            {
                return _model.Entitat;
            }
        }

        public ObservableCollection<CalreNix.Series_albaranes_venta> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public SeriesAlbVentaPresenter(IMantenimientos view)
            : base(view)
        {
            this._model = new SeriesAlbVentaModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            // All paging state is reset before GetNumPages and the async load, so both start from
            // page 0 of the new search.
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void NuevoDatoTotal()
        {
            _model.NuevoDatoTotal();
        }

        public void Guardar()
        {
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }

        public void OnClose()
        {
            // Detached before _model is nulled, since the handler reads _model._nPag.
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
