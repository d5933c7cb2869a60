/*
 * Connects a maintenance view to a SeriesContratosCompraModel. SeriePedCompra exposes the model's
 * current Series_contratos_compra entity, and ColDatos exposes the result list. Save and delete
 * act on whatever entity the model holds, and refresh loads one by string code. A search resets
 * paging, counts pages and fetches asynchronously, and the completion handler then reports the
 * page number to the view.
 */
using System.Collections.ObjectModel;
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Globales;

namespace Aplicacion.Presenters
{
    class SeriesContratosCompraPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesContratosCompraModel _model;

        #region // Propiedades
        /// <summary>
        /// Read on every access, so after NuevoDato or RefreshEntity it returns whatever entity the
        /// model then holds.
        /// </summary>
        public CalreNix.Series_contratos_compra SeriePedCompra { get { return _model.Entitat; } }
        public ObservableCollection<CalreNix.Series_contratos_compra> ColDatos { get { return _model.ColDatos; } }
        #endregion
        
        #region // Constructor
        public SeriesContratosCompraPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new SeriesContratosCompraModel();
            _model.GetWPagCompleted += new BaseModel<CalreNix.Series_contratos_compra, CalreNix.Series_contratos_compra>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        #region // Eventos
        /// <summary>
        /// Called when the asynchronous fetch finishes; it sends the model's page number to the
        /// view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #endregion
        #region // Métodos necesarios
        /// <summary>
        /// The new search text, page 0 and empty sqlAnd are written to the model before the page
        /// count and the fetch, so both reflect the new search.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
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
        #endregion
        #region OnClose
        /// <summary>
        /// Unsubscribes, closes and releases the model; any later call that reaches _model throws
        /// NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<CalreNix.Series_contratos_compra, CalreNix.Series_contratos_compra>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
        #endregion
    }
}
