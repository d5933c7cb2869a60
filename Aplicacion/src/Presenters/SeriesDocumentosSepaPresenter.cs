/*
 * Presents Series_documentos_sepa records in a maintenance view through a
 * SeriesDocumentosSepaModel using string keys. BusquedaTotal puts the search text into the model
 * and clears the list the view is bound to. It resets the model's page and extra filter, sets up
 * the view's page control from the computed page count and launches an asynchronous fetch. The
 * fetch's completion event pushes the page number to the view.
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
    internal class SeriesDocumentosSepaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeriesDocumentosSepaModel _model;

        public Series_documentos_sepa Entitat
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Series_documentos_sepa> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }

        public SeriesDocumentosSepaPresenter(IMantenimientos view) : base(view)
        {
            _model = new SeriesDocumentosSepaModel();
            // The handler must be attached before the first BusquedaTotal, or the view would never
            // hear that a page finished loading.
            _model.GetWPagCompleted += new SeriesDocumentosSepaModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        private void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            // The clear must come before GetWPagAsync. Rows added by the new load would otherwise
            // be wiped or mixed with the old ones.
            ColDatos.Clear();
            _model._nPag = 0;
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
        /// The string key goes to the model, which loads that record into Entitat for editing.
        /// </summary>
        public void RefreshEntity(string codigo)
        {
            _model.RefreshEntity(codigo);
        }
        
        public void OnClose()
        {
            _model.GetWPagCompleted -= new SeriesDocumentosSepaModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
