/*
 * Connects an IIvas view to an IvasModel for Iva records, with new, save and delete passed through
 * without a key. BusquedaTotal resets the model's paging and filter, gives the view the page count
 * and starts an asynchronous load. The completion handler passes the model's page number to the
 * view.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.SolrelorService;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class IvasPresenter : BaseControlPresenter<IIvas>
    {
        IvasModel _model;
        public Iva Iva { get { return _model.Entitat; } }
        public ObservableCollection<Iva> ColDatos { get { return _model.ColDatos; } }

        public IvasPresenter(IIvas view) : base(view)
        {
            _model = new IvasModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        /// <summary>
        /// The model fields are reset before GetNumPages and GetWPagAsync, and ColDatos is emptied
        /// first.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = "";
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }
        public void Guardar()
        {
            _model.Guardar();
        }
        public void BorrarDato()
        {
            _model.BorrarDato();
        }
        /// <summary>
        /// Detaches the handler, then closes and releases the model, after which no member may be
        /// used.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
