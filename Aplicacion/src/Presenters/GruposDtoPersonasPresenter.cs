/*
 * Maintains Personas_grupos_dto records for an IMantenimientos view through a
 * GruposDtoPersonasModel created in the constructor. Records are keyed by short values for saving
 * and reloading. A search resets the model's page counter and filter, asks for the page total and
 * starts an asynchronous load; each completion pushes the model's page number to the view.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;

namespace Aplicacion.Presenters
{
    class GruposDtoPersonasPresenter : BaseControlPresenter<IMantenimientos>
    {
        private GruposDtoPersonasModel _model;

        public Personas_grupos_dto Entitat
        {
            get { return this._model.Entitat; }
        }

        public ObservableCollection<Personas_grupos_dto> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        public GruposDtoPersonasPresenter(IMantenimientos view)
            : base(view)
        {

            this._model = new GruposDtoPersonasModel();
            this._model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        /// <summary>
        /// The arguments from the service call are ignored; only the model's counter is shown.
        /// </summary>
        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }

        #region Metodos Base
        public void BusquedaTotal(string busqueda)
        {
            // The search text is stored on the model before the list is cleared, so GetNumPages
            // and GetWPagAsync both see the new text.
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
            this._model.GetWPagAsync();
        }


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

        /// <summary>
        /// Reloads one record by its short key through the model.
        /// </summary>
        public void RefreshEntity(short codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // Unsubscribing first means a page still loading cannot update the view once the
            // screen closes.
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion
    }
}
