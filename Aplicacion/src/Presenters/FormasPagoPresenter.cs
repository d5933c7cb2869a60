/*
 * Connects a maintenance view to a FormasPagoModel for Formas_de_pago records. The view's calls
 * forward to the model, and Entitat and ColDatos are read from it on each access. Guardar and
 * BorrarDato take no code, so what they act on is decided inside the model, while RefreshEntity
 * and Existe take an int code. A search resets the page and sqlAnd, counts pages and starts an
 * asynchronous load, whose completion sends the model's page number to the view.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;

namespace Aplicacion.Presenters
{
    class FormasPagoPresenter : BaseControlPresenter<IMantenimientos>
    {
        FormasPagoModel _model;

        public Formas_de_pago Entitat { get { return _model.Entitat; } }

        public System.Collections.ObjectModel.ObservableCollection<Formas_de_pago> ColDatos { get { return _model.ColDatos; } }


        public FormasPagoPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new FormasPagoModel();

            _model.GetWPagCompleted += new BaseModel<Formas_de_pago, Formas_de_pago>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        public void NuevoDato()
        {
            _model.NuevoDato();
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

        public void Guardar()
        {
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }


        public void RefreshEntity(int codigo)
        {
            _model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            // Detached before the model is released, so a late completion cannot reach a null
            // _model.
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }

        public bool Existe(int codigo)
        {
            return _model.Existe(codigo);
        }
    }
}
