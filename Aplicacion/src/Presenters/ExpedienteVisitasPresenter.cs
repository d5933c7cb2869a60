/*
 * Read-only search screen over V_Expedientes rows, offering only a full search and close, with no
 * editing members. Its model is typed BaseModel<Expediente, V_Expedientes>, so the completion
 * delegate must name both type arguments, both when subscribing and when unsubscribing. Each
 * completed page fetch reports the model's page number to the view.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    public class ExpedienteVisitasPresenter : BaseControlPresenter<IMantenimientos>
    {
        ExpedienteVisitasModel _model;      
       

        public ObservableCollection<V_Expedientes> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }
       

#region "Constructor"


        public ExpedienteVisitasPresenter(IMantenimientos view)
            : base(view)
        {            
            this._model = new ExpedienteVisitasModel();
            this._model.GetWPagCompleted += new BaseModel<Expediente, V_Expedientes>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        

        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }

#endregion
               
        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            // Clearing the collection first keeps rows from an earlier search from mixing with the
            // new results.
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            // The page total comes back from the model before the view is told how many pages to
            // show.
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(this._nPags, this._nPag);
            this._model.GetWPagAsync();
        }
        
     
        public void OnClose()
        {
            this._model.GetWPagCompleted -= new BaseModel<Expediente, V_Expedientes>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }

       
       
    }
}
