/*
 * Connects an IMantenimientos view to a FamiliasActivosModel for maintaining Familias_activos
 * records. The presenter holds no data of its own: the current record and the list come from the
 * model, and create, save, delete and reload are delegated to it. Searches reset the model's
 * paging and start an asynchronous load whose completion updates the view's page indicator.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;

namespace Aplicacion.Presenters
{
    class FamiliasActivosPresenter : BaseControlPresenter<IMantenimientos>
    {
        private FamiliasActivosModel _model;

        public Familias_activos Entitat
        {
            get { return this._model.Entitat; }
        }
        public ObservableCollection<Familias_activos> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        public FamiliasActivosPresenter(IMantenimientos view)
            : base(view)
        {
            this._model = new FamiliasActivosModel();
            this._model.GetWPagCompleted += _model_GetWPagCompleted;

        }

        /// <summary>
        /// Raised by the model when an asynchronous page fetch finishes; the event arguments are
        /// not read.
        /// </summary>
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
            // The page total is fetched synchronously and passed to the view along with the
            // presenter's inherited _nPag.
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
            this._model.GetWPagAsync();
        }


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

        /// <summary>
        /// Reloads the record identified by the string key through the model.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // Detaching before nulling keeps a late page completion from reaching this presenter's
            // view after close.
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }

        #endregion

    }
}
