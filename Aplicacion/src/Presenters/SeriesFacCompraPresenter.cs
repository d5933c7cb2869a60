/*
 * Drives a maintenance view for purchase-invoice series (Series_facturas_compra). The presenter
 * owns its model and forwards new, save, delete and refresh-by-code to it. BusquedaTotal resets
 * the model's search and paging state, then counts pages and starts an asynchronous load. The
 * completion callback sends the model's page index to the view. OnClose detaches the callback and
 * nulls the model, so nothing may be called after it.
 */
using System;
using System.Collections.ObjectModel;

using Aplicacion.Interfaces;
using Aplicacion.Model;

using CalreNix;
using Globales;

namespace Aplicacion.Presenters
{
    class SeriesFacCompraPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesFacCompraModel _model;
        public Series_facturas_compra SerieFacCompra 
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Series_facturas_compra> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public SeriesFacCompraPresenter(IMantenimientos view)
                :
            base(view)
        {
            _model = new SeriesFacCompraModel();
            _model.GetWPagCompleted += new BaseModel<Series_facturas_compra, Series_facturas_compra>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// The event arguments are not used; the view receives the model's _nPag at completion
        /// time.
        /// </summary>
        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// The reset happens before counting and loading, so the page count passed to the view and
        /// the first page requested both belong to the new search text.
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
            // Removes the handler with an equal delegate, lets the model close and drops the
            // reference; every member after this throws NullReferenceException.
            _model.GetWPagCompleted -= new BaseModel<Series_facturas_compra, Series_facturas_compra>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
