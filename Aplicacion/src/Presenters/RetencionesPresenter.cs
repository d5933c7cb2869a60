/*
 * Connects a maintenance view to a RetencionesModel for Retencione records keyed by Guid.
 * Searching empties the bound list and resets the model's page, filter and search text. It sets
 * the view's paging from the model's page count and starts an asynchronous load, whose completion
 * event reports the page number. A refresh stops tracking on the edited entity, reloads through
 * the model and restarts tracking.
 */
using System;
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
    internal class RetencionesPresenter : BaseControlPresenter<IMantenimientos>
    {
        private RetencionesModel _model;

        public Retencione Entitat
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Retencione> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public RetencionesPresenter(IMantenimientos view) : base(view)
        {
            _model = new RetencionesModel();
            _model.GetWPagCompleted += new RetencionesModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
        }

        private void _model_GetWPagCompleted(object sender, GetWPagCompletedEventArgs e)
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
            // No key is passed, so saving applies to whichever Retencione the model currently
            // holds in Entitat.
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }

        public void RefreshEntity(Guid codigo)
        {
            // StopTracking acts on the entity held before the refresh and StartTracking on the one
            // held after it. If RefreshEntity replaces the entity, the two calls reach different
            // objects. A null Entitat throws before the model is called.
            Entitat.StopTracking();
            _model.RefreshEntity(codigo);
            Entitat.StartTracking();
        }


        public void OnClose()
        {
            _model.GetWPagCompleted -= new RetencionesModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            // Detaching the event first means a load finishing during or after close cannot run
            // the handler against a null _model.
            _model = null;
        }
    }
}
