/*
 * Generates sales invoices on a BackgroundWorker, then saves them and builds print data for them.
 * GetFacturaciones copies every filter and numbering option onto one lazily created
 * FacturacionAlbaranesGenerator and starts the worker. DoWork hands the worker to
 * GeneraFacturaciones so it can report progress, which is forwarded through ProgressChanged, and
 * completion raises ProgressFinished. ListFacturas, the error accessors and GuardarFacturaciones
 * then read that same generator. GuardarFacturaciones stores the ids that the server returns in
 * ListFacturasGeneradas, and TornaDataSetFacturasGeneradas passes those ids to
 * ImpresionFacturasModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using CalreNix;
using Globales;
using BelteFen;
using Infragistics.Documents.Report.Table;
using Aplicacion.Model.Reports;
using Aplicacion.Model.FacturacionAlbaranes;

using WindowsForm = System.Windows.Forms;
using Aplicacion.Extensions;


namespace Aplicacion.Model
{
    internal class FacturacionAlbaranesObjDocModel : BaseModel
    {
        # region Variables
        private BackgroundWorker _worker;

        private ImpresionFacturasModel _impresionModel;
        private List<long> _listFacturasGeneradas;
        private FacturacionAlbaranesGenerator _Generator;


        #endregion

        #region Propietats
        /// <summary>
        /// Called when progress has changed
        /// </summary>
        public event ProgressChangedEventHandler ProgressChanged;
        /// <summary>
        /// Called when progress has finished
        /// </summary>
        public event EventHandler ProgressFinished;
        # region BackgroundWorker
        /// <summary>
        /// The worker
        /// </summary>
        protected BackgroundWorker worker
        {
            get
            {
                // The worker is created on first use with progress reporting on and its three
                // handlers attached, so later runs reuse it without attaching the handlers twice.
                // RunWorkerAsync throws if the worker is still busy from a previous run.
                if (_worker == null)
                {
                    _worker = new BackgroundWorker() { WorkerReportsProgress = true };
                    _worker.DoWork += _worker_DoWork;
                    _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
                    _worker.ProgressChanged += _worker_ProgressChanged;

                }
                return _worker;
            }
        }

        /// <summary>
        /// Handles the ProgressChanged event of the worker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ProgressChangedEventArgs" /> instance containing the event data.</param>
        private void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A subscriber must be attached before the run starts, because Invoke on a null event
            // throws. BackgroundWorker raises this on the context that called RunWorkerAsync.
            ProgressChanged.Invoke(sender, e);
        }
        /// <summary>
        /// Handles the DoWork event of the worker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs" /> instance containing the event data.</param>
        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a pool thread. The worker is passed in so that generation can call
            // ReportProgress, and anything thrown here reaches RunWorkerCompletedEventArgs.Error.
            Generator.GeneraFacturaciones(worker);
        }
        /// <summary>
        /// Handles the RunWorkerCompleted event of the worker control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RunWorkerCompletedEventArgs" /> instance containing the event data.</param>
        private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Throws when ProgressFinished has no subscriber. Any exception from generation is in
            // e.Error and is recorded as a facturation error before completion is signalled.
            if (e.Error != null)
            {
                LiteralManager.LiteralList.AddError(String.Format("Ha habido un error al generar las facturas de venta - {0}", e.Error.Message));
                Generator.ErrorList.Add(e.Error.Message);
            }
            ProgressFinished.Invoke(sender, new EventArgs());
        }
        #endregion
        public List<Facturas_venta> ListFacturas
        {
            // The list is rebuilt and sorted on every read by Serie and then Numero, so A-2, B-1,
            // A-1 comes out as A-1, A-2, B-1.
            get { return Generator.ListFacturas.OrderBy(x => x.Serie).ThenBy(x => x.Numero).ToList(); }
        }

        public List<long> ListFacturasGeneradas 
        {
            get
            {
                // The list is created on first read so callers always get a list, even before any
                // save. Setting it to null gives an empty list on the next read.
                if (_listFacturasGeneradas == null)
                {
                    _listFacturasGeneradas = new List<long>();
                }
                return _listFacturasGeneradas;
            }
            set { _listFacturasGeneradas = value; }
        }
        protected FacturacionAlbaranesGenerator Generator
        {
            get
            {
                // One generator holds the options, the produced invoices and the errors, and it is
                // shared by the background run and by every reader afterwards.
                if (_Generator == null)
                {
                    _Generator = new FacturacionAlbaranesGenerator();
                }
                return _Generator;
            }
        }
        

        public ImpresionFacturasModel ImpresionModel
        {
            get { return _impresionModel ?? (_impresionModel = new ImpresionFacturasModel()); }
        }

        public String SerieGenerada
        {
            get { return Generator.SerieDefecto; }
        }
        #endregion

        #region Metodos

        public void GetFacturaciones(List<string> series, List<string> ListPersonas, long NumeroInicio, long NumeroFin, DateTime desde, DateTime hasta, DateTime fecha, string serie, int? formaPago, decimal? dtopp, decimal? dtoEsp, NumeracionFacturacionEnum numFactEnum, int? campaña, bool facturacionAutoconsumos, bool reBuscarDescuentos, List<string> listArticulos, bool reBuscarIvas)
        {
            // Every option must be written before RunWorkerAsync, because DoWork hands the
            // generator to generation on another thread.
            Generator.Clientes = ListPersonas;
            Generator.Articulos = listArticulos;
            Generator.FormaPago = formaPago;
            Generator.DtoEsp = dtoEsp;
            Generator.Dtopp = dtopp;
            Generator.NumeroInicio = NumeroInicio;
            Generator.NumeroFin = NumeroFin;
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
            worker.RunWorkerAsync();
        }

        public bool FacturacionHasErrors()
        {
            return Generator.HasErrors();
        }

        public List<string> GetErroresFacturacion()
        {
            return Generator.ErrorList;
        }

        public void GuardarFacturaciones()
        {
            // The list is cleared first, so a refused or failed save leaves no ids from an earlier
            // run for printing.
            ListFacturasGeneradas.Clear();
            // Every invoice needs a Divisa. One invoice without it stops the whole save before any
            // server call.
            if (ListFacturas.FirstOrDefault(x => !x.Divisa.HasValue) != null)
            {
                LiteralManager.LiteralList.AddError("Hay facturas de venta sin divisa asignada.");
                return;
            }
            // All invoices go to the server in one call. On success, Tag holds the returned ids.
            // On failure, ListFacturasGeneradas stays empty.
            ClsEstado<List<long>> res = OAS.Servicio.Proxi.Facturas_venta_UpdateAll(ListFacturas, null);
            if (!res.Estado)
            {
                LiteralManager.LiteralList.AddError(String.Format("Ha habido un error al guardar las facturas de venta - {0}", res.Mensaje));
                return;
            }

            LiteralManager.LiteralList.Add("Facturación realizada. Emita informe de revisión de precios para su seguridad.");
            ListFacturasGeneradas = res.Tag;
        }
        #endregion

        #region Impresion

        public DataSet TornaDataSetFacturasGeneradas()
        {
            // Uses the run's default series and the ids stored by GuardarFacturaciones, so before
            // a successful save the id list is empty.
            return ImpresionModel.TornaDataSetFacturasGeneradas(Generator.SerieDefecto, ListFacturasGeneradas);
        }
        
        #endregion
        

    }
}
