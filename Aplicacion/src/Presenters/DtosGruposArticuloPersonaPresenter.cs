/*
 * Connects a maintenance view to a DtosGruposArticuloPersonaModel for Dtos_grupos_articulo_persona
 * records keyed by Guid. A search clears the list and resets the model's page, search text and
 * filter. It then reads the page count synchronously and starts an asynchronous page load, whose
 * completion event passes the page number to the view. Refresh brackets the model reload with a
 * stop and a restart of tracking on the edited entity.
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
    internal class DtosGruposArticuloPersonaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private DtosGruposArticuloPersonaModel _model;

        public Dtos_grupos_articulo_persona Entitat
        {
            get { return _model.Entitat; }
        }

        public ObservableCollection<Dtos_grupos_articulo_persona> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public DtosGruposArticuloPersonaPresenter(IMantenimientos view) : base(view)
        {
            _model = new DtosGruposArticuloPersonaModel();
            _model.GetWPagCompleted += new DtosGruposArticuloPersonaModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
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

            // The page count is stored in the inherited _nPags field. The view then gets that
            // count along with the presenter's own _nPag, not the model's _nPag that was just
            // reset.
            _nPags = _model.GetNumPages();
            View.SetVisibilityBB(_nPags, _nPag);

            _model.GetWPagAsync();
        }

        /// <summary>
        /// Guardar and BorrarDato take no key, so they act on whatever entity the model currently
        /// holds.
        /// </summary>
        public void Guardar()
        {
            _model.Guardar();
        }

        public void BorrarDato()
        {
            _model.BorrarDato();
        }

        public void RefreshEntity(Guid codigo)
        {
            // Entitat is read twice. StopTracking reaches the entity held before the refresh and
            // StartTracking reaches whichever entity the model holds after it, so if the model
            // replaces the entity, the old one stays stopped. A null Entitat throws here before
            // the model is called.
            Entitat.StopTracking();
            _model.RefreshEntity(codigo);
            Entitat.StartTracking();

        }


        public void OnClose()
        {
            _model.GetWPagCompleted -= new DtosGruposArticuloPersonaModel.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            _model.OnClose();
            _model = null;
        }
    }
}
