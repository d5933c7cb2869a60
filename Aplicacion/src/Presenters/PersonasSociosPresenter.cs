/*
 * Connects a maintenance view to a PersonasSociosModel for Web_personas_socios records, whose
 * entity and list it exposes. Save and refresh are keyed by a string code, and new and delete pass
 * straight through. A search resets the model's paging, reads the page count and starts an
 * asynchronous fetch. That fetch's completion event reports the page number back to the view.
 */
using System.Collections.ObjectModel;
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;

namespace Aplicacion.Presenters
{
    class PersonasSociosPresenter : BaseControlPresenter<IMantenimientos>
    {
        private PersonasSociosModel _model;

        #region // Propiedades
        public CalreNix.Web_personas_socios Entitat { get { return _model.Entitat; } }
        public ObservableCollection<CalreNix.Web_personas_socios> ColDatos { get { return _model.ColDatos; } }
        #endregion
        
        #region // Constructor
        public PersonasSociosPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new PersonasSociosModel();
            _model.GetWPagCompleted += new BaseModel<CalreNix.Web_personas_socios, CalreNix.Web_personas_socios>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        #region // Eventos
        /// <summary>
        /// Runs on completion of the asynchronous page fetch and forwards the model's page number
        /// to the view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #endregion

        /// <summary>
        /// The model's search state is replaced before GetNumPages and GetWPagAsync run, so the
        /// count and the fetched page both follow the new text from page 0.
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

        #region OnClose
        /// <summary>
        /// Removing by method group detaches the handler added in the constructor, because the
        /// delegates compare equal. Afterwards _model is null and further calls through this
        /// presenter throw NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
        #endregion
    }
}
