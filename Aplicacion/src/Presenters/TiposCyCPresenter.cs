/*
 * Maintenance presenter for Tipos_cyc records keyed by int codes, delegating storage and paging to
 * a TiposCyCModel and keeping the view's page control in step with it. A search clears the list,
 * resets paging state, counts pages synchronously and then requests the first page asynchronously.
 * The completion handler wired in the constructor sets the view's page value. OnClose must be the
 * final call.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;
using CalreNix;

namespace Aplicacion.Presenters
{
    class TiposCyCPresenter : BaseControlPresenter<IMantenimientos>
    {
        TiposCyCModel _model;

        public Tipos_cyc Entitat
        {
            get
            {
                return this._model.Entitat;
            }           
        }

        public ObservableCollection<Tipos_cyc> ColDatos
        {
            get
            {                
                return this._model.ColDatos;
            }
        }

        #region "Constructor"


        public TiposCyCPresenter(IMantenimientos view)
            : base(view)
        {            
            this._model = new TiposCyCModel();
            this._model.GetWPagCompleted += new BaseModel<Tipos_cyc, Tipos_cyc>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }


        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }
        #endregion

        public void BusquedaTotal(string busqueda)
        {
            // Order matters here: setting these fields after GetNumPages would call it while the
            // model still held the previous search text.
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            this._nPags = this._model.GetNumPages();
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


        public void RefreshEntity( int codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // Removal has to come before the model is nulled, since the model reference is needed
            // to reach its event.
            this._model.GetWPagCompleted -= new BaseModel<Tipos_cyc, Tipos_cyc>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }
    }
}
