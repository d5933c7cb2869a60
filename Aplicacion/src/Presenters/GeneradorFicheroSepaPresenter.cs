/*
 * Presents Sepa_cabecera records and their due-date entries to an IMantenimientos view. Browsing
 * follows the paged pattern: BusquedaTotal resets the model's search state, sizes the progress bar
 * and starts GetWPagAsync, whose completion event moves the bar. Vencimientos are searched, added
 * and removed through the model, and GenerarDocumento and ValidarDocumento act on what the model
 * holds. ComboAgrupar is the only property written through to the model.
 */
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Seagull.BarTender.Print;
using System.Collections.ObjectModel;
using System.Windows;
using System.Collections.Generic;
using BelteFen;

namespace Aplicacion.Presenters
{
    internal class GeneradorFicheroSepaPresenter : BaseControlPresenter<IMantenimientos>
    {
        private GeneradorFicheroSepaModel _model;
        public Sepa_cabecera Entitat
        {
            // The only member that tolerates a closed presenter: once OnClose has set _model to
            // null it returns null, while every other member throws.
            get
            {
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
        public ObservableCollection<Sepa_cabecera> ColDatos
        {
            get { return _model.ColDatos; }
        }
        public ObservableCollection<V_VencimientosDescripciones> ColDatosVencimientos
        {
            get { return _model.ColDatosVencimientos; }
        }
        /// <summary>
        /// Read and written straight through the model, so a null value is stored there as given.
        /// </summary>
        public byte? ComboAgrupar
        {
            get { return _model.ComboAgrupar; }
            set { _model.ComboAgrupar = value; }
        }
        public GeneradorFicheroSepaPresenter(IMantenimientos view) : base(view)
        {
            _model = new GeneradorFicheroSepaModel();
            _model.GetWPagCompleted += _model_GetWPagCompleted;
        }
        void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            View.SetBBValue(_model._nPag);
        }
        public void BusquedaTotal(string busqueda)
        {
            // As in the other paged presenters, the model's search text, counter and SQL condition
            // are reset before GetNumPages and GetWPagAsync, and the bar's value argument is the
            // presenter's inherited _nPag.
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
            _model.Guardar();
        }
        public void NuevoDato()
        {
            _model.NuevoDato();
        }
        public void RefreshEntity(long codigo)
        {
            _model.RefreshEntity(codigo);
        }
        public void Borrar()
        {
            _model.Borrar();
        }

        public void GetNumeroLibreSeries()
        {
            // Takes no serie argument, unlike the expedientes presenter's version.
            _model.GetNumeroLibreSeries();
        }
        public void OnClose()
        {
            // Detaching before OnClose stops late page completions from reaching the view.
            _model.GetWPagCompleted -= _model_GetWPagCompleted;
            _model.OnClose();
            _model = null;
        }

        public void BusquedaVencimientos(FiltroBusqueda filtro)
        {
             _model.BusquedaVencimientos(filtro);
        }

        public void AñadirVencimientos(List<V_VencimientosDescripciones> list)
        {
            _model.AñadirVencimientos(list);
        }

        public void GenerarDocumento(TipoAgrupacionFicheroSepa agrupacion,
                                    FechaValorOFechaVencimiento tipoFecha)
        {
            // Both enum choices are forwarded unchanged to the model.
            _model.GenerarDocumento(agrupacion, tipoFecha);
        }

        public void DeleteVencimiento(cartera_vencimientos venc)
        {
            _model.DeleteVencimiento(venc);
        }

        public void ValidarDocumento()
        {
            _model.ValidarDocumento();
        }

        public void ActualizarCuentasBancoCliente()
        {
            _model.ActualizarCuentasBancoCliente();
        }
    }
}
