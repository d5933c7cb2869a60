/*
 * Presents a paged list of Expediente_seccion records, keyed by short codes, and delegates all
 * data access to an ExpedienteSeccionModel. A new search empties ColDatos, resets the model's page
 * state, sizes the view's page control and starts an asynchronous fetch. When that fetch
 * completes, it reports the current page back to the view. OnClose unhooks the completion handler
 * and nulls the model, after which no member may be used.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class ExpedienteSeccionPresenter : BaseControlPresenter<IMantenimientos>
    {
        ExpedienteSeccionModel _model;

        public Expediente_seccion Entitat
        {
            get
            {
                return this._model.Entitat;
            }
        }

        public ObservableCollection<Expediente_seccion> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }

        #region "Constructor"


        public ExpedienteSeccionPresenter(IMantenimientos view)
            : base(view)
        {
            this._model = new ExpedienteSeccionModel();
            this._model.GetWPagCompleted += new BaseModel<Expediente_seccion, Expediente_seccion>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }


        /// <summary>
        /// Runs when the model finishes loading a page; it reads _nPag from the model, so it shows
        /// the model's counter, not the presenter's.
        /// </summary>
        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }
        #endregion

        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            this._nPags = this._model.GetNumPages();
            // GetNumPages returns before the asynchronous fetch starts, so the view gets its page
            // range before any rows arrive.
            this.View.SetVisibilityBB(this._nPags, this._nPag);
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

        public void RefreshEntity(short codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            this._model.GetWPagCompleted -= new BaseModel<Expediente_seccion, Expediente_seccion>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }
    }
}
