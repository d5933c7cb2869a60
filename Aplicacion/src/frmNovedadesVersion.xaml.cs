using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelteFen;
using Aplicacion.Model;
using Aplicacion.Views.Ayuda;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;

namespace Aplicacion
{
    public partial class frmNovedadesVersion : Window
    {
        private const string ProductoAgrocoop = "Agrocoop";
        private const string ProductoPortalWeb = "AgrocoopWebNext";
        private string _productoActual = ProductoAgrocoop;
        private readonly Dictionary<string, List<ReleaseNoteVersionDto>> _notasPorProducto =
            new Dictionary<string, List<ReleaseNoteVersionDto>>();
        private Version _versionInstalada;
        private bool _esModoManual;
        private bool _conPanelVideo;
        private bool _videoEnsenado;
        private bool _webListo;
        private List<ReleaseNoteVideoDto> _videos = new List<ReleaseNoteVideoDto>();
        private WindowState _estadoAntes;
        private GridLength _anchoNotasAntes;
        private readonly List<System.ValueTuple<UIElement, Visibility>> _ocultosPantallaCompleta =
            new List<System.ValueTuple<UIElement, Visibility>>();

        private static readonly SolidColorBrush BrushMejora = new SolidColorBrush(Color.FromRgb(46, 139, 87));
        private static readonly SolidColorBrush BrushCorreccion = new SolidColorBrush(Color.FromRgb(192, 96, 32));
        private static readonly SolidColorBrush BrushCambio = new SolidColorBrush(Color.FromRgb(64, 112, 160));

        public frmNovedadesVersion()
        {
            InitializeComponent();
        }

        // ----------------------------------------------------------------------
        // Punto de entrada
        // ----------------------------------------------------------------------

        /// <summary>
        /// Obtiene del servidor las novedades desde <paramref name="versionDesde"/> y, si hay alguna,
        /// muestra la ventana. <paramref name="esModoManual"/> = true desde el enlace del auxiliar:
        /// se muestra siempre, porque el usuario la ha pedido explícitamente.
        /// Devuelve true si las novedades deben darse por leídas.
        /// </summary>
        public static bool Mostrar(string versionDesde, bool esModoManual = false, Window owner = null)
        {
            List<ReleaseNoteVersionDto> versiones;
            try
            {
                versiones = OAS.Uow.Version.GetReleaseNotes(versionDesde ?? "0.0.0.0", ProductoAgrocoop) ??
                            new List<ReleaseNoteVersionDto>();
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile("frmNovedadesVersion.Mostrar: error obteniendo notas - " + ex.Message);
                // The error message is only shown when the user asked for the window. On an
                // automatic check the failure is only logged.
                if (esModoManual)
                    MessageBox.Show("No se han podido obtener las novedades.\n" + ex.Message, "Novedades de versión",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // If the assembly version is missing, TryParse leaves versionInstalada null. Later
            // steps then skip both the filtering and the "No instalada" badge.
            Version.TryParse(Assembly.GetExecutingAssembly().GetName().Version?.ToString(), out var versionInstalada);

            // Fuera del modo manual se quitan las versiones posteriores a la instalada: aún no están
            // instaladas en esta máquina.
            if (!esModoManual && versionInstalada != null)
                versiones = versiones
                    .Where(v => !Version.TryParse(v.Version, out var vv) || !(vv.CompareTo(versionInstalada) > 0))
                    .ToList();

            // El panel de vídeo aparece siempre que hay alguno que mostrar; manda que el usuario no lo haya
            // visto ya, no que la versión sea nueva.
            var videos = esModoManual ? VideosDeNotas(versiones) : VideosSinVer(versionInstalada, versiones);

            if (versiones.Count == 0 && videos.Count == 0)
            {
                if (esModoManual)
                    MessageBox.Show("No hay novedades para mostrar.", "Novedades de versión",
                        MessageBoxButton.OK, MessageBoxImage.Asterisk);
                // Outside manual mode, an empty result returns true, so a jump with nothing to
                // show still counts as read. In manual mode it returns false.
                return !esModoManual;
            }

            // The installed version is stored so the version header can mark later versions as "No
            // instalada".
            var ventana = new frmNovedadesVersion { _versionInstalada = versionInstalada };
            // The owner is only used if it is visible. Otherwise the window stays centered on the
            // screen, as set in the XAML.
            if (owner != null && owner.IsVisible)
            {
                ventana.Owner = owner;
                ventana.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            ventana.Cargar(versiones, esModoManual, videos);
            ventana.ShowDialog();

            // In manual mode nothing is ever marked as read, even though the checkbox still holds
            // its default True, because Cargar hid it.
            bool marcarLeidas = !esModoManual && ventana.chkMarcarLeidas.IsChecked == true;

            // Los vídeos no llevan casilla propia: la de "marcar como leídas" marca también como vistos
            // los vídeos, pero solo cuando la web ha llegado a cargarlos.
            if (marcarLeidas && ventana._videoEnsenado)
                MarcarVistos(ventana._videos.Select(v => v.Slug));

            return marcarLeidas;
        }

        // ----------------------------------------------------------------------
        // Carga
        // ----------------------------------------------------------------------
        private void Cargar(List<ReleaseNoteVersionDto> versiones, bool esModoManual, List<ReleaseNoteVideoDto> videos)
        {
            _esModoManual = esModoManual;
            _notasPorProducto[ProductoAgrocoop] = versiones;

            // La invitación solo se ofrece en modo manual y si la ayuda contextual está disponible.
            if (esModoManual && AyudaContextual.Disponible)
                lnkSabiasQue.Visibility = Visibility.Visible;

            if (videos.Count > 0)
            {
                _videos = videos;
                PrepararVentanaConVideo();
            }

            if (esModoManual)
            {
                // The checkbox is hidden because Mostrar ignores it in manual mode.
                chkMarcarLeidas.Visibility = Visibility.Collapsed;
                // Solo en modo manual: al abrirse desde el enlace del auxiliar (no desde una actualización)
                // el usuario puede consultar también las del portal web.
                panelProducto.Visibility = Visibility.Visible;
            }

            PintarVersiones(versiones);
        }

        // Alterna entre las notas de Agrocoop y las del portal web. Cada producto tiene su propia
        // línea de versiones; las ya cargadas se guardan y no se vuelven a pedir al servidor.
        private void rbProducto_Checked(object sender, RoutedEventArgs e)
        {
            // Checking rbProductoAgrocoop in the XAML raises Checked inside InitializeComponent,
            // before Cargar has filled the dictionary. An empty dictionary therefore means the
            // event did not come from a click.
            if (_notasPorProducto.Count == 0) return; // se está rellenando el panel, no es un clic

            string nuevo = sender == rbProductoPortalWeb ? ProductoPortalWeb : ProductoAgrocoop;
            if (nuevo == _productoActual) return;
            _productoActual = nuevo;

            // Se pide el histórico completo del producto.
            if (!_notasPorProducto.TryGetValue(nuevo, out var lista))
            {
                Mouse.OverrideCursor = Cursors.Wait;
                try
                {
                    // Other products start from "0.0.0" to fetch their full history. There is no
                    // installed version to compare against.
                    lista = OAS.Uow.Version.GetReleaseNotes("0.0.0", nuevo) ??
                            new List<ReleaseNoteVersionDto>();
                    _notasPorProducto[nuevo] = lista;
                }
                catch (Exception ex)
                {
                    OAS.LogMessageToFile("frmNovedadesVersion: error obteniendo notas de " + nuevo + " - " + ex.Message);
                    Mouse.OverrideCursor = null;
                    MessageBox.Show(this,
                        "No se han podido obtener las novedades.\n" + ex.Message,
                        "Novedades de versión",
                        MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    // On error, _productoActual is already the new product, and an empty list is
                    // painted. Nothing is cached, so the next switch to that product asks the
                    // server again.
                    lista = new List<ReleaseNoteVersionDto>();
                    PintarVersiones(lista);
                    return;
                }
                finally
                {
                    Mouse.OverrideCursor = null;
                }
            }

            PintarVersiones(lista);

            // Al cambiar de producto los vídeos se rehacen a partir de las notas que acaban de cargarse.
            if (_conPanelVideo)
            {
                // Here videos are rebuilt from the loaded notes without filtering out seen ones,
                // as in manual mode at startup.
                _videos = VideosDeNotas(lista);
                NavegarVideos();
            }

            // The message comes after painting, so the empty list is already visible behind it.
            if (lista.Count == 0)
                MessageBox.Show(this,
                    "No hay novedades para mostrar.",
                    "Novedades de versión",
                    MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        // Nombre del producto tal como debe leerse: "Agrocoop" o, para el portal, "el portal web".
        private string NombreProductoActual => _productoActual == ProductoPortalWeb ? "el portal web" : ProductoAgrocoop;

        private void PintarVersiones(List<ReleaseNoteVersionDto> versiones)
        {
            // En modo manual se muestra siempre el histórico completo (el usuario quiere repasarlas todas);
            // en modo actualización es la distancia entre la instalada y la nueva.
            lblSubtitulo.Text = _esModoManual
                ? "Histórico de novedades publicadas para " + NombreProductoActual + "."
                : $"Estas son las novedades desde tu última versión instalada. Se incluyen {versiones.Count} versión(es).";

            panelVersiones.Children.Clear();

            if (versiones.Count == 0)
            {
                panelVersiones.Children.Add(new TextBlock
                {
                    Text = "No hay novedades para mostrar.",
                    FontFamily = new FontFamily("Segoe UI"),
                    FontSize = 12,
                    Foreground = new SolidColorBrush(Color.FromRgb(128, 128, 152)),
                    Margin = new Thickness(0, 8, 0, 0)
                });
                return;
            }

            // With three versions or fewer, all are expanded. With more, only the first one in the
            // list is expanded.
            bool pocas = versiones.Count <= 3;
            for (int i = 0; i < versiones.Count; i++)
            {
                var ver = versiones[i];
                var expander = ConstruirExpanderVersion(ver, expandido: pocas || i == 0);
                panelVersiones.Children.Add(expander);
            }
        }

        private Expander ConstruirExpanderVersion(ReleaseNoteVersionDto ver, bool expandido)
        {
            var cabecera = new StackPanel { Orientation = Orientation.Horizontal };
            cabecera.Children.Add(new TextBlock
            {
                Text = "Versión " + ver.Version,
                FontFamily = new FontFamily("Segoe UI"),
                FontSize = 14,
                FontWeight = FontWeights.SemiBold,
                Foreground = new SolidColorBrush(Color.FromRgb(64, 64, 96)),
                VerticalAlignment = VerticalAlignment.Center
            });
            cabecera.Children.Add(new TextBlock
            {
                Text = "   " + ver.FechaPublicacion.ToLocalTime().ToString("dd/MM/yyyy"),
                FontFamily = new FontFamily("Segoe UI"),
                FontSize = 12,
                Foreground = new SolidColorBrush(Color.FromRgb(128, 128, 152)),
                VerticalAlignment = VerticalAlignment.Center
            });
            cabecera.Children.Add(new TextBlock
            {
                Text = $"   ({ver.Items.Count} item{(ver.Items.Count == 1 ? "" : "s")})",
                FontFamily = new FontFamily("Segoe UI"),
                FontSize = 11,
                Foreground = new SolidColorBrush(Color.FromRgb(160, 160, 176)),
                VerticalAlignment = VerticalAlignment.Center
            });

            // "No instalada" solo tiene sentido con Agrocoop: la versión instalada es la de esta máquina,
            // no la del portal web, y compararla con las versiones del portal no significaría nada.
            if (_productoActual == ProductoAgrocoop &&
                _versionInstalada != null && Version.TryParse(ver.Version, out var vv) && vv.CompareTo(_versionInstalada) > 0)
            {
                cabecera.Children.Add(new Border
                {
                    Background = BrushCorreccion,
                    CornerRadius = new CornerRadius(3),
                    Padding = new Thickness(6, 1, 6, 1),
                    Margin = new Thickness(10, 0, 0, 0),
                    VerticalAlignment = VerticalAlignment.Center,
                    Child = new TextBlock
                    {
                        Text = "No instalada",
                        FontFamily = new FontFamily("Segoe UI"),
                        FontSize = 10,
                        FontWeight = FontWeights.SemiBold,
                        Foreground = Brushes.White
                    }
                });
            }

            var cuerpo = new StackPanel { Margin = new Thickness(20, 6, 4, 10) };

            // Primero Mejoras, después Correcciones y por último Cambios
            byte[] tiposEnOrden = { 1, 2, 3 };
            foreach (var tipo in tiposEnOrden)
            {
                var items = ver.Items
                    .Where(i => i.Tipo == tipo)
                    .OrderBy(i => i.Orden)
                    .ThenBy(i => i.Titulo)
                    .ToList();
                if (items.Count == 0) continue;

                cuerpo.Children.Add(new TextBlock
                {
                    Text = NombreTipo(tipo),
                    FontFamily = new FontFamily("Segoe UI"),
                    FontSize = 12,
                    FontWeight = FontWeights.SemiBold,
                    Foreground = BrushTipo(tipo),
                    Margin = new Thickness(0, 6, 0, 4)
                });

                foreach (var it in items)
                {
                    cuerpo.Children.Add(ConstruirItem(it, tipo));
                }
            }

            return new Expander
            {
                Header = cabecera,
                Content = cuerpo,
                IsExpanded = expandido,
                Margin = new Thickness(0, 0, 0, 8),
                FontFamily = new FontFamily("Segoe UI")
            };
        }

        private UIElement ConstruirItem(ReleaseNoteItemDto it, byte tipo)
        {
            var fila = new DockPanel { LastChildFill = true, Margin = new Thickness(0, 2, 0, 2) };

            var punto = new System.Windows.Shapes.Ellipse
            {
                Width = 7,
                Height = 7,
                Fill = BrushTipo(tipo),
                VerticalAlignment = VerticalAlignment.Top,
                Margin = new Thickness(0, 7, 8, 0)
            };
            DockPanel.SetDock(punto, Dock.Left);
            fila.Children.Add(punto);

            var textos = new StackPanel();
            textos.Children.Add(new TextBlock
            {
                Text = it.Titulo,
                FontFamily = new FontFamily("Segoe UI"),
                FontSize = 12,
                FontWeight = FontWeights.SemiBold,
                Foreground = new SolidColorBrush(Color.FromRgb(48, 48, 64)),
                TextWrapping = TextWrapping.Wrap
            });
            if (!string.IsNullOrWhiteSpace(it.Descripcion))
            {
                textos.Children.Add(new TextBlock
                {
                    Text = it.Descripcion,
                    FontFamily = new FontFamily("Segoe UI"),
                    FontSize = 11,
                    Foreground = new SolidColorBrush(Color.FromRgb(96, 96, 120)),
                    TextWrapping = TextWrapping.Wrap,
                    Margin = new Thickness(0, 1, 0, 0)
                });
            }

            fila.Children.Add(textos);
            return fila;
        }

        private static string NombreTipo(byte tipo)
        {
            switch (tipo)
            {
                case 1: return "Mejoras";
                case 2: return "Correcciones";
                case 3: return "Cambios";
                default: return "Otros";
            }
        }

        private static SolidColorBrush BrushTipo(byte tipo)
        {
            switch (tipo)
            {
                case 1: return BrushMejora;
                case 2: return BrushCorreccion;
                case 3: return BrushCambio;
                // Any unknown type uses the same color as Cambios.
                default: return BrushCambio;
            }
        }

        // ----------------------------------------------------------------------
        // Eventos de UI
        // ----------------------------------------------------------------------
        private void cmdCerrar_Click(object sender, RoutedEventArgs e)
        {
            // El checkbox conserva su estado: Mostrar() lo lee al volver de ShowDialog().
            Close();
        }

        // Arrastre de la ventana desde cualquier parte que no sea un control.
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove is only allowed in the Normal state, so a maximized full-screen window
            // cannot be dragged.
            if (e.ChangedButton == MouseButton.Left && WindowState == WindowState.Normal)
                DragMove();
        }

        // ================================================================
        // Vídeos vistos
        // Los vídeos ya vistos se guardan en %LOCALAPPDATA%\Agrocoop\videos-vistos.json para no
        // volver a enseñarlos.
        // ================================================================

        // Las marcas de visto más antiguas que este plazo se podan del fichero.
        private const int DiasRecordarVisto = 400;

        private static string FicheroVistos =>
            System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                   ProductoAgrocoop, "videos-vistos.json");

        private static Dictionary<string, DateTime> LeerVistos()
        {
            try
            {
                // A missing file, a "null" file or one that cannot be read or deserialized all
                // yield an empty dictionary. In the last case the failure is logged.
                if (System.IO.File.Exists(FicheroVistos))
                    return JsonConvert.DeserializeObject<Dictionary<string, DateTime>>(System.IO.File.ReadAllText(FicheroVistos))
                        ?? new Dictionary<string, DateTime>();
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile("frmNovedadesVersion: no se pudieron leer los vídeos vistos - " + ex.Message);
            }

            return new Dictionary<string, DateTime>();
        }

        /// <summary>
        /// Any failure while reading or writing is only logged. The dialog's result does not depend
        /// on it.
        /// </summary>
        private static void MarcarVistos(IEnumerable<string> slugs)
        {
            try
            {
                var vistos = LeerVistos();
                // Every slug shown gets the current local time, whether it is new or already
                // present, which restarts its 400-day period.
                foreach (var slug in slugs)
                    vistos[slug] = DateTime.Now;

                // Poda: lo más viejo que el plazo de recordatorio no sirve para nada.
                var limite = DateTime.Now.AddDays(-DiasRecordarVisto);
                // Marks older than DiasRecordarVisto are pruned. For example, with 400 days, a
                // video marked seen more than 400 days ago is removed and can be offered again.
                foreach (var slug in vistos.Where(x => x.Value < limite).Select(x => x.Key).ToList())
                    vistos.Remove(slug);

                // The folder under LocalApplicationData may not exist on first use.
                // CreateDirectory does nothing if it already exists.
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(FicheroVistos));
                System.IO.File.WriteAllText(FicheroVistos, JsonConvert.SerializeObject(vistos, Formatting.Indented));
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile("frmNovedadesVersion: no se pudieron guardar los vídeos vistos - " + ex.Message);
            }
        }

        // Vídeos de las notas del salto de versión más los vigentes para la versión instalada, sin los
        // ya vistos y sin repetir ninguno.
        private static List<ReleaseNoteVideoDto> VideosSinVer(Version versionInstalada, List<ReleaseNoteVersionDto> salto)
        {
            var todos = VideosDeNotas(salto);

            try
            {
                // The server's current videos for the installed version are added after those from
                // the notes. If that call fails, only the videos from the notes are offered.
                todos.AddRange(OAS.Uow.Version.GetVideosNovedades(versionInstalada?.ToString(), ProductoAgrocoop) ??
                               new List<ReleaseNoteVideoDto>());
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile("frmNovedadesVersion: error obteniendo los vídeos vigentes - " + ex.Message);
            }

            var vistos = LeerVistos();

            // Slugs from the notes are added before the server's current videos, so First() keeps
            // the note's copy of a duplicate. Videos with an empty slug, or whose slug is already
            // in the seen file, are dropped.
            return todos
                .Where(v => !string.IsNullOrEmpty(v.Slug) && !vistos.ContainsKey(v.Slug))
                .GroupBy(v => v.Slug)
                .Select(g => g.First())
                .ToList();
        }

        // Vídeos de un conjunto de notas (ordenadas de la más reciente a la más antigua); sirve tanto sobre
        // las del salto de versión como sobre el histórico completo que se ve en el modo manual. Cada vídeo
        // aparece una sola vez aunque cuelgue de varias notas.
        private static List<ReleaseNoteVideoDto> VideosDeNotas(List<ReleaseNoteVersionDto> versiones) =>
            versiones
                .OrderByDescending(v => Version.TryParse(v.Version, out var vv) ? vv : new Version())
                .SelectMany(v => (v.Videos ?? new List<ReleaseNoteVideoDto>()).OrderBy(x => x.Orden))
                .Where(x => !string.IsNullOrEmpty(x.Slug))
                .GroupBy(x => x.Slug).Select(g => g.First())
                .ToList();

        // ================================================================
        // Los vídeos se ven junto a las notas, en una webview. Si la webview no puede arrancar
        // (falta el runtime de Edge) la ventana se queda solo con las notas.
        // ================================================================
        private void PrepararVentanaConVideo()
        {
            _conPanelVideo = true;

            // Ventana grande y sin bordes redondeados: notas a la izquierda, vídeo a la derecha.
            AllowsTransparency = false;
            ResizeMode = ResizeMode.NoResize;
            Background = Brushes.White;
            marco.Margin = new Thickness(0);
            marco.CornerRadius = new CornerRadius(0);
            marco.Effect = null;

            // Las franjas de la banda inferior también pierden las esquinas redondeadas.
            foreach (var borde in banda.Children.OfType<Border>())
                borde.CornerRadius = new CornerRadius(0);

            var area = SystemParameters.WorkArea;
            // The window is kept 40 units smaller than the work area on each axis, up to a maximum
            // of 1000×700.
            Width = Math.Min(1000, area.Width - 40);
            Height = Math.Min(700, area.Height - 40);

            // For example, a 1000-wide window gives min(480, 480) = 480. A 900-wide work area
            // gives a width of 860, so the notes get 412.8 and the video gets the rest.
            colNotas.Width = new GridLength(Math.Min(480, Width * 0.48));
            colVideo.Width = new GridLength(1, GridUnitType.Star);
            panelVideo.Visibility = Visibility.Visible;

            // Con el panel de vídeo no se ofrece la invitación.
            lnkSabiasQue.Visibility = Visibility.Collapsed;

            // The webview is started only once the window is loaded, which happens inside
            // ShowDialog. Before that, Cargar only lays out the window.
            Loaded += async (s, e) => await IniciarVideo();
            // The webview is disposed when the window closes. Any exception on disposal is
            // ignored.
            Closed += (s, e) => { try { webVideo.Dispose(); } catch { } };
        }

        // Quita el panel de vídeo y deja la ventana (otra vez a su tamaño de antes) centrada: las notas
        // se ven igual; solo se pierde el vídeo.
        private void QuitarPanelVideo(string motivo)
        {
            OAS.LogMessageToFile("frmNovedadesVersion: sin panel de vídeo - " + motivo);
            panelVideo.Visibility = Visibility.Collapsed;
            colVideo.Width = new GridLength(0);
            colNotas.Width = new GridLength(1, GridUnitType.Star);
            Width = 640;
            // Centers the window horizontally within the work area, offset by its Left so it works
            // on any monitor layout.
            Left = (SystemParameters.WorkArea.Width - Width) / 2 + SystemParameters.WorkArea.Left;

            // Sin panel de vídeo vuelve a ofrecerse la invitación, si procede.
            if (_esModoManual && AyudaContextual.Disponible)
                lnkSabiasQue.Visibility = Visibility.Visible;
        }

        // Arranca la webview con su carpeta de datos en %LOCALAPPDATA%\Agrocoop\WebView2Ayuda.
        private async System.Threading.Tasks.Task IniciarVideo()
        {
            try
            {
                string userData = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    ProductoAgrocoop, "WebView2Ayuda");
                // The data folder sits beside videos-vistos.json, under the same product folder.
                var entorno = await CoreWebView2Environment.CreateAsync(null, userData);
                await webVideo.EnsureCoreWebView2Async(entorno);
            }
            catch (WebView2RuntimeNotFoundException)
            {
                QuitarPanelVideo("falta Microsoft Edge WebView2 Runtime");
                return;
            }
            catch (Exception ex)
            {
                QuitarPanelVideo(ex.Message);
                return;
            }

            var core = webVideo.CoreWebView2;
            core.Settings.IsStatusBarEnabled = false;

            // Los enlaces que abrirían una ventana nueva llevan a la ayuda contextual.
            core.NewWindowRequested += (s, e) =>
            {
                // Handled stops the webview from opening its own window. This window is then
                // closed and the contextual help is opened in its place.
                e.Handled = true;
                AbrirColeccion();
            };

            // El reproductor pide pantalla completa para el vídeo.
            core.ContainsFullScreenElementChanged += (s, e) => PantallaCompleta(core.ContainsFullScreenElement);

            // Hasta que la página ha cargado se enseña un mensaje: una webview en blanco se confunde con
            // una que no funciona.
            core.NavigationCompleted += (s, e) =>
            {
                // A failed navigation leaves the loading message visible and does not set
                // _videoEnsenado. Videos that never loaded are therefore not marked as seen on
                // close.
                if (!e.IsSuccess) return;
                cargandoVideo.Visibility = Visibility.Collapsed;
                webVideo.Visibility = Visibility.Visible;
                _videoEnsenado = true;
            };

            _webListo = true;
            NavegarVideos();
        }

        // Pide a la ayuda contextual el enlace de la página de novedades con los vídeos a reproducir.
        private async void NavegarVideos()
        {
            // A call that arrives before the webview is ready is ignored. IniciarVideo sets
            // _webListo and then navigates with the current _videos.
            if (!_webListo) return;

            // Each slug is escaped separately and joined with commas. For example, "a b" and "c"
            // give "v=a%20b,c".
            string fragmento = "/ayuda/novedades?origen=AGROCOOP&v=" +
                string.Join(",", _videos.Select(v => Uri.EscapeDataString(v.Slug)));
            lblVideo.Text = "Cargando el vídeo…";
            barraVideo.Visibility = Visibility.Visible;
            cargandoVideo.Visibility = Visibility.Visible;
            webVideo.Visibility = Visibility.Hidden;

            var (url, error) = await AyudaContextual.EnlaceAsync(fragmento);
            if (url == null)
            {
                // If a page has already been shown, the panel stays and displays the error text in
                // place of the progress bar. Otherwise the video panel is removed and the window
                // goes back to notes only.
                if (_videoEnsenado)
                {
                    lblVideo.Text = error;
                    barraVideo.Visibility = Visibility.Collapsed;
                }
                else
                    QuitarPanelVideo(error);
                return;
            }

            webVideo.CoreWebView2.Navigate(url);
        }

        // Pantalla completa del reproductor: el vídeo ocupa la ventana y las notas se esconden.
        private void PantallaCompleta(bool entrar)
        {
            if (entrar)
            {
                // Save the window state and notes width before the changes, so that leaving full
                // screen restores them exactly.
                _estadoAntes = WindowState;
                _anchoNotasAntes = colNotas.Width;
                cabecera.Visibility = Visibility.Collapsed;
                banda.Visibility = Visibility.Collapsed;
                // Only column-0 children other than the header and band are collected. Their
                // previous Visibility is saved, so elements that were already Collapsed, such as
                // panelProducto's container, stay that way on restore.
                _ocultosPantallaCompleta.Clear();
                foreach (UIElement hijo in rejilla.Children)
                    if (hijo != panelVideo && hijo != cabecera && hijo != banda && Grid.GetColumn(hijo) == 0)
                    {
                        _ocultosPantallaCompleta.Add((hijo, hijo.Visibility));
                        hijo.Visibility = Visibility.Collapsed;
                    }
                colNotas.Width = new GridLength(0);
                // Rows 0 to 4 and both columns make the video cover the whole grid while the
                // header and band are collapsed.
                Grid.SetRow(panelVideo, 0); Grid.SetRowSpan(panelVideo, 5);
                Grid.SetColumn(panelVideo, 0); Grid.SetColumnSpan(panelVideo, 2);
                panelVideo.Margin = new Thickness(0);
                panelVideo.BorderThickness = new Thickness(0);
                marco.BorderThickness = new Thickness(0);
                WindowState = WindowState.Maximized;
            }
            else
            {
                // Restore the window state before the layout. The panel goes back to row 1
                // spanning 3 rows and column 1, matching the XAML, with the same margin and
                // border.
                WindowState = _estadoAntes;
                cabecera.Visibility = Visibility.Visible;
                banda.Visibility = Visibility.Visible;
                foreach (var (hijo, vis) in _ocultosPantallaCompleta) hijo.Visibility = vis;
                _ocultosPantallaCompleta.Clear();
                colNotas.Width = _anchoNotasAntes;
                Grid.SetRow(panelVideo, 1); Grid.SetRowSpan(panelVideo, 3);
                Grid.SetColumn(panelVideo, 1); Grid.SetColumnSpan(panelVideo, 1);
                panelVideo.Margin = new Thickness(0, 0, 16, 12);
                panelVideo.BorderThickness = new Thickness(1);
                marco.BorderThickness = new Thickness(1);
            }
        }

        // Enlace "¿Sabías que…?": abre la ayuda contextual.
        private void lnkSabiasQue_Click(object sender, RoutedEventArgs e)
        {
            AbrirColeccion();
        }

        private void AbrirColeccion()
        {
            // This window closes first, so the help opens after the modal dialog and Mostrar
            // continues.
            Close();
            frmAyudaContextual.Abrir("/ayuda/sabias-que?origen=AGROCOOP");
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cierra en vez de salir de pantalla completa
            if (e.Key == Key.Escape && WindowState != WindowState.Maximized)
                Close();
        }

        // La rueda del ratón desplaza la lista de notas a mano.
        private void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (sender is ScrollViewer sv && !e.Handled)
            {
                // Delta is 120 per wheel notch, so each notch scrolls 120 units. Marking the event
                // handled stops it from being processed again further down the tree.
                sv.ScrollToVerticalOffset(sv.VerticalOffset - e.Delta);
                e.Handled = true;
            }
        }
    }
}
