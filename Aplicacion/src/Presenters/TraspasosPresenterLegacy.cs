/*
 * Presenter for stock transfers ("traspasos") that wraps one TraspasosModelLegacy created in its
 * constructor and forwards the view's requests to it, mostly without adding logic of its own. Data
 * for paged lists does not come back as return values. GetWPagAsyncFiltrado starts a load, and the
 * model's completion event reaches the view through _model_GetPagFiltradoCompleted. Every member
 * except the empty IniciaDatos uses _model, so OnClose must be the last call on an instance.
 */
using System;
using System.Collections.Generic;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters.Base;
using Aplicacion.EventsArgs;
using CalreNix;
using Globales;
using BelteFen;
using NordeLin;
using System.Collections.ObjectModel;
using System.Net.Http;

namespace Aplicacion.Presenters
{
    internal class TraspasosPresenterLegacy : BaseControlPresenter<IMantenimientosPagFiltrado>
    {
        #region Atributos

        /// <summary>
        /// The model owns all transfer state (current entity, active line, line distributions, list
        /// data). It is set in the constructor and cleared by OnClose.
        /// </summary>
        private TraspasosModelLegacy _model;

        #endregion

        #region Propiedades

        public Traspaso Entitat
        {
            get { return _model.Entitat; }
        }

        public Traspasos_lineas LineaActiva
        {
            get { return _model.LineaActiva; }
            // Writes straight through to the model; the presenter keeps no copy of the active
            // line.
            set { _model.LineaActiva = value; }
        }

        public List<Traspasos_lineas_repartosDto> GetRepartosLinea(Guid idLinea)
        {
            return _model.GetRepartosLinea(idLinea);
        }

        public void SetRepartosLinea(Guid idLinea, List<Traspasos_lineas_repartosDto> repartos)
        {
            _model.SetRepartosLinea(idLinea, repartos);
        }

        public ObservableCollection<V_Traspasos> ColDatos
        {
            get { return _model.ColDatos; }
        }

        #endregion

        #region Constructors

        public TraspasosPresenterLegacy(IMantenimientosPagFiltrado view)
             : base(view)
        {
            _model = new TraspasosModelLegacy();
            // This subscription is the only route from asynchronous page loading back to the view.
            _model.GetWPagCompletedFiltrado += new BaseModel<Traspaso, V_Traspasos>.Proxi_GetWPagCompletedFiltrado(_model_GetPagFiltradoCompleted);
        }

        #endregion

        #region Métodos

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void Guardar()
        {
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }

        public void OnClose()
        {
            _model.OnClose();
            // After this line, any further property or method call on the presenter throws a
            // NullReferenceException.
            _model = null;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public void IniciaDatos()
        {

        }

        public int GetNumRegistrosFiltrado()
        {
            return _model.GetNumRegistrosFiltrado();
        }

        /// <summary>
        /// Returns immediately. The outcome is delivered later through the GetWPagCompletedFiltrado
        /// event handled below.
        /// </summary>
        public void GetWPagAsyncFiltrado()
        {
            _model.GetWPagAsyncFiltrado();
        }

        /// <summary>
        /// The filter is stored on the model rather than the presenter, so counts and page loads
        /// made afterwards go through the model with this value.
        /// </summary>
        public void SetFiltroModel(FiltroBusqueda filtro)
        {
            _model.Filtro = filtro;
        }

        public bool ValidaLinea(Traspasos_lineas lin)
        {
            return _model.ValidaLinea(lin);
        }

        public bool ExisteTraspaso(string tipoMov, int numero)
        {
            return _model.ExisteTraspaso(tipoMov, numero);
        }

        public void RefreshEntitatById(Guid Id)
        {
            _model.RefreshEntitatById(Id);
        }

        public void RefrescaFechasLotes()
        {
            _model.RefrescaFechasLotes();
        }

        public void RefreshEntitatBySerieNumero(string serie, long numero)
        {
            _model.RefreshEntitatBySerieNumero(serie, numero);
        }

        #endregion

        #region Eventos

        private void _model_GetPagFiltradoCompleted(object sender, BooleanEventArgs e)
        {
            // Passes the event's boolean to the view unchanged.
            View.SetBBValue(e.VariableBooleana);
        }

        #endregion

        /// <summary>
        /// Returns nothing. Any free number the model obtains is not handed back through this
        /// presenter.
        /// </summary>
        public void GetNumeroLibreSeries(String serie,TipoSerie tipoSerie)
        {
            _model.GetNumeroLibreSeries(serie, tipoSerie);
        }

        public void EnviarMercancia()
        {
            _model.EnviarMercancia();
        }

        public void RecibirMercancia()
        {
            _model.RecibirMercancia();
        }

        public ObjGlobal ValidaObjeto()
        {
            return _model.ValidaObjeto(); 

        }

        public string GetLoteEtiquetaLotExistente(int centro, string almacen, string articulo, string lote)
        {
            return _model.GetLoteEtiquetaLotExistente(centro, almacen, articulo, lote);
        }

        /// <summary>
        /// A null fecha is forwarded as is, and the model decides what it means.
        /// </summary>
        public List<LoteExistenciaTraspasoDto> GetLotesConExistenciasParaTraspaso(int centro,
                                                                                   string almacen,
                                                                                   string articulo,
                                                                                   DateTime? fecha)
        {

            return _model.GetLotesConExistenciasParaTraspaso(centro,
                                                             almacen,
                                                             articulo,
                                                             fecha);
        }
    }
}
