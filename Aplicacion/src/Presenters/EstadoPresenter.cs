/*
 * Connects a maintenance view to an EstadoModel and exposes the model's Estado entity and list for
 * binding. Search, save, new, delete and refresh calls are passed straight to the model, with save
 * and refresh keyed by a string code. A search resets paging, counts pages and fetches
 * asynchronously. The completion event then pushes the page number to the view.
 */
using System.Collections.ObjectModel;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Globales;
using Aplicacion.SolrelorService;
using CalreNix;

namespace Aplicacion.Presenters
{
    class EstadoPresenter : BaseControlPresenter<IMantenimientos>
    {
        private EstadoModel _model;

        #region // Propiedades
        public CalreNix.Estado Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Estado> ColDatos { get { return _model.ColDatos; } }
        #endregion
        
        #region // Constructor
        public EstadoPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new EstadoModel();
            _model.GetWPagCompleted += new BaseModel<Estado, Estado>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        /// <summary>
        /// Handles completion of the asynchronous page fetch by passing the model's page number to
        /// the view's page control.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #region // Métodos necesarios
        /// <summary>
        /// ColDatos is the model's own collection, so clearing it empties what the view shows
        /// before the first page of the new search arrives.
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
        public void Guardar(string codigo)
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
        public void RefreshEntity(string codigo)
        {
            _model.RefreshEntity(codigo);
        }
        #endregion

        #region OnClose
        /// <summary>
        /// Unsubscribing before the model is closed and dropped stops a late fetch completion from
        /// reaching this presenter. After this, members that use _model throw
        /// NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Estado, Estado>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
        #endregion
    }
}
