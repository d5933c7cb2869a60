/*
 * Connects a maintenance view to a SeriesContratosVentaModel. SeriePedVenta exposes the model's
 * Series_contratos_venta entity, and ColDatos exposes the result list. Save and delete work on the
 * model's current entity, and refresh loads one by string code. A search resets paging, reads the
 * page count and starts an asynchronous fetch. When the fetch completes, the page number is sent
 * back to the view.
 */
using System.Collections.ObjectModel;
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Globales;

namespace Aplicacion.Presenters
{
    class SeriesContratosVentaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesContratosVentaModel _model;

        #region // Propiedades
        /// <summary>
        /// Reads through to the model each time, so it always reflects the entity loaded by the
        /// latest NuevoDato or RefreshEntity.
        /// </summary>
        public CalreNix.Series_contratos_venta SeriePedVenta { get { return _model.Entitat; } }
        public ObservableCollection<CalreNix.Series_contratos_venta> ColDatos { get { return _model.ColDatos; } }
        #endregion
        
        #region // Constructor
        public SeriesContratosVentaPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new SeriesContratosVentaModel();
            _model.GetWPagCompleted += new BaseModel<CalreNix.Series_contratos_venta, CalreNix.Series_contratos_venta>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        #region // Eventos
        /// <summary>
        /// Handles the end of the asynchronous fetch by passing the model's page number to the
        /// view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #endregion
        #region // Métodos necesarios
        /// <summary>
        /// Setting the search text, page 0 and an empty sqlAnd before GetNumPages keeps the page
        /// count and the first fetch aligned with the new search.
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
        /// Unsubscribing with an equal delegate detaches the handler before the model closes. Once
        /// _model is null, later calls throw NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<CalreNix.Series_contratos_venta, CalreNix.Series_contratos_venta>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
        #endregion

    }
}
