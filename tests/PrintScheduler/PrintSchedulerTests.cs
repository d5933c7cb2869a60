/*
 * Tests the print scheduler client library against ServicioFalso, a fake service that each test
 * hosts on 127.0.0.1. Each action is pointed at the host's port and run, usually synchronously.
 * The test then compares the result with what the fake recorded through its static members: the
 * submitted task, scripts, exports, polls, deleted job ids, commands and settings. Also covered
 * are a DataContractSerializer round trip of the contract, the error when no service is listening,
 * the service manager, and settings kept on the service or as XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Seagull.Services.PrintScheduler;
using Xunit;
using Contracts = Seagull.Services.PrintScheduler.Contracts;

namespace Tests.PrintScheduler
{
    // Each job of the print scheduler client against a service on 127.0.0.1 that the test starts.
    public class PrintSchedulerTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own host and port, which
        /// Dispose shuts down.
        /// </summary>
        private readonly ServicioFalso.Host host = new ServicioFalso.Host();

        public void Dispose()
        {
            host.Dispose();
        }

        /// <summary>
        /// Sets the server name and port that an action needs before it runs. The constraint
        /// matches the results type that PrintSchedulerAction is generic over.
        /// </summary>
        private void Apuntar<T>(PrintSchedulerAction<T> accion) where T : PrintSchedulerResults, new()
        {
            accion.ServerName = "127.0.0.1";
            accion.PortNumber = host.Puerto;
        }

        [Fact]
        public void El_contrato_de_impresion_vuelve_igual_por_DataContractSerializer()
        {
            // Includes nested DocumentProperties and a dictionary entry, which the serializer
            // round trip must preserve.
            var tarea = new Contracts.PrintSchedulerPrintTask { ID = Guid.NewGuid(), Document = "caja.btw", JobName = "Caja 12", DocumentProperties = new Contracts.DocumentProperties { Printer = "Zebra", CopiesPerSerialNumber = 2 } };
            tarea.DocumentProperties.NamedDataSourceFields["Lote"] = "L-0042";
            var serializador = new DataContractSerializer(typeof(Contracts.PrintTaskRequest));
            var flujo = new MemoryStream();

            serializador.WriteObject(flujo, new Contracts.PrintTaskRequest { Task = tarea });
            // Rewinds the stream so the object just written can be read back.
            flujo.Position = 0;
            var leida = ((Contracts.PrintTaskRequest)serializador.ReadObject(flujo)).Task;

            Assert.Equal(tarea.ID, leida.ID);
            Assert.Equal("caja.btw", leida.Document);
            Assert.Equal(2, leida.DocumentProperties.CopiesPerSerialNumber);
            Assert.Equal("L-0042", leida.DocumentProperties.NamedDataSourceFields["Lote"]);
        }

        [Fact]
        public void Sin_servicio_la_accion_falla_con_ServiceConnectionException()
        {
            // Nothing listens on this port. RunSynchronous reports the failed connection in the
            // result rather than throwing.
            var accion = new GetPrintersAction { ServerName = "127.0.0.1", PortNumber = ServicioFalso.PuertoLibre() };

            var resultado = accion.RunSynchronous();

            Assert.Equal(ActionStatus.Failure, resultado.Status);
            var error = Assert.IsType<ServiceConnectionException>(resultado.Exception);
            Assert.Equal(ActionException.PrintEngineExceptionErrorCode.ServiceNotReachable, error.ErrorCode);
            // The underlying EndpointNotFoundException is kept as the inner exception and is
            // checked by its type name.
            Assert.Equal("System.ServiceModel.EndpointNotFoundException", error.InnerException.GetType().FullName);
        }

        [Fact]
        public void PrintAction_envia_la_tarea_sondea_recoge_los_mensajes_y_la_borra()
        {
            // A 50 ms polling interval keeps status polling short in the tests.
            var accion = new PrintAction("caja.btw") { JobName = "Caja 12", PollingSleepTime = TimeSpan.FromMilliseconds(50) };
            accion.Document.PrintSetup.Printer = "Zebra";
            accion.Document.PrintSetup.CopiesPerSerialNumber = 3;
            accion.Document.NamedDataSourceFields["Lote"] = "L-0042";
            Apuntar(accion);

            var resultado = accion.RunSynchronous();

            Assert.Equal(ActionStatus.Success, resultado.Status);
            Assert.Equal("caja.btw", ServicioFalso.Impresion.Document);
            Assert.Equal("Caja 12", ServicioFalso.Impresion.JobName);
            // The task sent to the service carries the action's own ID, which the fake uses to
            // count polls and to record deletion.
            Assert.Equal(accion.ID, ServicioFalso.Impresion.ID);
            Assert.Equal("Zebra", ServicioFalso.Impresion.DocumentProperties.Printer);
            Assert.Equal(3, ServicioFalso.Impresion.DocumentProperties.CopiesPerSerialNumber);
            Assert.Equal("L-0042", ServicioFalso.Impresion.DocumentProperties.NamedDataSourceFields["Lote"]);
            // Exactly two status polls for this job reach the fake, and the job is then deleted,
            // making it the only entry in Borradas.
            Assert.Equal(2, ServicioFalso.Sondeos(accion.ID));
            var mensaje = Assert.Single(resultado.Messages);
            // The message from the fake keeps its Warning severity and its text.
            Assert.Equal(ActionMessage.MessageSeverity.Warning, mensaje.Severity);
            Assert.Equal("impreso", mensaje.Text);
            Assert.Equal(new[] { accion.ID }, ServicioFalso.Borradas);
        }

        [Fact]
        public void Un_error_del_motor_llega_como_ActionException_con_su_codigo()
        {
            var accion = new PrintAction("falta.btw") { PollingSleepTime = TimeSpan.FromMilliseconds(50) };
            Apuntar(accion);

            var resultado = accion.RunSynchronous();

            Assert.Equal(ActionStatus.Failure, resultado.Status);
            var error = Assert.IsType<ActionException>(resultado.Exception);
            Assert.Equal(ActionException.PrintEngineExceptionErrorCode.FileNotFound, error.ErrorCode);
            // The engine's error code and message pass through unchanged as an ActionException.
            Assert.Equal("No se encuentra falta.btw", error.Message);
        }

        [Fact]
        public void BtXmlAction_en_segundo_plano_devuelve_la_respuesta_del_script()
        {
            var accion = new BtXmlAction { XmlString = "<XMLScript/>", PollingSleepTime = TimeSpan.FromMilliseconds(50) };
            Apuntar(accion);

            // Run is the background counterpart of RunSynchronous. The test reads Result straight
            // afterwards and expects a finished outcome.
            accion.Run();
            var resultado = accion.Result;

            Assert.Equal(ActionStatus.Success, resultado.Status);
            Assert.Equal("<XMLScript/>", ServicioFalso.Script.XMLScript);
            Assert.Equal("<XMLScript><Response>12</Response></XMLScript>", resultado.XmlResponse);
            Assert.Equal("script", Assert.Single(resultado.Messages).Text);
            Assert.Contains(accion.ID, ServicioFalso.Borradas);
        }

        [Fact]
        public void GetPrintersAction_lista_las_impresoras_del_servicio()
        {
            var accion = new GetPrintersAction();
            Apuntar(accion);

            var resultado = accion.RunSynchronous();

            Assert.Equal(ActionStatus.Success, resultado.Status);
            // The printer names come back in the order the fake lists them.
            Assert.Equal(new[] { "Zebra", "Brother" }, resultado.Printers);
        }

        [Fact]
        public void GetPrinterInfoAction_pide_una_impresora_y_lee_sus_datos()
        {
            var accion = new GetPrinterInfoAction("Zebra");
            Apuntar(accion);

            var resultado = accion.RunSynchronous();

            Assert.Equal(ActionStatus.Success, resultado.Status);
            Assert.Equal("Zebra", ServicioFalso.ImpresoraPedida);
            Assert.Equal("ZT410", resultado.Model);
            Assert.Equal("USB001", resultado.Port);
            Assert.Equal("Bodega", resultado.Location);
        }

        [Fact]
        public void QueryDocumentAction_devuelve_los_parametros_pedidos()
        {
            var accion = new QueryDocumentAction { DocumentName = "caja.btw", PollingSleepTime = TimeSpan.FromMilliseconds(50) };
            accion.RequestParameters.Add("Printer");
            Apuntar(accion);

            var resultado = accion.RunSynchronous();

            Assert.Equal(ActionStatus.Success, resultado.Status);
            // Each requested parameter name comes back as a key in Parameters.
            Assert.Equal("Printer de caja.btw", resultado.Parameters["Printer"]);
            Assert.Contains(accion.ID, ServicioFalso.Borradas);
        }

        [Fact]
        public void ExportDocumentToImageAction_pasa_tipo_y_sobrescritura_al_contrato()
        {
            // The client's OverwriteOptions, ExportImageType and ExportColorDepth values are
            // expected to arrive as the contract enum members with the same names.
            var accion = new ExportDocumentToImageAction("caja.btw", "caja.png") { OverwriteOption = OverwriteOptions.DoNotOverwrite, PollingSleepTime = TimeSpan.FromMilliseconds(50) };
            accion.Image.ImageType = ExportImage.ExportImageType.PNG;
            accion.Image.ColorDepth = ExportImage.ExportColorDepth.Mono;
            Apuntar(accion);

            var resultado = accion.RunSynchronous();

            Assert.Equal(ActionStatus.Success, resultado.Status);
            Assert.Equal("caja.btw", ServicioFalso.Exportacion.LabelFormatFileName);
            Assert.Equal("caja.png", ServicioFalso.Exportacion.FileName);
            Assert.Equal(Contracts.ImageType.PNG, ServicioFalso.Exportacion.ImageType);
            Assert.Equal(Contracts.OverwriteOptions.DoNotOverwrite, ServicioFalso.Exportacion.OverwriteOptions);
            Assert.Equal(Contracts.ColorDepth.Mono, ServicioFalso.Exportacion.ColorDepth);
            Assert.Equal("exportado", Assert.Single(resultado.Messages).Text);
        }

        [Fact]
        public void ExportPrintPreviewToImageAction_cuenta_las_paginas_previstas()
        {
            // The file name template, including %PageNumber%, is passed to the service unchanged,
            // and the preview count comes from the service's reply.
            var accion = new ExportPrintPreviewToImageAction("caja.btw", "/tmp/previas", "pagina%PageNumber%.jpg") { PollingSleepTime = TimeSpan.FromMilliseconds(50) };
            Apuntar(accion);

            var resultado = accion.RunSynchronous();

            Assert.Equal(ActionStatus.Success, resultado.Status);
            Assert.Equal(3, resultado.NumberOfPreviews);
            Assert.Equal("/tmp/previas", ServicioFalso.Previsualizacion.Directory);
            Assert.Equal("pagina%PageNumber%.jpg", ServicioFalso.Previsualizacion.fileNameTemplate);
        }

        [Fact]
        public void El_gestor_arranca_para_y_carga_ajustes_en_el_servicio()
        {
            var gestor = new PrintSchedulerServiceManager { ServerName = "127.0.0.1", PortNumber = host.Puerto };

            // Start and Stop(30, true) reach the fake in that order and are recorded as text.
            gestor.Start();
            gestor.Stop(30, true);

            // RunningPrintEngines is read from the service, and the fake reports 4.
            Assert.Equal(4, gestor.RunningPrintEngines);
            Assert.True(gestor.LoadServiceSettingsDocument("<Settings/>"));
            Assert.Equal("<Settings/>", ServicioFalso.DocumentoAjustes);
            Assert.Equal(new[] { "Start", "Stop 30 True" }, ServicioFalso.Ordenes);
        }

        [Fact]
        public void Los_ajustes_se_guardan_en_el_servicio_y_se_vuelven_a_leer()
        {
            var ajustes = new PrintSchedulerServiceSettings { ServerName = "127.0.0.1", PortNumber = host.Puerto };
            ajustes.Cache.OpenDocumentLimit = 60;
            ajustes.PrintEngine.DesktopHeap = 2048;

            // Save sends the settings to the service. A second instance's Load reads them back, so
            // the values survive the trip through the fake.
            ajustes.Save();
            var leidos = new PrintSchedulerServiceSettings { ServerName = "127.0.0.1", PortNumber = host.Puerto };
            leidos.Load();

            // The contract flattens each section into names such as Cache_OpenDocumentLimit.
            Assert.Equal(60, ServicioFalso.Ajustes.Cache_OpenDocumentLimit);
            Assert.Equal(60, leidos.Cache.OpenDocumentLimit);
            Assert.Equal(2048, leidos.PrintEngine.DesktopHeap);
        }

        [Fact]
        public void Los_ajustes_se_exportan_a_XML_y_se_leen_de_nuevo()
        {
            var ajustes = new PrintSchedulerServiceSettings();
            ajustes.Cache.OpenDocumentLimit = 60;
            ajustes.Recovery.ResendFailedJobsRetries = 3;

            // ToXml and FromXML round-trip the settings without a service. An empty string is
            // rejected with ArgumentException.
            var leidos = PrintSchedulerServiceSettings.FromXML(ajustes.ToXml());

            Assert.Equal(60, leidos.Cache.OpenDocumentLimit);
            Assert.Equal(3, leidos.Recovery.ResendFailedJobsRetries);
            Assert.Throws<ArgumentException>(() => PrintSchedulerServiceSettings.FromXML(""));
        }

        [Fact]
        public void Los_ajustes_leidos_de_XML_se_guardan_en_el_servicio()
        {
            var ajustes = new PrintSchedulerServiceSettings();
            ajustes.Cache.OpenDocumentLimit = 60;
            ajustes.PrintEngine.DesktopHeap = 2048;
            // Settings read from XML have no server, so ServerName and PortNumber are set before
            // Save.
            var leidos = PrintSchedulerServiceSettings.FromXML(ajustes.ToXml());
            leidos.ServerName = "127.0.0.1";
            leidos.PortNumber = host.Puerto;

            leidos.Save();

            Assert.Equal(60, ServicioFalso.Ajustes.Cache_OpenDocumentLimit);
            Assert.Equal(2048, ServicioFalso.Ajustes.PrintEngine_DesktopHeap);
        }
    }
}
