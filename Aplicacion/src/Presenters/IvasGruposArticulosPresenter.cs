/*
 * Connects a maintenance view to an IvasGruposArticulosModel for Ivas_grupos_articulos records.
 * New, save and delete go to the model without a key, while RefreshEntity takes a short code. A
 * search resets paging and starts an asynchronous page load, and the load's completion handler
 * reports the page number to the view. OnClose detaches the handler and drops the model.
 */
using CalreNix;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class IvasGruposArticulosPresenter : BaseControlPresenter<IMantenimientos>
    {
        IvasGruposArticulosModel _model;
        /// <summary>
        /// Returns null once OnClose has cleared _model, instead of throwing; ColDatos has no such
        /// check.
        /// </summary>
        public Ivas_grupos_articulos Entitat { get { return _model == null? null:_model.Entitat; } }
        public ObservableCollection<Ivas_grupos_articulos> ColDatos { get { return _model.ColDatos; } }

        public IvasGruposArticulosPresenter(IMantenimientos view) : base(view)
        {
            _model = new IvasGruposArticulosModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// Search text, page 0 and an empty sqlAnd are set before GetNumPages and GetWPagAsync are
        /// called.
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
        public void RefreshEntity(short codigo)
        {
            _model.RefreshEntity(codigo);
        }
        /// <summary>
        /// Unsubscribes before nulling the model, so later page loads no longer reach this
        /// presenter's handler.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
