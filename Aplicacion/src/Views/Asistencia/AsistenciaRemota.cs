using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using BelteFen;

namespace Aplicacion.Views.Asistencia
{
    /// <summary>
    /// Pide una asistencia remota. Abre UGDesk, descargándolo antes si hace
    /// falta, y avisa al soporte con el ID y la contraseña que tiene en ese
    /// momento. Después vigila la asistencia y la termina cuando se cierra
    /// UGDesk o cuando el técnico se desconecta.
    /// </summary>
    public static class AsistenciaRemota
    {
        static readonly string CarpetaLocal = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelnoRel", "Asistencia");
        static readonly string UgDeskDescomprimido = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ugdesk", "UGDesk.exe");
        static readonly string ConfigUgDesk = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "UGDesk", "config", "UGDesk2.toml");

        static readonly Version ConOrdenes = new Version(1, 5, 0, 1);
        static readonly TimeSpan Intervalo = TimeSpan.FromSeconds(10);

        /// <summary>
        /// Tiempo máximo que se vigila una asistencia desde que se pidió.
        /// </summary>
        static readonly TimeSpan VigilanciaMaxima = TimeSpan.FromHours(5);

        static readonly string FicheroViva = Path.Combine(CarpetaLocal, "asistencia-viva.txt");
        static readonly string FicheroVersionLanzada = Path.Combine(CarpetaLocal, "ugdesk-lanzado.txt");

        const int LecturasSinConexion = 3;
        const int VueltasEntreConsultas = 6;
        static long _asistenciaId;
        static bool _ocupado;

        /// <summary>
        /// Si quedó apuntada una asistencia viva y no ha pasado el tope,
        /// vuelve a vigilarla.
        /// </summary>
        public static void Reanudar()
        {
            try
            {
                if (Interlocked.Read(ref _asistenciaId) != 0 || !File.Exists(FicheroViva))
                {
                    return;
                }

                // The file holds "id;sabeContar;conectado;ticks", with the two flags written as 1
                // or 0 and the ticks being the UTC time the assistance was requested. Apuntar
                // writes it in that order.
                string[] partes = File.ReadAllText(FicheroViva).Trim().Split(';');
                if (partes.Length < 4 || !long.TryParse(partes[0], out long anterior) || !long.TryParse(partes[3], out long desdeTicks))
                {
                    // A file that cannot be read is deleted so that later starts do not keep
                    // trying to parse it.
                    File.Delete(FicheroViva);
                    return;
                }

                // El tope se cuenta desde que se pidió, no desde ahora.
                DateTime hasta = new DateTime(desdeTicks, DateTimeKind.Utc) + VigilanciaMaxima;
                if (DateTime.UtcNow >= hasta)
                {
                    File.Delete(FicheroViva);
                    return;
                }

                // Only the call that moves the ID from 0 to the saved one starts a watcher. If
                // another path has already set an assistance, nothing is resumed.
                if (Interlocked.CompareExchange(ref _asistenciaId, anterior, 0) == 0)
                {
                    // The conectado flag is passed through so that a session that already had the
                    // technician connected can end on a disconnect without waiting for a new
                    // connection.
                    Vigilar(anterior, partes[1] == "1", partes[2] == "1", hasta);
                }
            }
            catch (Exception)
            {
                // Reanudar es un extra; no ha de estropear ninguna entrada.
            }
        }

        // Guarda la asistencia viva para poder reanudar su vigilancia.
        static void Apuntar(long id, bool sabeContar, bool conectado, DateTime desdeUtc)
        {
            try
            {
                Directory.CreateDirectory(CarpetaLocal);
                // Apuntar overwrites the whole file, so at most one assistance is ever saved.
                File.WriteAllText(FicheroViva, $"{id};{(sabeContar ? 1 : 0)};{(conectado ? 1 : 0)};{desdeUtc.Ticks}");
            }
            catch (Exception)
            {
                // Es un extra: sin él solo no se podría reanudar la vigilancia.
            }
        }

        static void Desapuntar()
        {
            try
            {
                File.Delete(FicheroViva);
            }
            catch (Exception)
            {
            }
        }

        public static async void Pedir(Window owner)
        {
            // This guard stops a second request while the first one is still opening UGDesk or
            // notifying support. It is only reset in the finally block.
            if (_ocupado)
            {
                return;
            }

            // Si hay una apuntada y UGDesk está abierto, se comprueba que la
            // asistencia siga abierta.
            long viva = Interlocked.Read(ref _asistenciaId);
            // The check is against false rather than against not-true. When the status cannot be
            // known (null), the assistance is kept.
            if (viva != 0 && UgDeskAbierto() && await Task.Run(() => SigueViva(viva)) == false)
            {
                // Ya no está abierta: se quita.
                if (Interlocked.CompareExchange(ref _asistenciaId, 0, viva) == viva)
                {
                    Desapuntar();
                    viva = 0;
                }
            }

            if (viva != 0 && UgDeskAbierto())
            {
                var r = MessageBox.Show(owner,
                    $"Ya tienes pedida la asistencia número {viva} y UGDesk está abierto: un técnico de " +
                    "Unió Gestió se conectará en breve.\n\n¿Quieres cancelarla?",
                    "Asistencia remota", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
                // This is the same swap that Terminar and Vigilar use. Whoever moves the ID to 0
                // first is the one that deletes the file and cancels, so cancelling never happens
                // twice.
                if (r == MessageBoxResult.Yes && Interlocked.CompareExchange(ref _asistenciaId, 0, viva) == viva)
                {
                    // Se cierra UGDesk y se cancela la asistencia.
                    Desapuntar();
                    CerrarUgDesk();
                    // A null end reason is sent here. The watcher sends "ugdesk" or "conexion"
                    // instead.
                    ApiResp cancelar = await Task.Run(() => OAS.Uow.Asistencia.Cancelar(viva, null));
                    if (cancelar.Error)
                    {
                        MessageBox.Show(owner, $"UGDesk se ha cerrado, pero no se ha podido cancelar en Unió Gestió: {Mensaje(cancelar)}",
                            "Asistencia remota", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                return;
            }

            _ocupado = true;
            Mouse.OverrideCursor = Cursors.Wait;
            string aviso = null;
            try
            {
                (bool abierto, string version, string error) = await AbrirUgDesk();
                if (!abierto)
                {
                    aviso = $"No se ha podido abrir UGDesk: {error}";
                    return;
                }

                // La contraseña y las conexiones solo se pueden preguntar a
                // UGDesk desde la versión ConOrdenes.
                bool sabeContar = Version.TryParse(version, out Version lanzada) && lanzada >= ConOrdenes;

                // The ID must be at least 6 characters and the password at least 4. Both are
                // retried every 1.5 s, for up to 40 s and 15 s, while UGDesk is still starting.
                string id = await Task.Run(() => PreguntarHasta("--get-id", 6, TimeSpan.FromSeconds(40)));
                string clave = id != null && sabeContar
                    ? await Task.Run(() => PreguntarHasta("--get-password", 4, TimeSpan.FromSeconds(15)))
                    : null;

                if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(clave))
                {
                    // Sin el ID y la contraseña el técnico no podría conectarse.
                    aviso = "UGDesk está abierto, pero no ha dado sus datos para avisar a Unió Gestió.";
                    return;
                }

                AsistenciaPedirDto peticion = new AsistenciaPedirDto
                {
                    RustDeskId = id,
                    Clave = clave,
                    Equipo = Environment.MachineName
                };
                ApiResp<AsistenciaPedidaDto> r = await Task.Run(() => OAS.Uow.Asistencia.Pedir(peticion));
                if (r.Error || r.Value == null)
                {
                    aviso = $"No se ha podido avisar a Unió Gestió: {Mensaje(r)}";
                    return;
                }

                long id_asistencia = r.Value.Id;
                DateTime desdeUtc = DateTime.UtcNow;
                // The ID is published before the watcher starts, because the watcher's loop stops
                // as soon as _asistenciaId differs from its own ID.
                Interlocked.Exchange(ref _asistenciaId, id_asistencia);
                Apuntar(id_asistencia, sabeContar, false, desdeUtc);

                // Se vigila la asistencia hasta que termine.
                _ = Vigilar(id_asistencia, sabeContar, false, desdeUtc + VigilanciaMaxima);
            }
            catch (Exception ex)
            {
                aviso = ex.Message;
            }
            finally
            {
                Mouse.OverrideCursor = null;
                _ocupado = false;
                if (aviso != null)
                {
                    MessageBox.Show(owner, aviso + (UgDeskAbierto()
                        ? "\n\nDíctale al técnico de Unió Gestió el ID y la contraseña que ves en la ventana de UGDesk."
                        : "\n\nLlama a Unió Gestió."),
                        "Asistencia remota", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Vigila la asistencia hasta que se cierra por otro lado, se cierra
        /// UGDesk o, desde la versión ConOrdenes, el técnico se desconecta.
        /// </summary>
        static async Task Vigilar(long id, bool sabeContar, bool conectado, DateTime hasta)
        {
            int sinConexion = 0;
            int vueltas = 0;
            // The loop ends when the ID changes, or when the 5-hour cap counted from the request
            // is reached. Reaching the cap neither cancels the assistance nor deletes the file.
            while (Interlocked.Read(ref _asistenciaId) == id && DateTime.UtcNow < hasta)
            {
                await Task.Delay(Intervalo).ConfigureAwait(false);
                // Mientras se esperaba puede haberse terminado por otro lado.
                if (Interlocked.Read(ref _asistenciaId) != id)
                {
                    return;
                }

                // Cada cierto número de vueltas se mira si la asistencia sigue
                // abierta; si ya se ha cerrado, se deja de vigilar.
                if (++vueltas % VueltasEntreConsultas == 0
                    && await Task.Run(() => SigueViva(id)).ConfigureAwait(false) == false)
                {
                    if (Interlocked.CompareExchange(ref _asistenciaId, 0, id) == id)
                    {
                        Desapuntar();
                    }
                    return;
                }

                // Si UGDesk se ha cerrado, se termina la asistencia.
                if (!UgDeskAbierto())
                {
                    // UGDesk is not closed here because it is already closed. Terminar still
                    // cancels with the reason "ugdesk".
                    await Task.Run(() => Terminar(id, "ugdesk", cerrarUgDesk: false)).ConfigureAwait(false);
                    return;
                }
                if (!sabeContar)
                {
                    continue;
                }

                // UGDesk is not asked for connections until it knows how to answer. A failed or
                // non-numeric reading changes neither counter.
                if (!int.TryParse(await Task.Run(() => Preguntar("--get-conns")).ConfigureAwait(false), out int conexiones))
                {
                    continue; // no se ha podido preguntar: se deja como estaba
                }
                if (conexiones > 0)
                {
                    if (!conectado)
                    {
                        // The file is saved again only on the first connection, so that a resume
                        // knows the technician had connected. The start time is rebuilt from the
                        // cap, which keeps the original 5-hour limit.
                        Apuntar(id, sabeContar, true, hasta - VigilanciaMaxima);
                    }

                    conectado = true;
                    sinConexion = 0;
                    continue;
                }
                // No connection has been seen yet, so zero readings are normal while the
                // technician has not arrived.
                if (!conectado)
                {
                    continue;
                }
                // Three zero readings in a row, 10 s apart, are needed (about 30 s). This way a
                // brief disconnect does not end the session.
                if (++sinConexion < LecturasSinConexion)
                {
                    continue;
                }

                await Task.Run(() => Terminar(id, "conexion", cerrarUgDesk: true)).ConfigureAwait(false);
                return;
            }
        }

        /// <summary>
        /// Acaba la asistencia: desapunta, cierra UGDesk si se pide y la cancela.
        /// </summary>
        static void Terminar(long id, string fin, bool cerrarUgDesk)
        {
            // Si ya no es la asistencia viva, no se toca.
            if (Interlocked.CompareExchange(ref _asistenciaId, 0, id) != id)
            {
                return;
            }

            // The file is deleted before cancelling. If cancelling fails, it is not resumed on the
            // next start.
            Desapuntar();
            if (cerrarUgDesk)
            {
                CerrarUgDesk();
            }
            try
            {
                OAS.Uow.Asistencia.Cancelar(id, fin);
            }
            catch (Exception)
            {
                // Se acaba igual; solo queda la asistencia abierta sin quitar.
            }
        }

        /// <summary>
        /// Si la asistencia sigue abierta (null: no se ha podido saber).
        /// </summary>
        static bool? SigueViva(long id)
        {
            try
            {
                ApiResp<AsistenciaEstadoDto> r = OAS.Uow.Asistencia.Estado(id);
                // A failed response or one without a value gives null (unknown), not false, so an
                // assistance is never dropped because of a network error.
                return r != null && !r.Error && r.Value != null ? r.Value.Abierta : (bool?)null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Abre UGDesk (descargándolo a local si falta o no coincide su hash)
        /// y devuelve si se ha podido, con la versión lanzada y el motivo si no.
        /// </summary>
        static async Task<(bool Abierto, string Version, string Error)> AbrirUgDesk()
        {
            ApiResp<AsistenciaConfiguracionDto> config = await Task.Run(() => OAS.Uow.Asistencia.Configuracion());
            if (config.Error || config.Value == null)
            {
                return (false, null, Mensaje(config));
            }

            string portable = Path.Combine(CarpetaLocal, Path.GetFileName(config.Value.ClienteFichero));
            // HashDe returns lowercase hex, so the expected hash is lowercased too. With a null
            // hash, the download never matches and the method fails.
            string hash = (config.Value.ClienteSha256 ?? "").ToLowerInvariant();
            // The client is downloaded again both when it is missing and when it has changed on
            // the server.
            if (!File.Exists(portable) || HashDe(portable) != hash)
            {
                string error = null;
                byte[] bytes = await Task.Run(() => OAS.Uow.Asistencia.DescargarCliente(out error));
                if (bytes == null)
                {
                    return (false, null, $"no se ha podido descargar: {error}");
                }

                Directory.CreateDirectory(CarpetaLocal);
                File.WriteAllBytes(portable, bytes);
                if (HashDe(portable) != hash)
                {
                    // A bad download is deleted so the next attempt downloads it again instead of
                    // launching it.
                    File.Delete(portable);
                    return (false, null, "ha llegado dañado. Vuelve a intentarlo.");
                }
            }

            // Si UGDesk ya está abierto y tiene a alguien conectado, se deja
            // como está; si no, se cierra para abrirlo con la configuración.
            if (UgDeskAbierto())
            {
                string lanzada = File.Exists(FicheroVersionLanzada)
                    ? File.ReadAllText(FicheroVersionLanzada).Trim()
                    : null;
                bool sabeContar = Version.TryParse(lanzada, out Version v) && v >= ConOrdenes;
                // With no recorded version, or one below ConOrdenes, connections cannot be asked
                // for. UGDesk is then closed and relaunched.
                if (sabeContar && int.TryParse(await Task.Run(() => Preguntar("--get-conns")), out int conexiones) && conexiones > 0)
                {
                    // Con alguien conectado: cerrarlo cortaría esa conexión.
                    return (true, lanzada, null);
                }

                CerrarUgDesk();
            }

            // The configuration is written while UGDesk is closed, so it reads the new
            // configuration when it starts.
            EscribirConfiguracion(config.Value.Servidor, config.Value.Clave);
            Process.Start(new ProcessStartInfo(portable) { UseShellExecute = true });

            try
            {
                // The launched version is recorded so that a later request, with UGDesk already
                // open, knows whether it can ask for connections.
                File.WriteAllText(FicheroVersionLanzada, config.Value.ClienteVersion ?? "");
            }
            catch (Exception)
            {
                // Solo afecta a si la próxima vez se mirarán las conexiones.
            }
            // The version returned is the one from the configuration, not the one read from the
            // file. That is the version that has just been launched.
            return (true, config.Value.ClienteVersion, null);
        }

        /// <summary>
        /// Escribe el servidor y la clave en la sección [options] del fichero
        /// de configuración de UGDesk.
        /// </summary>
        static void EscribirConfiguracion(string servidor, string clave)
        {
            // Without a server or a key, the file is left as it is.
            if (string.IsNullOrWhiteSpace(servidor) || string.IsNullOrWhiteSpace(clave))
            {
                return;
            }

            (string Nombre, string Valor)[] valores =
            {
                ("custom-rendezvous-server", servidor),
                ("relay-server", servidor),
                ("key", clave)
            };
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigUgDesk));

            List<string> lineas = File.Exists(ConfigUgDesk)
                ? File.ReadAllLines(ConfigUgDesk).ToList()
                : new List<string>();

            int apertura = lineas.FindIndex(l => l.Trim() == "[options]");
            if (apertura < 0)
            {
                lineas.Add("");
                lineas.Add("[options]");
                apertura = lineas.Count - 1;
            }

            // The section ends at the next line that starts with "[", or at the end of the file.
            int fin = lineas.FindIndex(apertura + 1, l => l.TrimStart().StartsWith("["));
            if (fin < 0)
            {
                fin = lineas.Count;
            }

            foreach ((string nombre, string valor) in valores)
            {
                // Single quotes are removed because the value is written as a TOML literal string
                // between single quotes.
                string nueva = $"{nombre} = '{valor.Replace("'", "")}'";
                // The search only covers the [options] section, so the same key in another section
                // is not touched. Both "name =" and "name=" are recognised.
                int donde = lineas.FindIndex(apertura + 1, fin - apertura - 1,
                    l => l.TrimStart().StartsWith(nombre + " ") || l.TrimStart().StartsWith(nombre + "="));
                if (donde >= 0)
                {
                    lineas[donde] = nueva;
                    continue;
                }
                // The new key goes at the end of the section. Moving fin keeps the next key inside
                // the same section.
                lineas.Insert(fin, nueva);
                fin++;
            }

            // UTF-8 without BOM is used because a BOM at the start could break reading the TOML.
            File.WriteAllLines(ConfigUgDesk, lineas, new System.Text.UTF8Encoding(false));
        }

        /// <summary>
        /// Repite una orden a UGDesk hasta que devuelve un valor de al menos
        /// la longitud pedida o se acaba el plazo.
        /// </summary>
        static string PreguntarHasta(string orden, int minimo, TimeSpan plazo)
        {
            DateTime hasta = DateTime.UtcNow + plazo;
            while (DateTime.UtcNow < hasta)
            {
                string valor = Preguntar(orden);
                if (valor != null && valor.Length >= minimo)
                {
                    return valor;
                }

                Thread.Sleep(1500);
            }

            return null;
        }

        /// <summary>
        /// Le pregunta a UGDesk por una de sus órdenes
        /// (--get-id, --get-password y --get-conns) y devuelve su respuesta,
        /// o null si no ha podido. Se toma la última línea no vacía.
        /// </summary>
        static string Preguntar(string orden)
        {
            if (!File.Exists(UgDeskDescomprimido))
            {
                return null;
            }

            try
            {
                using (Process p = Process.Start(new ProcessStartInfo(UgDeskDescomprimido, orden)
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    CreateNoWindow = true
                }))
                {
                    // The output is read before the wait so the process does not block on a full
                    // pipe. The wait itself has a 10 s limit.
                    string salida = (p.StandardOutput.ReadToEnd() ?? "").Trim();
                    p.WaitForExit(10000);

                    string valor = salida.Split('\n').Select(l => l.Trim()).LastOrDefault(l => l.Length > 0) ?? "";
                    // Only a single token of 1 to 64 characters with no spaces is accepted.
                    // Anything else is treated as having no answer.
                    return valor.Length > 0 && valor.Length <= 64 && !valor.Any(char.IsWhiteSpace) ? valor : null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Si hay algún proceso de UGDesk abierto.
        /// </summary>
        static bool UgDeskAbierto()
        {
            Process[] abiertas = Process.GetProcessesByName("UGDesk");
            foreach (Process p in abiertas)
            {
                p.Dispose();
            }

            // Processes are counted by name only, whoever started them.
            return abiertas.Length > 0;
        }

        /// <summary>
        /// Cierra los procesos de UGDesk.
        /// </summary>
        static void CerrarUgDesk()
        {
            foreach (Process p in Process.GetProcessesByName("UGDesk"))
            {
                try
                {
                    p.Kill();
                    // The wait lets the process finish closing before it is relaunched or the
                    // configuration is rewritten.
                    p.WaitForExit(5000);
                }
                catch (Exception)
                {
                    // Ya cerrado, o sin permiso.
                }
                finally
                {
                    p.Dispose();
                }
            }
        }

        static string Mensaje(ApiResp r)
        {
            string mensaje = string.Join(" ", (r?.LiteralList ?? new List<Literal>())
                .Select(l => l.LiteralMessage)
                .Where(m => !string.IsNullOrWhiteSpace(m)));
            // Only the non-empty messages are joined. Without any, a generic text is shown.
            return mensaje.Length > 0 ? mensaje : "error desconocido.";
        }

        static string HashDe(string ruta)
        {
            using (FileStream fs = File.OpenRead(ruta))
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(fs)).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
