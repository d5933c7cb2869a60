/*
 * Drives a maintenance view for purchase-order series (Series_pedidos_compra). The presenter owns
 * its model and forwards new, save, delete and refresh-by-code to it. BusquedaTotal resets the
 * model's search and paging state, then counts pages and starts an asynchronous load. The
 * completion callback reports the model's page index. OnClose detaches the callback and nulls the
 * model, so it must be the last call.
 */
using System;
using System.Collections.ObjectModel;

using Aplicacion.Interfaces;
using Aplicacion.Model;

using CalreNix;
using Globales;

namespace Aplicacion.Presenters
{
    class SeriesPedCompraPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesPedCompraModel _model;
        public Series_pedidos_compra SeriePedCompra 
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Series_pedidos_compra> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public SeriesPedCompraPresenter(IMantenimientos view)
                :
            base(view)
        {
            _model = new SeriesPedCompraModel();
            _model.GetWPagCompleted += new BaseModel<Series_pedidos_compra, Series_pedidos_compra>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// The event arguments are ignored; only the model's current _nPag reaches the view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// The list is cleared and the page reset to 0 before the count and the load, so results
        /// start from the first page of the new search.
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

        public void Guardar()
        {
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }
        public void RefreshEntity(string codigo)
        {
            _model.RefreshEntity(codigo);
        }
        public void OnClose()
        {
            // The delegate here equals the constructor's (same method, same instance), so the
            // subscription is removed before the model is closed and released.
            _model.GetWPagCompleted -= new BaseModel<Series_pedidos_compra, Series_pedidos_compra>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
