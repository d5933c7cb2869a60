/*
 * Drives a maintenance view for liquidation price templates. The list holds
 * V_PlantillasPreciosLiquidacion rows, while the edited entity is a Plantilla_precios_liquidacion.
 * The presenter owns its model, forwards save, new, delete and refresh calls, and returns section,
 * campaign and parameter lists from the model. BusquedaTotal resets paging and search state before
 * counting pages and starting an asynchronous load. The completion callback reports the model's
 * page index, and OnClose detaches it and releases the model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Aplicacion.Interfaces;
using Aplicacion.BaseClasses;
using Aplicacion.Model;

using CalreNix;

namespace Aplicacion.Presenters
{
    class PlantillasLiquidacionPresenter : BaseControlPresenter<IMantenimientos>
    {
        private PlantillasLiquidacionModel _model;
        public Plantilla_precios_liquidacion Entitat 
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<V_PlantillasPreciosLiquidacion> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public PlantillasLiquidacionPresenter(IMantenimientos view)
                :
            base(view)
        {
            _model = new PlantillasLiquidacionModel();
            _model.GetWPagCompleted += new BaseModel<Plantilla_precios_liquidacion, V_PlantillasPreciosLiquidacion>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// The event arguments here come from AgrocoopService rather than SolrelorService, but they
        /// are ignored; only the model's _nPag reaches the view.
        /// </summary>
        void _model_GetWPagCompleted(object sender, AgrocoopService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// Search text, page 0 and an empty sqlAnd are set before GetNumPages and GetWPagAsync, so
        /// the page count and the load both reflect the new search. The view receives _nPags and
        /// the presenter's own inherited _nPag.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = String.Empty;
            _nPags = _model.GetNumPages();
             View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }

        /// <summary>
        /// Each decimal pair in precios goes to the model unchanged, and the list itself is shared
        /// with the caller.
        /// </summary>
        public void Guardar(List<KeyValuePair<decimal, decimal>> precios)
        {
            _model.Guardar(precios);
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
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Plantilla_precios_liquidacion, V_PlantillasPreciosLiquidacion>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }

        public List<Seccione> GetSecciones()
        {
            return _model.GetSecciones();
        }

        /// <summary>
        /// The section code picks which campaign entries the model returns as ColCombo items.
        /// </summary>
        public List<ColCombo> GetCampañas(int codigoSeccion)
        {
            return _model.GetCampañas(codigoSeccion);
        }

        public List<ColCombo> GetParametros(string tipoSeccion)
        {
            return _model.GetParametros(tipoSeccion);
        }
    }
}
