/*
 * Drives a maintenance view for sales-quote series (Series_presupuestos_venta). The presenter owns
 * its model and forwards new, save and delete to it, and adds NuevoDatoTotal as a second way to
 * create a record. It has no refresh-by-code call. BusquedaTotal resets search and paging state,
 * then counts pages and starts an asynchronous load. The completion callback reports the model's
 * page index, and OnClose detaches it and releases the model.
 */
using System;
using System.Collections.ObjectModel;

using Aplicacion.Interfaces;
using Aplicacion.Model;

using CalreNix;
using Globales;

namespace Aplicacion.Presenters
{
    class SeriesPresVentaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesPresVentaModel _model;
        public Series_presupuestos_venta SeriePresVenta 
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Series_presupuestos_venta> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public SeriesPresVentaPresenter(IMantenimientos view)
                :
            base(view)
        {
            _model = new SeriesPresVentaModel();
            _model.GetWPagCompleted += new BaseModel<Series_presupuestos_venta, Series_presupuestos_venta>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// Ignores the event arguments and passes the model's current _nPag to the view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// The reset of search text, list, page and sqlAnd precedes the page count and the load, so
        /// the view's paging controls and the first page match the new search.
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
        

        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        /// <summary>
        /// Calls the model's NuevoDatoTotal, a separate entry point from NuevoDato; neither passes
        /// any argument from here.
        /// </summary>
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

        

        /// <summary>
        /// Unsubscribes with a delegate equal to the constructor's, lets the model close, then
        /// nulls it; the presenter can't be reused after this.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Series_presupuestos_venta, Series_presupuestos_venta>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
