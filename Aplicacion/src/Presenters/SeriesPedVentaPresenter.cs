/*
 * Drives a maintenance view for sales-order series (Series_pedidos_venta). The presenter owns its
 * model and forwards new, save and delete to it, and adds NuevoDatoTotal as a second way to start
 * a new record. It has no refresh-by-code call. BusquedaTotal resets search and paging state, then
 * counts pages and starts an asynchronous load. The completion callback reports the model's page
 * index, and OnClose detaches it and releases the model.
 */
using System;
using System.Collections.ObjectModel;

using Aplicacion.Interfaces;
using Aplicacion.Model;

using CalreNix;
using Globales;

namespace Aplicacion.Presenters
{
    class SeriesPedVentaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesPedVentaModel _model;
        public Series_pedidos_venta SeriePedVenta 
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Series_pedidos_venta> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public SeriesPedVentaPresenter(IMantenimientos view)
                :
            base(view)
        {
            _model = new SeriesPedVentaModel();
            _model.GetWPagCompleted += new BaseModel<Series_pedidos_venta, Series_pedidos_venta>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// The event arguments are not read; the view gets the model's _nPag.
        /// </summary>
        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// Search text, page 0 and an empty sqlAnd are set first, so GetNumPages and GetWPagAsync
        /// both work on the new search; the view also receives the presenter's inherited _nPag.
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
        /// A separate model entry point from NuevoDato; both take no arguments and return nothing
        /// here.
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
        /// Removes the handler with an equal delegate, closes the model and drops it; any later
        /// call throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Series_pedidos_venta, Series_pedidos_venta>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
