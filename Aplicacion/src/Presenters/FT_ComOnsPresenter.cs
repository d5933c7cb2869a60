/*
 * Presents FT_com_ons records in a maintenance view through an FT_ComOnsModel. Searching resets
 * the model's search text, page and extra filter and empties the bound list. It then takes the
 * page count for the view's paging control and begins an asynchronous load. The load's completion
 * handler pushes the model's page number to the view. CRUD calls pass through unchanged, and
 * OnClose releases the model.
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
    internal class FT_ComOnsPresenter : BaseControlPresenter<IMantenimientos>
    {
        private FT_ComOnsModel _model;

        public FT_com_ons Entitat
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<FT_com_ons> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }

        public FT_ComOnsPresenter(IMantenimientos view) : base(view)
        {
            _model = new FT_ComOnsModel();
            _model.GetWPagCompleted += new FT_ComOnsModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// The handler reads _model._nPag when the event fires, so it reports the model's page as
        /// it stands after the load, not the presenter's inherited _nPag.
        /// </summary>
        private void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;

            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);

            // The call returns at once, and rows reach ColDatos only through the model.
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
        
        public void OnClose()
        {
            // The handler is detached before the model is closed and nulled, so a late completion
            // event cannot reach a presenter whose _model is null.
            _model.GetWPagCompleted -= new FT_ComOnsModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
