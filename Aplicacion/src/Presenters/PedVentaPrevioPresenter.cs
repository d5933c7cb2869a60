/*
 * Lists Ped_venta_previo records by requesting page after page until the service returns an empty
 * one. The search condition goes to the model, and each completion appends the page to ColDatos,
 * advances the presenter's page counter and requests the next page, so the list fills in a chain
 * of asynchronous calls.
 */
using Aplicacion.Model;
using System.Collections.Generic;
using CalreNix;
using System.Linq;
using Aplicacion.Interfaces;
using System.Collections.ObjectModel;
using Globales;
using BelteFen;

namespace Aplicacion.Presenters
{
    class PedVentaPrevioPresenter : BaseControlPresenter<IMantenimientos>
    {
        private PedVentaPrevioModel _model;

        public Ped_venta_previo Entitat
        {
            get { return _model.Entitat; }
            // Assigning Entitat goes through the model's SetEntitat instead of replacing a field
            // directly.
            set { _model.SetEntitat(value); }
        }
        public ObservableCollection<Ped_venta_previo> ColDatos
        {
            get { return _model.ColDatos; }
        }

        public PedVentaPrevioPresenter(IMantenimientos view)
            : base(view)
        {
            _model = new PedVentaPrevioModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }

        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.Ped_venta_previo_GetWPagIncludesCompletedEventArgs e)
        {
            if (e.Result.Count() != 0)
            {
                // Page 0 replaces the list, later pages are appended. Example: two non-empty pages
                // then an empty one give three handler runs, _nPag ending at 2 and the view shown
                // 1, 2, then 0.
                if (this._nPag == 0)
                {

                    this.ColDatos.Clear();
                    this.ColDatos.AddRange(e.Result.ToList());
                }
                else
                {
                    this.ColDatos.AddRange(e.Result.ToList());
                }
                this._nPag++;
                this.View.SetBBValue(this._nPag);
                // Later pages use the presenter's _busqueda with the fixed filter "Estado = 0",
                // not the Condicion given to BusquedaTotal.
                this._model.GetWPagAsync(this._nPag, this._busqueda, "Estado = 0");
            }
            else
            {
                // An empty page ends the chain; if the first page is empty, ColDatos keeps its old
                // rows because clearing happens only when rows arrive.
                this.View.SetBBValue(0);

            }
        }



        #region Metodos Base
        public void BusquedaTotal(Condicion cond)
        {
            // Resetting _nPag first makes the first completed page clear the list.
            this._nPag = 0;
            this._model.BusquedaTotal(cond);
        }

        public void Guardar()
        {
            this._model.Guardar();
        }

        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        public void BorrarDato()
        {
            this._model.BorrarDato();
        }
 
        public void RefreshEntity(System.Guid codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void OnClose()
        {
            this._model.GetWPagCompleted -= _model_GetWPagCompleted;
            this._model.OnClose();
            this._model = null;
        }
        #endregion
    }
}
