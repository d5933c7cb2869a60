/*
 * Maintains Articulos_grupos_dto records for an IMantenimientos view through a
 * GruposDtoArticulosModel created in the constructor. Records are keyed by short values for saving
 * and reloading. Searching clears the list, resets the model's page counter and filter, then
 * starts an asynchronous page load; its completion reports the model's page number to the view.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;

namespace Aplicacion.Presenters
{
    class GruposDtoArticulosPresenter : BaseControlPresenter<IMantenimientos>
    {
        private GruposDtoArticulosModel _model;

        public Articulos_grupos_dto Entitat
        {
            get { return this._model.Entitat; }
        }

        public ObservableCollection<Articulos_grupos_dto> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        public GruposDtoArticulosPresenter(IMantenimientos view)
            : base(view)
        {

            this._model = new GruposDtoArticulosModel();
            this._model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }

        #region Metodos Base
        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;
            // The number of pages comes from a synchronous model call and must be known before the
            // view decides which page controls to show.
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
            this._model.GetWPagAsync();
        }


        /// <summary>
        /// The short key is passed as is; range checks, if any, are left to the model.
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
            // The presenter's Borrar maps onto the model's BorrarDato.
            this._model.BorrarDato();
        }

        public void RefreshEntity(short codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // After this the presenter holds no model, so it must not receive further calls.
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion
    }
}
