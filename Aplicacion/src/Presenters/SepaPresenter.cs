/*
 * Presenter for SEPA headers, backed by a SepaModel that holds all state. Besides the usual paged
 * search and the save, new, refresh and delete actions, it manages a second collection of due
 * items. These are searched with a FiltroBusqueda, added in bulk and deleted one at a time. The
 * presenter also triggers GenerarDocumento with a TipoAgrupacionFicheroSepa and ValidarDocumento,
 * and relays page-completion events to the view. OnClose detaches the event and clears the model,
 * after which only Entitat may still be read.
 */
using Aplicacion.Interfaces;
using Aplicacion.Model;
using CalreNix;
using Globales;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Aplicacion.Presenters
{
    class SepaPresenter : BaseControlPresenter<IMantenimientos>
    {
        SepaModel _model;

        public Sepa_cabecera Entitat
        {
            get
            {
                // Only Entitat checks for a closed presenter; ColDatos and the other members would
                // throw after OnClose.
                if (this._model == null)
                {
                    return null;
                }
                return this._model.Entitat;
            }
        }

        public ObservableCollection<Sepa_cabecera> ColDatos
        {
            get
            {
                return this._model.ColDatos;
            }
        }
      
        /// <summary>
        /// Separate from ColDatos: BusquedaTotal clears only the header list, so these due items
        /// persist across header searches.
        /// </summary>
        public ObservableCollection<V_VencimientosDescripciones> ColDatosVencimientos
        {
            get
            {
                return this._model.ColDatosVencimientos;
            }
        }
     
                    
                      

        public SepaPresenter(IMantenimientos view) : base(view)
        {
            this._model = new SepaModel();
            this._model.GetWPagCompleted += new BaseModel<Sepa_cabecera, Sepa_cabecera>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
           
        }


        void _model_GetWPagCompleted(object sender, Aplicacion.SolrelorService.GetWPagCompletedEventArgs e)
        {
            this.View.SetBBValue(this._model._nPag);
        }


        public void BusquedaTotal(string busqueda)
        {
            this._model._busqueda = busqueda;
            this.ColDatos.Clear();
            this._model._nPag = 0;
            this._model.sqlAnd = string.Empty;

            this._nPags = this._model.GetNumPages();
            this.View.SetVisibilityBB(this._nPags, this._nPag);
            this._model.GetWPagAsync();
        }

        public void Guardar()
        {
            this._model.Guardar();
        }

        public void NuevoDato()
        {
            this._model.NuevoDato();
        }

        public void RefreshEntity(long codigo)
        {
            this._model.RefreshEntity(codigo);
        }

        public void Borrar()
        {
            this._model.Borrar();
        }

        /// <summary>
        /// Returns nothing; whatever the model obtains stays in the model.
        /// </summary>
        public void GetNumeroLibreSeries()
        {
            this._model.GetNumeroLibreSeries();
        }

        public void OnClose()
        {
            this._model.GetWPagCompleted -= new BaseModel<Sepa_cabecera, Sepa_cabecera>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            this._model.OnClose();
            this._model = null;
        }

        public void BusquedaVencimientos(FiltroBusqueda filtro)
        {
            this._model.BusquedaVencimientos(filtro);
        }

        /// <summary>
        /// DescontarIrpf defaults to false, so a call that passes only the list hands false to the
        /// model.
        /// </summary>
        public void AñadirVencimientos(List<V_VencimientosDescripciones> list, bool DescontarIrpf = false)
        {
            this._model.AñadirVencimientos(list, DescontarIrpf);
        }

        /// <summary>
        /// Generating and validating are separate calls; this presenter never runs ValidarDocumento
        /// on its own.
        /// </summary>
        public void GenerarDocumento(TipoAgrupacionFicheroSepa agrupacion)
        {
            this._model.GenerarDocumento(agrupacion);
        }

        public void DeleteVencimiento(cartera_vencimientos venc)
        {
            this._model.DeleteVencimiento(venc);
        }

        public void ValidarDocumento()
        {
            this._model.ValidarDocumento();
        }
    
        public void ActualizarCuentasBancoCliente()
        {
            this._model.ActualizarCuentasBancoCliente();
        }
    }
}
