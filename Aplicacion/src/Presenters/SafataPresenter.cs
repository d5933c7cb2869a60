/*
 * Connects a paged, filtered maintenance view to a SafataModel. The view sets a filter and starts
 * the asynchronous paged load. It reads the entity and the row collection straight from the model.
 * When the model raises its completion event, the boolean it carries is passed on to the view.
 * OnClose detaches that handler, closes the model and drops it, so no other member may be called
 * afterwards.
 */
using System.Collections.ObjectModel;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using Globales;

namespace Aplicacion.Presenters
{
    public class SafataPresenter : BaseControlPresenter<IMantenimientosPagFiltrado>
    {
        SafataModel _model;

        public Safata Entitat { get { return _model.Entitat; } }
        public ObservableCollection<V_Safata> ColDatos { get { return _model.ColDatos; } }

        public SafataPresenter(IMantenimientosPagFiltrado view) : base(view)
        {
            _model = new SafataModel();
            // Subscribed once in the constructor. OnClose removes this same handler, so the model
            // stops calling back into a closed view.
            _model.GetWPagCompletedFiltrado += new SafataModel.Proxi_GetWPagCompletedFiltrado(_model_GetWPagCompletedFiltrado);
        }

        void _model_GetWPagCompletedFiltrado(object sender, Aplicacion.EventsArgs.BooleanEventArgs e)
        {
            View.SetBBValue(e.VariableBooleana);
        }

        public void SetFiltroModel(FiltroBusqueda filtro)
        {
            _model.Filtro = filtro;
        }

        public void GetWPagAsyncFiltrado()
        {
            _model.GetWPagAsyncFiltrado();
        }

        public int GetNumRegistrosFiltrado()
        {
            return _model.GetNumRegistrosFiltrado();
        }

        public void OnClose()
        {
            // A new delegate instance still unsubscribes, because delegates compare equal when
            // their target and method match.
            _model.GetWPagCompletedFiltrado -= new SafataModel.Proxi_GetWPagCompletedFiltrado(_model_GetWPagCompletedFiltrado);
            _model.OnClose();
            _model = null;
        }
    }
}
