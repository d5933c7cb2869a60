/*
 * Backs the payments maintenance screen for cartera_pagos, forwarding edit, validation, save and
 * delete calls on the model's current entity and its cartera_vencimientos list. A search resets
 * the model's paging and starts an asynchronous fetch. The completion handler, attached in the
 * constructor and detached in OnClose, pushes the model's current page to the view. IniciaDatos
 * prepares collections and a blank record before the toolbar is configured.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using CalreNix;
using System.Collections.ObjectModel;
using Globales;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    class PagosPresenter : BaseControlPresenter<IMantenimientos>
    {
        private PagosModel _model;

        public cartera_pagos Entitat { get { return _model.Entitat; } }
        public ObservableCollection<cartera_pagos> ColDatos { get { return _model.ColDatos; } }

        public PagosPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new PagosModel();
            _model.GetWPagCompleted += new BaseModel<cartera_pagos, cartera_pagos>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;

            // GetNumPages runs after the search text and page reset, so the count reflects the new
            // search; SetVisibilityBB receives the presenter's base-class _nPag.
            this._nPags = _model.GetNumPages();

            View.SetVisibilityBB(_nPags, _nPag);

            _model.GetWPagAsync();
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        public override void IniciaDatos()
        {
            _model.InitializeCollections();
            _model.NuevoDato();
            View.ConfiguraBarraHerramientas();
        }

        public void Guardar(List<cartera_vencimientos> listVencimientos, bool addNewVencimiento, bool generateAsientos)
        {
            _model.Guardar(listVencimientos, addNewVencimiento, generateAsientos);
        }

        public bool ValidateData(List<cartera_vencimientos> listVencimientos)
        {
            return _model.ValidateData(listVencimientos);
        }

        public void NeedsNewVencimiento(List<cartera_vencimientos> listVencimientos)
        {
            _model.NeedsNewVencimiento(listVencimientos);
        }

        public List<cartera_vencimientos> GetVencimientos()
        {
            return _model.GetVencimientos();
        }

        public void RefreshEntity(Guid id)
        {
            _model.RefreshEntity(id);
        }

        public void Borrar()
        {
            _model.Borrar();
        }

        public Divisa GetDivisa()
        {
            // A fresh AsientosLineaModel is built on every call just to read the currency.
            AsientosLineaModel model = new AsientosLineaModel();

            return model.GetDivisa();
        }

        public void OnClose()
        {
            // A new delegate over the same method and target compares equal to the one added in
            // the constructor, so this removes that subscription before the model is released.
            _model.GetWPagCompleted -= new BaseModel<cartera_pagos, cartera_pagos>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
