/*
 * Connects a maintenance view to a GruposParametrosAnalisisModel and exposes the model's
 * Param_analisis_grupos entity and list for binding. Most operations pass straight to the model,
 * with save and refresh keyed by a string code. A search resets paging, counts pages and fetches a
 * page asynchronously. The fetch's completion event then sends the page number to the view.
 */
using System.Collections.ObjectModel;
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Globales;
using CalreNix;

namespace Aplicacion.Presenters
{
    class GruposParametrosAnalisisPresenter : BaseControlPresenter<IMantenimientos>
    {
        private GruposParametrosAnalisisModel _model;

        #region // Propiedades
        public CalreNix.Param_analisis_grupos Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Param_analisis_grupos> ColDatos { get { return _model.ColDatos; } }
        #endregion
        
        #region // Constructor
        public GruposParametrosAnalisisPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new GruposParametrosAnalisisModel();
            _model.GetWPagCompleted += new BaseModel<Param_analisis_grupos, Param_analisis_grupos>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        #region // Eventos
        /// <summary>
        /// Runs when the asynchronous fetch finishes and sends the model's current page number to
        /// the view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #endregion
        #region // Métodos necesarios
        /// <summary>
        /// Search text, page 0 and an empty sqlAnd go to the model first, so GetNumPages and
        /// GetWPagAsync both run against the new search. Clearing ColDatos empties the model's
        /// bound collection right away.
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
        /// <summary>
        /// Borrar on this presenter maps to the model's BorrarDato, so views call Borrar while the
        /// model method has the other name.
        /// </summary>
        public void Borrar()
        {
            _model.BorrarDato();
        }
        public void RefreshEntity(string codigo)
        {
            _model.RefreshEntity(codigo);
        }
        #endregion

        #region OnClose
        /// <summary>
        /// Detaches the completion handler before closing the model. Once _model is null, any later
        /// member call throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Param_analisis_grupos, Param_analisis_grupos>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
        #endregion
    }
}
