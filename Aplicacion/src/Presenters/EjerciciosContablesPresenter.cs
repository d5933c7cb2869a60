/*
 * Connects a maintenance view to an EjerciciosContablesModel for Asientos_ejercicio_contable
 * records and forwards save, new, delete and refresh requests, keyed by a short code. A search
 * resets the model's paging, asks it for a page count and starts an asynchronous load. When that
 * load completes, the model's page number goes to the view. InitializeCollections is exposed so
 * the view can trigger the model's own collection setup.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.SolrelorService;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class EjerciciosContablesPresenter : BaseControlPresenter<IMantenimientos>
    {
        EjerciciosContablesModel _model;
        public Asientos_ejercicio_contable Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Asientos_ejercicio_contable> ColDatos { get { return _model.ColDatos; } }

        public EjerciciosContablesPresenter(IMantenimientos view) : base(view)
        {
            _model = new EjerciciosContablesModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// The model's state is reset first, so GetNumPages and GetWPagAsync run with the new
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
        public void Guardar(short codigo)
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
        public void RefreshEntity(short codigo)
        {
            _model.RefreshEntity(codigo);
        }
        /// <summary>
        /// Only delegates to the model; this presenter does nothing else with its collections.
        /// </summary>
        public void InitializeCollections()
        {
            _model.InitializeCollections();
        }
        /// <summary>
        /// Unsubscribes before nulling _model, so a load that finishes later does not reach this
        /// presenter's handler.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
