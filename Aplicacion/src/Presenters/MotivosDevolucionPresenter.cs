/*
 * Runs the maintenance view for Motivos_devolucion records through a MotivosDevolucionModel with
 * short keys. A search zeroes the model's page, clears its extra filter, stores the search text
 * and empties the bound list. It then reads the page count for the view's paging control and
 * starts an asynchronous page load. When the load completes, the model's event makes this
 * presenter pass the model's page number to the view.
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
    internal class MotivosDevolucionPresenter : BaseControlPresenter<IMantenimientos>
    {
        private MotivosDevolucionModel _model;

        public Motivos_devolucion Entitat
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Motivos_devolucion> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }

        public MotivosDevolucionPresenter(IMantenimientos view) : base(view)
        {
            _model = new MotivosDevolucionModel();
            // The model holds this delegate until OnClose removes it, which keeps the presenter
            // reachable from the model while the screen is open.
            _model.GetWPagCompleted += new MotivosDevolucionModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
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
            _model.sqlAnd = string.Empty;

            // GetNumPages runs with _nPag already zero and sqlAnd already empty, so the count
            // reflects the new search alone.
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
        
        public void OnClose()
        {
            _model.GetWPagCompleted -= new MotivosDevolucionModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            // After this line, Entitat and ColDatos throw NullReferenceException, because both
            // dereference _model with no null check.
            _model = null;
        }
    }
}
