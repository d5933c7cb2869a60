using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Globales;
using Mapster;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Aplicacion.Valteria {
    public static class RecogidaDatos {

        // Albaranes cerrados con el análisis Valteria aún pendiente: al recibirlo se imprimen y salen de
        // esta cola. En memoria (si la ventana se cierra quedan pendientes de imprimir a mano).
        private static readonly ConcurrentDictionary<string, string> ImpresionesPendientes =
            new ConcurrentDictionary<string, string>();

        // Espera del ack de un evento ICONS.
        private const int EsperaAckMaxMs = 20000;
        private const int EsperaAckPasoMs = 1000;

        /// <summary>
        /// Read on every access, so a changed parameter applies to the next call.
        /// </summary>
        private static string CarpetaOrigen =>  OAS.ParametrosGeneralesPorPC.ValteriaRutaOrigen;
        private static string CarpetaDestinoRoot => OAS.ParametrosGeneralesPorPC.ValteriaRutaDestino;
        private static string CarpetaHistorico => OAS.ParametrosGeneralesPorPC.ValteriaRutaHistorico;
        private static string NombreArchivoLog => OAS.ParametrosGeneralesPorPC.ValteriaNombreArchivo;
        private static string NombreArchivoDat => OAS.ParametrosGeneralesPorPC.ValteriaNombreArchivoDat;
        /// <summary>
        /// Only the exact string "1" enables it.
        /// </summary>
        public static bool ImprimirAlRecibirResultados => OAS.ParametrosGeneralesPorPC.ValteriaImprimirAlRecibir == "1";
        
        #region Recibir datos desde el completador automático

        // Albaranes cerrados con el análisis aún pendiente: se imprimen cuando llega el análisis.
        
        public static void RegistrarImpresionPendiente( string serie, long numero, string formRegistryKey) {
            // The key is "serie-numero", e.g. serie "4" and número 1538 give "4-1538". A second
            // registration for the same note replaces its form key. Null is stored as empty and
            // turned back into null when printing.
            ImpresionesPendientes[ClaveAlbaran(serie, numero)] = formRegistryKey ?? string.Empty;
            Log($"Impresión del albarán {serie}-{numero} aplazada hasta recibir los resultados del análisis");
        }

        // Saca el albarán (si estaba pendiente) de la cola y lo manda a imprimir.
        
        public static void ImprimirSiPendiente(string serie, long numero) {
            // TryRemove comes before printing, so repeated or concurrent calls for the same note
            // print it once, and a note that was never registered is ignored. A print that throws
            // is only logged; the entry is already gone, so that print is not retried.
            if (!ImpresionesPendientes.TryRemove(ClaveAlbaran(serie, numero), out string formRegistryKey))
                return;

            Log($"Imprimiendo el albarán {serie}-{numero} tras resolver el análisis Valteria");
            try {
                // Callers also run on thread-pool threads. Printing goes through the UI
                // dispatcher, and this call waits until it finishes.
                Application.Current.Dispatcher.Invoke(() =>
                    Views.Impresion.DocPrinter.Alb_cosecha_imprimir(serie, numero, true,false,formRegistryKey: formRegistryKey.HasValue()?formRegistryKey:null));
            }
            catch (Exception ex) {
                Log($"Error imprimiendo el albarán {serie}-{numero}: {ex.Message}");
            }
        }

        private static string ClaveAlbaran(string serie, long numero) => $"{serie}-{numero}";

       

        /// <summary>
        /// Recoge los resultados Valteria y los escribe en el albarán del sistema.
        /// manual = true  → llamado desde el botón ('Escanear VALTERIA'): informa del resultado.
        /// manual = false → llamado por el timer: espera 10 s (por si el completador aún está escribiendo).
        /// </summary>
        public static async Task RecogerResultados(bool manual) {
            // Timer calls wait 10 s before touching the folders; manual calls start at once.
            if (!manual)
                await Task.Delay(10000);

            if (!Directory.Exists(CarpetaDestinoRoot)) {
                Log("No existe la carpeta de destino: " + CarpetaDestinoRoot);
                return;
            }

            // Created here so the later moves into the historic folder have a target.
            Directory.CreateDirectory(CarpetaHistorico);

            string[] carpetas = Directory.GetDirectories(CarpetaDestinoRoot);
            if (carpetas.Length == 0) {
                Log("No hay subcarpetas para procesar.");
                return;
            }

            foreach (string carpeta in carpetas) {
                // Nombre de la subcarpeta = codAlbaran (serie_numero)
                string albaran = Path.GetFileName(carpeta.TrimEnd(Path.DirectorySeparatorChar));
                Log("Carpeta: " + carpeta + " (albarán: " + albaran + ")");

                string archivoEntrada = Path.Combine(carpeta, "entrada.csv");
                if (!File.Exists(archivoEntrada)) {
                    Log("   No hay entrada.csv. Se deja la carpeta para otro ciclo.");
                    continue;
                }

                string[] lines;
                try {
                    // Opened with FileShare.ReadWrite so the file can be read while the writer
                    // still holds it open.
                    lines = await LeerConRetryAsync(archivoEntrada);
                }
                catch (Exception ex) {
                    Log("   Error leyendo CSV: " + ex.Message);
                    Log("   ➝ No se mueve la carpeta, se deja en origen.");
                    continue;
                }

                // Empty lines are dropped when splitting, so blank lines do not count toward the
                // header plus one data line.
                if (lines.Length < 2) {
                    Log("   CSV sin datos (se esperaba header + 1 línea).");
                    Log("   ➝ No se mueve la carpeta, se deja en origen.");
                    continue;
                }

                // Only the first data line is used. It is ';'-separated, with at least 9 columns
                // in this order: ticket, date, time, fat, moisture, GSS, acidity, kg olives,
                // weighted kg oil.
                string[] datos = lines[1].Split(';').Select(s => s.Trim()).ToArray();
                if (datos.Length < 9) {
                    Log("   CSV con columnas insuficientes.");
                    Log("   ➝ No se mueve la carpeta, se deja en origen.");
                    continue;
                }

                string ticket = datos[0];
                if (!DateTime.TryParseExact(datos[1], "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fecha)
                    || !TimeSpan.TryParseExact(datos[2], @"hh\:mm", CultureInfo.InvariantCulture, out TimeSpan hora)) {
                    Log("   CSV con fecha u hora en formato no válido.");
                    Log("   ➝ No se mueve la carpeta, se deja en origen.");
                    continue;
                }
                // Decimal points become commas before storing: "18.3" gives "18,3".
                string grasa = ReemplazarPuntoPorComaDecimal(datos[3]);
                string humedad = ReemplazarPuntoPorComaDecimal(datos[4]);
                string gss = ReemplazarPuntoPorComaDecimal(datos[5]);
                string acidez = ReemplazarPuntoPorComaDecimal(datos[6]);
                string kgAceituna = ReemplazarPuntoPorComaDecimal(datos[7]);
                string kgAceitePond = ReemplazarPuntoPorComaDecimal(datos[8]);
                Log($"   Ticket:{ticket} Fecha:{fecha:dd/MM/yyyy} Hora:{hora} " +
                    $"Grasa:{grasa} Humedad:{humedad} GSS:{gss} Acidez:{acidez} KgAceituna:{kgAceituna} KgAceitePond:{kgAceitePond}");

                // Serie y número salen del nombre de la subcarpeta (codAlbaran = serie_numero)
                if (!TryObtenerSerieNumero(albaran, out var serieAlbaran, out var numeroAlbaran)) {
                    Log("No se pudo obtener Serie/Número a partir del nombre de carpeta. Se deja en origen.");
                    continue;
                }

                BelteFen.SerieNumero s = new SerieNumero() {
                    SerieTipoDoc = "AL",
                    Serie = serieAlbaran,
                    Numero = numeroAlbaran.ToLong(),
                };

                // Obtenemos y modificamos el albarán del sistema
                ApiResp<ObjBasculaDto> resAlb = OAS.Uow.AlbaranesCosecha.GetObjBascula(s.SerieTipoDoc, s.Serie, s.Numero);
                // A note that cannot be read leaves the folder in place, so it is tried again
                // every cycle.
                if (resAlb.Error || resAlb.Value == null) {
                    Log("No se encontró el albarán en el sistema. Se deja en origen.");
                    continue;
                }

                BasculaModel model = new BasculaModel {
                    Entitat =  resAlb.Value.Adapt<ObjBascula>(MapsterConfigClass.MC_News)
                };

                // Existing parameter lines are overwritten and missing ones are added. Codes 1000,
                // 1001 and 1004 receive fat, moisture and acidity.
                LineaParametro linDensimetrica = model.Entitat.Parametros.FirstOrDefault(x => x.Parametro == 1000);
                LineaParametro linHumedad = model.Entitat.Parametros.FirstOrDefault(x => x.Parametro == 1001);
                LineaParametro linAcidez = model.Entitat.Parametros.FirstOrDefault(x => x.Parametro == 1004);
                if (linDensimetrica == null) {
                    linDensimetrica =
                        new LineaParametro { Parametro = 1000, Valor = grasa, Tipo_valor = (byte)TipoValorEnum.Porciento };
                    model.Entitat.Parametros.Add(linDensimetrica);
                }
                else {
                    linDensimetrica.Valor = grasa;
                }

                if (linHumedad == null) {
                    linHumedad =
                        new LineaParametro { Parametro = 1001, Valor = humedad, Tipo_valor = (byte)TipoValorEnum.PorciendoResiduo };
                    model.Entitat.Parametros.Add(linHumedad);
                }
                else {
                    linHumedad.Valor = humedad;
                }

                if (linAcidez == null) {
                    linAcidez =
                        new LineaParametro { Parametro = 1004, Valor = acidez, Tipo_valor = (byte)TipoValorEnum.PorciendoResiduo };
                    model.Entitat.Parametros.Add(linAcidez);
                }
                else {
                    linAcidez.Valor = acidez;
                }
                
               
                // The net is recalculated only when there is a gross quantity, and it uses the
                // parameter list just updated.
                if (model.Entitat.Cantidad_bruta.HasValue) {
                    model.Entitat.Cantidad_neta = OAS.GetCalculaNetosObjBascula(
                        model.Entitat.Cantidad_bruta.ToDecimal(),
                        model.Entitat.Fk_articulo,
                        model.Entitat.Parametros.ToList(),
                        model.Entitat.Fk_seccion,
                        model.Entitat.Fk_campaña);
                    model.RefrescaCantidadesParticion();
                }
                var resAlb2 = OAS.Uow.AlbaranesCosecha. GuardarObjBascula(model.Entitat.Adapt<ObjBasculaDto>(MapsterConfigClass.MC_News));
                if (resAlb2.Error) {
                    LiteralManager.LiteralList.AddList(resAlb2.LiteralList);
                    MyAppCommands.ShowAllMessages();
                    Log("   Error al guardar en el sistema. Se deja la carpeta en origen.");
                    continue;
                }
                // Printing happens only after a successful save; a failed save leaves the note
                // held in the queue.
                ImprimirSiPendiente(s.Serie, s.Numero);
                
                
                // Todo OK (albarán ya actualizado): movemos la carpeta a histórico
                try {
                    // If this move fails, the folder stays in the destination and the next cycle
                    // applies the same values again.
                    string destinoArchivo = Path.Combine(CarpetaHistorico, albaran);
                    // A name that already exists in the historic folder gets a _yyyyMMdd_HHmmss
                    // suffix. A second clash within the same second makes Directory.Move throw,
                    // and that is only logged.
                    destinoArchivo = AseguraNombreUnicoCarpeta(destinoArchivo);
                    Directory.Move(carpeta, destinoArchivo);
                    Log("   Movida a histórico: " + destinoArchivo);
                }
                catch (Exception ex) {
                    Log("   Error moviendo a histórico: " + ex.Message);
                }
            }
            await Task.Yield();

            if (manual)
                MessageBox.Show("Todos los archivos Valteria actualizados");
        }

        private static bool TryObtenerSerieNumero(string albaran, out string serie, out string numero) {
            serie = string.Empty;
            numero = string.Empty;
            if (string.IsNullOrWhiteSpace(albaran))
                return false;

            // "4_1538" gives serie "4" and número "1538". Empty parts are dropped, so "4__1538"
            // also works. "4_15_38", or a name without '_', fails and the folder stays in place.
            string[] partes = albaran.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
            if (partes.Length == 2) {
                serie = partes[0];
                numero = partes[1];
                return true;
            }
            return false;
        }

        private static string ReemplazarPuntoPorComaDecimal(string valor) {
            return valor.Replace(".", ",");
        }

        #endregion
        
        #region Enviar datos al completador automático

        /// <summary>
        /// Builds a folder named after the note in the origin folder, holding the .dat and .log
        /// files plus peso.txt, and only then moves it whole to the destination root. Throws on a
        /// blank note number, a missing origin folder or a missing file; cancellation is checked
        /// between steps.
        /// </summary>
        public static async Task CopiarDatosAsync(
            string numAlbaran,
            string peso,
            CancellationToken ct = default) {
            if (string.IsNullOrWhiteSpace(numAlbaran))
                throw new ArgumentException("El número de albarán es obligatorio.", nameof(numAlbaran));
            ct.ThrowIfCancellationRequested();
            if (!Directory.Exists(CarpetaOrigen))
                throw new DirectoryNotFoundException("No existe la carpeta de origen: " + CarpetaOrigen);
            
            // Me aseguro de crear las carpetas de destino
            Directory.CreateDirectory(CarpetaDestinoRoot);

            string rutaAlbaran = Path.Combine(CarpetaOrigen, numAlbaran);
            // An existing folder with the same name is not reused; a timestamp suffix gives a new
            // one.
            string carpetaAlbaranOrigen = Directory.Exists(rutaAlbaran)? AseguraNombreUnicoCarpeta(rutaAlbaran) : rutaAlbaran ;
            Directory.CreateDirectory(carpetaAlbaranOrigen);
            
          
            
            // Movemos los archivos físicos (.dat y .log)
            string[] archivosAMover = new[] { NombreArchivoDat + ".dat", NombreArchivoLog + ".log" };
            foreach (string nombreArchivo in archivosAMover) {
                ct.ThrowIfCancellationRequested();

                string? archivoOrigen = LocalizaArchivoOrigen(nombreArchivo);
                // A missing .log throws after the .dat has already been moved, and the partly
                // filled folder stays in the origin.
                if (string.IsNullOrEmpty(archivoOrigen) || !File.Exists(archivoOrigen))
                    throw new FileNotFoundException("No se encontró el archivo requerido: " + nombreArchivo, nombreArchivo);

                string nombre = Path.GetFileName(archivoOrigen);
                string destinoArchivo = Path.Combine(carpetaAlbaranOrigen, nombre);
                // File.Move does not overwrite, hence the unique name.
                destinoArchivo = AseguraNombreUnico(destinoArchivo);

                await MoverArchivoFisicoAsync(archivoOrigen, destinoArchivo, ct);
            }
            
            // The weight goes out with a decimal point: "1234,5" gives "1234.5". A null weight
            // writes an empty line.
            peso = peso?.Replace(',', '.');
            
            await EscribirTextoAsync(
                Path.Combine(carpetaAlbaranOrigen, "peso.txt"),
                (peso ?? string.Empty) + Environment.NewLine,
                ct);
            // Movemos la carpeta del albarán a la carpeta de destino
            string nombreCarpeta = Path.GetFileName(carpetaAlbaranOrigen);
            string destinoCarpeta = Path.Combine(CarpetaDestinoRoot, nombreCarpeta);
            destinoCarpeta = AseguraNombreUnicoCarpeta(destinoCarpeta);
            await MoverCarpetaAsync(carpetaAlbaranOrigen, destinoCarpeta, ct);
        }

        private static async Task<string[]> LeerConRetryAsync(string path, int reintentos = 3, int delayMs = 200) {
            // Attempts 1 and 2 swallow any error and wait 200 ms; an error on attempt 3 propagates
            // to the caller.
            for (int i = 1; i <= reintentos; i++) {
                try {
                    using var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    using var sr = new StreamReader(fs, Encoding.UTF8, true);
                    string content = await sr.ReadToEndAsync();

                    return content.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch when (i < reintentos) {
                    await Task.Delay(delayMs);
                }
            }

            // Último intento, deja que la excepción suba si falla
            using var fs2 = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using var sr2 = new StreamReader(fs2, Encoding.UTF8, true);
            string content2 = await sr2.ReadToEndAsync();

            return content2.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
        /// <summary>
        /// The exact name is tried first. Otherwise it takes the first file in the origin root
        /// whose name ends with it, in whatever order the file system lists them.
        /// </summary>
        private static string? LocalizaArchivoOrigen(string nombre) {
            string rutaExacta = Path.Combine(CarpetaOrigen, nombre);
            if (File.Exists(rutaExacta))
                return rutaExacta;

            // Busca en la carpeta raíz cualquier archivo que termine con ese nombre
            return Directory.EnumerateFiles(CarpetaOrigen, "*" + nombre, SearchOption.TopDirectoryOnly)
                .FirstOrDefault();
        }

        /// <summary>
        /// Asegura que el nombre de archivo destino sea único añadiendo un timestamp si ya existe.
        /// </summary>
        private static string AseguraNombreUnico(string destinoArchivo) {
            if (!File.Exists(destinoArchivo))
                return destinoArchivo;

            string directorio = Path.GetDirectoryName(destinoArchivo);
            string nombreBase = Path.GetFileNameWithoutExtension(destinoArchivo);
            string extension = Path.GetExtension(destinoArchivo);

            // The suffix is to the second: "peso.txt" becomes "peso_" + yyyyMMdd_HHmmss + ".txt".
            // There is only one check, so a name already taken by an earlier suffix in the same
            // second is returned as is.
            string marca = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string nuevoNombre = $"{nombreBase}_{marca}{extension}";
            return Path.Combine(directorio, nuevoNombre);
        }

        /// <summary>
        /// Asegura que el nombre de carpeta destino sea único añadiendo un timestamp si ya existe.
        /// </summary>
        private static string AseguraNombreUnicoCarpeta(string destinoCarpeta) {
            if (!Directory.Exists(destinoCarpeta))
                return destinoCarpeta;

            string directorio = Path.GetDirectoryName(destinoCarpeta);
            string nombre = Path.GetFileName(destinoCarpeta);

            string marca = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string nuevoNombre = $"{nombre}_{marca}";
            return Path.Combine(directorio, nuevoNombre);
        }

        private static async Task EscribirTextoAsync(string path, string content, CancellationToken ct) {
            ct.ThrowIfCancellationRequested();

            // Asegura existencia de directorio destino antes de escribir
            Directory.CreateDirectory(Path.GetDirectoryName(path));

            // UTF-8 without BOM, so the file starts directly with the weight. Existing content is
            // overwritten.
            var utf8Sin = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false);
            using var writer = new StreamWriter(path, append: false, encoding: utf8Sin);
            await writer.WriteAsync(content);
        }

        /// <summary>
        /// Mueve un archivo usando File.Move con reintentos para bloqueos temporales.
        /// </summary>
        private static Task MoverArchivoFisicoAsync(string origen, string destino, CancellationToken ct) {
            return Task.Run(() => {
                ct.ThrowIfCancellationRequested();

                // Reintenta por bloqueos temporales de antivirus/indexador
                const int reintentos = 5;
                // Up to 5 attempts, 200 ms apart, and only for IOException. The fifth attempt's
                // IOException propagates; other exceptions propagate at once.
                for (int i = 1; i <= reintentos; i++) {
                    try {
                        File.Move(origen, destino);
                        break;
                    }
                    catch (IOException) when (i < reintentos) {
                        Thread.Sleep(200);
                        ct.ThrowIfCancellationRequested();
                        continue;
                    }
                }

                // Si quedó fuera: asegúrate de que se movió
                if (!File.Exists(destino)) {
                    // Rara vez necesario: forzamos un último intento para disparar excepción clara.
                    File.Move(origen, destino);
                }
            }, ct);
        }

        /// <summary>
        /// Mueve una carpeta completa: intenta Directory.Move y, si falla por ser de otro volumen,
        /// hace copia controlada + borrado.
        /// </summary>
        private static async Task MoverCarpetaAsync(string origen, string destino, CancellationToken ct) {
            ct.ThrowIfCancellationRequested();

            try {
                // Directory.Move throws IOException both across volumes and when the target
                // exists; either case falls back to copy then delete.
                Directory.Move(origen, destino);
                return;
            }
            catch (IOException) {
                // Cruce de volumen o destino en otra unidad → copy+delete
                await CopiarCarpetaAsync(origen, destino);
                // The source is deleted only after the whole copy has finished; a copy failure
                // leaves it in place.
                Directory.Delete(origen, recursive: true);
            }
        }

        private static async Task CopiarCarpetaAsync(string origen, string destino) {
            Directory.CreateDirectory(destino);

            // Archivos
            foreach (var archivo in Directory.EnumerateFiles(origen)) {
                string nombre = Path.GetFileName(archivo);
                string destinoArchivo = Path.Combine(destino, nombre);

                // Evitar colisiones en el destino (si existe, añade timestamp)
                if (File.Exists(destinoArchivo)) {
                    string baseName = Path.GetFileNameWithoutExtension(destinoArchivo);
                    string ext = Path.GetExtension(destinoArchivo);
                    destinoArchivo = Path.Combine(
                        Path.GetDirectoryName(destinoArchivo),
                        $"{baseName}_{DateTime.Now:yyyyMMdd_HHmmss}{ext}");
                }

                using var fsIn = new FileStream(archivo, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // CreateNew never overwrites, so a clash that gets past the suffix throws instead.
                using var fsOut = new FileStream(destinoArchivo, FileMode.CreateNew, FileAccess.Write, FileShare.None);
                await fsIn.CopyToAsync(fsOut);
            }

            // Subcarpetas (recursivo)
            foreach (var subdir in Directory.EnumerateDirectories(origen)) {
                string nombre = Path.GetFileName(subdir);
                string destinoSubdir = Path.Combine(destino, nombre);
                await CopiarCarpetaAsync(subdir, destinoSubdir);
            }
        }
        #endregion

        #region Integración vía filesystem API → Valteria ICONS

        // Pasarela de integración Valteria ICONS <-> NordeLin: deposita eventos en la carpeta
        // inbox de ICONS y recoge los resultados de la carpeta results/ aplicándolos sobre el albarán.
        // La carpeta raíz y el número de línea NIR vienen de Parámetros de este equipo
        // (ValteriaRutaRaiz / ValteriaLineaEspectrometro).
        
        private static string RutaRaizIcons =>   OAS.ParametrosGeneralesPorPC.ValteriaRutaRaiz ?? string.Empty;
        /// <summary>
        /// With an empty root these resolve to relative folders; ValidaConfiguracionIcons rejects
        /// an empty root before they are used.
        /// </summary>
        private static string RutaInboxIcons => Path.Combine(RutaRaizIcons, "inbox");
        private static string RutaResultadosIcons => Path.Combine(RutaRaizIcons, "results");
        private static string RutaAckIcons => Path.Combine(RutaRaizIcons, "ack");
        

        /// <summary>
        /// Aplicado and YaAplicado are the outcomes that raise no warning when a single event is
        /// collected in the background.
        /// </summary>
        private enum ResultadoIcons { Aplicado, YaAplicado, AlbaranNoEncontrado, Error }
        
        // De dónde salieron los valores aplicados (viene en quality del resultado de ICONS):
        // Medido = lecturas de esta partida · Sustituido = alguna lectura fuera de rango que ICONS
        // sustituyó por la media del día anterior · SinLecturas = la partida no tenía lecturas NIR,
        // los valores son la media del día anterior.
        private enum CalidadIcons { Medido, Sustituido, SinLecturas }

       
       
        /// <summary>
        /// Checks run in order and the first failing message is returned. Only the root, the inbox
        /// and the line number are required; the results and ack folders are checked where they are
        /// read.
        /// </summary>
        public static bool ValidaConfiguracionIcons(out string error) {
            error = null;
            if (string.IsNullOrWhiteSpace(RutaRaizIcons) || !Directory.Exists(RutaRaizIcons))
                error =    "La ruta raíz de integración de Valteria ICONS no está configurada o no existe (Parámetros de este equipo).";
            else if (!Directory.Exists(RutaInboxIcons))
                error = "No existe la carpeta inbox de Valteria ICONS: " + RutaInboxIcons;
            else if (GetLineaEspectrometro() == null)
                error = "El número de línea del espectrómetro de Valteria ICONS no está configurado (Parámetros de este equipo).";
            return error == null;
        }

        /// <summary>
        /// Returns null for a missing, non-numeric, zero or negative value. Surrounding spaces are
        /// ignored ("3 " gives 3).
        /// </summary>
        private static int? GetLineaEspectrometro() {
            return int.TryParse(OAS.ParametrosGeneralesPorPC.ValteriaLineaEspectrometro?.Trim(), out int linea) && linea > 0
                ? linea
                : (int?)null;
        }

        /// <summary>
        /// Deposita en la inbox de ICONS el evento del albarán recién generado (escritura → .tmp → rename).
        /// Devuelve el event_id. Lanza excepción si no se puede depositar. Si el albarán no tiene
        /// variedad, no se envía el campo «variety».
        /// </summary>
        public static string EnviarEventoIcons(string serie, long numero, decimal pesoBruto, string variedad) {
            if (!ValidaConfiguracionIcons(out string error))
                throw new InvalidOperationException(error);

            // El event_id lleva serie, número y fecha del envío: de él se recupera el albarán
            // si el resultado no trae external_id.
            string eventId = NombreArchivoSeguro("ALB-" + serie + "-" + numero + "-" + DateTime.Now.ToString("yyyyMMddHHmmss"));
           

          
            // For serie "4", número 1538, the event id is "ALB-4-1538-" followed by a 14-digit
            // send stamp. TryObtenerSerieNumeroIcons depends on this layout. The validation at the
            // start guarantees that the line number has a value here.
            var evento = new JObject {
                ["event_id"] = eventId,
                ["weight"] = pesoBruto,
                ["delivery_note"] = $"{serie}-{numero}",
                ["line_number"] = GetLineaEspectrometro()!.Value
            };
            if (!string.IsNullOrWhiteSpace(variedad))
                evento["variety"] = variedad.Trim();

            // Local time, written without an offset.
            evento["event_timestamp"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            evento["version"] = "1.0";
            // Written as .tmp and then renamed, so the inbox only ever holds complete .json files
            // under their final name.
            string tmp = Path.Combine(RutaInboxIcons, eventId + ".json.tmp");
            string destino = Path.Combine(RutaInboxIcons, eventId + ".json");
            File.WriteAllText(tmp, evento.ToString(Formatting.Indented), new UTF8Encoding(false));
            // File.Move does not overwrite. Two sends for the same note within one second produce
            // the same event id, and this rename then throws.
            File.Move(tmp, destino);
            Log($"ICONS enviado {eventId}: peso {pesoBruto}, línea {evento["line_number"]}, variedad '{variedad}'");
            return eventId;
        }
        /// <summary>
        /// Spaces and characters that are invalid in file names become '_': "ALB-A B-1" gives
        /// "ALB-A_B-1".
        /// </summary>
        private static string NombreArchivoSeguro(string nombre) {
            char[] invalidos = Path.GetInvalidFileNameChars().Concat(new[] { ' ' }).ToArray();
            return new string(nombre.Select(c => invalidos.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// Escucha en segundo plano del resultado de UN evento recién depositado: vigila su ack y,
        /// cuando llega, recoge el resultado (lo aplica sobre el albarán y dispara su impresión).
        /// Tope de 20 s: si el ack no ha llegado, el albarán se imprime igualmente y el resultado
        /// se recoge después con 'Escanear VALTERIA'.
        /// </summary>
        public static async Task RecogerResultadoEventoIcons(string eventId) {
            // Only the event name is available here, because the result has not been read yet.
            TryObtenerSerieNumeroIcons(null, eventId, out string serieEvento, out long numeroEvento);
            try {
                string archivoAck = Path.Combine(RutaAckIcons, eventId + ".ack.json");
                // Checks at most 20 times, 1 s apart (20000 / 1000), and stops as soon as the ack
                // file appears.
                for (int esperado = 0; !File.Exists(archivoAck) && esperado < EsperaAckMaxMs; esperado += EsperaAckPasoMs)
                    await Task.Delay(EsperaAckPasoMs);

                if (!File.Exists(archivoAck)) {
                    Log($"ICONS sin ack para {eventId} tras {(EsperaAckMaxMs / 1000)} s; se recogerá con 'Escanear VALTERIA'");
                    return;//El finally imprime el albarán
                }

                var ack = LeerJson(archivoAck);
                // A null ack (unreadable after the retries) also lands here and is reported as a
                // rejection without detail.
                if (ack?["status"]?.ToString() != "ok") {
                    var mensajeRechazo = ack?["error_message"]?.ToString() ?? "sin detalle en el ack";
                    Log($"ICONS evento {eventId} rechazado: {mensajeRechazo}");
                    if (serieEvento != null)
                        ImprimirSiPendiente(serieEvento, numeroEvento);
                    Aviso("Valteria ICONS ha rechazado el análisis del albarán:\n" + mensajeRechazo, MessageBoxImage.Warning);
                    return;
                }

                // ProcesarResultadoIcons never throws, so the print below is reached even when
                // applying the result fails.
                var resultado = ProcesarResultadoIcons(Path.Combine(RutaResultadosIcons, eventId + ".result.json"),out string detalle,out CalidadIcons calidad);
                // Se imprime el albarán aunque la aplicación del resultado haya fallado.
                if (serieEvento != null)
                    ImprimirSiPendiente(serieEvento, numeroEvento);
                if (resultado != ResultadoIcons.Aplicado && resultado != ResultadoIcons.YaAplicado && detalle.HasValue())
                    Aviso(detalle, MessageBoxImage.Warning);
            }
            finally {
                // Runs on every exit, including the no-ack timeout and any exception.
                // ImprimirSiPendiente removes the entry before printing, so this call and the
                // earlier ones in the try print the note at most once.
                if (serieEvento != null)
                    ImprimirSiPendiente(serieEvento, numeroEvento);
            }
        }

        /// <summary>
        /// Recoge todos los resultados pendientes de Valteria ICONS: un .result.json por evento, con su
        /// .ack.json de mismo nombre. Cada resultado con ack correcto se aplica al albarán.
        /// - manual = true:  lo lanza el receptor desde 'Escanear VALTERIA': no espera y muestra resumen.
        /// - manual = false: lo lanza el timer: espera 10 s por si ICONS sigue escribiendo.
        ///
        /// Si el sistema ya tenía un resultado del mismo análisis (mismo ticket), se omite sin
        /// volver a aplicarlo sobre el albarán.
        /// </summary>
        public static async Task RecogerResultadosIcons(bool manual) {
            if (!manual)
                await Task.Delay(10000);

            if (!ValidaConfiguracionIcons(out string error)) {
                Log("ICONS recogida cancelada: " + error);
                if (manual)
                    Aviso(error, MessageBoxImage.Warning);
                return;
            }

            // Pesado: fuera del hilo de la interfaz.
            int aplicados = 0;
            int aplicadosSinLecturas = 0;
            int aplicadosSustituidos = 0;
            int yaAplicados = 0;
            int noEncontrados = 0;
            int errores = 0;
            int sinAck = 0;
            int rechazadosHoy = 0;
            
            // The counters are written only inside this single task and read after it has
            // completed.
            await Task.Run(() => {
                if (Directory.Exists(RutaResultadosIcons)) {
                    // ToList snapshots the file names before any result is processed. Nothing here
                    // moves or deletes results or acks, so every run sees all of them again. A
                    // result with a ticket_uuid is turned into YaAplicado by the duplicate check
                    // in ProcesarResultadoIcons; a result without one is applied again.
                    foreach (string archivoResult in Directory.EnumerateFiles(RutaResultadosIcons, "*.result.json", SearchOption.TopDirectoryOnly).ToList()) {
                        string eventId = Path.GetFileName(archivoResult).Replace(".result.json", string.Empty);
                        string archivoAck = Path.Combine(RutaAckIcons, eventId + ".ack.json");
                        // A result without its ack is left for a later run and only counted.
                        if (!File.Exists(archivoAck)) {
                            sinAck++;
                            continue;
                        }
                        var ack = LeerJson(archivoAck);
                        // Results whose ack has any other status are skipped here without being
                        // counted. An "error" ack written today is counted in the loop below.
                        if (ack?["status"]?.ToString() == "ok") {
                            ResultadoIcons resultado = ProcesarResultadoIcons(archivoResult,out string detalle,out CalidadIcons calidad);
                            // Every outcome except AlbaranNoEncontrado, including Error, releases
                            // the note from the print queue below.
                            switch (resultado) {
                                case ResultadoIcons.Aplicado:
                                    aplicados++;
                                    if (calidad == CalidadIcons.SinLecturas) aplicadosSinLecturas++;
                                    else if (calidad == CalidadIcons.Sustituido) aplicadosSustituidos++;
                                    break;
                                case ResultadoIcons.YaAplicado:
                                    yaAplicados++;
                                    break;
                                case ResultadoIcons.AlbaranNoEncontrado:
                                    noEncontrados++;
                                    break;
                                default:
                                    errores++;
                                    break;
                            }
                            // El análisis ya está resuelto: sale de la cola y se imprime
                            if (resultado != ResultadoIcons.AlbaranNoEncontrado
                                && TryObtenerSerieNumeroIcons(null, eventId, out var serieEvento, out var numeroEvento))
                                ImprimirSiPendiente(serieEvento, numeroEvento);
                        }
                    }
                }

                // Eventos rechazados hoy según los acks
                if (Directory.Exists(RutaAckIcons)) {
                    foreach (string archivoAck in Directory.EnumerateFiles(RutaAckIcons, "*.ack.json", SearchOption.TopDirectoryOnly)) {
                        // Only acks last written today, by the local clock, are counted. Older
                        // rejections are neither counted nor release a held note.
                        if (File.GetLastWriteTime(archivoAck).Date != DateTime.Today) // solo eventos de hoy
                            continue;
                        var ack = LeerJson(archivoAck);
                        if (ack?["status"]?.ToString() == "error") {
                            rechazadosHoy++;
                            Log("ICONS evento " + Path.GetFileName(archivoAck) + " rechazado: " + ack["error_message"]);
                            // El análisis no llegará: no se retiene más tiempo un albarán por él
                            string eventIdRechazado = Path.GetFileName(archivoAck).Replace(".ack.json", string.Empty);
                            if (TryObtenerSerieNumeroIcons(null, eventIdRechazado, out var serieRechazo, out var numeroRechazo))
                                ImprimirSiPendiente(serieRechazo, numeroRechazo);
                        }
                    }
                }

               
            });

            string resumen = $"Resultados aplicados: {aplicados}" +
                $"\n  - de ellos sin lecturas NIR (media del día anterior): {aplicadosSinLecturas}" +
                $"\n  - de ellos con algún valor sustituido por fuera de rango: {aplicadosSustituidos}" +
                $"\nYa aplicados anteriormente (omitidos): {yaAplicados}" +
                $"\nAlbaranes no encontrados: {noEncontrados}" +
                $"\nErrores al guardar: {errores}" +
                $"\nResultados sin ack todavía: {sinAck}" +
                $"\nEventos rechazados por ICONS hoy: {rechazadosHoy}";
            Log("ICONS recogida " + (manual ? "manual" : "automática") + ": " + resumen.Replace("\n", "; "));
            if (manual)
                Aviso(resumen + "\n\nDetalle en el log de la aplicación.", MessageBoxImage.Information);
        }

        /// <summary>
        /// Lee un result.json de Valteria ICONS y lo aplica sobre el albarán. Lo comparten la recogida
        /// manual y la que lanza el propio envío en segundo plano. El detalle que devuelve es el aviso
        /// para el usuario (null = nada que avisar): no aplicado, aplicado con medias del día anterior,
        /// o advertencia de que ICONS ha tenido que corregir alguna lectura.
        /// </summary>
        private static ResultadoIcons ProcesarResultadoIcons(string archivoResult, out string? detalle, out CalidadIcons calidad) {
            string eventId = Path.GetFileName(archivoResult).Replace(".result.json", string.Empty);
            detalle = null;
            calidad = CalidadIcons.Medido;
            try {
                var root = LeerJson(archivoResult);
                var ticket = root?["ticket"];
                if (ticket == null) {
                    detalle = "El resultado " + eventId + " de Valteria ICONS no tiene bloque 'ticket'.";
                    Log("ICONS " + detalle);
                    return ResultadoIcons.Error;
                }
                // The result's external_id is tried first; the event name is only the fallback.
                if (!TryObtenerSerieNumeroIcons(ticket["external_id"]?.ToString(), eventId, out string serie, out long numero)) {
                    detalle = "El resultado " + eventId + " de Valteria ICONS no identifica la serie y el número del albarán.";
                    Log("ICONS " + detalle);
                    return ResultadoIcons.Error;
                }

                // El uuid que identifica el ticket viene arriba del todo del resultado.
                // La copia de ticket es un respaldo.
                string ticketUuid = (root!["ticket_uuid"] ?? ticket["ticket_uuid"])?.ToString();

                // Si ese ticket ya se guardó en el sistema, el resultado ya está aplicado: no se vuelve
                // a escribir.
                if (!string.IsNullOrWhiteSpace(ticketUuid)) {
                    // The duplicate check runs before the note is loaded. If the lookup itself
                    // fails, the result is reported as Error instead of being applied, so a failed
                    // lookup never leads to a second write. Without a ticket_uuid there is no
                    // check and the result is always applied.
                    var resTicket = OAS.Uow.AlbaranesCosecha.GetPorAnalizadorTicket(ticketUuid);
                    if (resTicket.Error) {
                        detalle = "No se ha podido comprobar si el resultado " + eventId
                                  + " de Valteria ICONS ya estaba aplicado: "
                                  + string.Join(" ", resTicket.LiteralList.Select(l => l.LiteralMessage));
                        Log("ICONS " + detalle);
                        return ResultadoIcons.Error;
                    }
                    if (resTicket.Value != null)
                        return ResultadoIcons.YaAplicado;
                }

                var resAlb = OAS.Uow.AlbaranesCosecha.GetObjBascula("AL", serie, numero);
                if (resAlb.Error || resAlb.Value == null) {
                    detalle = $"El albarán {serie}-{numero} del resultado {eventId} de Valteria ICONS no existe.";
                    Log("ICONS " + detalle);
                    return ResultadoIcons.AlbaranNoEncontrado;
                }
                // A missing or null field gives null, and ActualizarParametro then leaves that
                // parameter as stored. A non-numeric value throws and ends in the catch below as
                // Error.
                decimal? grasa = ticket["avg_fat"]?.Value<decimal?>();
                decimal? humedad = ticket["avg_moisture"]?.Value<decimal?>();
                decimal? acidez = ticket["avg_acidity"]?.Value<decimal?>();

                // De dónde salieron los valores: viene en quality del resultado.
                // Sin lecturas NIR → todo son medias del día anterior. Con lecturas
                // pero alguna fuera de rango → el resto son de la partida y esos campos de la media.
                string? avisoCalidad = null;
                var calidadRes = root["quality"];
                if (calidadRes != null) {
                    // Used only in the warning text; 0 when absent.
                    int lecturas = calidadRes["scans_considered"]?.Value<int?>() ?? 0;
                    var sustituidos = new[] { "fat", "moisture", "acidity" }
                        .Where(m => calidadRes["substituted_" + m]?.Value<bool?>() == true)
                        .Select(m => m == "fat" ? "rendimiento (grasa)" : m == "moisture" ? "humedad" : "acidez")
                        .ToList();
                    // used_fallback takes precedence: when it is set, any substituted_* flags are
                    // not reported.
                    if (calidadRes["used_fallback"]?.Value<bool?>() == true) {
                        calidad = CalidadIcons.SinLecturas;
                        avisoCalidad =
                            $"Valteria ICONS no tiene lecturas NIR del albarán {serie}-{numero} (partida sin escanear o fuera de rango): " +
                            $"los valores aplicados son la MEDIA DEL DÍA ANTERIOR, no de esta partida.";
                    }
                    else if (sustituidos.Any()) {
                        calidad = CalidadIcons.Sustituido;
                        avisoCalidad =
                            $"Albarán {serie}-{numero}: Valteria ICONS ha sustituido {string.Join(" y ", sustituidos)} por la media del día anterior (lectura fuera de rango); " +
                            $"el resto de valores son de esta partida ({lecturas} lectura(s)).";
                    }
                }
                else {
                    // Resultado sin objeto quality: desviación 0 en los tres campos se trata como
                    // resultado sin lecturas NIR.
                    decimal errGrasa = ticket["error_fat"]?.Value<decimal?>() ?? 0;
                    decimal errHumedad = ticket["error_moisture"]?.Value<decimal?>() ?? 0;
                    decimal errAcidez = ticket["error_acidity"]?.Value<decimal?>() ?? 0;
                    // Missing error_* fields count as 0, so a ticket with none of them is also
                    // treated as having no NIR readings.
                    if (errGrasa == 0 && errHumedad == 0 && errAcidez == 0) {
                        calidad = CalidadIcons.SinLecturas;
                        avisoCalidad =
                            $"Albarán {serie}-{numero}: el resultado de Valteria ICONS no indica lecturas NIR (desviación 0): puede ser una sola lectura o la media del día anterior.";
                    }
                }
                if (avisoCalidad != null)
                    Log("ICONS " + avisoCalidad + " Remarks: " + ticket["remarks"]);

                BasculaModel model = new BasculaModel {
                    Entitat = resAlb.Value.Adapt<ObjBascula>(MapsterConfigClass.MC_News)
                };
                // Codes 1000, 1001 and 1004 receive fat, moisture and acidity, the same lines the
                // CSV path writes.
                ActualizarParametro(model, 1000, grasa, TipoValorEnum.Porciento);
                ActualizarParametro(model, 1001, humedad, TipoValorEnum.PorciendoResiduo);
                ActualizarParametro(model, 1004, acidez, TipoValorEnum.PorciendoResiduo);

                // The net is recalculated only when there is a gross quantity; otherwise the
                // stored net is kept. It reads the parameter list as updated just above, so those
                // updates must come first.
                if (model.Entitat.Cantidad_bruta.HasValue) {
                    model.Entitat.Cantidad_neta = OAS.GetCalculaNetosObjBascula(
                     model.Entitat.Cantidad_bruta.ToDecimal(),
                        model.Entitat.Fk_articulo,
                       model.Entitat.Parametros.ToList(),
                        model.Entitat.Fk_seccion,
                       model.Entitat.Fk_campaña);
                    model.RefrescaCantidadesParticion();
                }

                // Queda marcado con qué análisis en concreto se ha calculado el albarán
                if (!string.IsNullOrWhiteSpace(ticketUuid))
                    model.Entitat.Analizador_ticket = ticketUuid;

                // Nothing has been written before this save. If the save fails, the note keeps its
                // previous values and the same result is picked up again on the next run.
                var resSave = OAS.Uow.AlbaranesCosecha.GuardarObjBascula(model.Entitat.Adapt<ObjBasculaDto>(MapsterConfigClass.MC_News));
                if (resSave.Error) {
                    detalle = $"No se ha podido guardar el análisis de Valteria ICONS en el albarán {serie}-{numero}: " +
                              string.Join(" ", resSave.LiteralList.Select(l => l.LiteralMessage));
                    Log("ICONS " + detalle);
                    return ResultadoIcons.Error;
                }

                Log($"ICONS aplicado {eventId} (ticket {ticketUuid}) -> {serie}-{numero}: grasa {grasa}, humedad {humedad}, acidez {acidez} [{calidad}]");
                // On success, detalle is the quality warning or null. RecogerResultadoEventoIcons
                // shows detalle only for outcomes other than Aplicado and YaAplicado, so there
                // this warning only reaches the log.
                detalle = avisoCalidad;
                return ResultadoIcons.Aplicado;
            }
            catch (Exception ex) {
                // Any exception, including JSON reading and value conversion, is reported as Error
                // and never thrown to the caller.
                detalle = "Error procesando el resultado " + eventId + " de Valteria ICONS: " + ex.Message;
                Log("ICONS " + detalle);
                return ResultadoIcons.Error;
            }
        }

        /// <summary>
        /// Averigua el albarán de un evento Valteria ICONS. Lo primero es el external_id del
        /// resultado ("AL-4-1538"); el nombre del evento es solo un respaldo
        /// ("ALB-4-00000001538-20260716100350" → "4-00000001538"), quitando el último tramo,
        /// que es la fecha del envío.
        /// </summary>
        private static bool TryObtenerSerieNumeroIcons(string? externalId, string eventId, out string serie, out long numero) {
            if (TrySepararSerieNumero(externalId, out serie, out numero))
                return true;
            string quitarPrefijo = eventId ?? string.Empty;
            if (quitarPrefijo.StartsWith("ALB-"))
                quitarPrefijo = quitarPrefijo.Substring(4);
            // Drops a trailing '-' plus 14 digits (the yyyyMMddHHmmss send stamp), but only when
            // something comes before it. "4-1538-" followed by 14 digits gives "4-1538". A last
            // part that is not exactly 14 digits is passed on unchanged.
            if (quitarPrefijo.Length > 15
                && quitarPrefijo[quitarPrefijo.Length - 15] == '-'
                && quitarPrefijo.Substring(quitarPrefijo.Length - 14).All(char.IsDigit))
                quitarPrefijo = quitarPrefijo.Substring(0, quitarPrefijo.Length - 15);
            return TrySepararSerieNumero(quitarPrefijo, out serie, out numero);
        }

        private static bool TrySepararSerieNumero(string? texto, out string serie, out long numero) {
            serie = null;
            numero = 0;
            if (string.IsNullOrWhiteSpace(texto)) return false;
            // The last dash does the split, so the serie may itself contain dashes: "A-B-12" gives
            // serie "A-B", número 12. A leading dash, no dash, a non-numeric tail, or a número of
            // 0 or less all fail.
            int guion = texto.LastIndexOf('-');
            if (guion <= 0) return false;
            serie = texto.Substring(0, guion);
            return long.TryParse(texto.Substring(guion + 1), out numero) && numero > 0;
        }

        private static JObject ? LeerJson(string path) {
            // Up to three reads, 200 ms apart. A parse error is retried just like a locked file.
            // After the third failure the error is logged and null is returned. Callers treat that
            // as a not-ok ack or a missing ticket block.
            for (int intento = 1; intento <= 3; intento++) {
                try {
                    using var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    using var sr = new StreamReader(fs, Encoding.UTF8, detectEncodingFromByteOrderMarks: true);
                    return JObject.Parse(sr.ReadToEnd());
                }
                catch when (intento < 3) {
                    Thread.Sleep(200);
                }
                catch (Exception ex) {
                    Log("ICONS no se puede leer " + Path.GetFileName(path) + ": " + ex.Message);
                    return null;
                }
            }
            return null;
        }

        private static void ActualizarParametro(BasculaModel model, int codigoParametro, decimal? valor, TipoValorEnum tipoValor) {
            // A null value leaves the parameter line untouched.
            if (valor == null) return;
            // The current culture decides the decimal separator: 18.3 is stored as "18,3" under a
            // comma-decimal culture. The CSV path always writes a comma.
            string valorTexto = valor.Value.ToString(CultureInfo.CurrentCulture);
            LineaParametro linea = model.Entitat.Parametros.FirstOrDefault(x => x.Parametro == codigoParametro);
            if (linea == null) {
                model.Entitat.Parametros.Add(new LineaParametro { Parametro = codigoParametro, Valor = valorTexto, Tipo_valor = (byte)tipoValor });
                return;
            }
            linea.Valor = valorTexto;
        }

        private static void Log(string mensaje) {
            OAS.LogMessageToFile("VALTERIA " + mensaje);
        }

        // Siempre en el dispatcher, porque se lanza también desde el pool (recogida manual/automática)
        private static void Aviso(string texto, MessageBoxImage icono) {
            Application app = Application.Current;
            // Without a WPF application, the box is shown directly on the calling thread.
            if (app == null) {
                MessageBox.Show(texto, "Valteria ICONS", MessageBoxButton.OK, icono);
                return;
            }
            // Dispatcher.Invoke blocks the calling thread until the box is closed. The active
            // window, or failing that the main window, owns the box when it is loaded; otherwise
            // the box has no owner.
            app.Dispatcher.Invoke(() => {
                var ventana = app.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive)
                              ?? app.MainWindow;
                if (ventana != null && ventana.IsLoaded)
                    MessageBox.Show(ventana, texto, "Valteria ICONS", MessageBoxButton.OK, icono);
                else
                    MessageBox.Show(texto, "Valteria ICONS", MessageBoxButton.OK, icono);
            });
        }
        #endregion
    }

    
    
}
