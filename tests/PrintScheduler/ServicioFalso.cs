/*
 * Stands in for the print scheduler over net.tcp so tests can check what a client sends and what
 * it makes of the replies. Host clears the shared records, takes a free loopback port, and opens
 * the endpoint. Each submit call keeps its task in a static field and returns the task ID. The
 * matching Get call then changes that same task object into a finished one and returns it. A Get
 * therefore needs its submit to have run first in the same test, and the tests afterwards read the
 * static fields to see what arrived.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Seagull.Services.PrintScheduler.Contracts;

namespace Tests.PrintScheduler
{
    // A print scheduler service on 127.0.0.1 that the tests start: it keeps what the client sent,
    // reports each task as Started on the first poll and Success on the next, and hands the task
    // back with one message. The host opens one instance per session, so what was sent is kept
    // in static fields, cleared for each test. The test project compiles against the framework's
    // default assemblies only, so the WCF host is built by reflection.
    public class ServicioFalso : IPrintSchedulerService
    {
        /// <summary>
        /// The assembly-qualified suffix lets Type.GetType find the WCF types in
        /// System.ServiceModel 4.0; with throwOnError set to true, a missing assembly fails in the
        /// Host constructor.
        /// </summary>
        private const string ServiceModel = ", System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
        /// <summary>
        /// Counts GetTaskStatus calls per task ID. Calls can be dispatched on different threads, so
        /// every access takes a lock on this dictionary.
        /// </summary>
        private static readonly Dictionary<Guid, int> sondeos = new Dictionary<Guid, int>();

        /// <summary>
        /// Holds the last task of each kind. Each submit overwrites it, so a test sees only the
        /// most recent request.
        /// </summary>
        public static PrintSchedulerPrintTask Impresion;
        public static PrintSchedulerBTXMLTask Script;
        public static PrintSchedulerGetDocumentTask Consulta;
        public static PrintSchedulerExportFormatToImageTask Exportacion;
        public static PrintSchedulerExportPrintPreviewToImageTask Previsualizacion;
        public static ServiceSettingsContract Ajustes;
        public static string ImpresoraPedida;
        public static string DocumentoAjustes;
        public static readonly List<Guid> Borradas = new List<Guid>();
        public static readonly List<string> Ordenes = new List<string>();

        public sealed class Host : IDisposable
        {
            private readonly object host;

            public int Puerto { get; }

            public Host()
            {
                // Only the poll counts and the two lists are cleared here; the task and settings
                // fields keep their values until the next submit or assignment overwrites them.
                sondeos.Clear();
                Borradas.Clear();
                Ordenes.Clear();
                Puerto = PuertoLibre();
                Type tipoHost = Type.GetType("System.ServiceModel.ServiceHost" + ServiceModel, true);
                Type tipoBinding = Type.GetType("System.ServiceModel.Channels.Binding" + ServiceModel, true);
                // No base addresses are given, because the endpoint below is added with an
                // absolute net.tcp address.
                host = Activator.CreateInstance(tipoHost, typeof(ServicioFalso), new Uri[0]);
                // The exact parameter types pick the AddServiceEndpoint(Type, Binding, string)
                // overload, and the NetTcpBinding instance is passed as its Binding.
                tipoHost.GetMethod("AddServiceEndpoint", new[] { typeof(Type), tipoBinding, typeof(string) }).Invoke(host, new[]
                {
                    typeof(IPrintSchedulerService),
                    Activator.CreateInstance(Type.GetType("System.ServiceModel.NetTcpBinding" + ServiceModel, true)),
                    "net.tcp://127.0.0.1:" + Puerto + "/PrintScheduler/Service"
                });
                tipoHost.GetMethod("Open", Type.EmptyTypes).Invoke(host, null);
            }

            public void Dispose()
            {
                // Abort tears the host down at once instead of waiting for open sessions to close
                // as Close would.
                host.GetType().GetMethod("Abort", Type.EmptyTypes).Invoke(host, null);
            }
        }

        /// <summary>
        /// Port 0 makes the system pick a free port. The listener is stopped straight away so the
        /// service host can bind that port.
        /// </summary>
        public static int PuertoLibre()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int puerto = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return puerto;
        }

        private static PrintSchedulerTaskMessage Mensaje(string texto)
        {
            return new PrintSchedulerTaskMessage { Category = "Motor", ID = 7, Severity = MessageSeverity.Warning, Text = texto };
        }

        public void Start() { Ordenes.Add("Start"); }

        /// <summary>
        /// Records calls in the order they arrive, with their arguments; Stop(5000, true) is
        /// recorded as "Stop 5000 True".
        /// </summary>
        public void Stop(int timeout, bool forceTerminate) { Ordenes.Add("Stop " + timeout + " " + forceTerminate); }

        public ServiceSettingsContract ServiceSettings { get { return Ajustes; } set { Ajustes = value; } }

        public CommandLineTaskResponse ProcessCommandLine(CommandLineTaskRequest commandLineRequest)
        {
            // A client calling this receives a fault instead of a response.
            throw new NotSupportedException();
        }

        public BtBatchTaskResponse SubmitBtBatch(BtBatchTaskRequest request)
        {
            Script = request.BtBatchTask;
            return new BtBatchTaskResponse { ID = Script.ID };
        }

        public BtBatchTaskResponse GetBtBatchTask(Guid taskID)
        {
            // Needs SubmitBtBatch to have stored Script. The reply embeds the script length, so a
            // 120-character script yields <Response>120</Response>. Each call appends one more
            // message.
            Script.PrintStatus = PrintSchedulerTaskStatus.Success;
            Script.XmlResponse = "<XMLScript><Response>" + Script.XMLScript.Length + "</Response></XMLScript>";
            Script.Response.Add(Mensaje("script"));
            return new BtBatchTaskResponse { ID = taskID, BtBatchTask = Script };
        }

        public PrintTaskResponse Print(PrintTaskRequest request)
        {
            Impresion = request.Task;
            return new PrintTaskResponse { ID = Impresion.ID };
        }

        public PrintTaskResponse GetPrintTask(Guid id)
        {
            var respuesta = new PrintTaskResponse { ID = id, PrintTask = Impresion };
            // A document ending in falta.btw takes the failure path: "C:\x\falta.btw" comes back
            // as Failure with FileNotFound and the text "No se encuentra C:\x\falta.btw", and no
            // message is added. Any other document succeeds and gains one "impreso" message per
            // call.
            if (Impresion.Document.EndsWith("falta.btw"))
            {
                Impresion.PrintStatus = PrintSchedulerTaskStatus.Failure;
                respuesta.ExceptionMessage = "No se encuentra " + Impresion.Document;
                respuesta.PrintEngineExceptionErrorCode = PrintEngineExceptionErrorCode.FileNotFound;
            }
            else
            {
                Impresion.PrintStatus = PrintSchedulerTaskStatus.Success;
                Impresion.Response.Add(Mensaje("impreso"));
            }
            return respuesta;
        }

        public GetLabelResponse RequestFormatInformation(GetLabelInfoRequest request)
        {
            Consulta = request.Task;
            return new GetLabelResponse { ID = Consulta.ID };
        }

        public GetLabelResponse GetFormatInformation(Guid id)
        {
            // Each requested parameter gets the value "key de format"; for example, key Precio on
            // format a.btw becomes "Precio de a.btw". The results go into a new dictionary, which
            // then replaces the one whose keys are being enumerated.
            var valores = new Dictionary<string, object>();
            foreach (var clave in Consulta.Paramaters.Keys)
                valores[clave] = clave + " de " + Consulta.Format;
            Consulta.Paramaters = valores;
            Consulta.PrintStatus = PrintSchedulerTaskStatus.Success;
            return new GetLabelResponse { ID = id, Task = Consulta };
        }

        public ExportFormatToImageResponse ExportFormatToImage(ExportFormatToImageRequest request)
        {
            Exportacion = request.ExportFormatToImageTask;
            return new ExportFormatToImageResponse { ID = Exportacion.ID };
        }

        public ExportFormatToImageResponse GetExportedFormatImage(Guid id)
        {
            Exportacion.PrintStatus = PrintSchedulerTaskStatus.Success;
            Exportacion.Response.Add(Mensaje("exportado"));
            return new ExportFormatToImageResponse { ID = id, ExportFormatToImageTask = Exportacion };
        }

        public ExportPrintPreviewToImageResponse ExportPrintPreviewToImages(ExportPrintPreviewToImageRequest request)
        {
            Previsualizacion = request.ExportPrintPreviewToImageTask;
            // Unlike the other submits, this one returns the task itself along with its ID.
            return new ExportPrintPreviewToImageResponse { ID = Previsualizacion.ID, ExportPrintPreviewToImageTask = Previsualizacion };
        }

        public ExportPrintPreviewToImageResponse GetExportedPrintPreviewImages(Guid id)
        {
            Previsualizacion.PrintStatus = PrintSchedulerTaskStatus.Success;
            // Every preview request reports exactly three previews.
            Previsualizacion.NumberOfPreviews = 3;
            return new ExportPrintPreviewToImageResponse { ID = id, ExportPrintPreviewToImageTask = Previsualizacion };
        }

        public GetPrintersResponse GetPrinters(GetPrintersRequest request)
        {
            return new GetPrintersResponse { Printers = new List<string> { "Zebra", "Brother" } };
        }

        public GetPrinterResponse GetPrinterInfo(GetPrinterInfoRequest request)
        {
            ImpresoraPedida = request.PrinterName;
            return new GetPrinterResponse { PrinterInfo = new PrinterContract { Name = request.PrinterName, Model = "ZT410", Port = "USB001", Location = "Bodega", Comment = "" } };
        }

        public PrintSchedulerTaskStatus GetTaskStatus(Guid taskID)
        {
            lock (sondeos)
            {
                // An unseen ID leaves veces at 0. The first poll stores 1 and answers Started, the
                // second stores 2 and answers Success, and every later poll stays at Success.
                sondeos.TryGetValue(taskID, out int veces);
                sondeos[taskID] = ++veces;
                return veces < 2 ? PrintSchedulerTaskStatus.Started : PrintSchedulerTaskStatus.Success;
            }
        }

        public static int Sondeos(Guid taskID)
        {
            lock (sondeos)
                return sondeos.TryGetValue(taskID, out int veces) ? veces : 0;
        }

        public void RemoveTask(Guid id) { Borradas.Add(id); }

        public PrintServiceInfo GetPrintServiceInfo()
        {
            return new PrintServiceInfo { PrintEngineCount = 4 };
        }

        public LoadServiceSettingsDocumentResponse LoadServiceSettingsDocument(LoadServiceSettingsDocumentRequest request)
        {
            DocumentoAjustes = request.XmlDocument;
            // Success is reported only when the XML text begins with "<".
            return new LoadServiceSettingsDocumentResponse { Success = request.XmlDocument.StartsWith("<") };
        }
    }
}
