/*
 * Builds report datasets, sends electronic invoices and writes the model 190 file, using a list of
 * filter conditions kept in memory. Journal getters for many document types all go through Diario,
 * which asks OAS.Uow.Impresion for the data and turns a "no document" failure into a type-specific
 * error on LiteralManager plus an empty DataSet. For electronic invoicing,
 * GetInfoFacturasElectronicas fills ListFacturacionElectronica from the conditions. A client list
 * is then passed to GenerateFacturasAndSendEmails, which signs every PDF into per-client temporary
 * folders before any email is sent, and sends no email if any signing failed. Progress flows
 * through a lazily built BackgroundWorker whose events are re-raised as ProgressChanged and
 * ProgressFinished, and per-client failures accumulate in ErrorList.
 */
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Views.Email;
using Aplicacion.Views.Impresion;
using Solrelor.Utilidades.Enumerados;
using Globales;
using MMLib.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using hTasks = System.Threading.Tasks.Task;
#pragma warning disable CS0168
namespace Aplicacion.Model
{
  internal class InformesFacturacionModel : BaseModel
  {
    #region Propiedades
    /// <summary>
    /// Selection, subject and body of the current send run, set by GenerateFacturasAndSendEmails
    /// and read later by the signing and email steps; they must be assigned before those steps run.
    /// </summary>
    private IEnumerable<DocumentacionElectronicaInfo> ListToSignAndSend;
    private string Asunto;
    private string FinalMessage;
    //Lista de errores producidos en este modelo
    public List<string> ErrorList = new List<string>();

    /// <summary>
    /// colección de datos a imprimir
    /// </summary>
    public DataSet DataSetFacturas
    {
      // Created on first read, so callers never see null; setting null makes the next read create
      // a fresh empty DataSet.
      get { return _dsFacturas ?? (_dsFacturas = new DataSet()); }
      set { _dsFacturas = value; }
    }
    private DataSet _dsFacturas;

    /// <summary>
    /// contiene la lista de condiciones de cada una de las informaciones del grid de condiciones
    /// </summary>
    public List<FacturacionCondicion> FacturacionCondiciones
    {
      // Created on first read; OnClose sets the field back to null, and this getter then starts a
      // new empty list.
      get { return _facturacionCondiciones ?? (_facturacionCondiciones = new List<FacturacionCondicion>()); }
      set { _facturacionCondiciones = value; }
    }
    private List<FacturacionCondicion> _facturacionCondiciones;

    /// <summary>
    /// lista con la misma info del datagrid con condiciones de impresión
    /// </summary>
    public List<DocumentacionElectronicaInfo> ListFacturacionElectronica
    {
      get { return _listFacturacionElectronica ?? (_listFacturacionElectronica = new List<DocumentacionElectronicaInfo>()); }
      set { _listFacturacionElectronica = value; }
    }
    private List<DocumentacionElectronicaInfo> _listFacturacionElectronica;

    /// <summary>
    /// Created on first use of the worker property and wired once to the three private handlers, so
    /// every later use shares the same instance and subscriptions.
    /// </summary>
    private BackgroundWorker _worker;
    protected BackgroundWorker worker
    {
      get
      {
        if (_worker == null)
        {
          _worker = new BackgroundWorker();
          _worker.WorkerReportsProgress = true;
          _worker.DoWork += (_worker_DoWork);
          _worker.RunWorkerCompleted += (_worker_RunWorkerCompleted);
          _worker.ProgressChanged += (_worker_ProgressChanged);
        }
        return _worker;
      }
    }

    /// <summary>
    /// Re-raised from the worker's ProgressChanged; the sender and arguments pass through
    /// unchanged.
    /// </summary>
    public event ProgressChangedEventHandler ProgressChanged;
    public event EventHandler ProgressFinished;
    #endregion Propiedades

    #region Metodos
    /// <summary>
    /// Ids grow from the current maximum, e.g. existing ids 1 and 4 give 5; an empty list gives 1.
    /// The id is written onto the argument even when an equal condition already exists and it is
    /// not added.
    /// </summary>
    public void AddCondicion(FacturacionCondicion condicion)
    {
      var id = FacturacionCondiciones.Count > 0 ? FacturacionCondiciones.Max(x => x.Id) + 1 : 1;
      condicion.Id = id;
      if (!existsCondicion(condicion)) FacturacionCondiciones.Add(condicion);
    }

    private bool existsCondicion(FacturacionCondicion condicion)
    {
      return FacturacionCondiciones.Any(x => x.Equals(condicion));
    }

    /// <summary>
    /// Removes the first condition with that id; ids are unique when added through AddCondicion, so
    /// at most one entry goes.
    /// </summary>
    public void DeleteCondicion(int id)
    {
      FacturacionCondiciones.Remove(FacturacionCondiciones.FirstOrDefault(x => x.Id == id));
    }

    public DataSet GetDiario(List<FacturacionCondicion> condiciones)
    {
      return Diario("FV", condiciones, "No existe ninguna factura con los criterios especificados");
    }

    public DataSet GetDiarioFacturasSimplificadas(List<FacturacionCondicion> condiciones)
    {
      return Diario("FS", condiciones, "No existe ninguna factura con los criterios especificados");
    }

    public DataSet GetDiarioCompras(List<FacturacionCondicion> listCondiciones)
    {
      return Diario("FC", listCondiciones, "No existe ninguna factura con los criterios especificados");
    }

    public DataSet GetDiarioAlbaranesCompra(List<FacturacionCondicion> listCondiciones)
    {
      return Diario("AC", listCondiciones, "No existe ningun albarán con los criterios especificados");
    }

    internal object GetDiarioPedidosVenta(List<FacturacionCondicion> listCondiciones)
    {
      return Diario("PV", listCondiciones, "No existe ningun pedido de venta los criterios especificados");
    }

    public DataSet GetDiarioPedidosCompra(List<FacturacionCondicion> listCondiciones)
    {
      return Diario("PC", listCondiciones, "No existe ningun pedido de compra con los criterios especificados");
    }

    /// <summary>
    /// Shared path for all journal getters: tipoDoc picks the document type and variante an
    /// alternative layout. On ApplicationException the caller's message replaces the server text
    /// only when that text contains "No existe ningún documento"; any other message is shown as is.
    /// Exceptions of other types are not caught here.
    /// </summary>
    private static DataSet Diario(string tipoDoc, List<FacturacionCondicion> condiciones, string mensajeSinDocumentos, string variante = null)
    {
      try
      {
        DataSet ds = OAS.Uow.Impresion.GetDataSetDiario(new ImpresionDocumentoRequestDto
        {
          TipoDoc = tipoDoc,
          Condiciones = condiciones,
          Variante = variante
        });

        // Forzamos a int32 las columnas de texto que llegan sin ningún valor.
        RetypeNullColumns(ds);

        return ds;
      }
      catch (ApplicationException ex)
      {
        LiteralManager.LiteralList.AddError(ex.Message.Contains("No existe ningún documento")
          ? mensajeSinDocumentos
          : ex.Message);
        // Callers get an empty DataSet instead of null when the query fails, and the error waits
        // on LiteralManager to be shown.
        return new DataSet();
      }
    }

    /// <summary>
    /// For each table, a string column named Importe_bruto, Terminal or Fk_grupo_tpv whose rows are
    /// all null is swapped for an empty int column at the same position. A table with no rows
    /// counts as all-null, so its column is retyped too. Columns that are missing, not strings or
    /// hold any value are left alone.
    /// </summary>
    private static void RetypeNullColumns(DataSet ds)
    {
      var tiposNumericos = new[] { "Importe_bruto", "Terminal", "Fk_grupo_tpv" };
      foreach (DataTable tb in ds.Tables)
      {
        foreach (string colName in tiposNumericos)
        {
          DataColumn col = tb.Columns[colName];
          if (col == null || col.DataType != typeof(string)) continue;

          bool todasNulas = !tb.AsEnumerable().Any(r => !r.IsNull(col));
          if (!todasNulas) continue;

          // The ordinal is saved first because Columns.Add appends at the end; SetOrdinal puts the
          // new column back where the old one was.
          int idx = col.Ordinal;
          tb.Columns.Remove(col);
          var nueva = tb.Columns.Add(colName, typeof(int));
          nueva.SetOrdinal(idx);
        }
      }
    }

    internal object GetDiarioContratosVenta(List<FacturacionCondicion> listCondiciones)
    {
      return Diario("CV", listCondiciones, "No existe ningun contrato de venta con los criterios especificados");
    }

    public DataSet GetDiarioPresupuestosVenta(List<FacturacionCondicion> listCondiciones)
    {
      return Diario("PR", listCondiciones, "No existe ningun presupuesto con los criterios especificados");
    }

    public DataSet GetDiarioAlbaranesVenta(List<FacturacionCondicion> condiciones)
    {
      return Diario("AV", condiciones, "No existe ningun albarán con los criterios especificados");
    }

    /// <summary>
    /// Unlike Diario, a null or empty result still returns ds itself, which may be null, after
    /// recording the "no albarán" error.
    /// </summary>
    public DataSet GetDatasetVentasEmcsColor(List<FacturacionCondicion> condiciones)
    {
      DataSet ds;
      try
      {
        ds = OAS.Uow.Impresion.GetDataSetVentasEmcsColor(condiciones);
      }
      catch (ApplicationException ex)
      {
        LiteralManager.LiteralList.AddError(ex.Message);
        return new DataSet();
      }

      if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
        LiteralManager.LiteralList.AddError("No existe ningun albarán con los criterios especificados");

      return ds;
    }

    /// <summary>
    /// Same sales delivery note journal as GetDiarioAlbaranesVenta, but with the "DirEnvio"
    /// variant.
    /// </summary>
    public DataSet GetDiarioAlbaranesVentaPersonaDirEnvioFecha(List<FacturacionCondicion> condiciones)
    {
      return Diario("AV", condiciones, "No existe ningun albarán con los criterios especificados", "DirEnvio");
    }

    public DataSet GetDiarioAnalitico(List<FacturacionCondicion> condiciones)
    {
      return Diario("FV", condiciones, "No existe ninguna factura con los criterios especificados", "Analitico");
    }

    public DataSet GetDiarioAnaliticoCompras(List<FacturacionCondicion> condiciones)
    {
      return Diario("FC", condiciones, "No existe ninguna factura con los criterios especificados", "Analitico");
    }

    public DataSet GetRegistroFitosanitarios(List<FacturacionCondicion> condiciones)
    {
      DataSet ds;
      try
      {
        ds = OAS.Uow.Impresion.GetDataSetRegistroFitosanitario(condiciones);
      }
      catch (ApplicationException ex)
      {
        LiteralManager.LiteralList.AddError(ex.Message);
        return new DataSet();
      }

      // Signals "no data" when there is no table or the first table has no rows; the dataset is
      // still returned.
      if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
        LiteralManager.LiteralList.AddError("No existe ningún albarán con los criterios especificados");

      return ds;
    }

    /// <summary>
    /// Empties the DataSet's contents without discarding the object, then drops the condition list
    /// so the next read of FacturacionCondiciones builds a new one.
    /// </summary>
    public void OnClose()
    {
      if (_dsFacturas != null)
        _dsFacturas.Clear();

      FacturacionCondiciones.Clear();
      _facturacionCondiciones = null;
    #region facturación electrónica
    }

    /// <summary>
    /// Returns null on success and an error text on failure. If the grid has no conditions, the
    /// argument is added for this query only and removed afterwards; if the grid has conditions,
    /// the argument is ignored. The list is cleared first, so it stays empty after an error.
    /// </summary>
    private string GetInfoFacturasElectronicas(FacturacionCondicion condicion)
    {
      ListFacturacionElectronica.Clear();
      var useConditions = FacturacionCondiciones.Count > 0;

      if (!useConditions)
        AddCondicion(condicion);

      var resp = OAS.Uow.DocumentacionElectronica.Facturas(FacturacionCondiciones);

      if (!useConditions)
        FacturacionCondiciones.Clear();

      // Uses the first literal of the response when there is one, otherwise a generic message.
      if (resp.Error)
        return resp.LiteralList?.FirstOrDefault()?.LiteralMessage ?? "No se han podido obtener las facturas a enviar.";

      ListFacturacionElectronica = resp.Value;
      return null;
    }
    public string GenerateFacturasAndSaveToServer(FacturacionCondicion condicion)
    {
      return GetInfoFacturasElectronicas(condicion);
    }

    /// <summary>
    /// Email priorities are applied to each client only when the query succeeded, i.e. result is
    /// null.
    /// </summary>
    public string GetInfoFacturasAndValidateEmails(FacturacionCondicion condicion)
    {
      string result = GetInfoFacturasElectronicas(condicion);
      if (result == null) validateEmails();
      return result;
    }

    private void validateEmails()
    {
      foreach (var facturacionElectronica in ListFacturacionElectronica)
        facturacionElectronica.SetEmailsPorPrioridad();
    }

    public MensajeDto GetMensajeFacturaElectronica(string codigoMensajeFacturaElectronica)
    {
      return OAS.Uow.Mensaje.Get(codigoMensajeFacturaElectronica);
    }

    private void _worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      ProgressChanged(sender, e);
    }

    /// <summary>
    /// ErrorList is replaced only when DoWork returned a List&lt;string&gt;; any other result keeps
    /// the list as it was.
    /// </summary>
    private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      ///solo si ha devuelto una lista de strings
      if (e.Result is List<string>)
        ErrorList = (List<string>)e.Result;

      ProgressFinished(sender, new EventArgs());
    }

    /// <summary>
    /// Runs the synchronous variant on the worker thread, and its error list becomes e.Result for
    /// RunWorkerCompleted.
    /// </summary>
    private void _worker_DoWork(object sender, DoWorkEventArgs e)
    {
      e.Result = GenerateFacturasAndSendEmails();
    }

    /// <summary>
    /// async void, so callers cannot await it or see its exceptions. The three fields are set
    /// before the await because the steps that follow read them. Exceptions that escape the run,
    /// with the inner message appended when present, are shown through LiteralManager.
    /// </summary>
    public async void GenerateFacturasAndSendEmails(IEnumerable<DocumentacionElectronicaInfo> listToSignAndSend, string asunto, string finalmessage)
    {

      ListToSignAndSend = listToSignAndSend;
      Asunto = asunto;
      FinalMessage = finalmessage;
      try
      {
        await GenerateFacturasAndSendEmailsV2();
      }
      catch (Exception ex)
      {
        string message = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
        LiteralManager.LiteralList.AddError(message);
        MyAppCommands.ShowAllMessages();
      }
    }

    public async void EnviaEmailsPrueba(IEnumerable<DocumentacionElectronicaInfo> listToSignAndSend, string asunto, string finalmessage)
    {

    }


    /// <summary>
    /// Resets ErrorList, signs everything, and sends email only when signing left no errors. The
    /// list is then either shown and copied into LiteralManager, or replaced by a success literal;
    /// the final ShowAllMessages(true) runs in both cases.
    /// </summary>
    private async Task<List<string>> GenerateFacturasAndSendEmailsV2()
    {
      // generamos primero todas las firmadas
      ErrorList = new List<string>();
      await GenerateAndSignFacturasAsync();
      // los emails sólo si no ha habido errores en la generación de los fichero
      if (!ErrorList.Any())
      {
        await GenerateEmailsV2(Asunto, FinalMessage);
      }
      if (ErrorList.Any())
      {
        MyAppCommands.ShowAllMessages(ErrorList.Count <= 0 ? new List<string>() { "Documentos generados y enviados correctamente" } : ErrorList);
        LiteralManager.LiteralList.AddErrorsList(ErrorList);
      }
      else
        LiteralManager.LiteralList.Add("Documentos generados y enviados correctamente.");
      MyAppCommands.ShowAllMessages(true);
      return ErrorList;
    }
    /// <returns>lista con errores producidos generando facturas</returns>
    private List<string> GenerateFacturasAndSendEmails()
    {
      // Same order as GenerateFacturasAndSendEmailsV2, but with the legacy SMTP sender and no
      // message display. The async signing is blocked on here, on the worker thread.
      ErrorList = new List<string>();
      worker.ReportProgress(1, "Generando facturas");
      // With no SynchronizationContext on this thread, the ?. in the signing code skips its
      // per-client progress posts; only the 1 and 50 reports here reach the bar.
      GenerateAndSignFacturasAsync().GetAwaiter().GetResult();
      if (!ErrorList.Any())
      {
        worker.ReportProgress(50, "Enviando...");
        GenerateEmails(Asunto, FinalMessage);
      }
      return ErrorList;
    }

    /// <summary>
    /// Signs one client after another on the calling thread. The signing half of the bar is split
    /// evenly: with 4 clients each adds 12.5, reaching 50. A failure for one client is logged in
    /// ErrorList and the loop moves on to the next.
    /// </summary>
    private void GenerateAndSignFacturas55()
    {
      if (ListToSignAndSend == null || !ListToSignAndSend.Any()) return;

      decimal? progress = 50m / ListToSignAndSend.Count();
      decimal? acum = 0;
      foreach (DocumentacionElectronicaInfo cliente in ListToSignAndSend.ToList())
      {
        try
        {
          Funciones.DoEvents();
          acum = acum + progress;
          worker.ReportProgress(acum.ToInt(), "Generando...");

          //creamos un directorio temporal para este cliente
          cliente.TemporaryPath = string.Format("{0}{1}", Path.GetTempPath(), cliente.CodigoPersona.ToString());
          // Path.GetTempPath already ends with a separator, so plain concatenation gives a
          // subfolder named after the client code.
          Funciones.CreateDirectoryIfNotExistsAndDeleteFiles(cliente.TemporaryPath);

          foreach (SerieNumero factura in cliente.ListFacturas)
          {
            ImpresionDocumento.ExportarPdfFirmado(TipoDoc.FacturasVentas, factura.Serie, factura.Numero, cliente.TemporaryPath,
              string.Format("FR_{0}_{1}_{2}_{3}", factura.Serie, factura.Numero, cliente.CodigoPersona, factura.Fecha.ToString("ddMMyyyy")),
              OAS.ParametrosGeneralesPorPC.CertificadoRutaFicheroFirmaElectronica,
              OAS.ParametrosGeneralesPorPC.CertificadoPasswordFirmaElectronica, null, this.ToString());
          }
        }
        catch (Exception ex)
        {
          string message = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
          ErrorList.Add(string.Format("Ha habido un error al firmar las facturas para el cliente {0}: {1}", cliente.CodigoPersona, message));
        }
      }
    }


    /// <summary>
    /// Waits on the semaphore before starting each client, and each call releases it in its finally
    /// block, so no more than eight clients are in progress at once. Errors go to a local list
    /// under lockObj and are merged into ErrorList only after WhenAll, so ErrorList itself is never
    /// touched from several tasks.
    /// </summary>
    private async Task GenerateAndSignFacturasAsync2222()
    {
      if (ListToSignAndSend == null || !ListToSignAndSend.Any()) return;

      decimal? progress =  50m / ListToSignAndSend.Count();
      decimal? acum = 0;
      object lockObj = new object();
      List<string> errores = new List<string>();
      SynchronizationContext syncContext = SynchronizationContext.Current;

      const int maxParalelo = 8;
      using var semaforo = new SemaphoreSlim(maxParalelo);

      var tareasActivas = new List<hTasks>();

      foreach (DocumentacionElectronicaInfo cliente in ListToSignAndSend.ToList())
      {
        await semaforo.WaitAsync();
        var tarea = ProcesarClienteAsync (cliente, semaforo, lockObj, progress, errores, syncContext, 
          () =>
          {
            // Envía la actualización al hilo de UI
            lock (lockObj)
            {
              acum = acum + progress;
              syncContext?.Post(_ =>
              {
                worker.ReportProgress((int)acum.Value, "Generando...");
                Funciones.DoEvents();
              }, null);
            }
          });
        tareasActivas.Add(tarea);

        // Dropping finished tasks keeps the list short; WhenAll below only has to wait for those
        // still running.
        tareasActivas.RemoveAll(t => t.IsCompleted);
      }

      await hTasks.WhenAll(tareasActivas);
      ErrorList.AddRange(errores);
    }

    /// <summary>
    /// Signs every invoice of one client into a fresh temporary folder, reports progress through
    /// the callback only on success, and records a failure under lockObj. The finally block always
    /// releases the slot the caller took on the semaphore.
    /// </summary>
    private async hTasks ProcesarClienteAsync(
      dynamic cliente,
      SemaphoreSlim semaforo,
      object lockObj,
      decimal? progress,
      List<string> errores,
      SynchronizationContext syncContext,
      Action reportarProgreso)
    {
      try
      {
        string tempPath = Path.Combine(Path.GetTempPath(), cliente.CodigoPersona.ToString());
        Funciones.CreateDirectoryIfNotExistsAndDeleteFiles(tempPath);
        cliente.TemporaryPath = tempPath;

        foreach (var factura in cliente.ListFacturas)
        {
            ImpresionDocumento.ExportarPdfFirmado(
                TipoDoc.FacturasVentas,
                factura.Serie,
                factura.Numero,
                tempPath,
                $"FR_{factura.Serie}_{factura.Numero}_{cliente.CodigoPersona}_{factura.Fecha:ddMMyyyy}",
                OAS.ParametrosGeneralesPorPC.CertificadoRutaFicheroFirmaElectronica,
                OAS.ParametrosGeneralesPorPC.CertificadoPasswordFirmaElectronica,
                null,
                this.ToString());
        }

        reportarProgreso?.Invoke();
      }
      catch (Exception ex)
      {
        string message = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
        lock (lockObj)
        {
          errores.Add("Error al firmar para cliente " +
            cliente.CodigoPersona + ": " + message);
        }
      }
      finally
      {
        semaforo.Release();
      }
    }

    /// <summary>
    /// Queues every client on the thread pool at once; each task then waits on the semaphore, so at
    /// most eight clients are signed at a time. The exporter and semaphore are disposed when the
    /// method ends, which comes after WhenAll, so no task outlives them. Errors are gathered in a
    /// local list under lockObj and appended to ErrorList at the end.
    /// </summary>
    private async Task GenerateAndSignFacturasAsync()
    {
      if (ListToSignAndSend == null || !ListToSignAndSend.Any()) return;

      decimal? progress = 50m / ListToSignAndSend.Count();
      decimal? acum = 0;
      object lockObj = new object();
      List<string> errores = new List<string>();
      // Captured on the calling thread so that pool tasks can post progress back to it; when it is
      // null, no per-client progress is reported.
      SynchronizationContext syncContext = SynchronizationContext.Current;

      int maxParalelo = 8; // número máximo de clientes procesándose en paralelo
      using var semaforo = new SemaphoreSlim(maxParalelo);

      var tareasActivas = new List<hTasks>();

      // One batch exporter is shared by all client tasks; its label includes the client count.
      using var exportador = new ExportadorPdfLote($"Envío electrónico de facturas ({ListToSignAndSend.Count()} clientes)");
      foreach (DocumentacionElectronicaInfo cliente in ListToSignAndSend.ToList())
      {
        // This calls the local function declared below, which hides the class-level
        // ProcesarClienteAsync of the same name.
        var tarea = Task.Run(() => ProcesarClienteAsync(cliente));
        tareasActivas.Add(tarea);
      }
      async Task ProcesarClienteAsync(DocumentacionElectronicaInfo cliente)
      {
        await semaforo.WaitAsync();
        try
        {
          string tempPath = Path.Combine(Path.GetTempPath(), cliente.CodigoPersona.ToString());
          Funciones.CreateDirectoryIfNotExistsAndDeleteFiles(tempPath);
          cliente.TemporaryPath = tempPath;

          foreach (SerieNumero factura in cliente.ListFacturas)
          {
            // E.g. Serie A, Numero 15, client 200 gives FR_A_15_200_ followed by the invoice date
            // as ddMMyyyy and .pdf, inside the client's folder. It matches the name passed to the
            // local export, so either path yields the same file.
            string rutaDestino = tempPath + $"\\FR_{factura.Serie}_{factura.Numero}_{cliente.CodigoPersona}_{factura.Fecha:ddMMyyyy}.pdf";

            // Si existe doc firmado en el servidor, bajarlo en vez de firmar en local
            bool recogidoDelServidor;
            string? motivo;
            // A signed copy already on the server is saved to rutaDestino and local signing is
            // skipped. A non-null motivo means the lookup itself failed; throwing sends the whole
            // client to the error list rather than signing without checking.
            recogidoDelServidor = OAS.GuardarPdfLocalDocFirmadoSiExiste("FV", factura.Serie, factura.Numero, rutaDestino, out motivo);
            if (motivo != null) throw new Exception($"no se ha podido consultar la firma digital de la factura {factura.Serie}/{factura.Numero}: {motivo}");

            if (!recogidoDelServidor)
              exportador.ExportarPdfFirmado(
                TipoDoc.FacturasVentas, factura.Serie, factura.Numero, 
                tempPath,
                $"FR_{factura.Serie}_{factura.Numero}_{cliente.CodigoPersona}_{factura.Fecha:ddMMyyyy}",
                OAS.ParametrosGeneralesPorPC.CertificadoRutaFicheroFirmaElectronica,
                OAS.ParametrosGeneralesPorPC.CertificadoPasswordFirmaElectronica);
          }

          // The shared counter is updated under the lock; the UI-thread post then reports it and
          // pumps pending events.
          lock (lockObj)
          {
            acum += progress;
            syncContext?.Post(_ =>
            {
              worker.ReportProgress(acum.Value.ToInt(), "Generando...");
              Funciones.DoEvents();
            }, null);
          }
        }
        catch (Exception ex)
        {
          string message = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
          lock (lockObj)
          {
            errores.Add($"Error al firmar para cliente {cliente.CodigoPersona}: {message}");
          }
        }
        finally
        {
          semaforo.Release();
        }
      }

      await Task.WhenAll(tareasActivas);
      ErrorList.AddRange(errores);
    }

    /// <summary>
    /// Starts one thread-pool task per client with no cap on how many run together. Failures go
    /// into the local list under lockObj, progress is posted to the captured context, and the
    /// errors are merged after WhenAll.
    /// </summary>
    private async Task GenerateAndSignFacturasAsync2()
    {
      if (ListToSignAndSend == null || !ListToSignAndSend.Any()) return;

      decimal? progress = 50m / ListToSignAndSend.Count();
      decimal? acum = 0;
      object lockObj = new object();
      List<string> errores = new List<string>();

      var tareas = new List<Task>();
      var dispatcher = Application.Current.Dispatcher;
      SynchronizationContext syncContext = SynchronizationContext.Current;

      int maxParalelo = 8; // número máximo de clientes procesándose en paralelo
      using var semaforo = new SemaphoreSlim(maxParalelo);

      foreach (DocumentacionElectronicaInfo cliente in ListToSignAndSend.ToList())
      {
        var tarea = Task.Run(() =>
        {  
          try
          {
            string tempPath = Path.Combine(Path.GetTempPath(), cliente.CodigoPersona.ToString());
            Funciones.CreateDirectoryIfNotExistsAndDeleteFiles(tempPath);
            cliente.TemporaryPath = tempPath;

            foreach (SerieNumero factura in cliente.ListFacturas)
            {
              ImpresionDocumento.ExportarPdfFirmado(
                  TipoDoc.FacturasVentas,
                  factura.Serie,
                  factura.Numero,
                  cliente.TemporaryPath,
                  $"FR_{factura.Serie}_{factura.Numero}_{cliente.CodigoPersona}_{factura.Fecha:ddMMyyyy}",
                  OAS.ParametrosGeneralesPorPC.CertificadoRutaFicheroFirmaElectronica,
                  OAS.ParametrosGeneralesPorPC.CertificadoPasswordFirmaElectronica,
                  null,
                  this.ToString());
            }

            lock (lockObj)
            {
              acum += progress;
              syncContext?.Post(_ =>
              {
                worker.ReportProgress(acum.Value.ToInt(), "Generando...");
                Funciones.DoEvents();
              }, null);
            }
          }
          catch (Exception ex)
          {
            string message = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
            lock (lockObj)
            {
              errores.Add($"Error al firmar para cliente {cliente.CodigoPersona}: {message}");
            }
          }
        });

        tareas.Add(tarea);
      }

      await Task.WhenAll(tareas);
      ErrorList.AddRange(errores);
    }

    /// <summary>
    /// Sends one email per client with every file in that client's temporary folder attached, with
    /// a copy to the configured address when one is set. The body comes from FirmaEmailHelper
    /// together with its type. The returned object is the result of the last client's attempt, with
    /// any error lines appended to it.
    /// </summary>
    private async Task<ResultadoEnvio> GenerateEmailsV2(string asunto, string mensaje)
    {
      int v = 50;
      decimal? acum = v;
      // Integer division before widening: with 3 clients each successful send adds 16 to the
      // starting 50, reaching 98.
      decimal? progress = v / ListToSignAndSend.Count();
      ResultadoEnvio resultado = new ResultadoEnvio();
      OAS.emailSenderV2.SetConfigFromParametrosPC();

      string cuerpo = FirmaEmailHelper.CuerpoConFirma(mensaje, out var tipoCuerpo);
      foreach (DocumentacionElectronicaInfo cliente in ListToSignAndSend.ToList())
      {
        Funciones.DoEvents();
        try
        {
          List<string> files = new List<string>();
          foreach (var file in Directory.GetFiles(cliente.TemporaryPath)) files.Add(file);

          resultado = await OAS.emailSenderV2.EnviarCorreoAsync(
            enviarA: cliente.ListEmails, 
            enviarCopiaA: !OAS.ParametrosGeneralesPorPC.Correo_enviar_copia_a.IsNullOrEmptyOrWhiteSpace() ? 
              new List<string> { OAS.ParametrosGeneralesPorPC.Correo_enviar_copia_a } : null , 
            asunto, 
            cuerpo,
            tipoCuerpo,
            adjuntos: files);
          // Progress advances only for successful sends. A failure records the first server error
          // for that client in both ErrorList and the result, and the loop carries on with the
          // next client.
          if (resultado.Correcto)
          {
            acum = acum + progress;
            worker.ReportProgress(acum.ToInt(), "Enviando...");
          }
          else
          {
            ErrorList.Add(string.Format("Ha habido un error y no se han enviado las facturas al cliente {0}: {1}", cliente.CodigoPersona, resultado.Errores.First()));
            resultado.Errores.Add(string.Format("Ha habido un error y no se han enviado las facturas al cliente {0}: {1}", cliente.CodigoPersona, resultado.Errores.First()));
            resultado.Correcto = false;
          }
        }
        catch (Exception e)
        {
          string message = e.InnerException != null ? e.Message + " - " + e.InnerException.Message : e.Message;
          ErrorList.Add(string.Format("Ha habido un error y no se han enviado las facturas al cliente {0}: {1}", cliente.CodigoPersona, message));
          resultado.Errores.Add(string.Format("Ha habido un error y no se han enviado las facturas al cliente {0}: {1}", cliente.CodigoPersona, message));
          resultado.Correcto = false;
        }
      }
      // Clears the bar once every client has been tried.
      worker.ReportProgress(0, "");
      Funciones.DoEvents();
      return resultado;
    }

    /// <summary>
    /// Legacy SMTP path built directly from per-PC parameters. SSL is on only when Requiere_ssl
    /// exactly equals bool.TrueString. One EmailSender is reused, with its data reset for each
    /// client before sending to that client's semicolon-separated addresses.
    /// </summary>
    private void GenerateEmails(string asunto, string mensaje)
    {
      int acum = 50;
      // Integer step, e.g. 4 clients give 12 each, so the bar ends at 98.
      int progress = 50 / ListToSignAndSend.Count();
      ///email
      MailCredentials mailCredentials = new MailCredentials()
      {
        EmailFrom = OAS.ParametrosGeneralesPorPC.Direccion_correo_saliente,
        Enablessl = (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.Requiere_ssl) ? OAS.ParametrosGeneralesPorPC.Requiere_ssl == bool.TrueString : false),
        Host = OAS.ParametrosGeneralesPorPC.Servidor_correo_smtp,
        Username = OAS.ParametrosGeneralesPorPC.Nombre_usuario_correo,
        Password = OAS.ParametrosGeneralesPorPC.Password_correo
      };

      EmailSender email = new EmailSender(TipoEmailEnum.EmailFacturacionElectronica, mailCredentials);

      foreach (DocumentacionElectronicaInfo cliente in ListToSignAndSend.ToList())
      {
        try
        {
          email.SetData(EmailFacturasElectronicasBehavior.GetDictionary(asunto, mensaje, cliente.TemporaryPath));
          email.SendEmail(cliente.EmailListEmailsSeparadosPorPuntoyComa);

          acum = acum + progress;
          worker.ReportProgress(acum, "Enviando...");
        }
        catch (Exception e)
        {
          string message = e.InnerException != null ? e.Message + " - " + e.InnerException.Message : e.Message;
          ErrorList.Add(string.Format("Ha habido un error y no se han enviado las facturas al cliente {0}: {1}", cliente.CodigoPersona, message));
        }
      }
    }

    /// <summary>
    /// devuelve lista con errores producidos al generar/enviar facturas para email
    /// </summary>
    public List<string> GetErrorsImportacion()
    {
      // The list is the live field, so a later run replaces it rather than changing what an
      // earlier caller already holds.
      return ErrorList;
    }

    /// <summary>
    /// comprueba si están especificados los datos necesarios para firmar y enviar correos
    /// </summary>
    public bool ValidateCanSignAndSend()
    {
      // Adds one LiteralManager error for each missing setting of the selected mail type, plus one
      // if the worker is busy. Mail types other than SMTP, Outlook OAuth and Gmail OAuth need no
      // fields. The result reads LiteralManager.HasErrors, so errors already pending from
      // elsewhere also make it false.
      var param = OAS.ParametrosGeneralesPorPC;
      if (worker.IsBusy)
        LiteralManager.LiteralList.AddError("Hay un proceso de impresión en progreso, espere a que termine e inicie de nuevo");

      if (OAS.ParametrosGeneralesPorPC.Correo_tipo_correo == ((int)TipoCorreo.SMTP).ToString())
      {
        if (string.IsNullOrEmpty(param.Direccion_correo_saliente))
          LiteralManager.LiteralList.AddError("Especifique una dirección de correo saliente en parametros");
        if (string.IsNullOrEmpty(param.Servidor_correo_smtp))
          LiteralManager.LiteralList.AddError("Especifique un servidor de correo electrónico en parámetros");
        if (string.IsNullOrEmpty(param.Nombre_usuario_correo))
          LiteralManager.LiteralList.AddError("Especifique un nombre de usuario de correo en parametros");
        if (string.IsNullOrEmpty(param.Password_correo))
          LiteralManager.LiteralList.AddError("Especifique una contraseña de correo en parametros");
      }
      if (OAS.ParametrosGeneralesPorPC.Correo_tipo_correo == ((int)TipoCorreo.OutlookOAuth).ToString())
      {
        if (string.IsNullOrEmpty(param.Correo_client_id_outlook))
          LiteralManager.LiteralList.AddError("Especifique un Client ID de Outlook en parametros");
        if (string.IsNullOrEmpty(param.Correo_tenant_id_outlook))
          LiteralManager.LiteralList.AddError("Especifique un Tenant ID de Outlook en parametros");
        if (string.IsNullOrEmpty(param.Correo_usuario_outlook))
          LiteralManager.LiteralList.AddError("Especifique un usuario de Outlook en parametros");
      }
      if (OAS.ParametrosGeneralesPorPC.Correo_tipo_correo == ((int)TipoCorreo.GmailOAuth).ToString())
      {
        if (string.IsNullOrEmpty(param.Correo_client_id_gmail))
          LiteralManager.LiteralList.AddError("Especifique un Client ID de Gmail en parametros");
        if (string.IsNullOrEmpty(param.Correo_client_secret_gmail))
          LiteralManager.LiteralList.AddError("Especifique un Client Secret de Gmail en parametros");
      }
      return !LiteralManager.HasErrors();
    }

    #region Ventas emcs
    public List<Globales.VentasClienteArticulo> GetVentasClienteArticulo(FacturacionCondicion condicion)
    {
      // The proxy is closed right after the call; the list it returned is what the caller gets.
      List<Globales.VentasClienteArticulo> lst = gnu.Proxi.Facturas_venta_GetVentasClienteArticulo(condicion);
      gnu.Close();
      return lst;
    }
    #endregion Ventas emcs

    #region modelo 190
    /// <summary>
    /// Counts purchase withholdings with IRPF but no company, within the condition's valid dates
    /// and clients. It returns an empty string when there are none, or a warning that starts with
    /// two line breaks so it can be appended to the success message.
    /// </summary>
    private static string AvisoRetencionesExternasSinEmpresa(FacturacionCondicion cond)
    {
      string sqlNulas = @"SELECT COUNT(*) AS N FROM V_RetencionesCompras R WHERE R.Fk_empresa IS NULL AND ISNULL(R.Importe_irpf,0)<>0";
      if (cond.FechaInicio.EsFechaValida()) sqlNulas += " AND R.Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
      if (cond.FechaFin.EsFechaValida()) sqlNulas += " AND R.Fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime());
      if (cond.ListClientes.Any()) sqlNulas += " AND R.Fk_persona IN " + cond.ListClientes.GetAggregateListSql();

      var dsNulas = OAS.Uow.BasesDeDatos.GetDataSet(sqlNulas);
      int n = (dsNulas != null && dsNulas.Tables.Count > 0 && dsNulas.Tables[0].Rows.Count > 0) ? dsNulas.Tables[0].Rows[0]["N"].ToInt() : 0;
      if (n <= 0) return "";
      return $"\r\n\r\nAtención: hay {n} retenciones de IRPF externo sin empresa en el periodo que no se han incluido en el fichero.";
    }

    /// <summary>
    /// Checks dates and path first, then builds the file name from both dates in yyyyMMdd form. An
    /// existing file is overwritten only if the user answers Yes, and No is the default button. The
    /// server operation builds the data; the result is one header line followed by one fixed-width
    /// line per perceptor. Every failure ends in LiteralManager messages, not an exception.
    /// </summary>
    public void GeneraFicheroRetencionesMod190(FacturacionCondicion cond, string path)
    {
      try
      {
        if (!cond.FechaInicio.EsFechaValida()) LiteralManager.LiteralList.AddError("Indique fecha de inicio");
        if (!cond.FechaFin.EsFechaValida()) LiteralManager.LiteralList.AddError("Indique fecha de fin");
        if (!path.HasValue()) LiteralManager.LiteralList.AddError("Indique una ruta para la generación del fichero");
        // All missing inputs are reported together before returning.
        if (LiteralManager.HasErrors()) { MyAppCommands.ShowAllMessages(); return; }

        bool continuar = true;
        // Sin empresa única, el id de empresa filtrada va en el nombre del fichero
        // y se avisa de las retenciones externas sin empresa.
        bool viewRetencionesMod190HayEmpresaUnica = OAS.EmpresaUnicaActiva() != null;
        string viewRetencionesMod190FiltroEmpresa = (!viewRetencionesMod190HayEmpresaUnica && cond.ListEmpresas.Count == 1) ? "_E" + cond.ListEmpresas[0].ToString() : "";
        string modelo190Fichero = path + "\\Mod_190_" + cond.FechaInicio.ToDateTime().ToString("yyyyMMdd") + "-" +
                                          cond.FechaFin.ToDateTime().ToString("yyyyMMdd") + viewRetencionesMod190FiltroEmpresa + ".txt";
        if (File.Exists(modelo190Fichero) && MessageBox.Show($"El archivo {modelo190Fichero} ya existe. ¿Desea volverlo a generar con el mismo nombre?", "Archivo duplicado", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
          continuar = false;
        if (!continuar) return;
        // Deleted only after the user agreed, so the writer below starts from nothing.
        if (File.Exists(modelo190Fichero)) File.Delete(modelo190Fichero);

        ServicioClase bi = new ServicioClase();
        ObjGlobal oRes = bi.ProxiOperacionesEspeciales(Globales.OperacionEspecial.GenerarModelo190, new ObjGlobal(cond));


        // A false Estado means the server refused the operation, and its Mensaje is shown as the
        // error.
        if (oRes.Estado)
        {
          var viewRetencionesImpuesto190 = oRes.DeSerializa<Dto_Modelo_190>();

          // A missing payload or one with no lines writes nothing, and no file is created because
          // the writer has not been opened yet.
          if (viewRetencionesImpuesto190 == null || !viewRetencionesImpuesto190.Lineas.Any())
          {
            LiteralManager.LiteralList.AddError("No hay datos para generar el fichero"); MyAppCommands.ShowAllMessages(); return;
          }

          // El fichero se escribe en ANSI (ISO-8859-1).
          Encoding ansi = Encoding.GetEncoding("ISO-8859-1");
          using (StreamWriter sw = new StreamWriter(modelo190Fichero, false, ansi))
          {
            // Header fields are appended in a fixed order at fixed widths; text fields go through
            // ParseaParaAEAT so only allowed characters appear, and amounts go through
            // ImporteParseadoAEAT.
            StringBuilder text = new StringBuilder();
            text.Append(viewRetencionesImpuesto190.Cabecera.TipoRegistro);
            text.Append(viewRetencionesImpuesto190.Cabecera.Modelo_declaracion);
            text.Append(viewRetencionesImpuesto190.Cabecera.Ejercicio);
            text.Append(viewRetencionesImpuesto190.Cabecera.Nif_declarante.GetFilledStringByRight(9));
            text.Append(ParseaParaAEAT(viewRetencionesImpuesto190.Cabecera.Razon_social).GetFilledStringByRight(40));
            text.Append(viewRetencionesImpuesto190.Cabecera.Tipo_soporte);
            text.Append(ParseaParaAEAT(viewRetencionesImpuesto190.Cabecera.Telefono).GetFilledStringByLeft(9));
            text.Append(ParseaParaAEAT(viewRetencionesImpuesto190.Cabecera.ApellidosyNombre).GetFilledStringByRight(40));
            text.Append(viewRetencionesImpuesto190.Cabecera.NumIdentificativoDeclaracion);
            text.Append(viewRetencionesImpuesto190.Cabecera.Complementaria_sustitutiva.GetFilledStringByRight(2));
            text.Append(viewRetencionesImpuesto190.Cabecera.NumIdentificativoDeclaracionAnterior.ToString().GetFilledStringByLeft(13));
            text.Append(viewRetencionesImpuesto190.Cabecera.NumRegistros.ToString().GetFilledStringByLeft(9));
            text.Append(ImporteParseadoAEAT(Globales.Extensores.ToDecimal(viewRetencionesImpuesto190.Cabecera.ImporteTotal), 15, true));
            text.Append(ImporteParseadoAEAT(Globales.Extensores.ToDecimal(viewRetencionesImpuesto190.Cabecera.Importe_retenciones_ingresos_a_cuenta), 15, false));
            text.Append(viewRetencionesImpuesto190.Cabecera.Email.GetFilledStringByRight(50));
            text.Append(new string(' ', 275)); // blancos hasta 500
            sw.WriteLine(text.ToString());

            // Each perceptor line uses the same layout, with fixed filler for the fields the
            // program does not fill in.
            foreach (var linea in viewRetencionesImpuesto190.Lineas)
            {
              StringBuilder text2 = new StringBuilder();
              text2.Append(linea.TipoRegistro);
              text2.Append(linea.ModeloDeclaracion);
              text2.Append(linea.Ejercicio);
              text2.Append(linea.NifDeclarante.GetFilledStringByRight(9));
              text2.Append(linea.NifPerceptor.GetFilledStringByRight(9));
              text2.Append(linea.NifRepresentanteLegal.GetFilledStringByRight(9));
              string razonSocial = linea.Razon_social;
              // Without a company name the person's name is used, as Apellido1, a space,
              // Apellido2, a comma and Nombre.
              if (razonSocial.IsNullOrEmptyOrWhiteSpace()) razonSocial = linea.Apellido1 + " " + linea.Apellido2 + "," + linea.Nombre;
              text2.Append(ParseaParaAEAT(razonSocial.GetFilledStringByRight(40)));
              text2.Append(linea.CodigoProvincia.GetFilledStringByLeft(2));
              text2.Append(linea.ClavePercepcion.GetFilledStringByRight(1));
              text2.Append(linea.SubClavePercepcion.GetFilledStringByLeft(2));
              text2.Append(ImporteParseadoAEAT(Globales.Extensores.ToDecimal(linea.PercepcionIntegra), 13, true));
              text2.Append(ImporteParseadoAEAT(Globales.Extensores.ToDecimal(linea.RetencionPracticada), 13, false));
              text2.Append(ImporteParseadoAEAT(Globales.Extensores.ToDecimal(linea.PercepcionEnEspecieValoracion), 13, true));
              text2.Append(ImporteParseadoAEAT(Globales.Extensores.ToDecimal(linea.Importe_ingresos_a_cuenta), 13, false));
              text2.Append(ImporteParseadoAEAT(Globales.Extensores.ToDecimal(linea.Importe_ingresos_a_cuenta_repercutidos), 13, false));
              text2.Append(linea.Ejercicio_devengo.ToString().GetFilledStringByLeft(4));
              text2.Append("0");
              text2.Append("0000");
              text2.Append("0");
              text2.Append(new string(' ', 9));
              text2.Append("0000000000000000000000000000000000000000000000000000000000000000000000000000000000000000" + " " + "00000000000000000000000000" + " " + "000000000000000000000000000000000000000");
              text2.Append("0");
              text2.Append(new string('0', 65));
              text2.Append(new string('0', 1));
              text2.Append(new string('0', 6));
              text2.Append(new string(' ', 106));
              sw.WriteLine(text2.ToString());
            }
          }
          string aviso = viewRetencionesMod190HayEmpresaUnica ? "" : AvisoRetencionesExternasSinEmpresa(cond);
          MessageBox.Show(string.Format("Archivo {0} generado correctamente.", modelo190Fichero) + aviso, "Resultado", MessageBoxButton.OK, MessageBoxImage.Information);
        }
        else
        {
          LiteralManager.LiteralList.AddError(oRes.Mensaje);
          MyAppCommands.ShowAllMessages();
        }
      }
      catch (Exception ex)
      {
        LiteralManager.LiteralList.AddError(ex.Message);
        MyAppCommands.ShowAllMessages();
      }
    }

    /// <summary>Convertimos un importe a carácteres del tipo 000000,00, con o sin signo +/-</summary>
    private string ImporteParseadoAEAT(decimal importe, int posiciones, bool ponerSigno)
    {
      // Sign, when requested, is one leading character: N for negative, a space otherwise, so the
      // output is one wider than posiciones. The "N2" format gives two decimals, and both dot and
      // comma are stripped, which removes the decimal and group separators in any culture. E.g.
      // -1234.5 with sign gives "N" followed by 123450 filled to the width.
      string val = "";
      if (ponerSigno) val += (importe < 0) ? "N" : " ";
      val += Math.Abs(importe).ToString("N" + 2).Replace(".", string.Empty).Replace(",", string.Empty).GetFilledStringByLeft(posiciones);
      return val;
    }

    /// <summary>
    /// Formatea el valor de string para ser introducido en un fichero de AEAT, quitando acentos y poniendo espacios en caracteres especiales
    /// </summary>
    private string ParseaParaAEAT(string valor)
    {
      // A null value is returned as null so callers can still pass it to the fill helpers.
      if (valor == null)
      {
        return valor;
      }
      // Accents go first, so letters like á survive as A instead of being blanked by the regex;
      // every other character outside the allowed set becomes a space, one for one.
      valor = valor.RemoveDiacritics();
      valor = valor.ToUpper();
      valor = Regex.Replace(valor, "[^a-zA-Z0-9/-?:().,'+ &<>\\\"]", " ");
      valor = valor.Replace('Ç', 'Ç');
      valor = valor.Replace('Ñ', 'Ñ');

      return valor;
    }
    #endregion modelo 190
    #endregion facturación electrónica
    #endregion Metodos
  }
}
