/*
 * Connects an ISeriesFacVenta view to a SeriesFacVentaModel for Series_facturas_venta records.
 * Refresh is keyed by a string code. New, save and delete are forwarded without a key, alongside a
 * separate NuevoDatoTotal. BusquedaTotal resets the model's paging and starts an asynchronous
 * load, and that load's completion handler sends the page number to the view.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.SolrelorService;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class SeriesFacVentaPresenter : BaseControlPresenter<ISeriesFacVenta>
    {
        SeriesFacVentaModel _model;
        public Series_facturas_venta SerieFacVenta { get { return _model.Entitat; } }
        public ObservableCollection<Series_facturas_venta> ColDatos { get { return _model.ColDatos; } }

        public SeriesFacVentaPresenter(ISeriesFacVenta view) : base(view)
        {
            _model = new SeriesFacVentaModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// Search text, page 0 and an empty sqlAnd are set on the model before the page count is
        /// read and the load is started.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = "";
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }
        public void RefreshEntity(string codigo)
        {
            _model.RefreshEntity(codigo);
        }
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        /// <summary>
        /// Calls the model's NuevoDatoTotal, which is separate from the NuevoDato above.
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
        /// Once _model is null, every member throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
