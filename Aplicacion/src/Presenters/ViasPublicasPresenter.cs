/*
 * Connects a maintenance view to a ViasPublicasModel and exposes the model's vias_publicas entity
 * and result list for binding. New, save and delete act on the model's current entity without a
 * code. A search resets paging, counts pages and starts an asynchronous fetch. The completion
 * handler sends the model's page number back to the view.
 */
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class ViasPublicasPresenter : BaseControlPresenter<IMantenimientos>
    {
        private ViasPublicasModel _model;

        #region // Propiedades
        public CalreNix.vias_publicas Entitat { get { return _model.Entitat; } }
        public ObservableCollection<CalreNix.vias_publicas> ColDatos { get { return _model.ColDatos; } }
        #endregion
        
        #region // Constructor
        public ViasPublicasPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new ViasPublicasModel();
            _model.GetWPagCompleted += new BaseModel<CalreNix.vias_publicas, CalreNix.vias_publicas>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        #region // Eventos
        /// <summary>
        /// Called when the asynchronous fetch finishes; only the model's page number is passed to
        /// the view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #endregion

        #region // Métodos necesarios
        /// <summary>
        /// Search state goes to the model before GetNumPages runs, so the page count and the fetch
        /// begin at page 0 with the new text and no leftover sqlAnd.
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
        { _model.NuevoDato(); }

        public void Guardar()
        {
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }
        #endregion

        #region OnClose
        /// <summary>
        /// The handler is detached with an equal delegate before the model is closed. Once _model
        /// is null, further calls throw NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<CalreNix.vias_publicas, CalreNix.vias_publicas>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
        #endregion
    }
}
