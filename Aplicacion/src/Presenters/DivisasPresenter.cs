/*
 * Connects a maintenance view to a DivisasModel for Divisa records. Save and refresh are keyed by
 * a short code, and exchange-rate entries are added or removed through AddCambio and DeleteCambio.
 * BusquedaTotal resets the model's paging state and starts an asynchronous page load. The
 * completion handler then passes the model's page number to the view. OnClose detaches that
 * handler and releases the model.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.SolrelorService;
using Aplicacion.Model;
using System;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class DivisasPresenter : BaseControlPresenter<IMantenimientos>
    {
        DivisasModel _model;
        public Divisa Entitat { get { return _model.Entitat; } }
        public ObservableCollection<Divisa> ColDatos { get { return _model.ColDatos; } }

        public DivisasPresenter(IMantenimientos view) : base(view)
        {
            _model = new DivisasModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        /// <summary>
        /// The model's search text, page number and sqlAnd are reset before the page count is read
        /// and the first load is started. The page count goes to the view together with the
        /// presenter's _nPag.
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
        /// Passes the currency id, rate and start date straight to the model, which does all of the
        /// work.
        /// </summary>
        public void AddCambio(short idDivisa, decimal cambio, DateTime fechaDesde)
        {
            _model.AddCambio(idDivisa, cambio, fechaDesde);
        }
        public void DeleteCambio(Divisas_cambios c)
        {
            _model.DeleteCambio(c);
        }
        /// <summary>
        /// After this, _model is null, and any further call on this presenter throws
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
