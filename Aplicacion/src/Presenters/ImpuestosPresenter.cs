/*
 * Connects an IImpuestos view to an ImpuestosModel for Impuesto records. Search, new, save and
 * delete are passed to the model. A search resets paging, reads the page count and starts an
 * asynchronous page load. The load's completion event reports the page number to the view. Unlike
 * the code-keyed presenters, Guardar takes no key here.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.SolrelorService;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class ImpuestosPresenter : BaseControlPresenter<IImpuestos>
    {
        ImpuestosModel _model;
        public Impuesto Impuesto { get { return _model.Entitat; } }
        public ObservableCollection<Impuesto> ColDatos { get { return _model.ColDatos; } }

        public ImpuestosPresenter(IImpuestos view) : base(view)
        {
            _model = new ImpuestosModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        /// <summary>
        /// Runs after each async page load and passes the model's current page value to the view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        /// <summary>
        /// The new search text, page 0 and an empty sqlAnd are put on the model before GetNumPages
        /// and GetWPagAsync run.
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
        /// <summary>
        /// No key is passed; whatever the model saves is decided inside the model.
        /// </summary>
        public void Guardar()
        {
            _model.Guardar();
        }
        public void BorrarDato()
        {
            _model.BorrarDato();
        }
        /// <summary>
        /// Unsubscribes first, then closes and releases the model, so no member may be called after
        /// this.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
