/*
 * Handles the FT_canales maintenance view by delegating to an FT_CanalesModel, which keeps the
 * edited entity, the bound list and the paging state. A search sets the model's search text,
 * empties the list, zeroes the page and filter, and fetches the page count before starting an
 * asynchronous load. The model's completion event then updates the view's page indicator.
 */
using Aplicacion.Model;
using Aplicacion.Interfaces;
using CalreNix;
using System.Windows;
using Globales;
using System.Collections.ObjectModel;
using BelteFen;
using Aplicacion.SolrelorService;

namespace Aplicacion.Presenters
{
    internal class FT_CanalesPresenter : BaseControlPresenter<IMantenimientos>
    {
        private FT_CanalesModel _model;

        public FT_canales Entitat
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<FT_canales> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }

        public FT_CanalesPresenter(IMantenimientos view) : base(view)
        {
            _model = new FT_CanalesModel();
            // A fresh delegate is created here and another in OnClose. Removal still works because
            // delegates over the same target and method compare equal.
            _model.GetWPagCompleted += new FT_CanalesModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        private void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            // Clearing sqlAnd drops any extra filter left over from an earlier query, so the new
            // search runs on its own text.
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

        /// <summary>
        /// The string key goes to the model, which loads that record into Entitat.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            _model.RefreshEntity(codigo);
        }
        
        public void OnClose()
        {
            _model.GetWPagCompleted -= new FT_CanalesModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
