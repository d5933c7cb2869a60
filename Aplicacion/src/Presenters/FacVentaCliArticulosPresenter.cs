/*
 * Presents V_FacturasVentaClientesArticulos rows to an IMantenimientos view with the same search
 * pattern as the other paged presenters. BusquedaTotal resets the model's search text, page
 * counter and SQL condition, sizes the view's progress bar from GetNumPages and starts
 * GetWPagAsync, whose completion event updates the bar. Editing calls go straight to
 * FacVentaCliArticulosModel, and OnClose detaches the event and drops the model.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Seagull.BarTender.Print;
using System.Collections.ObjectModel;
using System.Windows;

namespace Aplicacion.Presenters
{
    internal class FacVentaCliArticulosPresenter : BaseControlPresenter<IMantenimientos>
    {
        private FacVentaCliArticulosModel _model;
        public V_FacturasVentaClientesArticulos Entitat
        {
            get { return _model.Entitat; }
        }
        public ObservableCollection<V_FacturasVentaClientesArticulos> ColDatos
        {
            get { return _model.ColDatos; }
        }
        /// <summary>
        /// Auto-property kept on the presenter for the view; no method in this class sets or reads
        /// it.
        /// </summary>
        public bool FLAG_BUSCANDO { get; set; }
        public FacVentaCliArticulosPresenter(IMantenimientos view) : base(view)
        {
            _model = new FacVentaCliArticulosModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }
        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        public void BusquedaTotal(string busqueda)
        {
            // Model state is reset before GetNumPages and GetWPagAsync run, and the bar's value
            // argument is the presenter's inherited _nPag rather than the model's counter.
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }

        public void Guardar(string serie, int codigo)
        {
            _model.Guardar(serie, codigo);
        }
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        public void Borrar()
        {
            _model.Borrar();
        }
        public void RefreshEntity(string serie, long numero)
        {
            _model.RefreshEntity(serie, numero);
        }
        public void OnClose()
        {
            // Detaching before OnClose keeps a late completion from touching the view once the
            // model is gone.
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
