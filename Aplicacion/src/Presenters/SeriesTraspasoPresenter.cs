/*
 * Serves an ISeriesFacVenta view rather than the IMantenimientos view used by the sibling
 * presenters. It delegates Series_traspasos records to a SeriesTraspasoModel and exposes the
 * edited one as SerieTraspaso. A search resets the model's paging and filter, empties the list,
 * sets the page count on the view and starts an asynchronous load. The load's completion event
 * reports the page number back.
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
    internal class SeriesTraspasoPresenter : BaseControlPresenter<ISeriesFacVenta>
    {
        private SeriesTraspasoModel _model;

        public Series_traspasos SerieTraspaso
        {
            get { return _model.Entitat; }
        }
       

        public ObservableCollection<Series_traspasos> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }


        public SeriesTraspasoPresenter(ISeriesFacVenta view) : base(view)
        {
            _model = new SeriesTraspasoModel();
            _model.GetWPagCompleted += new SeriesTraspasoModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        private void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            // The handler reads the model's _nPag as it stands when the load completes and passes
            // it to the view's SetBBValue.
            View.SetBBValue(_model._nPag);
        }

        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = string.Empty;

            // The count comes back synchronously, so the view's paging control is prepared before
            // any rows appear.
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);

            _model.GetWPagAsync();
        }

        
        public void NuevoDato()
        {
            _model.NuevoDato();
        }

        public void NuevoDatoTotal()
        {
            _model.NuevoDatoTotal();
        }

        public void Guardar()
        {
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }
     
        public void OnClose()
        {
            _model.GetWPagCompleted -= new SeriesTraspasoModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            // Any call after OnClose throws NullReferenceException, since every member goes
            // through _model.
            _model = null;
        }
    }
}
