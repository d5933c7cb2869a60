/*
 * Connects a maintenance view to a GruposContablesArticulosModel for Articulos_grupos_contables
 * records, forwarding edit commands keyed by a short code. BusquedaTotal resets the model's paging
 * and filter, passes the page count to the view and starts an asynchronous load. Its completion
 * handler sends the model's page number back.
 */
using CalreNix;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class GruposContablesArticulosPresenter : BaseControlPresenter<IMantenimientos>
    {
        GruposContablesArticulosModel _model;
        public Articulos_grupos_contables Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Articulos_grupos_contables> ColDatos { get { return _model.ColDatos; } }

        public GruposContablesArticulosPresenter(IMantenimientos view) : base(view)
        {
            _model = new GruposContablesArticulosModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// The model's fields are set before GetNumPages, so the page count is requested with the
        /// new search text, page 0 and an empty sqlAnd.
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
        public void Guardar(short codigo)
        {
            _model.Guardar(codigo);
        }
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        /// <summary>
        /// The view's Borrar is mapped to the model's BorrarDato.
        /// </summary>
        public void Borrar()
        {
            _model.BorrarDato();
        }
        public void RefreshEntity(short codigo)
        {
            _model.RefreshEntity(codigo);
        }
        /// <summary>
        /// Detaches the completion handler, then closes and drops the model. No member may be used
        /// afterwards.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
