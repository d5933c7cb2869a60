/*
 * Presenter for prices per article and person: the edited record is a Tarifas_articulo_persona
 * while the list shows V_Tarifas_articulo_persona rows. A TarifasArticuloPersonaModel does the
 * work; the presenter forwards calls and returns its results. Besides the usual search, save,
 * delete and reload, it exposes copying prices from one person to another and validating the
 * current record.
 */
using Aplicacion.Model;
using CalreNix;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class TarifasArticuloPersonaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private TarifasArticuloPersonaModel _model;

        public Tarifas_articulo_persona Entitat
        {
            get { return this._model.Entitat; }
        }

        public ObservableCollection<V_Tarifas_articulo_persona> ColDatos
        {
            get { return this._model.ColDatos; }
        }

        public TarifasArticuloPersonaPresenter(IMantenimientos view)
            : base(view)
        {

            this._model = new TarifasArticuloPersonaModel();
            this._model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        /// <summary>
        /// Passes both person keys to the model and returns its true/false result unchanged,
        /// leaving the caller to react to a false result.
        /// </summary>
        public bool CopiarTarifas(string personaOrigen, string personaDestino)
        {
             return this._model.CopiarTarifas(personaOrigen, personaDestino);
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }

        #region Metodos Base
        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;
            // The page total is read synchronously before the first asynchronous page request.
            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(_nPags, _nPag);
            this._model.GetWPagAsync();
        }

        public void Guardar()
        {
            this._model.Guardar();
        }

 
        public void BorrarDato()
        {
            this._model.BorrarDato();
        }

        public void RefreshEntity(System.Guid codigo)
        {
            // Tracking is stopped on the record held before the reload and restarted on the one
            // held after, which may be a new instance if the model replaces it.
            this._model.Entitat.StopTracking();
            this._model.RefreshEntity(codigo);
            this._model.Entitat.StartTracking();
        }

        public void OnClose()
        {
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion

        /// <summary>
        /// Returns the model's validation result; a save is not triggered here.
        /// </summary>
        public bool ValidateEntitat()
        {
             return this._model.ValidateEntitat();
        }
    }
}
