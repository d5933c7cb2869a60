/*
 * Drives a maintenance view for Asientos_codigos_reparto records through a CodigosRepartoModel,
 * forwarding Guardar, NuevoDato, Borrar and RefreshEntity and exposing the model's Entitat and
 * ColDatos. Once the paging handler is attached, the constructor also calls
 * View.ConfiguraBarraHerramientas. A search clears the list and sqlAnd, resets the model's page,
 * fetches the page count and starts an asynchronous load. The load's completion updates the view's
 * page value.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;

namespace Aplicacion.Presenters
{
    class CodigosRepartoPresenter : BaseControlPresenter<IMantenimientos>
    {
        CodigosRepartoModel _model;

        public Asientos_codigos_reparto Entitat { get { return _model.Entitat; } }

        public System.Collections.ObjectModel.ObservableCollection<Asientos_codigos_reparto> ColDatos { get { return _model.ColDatos; } }


        public CodigosRepartoPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new CodigosRepartoModel();

            _model.GetWPagCompleted += new BaseModel<Asientos_codigos_reparto, Asientos_codigos_reparto>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);

            View.ConfiguraBarraHerramientas();
        }

        void _model_GetWPagCompleted(object sender, Aplicacion.AgrocoopService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void InitializeCollections()
        {
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;
            // _nPags is inherited from the base presenter and holds the count the view receives on
            // the next line.
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }
        public void Guardar(short codigo)
        {
            _model.Guardar(codigo);
        }
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        public void Borrar()
        {
            _model.Borrar();
        }
        public void RefreshEntity(short codigo)
        {
            _model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // Detached before _model is nulled, so a load that finishes later cannot run the
            // handler, which reads _model._nPag.
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
