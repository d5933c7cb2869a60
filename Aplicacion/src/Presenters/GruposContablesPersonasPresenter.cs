/*
 * Connects a maintenance view to a GruposContablesPersonasModel for Personas_grupos_contables
 * records and forwards its commands with a short code. A search resets the model's paging state
 * and starts an asynchronous page load. When the load completes, the handler pushes the model's
 * page number to the view. Between the constructor and OnClose, every member uses the same model
 * instance.
 */
using CalreNix;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class GruposContablesPersonasPresenter:BaseControlPresenter<IMantenimientos>
    {
        GruposContablesPersonasModel _model;
        public Personas_grupos_contables Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Personas_grupos_contables> ColDatos { get { return _model.ColDatos; } }
        public GruposContablesPersonasPresenter(IMantenimientos view) : base(view)
        {
            _model = new GruposContablesPersonasModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// Resets the search text, page and sqlAnd on the model before GetNumPages and
        /// GetWPagAsync, and empties ColDatos first.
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
        public void Borrar()
        {
            _model.Borrar();
        }
        public void RefreshEntity(short codigo)
        {
            _model.RefreshEntity(codigo);
        }
        /// <summary>
        /// Removes the handler, then calls the model's OnClose and nulls it. After that, every
        /// member throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
