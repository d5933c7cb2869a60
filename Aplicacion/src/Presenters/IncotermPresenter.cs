/*
 * Maintenance presenter for incoterms identified by string codes, wrapping an IncotermModel. A
 * search resets the model's paging state, sizes the view's page control from GetNumPages and
 * starts an asynchronous fetch. Once each fetch ends, the handler wired in the constructor pushes
 * the model's page number to the view. Save, new, delete and refresh calls pass through unchanged.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class IncotermPresenter : BaseControlPresenter<IMantenimientos>
    {
        IncotermModel _model;

        public CalreNix.Incoterm Entitat
        {
            get
            {
                return this._model.Entitat;
            }
        }

        public ObservableCollection<CalreNix.Incoterm> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }

        

        public IncotermPresenter(IMantenimientos view)
            : base(view)
        {
            this._model = new IncotermModel();
            this._model.GetWPagCompleted += new BaseModel<Incoterm, Incoterm>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }


        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }


        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            // Emptying ColDatos before GetNumPages means no stale rows remain while the new count
            // and first page are being obtained.
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(this._nPags, this._nPag);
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

        public void RefreshEntity(string codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // Unhooking comes before the model's own OnClose and the null assignment; afterwards
            // the presenter must not be used again.
            this._model.GetWPagCompleted -= new BaseModel<Incoterm, Incoterm>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }
    }
}
