/*
 * Connects a maintenance view to a SeriesOtrosDocumentosModel for Series_otros_documentos records
 * and forwards save, new, delete and refresh, keyed by a string code. A search resets paging,
 * reads the page count for the view and starts an asynchronous load. When that load completes, the
 * handler reports the model's page number.
 */
using CalreNix;
using Aplicacion;
using Aplicacion.SolrelorService;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class SeriesOtrosDocumentosPresenter : BaseControlPresenter<IMantenimientos>
    {
        SeriesOtrosDocumentosModel _model;
        public Series_otros_documentos Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Series_otros_documentos> ColDatos { get { return _model.ColDatos; } }
        
        public SeriesOtrosDocumentosPresenter(IMantenimientos view) : base(view)
        {
            _model = new SeriesOtrosDocumentosModel();
           _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

       void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// The model's state is reset before GetNumPages and GetWPagAsync, so both run with the new
        /// search text, page 0 and an empty sqlAnd.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = "";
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
        public void RefreshEntity(string codigo)
        {
            _model.RefreshEntity(codigo);
        }
      
        /// <summary>
        /// Unsubscribes, then closes and nulls the model. Any later member call throws
        /// NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
