/*
 * Connects a maintenance view to an IvasPersonasArticulosModel. The edited entity,
 * Ivas_personas_articulos, is identified by two shorts, a person group and an article group. The
 * list holds V_IvasPersonasArticulos rows, a different type from the edited entity. Searches reset
 * paging and start an asynchronous load, and its completion handler reports the page number.
 * RefreshDatoActivo reloads the active entity by its key pair.
 */
using CalreNix;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class IvasPersonasArticulosPresenter : BaseControlPresenter<Interfaces.IMantenimientos>
    {
        IvasPersonasArticulosModel _model;
        public Ivas_personas_articulos Entitat { get { return _model.Entitat; } }
        /// <summary>
        /// The list items are V_IvasPersonasArticulos, so a selected row is a different object from
        /// Entitat.
        /// </summary>
        public ObservableCollection<V_IvasPersonasArticulos> ColDatos { get { return _model.ColDatos; } }

        public IvasPersonasArticulosPresenter(Interfaces.IMantenimientos view) : base(view)
        {
            _model = new IvasPersonasArticulosModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }
        /// <summary>
        /// StopTracking is called on the entity held before the reload. StartTracking is then
        /// called on whatever Entitat refers to after InitModelById, which can be a different
        /// object.
        /// </summary>
        public void RefreshDatoActivo(short grupoPersona, short grupoArticulo)
        {
            _model.Entitat.StopTracking();
            _model.InitModelById(grupoPersona, grupoArticulo);
            _model.Entitat.StartTracking();
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// The model's search text, page and sqlAnd are reset before the page count and first load
        /// are requested.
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
        public void RefreshEntity(short Grupo_persona, short Grupo_articulo)
        {
            _model.RefreshEntity(Grupo_persona, Grupo_articulo);
        }
        /// <summary>
        /// After this, _model is null and any further call throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
