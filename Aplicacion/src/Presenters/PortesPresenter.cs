/*
 * Presenter for Porte maintenance. It forwards new, save and delete requests to a PortesModel and
 * exposes the model's entity and list for binding. A full search resets the model's paging state
 * and starts an asynchronous page load, and each completed load pushes the model's page number
 * back to the view.
 */
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class PortesPresenter : BaseControlPresenter<IMantenimientos>
    {
        private PortesModel _model;

        public CalreNix.Porte Entitat
        {
            get
            {
                return _model.Entitat;
            }
        }

        public ObservableCollection<CalreNix.Porte> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public PortesPresenter(IMantenimientos view)
            : base(view)
        {
            this._model = new PortesModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            // Search text, empty list, page 0 and empty sqlAnd are all set before the page count
            // is taken and before the async fetch starts.
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void Guardar()
        {
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }

        public void OnClose()
        {
            // The handler is detached before _model is nulled, because it reads _model._nPag
            // whenever a load completes.
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
