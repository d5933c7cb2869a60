/*
 * Drives a maintenance screen for Dtos_articulo_persona records by handing each view action to a
 * DtosArticuloPersonaModel that it creates and owns. A search resets the model's paging state and
 * starts an asynchronous page load, and each completed load reports the model's page counter to
 * the view. OnClose detaches the handler and drops the model, so the presenter cannot be used
 * afterwards.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class DtosArticuloPersonaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private DtosArticuloPersonaModel _model;

        public Dtos_articulo_persona Entitat
        {
            get { return this._model.Entitat; }
        }

        /// <summary>
        /// The list holds V_Dtos_articulo_persona rows, a different type from the single
        /// Dtos_articulo_persona record exposed by Entitat.
        /// </summary>
        public ObservableCollection<V_Dtos_articulo_persona> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        public DtosArticuloPersonaPresenter(IMantenimientos view)
            : base(view)
        {

            this._model = new DtosArticuloPersonaModel();
            this._model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }

        #region Metodos Base
        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        /// <summary>
        /// GetNumPages returns before the first page is requested, so the view's page indicator is
        /// sized while ColDatos is still empty.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
            this._model.GetWPagAsync();
        }

        public void Guardar()
        {
            this._model.Guardar();
        }

 
        public void BorrarDato()
        {
            this._model.BorrarDato();
        }

        public void RefreshEntity(System.Guid codigo)
        {
            // Tracking is stopped on the entity held before the reload and restarted on whatever
            // Entitat holds afterwards, which may be a new instance.
            this._model.Entitat.StopTracking();
            this._model.RefreshEntity(codigo);
            this._model.Entitat.StartTracking();
        }

        public void OnClose()
        {
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion
    }
}
