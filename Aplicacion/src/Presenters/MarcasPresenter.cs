/*
 * Brand maintenance presenter that forwards every data operation to a MarcasModel and mirrors its
 * paging to the view. Besides the current Marca and the paged list, it passes an Expediente
 * property through to the model in both directions. Searches reset the model's page state and
 * start an asynchronous load. When the load completes, the subscribed handler reports the model's
 * page number, and OnClose removes that handler before releasing the model.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    public class MarcasPresenter : BaseControlPresenter<IMantenimientos>
    {
        MarcasModel _model;

        public CalreNix.Marca Entitat
        {
            get
            {
                return this._model.Entitat;
            }
        }

        public ObservableCollection<CalreNix.Marca> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }

        /// <summary>
        /// No copy is kept here: reads after OnClose throw, and writes go straight to the model.
        /// </summary>
        public Expediente Expediente
        {
            get
            {
                return this._model.Expediente;
            }
            set
            {
                this._model.Expediente = value;
            }
        }      

        #region "Constructor"


        public MarcasPresenter(IMantenimientos view)
            : base(view)
        {
            this._model = new MarcasModel();
            this._model.GetWPagCompleted += new BaseModel<Marca, Marca>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }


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
            // sqlAnd is emptied on every new search, so any value left there by earlier calls on
            // the model does not carry over.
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


        public void RefreshEntity(int codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            this._model.GetWPagCompleted -= new BaseModel<Marca, Marca>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }
    }
}
