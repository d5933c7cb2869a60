/*
 * Connects a maintenance view to an ImpuestosTiposModel for Impuestos_tipos records. New, save and
 * delete go to the model without a key, while RefreshEntity takes a short code. BusquedaTotal
 * resets paging, gives the view the page count and starts an asynchronous load. The page number
 * reaches the view through that load's completion handler.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.SolrelorService;
using Aplicacion.Model;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class ImpuestosTiposPresenter : BaseControlPresenter<IMantenimientos>
    {
        ImpuestosTiposModel _model;
        public Impuestos_tipos ImpuestoTipo { get { return _model.Entitat; } }
        public ObservableCollection<Impuestos_tipos> ColDatos { get { return _model.ColDatos; } }

        public ImpuestosTiposPresenter(IMantenimientos view) : base(view)
        {
            _model = new ImpuestosTiposModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// The model's search state is reset before the page count is read and the first page is
        /// requested.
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
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        /// <summary>
        /// No key is passed; the model decides what is saved.
        /// </summary>
        public void Guardar()
        {
            _model.Guardar();
        }
        public void BorrarDato()
        {
            _model.BorrarDato();
        }
        public void RefreshEntity(short codigo)
        {
            _model.RefreshEntity(codigo);
        }
        /// <summary>
        /// After _model is set to null, every member throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }
    }
}
