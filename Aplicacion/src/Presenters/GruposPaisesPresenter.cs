/*
 * Connects a maintenance view to a GruposPaisesModel for Paises_grupos records and exposes the
 * model's entity and list for binding. Save and refresh take an integer code, and the remaining
 * operations pass straight through. A search resets paging, reads the page count and starts an
 * asynchronous fetch. The fetch's completion event reports the model's page number back to the
 * view.
 */
using System.Collections.ObjectModel;
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using CalreNix;

namespace Aplicacion.Presenters
{
    class GruposPaisesPresenter : BaseControlPresenter<IMantenimientos>
    {
        private GruposPaisesModel _model;

        #region // Propiedades
        public CalreNix.Paises_grupos Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Paises_grupos> ColDatos { get { return _model.ColDatos; } }
        #endregion
        
        #region // Constructor
        public GruposPaisesPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new GruposPaisesModel();
            _model.GetWPagCompleted += new BaseModel<Paises_grupos, Paises_grupos>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        /// <summary>
        /// Called when the model's asynchronous fetch completes; only the model's _nPag reaches the
        /// view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #region // Métodos necesarios
        /// <summary>
        /// The model is reset to page 0 with an empty sqlAnd and the new text before the page count
        /// is requested and the fetch starts, so the count matches the search being run.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }
        public void Guardar(int codigo)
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
        public void RefreshEntity(int codigo)
        {
            _model.RefreshEntity(codigo);
        }
        #endregion

        #region OnClose
        /// <summary>
        /// The removal delegate equals the one added in the constructor, so the handler is
        /// detached. Calls made after the model is nulled throw NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Paises_grupos, Paises_grupos>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
        #endregion
    }
}
