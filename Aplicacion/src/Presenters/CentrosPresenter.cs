/*
 * Runs the maintenance screen for Centro records: the grid lists V_Centros rows, while Entitat is
 * the single Centro being edited, both held by a CentrosModel. BusquedaTotal resets the model's
 * paging and filter, gets the page count, sets up the view's paging control and starts an
 * asynchronous load. The load's completion event reports the page number back to the view. OnClose
 * unhooks that event and releases the model.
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
    internal class CentrosPresenter : BaseControlPresenter<IMantenimientos>
    {
        private CentrosModel _model;

        public Centro Entitat
        {
            get
            {
                // After OnClose sets _model to null, Entitat returns null instead of throwing.
                // ColDatos has no such check and still throws.
                if (_model == null)
                {
                    return null;
                }
                else
                {
                    return _model.Entitat;
                }
            }
        }


        public ObservableCollection<V_Centros> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }


        public CentrosPresenter(IMantenimientos view) : base(view)
        {
            _model = new CentrosModel();
            _model.GetWPagCompleted += new CentrosModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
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

            // GetNumPages returns before the asynchronous load starts, so the view knows the page
            // count before any rows arrive.
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);

            _model.GetWPagAsync();
        }

        /// <summary>
        /// The key is an int here, while some sibling presenters use short, string or Guid keys.
        /// </summary>
        public void Guardar(int codigo)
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

        public void RefreshEntity(int codigo)
        {
            _model.RefreshEntity(codigo);
        }


        public void OnClose()
        {
            _model.GetWPagCompleted -= new CentrosModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
