/*
 * Mediates between a maintenance view and a FitosanitariosModel holding Cat_fitosanitarios
 * records. The search path clears the list, zeroes the model's page and sets its search text. It
 * blanks the extra SQL filter, gets the page count for the view's paging control and then starts
 * an asynchronous load. The model's GetWPagCompleted event then hands the current page to the
 * view. Edits use short keys.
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
    internal class FitosanitariosPresenter : BaseControlPresenter<IMantenimientos>
    {
        private FitosanitariosModel _model;

        public Cat_fitosanitarios Entitat
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Cat_fitosanitarios> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }

        public FitosanitariosPresenter(IMantenimientos view) : base(view)
        {
            _model = new FitosanitariosModel();
            // This subscription is the only route by which the view learns the page number after a
            // load.
            _model.GetWPagCompleted += new FitosanitariosModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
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

            // _nPags is inherited from BaseControlPresenter. It is set before SetVisibilityBB so
            // the view receives the new count rather than the previous search's.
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

        /// <summary>
        /// The short key is passed unchanged, and the model loads the matching record into Entitat.
        /// </summary>
        public void RefreshEntity(short codigo)
        {
            _model.RefreshEntity(codigo);
        }
        
        public void OnClose()
        {
            _model.GetWPagCompleted -= new FitosanitariosModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
