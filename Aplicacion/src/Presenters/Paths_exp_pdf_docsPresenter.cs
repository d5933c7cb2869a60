/*
 * Connects a maintenance view to a Paths_exp_pdf_docsModel and exposes its entity and result list
 * for binding. Save and refresh take a string code, and new and delete act on the model's current
 * state. A search resets paging, obtains the page count and starts an asynchronous page fetch. The
 * fetch's completion handler pushes the page number to the view.
 */
using System.Collections.ObjectModel;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class Paths_exp_pdf_docsPresenter : BaseControlPresenter<IMantenimientos>
    {
        private Paths_exp_pdf_docsModel _model;

        #region // Propiedades
        public CalreNix.Paths_exp_pdf_docs Entitat { get { return _model.Entitat; } }
        public ObservableCollection<CalreNix.Paths_exp_pdf_docs> ColDatos { get { return _model.ColDatos; } }
        #endregion
        
        #region // Constructor
        public Paths_exp_pdf_docsPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new Paths_exp_pdf_docsModel();
            _model.GetWPagCompleted += new BaseModel<CalreNix.Paths_exp_pdf_docs, CalreNix.Paths_exp_pdf_docs>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        #region // Eventos
        /// <summary>
        /// Called when the model's asynchronous fetch completes; the view receives the model's page
        /// number, not data from the event arguments.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #endregion
        #region // Métodos necesarios
        /// <summary>
        /// Resetting the text, page and sqlAnd on the model before GetNumPages means the page count
        /// and the first fetch reflect only the new search.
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
        /// A freshly built delegate for the same method compares equal to the subscribed one, so it
        /// is removed. Members that read _model throw NullReferenceException after this runs.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<CalreNix.Paths_exp_pdf_docs, CalreNix.Paths_exp_pdf_docs>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
        #endregion
    }
}
