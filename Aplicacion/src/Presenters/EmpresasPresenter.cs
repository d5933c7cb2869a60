/*
 * Drives a paged company maintenance screen through an EmpresasModel. Searches reset paging and
 * start an asynchronous page fetch, and save, new, delete and refresh actions pass straight to the
 * model. The constructor subscribes to the model's GetWPagCompleted, so each finished page updates
 * the view's page indicator. OnClose undoes that subscription before closing and dropping the
 * model.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class EmpresasPresenter : BaseControlPresenter<IMantenimientos>
    {
        EmpresasModel _model;

        public Empresa Entitat
        {
            get
            {
                // Unlike ColDatos, this getter tolerates OnClose having run and returns null
                // instead of throwing.
                if (this._model == null)
                {
                    return null;
                }
                return this._model.Entitat;
            }
        }

        public ObservableCollection<Empresa> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }

        #region "Constructor"


        public EmpresasPresenter(IMantenimientos view)
            : base(view)
        {            
            this._model = new EmpresasModel();
            this._model.GetWPagCompleted += new BaseModel<Empresa, Empresa>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }


        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }
        #endregion

        public void BusquedaTotal(string busqueda)
        {
            // Search text, page counter and sqlAnd are set before GetNumPages and GetWPagAsync
            // run, so both calls see the new search state rather than the previous one.
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            this._nPags = this._model.GetNumPages();
            // The view receives the page count together with the presenter's own inherited _nPag,
            // not the model counter reset just above.
            this.View.SetVisibilityBB(this._nPags, this._nPag);
            this._model.GetWPagAsync();
        }

        public void Guardar(int codigo)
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


        public void RefreshEntity(int codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // A fresh delegate removes the earlier one because delegate equality compares target
            // and method; without this the model would keep a reference to the presenter.
            this._model.GetWPagCompleted -= new BaseModel<Empresa, Empresa>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }
    }
}
