/*
 * Runs the maintenance screen for update templates. The entity and the list live in
 * PlantillasActualizacionModel, and searches load pages asynchronously. When a page arrives, the
 * view's search bar gets the model's current page. Save, refresh, delete and parameter calls go
 * straight to the model.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using CalreNix;

namespace Aplicacion.Presenters
{
    /// <summary>
    /// Mantenimiento de las plantillas de actualización desde Excel, por código corto.
    /// </summary>
    class PlantillasActualizacionPresenter : BaseControlPresenter<IMantenimientos>
    {
        PlantillasActualizacionModel _model;

        public Plantilla_actualizacion Entitat { get { return _model.Entitat; } }

        public ObservableCollection<Plantilla_actualizacion> ColDatos { get { return _model.ColDatos; } }

        public PlantillasActualizacionPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new PlantillasActualizacionModel();
            // OnClose removes this handler, so the model stops calling into this presenter after
            // the screen closes.
            _model.GetWPagCompleted += new BaseModel<Plantilla_actualizacion, Plantilla_actualizacion>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            // The page value comes from the model's _nPag, not from the presenter's own field.
            View.SetBBValue(_model._nPag);
        }

        /// <summary>Nueva búsqueda desde la primera página, sin filtro SQL añadido.</summary>
        public void BusquedaTotal(string busqueda)
        {
            // Resets the model's search state: the new text, the first page and no extra SQL
            // condition.
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;
            // The bar is shown with the model's page count and the presenter's _nPag. The first
            // page then loads asynchronously, and the completion handler updates the bar value.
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
        public List<ParametroAnalisisDto> GetParametros(string tipoSeccion)
        {
            return _model.GetParametros(tipoSeccion);
        }
        public void ClearListParametros()
        {
            _model.ClearListParametros();
        }
        public void SetParametroToList(ParametroPlantilla parametro)
        {
            _model.SetParametroToList(parametro);
        }

        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            // After this, the model is null, so any further call on this presenter throws
            // NullReferenceException.
            _model = null;
        }
    }
}
