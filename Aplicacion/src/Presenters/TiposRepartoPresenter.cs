/*
 * Maintains Asientos_tipo_reparto records for an IMantenimientos view, with records keyed by short
 * values for saving and reloading. A TiposRepartoModel created in the constructor holds the data
 * and performs each operation; searches restart its paging and load asynchronously, with the
 * completion handler updating the view's page display. The presenter also exposes
 * GeneraCodigosRepartoIntegracionAlralia, forwarded to the model.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class TiposRepartoPresenter : BaseControlPresenter<IMantenimientos>
    {
        private TiposRepartoModel _model;

        public Asientos_tipo_reparto Entitat
        {
            get { return this._model.Entitat; }
        }

        public ObservableCollection<Asientos_tipo_reparto> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        public TiposRepartoPresenter(IMantenimientos view)
            : base(view)
        {

            this._model = new TiposRepartoModel();
            this._model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        /// <summary>
        /// Triggered when the model's asynchronous page fetch finishes; shows the model's page
        /// counter.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }

        #region Metodos Base
        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            // The list is cleared before paging restarts so rows from the earlier search are not
            // mixed with the new ones.
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
            this._model.GetWPagAsync();
        }


        /// <summary>
        /// The short key is handed to the model unchanged.
        /// </summary>
        public void Guardar(short codigo)
        {
            this._model.Guardar(codigo);
        }

        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        public void Borrar()
        {
            this._model.Borrar();
        }

        public void RefreshEntity(short codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // Detach, close, then release, in that order: once _model is null the handler can no
            // longer be removed.
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion
        
        /// <summary>
        /// Delegates to the model; like every other method here it needs _model, so it works only
        /// before OnClose.
        /// </summary>
        public void GeneraCodigosRepartoIntegracionAlralia()
        {
            _model.GeneraCodigosRepartoIntegracionAlralia();
        }
    }
}
