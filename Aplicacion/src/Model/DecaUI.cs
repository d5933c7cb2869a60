namespace Aplicacion.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Text.Json;
		using BelteFen;
    using Aplicacion.Clases;
    using Aplicacion.Mensajes;
    using Aplicacion.Views;
    using Globales;

    /// <summary>
    /// Capa WPF del DeCA-QR: agrupa todo lo que toca la pantalla, el aviso al
    /// guardar un documento y la captura de los datos del origen, los avisos tras
    /// el guardado y la impresión de los PDF.
    /// </summary>
    public static class DecaUI
    {
        /// <summary>
        /// ¿Está el DeCA actuando en este equipo y empresa? Es la comprobación rápida
        /// con la que todo lee: las pantallas llaman esto en vez de revisar los dos
        /// indicadores (módulo y empresa) por separado.
        /// </summary>
        public static bool Activo
        {
            get
            {
                if (!OAS.Modulo_deca_qr_activado)
                {
                    return false;
                }

                // With no general parameters loaded yet, this counts as not working with DeCA.
                return OAS.ParametrosGenerales?.Trabajar_con_deca ?? false;
            }
        }

        /// <summary>
        /// Aviso previo al guardado, común a todos los documentos con DeCA. Si falta
        /// un dato esencial, muestra el motivo; si hace falta revisar los datos, abre
        /// la pantalla y aplica la edición.
        /// </summary>
        /// <returns>False cuando falla la comprobación, falta un dato esencial o el usuario cancela la captura.</returns>
        public static bool PrepararGuardado(Func<DecaComprobacionDto> comprobar, Action<DecaEdicionDto> aplicar)
        {
            if (!Activo)
            {
                return true;
            }

            DecaComprobacionDto comp;
            try
            {
                comp = comprobar();
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "DeCA");
                return false;
            }

            // A null result or one that does not apply lets the save go ahead without asking for
            // anything.
            if (comp == null || !comp.Aplica)
            {
                return true;
            }

            // Essential missing data cannot be filled in on this screen, so the save is blocked
            // and only the reasons are listed.
            if (comp.Faltan.Count > 0)
            {
                Resultado r = new Resultado();
                foreach (string falta in comp.Faltan)
                {
                    r.Error(falta, null);
                }

                Dialogos.Mostrar(r, "Datos necesarios para el DeCA");
                return false;
            }

            // Se abre la pantalla en la primera emisión, cuando hace falta un motivo
            // o cuando faltan datos del lugar.
            bool faltanLugar = comp.FaltanLugar != null && comp.FaltanLugar.Count > 0;
            // A later save with nothing to review opens no window and goes ahead as it is.
            if (!comp.PrimeraEmision && !comp.RequiereMotivo && !faltanLugar)
            {
                return true;
            }

            frmDeca ventana = new frmDeca(comp, comp.PrimeraEmision ? frmDeca.Modo.Emision : frmDeca.Modo.Cambios);
            // Closing or cancelling the window returns null or false, so the save is cancelled and
            // aplicar is never called.
            if (ventana.ShowDialog() != true)
            {
                return false;
            }

            aplicar(ventana.Edicion);
            return true;
        }

        /// <summary>
        /// Lee de la respuesta del guardado el estado de la deca emitida o actualizada
        /// en él. Null cuando no hay ninguna (no aplica, o el guardado no lo incluye).
        /// </summary>
        public static DecaEstadoDto EstadoDesde(ApiResp resp)
        {
            if (resp == null || string.IsNullOrWhiteSpace(resp.JsonObject2))
            {
                return null;
            }

            try
            {
                // A response with unreadable JSON counts the same as a save with no DeCA. No error
                // is shown.
                return JsonSerializer.Deserialize<DecaEstadoDto>(resp.JsonObject2);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Avisos y PDF que tocan tras un guardado, según la respuesta de la API: una
        /// versión nueva se avisa y se saca su PDF.
        /// </summary>
        public static void TrasGuardar(DecaEstadoDto estado)
        {
            if (estado == null)
            {
                return;
            }

            if (estado.NuevaVersion)
            {
                // Version 1 or below is reported as a new issue, and higher versions as an update.
                string txt = estado.Version_actual <= 1
                    ? string.Format("DeCA {0} emitido.", estado.Numero_deca)
                    : string.Format("DeCA {0} actualizado (versión {1}).", estado.Numero_deca, estado.Version_actual);

                // Estado_subida 1 means published. Any other value is reported as pending retry.
                if (estado.Estado_subida == 1)
                {
                    Dialogos.Info(txt + " Publicado en el repositorio.");
                }
                else
                {
                    Dialogos.Aviso(txt + " Pendiente de publicar en el repositorio: se reintentará automáticamente.", "DeCA");
                }

                SacarPdf(new List<Guid> { estado.Id }, string.Format("DeCA_{0}", estado.Numero_deca));
                return;
            }

            // La versión no ha cambiado: no se reemite.
            if (estado.Estado_subida == 2)
            {
                Dialogos.Aviso(string.Format("El DeCA {0} no se ha podido publicar: {1}", estado.Numero_deca, estado.Ultimo_error_subida), "DeCA");
            }
        }

        /// <summary>
        /// Lo mismo que <see cref="EstadoDesde(ApiResp)"/> pero leyendo la lista de
        /// una impresión masiva: cada albarán del ticket viene con su propia deca.
        /// </summary>
        public static List<DecaEstadoDto> EstadosDesde(ApiResp resp)
        {
            if (resp == null || string.IsNullOrWhiteSpace(resp.JsonObject2))
            {
                return new List<DecaEstadoDto>();
            }

            try
            {
                return JsonSerializer.Deserialize<List<DecaEstadoDto>>(resp.JsonObject2) ?? new List<DecaEstadoDto>();
            }
            catch
            {
                return new List<DecaEstadoDto>();
            }
        }

        /// <summary>
        /// Avisos y PDF de los DeCA que ha emitido o actualizado un guardado (varios
        /// albaranes a la vez). En el PDF solo entran las versiones nuevas. Cuando
        /// llega un solo estado y <paramref name="sacarPdf"/> es true, se trata como
        /// un guardado simple.
        /// </summary>
        public static void TrasGuardar(List<DecaEstadoDto> estados, bool sacarPdf = true)
        {
            if (estados == null || estados.Count == 0)
            {
                return;
            }
            // A single state with sacarPdf true follows the single-save path, which also prints
            // that one PDF. With sacarPdf false it falls through so that only the notices are
            // shown and nothing is printed.
            if (estados.Count == 1 && sacarPdf)
            {
                TrasGuardar(estados[0]);
                return;
            }

            List<DecaEstadoDto> emitidos = estados.Where(e => e.NuevaVersion).ToList();
            // States with no new version and Estado_subida 2 get their own per-document notice,
            // because they are not counted among the emitted ones. States with a new version that
            // failed to upload are instead counted as pending in the summary.
            List<DecaEstadoDto> sinPublicar = estados.Where(e => !e.NuevaVersion && e.Estado_subida == 2).ToList();

            if (emitidos.Count > 0)
            {
                string rango = string.Format("{0} DeCA emitidos: {1}.", emitidos.Count, string.Join(", ", emitidos.Select(e => e.Numero_deca)));
                // Any state other than 1, whether pending or failed, counts as pending here. With
                // 3 emitted and one of them not uploaded, the message reads "1 pendientes".
                int pendientes = emitidos.Count(e => e.Estado_subida != 1);
                if (pendientes == 0)
                {
                    Dialogos.Info(rango + " Publicados en el repositorio.");
                }
                else
                {
                    Dialogos.Aviso(rango + string.Format(" {0} pendientes de publicar en el repositorio: se reintentará automáticamente.", pendientes), "DeCA");
                }

                if (sacarPdf)
                {
                    // The file name takes the first and last number in list order, not the lowest
                    // and highest, so with three emitted A, B, C it becomes "DeCA_A-C".
                    SacarPdf(emitidos.Select(e => e.Id).ToList(), string.Format("DeCA_{0}-{1}", emitidos.First().Numero_deca, emitidos.Last().Numero_deca));
                }
            }

            foreach (DecaEstadoDto e in sinPublicar)
            {
                Dialogos.Aviso(string.Format("El DeCA {0} no se ha podido publicar: {1}", e.Numero_deca, e.Ultimo_error_subida), "DeCA");
            }
        }

        /// <summary>
        /// Estado del DeCA de un albarán por serie y número, o null cuando el
        /// documento no tiene (o no tiene todavía). Se consulta al abrir un albarán
        /// para mostrar su marca y poder reimprimirlo.
        /// </summary>
        public static DecaEstadoDto Estado(string serieTipoDoc, string serie, long numero)
        {
            // Estado is not queried for an empty series or a number of zero or below, so new
            // documents with no number yet cost no call.
            if (!Activo || string.IsNullOrWhiteSpace(serie) || numero <= 0)
            {
                return null;
            }

            try
            {
                return OAS.Uow.Deca.Estado(serieTipoDoc, serie, numero);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Manda a imprimir (o, sin impresora configurada, abre) un PDF con los DeCA
        /// indicados.
        /// </summary>
        private static void SacarPdf(List<Guid> ids, string nombre)
        {
            try
            {
                Globales.Impresion.PrinterSettingsObject confImpresion = new Globales.Impresion.PrinterSettingsObject("Solrelor", OASView.principal?.GetNombreControlActivado());
                confImpresion.GetValuesFromRegistry();

                // If the active screen is set to not print, no PDF is downloaded or opened.
                if (confImpresion.TipoImpresion == TipoImpresionEnum.NoImprimir)
                {
                    return;
                }

                // One id uses the single download. Several ids ask for a single combined PDF, so
                // the order of ids is the order of the pages.
                byte[] bytes = ids.Count == 1 ? OAS.Uow.Deca.DescargarPdf(ids[0]) : OAS.Uow.Deca.DescargarPdfVarios(ids);
                if (bytes == null || bytes.Length == 0)
                {
                    Dialogos.Aviso("No se ha podido obtener el PDF del DeCA.", "DeCA");
                    return;
                }

                if (confImpresion.TipoImpresion == TipoImpresionEnum.ImprimirDirecto)
                {
                    // The print is not awaited, so SacarPdf returns at once. Failures inside
                    // ImprimirDirecto are not caught by the catch below, and ImprimirDirecto falls
                    // back to opening the PDF itself.
                    _ = ImprimirDirecto(bytes, confImpresion.PrinterSettings.PrinterName, nombre);
                    return;
                }

                AbrirBytes(bytes, nombre);
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "DeCA");
            }
        }

        /// <summary>
        /// Manda a imprimir (o abre) el PDF con los DeCA vigentes de un conjunto de
        /// albaranes, a partir de sus números. Es para las pantallas que solo conocen
        /// el número del documento (el listado de todos los albaranes, las salidas de
        /// mercancía…). Si ninguno de esos albaranes tiene DeCA, no saca nada.
        /// </summary>
        public static void SacarPdfDocumentos(string serieTipoDoc, List<SerieNumero> documentos, string nombre)
        {
            if (!Activo || documentos == null)
            {
                return;
            }

            // Estado is called once for each document and already returns null when the module is
            // inactive or a query fails. Those documents are left out without any warning.
            List<Guid> ids = documentos
                .Select(d => Estado(serieTipoDoc, d.Serie, d.Numero))
                .Where(e => e != null && e.Estado == 0)
                .Select(e => e.Id)
                .ToList();

            if (ids.Count > 0)
            {
                SacarPdf(ids, nombre);
            }
        }

        /// <summary>
        /// Si la impresión conjunta de los albaranes con sus DeCA está activada en el
        /// equipo. Solo aplica con el DeCA actuando: sin él no hay DeCA que imprimir.
        /// </summary>
        public static bool JuntoAlbaran
        {
						// Written as an expression body so the property reads the per-machine
						// setting each time and caches nothing. A change made while the program is
						// running applies on the next print.
						get =>
            // bool.TryParse devuelve false con null: si el parámetro por equipo aún no
            // se ha guardado, se devuelve false (impresión por separado).
            Activo && bool.TryParse(OAS.ParametrosGeneralesPorPC?.Deca_junto_albaran, out bool junto) && junto;
        }

        /// <summary>
        /// Manda a imprimir, en un solo documento, los albaranes con su DeCA vigente
        /// delante de cada uno. Cada albarán se exporta a PDF (con su firma si la
        /// lleva) con las copias configuradas. Si no hay impresora configurada, o la
        /// impresión falla, lo abre para imprimirlo a mano.
        /// </summary>
        public static async Task ImprimirConDeca(
            BelteFen.TipoDoc tipo,
            string serieTipoDoc,
            List<SerieNumero> documentos,
            string claveImpresion,
            System.Windows.Window propietaria,
            string nombre)
        {
            if (documentos == null || documentos.Count == 0)
            {
                return;
            }

            // La configuración de impresión se lee con la clave de cada módulo.
            Globales.Impresion.PrinterSettingsObject confImpresion = new Globales.Impresion.PrinterSettingsObject("Solrelor", claveImpresion);
            confImpresion.GetValuesFromRegistry();

            if (confImpresion.TipoImpresion == TipoImpresionEnum.NoImprimir)
            {
                return;
            }

            // Copies apply only to the delivery notes. A value of zero or below is raised to 1 so
            // that every note appears at least once.
            int copias = Math.Max(1, (int)confImpresion.PrinterSettings.Copies);

            // Una etapa por documento, más el montaje del PDF y el envío a la impresora.
            frmProgresoModerno progreso = new frmProgresoModerno { Owner = propietaria };
            // The number of stages is documents + 2. For 4 delivery notes that is 6: stages 0–3
            // prepare the notes, 4 merges them and 5 sends them to the printer.
            progreso.PreparaModalSimple("Albaranes con su DeCA", documentos.Count + 2, nombre, false);
            progreso.Show();

            // A fixed subfolder of the temporary folder. CreateDirectory does nothing if it
            // already exists.
            string carpeta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SolrelorDeca");
            System.IO.Directory.CreateDirectory(carpeta);

            try
            {
                List<KeyValuePair<byte[], int>> partes = new List<KeyValuePair<byte[], int>>();

                using (Aplicacion.Views.Impresion.ExportadorPdfLote exportador = new Aplicacion.Views.Impresion.ExportadorPdfLote(nombre + " con DeCA"))
                {
                    for (int i = 0; i < documentos.Count; i++)
                    {
                        SerieNumero doc = documentos[i];
                        progreso.SetEstado(string.Format("Preparando el albarán {0}/{1} ({2} de {3})…", doc.Serie, doc.Numero, i + 1, documentos.Count), i);

                        DecaEstadoDto estado = Estado(serieTipoDoc, doc.Serie, doc.Numero);
                        if (estado != null && estado.Estado == 0) // Vigente
                        {
                            // The certificate goes into the list before its delivery note, so in
                            // the merged PDF each DeCA comes before its document. It is printed
                            // once, whatever the number of copies.
                            partes.Add(new KeyValuePair<byte[], int>(OAS.Uow.Deca.DescargarPdf(estado.Id), 1));
                        }

                        // The time in milliseconds is part of the name so that two exports of the
                        // same series and number in one batch do not overwrite each other in the
                        // temporary folder.
                        string rutaAlbaran = exportador.ExportarPdfFirmado(tipo, doc.Serie, doc.Numero, carpeta,
                            string.Format("{0}_{1}_{2:HHmmssfff}", doc.Serie, doc.Numero, DateTime.Now), "", "");
                        // A null path means the export failed. The whole batch stops here, pending
                        // messages are shown, and nothing is merged or printed. The finally block
                        // still closes the progress window.
                        if (rutaAlbaran == null)
                        {
                            MyAppCommands.ShowAllMessages();
                            return;
                        }

                        partes.Add(new KeyValuePair<byte[], int>(System.IO.File.ReadAllBytes(rutaAlbaran), copias));
                        try
                        {
                            System.IO.File.Delete(rutaAlbaran);
                        }
                        catch
                        {
                            // El temporal se queda si en este momento no se puede borrar.
                        }
                    }
                }

                progreso.SetEstado("Montando el PDF con los DeCA…", documentos.Count);
                byte[] completo = PdfUnir.Unir(partes);
                // A null merge result ends the process silently. Any notice about it has to come
                // from PdfUnir.
                if (completo == null)
                {
                    return;
                }

                if (confImpresion.TipoImpresion == TipoImpresionEnum.ImprimirDirecto)
                {
                    progreso.SetEstado("Enviando a la impresora «" + confImpresion.PrinterSettings.PrinterName + "»…", documentos.Count + 1);
                    // If direct printing fails, the merged PDF is opened so it can still be
                    // printed by hand, and the work done is not lost.
                    string fallo = await ImpresionPdfDirecta.Imprimir(completo, confImpresion.PrinterSettings.PrinterName, nombre);
                    if (fallo != null)
                    {
                        Dialogos.Aviso(fallo + " Se abre el PDF para imprimirlo a mano.", "DeCA");
                        AbrirBytes(completo, nombre);
                    }
                }
                else
                {
                    AbrirBytes(completo, nombre);
                }
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "DeCA");
            }
            finally
            {
                progreso.Cerrar();
            }
        }

        /// <summary>
        /// Imprime el PDF directamente en la impresora indicada. Solo abre el PDF si
        /// no se ha podido imprimir.
        /// </summary>
        private static async Task ImprimirDirecto(byte[] bytes, string impresora, string nombre)
        {
            string fallo = await ImpresionPdfDirecta.Imprimir(bytes, impresora, nombre);
            if (fallo == null)
            {
                return; // impreso
            }

            Dialogos.Aviso(fallo + " Se abre el PDF de los DeCA para imprimirlo a mano.", "DeCA");
            AbrirBytes(bytes, nombre);
        }

        /// <summary>
        /// Guarda el PDF en una carpeta temporal y lo abre con el programa asociado.
        /// </summary>
        private static void AbrirBytes(byte[] bytes, string nombre)
        {
            // The name only reaches seconds, so two opens of the same name within the same second
            // overwrite the same file.
            string ruta = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
              $"{nombre}_{DateTime.Now:HHmmss}.pdf");

            System.IO.File.WriteAllBytes(ruta, bytes);
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(ruta) { UseShellExecute = true });
        }

        /// <summary>
        /// Descarga el PDF del DeCA y lo abre.
        /// </summary>
        public static void AbrirPdf(Guid id)
        {
            try
            {
                byte[] bytes = OAS.Uow.Deca.DescargarPdf(id);
                if (bytes == null || bytes.Length == 0)
                {
                    Dialogos.Aviso("No se ha podido obtener el PDF del DeCA.", "DeCA");
                    return;
                }

                string ruta = System.IO.Path.Combine(System.IO.Path.GetTempPath(),
                  $"DeCA_{id:N}_{DateTime.Now:HHmmss}.pdf");

                System.IO.File.WriteAllBytes(ruta, bytes);
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(ruta) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "DeCA");
            }
        }

        /// <summary>
        /// Abre la pantalla de datos del DeCA y, si la persona guarda, lo modifica.
        /// </summary>
        public static void VerModificar(Guid id)
        {
            DecaDetalleDto dec;
            try
            {
                dec = OAS.Uow.Deca.Detalle(id);
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "DeCA");
                return;
            }

            if (dec?.Deca == null)
            {
                Dialogos.Aviso("No se ha encontrado el DeCA.", "DeCA");
                return;
            }

            frmDeca ventana = new frmDeca(dec);
            if (ventana.ShowDialog() != true)
            {
                return;
            }

            Resultado r = Resultado.Desde(OAS.Uow.Deca.ModificarPropios(id, ventana.Edicion));
            Dialogos.Mostrar(r, "DeCA");
        }

        /// <summary>
        /// Reintenta la subida del DeCA al repositorio.
        /// </summary>
        public static void ReintentarSubida(Guid id)
        {
            Resultado r = Resultado.Desde(OAS.Uow.Deca.ReintentarSubida(id));
            Dialogos.Mostrar(r, "DeCA");
        }

        /// <summary>
        /// Anula el DeCA vigente del documento, tras pedir confirmación: el QR deja
        /// de servir el documento y el documento se queda sin DeCA vigente.
        /// </summary>
        public static void Anular(DecaEstadoDto estado)
        {
            if (estado == null)
            {
                return;
            }
            // State 1 (cancelled) is not cancelled again, and the user is told so instead.
            if (estado.Estado == 1) // Anulado
            {
                Dialogos.Info(string.Format("El DeCA {0} ya está anulado.", estado.Numero_deca));
                return;
            }

            if (!Dialogos.Pregunta(
            $"¿Anular el DeCA {estado.Numero_deca}? El enlace del QR dejará de servir el documento y el documento quedará sin DeCA hasta que se vuelva a guardar.",
            "Anular DeCA"))
            {
                return;
            }

            Resultado r = Resultado.Desde(OAS.Uow.Deca.Anular(estado.Id, "Anulado desde la pantalla del documento"));
            Dialogos.Mostrar(r, "DeCA");
        }
    }
}
