/*
 * Presenter for Provincia maintenance built on a ProvinciaModel. Save and delete delegate to the
 * model and then show every collected message. A save also reruns the view's search. A full search
 * resets paging and loads pages asynchronously, and each completed page sends the model's page
 * number to the view.
 */
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class ProvinciaPresenter : BaseControlPresenter<IProvincia>
    {
        private ProvinciaModel _model;

        public CalreNix.Provincia Provincia
        {
            get
            {
                return _model.Entitat;
            }
        }

        public ObservableCollection<CalreNix.Provincia> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public ProvinciaPresenter(IProvincia view)
            : base(view)
        {
            this._model = new ProvinciaModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        public void Guardar()
        {
            _model.Guardar();
            // Collected messages are shown first, then the view's search runs again so the list is
            // reloaded after the save.
            MyAppCommands.ShowAllMessages();
            View.Busqueda();
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
            // Messages are shown after a delete, but no new search is started here.
            MyAppCommands.ShowAllMessages();
        }

        private void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            // Paging state is reset before the page count is taken and before the async load
            // starts.
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);

            _model.GetWPagAsync();
        }
    }
}
