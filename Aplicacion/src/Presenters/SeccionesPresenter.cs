/*
 * Drives a maintenance view for Seccione records. The presenter owns a SeccionesModel and forwards
 * save, new, delete and refresh to it. BusquedaTotal resets paging and search state, then counts
 * pages and starts an asynchronous load. The completion handler passes the model's page index to
 * the view, and OnClose detaches it and releases the model.
 */
using System;
using System.Collections.ObjectModel;

using Aplicacion.Interfaces;
using Aplicacion.Model;

using CalreNix;

namespace Aplicacion.Presenters
{
    class SeccionesPresenter : BaseControlPresenter<IMantenimientos>
    {
        private SeccionesModel _model;
        public Seccione Entitat
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Seccione> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public SeccionesPresenter(IMantenimientos view)
            :
            base(view)
        {
            _model = new SeccionesModel();
            _model.GetWPagCompleted += new BaseModel<Seccione, Seccione>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        /// <summary>
        /// The service's event arguments are not read; the view gets the model's current _nPag.
        /// </summary>
        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }

        /// <summary>
        /// The search text, page 0 and cleared sqlAnd must be in place before GetNumPages and
        /// GetWPagAsync run, so both use the new search. The view gets the page count and the
        /// presenter's inherited _nPag.
        /// </summary>
        public void BusquedaTotal(string busqueda)
        {
            _model._busqueda = busqueda;
            ColDatos.Clear();
            _model._nPag = 0;
            _model.sqlAnd = String.Empty;
            _nPags = _model.GetNumPages();

            View.SetVisibilityBB(_nPags, _nPag);
            _model.GetWPagAsync();
        }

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
        /// <summary>
        /// Unsubscribes with an equal delegate, closes the model and drops it; any later call
        /// throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            _model.GetWPagCompleted -= new BaseModel<Seccione, Seccione>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
};
