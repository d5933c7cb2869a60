/*
 * Backs the FT_CustServ maintenance screen by exposing the model's current record and list and
 * passing each view action straight to an FT_CustServsModel. A search restarts paging in the
 * model, the model fetches pages through GetWPag, and the completion handler shows the reached
 * page in the view.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;
namespace Aplicacion.Presenters
{
    class FT_CustServsPresenter : BaseControlPresenter<IMantenimientos>
    {
        private FT_CustServsModel _model;

        public FT_CustServ Entitat
        {
            get { return _model.Entitat; }
        }
        public ObservableCollection<FT_CustServ> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public FT_CustServsPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new FT_CustServsModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;

        }

        /// <summary>
        /// Shows the model's own page counter, not the _nPag field this presenter inherits.
        /// </summary>
        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(this._model._nPag);
        }

        #region Metodos Base
        /// <summary>
        /// ColDatos is emptied before the new fetch so rows from the previous search do not mix
        /// with the new ones; sqlAnd is blanked so no extra filter carries over.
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


        /// <summary>
        /// The key arrives as a string and is handed unchanged to the model.
        /// </summary>
        public void Guardar(string codigo)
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

        public void RefreshEntity(string codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // The handler is removed while the model is still reachable; once _model is null any
            // later call here throws NullReferenceException.
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }

        #endregion

    }
}
