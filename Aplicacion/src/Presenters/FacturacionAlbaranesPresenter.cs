/*
 * Relays FacturacionAlbaranesModel to a progress view. GetFacturaciones and HacerFacturacion start
 * work on the model, whose ProgressChanged and ProgressFinished events are mapped to
 * SetProgressValue and Finish on the view. Results are read through ListFacturas,
 * ListFacturasGeneradas, FacturacionHasErrors, the error and warning lists, and
 * TornaDataSetFacturasGeneradas, all answered by the model at the time of the call.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Seagull.BarTender.Print;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;

namespace Aplicacion.Presenters
{
    internal class FacturacionAlbaranesPresenter : Aplicacion.Presenters.BasePresenter<IImportacionesIncidencias>
    {
        private FacturacionAlbaranesModel _model;
        public List<Facturas_venta> ListFacturas
        {
            get { return _model.ListFacturas; }
        }
        public List<SerieNumero> ListFacturasGeneradas
        {
            get { return _model.ListFacturasGeneradas; }
        }
        /// <summary>
        /// Exposed as SerieDefecto but backed by the model's SerieGenerada.
        /// </summary>
        public string SerieDefecto
        {
            get { return _model.SerieGenerada; }
        }
        public FacturacionAlbaranesPresenter(IImportacionesIncidencias view) : base(view)
        {
            _model = new FacturacionAlbaranesModel();
            _model.ProgressChanged += _model_ProgressChanged;
            _model.ProgressFinished += _model_ProgressFinished;
        }
        private void _model_ProgressFinished(object sender, EventArgs e)
        {
            View.Finish();
        }
        private void _model_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // UserState must be non-null, since ToString is called on it unconditionally.
            View.SetProgressValue(e.ProgressPercentage, e.UserState.ToString());
        }
        /// <summary>
        /// All twenty parameters go to the model in the same order. The nullable ones, formaPago,
        /// dtopp, dtoEsp, campaña and importeBaseMinimo, reach it as null when the caller gives no
        /// value. The list series and the single string serie are distinct arguments.
        /// </summary>
        public void GetFacturaciones(List<string> series, List<string> listpersonas, long NumeroInicio, long NumeroFin, DateTime desde, DateTime hasta, DateTime fecha, string serie, int? formaPago,
            decimal? dtopp, decimal? dtoEsp, NumeracionFacturacionEnum numFactEnum, int? campaña, bool facturacionAutoconsumos, bool reBuscarDescuentos, List<string> listArticulos, bool reBuscarIvas, string representante, decimal? importeBaseMinimo, bool agruparFormasPagoGenerico)
        {
            _model.GetFacturaciones(series, listpersonas, NumeroInicio, NumeroFin, desde, hasta, fecha, serie, formaPago, dtopp, dtoEsp, numFactEnum, campaña, facturacionAutoconsumos, reBuscarDescuentos, listArticulos, reBuscarIvas, representante, importeBaseMinimo, agruparFormasPagoGenerico);
        }

        /// <summary>
        /// Takes a single DTO_Filtro_Facturacion_Albaranes rather than the separate arguments of
        /// GetFacturaciones.
        /// </summary>
        public void HacerFacturacion(DTO_Filtro_Facturacion_Albaranes filtro)
        {
            _model.HacerFacturacion(filtro);
        }
        /// <summary>
        /// FacturacionHasErrors, GetErroresFacturacion and GetAvisosFacturacion each query the
        /// model directly, so they reflect its state at the moment of the call.
        /// </summary>
        public bool FacturacionHasErrors()
        {
            return _model.FacturacionHasErrors();
        }

        public List<string> GetErroresFacturacion()
        {
            return _model.GetErroresFacturacion();
        }
        public List<string> GetAvisosFacturacion()
        {
            return _model.GetAvisosFacturacion();
        }

        public DataSet TornaDataSetFacturasGeneradas()
        {
            return _model.TornaDataSetFacturasGeneradas();
        }
    }
}
