/*
 * Drives a maintenance view for Parametros_analisis records. The presenter creates its own model,
 * re-exposes its current entity and result list, and forwards save, new, delete, refresh and the
 * section-type and option edits to it. BusquedaTotal resets the model's paging state, asks for the
 * page count and starts an asynchronous load. The completion handler then reports the model's page
 * index to the view. OnClose detaches that handler and nulls the model, after which no other
 * member may be called.
 */
using System;
using System.Collections.ObjectModel;

using Aplicacion.Interfaces;
using Aplicacion.Model;

using CalreNix;

namespace Aplicacion.Presenters
{
    class ParametrosAnalisisPresenter : BaseControlPresenter<IMantenimientos>
    {
        private ParametrosAnalisisModel _model;
        public Parametros_analisis Entitat 
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Parametros_analisis> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public ParametrosAnalisisPresenter(IMantenimientos view)
                :
            base(view)
        {
            _model = new ParametrosAnalisisModel();
            _model.GetWPagCompleted += new BaseModel<Parametros_analisis, Parametros_analisis>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// Ignores the service's event arguments and reads the page index directly from the model,
        /// so the view gets whatever _nPag the model holds when the load finishes.
        /// </summary>
        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// The order matters: the search text, page 0 and an empty sqlAnd are set before
        /// GetNumPages and GetWPagAsync run, so both calls see the new search. The view receives
        /// the count in _nPags together with the presenter's inherited _nPag, which is a separate
        /// field from _model._nPag.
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
        public void OnClose()
        {
            // Removes the same handler the constructor added before the model is closed and
            // released; any call after this throws NullReferenceException.
            _model.GetWPagCompleted -= new BaseModel<Parametros_analisis, Parametros_analisis>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }

        /// <summary>
        /// All nine arguments reach the model in the same order. Seven of them are bools, so
        /// swapping two of them still compiles; callers must keep the order.
        /// </summary>
        public void AddTipoSeccion(string codigoTipo, bool isObligatorio, bool obligatorioLiquidacion, string valorPorDefecto, bool verEnCosechas, bool noImpEnLiq, bool noImpEnAlb, bool verBascula, bool obligatorioBascula)
        {
            _model.AddTipoSeccion(codigoTipo, isObligatorio, obligatorioLiquidacion, valorPorDefecto, verEnCosechas, noImpEnLiq, noImpEnAlb, verBascula, obligatorioBascula);
        }

        public void AddOpcion(string codigoOpcion, string descOpcion)
        {
            _model.AddOpcion(codigoOpcion, descOpcion);
        }

        public void DeleteTipoSeccion(string tipoSeccion)
        {
            _model.DeleteTipoSeccion(tipoSeccion);
        }

        public void DeleteTipoOpcion(string codigoOpcion)
        {
            _model.DeleteTipoOpcion(codigoOpcion);
        }
    }
}
