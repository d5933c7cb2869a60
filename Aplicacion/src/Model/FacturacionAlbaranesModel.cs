/*
 * Copies the billing filter into one FacturacionAlbaranesGenerator and runs its
 * GeneraFacturaciones on a BackgroundWorker, relaying the worker's progress and completion through
 * this model's own events. Once ProgressFinished fires, callers read the prepared invoices, errors
 * and warnings from the generator through this model. The series and numbers of the invoices that
 * are finally generated are stored in ListFacturasGeneradas by the caller and turned into a print
 * DataSet. The worker and the generator are each created once and reused for later runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using BelteFen;
using CalreNix;
using Globales;
using Aplicacion.Model.FacturacionAlbaranes;

namespace Aplicacion.Model
{
    /// <summary>
    /// Facturación de albaranes de venta: prepara en segundo plano (BackgroundWorker) las facturas de
    /// los albaranes pendientes con FacturacionAlbaranesGenerator y guarda las series y números de las
    /// facturas que la pantalla genera después, para imprimirlas.
    /// </summary>
    internal class FacturacionAlbaranesModel : BaseModel
    {
        #region Variables
        private BackgroundWorker _worker;
        private List<SerieNumero> _listFacturasGeneradas;
        private FacturacionAlbaranesGenerator _Generator;
        #endregion

        #region Propiedades
        public event ProgressChangedEventHandler ProgressChanged;
        public event EventHandler ProgressFinished;

        protected BackgroundWorker worker
        {
            get
            {
                if (_worker == null)
                {
                    // Progress reporting must be enabled, or ReportProgress calls on this worker
                    // throw; the generator receives the worker itself so it can report progress.
                    _worker = new BackgroundWorker() { WorkerReportsProgress = true };
                    // DoWork runs on a thread-pool thread and reads the generator settings that
                    // GetFacturaciones assigned before starting.
                    _worker.DoWork += (s, e) => Generator.GeneraFacturaciones(worker);
                    // BackgroundWorker raises ProgressChanged and RunWorkerCompleted through the
                    // starting thread's synchronization context, so handlers run on the UI thread
                    // when the run starts there.
                    _worker.ProgressChanged += (s, e) => ProgressChanged?.Invoke(s, e);
                    // Completion is forwarded with a plain EventArgs, and handlers then read
                    // results through ListFacturas and the error and warning methods.
                    _worker.RunWorkerCompleted += (s, e) => ProgressFinished?.Invoke(s, new EventArgs());
                }
                return _worker;
            }
        }

        protected FacturacionAlbaranesGenerator Generator
        {
            // Lazily created once, so values left by a previous run stay on the same generator
            // until they are overwritten.
            get { return _Generator ?? (_Generator = new FacturacionAlbaranesGenerator()); }
        }

        /// <summary>
        /// Las facturas preparadas, ordenadas por serie y número.
        /// </summary>
        public List<Facturas_venta> ListFacturas
        {
            // Builds a new sorted list on every read and leaves the generator's own list order
            // unchanged.
            get { return Generator.ListFacturas.OrderBy(x => x.Serie).ThenBy(x => x.Numero).ToList(); }
        }

        public List<SerieNumero> ListFacturasGeneradas
        {
            // Never returns null; an empty list is created on first read.
            get { return _listFacturasGeneradas ?? (_listFacturasGeneradas = new List<SerieNumero>()); }
            set { _listFacturasGeneradas = value; }
        }

        public string SerieGenerada
        {
            get { return Generator.SerieDefecto; }
        }
        #endregion

        #region Metodos
        public void GetFacturaciones(List<string> series, List<string> listPersonas, long numeroInicio, long numeroFin, DateTime desde, DateTime hasta, DateTime fecha, string serie, int? formaPago,
            decimal? dtopp, decimal? dtoEsp, NumeracionFacturacionEnum numFactEnum, int? campaña, bool facturacionAutoconsumos, bool reBuscarDescuentos, List<string> listArticulos, bool reBuscarIvas, string representante, decimal? importeBaseMinimo, bool agruparFormasPagoGenerico)
        {
            // All settings are assigned before RunWorkerAsync, because the worker thread reads
            // them once it starts.
            Generator.Clientes = listPersonas;
            Generator.Articulos = listArticulos;
            Generator.FormaPago = formaPago;
            Generator.DtoEsp = dtoEsp;
            Generator.Dtopp = dtopp;
            Generator.NumeroInicio = numeroInicio;
            Generator.NumeroFin = numeroFin;
            Generator.FechaInicio = desde;
            Generator.FechaFin = hasta;
            Generator.FechaFactura = fecha;
            Generator.Series = series;
            Generator.SerieDefecto = serie;
            Generator.NumFactEnum = numFactEnum;
            Generator.Autoconsumos = facturacionAutoconsumos;
            Generator.Campaña = campaña;
            Generator.RebuscarDescuentos = reBuscarDescuentos;
            Generator.RebuscarIvas = reBuscarIvas;
            Generator.Representante = representante;
            Generator.ImporteBaseMinimo = importeBaseMinimo;
            Generator.AgruparFormasPagoGenerico = agruparFormasPagoGenerico;
            // Returns immediately; calling it again while a run is still busy makes
            // BackgroundWorker throw InvalidOperationException.
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// La misma facturación con los datos del filtro; los límites vacíos quedan abiertos.
        /// </summary>
        public void HacerFacturacion(DTO_Filtro_Facturacion_Albaranes filtro)
        {
            // Missing bounds become open, so no NumeroFin gives long.MaxValue and no FechaFin
            // gives DateTime.MaxValue, while a missing invoice date gives today. Client and
            // article lists, autoconsumos, re-searches and the minimum base are left off.
            GetFacturaciones(filtro.Series, null, filtro.NumeroInicio ?? 0, filtro.NumeroFin ?? long.MaxValue,
                filtro.FechaInicio ?? DateTime.MinValue, filtro.FechaFin ?? DateTime.MaxValue, filtro.FechaFacura ?? DateTime.Today,
                Generator.SerieDefecto, filtro.FormaPago, filtro.DtoPP, filtro.DtoEsp, filtro.NumeracionFacturacion, filtro.Campaña,
                false, false, null, false, null, null, false);
        }

        public bool FacturacionHasErrors()
        {
            // This is only meaningful after ProgressFinished, when the worker has finished filling
            // the generator.
            return Generator.HasErrors();
        }

        public List<string> GetErroresFacturacion()
        {
            return Generator.ErrorList;
        }

        public List<string> GetAvisosFacturacion()
        {
            return Generator.AvisoList;
        }
        #endregion

        #region Impresion
        /// <summary>
        /// Los datos de impresión de las facturas generadas en la última facturación.
        /// </summary>
        public DataSet TornaDataSetFacturasGeneradas()
        {
            // Prints whatever ListFacturasGeneradas holds, which is an empty list if the caller
            // never set it.
            return Aplicacion.Views.Impresion.ImpresionDocumentoGenerico.GetDataSet(TipoDoc.Facturas_venta, ListFacturasGeneradas);
        }
        #endregion
    }
}
