/*
 * Shows a window that describes an unhandled exception and lets the user report it to support by
 * email, with attachments, or copy it to the clipboard as formatted HTML. The constructor gathers
 * machine and session context into fields, fills the form and loads saved contact details. It then
 * starts two background checks: one marks the error as already reported today, the other warns
 * when a newer version exists. AplanarCadenaExcepciones flattens the exception chain into one
 * list, and that list drives the inner-exception list, the stack-trace text, the audit strings and
 * the email HTML. Attachments live in one list, and the thumbnail panel is rebuilt from it after
 * each change; pasted images are temporary PNGs that are deleted when removed or when the close
 * button is used. A static path, EnviarExcepcionSilenciosa, reuses the context and HTML helpers to
 * mail a report without any window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Microsoft.Win32;
using BelteFen;
using Aplicacion.Views.Email;

namespace Aplicacion
{
    public partial class frmExcepcionNoControlada : Window
    {
        /// <summary>
        /// Exception being reported; it may be null, in which case the form shows a placeholder
        /// message and the text builders get empty type and message parts.
        /// </summary>
        private readonly Exception _exception;
        /// <summary>
        /// Optional caption. The window title replaces it with a default when it is null or empty;
        /// the email header replaces it only when it is null.
        /// </summary>
        private readonly string _contexto;
        /// <summary>
        /// Every file sent with the report: the day's log, files picked by the user and pasted
        /// screenshots. EsTemporal marks the ones this form wrote to the temp folder and must
        /// delete itself.
        /// </summary>
        private readonly List<AdjuntoInfo> _adjuntos = new List<AdjuntoInfo>();
        /// <summary>
        /// Context values copied from RecopilarContextoStatic at construction. They feed the
        /// labels, the audit text, the email subject and the HTML table, so they must be set before
        /// any of those is built.
        /// </summary>
        private string _empresa;
        private string _equipo;
        private string _terminal;
        private string _usuario;
        private string _baseDatos;
        private string _pantalla;
        private string _fecha;
        private string _version;
        /// <summary>
        /// Audit description, capped at 500 characters. It is also the value passed to
        /// ExisteErrorHoy to look up whether the same error was already recorded today.
        /// </summary>
        private string _descripcionAuditoria;
        /// <summary>
        /// Audit observations, capped at 4000 characters. InsertarAuditoria may append the user's
        /// description to it when the result still fits.
        /// </summary>
        private string _observacionesAuditoria;
        /// <summary>
        /// Set after a successful send, or when the error is found already reported today; while it
        /// is true the send button does nothing.
        /// </summary>
        private bool _enviado;

        /// <summary>
        /// Construction order matters. The context fields must be filled first, because the
        /// description and version checks read _descripcionAuditoria and _version. The log must be
        /// attached before the first thumbnail rebuild so that its card appears.
        /// </summary>
        public frmExcepcionNoControlada(Exception exception, string contexto = null)
        {
            InitializeComponent();
            // Sizes the window to 60% of the primary screen in each direction; for example,
            // 1920x1080 gives 1152x648.
            Width = SystemParameters.PrimaryScreenWidth * 0.6;
            Height = SystemParameters.PrimaryScreenHeight * 0.6;
            _exception = exception;
            _contexto = contexto;
            RecopilarInfoContextual();
            CargarDatosContactoGuardados();
            CargarDatosExcepcion();
            // Both checks are async void: each runs synchronously up to its first await and then
            // returns, so the constructor does not wait for the server. Their later UI updates
            // resume on the UI thread.
            ComprobarSiYaNotificada();
            ComprobarVersionObsoleta();
            AdjuntarLogDelDia();

            // Vincular eventos de la zona de adjuntos
            txtDescripcionUsuario.TextChanged += TxtDescripcion_TextChanged;
            // Builds the initial panel so the '+' tile, and the log card if one was attached,
            // appear before any user action.
            ActualizarMiniaturas();
        }

        /// <summary>
        /// Adds the application's current log file as a non-temporary attachment, so this form
        /// never deletes it; if the file is missing or anything fails, it is simply left out.
        /// </summary>
        private void AdjuntarLogDelDia()
        {
            try
            {
                string logPath = OAS.LogFilePath;
                if (File.Exists(logPath))
                {
                    // The fixed display name is what the card's tooltip and extension label use;
                    // the email sends the file found at RutaCompleta.
                    _adjuntos.Add(new AdjuntoInfo
                    {
                        RutaCompleta = logPath,
                        NombreArchivo = "My Log File.txt",
                        EsTemporal = false
                    });
                }
            }
            catch { }
        }

        // ==================== ZONA DE ADJUNTOS ====================

        /// <summary>
        /// Placeholder de la descripción: visible solo cuando está vacía.
        /// </summary>
        private void TxtDescripcion_TextChanged(object sender, TextChangedEventArgs e)
        {
            txtPlaceholderDescripcion.Visibility = string.IsNullOrEmpty(txtDescripcionUsuario.Text)
                ? Visibility.Visible
                : Visibility.Collapsed;
        }

        /// <summary>
        /// Ctrl+V en la descripción: si hay imagen en el portapapeles, la guarda como PNG temporal
        /// y la añade como adjunto. El texto sigue funcionando normalmente.
        /// </summary>
        private void TxtDescripcion_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+V is intercepted, and only when the clipboard holds an image; text pastes
            // and every other key reach the TextBox untouched.
            if (e.Key == Key.V && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                if (Clipboard.ContainsImage())
                {
                    e.Handled = true; // Evitar que el TextBox procese el pegado
                    BitmapSource imagen = Clipboard.GetImage();
                    // When GetImage gives null, the paste is still consumed and nothing is added.
                    if (imagen != null)
                    {
                        // The name combines the next list position and the time of day. For
                        // example, a third attachment pasted at 14:05:09 gets _3_140509 in its
                        // name, inside the user's temp folder. FileMode.Create overwrites any file
                        // that already has that name.
                        string rutaTemp = Path.Combine(Path.GetTempPath(),
                            $"agrocoop_captura_{_adjuntos.Count + 1}_{DateTime.Now:HHmmss}.png");
                        try
                        {
                            using (FileStream fs = new FileStream(rutaTemp, FileMode.Create))
                            {
                                PngBitmapEncoder encoder = new PngBitmapEncoder();
                                // The clipboard bitmap is encoded as a single PNG frame and
                                // written before the entry is added, so if writing throws, nothing
                                // is added and no message is shown.
                                encoder.Frames.Add(BitmapFrame.Create(imagen));
                                encoder.Save(fs);
                            }
                            // The full clipboard bitmap doubles as the thumbnail; the card scales
                            // it down with Stretch.Uniform.
                            _adjuntos.Add(new AdjuntoInfo
                            {
                                RutaCompleta = rutaTemp,
                                NombreArchivo = Path.GetFileName(rutaTemp),
                                EsTemporal = true,
                                Miniatura = imagen
                            });
                            ActualizarMiniaturas();
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Botón Adjuntar: abre un diálogo para añadir un archivo existente.
        /// </summary>
        private void BtnAdjuntar_Click(object sender, RoutedEventArgs e)
        {
            // Multiselect lets several files be added at once. The first filter entry, all files,
            // is selected by default, so any type can be attached.
            OpenFileDialog dialogo = new OpenFileDialog
            {
                Title = "Adjuntar archivo a la incidencia",
                Filter = "Todos los archivos (*.*)|*.*|Imagenes (*.png;*.jpg;*.bmp)|*.png;*.jpg;*.jpeg;*.bmp|Documentos (*.pdf;*.xlsx;*.docx)|*.pdf;*.xlsx;*.docx",
                Multiselect = true
            };

            if (dialogo.ShowDialog() == true)
            {
                // Each selected file whose full path already appears in the list, compared as an
                // exact string, is skipped. The rest are added as non-temporary, so closing the
                // form never deletes a user's own file.
                foreach (string file in dialogo.FileNames)
                {
                    // Evitar duplicados
                    if (_adjuntos.Any(a => a.RutaCompleta == file))
                        continue;

                    // Generar miniatura para imágenes
                    BitmapSource miniatura = null;
                    // The extension is lower-cased so .PNG and .png both count as images; .gif
                    // also gets a preview, and it can be picked through the all-files filter.
                    string ext = Path.GetExtension(file).ToLowerInvariant();
                    if (ext == ".png" || ext == ".jpg" || ext == ".jpeg" || ext == ".bmp" || ext == ".gif")
                    {
                        try
                        {
                            // DecodePixelWidth 80 decodes a small bitmap instead of the full
                            // image. OnLoad reads the file completely during EndInit, so the file
                            // is not kept open, and Freeze makes the bitmap immutable. Any decode
                            // failure leaves miniatura null, and the card shows the generic icon
                            // instead.
                            BitmapImage bmp = new BitmapImage();
                            bmp.BeginInit();
                            bmp.UriSource = new Uri(file);
                            bmp.DecodePixelWidth = 80;
                            bmp.CacheOption = BitmapCacheOption.OnLoad;
                            bmp.EndInit();
                            bmp.Freeze();
                            miniatura = bmp;
                        }
                        catch { }
                    }

                    _adjuntos.Add(new AdjuntoInfo
                    {
                        RutaCompleta = file,
                        NombreArchivo = Path.GetFileName(file),
                        EsTemporal = false,
                        Miniatura = miniatura
                    });
                }
                // The panel is rebuilt once after the whole selection rather than once per file;
                // cancelling the dialog leaves it unchanged.
                ActualizarMiniaturas();
            }
        }

        /// <summary>
        /// Reconstruye el panel de miniaturas: botón "+" siempre visible + una tarjeta por cada adjunto.
        /// </summary>
        private void ActualizarMiniaturas()
        {
            // Rebuilds the whole panel from scratch on every change, so it always matches
            // _adjuntos, with the '+' tile first.
            pnlMiniaturas.Children.Clear();

            // Botón "+" siempre visible a la izquierda
            var btnMas = new Border
            {
                Width = 76,
                Height = 76,
                Background = new SolidColorBrush(Color.FromRgb(0x7B, 0x1F, 0xA2)),
                BorderBrush = new SolidColorBrush(Color.FromRgb(0x6A, 0x1B, 0x9A)),
                BorderThickness = new Thickness(1),
                CornerRadius = new CornerRadius(4),
                Margin = new Thickness(0, 0, 6, 4),
                Cursor = Cursors.Hand,
                ToolTip = "Adjuntar archivo o pegar imagen (Ctrl+V)"
            };
            var panelMas = new StackPanel
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center
            };
            panelMas.Children.Add(new TextBlock
            {
                Text = "+",
                FontSize = 22,
                FontWeight = FontWeights.Bold,
                Foreground = Brushes.White,
                HorizontalAlignment = HorizontalAlignment.Center
            });
            panelMas.Children.Add(new TextBlock
            {
                Text = "Adjuntar",
                FontSize = 9,
                Foreground = Brushes.White,
                HorizontalAlignment = HorizontalAlignment.Center
            });
            panelMas.Children.Add(new TextBlock
            {
                Text = "o pegar",
                FontSize = 9,
                Foreground = new SolidColorBrush(Color.FromRgb(0xCE, 0x93, 0xD8)),
                HorizontalAlignment = HorizontalAlignment.Center
            });
            btnMas.Child = panelMas;
            // Clicking the '+' tile opens the same file dialog as the Adjuntar button. Null is
            // passed for the event args, which that handler never reads.
            btnMas.MouseLeftButtonDown += (s, args) => BtnAdjuntar_Click(s, null);
            pnlMiniaturas.Children.Add(btnMas);

            // Miniaturas de los adjuntos existentes
            var paraMostrar = _adjuntos.ToList(); // copia para evitar modificación durante iteración
            // Card order follows list order: the order in which attachments were added, starting
            // with the log when it was attached at construction.
            foreach (var adj in paraMostrar)
            {
                var miniatura = CrearMiniatura(adj);
                pnlMiniaturas.Children.Add(miniatura);
            }
        }

        /// <summary>
        /// Crea una tarjeta de miniatura para un adjunto con su botón de eliminar.
        /// </summary>
        private Border CrearMiniatura(AdjuntoInfo adj)
        {
            // Fixed 70x70 area; the image or icon stack is centred in it, and the delete button
            // overlays its top-right corner.
            var grid = new Grid { Width = 70, Height = 70 };

            // Imagen o icono
            if (adj.Miniatura != null)
            {
                var img = new Image
                {
                    Source = adj.Miniatura,
                    Stretch = Stretch.Uniform,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center
                };
                grid.Children.Add(img);
            }
            else
            {
                // Icono genérico para archivos no-imagen
                var panelIcono = new StackPanel
                {
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center
                };
                panelIcono.Children.Add(new TextBlock
                {
                    Text = "\uD83D\uDCC4", // emoji página
                    FontSize = 24,
                    HorizontalAlignment = HorizontalAlignment.Center
                });

                // Non-image files show their upper-cased extension, cut to five characters
                // including the dot. For example, .xlsx stays .XLSX, .torrent becomes .TORR, and a
                // file with no extension shows nothing.
                string ext = Path.GetExtension(adj.NombreArchivo).ToUpperInvariant();
                if (ext.Length > 5) ext = ext.Substring(0, 5);
                panelIcono.Children.Add(new TextBlock
                {
                    Text = ext,
                    FontSize = 9,
                    HorizontalAlignment = HorizontalAlignment.Center,
                    Foreground = new SolidColorBrush(Color.FromRgb(0x66, 0x66, 0x66))
                });
                grid.Children.Add(panelIcono);
            }

            // Botón de eliminar (esquina superior derecha)
            var btnEliminar = new Button
            {
                Content = "✕",
                Width = 18,
                Height = 18,
                FontSize = 10,
                FontWeight = FontWeights.Bold,
                Padding = new Thickness(0),
                HorizontalAlignment = HorizontalAlignment.Right,
                VerticalAlignment = VerticalAlignment.Top,
                Background = new SolidColorBrush(Color.FromArgb(0xCC, 0xD3, 0x2F, 0x2F)),
                Foreground = Brushes.White,
                BorderThickness = new Thickness(0),
                Cursor = Cursors.Hand,
                Visibility = Visibility.Collapsed,
                Margin = new Thickness(0, -2, -2, 0)
            };

            // Each card's delete handler holds its own attachment reference, so removing one card
            // never touches another entry.
            var adjCaptura = adj; // captura para el lambda
            // Removing a card deletes the file from disk only for a temporary pasted image. It
            // then drops the entry and rebuilds the panel, which discards this card along with its
            // handler.
            btnEliminar.Click += (s, args) =>
            {
                // Borrar archivo temporal si es pegado
                if (adjCaptura.EsTemporal)
                {
                    try { if (File.Exists(adjCaptura.RutaCompleta)) File.Delete(adjCaptura.RutaCompleta); }
                    catch { }
                }
                _adjuntos.Remove(adjCaptura);
                ActualizarMiniaturas();
            };
            grid.Children.Add(btnEliminar);

            // Contenedor de tarjeta con tooltip y show/hide del botón eliminar
            var tarjeta = new Border
            {
                Background = new SolidColorBrush(Color.FromRgb(0xF5, 0xF5, 0xF5)),
                BorderBrush = new SolidColorBrush(Color.FromRgb(0xCC, 0xCC, 0xCC)),
                BorderThickness = new Thickness(1),
                CornerRadius = new CornerRadius(4),
                Margin = new Thickness(0, 0, 6, 4),
                Padding = new Thickness(3),
                Child = grid,
                ToolTip = adj.NombreArchivo,
                Cursor = Cursors.Hand
            };

            // The delete button starts collapsed and shows only while the pointer is over the
            // card.
            tarjeta.MouseEnter += (s, args) => btnEliminar.Visibility = Visibility.Visible;
            tarjeta.MouseLeave += (s, args) => btnEliminar.Visibility = Visibility.Collapsed;

            return tarjeta;
        }

        // ==================== PERSISTENCIA DE DATOS DE CONTACTO ====================

        private void CargarDatosContactoGuardados()
        {
            try
            {
                // Reads back the name and email stored by GuardarDatosContacto, with an empty
                // default the first time; read errors leave the boxes as they were.
                txtNombreContacto.Text = Globales.Funciones.GetSetting("Agrocoop", "ErrorReport", "Nombre", "");
                txtEmailContacto.Text = Globales.Funciones.GetSetting("Agrocoop", "ErrorReport", "Email", "");
            }
            catch { }
        }

        /// <summary>
        /// Stores the trimmed name and email. It is called only from BtnEnviar_Click, after the
        /// required-field check passes and before the email is attempted, so the values are kept
        /// even if sending then fails.
        /// </summary>
        private void GuardarDatosContacto()
        {
            try
            {
                Globales.Funciones.SaveSetting("Agrocoop", "ErrorReport", "Nombre", txtNombreContacto.Text?.Trim() ?? "");
                Globales.Funciones.SaveSetting("Agrocoop", "ErrorReport", "Email", txtEmailContacto.Text?.Trim() ?? "");
            }
            catch { }
        }

        /// <summary>
        /// Copies the shared context into fields before building the two audit strings, because
        /// GenerarObservacionesAuditoria reads those fields; the same values then fill the labels.
        /// </summary>
        private void RecopilarInfoContextual()
        {
            var ctx = RecopilarContextoStatic();
            _fecha = ctx.Fecha;
            _equipo = ctx.Equipo;
            _version = ctx.Version;
            _empresa = ctx.Empresa;
            _terminal = ctx.Terminal;
            _usuario = ctx.Usuario;
            _baseDatos = ctx.BaseDatos;
            _pantalla = ctx.Pantalla;
            _descripcionAuditoria = GenerarDescripcionExcepcion();
            _observacionesAuditoria = GenerarObservacionesAuditoria();
            txtEmpresa.Text = _empresa;
            txtVersion.Text = _version;
            txtEquipo.Text = _equipo;
            txtTerminal.Text = _terminal;
            txtUsuario.Text = _usuario;
            txtBaseDatos.Text = _baseDatos;
            txtFecha.Text = _fecha;
            txtPantalla.Text = _pantalla;
        }

        // ==================== UTILIDADES COMPARTIDAS ====================

        private static List<InnerExceptionInfo> AplanarCadenaExcepciones(Exception exception)
        {
            // Flattens the exception and its InnerException chain into a list whose index 0 is the
            // exception itself. A WCF FaultException<ExceptionDetail> also contributes its
            // server-side detail chain, tagged '[Servidor]'. These entries are placed right after
            // the fault and before its own client-side inner exception. For example, a fault with
            // two server levels and one client inner gives [fault, server 1, server 2, client
            // inner]. A null exception gives an empty list.
            var lista = new List<InnerExceptionInfo>();
            var actual = exception;
            int depth = 0;
            // depth++ < 10 compares before incrementing, so depths 0 to 9 pass: at most ten
            // entries come from the client chain, however deep it is.
            while (actual != null && depth++ < 10)
            {
                lista.Add(new InnerExceptionInfo
                {
                    Tipo = actual.GetType().FullName,
                    Mensaje = actual.Message,
                    StackTrace = actual.StackTrace
                });
                // Si es un WCF fault, expandir ExceptionDetail (InnerException interno del servidor)
                if (actual is System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> faultEx
                    && faultEx.Detail != null)
                {
                    var detail = faultEx.Detail;
                    int subDepth = 0;
                    // The same ten-entry cap applies to the server's nested detail chain, once per
                    // fault in the client chain.
                    while (detail != null && subDepth++ < 10)
                    {
                        lista.Add(new InnerExceptionInfo
                        {
                            Tipo = "[Servidor] " + detail.Type,
                            Mensaje = detail.Message,
                            StackTrace = detail.StackTrace
                        });
                        detail = detail.InnerException;
                    }
                }
                actual = actual.InnerException;
            }
            return lista;
        }

        private string GenerarDescripcionExcepcion()
        {
            // Builds a one-line summary: the short type name and message of the outer exception,
            // then each further flattened entry's message. For example, an
            // InvalidOperationException 'A' wrapping 'B' gives '[InvalidOperationException] A |
            // [Inner 1] B'.
            var cadena = AplanarCadenaExcepciones(_exception);
            var sb = new StringBuilder();
            sb.Append("[" + _exception?.GetType().Name + "] " + _exception?.Message);
            for (int i = 1; i < cadena.Count; i++)
                sb.Append($" | [Inner {i}] {cadena[i].Mensaje}");

            string resultado = sb.ToString();
            // Capped at 500 characters. Because this string is the lookup value for
            // ExisteErrorHoy, two errors whose summaries share their first 500 characters are
            // looked up as the same one.
            if (resultado.Length > 500) resultado = resultado.Substring(0, 500);
            return resultado;
        }

        private string GenerarObservacionesAuditoria()
        {
            // Builds the multi-line audit text. It holds a context line, the full type name and
            // message, one line per inner entry with its type, and the outer stack trace flattened
            // to a single line.
            var sb = new StringBuilder();
            sb.AppendLine("Empresa: " + _empresa + " | Version: " + _version + " | Equipo: " + _equipo + " | Terminal: " + _terminal + " | Usuario: " + _usuario + " | BD: " + _baseDatos + " | Pantalla: " + _pantalla + " | Fecha: " + _fecha);
            sb.AppendLine("[" + _exception?.GetType().FullName + "] " + _exception?.Message);

            var cadena = AplanarCadenaExcepciones(_exception);
            for (int i = 1; i < cadena.Count; i++)
                sb.AppendLine($"[Inner {i} - {cadena[i].Tipo}] {cadena[i].Mensaje}");
            if (!string.IsNullOrWhiteSpace(_exception?.StackTrace))
            {
                // Both CRLF and bare LF breaks become the arrow separator, so the trace fits on
                // one line whatever line ending it uses. CRLF must be replaced first, or each CRLF
                // would leave its CR behind next to a separator.
                string stackFlat = _exception.StackTrace.Replace("\r\n", " → ").Replace("\n", " → ").Trim();
                sb.AppendLine("StackTrace: " + stackFlat);
            }

            string resultado = sb.ToString();
            // Capped at 4000 characters; InsertarAuditoria relies on this limit when deciding
            // whether the user's text can be appended.
            if (resultado.Length > 4000) resultado = resultado.Substring(0, 4000);
            return resultado;
        }

        /// <summary>
        /// Asks the audit store, on a worker thread, whether this description was already recorded
        /// today. If so, it flags the report as sent and restyles the send button and footer. It is
        /// skipped when no audit repository is available, and any failure leaves the form
        /// unchanged.
        /// </summary>
        private async void ComprobarSiYaNotificada()
        {
            if (OAS.Uow?.Auditorias == null) return;

            try
            {
                // The blocking call runs on the thread pool so the window can show without
                // waiting; execution resumes on the UI thread, so the button can be updated
                // directly afterwards.
                bool existe = await System.Threading.Tasks.Task.Run(() =>
                    OAS.Uow.Auditorias.ExisteErrorHoy(_descripcionAuditoria));

                if (existe)
                {
                    _enviado = true;
                    btnEnviar.Content = "Ya notificada hoy";
                    btnEnviar.Background = new SolidColorBrush(Color.FromRgb(117, 117, 117));
                    btnEnviar.Foreground = Brushes.White;
                    txtAvisoFooter.Text = "Esta incidencia ya fue notificada hoy. Si necesita, copie al portapapeles.";
                    txtAvisoFooter.Foreground = Brushes.Gray;
                }
            }
            catch { }
        }

        private async void ComprobarVersionObsoleta()
        {
            try
            {
                if (!OAS.RestServiceOK || OAS.Uow?.Version == null) return;

                var respuesta = await System.Threading.Tasks.Task.Run(() =>
                {
                    // Errors inside the worker become null, which the next check treats as no
                    // answer.
                    try { return OAS.Uow.Version.HasNewVersion(); }
                    catch { return null; }
                });

                if (respuesta == null || !string.IsNullOrEmpty(respuesta.Error)) return;
                if (string.IsNullOrWhiteSpace(respuesta.VersionDisponible)) return;

                if (!Version.TryParse(_version, out Version versionActual)) return;
                if (!Version.TryParse(respuesta.VersionDisponible, out Version versionServidor)) return;

                // System.Version compares component by component, so 1.10.0 counts as newer than
                // 1.9.0, unlike a plain string comparison.
                if (versionActual < versionServidor)
                    MostrarAvisoVersionObsoleta(respuesta.VersionDisponible);
            }
            catch { }
        }

        private void MostrarAvisoVersionObsoleta(string versionDisponible)
        {
            // Ocultar la nota de footer
            txtAvisoFooter.Visibility = Visibility.Collapsed;

            // The text names both versions, taking the running one from the context captured at
            // construction.
            txtAvisoVersion.Text = $"Su version ({_version}) es inferior a la ultima disponible ({versionDisponible}). " +
                                   $"Es posible que esta incidencia ya este corregida en la nueva version.";
            pnlAvisoVersion.Visibility = Visibility.Visible;
        }

        private void CargarDatosExcepcion()
        {
            // With no exception, only the message line changes; the title, type, inner list and
            // stack trace keep whatever they held.
            if (_exception == null)
            {
                txtMensaje.Text = "(No se ha proporcionado informacion de la excepcion)";
                return;
            }

            txtTitulo.Text = string.IsNullOrEmpty(_contexto) ? "Excepcion no controlada" : _contexto;
            txtTipoExcepcion.Text = _exception.GetType().FullName;
            txtMensaje.Text = _exception.Message;

            var cadena = AplanarCadenaExcepciones(_exception);
            var innerExceptions = new List<InnerExceptionInfo>();
            // Starts at index 1 to skip the outer exception, which is already shown above. The
            // level label i matches the 'nivel i' headings in the stack-trace text and the email.
            for (int i = 1; i < cadena.Count; i++)
            {
                innerExceptions.Add(new InnerExceptionInfo
                {
                    Tipo = $"[Nivel {i}] {cadena[i].Tipo}",
                    Mensaje = cadena[i].Mensaje
                });
            }
            // The inner-exception panel is made visible only when there is at least one inner
            // entry.
            if (innerExceptions.Count > 0)
            {
                pnlInnerExceptions.Visibility = Visibility.Visible;
                lstInnerExceptions.ItemsSource = innerExceptions;
            }

            txtStackTrace.Text = FormatearStackTrace(_exception);
        }

        private string FormatearStackTrace(Exception ex)
        {
            // Builds the readable stack text from each flattened entry that has a trace, each
            // under its own heading, with a blank line between blocks. Entries without a trace are
            // skipped but keep their level number, and an empty result shows a placeholder.
            var cadena = AplanarCadenaExcepciones(ex);
            var sb = new StringBuilder();
            for (int i = 0; i < cadena.Count; i++)
            {
                if (!string.IsNullOrWhiteSpace(cadena[i].StackTrace))
                {
                    if (sb.Length > 0) sb.AppendLine();
                    sb.AppendLine(i == 0 ? "--- Excepcion principal ---" : $"--- Inner Exception (nivel {i}) {cadena[i].Tipo} ---");
                    sb.AppendLine(FormatearLineasStack(cadena[i].StackTrace));
                }
            }
            return sb.Length > 0 ? sb.ToString().TrimEnd() : "(Sin stack trace disponible)";
        }

        private string FormatearLineasStack(string stackTrace)
        {
            if (string.IsNullOrWhiteSpace(stackTrace)) return string.Empty;
            var lines = stackTrace.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            var sb = new StringBuilder();
            foreach (var raw in lines)
            {
                var t = raw.Trim();
                if (t.StartsWith("en ") || t.StartsWith("at "))
                {
                    int inPos = t.LastIndexOf(" in ");
                    int enPos = t.LastIndexOf(" en ");
                    // Takes whichever marker appears later in the line; -1 from both means there
                    // is no location, and the frame is kept whole.
                    int cut = Math.Max(inPos, enPos);
                    if (cut > 0)
                    {
                        sb.AppendLine("  " + t.Substring(0, cut));
                        sb.AppendLine("    " + t.Substring(cut).Trim());
                    }
                    else
                        sb.AppendLine("  " + t);
                }
                else
                    sb.AppendLine("  " + t);
            }
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Instance alias for EscHtml, used throughout GenerarHtml.
        /// </summary>
        private string Esc(string text) { return EscHtml(text); }

        /// <summary>
        /// Escapes &amp;, &lt; and &gt; for use inside element text. &amp; is replaced first so the
        /// entities added afterwards are not escaped again, and null or empty input gives an empty
        /// string. Quotes are left as they are; every caller in this class places the result
        /// between tags, not inside an attribute.
        /// </summary>
        public static string EscHtml(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        /// <summary>
        /// Collects the context without any window. Each value is read in its own try block with a
        /// fixed fallback text, so one failing source never blanks the others. Being static, it is
        /// also used by the silent sender.
        /// </summary>
        public static InfoContextualExcepcion RecopilarContextoStatic()
        {
            var ctx = new InfoContextualExcepcion();
            // The timestamp is local time in a fixed, sortable format with seconds.
            ctx.Fecha = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            ctx.Equipo = Environment.MachineName ?? "(desconocido)";

            try
            {
                ctx.Version = Assembly.GetExecutingAssembly().GetName().Version?.ToString() ?? "(desconocida)";
            }
            catch { ctx.Version = "(desconocida)"; }

            try
            {
                var nomEmpresa = OAS.ParametrosGenerales?.Sel_empresa_nombre;
                // Lists each distinct non-blank CIF_SII of the active companies, comma separated.
                // The result is 'Name (X, Y)' when any exist, the bare name when none exist, and a
                // fallback text when there is no name at all.
                var cifs = string.Join(", ", (OAS.colEmpresasActivas ?? Enumerable.Empty<EmpresasDto>())
                    .Select(x => x.CIF_SII).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct());
                ctx.Empresa = !string.IsNullOrEmpty(nomEmpresa)
                    ? (!string.IsNullOrEmpty(cifs) ? $"{nomEmpresa} ({cifs})" : nomEmpresa)
                    : "(no disponible)";
            }
            catch { ctx.Empresa = "(no disponible)"; }

            try
            {
                var codTerminal = OAS.ParametrosGeneralesPorPC?.TPV_terminal;
                if (!string.IsNullOrEmpty(codTerminal))
                {
                    string nomTerminal = null;
                    // The configured terminal code is a string, so each terminal's Codigo is
                    // converted to text for the match. For example, code '3' finds the terminal
                    // whose Codigo is 3 and shows '3 - ' followed by its description; without a
                    // match, only the bare code is shown.
                    try { nomTerminal = OAS.colTerminales?.FirstOrDefault(t => t.Codigo.ToString() == codTerminal)?.Descripcion; }
                    catch { }
                    ctx.Terminal = !string.IsNullOrEmpty(nomTerminal) ? $"{codTerminal} - {nomTerminal}" : codTerminal;
                }
                else ctx.Terminal = "(no configurado)";
            }
            catch { ctx.Terminal = "(no disponible)"; }

            // Takes the first non-null of the user object's id and the plain user name, otherwise
            // a not-logged-in text.
            try { ctx.Usuario = OAS.Usuari?.Id_usuario ?? OAS.Usuario ?? "(no logueado)"; }
            catch { ctx.Usuario = "(no disponible)"; }

            try { ctx.BaseDatos = !string.IsNullOrEmpty(OAS.BaseDatos) ? OAS.BaseDatos : "(no conectado)"; }
            catch { ctx.BaseDatos = "(no disponible)"; }

            try
            {
                // The screen is the type name of the active document's content, plus its header
                // when that header is not empty.
                var docActivo = OASView.principal?.Host?.ActiveDocument;
                if (docActivo?.Content != null)
                {
                    ctx.Pantalla = docActivo.Content.GetType().Name;
                    if (!string.IsNullOrEmpty(docActivo.Header?.ToString())) ctx.Pantalla += $" - {docActivo.Header}";
                }
                else ctx.Pantalla = "(no determinada)";
            }
            catch { ctx.Pantalla = "(no disponible)"; }

            return ctx;
        }

        /// <summary>
        /// Genera la tabla de info contextual como HTML (compartida con EnviarExcepcionSilenciosa).
        /// </summary>
        public static string GenerarHtmlInfoContextual(InfoContextualExcepcion ctx)
        {
            // Four-column table of label/value pairs, two pairs per row, with Empresa and BD
            // spanning the three value columns; every value passes through EscHtml.
            var sb = new StringBuilder();
            sb.AppendLine("<table style='width:100%;border-collapse:collapse;background:#E3F2FD;padding:10px;' cellpadding='6'>");
            sb.AppendLine("<tr><td style='font-weight:bold;width:80px;'>Empresa:</td><td colspan='3'>" + EscHtml(ctx.Empresa) + "</td></tr>");
            sb.AppendLine("<tr><td style='font-weight:bold;width:80px;'>Version:</td><td>" + EscHtml(ctx.Version) + "</td>");
            sb.AppendLine("<td style='font-weight:bold;width:80px;'>Terminal:</td><td>" + EscHtml(ctx.Terminal) + "</td></tr>");
            sb.AppendLine("<tr><td style='font-weight:bold;'>Equipo:</td><td>" + EscHtml(ctx.Equipo) + "</td>");
            sb.AppendLine("<td style='font-weight:bold;'>Usuario:</td><td>" + EscHtml(ctx.Usuario) + "</td></tr>");
            sb.AppendLine("<tr><td style='font-weight:bold;'>Fecha:</td><td>" + EscHtml(ctx.Fecha) + "</td>");
            sb.AppendLine("<td style='font-weight:bold;'>Pantalla:</td><td>" + EscHtml(ctx.Pantalla) + "</td></tr>");
            sb.AppendLine("<tr><td style='font-weight:bold;'>BD:</td><td colspan='3'>" + EscHtml(ctx.BaseDatos) + "</td></tr>");
            sb.AppendLine("</table>");
            return sb.ToString();
        }

        public static EmailSenderV2 CrearEmailSoporte()
        {
            // Returns a new sender on each call, configured with the fixed support account, the
            // server, port 587 with StartTls, and a token file path; nothing is sent here.
            var sender = new EmailSenderV2();
            sender.SetConfig(
                TipoCorreoEnum.Auto,
                "avisos@correo.example",
                "avisos@correo.example",
                "<SMTP_PASSWORD>",
                "smtp.serviciodecorreo.es",
                587,
                MailKit.Security.SecureSocketOptions.StartTls,
                gmailTokenPath: "token_gmail.json"
            );
            return sender;
        }

        private string GenerarHtml(bool incluirDatosContacto)
        {
            // Rebuilds the context object from the fields captured at construction, so the HTML
            // shows the same timestamp and screen as the form even if it is sent much later.
            var ctx = new InfoContextualExcepcion
            {
                Fecha = _fecha, Equipo = _equipo, Version = _version,
                Empresa = _empresa, Terminal = _terminal,
                Usuario = _usuario, BaseDatos = _baseDatos, Pantalla = _pantalla
            };

            var sb = new StringBuilder();
            sb.AppendLine("<div style='font-family:Segoe UI,Arial,sans-serif;font-size:14px;color:#333;'>");

            // Cabecera
            sb.AppendLine("<div style='background:#D32F2F;color:white;padding:14px 20px;border-radius:6px 6px 0 0;'>");
            sb.AppendLine("<span style='font-size:20px;'>&#9888;</span>");
            // The email header uses the default only when the caption is null, whereas the window
            // title also replaces an empty one.
            sb.AppendLine("<span style='font-size:17px;font-weight:bold;margin-left:10px;'>" + Esc(_contexto ?? "Excepcion no controlada") + "</span>");
            sb.AppendLine("<br/><span style='font-size:12px;color:#FFCCCC;'>" + Esc(_exception?.GetType().FullName) + "</span>");
            sb.AppendLine("</div>");

            // Info contextual
            sb.Append(GenerarHtmlInfoContextual(ctx));

            // Datos del usuario (solo si se pide incluir)
            if (incluirDatosContacto)
            {
                var nombreContacto = txtNombreContacto.Text?.Trim();
                var emailContacto = txtEmailContacto.Text?.Trim();
                var descripcionUsuario = txtDescripcionUsuario.Text?.Trim();

                // The reported-by box appears only when at least one of name, email or description
                // has text, and each row appears only for a non-empty value.
                if (!string.IsNullOrEmpty(nombreContacto) || !string.IsNullOrEmpty(emailContacto) || !string.IsNullOrEmpty(descripcionUsuario))
                {
                    sb.AppendLine("<div style='background:#EDE7F6;border:1px solid #CE93D8;padding:10px;margin-top:2px;'>");
                    sb.AppendLine("<div style='font-weight:bold;color:#6A1B9A;font-size:12px;margin-bottom:6px;'>REPORTADO POR</div>");
                    sb.AppendLine("<table style='width:100%;' cellpadding='4'>");
                    if (!string.IsNullOrEmpty(nombreContacto))
                        sb.AppendLine("<tr><td style='font-weight:bold;width:80px;'>Nombre:</td><td>" + Esc(nombreContacto) + "</td></tr>");
                    if (!string.IsNullOrEmpty(emailContacto))
                        sb.AppendLine("<tr><td style='font-weight:bold;'>Email:</td><td>" + Esc(emailContacto) + "</td></tr>");
                    if (!string.IsNullOrEmpty(descripcionUsuario))
                        sb.AppendLine("<tr><td style='font-weight:bold;vertical-align:top;'>Que paso:</td><td style='white-space:pre-wrap;'>" + Esc(descripcionUsuario) + "</td></tr>");
                    sb.AppendLine("</table></div>");
                }

                // Indicador de adjuntos
                if (_adjuntos.Count > 0)
                {
                    // Only the number of attachments is stated; the files themselves travel with
                    // the email, while a clipboard copy carries just this line.
                    sb.AppendLine("<div style='margin-top:6px;font-size:12px;color:#6A1B9A;font-weight:bold;'>");
                    sb.AppendLine($"Se adjuntan {_adjuntos.Count} archivo(s).");
                    sb.AppendLine("</div>");
                }
            }

            // Mensaje
            sb.AppendLine("<div style='margin:14px 0 6px 0;font-weight:bold;color:#555;font-size:12px;'>MENSAJE</div>");
            sb.AppendLine("<div style='background:#F8F8F8;border:1px solid #DDD;padding:10px;font-family:Consolas,monospace;font-size:13px;border-radius:4px;'>" + Esc(_exception?.Message) + "</div>");

            // Inner exceptions
            var cadena = AplanarCadenaExcepciones(_exception);
            // Index 0 is the outer exception, already shown in the message block, so the inner
            // blocks start at 1.
            if (cadena.Count > 1)
            {
                sb.AppendLine("<div style='margin:14px 0 6px 0;font-weight:bold;color:#555;font-size:12px;'>EXCEPCIONES INTERNAS</div>");
                for (int i = 1; i < cadena.Count; i++)
                {
                    sb.AppendLine("<div style='background:#FFF3E0;border:1px solid #FFCC80;padding:10px;margin-bottom:6px;border-radius:4px;'>");
                    sb.AppendLine($"<div style='font-weight:bold;color:#E65100;font-size:12px;'>[Nivel {i}] {Esc(cadena[i].Tipo)}</div>");
                    sb.AppendLine("<div style='font-family:Consolas,monospace;font-size:13px;margin-top:4px;'>" + Esc(cadena[i].Mensaje) + "</div>");
                    sb.AppendLine("</div>");
                }
            }

            // Stack trace
            sb.AppendLine("<div style='margin:14px 0 6px 0;font-weight:bold;color:#555;font-size:12px;'>STACK TRACE</div>");
            sb.AppendLine("<div style='background:#F8F8F8;border:1px solid #DDD;padding:10px;font-family:Consolas,monospace;font-size:11px;border-radius:4px;white-space:pre-wrap;word-break:break-all;'>");
            // Stack traces are inserted unformatted, and the pre-wrap style keeps their line
            // breaks. Only inner entries with a trace get a heading, numbered by their position in
            // the flattened list.
            sb.AppendLine(Esc(_exception?.StackTrace));
            for (int i = 1; i < cadena.Count; i++)
            {
                if (!string.IsNullOrWhiteSpace(cadena[i].StackTrace))
                {
                    sb.AppendLine($"\n--- Inner Exception (nivel {i}) {Esc(cadena[i].Tipo)} ---");
                    sb.AppendLine(Esc(cadena[i].StackTrace));
                }
            }
            sb.AppendLine("</div>");

            sb.AppendLine("</div>");
            return sb.ToString();
        }

        /// <summary>
        /// Wraps the HTML in the Windows CF_HTML clipboard format, whose header gives byte offsets
        /// of the document and the fragment.
        /// </summary>
        private void CopiarHtmlAlPortapapeles(string html)
        {
            // Formato CF_HTML requerido por Windows para pegar en Outlook/Word con formato
            string prefijo     = "<html><body><!--StartFragment-->";
            string sufijo      = "<!--EndFragment--></body></html>";
            string cabecera    = "Version:0.9\r\nStartHTML:{0:D10}\r\nEndHTML:{1:D10}\r\nStartFragment:{2:D10}\r\nEndFragment:{3:D10}\r\n";
            // Se calculan offsets con la cabecera rellenada a ceros (longitud fija)
            int startHtml = System.Text.Encoding.UTF8.GetByteCount(
                string.Format(cabecera, 0, 0, 0, 0));
            // The D10 placeholders always print ten digits, so the header is the same length with
            // zeros as with the real numbers. It is 105 bytes, which makes StartHTML 105, and the
            // 32-byte prefix puts StartFragment at 137.
            int startFragment = startHtml + System.Text.Encoding.UTF8.GetByteCount(prefijo);
            // Offsets are UTF-8 byte counts, not character counts, so accented text in the report
            // still lines up. EndFragment and EndHTML follow by adding the fragment and then the
            // suffix.
            int endFragment   = startFragment + System.Text.Encoding.UTF8.GetByteCount(html);
            int endHtml       = endFragment + System.Text.Encoding.UTF8.GetByteCount(sufijo);

            string datosCF = string.Format(cabecera, startHtml, endHtml, startFragment, endFragment)
                           + prefijo + html + sufijo;

            var dataObject = new DataObject();
            dataObject.SetData(DataFormats.Html, datosCF);
            // The plain-text fallback is the exception's full ToString, not the HTML, for targets
            // that do not accept HTML.
            dataObject.SetData(DataFormats.UnicodeText, _exception?.ToString() ?? "");
            // Passing true asks Windows to keep the data on the clipboard after the application
            // exits.
            Clipboard.SetDataObject(dataObject, true);
        }

        private void BtnCopiar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Copies the report including contact details and shows 'Copiado' on the button
                // for two seconds; any failure is ignored without a message.
                CopiarHtmlAlPortapapeles(GenerarHtml(true));
                MostrarFeedbackBoton(btnCopiar, "Copiado");
            }
            catch { }
        }

        private async void BtnEnviar_Click(object sender, RoutedEventArgs e)
        {
            // Sends the report at most once and returns immediately if it was already sent or
            // already reported today. Required fields are checked first. Then contact data is
            // saved, an audit row is queued, and the email is sent with every attachment. Only a
            // successful send sets _enviado, so after an error the user can retry.
            if (_enviado) return;

            // Validación: nombre, email y descripción obligatorios
            var faltan = new List<string>();
            // All three fields only need non-blank text; the email address format is not checked.
            if (string.IsNullOrWhiteSpace(txtNombreContacto.Text)) faltan.Add("Nombre");
            if (string.IsNullOrWhiteSpace(txtEmailContacto.Text)) faltan.Add("Email");
            if (string.IsNullOrWhiteSpace(txtDescripcionUsuario.Text)) faltan.Add("Descripcion de la operativa");
            if (faltan.Count > 0)
            {
                // Aviso visible + animación viento
                txtAvisoFooter.Text = "⚠ Por favor, indique su nombre y correo electronico para poder contestarle, y una explicacion que nos ayude a reproducir y corregir la incidencia.";
                txtAvisoFooter.Foreground = new SolidColorBrush(Color.FromRgb(0xD3, 0x2F, 0x2F));
                txtAvisoFooter.FontWeight = FontWeights.Bold;
                txtAvisoFooter.FontSize = 13;

                // Animación viento: shake horizontal del aviso
                var tt = new System.Windows.Media.TranslateTransform();
                txtAvisoFooter.RenderTransform = tt;
                var anim = new System.Windows.Media.Animation.DoubleAnimationUsingKeyFrames
                {
                    Duration = TimeSpan.FromMilliseconds(400)
                };
                anim.KeyFrames.Add(new System.Windows.Media.Animation.LinearDoubleKeyFrame(-8, System.Windows.Media.Animation.KeyTime.FromPercent(0.10)));
                anim.KeyFrames.Add(new System.Windows.Media.Animation.LinearDoubleKeyFrame(8, System.Windows.Media.Animation.KeyTime.FromPercent(0.30)));
                anim.KeyFrames.Add(new System.Windows.Media.Animation.LinearDoubleKeyFrame(-6, System.Windows.Media.Animation.KeyTime.FromPercent(0.50)));
                anim.KeyFrames.Add(new System.Windows.Media.Animation.LinearDoubleKeyFrame(6, System.Windows.Media.Animation.KeyTime.FromPercent(0.70)));
                anim.KeyFrames.Add(new System.Windows.Media.Animation.LinearDoubleKeyFrame(-2, System.Windows.Media.Animation.KeyTime.FromPercent(0.90)));
                anim.KeyFrames.Add(new System.Windows.Media.Animation.LinearDoubleKeyFrame(0, System.Windows.Media.Animation.KeyTime.FromPercent(1.00)));
                tt.BeginAnimation(System.Windows.Media.TranslateTransform.XProperty, anim);

                // Marcar bordes rojos en los obligatorios
                var rojo = new System.Windows.Media.SolidColorBrush(Color.FromRgb(0xD3, 0x2F, 0x2F));
                var lila = new System.Windows.Media.SolidColorBrush(Color.FromRgb(0xCE, 0x93, 0xD8));
                // Each required box gets the red border when empty and the lilac one when filled,
                // so completing a field clears its mark on the next click.
                txtNombreContacto.BorderBrush = string.IsNullOrWhiteSpace(txtNombreContacto.Text) ? rojo : lila;
                txtEmailContacto.BorderBrush = string.IsNullOrWhiteSpace(txtEmailContacto.Text) ? rojo : lila;
                txtDescripcionUsuario.BorderBrush = string.IsNullOrWhiteSpace(txtDescripcionUsuario.Text) ? rojo : lila;
                return;
            }

            // The button is disabled during the await so the send cannot be started twice; every
            // outcome below enables it again.
            btnEnviar.IsEnabled = false;
            btnEnviar.Content = "Enviando...";

            try
            {
                GuardarDatosContacto();
                // The audit entry is queued before the email, so it is recorded whether or not the
                // email succeeds.
                InsertarAuditoria();

                var emailSender = CrearEmailSoporte();
                string nomEmpresa = "(?)";
                // The company name for the subject falls back to '(?)' when it is missing or the
                // read fails; the subject then adds version, machine and screen.
                try { nomEmpresa = OAS.ParametrosGenerales?.Sel_empresa_nombre ?? "(?)"; } catch { }
                string asunto = $"[Agrocoop Error] {nomEmpresa} - v{_version} - {_equipo} - {_pantalla}";
                string html = GenerarHtml(true);
                // Attachments are passed by full path, and an empty list is passed as null.
                var rutasAdjuntos = _adjuntos.Select(a => a.RutaCompleta).ToList();

                var resultado = await emailSender.EnviarCorreoAsync(
                    new List<string> { "soporte@soporte.example" },
                    null,
                    asunto,
                    html,
                    Aplicacion.Views.Email.TipoCuerpoCorreo.Html,
                    rutasAdjuntos.Count > 0 ? rutasAdjuntos : null
                );

                if (resultado.Correcto)
                {
                    // On success the button stays enabled, but because _enviado is set, further
                    // clicks return immediately.
                    _enviado = true;
                    btnEnviar.Content = "Incidencia enviada";
                    btnEnviar.IsEnabled = true;
                    btnEnviar.Background = new SolidColorBrush(Color.FromRgb(46, 125, 50));
                    btnEnviar.Foreground = Brushes.White;
                    txtAvisoFooter.Text = "Incidencia enviada correctamente a MelnoRel. Gracias por su colaboracion.";
                    txtAvisoFooter.Foreground = new SolidColorBrush(Color.FromRgb(46, 125, 50));
                }
                else
                {
                    // On failure _enviado stays false, so the same button retries the whole
                    // sequence: it saves contact data and queues an audit entry again.
                    string errores = string.Join(", ", resultado.Errores);
                    btnEnviar.Content = "Error al enviar";
                    btnEnviar.Background = new SolidColorBrush(Color.FromRgb(255, 152, 0));
                    txtAvisoFooter.Text = "No se pudo enviar: " + errores + ". Copie al portapapeles y envie manualmente.";
                    btnEnviar.IsEnabled = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown while preparing or sending get the same recovery as a reported
                // failure, with the exception message as the reason.
                btnEnviar.Content = "Error al enviar";
                btnEnviar.Background = new SolidColorBrush(Color.FromRgb(255, 152, 0));
                txtAvisoFooter.Text = "No se pudo enviar: " + ex.Message + ". Copie al portapapeles y envie manualmente.";
                btnEnviar.IsEnabled = true;
            }
        }

        /// <summary>
        /// Queues an audit record for the error. The user's description is appended only when it
        /// fits entirely within the 4000-character limit; otherwise it is left out rather than cut.
        /// For example, with 3950 characters of observations, a 60-character addition is dropped.
        /// </summary>
        private void InsertarAuditoria()
        {
            if (OAS.Uow?.Auditorias == null) return;
            try
            {
                string observaciones = _observacionesAuditoria;
                string descUsuario = txtDescripcionUsuario.Text?.Trim();
                if (!string.IsNullOrEmpty(descUsuario))
                {
                    string extra = "\n[Usuario reporta] " + descUsuario;
                    if (observaciones.Length + extra.Length <= 4000)
                        observaciones += extra;
                }

                // The type fields are fixed for every report from this form, and Fecha_hora is the
                // send time, not the construction time stored in _fecha.
                var dto = new AuditoriaDto
                {
                    Fecha_hora = DateTime.Now, Usuario = _usuario,
                    Tipo_proceso = (byte)15,
                    Tipo_objeto = "ErrorNoControlado",
                    Tipo_accion = (byte)3,
                    Descripcion = _descripcionAuditoria, Observaciones = observaciones, Programa = "Agrocoop"
                };
                // The post runs on the thread pool without being awaited, so the email send does
                // not wait for it, and any error inside it is swallowed.
                System.Threading.Tasks.Task.Run(() =>
                {
                    try { OAS.Uow.Auditorias.PostAuditoria(dto); } catch { }
                });
            }
            catch { }
        }

        private void MostrarFeedbackBoton(Button boton, string textoTemporal)
        {
            // Swaps the button content for a temporary text and restores the previous content
            // after two seconds; the timer stops itself on its first tick.
            var textoOriginal = boton.Content;
            boton.Content = textoTemporal;
            var timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(2) };
            timer.Tick += (s, args) => { boton.Content = textoOriginal; timer.Stop(); };
            timer.Start();
        }

        /// <summary>
        /// Deletes only the pasted temporary images; the log and user-chosen files stay on disk.
        /// Deletion errors are ignored, so the window still closes.
        /// </summary>
        private void BtnCerrar_Click(object sender, RoutedEventArgs e)
        {
            // Limpiar temporales pegados
            foreach (var adj in _adjuntos.Where(a => a.EsTemporal))
            {
                try { if (File.Exists(adj.RutaCompleta)) File.Delete(adj.RutaCompleta); }
                catch { }
            }
            Close();
        }

        /// <summary>
        /// Fire-and-forget email for errors handled elsewhere. The caller returns immediately while
        /// the report is built and sent on the thread pool, with no window, no contact data and no
        /// audit entry. Any failure is swallowed.
        /// </summary>
        public static void EnviarExcepcionSilenciosa(string contexto, string mensaje, string stackTrace = null)
        {
            System.Threading.Tasks.Task.Run(async () =>
            {
                try
                {
                    var ctx = RecopilarContextoStatic();
                    var sb = new StringBuilder();
                    // Same layout as GenerarHtml, with its own header style, the context table and
                    // the message; the stack-trace block is added only when a trace is given.
                    sb.AppendLine("<div style='font-family:Segoe UI,Arial,sans-serif;font-size:14px;color:#333;'>");
                    sb.AppendLine("<div style='background:#FF8F00;color:white;padding:14px 20px;border-radius:6px 6px 0 0;'>");
                    sb.AppendLine("<span style='font-size:20px;'>&#9888;</span>");
                    sb.AppendLine("<span style='font-size:17px;font-weight:bold;margin-left:10px;'>" + EscHtml(contexto) + " (silenciosa)</span>");
                    sb.AppendLine("</div>");
                    sb.Append(GenerarHtmlInfoContextual(ctx));
                    sb.AppendLine("<div style='margin:14px 0 6px 0;font-weight:bold;color:#555;font-size:12px;'>MENSAJE</div>");
                    sb.AppendLine("<div style='background:#F8F8F8;border:1px solid #DDD;padding:10px;font-family:Consolas,monospace;font-size:13px;border-radius:4px;white-space:pre-wrap;'>" + EscHtml(mensaje) + "</div>");
                    if (!string.IsNullOrEmpty(stackTrace))
                    {
                        sb.AppendLine("<div style='margin:14px 0 6px 0;font-weight:bold;color:#555;font-size:12px;'>STACK TRACE</div>");
                        sb.AppendLine("<div style='background:#F8F8F8;border:1px solid #DDD;padding:10px;font-family:Consolas,monospace;font-size:11px;border-radius:4px;white-space:pre-wrap;word-break:break-all;'>" + EscHtml(stackTrace) + "</div>");
                    }
                    sb.AppendLine("</div>");

                    // Adjuntar log del dia
                    var adjuntos = new System.Collections.Generic.List<string>();
                    // The day's log is the only attachment, and only if it exists when the task
                    // runs.
                    if (File.Exists(OAS.LogFilePath)) adjuntos.Add(OAS.LogFilePath);

                    var sender = CrearEmailSoporte();
                    // The subject uses the full collected company text, which may include the CIF
                    // list, whereas the interactive subject uses only the company name.
                    string asunto = $"[Agrocoop Silent] {ctx.Empresa} - v{ctx.Version} - {ctx.Equipo}";
                    await sender.EnviarCorreoAsync(
                        new System.Collections.Generic.List<string> { "soporte@soporte.example" },
                        null,
                        asunto,
                        sb.ToString(),
                        Aplicacion.Views.Email.TipoCuerpoCorreo.Html,
                        adjuntos.Count > 0 ? adjuntos : null
                    );
                }
                catch { }
            });
        }
    }
}
