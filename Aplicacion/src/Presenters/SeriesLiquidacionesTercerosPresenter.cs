/*
 * Connects a maintenance view to a SeriesLiquidacionesTercerosModel and exposes its
 * Series_liquidaciones_terceros entity and list for binding. Save and refresh take a string code,
 * and new and delete pass straight through. A search resets the model's paging state, obtains the
 * page count and starts an asynchronous fetch. The fetch's completion event updates the view's
 * page indicator.
 */
using System.Collections.ObjectModel;
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Globales;
using CalreNix;

namespace Aplicacion.Presenters
{
    class SeriesLiquidacionesTercerosPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesLiquidacionesTercerosModel _model;

        #region // Propiedades
        public CalreNix.Series_liquidaciones_terceros Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Series_liquidaciones_terceros> ColDatos { get { return _model.ColDatos; } }
        #endregion
        
        #region // Constructor
        public SeriesLiquidacionesTercerosPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new SeriesLiquidacionesTercerosModel();
            _model.GetWPagCompleted += new BaseModel<Series_liquidaciones_terceros, Series_liquidaciones_terceros>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        #region // Eventos
        /// <summary>
        /// Runs when the model's asynchronous fetch completes and sends the current page number,
        /// taken from the model, to the view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #endregion
        #region // Métodos necesarios
        /// <summary>
        /// The search text, page 0 and an empty sqlAnd reach the model before the page count and
        /// the fetch, so both reflect the new search. Clearing ColDatos empties the model's
        /// collection right away.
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
        #endregion

        #region OnClose
        /// <summary>
        /// Removes the handler with an equal delegate, closes the model and drops it. After this,
        /// members that use _model throw NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Series_liquidaciones_terceros, Series_liquidaciones_terceros>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
        #endregion
    }
}
