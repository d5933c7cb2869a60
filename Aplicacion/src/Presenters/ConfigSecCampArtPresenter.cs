/*
 * Connects a maintenance view to a ConfigSecCampArtModel, whose Config_sec_camp_art entity and
 * result collection it exposes for binding. A search resets the model's paging state, reads the
 * page count and starts an asynchronous page fetch. Completion of that fetch sends the current
 * page number back to the view. The model is created in the constructor and released in OnClose.
 */
using System;
using System.Collections.ObjectModel;
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Globales;
using CalreNix;

namespace Aplicacion.Presenters
{
    class ConfigSecCampArtPresenter : BaseControlPresenter<IMantenimientos>
    {
        private ConfigSecCampArtModel _model;

        #region // Propiedades
        public CalreNix.Config_sec_camp_art Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Config_sec_camp_art> ColDatos { get { return _model.ColDatos; } }
        #endregion
        
        #region // Constructor
        public ConfigSecCampArtPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new ConfigSecCampArtModel();
            _model.GetWPagCompleted += new BaseModel<Config_sec_camp_art,Config_sec_camp_art>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }
        #endregion

        #region // Eventos
        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        #endregion
        #region // Métodos necesarios
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        /// <summary>
        /// Every reset is written to the model before GetNumPages and GetWPagAsync are called, so
        /// the count and the first fetch both see page 0, the new text and an empty sqlAnd.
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
        public void Guardar()
        {
            _model.Guardar();
        }
        public void BorrarDato()
        {
            _model.BorrarDato();
        }

        /// <summary>
        /// Tracking stops on the current entity before the refresh. Entitat is then read again, so
        /// if the model swaps in a new entity, that new one is the one that gets StartTracking.
        /// </summary>
        public void RefreshEntity(Guid codigo)
        {
            _model.Entitat.StopTracking();
            _model.RefreshEntity(codigo);
            _model.Entitat.StartTracking();
        }
        #endregion

        #region OnClose
        /// <summary>
        /// A new delegate to the same method compares equal to the one added in the constructor, so
        /// it removes that one. After _model is nulled, any further call through this presenter
        /// throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Config_sec_camp_art, Config_sec_camp_art>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
        #endregion
    }
}
