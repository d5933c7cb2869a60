/*
 * Connects a maintenance view to an IvasGruposPersonasModel for Ivas_grupos_personas records. New,
 * save and delete go to the model without a key, and refresh takes a short code. BusquedaTotal
 * resets the model's paging, reads the page count and starts an asynchronous load. When that load
 * completes, the model's page number is sent to the view.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.SolrelorService;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class IvasGruposPersonasPresenter : BaseControlPresenter<IMantenimientos>
    {
        IvasGruposPersonasModel _model;
        public Ivas_grupos_personas Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Ivas_grupos_personas> ColDatos { get { return _model.ColDatos; } }

        public IvasGruposPersonasPresenter(IMantenimientos view) : base(view)
        {
            _model = new IvasGruposPersonasModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// The model is reset before GetNumPages and GetWPagAsync, so both calls use the new search
        /// text, page 0 and an empty sqlAnd.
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
        /// Once _model is null, Entitat, ColDatos and every other member throw
        /// NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
