/*
 * Presenter for cartera_vencimientos maintenance with filtered, paged loading. It holds a
 * VencimientosModel for the records, their rows and the person's accounts. It also holds an
 * AsientosLineaModel that is created only on first use. The view sets a FiltroBusqueda on the
 * model, then asks for the filtered count and page loads, and each completed filtered load passes
 * a boolean to the view. Editing actions are passed straight to the model.
 */
using Aplicacion.SolrelorService;
using Aplicacion.EventsArgs;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class VencimientosPresenter : BaseControlPresenter<IMantenimientosPagFiltrado>
    {
        private VencimientosModel _model;
        private AsientosLineaModel _modelAsiento;

        public CalreNix.cartera_vencimientos Entitat
        {
            get
            {
                return _model.Entitat;
            }
        }

        public ObservableCollection<CalreNix.V_VencimientosDescripciones> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public List<CalreNix.Personas_cuentas> ColCuentasPersona
        {
            get { return this._model.ColCuentasPersona; }
        }

        protected AsientosLineaModel modelAsiento
        {
            // Created on first access, so an AsientosLineaModel exists only once something reads
            // this property.
            get { if (_modelAsiento == null)
                _modelAsiento = new AsientosLineaModel();
            return _modelAsiento;
            }
        }


        public VencimientosPresenter(IMantenimientosPagFiltrado view)
            : base(view)
        {
            this._model = new VencimientosModel();
            _model.GetWPagCompletedFiltrado += _model_GetWPagCompleted;
        }

        public void SetFiltroModel(FiltroBusqueda filtro)
        {
            // Replaces the model's filter; the filtered count and page methods below are called on
            // the model that now holds it.
            _model.Filtro = filtro;
        }

        public void GetWPagAsyncFiltrado()
        {
            _model.GetWPagAsyncFiltrado();
        }

        public int GetNumRegistrosFiltrado()
        {
            return _model.GetNumRegistrosFiltrado();
        }

        void _model_GetWPagCompleted(object sender, BooleanEventArgs e)
        {
            // The view gets the boolean carried by the completed filtered load, not a page number.
            View.SetBBValue(e.VariableBooleana);
        }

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

        public override void IniciaDatos()
        {
            base.IniciaDatos();
            _model.InitializeCollections();
        }

        public void Guardar(bool addVencimiento)
        {
            // The second argument is always false when saving from this presenter.
            _model.Guardar(addVencimiento, false);
        }

        public bool ValidateData()
        {
            return _model.ValidateData();
        }

        public void NeedsToAddVencimiento()
        {
            _model.NeedsToAddVencimiento();
        }

        public void RefreshEntity(Guid id)
        {
            _model.RefreshEntity(id);
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void GenerateNewVencimiento()
        {
            _model.GenerateNewVencimiento();
        }

        public void Borrar()
        {
            _model.Borrar();
        }

        public void NewPago()
        {
            _model.NewPago();
        }

        public void RemovePago()
        {
            _model.RemovePago();
        }

        public void OnClose()
        {
            _model.GetWPagCompletedFiltrado -= _model_GetWPagCompleted;
            // Goes through the lazy property, so if no AsientosLineaModel existed yet, one is
            // created here and then closed; the handler is detached first so no later filtered
            // load reaches this presenter.
            modelAsiento.OnClose();
            _model.OnClose();
            _model = null;
            _modelAsiento = null;
        }

        public void RefreshColCuentas()
        {
            // _model is null after OnClose, so the refresh is skipped then.
            if (_model != null)
            {
                _model.RefreshColCuentas();
            }
        }
    }
}
