using System;
using System.IO;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Win32;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Ventana modal de progreso moderna para operaciones largas (importaciones).
    /// Reutilizable en cualquier parte de la aplicacion: borde redondeado, sombra suave,
    /// header con icono y spinner animado. Al finalizar muestra un icono OK o un WARN amber.
    /// </summary>
    public partial class frmProgresoModerno : Window
    {
        private static readonly SolidColorBrush BrushInfo = new SolidColorBrush(Color.FromRgb(59, 64, 73));
        private static readonly SolidColorBrush BrushOk = new SolidColorBrush(Color.FromRgb(16, 124, 65));
        private static readonly SolidColorBrush BrushWarn = new SolidColorBrush(Color.FromRgb(179, 120, 0));
        private static readonly SolidColorBrush BrushErr = new SolidColorBrush(Color.FromRgb(196, 30, 58));

        public frmProgresoModerno()
        {
            this.InitializeComponent();
            this.Cancelar = false;
        }

        /// <summary>Indica si el usuario ha solicitado cancelar la operacion (ESC o boton Cancelar).</summary>
        public bool Cancelar { get; private set; }

        #region Configuracion previa a la primera llamada
        /// <summary>Prepara la ventana con titulo, subtitulo y total de pasos visible. NO la muestra todavia.</summary>
        /// <param name="titulo">Titulo grande de la operacion (ej. "Importando pedidos de venta").</param>
        /// <param name="maximo">Total de pasos (filas a procesar). Como minimo se toma 1.</param>
        /// <param name="subtitulo">Detalle opcional.</param>
        /// <param name="permitirCancelar">Si se ha de ofrecer boton "Cancelar" (por defecto si).</param>
        public void PreparaModal(string titulo, long maximo, string subtitulo = null, bool permitirCancelar = true)
        {
            this.lblOperacion.Text = titulo ?? "Operación";
            this.lblSubtitulo.Text = subtitulo ?? string.Empty;
            this.lblEstado.Text = "Iniciando...";
            // Maximum is clamped to at least 1, so zero or negative totals give a bar that never
            // divides by zero. For example, maximo = 0 gives Maximum = 1, and Value 0 shows 0%.
            this.PB.Maximum = Math.Max(1L, maximo);
            this.PB.Value = 0d;
            this.ActualizaPorcentaje();

            this.lstLog.Items.Clear();

            this.btnCancelar.IsEnabled = permitirCancelar;
            this.btnCancelar.Visibility = permitirCancelar ? Visibility.Visible : Visibility.Collapsed;
            this.btnCerrar.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Variante simple para procesos sin detalle por linea (log oculto). Oculta el
        /// panel de log, sus botones y la fila del log, dejando solo el titulo, la barra y
        /// los botones Cancelar/Cerrar. Usar cuando se manejan muchas filas de detalle y
        /// no interesa el log en pantalla.
        /// </summary>
        public void PreparaModalSimple(string titulo, long maximo, string subtitulo = null, bool permitirCancelar = true)
        {
            this.PreparaModal(titulo, maximo, subtitulo, permitirCancelar);
            this.ModoSimple();
        }

        /// <summary>
        /// Oculta el panel de log y los botones de exportar/copiar, colapsa la fila del
        /// log y reduce el minimo de alto para que la ventana se ciña a su contenido.
        /// </summary>
        private void ModoSimple()
        {
            this.brdLog.Visibility = Visibility.Collapsed;
            this.pnlBotonesLog.Visibility = Visibility.Collapsed;
            // The log row is star-sized, so it has to be set to zero; collapsing the Border alone
            // would still leave the row taking space.
            this.rowLog.Height = new GridLength(0d);
            // Se ciñe al tamaño de su contenido (centrado por WindowStartupLocation=CenterOwner).
            this.SizeToContent = SizeToContent.Height;
            // MinHeight from the XAML, 420, would otherwise stop SizeToContent from shrinking the
            // window.
            this.MinHeight = 0d;
            // This check reads the visibility set by PreparaModal, so ModoSimple must run after
            // it, as PreparaModalSimple does.
            if (this.btnCancelar.Visibility != Visibility.Visible)
            {
                // Solo se necesita la fila de botones si hay Cancelar.
                this.grdBotones.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>Prepara la ventana con Cancelar habilitado y la muestra no modal, siempre encima.</summary>
        public void Mostrar(string titulo, long maximo, string subtitulo = null)
        {
            // This repeats PreparaModal except that Cancelar is always offered. It also shows the
            // window modeless and topmost, because the caller keeps running after Show.
            this.lblOperacion.Text = titulo ?? "Operación";
            this.lblSubtitulo.Text = subtitulo ?? string.Empty;
            this.lblEstado.Text = "Iniciando...";
            this.PB.Maximum = Math.Max(1L, maximo);
            this.PB.Value = 0d;
            this.ActualizaPorcentaje();

            this.lstLog.Items.Clear();

            this.btnCancelar.IsEnabled = true;
            this.btnCancelar.Visibility = Visibility.Visible;
            this.btnCerrar.Visibility = Visibility.Collapsed;
            this.ShowInTaskbar = true;
            this.Topmost = true;
            this.Show();
            // Funciones.DoEvents is called after every visible change so the window repaints while
            // the caller keeps the UI thread busy with the long operation. The same reason applies
            // to the other DoEvents calls in this class.
            Funciones.DoEvents();
        }
        #endregion

        #region Actualizacion progresiva
        /// <summary>Reinicia la barra con un nuevo total de pasos.</summary>
        public void IniciaPB(long maximo)
        {
            this.PB.Value = 0d;
            this.PB.Maximum = Math.Max(1L, maximo);
            this.ActualizaPorcentaje();
            Funciones.DoEvents();
        }

        /// <summary>Actualiza el estado / paso actual y el progreso numerico.</summary>
        public void SetEstado(string estado, long x_de_y)
        {
            this.lblEstado.Text = estado ?? string.Empty;
            // Values above the total are clamped to Maximum, so the label never passes 100%.
            // Negative values are passed on unclamped and the ProgressBar coerces them to its
            // Minimum of 0.
            this.PB.Value = Math.Min(x_de_y, this.PB.Maximum);
            this.ActualizaPorcentaje();
            Funciones.DoEvents();
        }

        /// <summary>Actualiza solo el estado sin tocar el progreso.</summary>
        public void SetEstado(string estado)
        {
            this.lblEstado.Text = estado ?? string.Empty;
            Funciones.DoEvents();
        }

        /// <summary>Incrementa el progreso en N pasos.</summary>
        public void Incrementa(long incremento = 1)
        {
            // Same clamp as SetEstado: extra increments stop at Maximum, for example 148 + 5 with
            // Maximum 150 stays at 150.
            this.PB.Value = Math.Min(this.PB.Value + incremento, this.PB.Maximum);
            this.ActualizaPorcentaje();
            Funciones.DoEvents();
        }

        /// <summary>Anade una linea a la lista de log del modal con icono por tipo y timestamp.</summary>
        public void AddLog(string texto, TipoLog tipo = TipoLog.Info)
        {
            // Null, empty or blank text adds no line. Because of this, Finalizar also logs nothing
            // when it has no final message.
            if (string.IsNullOrWhiteSpace(texto))
                return;
            string icono;
            SolidColorBrush brush;
            switch (tipo)
            {
                case TipoLog.Ok:
                    icono = "✓ ";
                    brush = BrushOk;
                    break;
                case TipoLog.Warning:
                    icono = "⚠ ";
                    brush = BrushWarn;
                    break;
                case TipoLog.Error:
                    icono = "✗ ";
                    brush = BrushErr;
                    break;
                default:
                    icono = "• ";
                    brush = BrushInfo;
                    break;
            }
            ListBoxItem item = new ListBoxItem()
            {
                Content = string.Format("{0:HH:mm:ss}  {1}{2}", DateTime.Now, icono, texto),
                Foreground = brush
            };
            this.lstLog.Items.Add(item);
            // The list scrolls to each new line so the latest entry stays visible during long
            // runs.
            this.lstLog.ScrollIntoView(item);
            Funciones.DoEvents();
        }
        #endregion

        #region Finalizacion
        /// <summary>Finaliza: oculta el spinner y muestra el icono OK (o WARN amber si hay errores).</summary>
        public void Finalizar(string mensajeFinal = null, bool hayErrores = false)
        {
            this.DetenerSpinner();
            if (hayErrores)
            {
                this.PM_IconWarnBg.Visibility = Visibility.Visible;
                this.PM_IconWarn.Visibility = Visibility.Visible;
            }
            else
            {
                this.PM_IconOkBg.Visibility = Visibility.Visible;
                this.PM_IconOk.Visibility = Visibility.Visible;
            }
            if (!string.IsNullOrWhiteSpace(mensajeFinal))
            {
                this.lblEstado.Text = mensajeFinal;
                this.AddLog(mensajeFinal, hayErrores ? TipoLog.Warning : TipoLog.Ok);
            }
            // The bar is forced to full on finish, even when the operation ended early with
            // errors.
            this.PB.Value = this.PB.Maximum;
            this.ActualizaPorcentaje();
            this.btnCancelar.Visibility = Visibility.Collapsed;
            this.btnCerrar.Visibility = Visibility.Visible;
            // The button row is shown again because ModoSimple may have collapsed it when Cancelar
            // was hidden; without it Cerrar would be unreachable.
            this.grdBotones.Visibility = Visibility.Visible;
            Funciones.DoEvents();
        }

        private void DetenerSpinner()
        {
            try
            {
                // The storyboard was started by the Loaded EventTrigger with this window as its
                // containing object, so Stop must be given the window too. The try/catch covers
                // the case where it is asked to stop before Loaded has begun it.
                Storyboard sb = (System.Windows.Media.Animation.Storyboard)this.Resources["PM_SpinnerStoryboard"];
                sb?.Stop(this);
            }
            catch
            {
                // Si el Storyboard no estaba iniciado lanza excepcion, ignoramos.
            }
            // The spinner grid is collapsed whether or not Stop succeeded, so the OK or warning
            // icon drawn in the same 36x36 cell never overlaps the arc.
            this.PM_SpinnerGrid.Visibility = Visibility.Collapsed;
        }
        #endregion

        #region Ciclo de vida
        /// <summary>Cierra la ventana ignorando cualquier error.</summary>
        public void Cerrar()
        {
            // This is meant for cleanup paths, where Close may throw if the window is already
            // closing.
            try { this.Close(); } catch { }
        }

        private void ActualizaPorcentaje()
        {
            // The zero check is a second guard; every setter in this class keeps Maximum >= 1. For
            // example, Value 37 with Maximum 150 gives 24.67, which Math.Round shows as "25%".
            double pct = this.PB.Maximum == 0d ? 0d : (this.PB.Value / this.PB.Maximum) * 100d;
            this.lblPorcentaje.Text = string.Format("{0}%", Math.Round(pct));
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling only raises the flag; the caller must poll Cancelar and stop on its own.
            // The button is disabled so a second click cannot log the request twice.
            this.Cancelar = true;
            this.btnCancelar.IsEnabled = false;
            this.lblEstado.Text = "Cancelando...";
            this.AddLog("Cancelación solicitada por el usuario.", TipoLog.Warning);
        }

        private void btnCerrar_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove only runs on a single left click. The try/catch covers the
            // InvalidOperationException it can throw when the button is no longer pressed.
            if (e.ChangedButton == MouseButton.Left && e.ClickCount == 1)
            {
                try { this.DragMove(); } catch { }
            }
        }

        public void OnClose()
        {
            // Clearing DataContext drops bindings to the caller's objects once the window is done.
            this.DataContext = null;
        }
        #endregion

        #region Helpers de texto de log (copia/exportacion)

        /// <summary>Texto de un item del log, sea ListBoxItem u otro objeto.</summary>
        private string ObtenerTextoItem(object item)
        {
            ListBoxItem lbi = item as ListBoxItem;
            if (lbi != null)
                return lbi.Content?.ToString() ?? string.Empty;
            return item?.ToString() ?? string.Empty;
        }

        /// <summary>Concatena las lineas seleccionadas, separadas por salto de linea.</summary>
        private string ObtenerTextoSeleccion()
        {
            if (this.lstLog.SelectedItems.Count == 0)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            foreach (object item in this.lstLog.SelectedItems)
                sb.AppendLine(ObtenerTextoItem(item));
            return sb.ToString();
        }

        /// <summary>Concatena todas las lineas del log.</summary>
        private string ObtenerTextoCompleto()
        {
            StringBuilder sb = new StringBuilder();
            foreach (object item in this.lstLog.Items)
                sb.AppendLine(ObtenerTextoItem(item));
            return sb.ToString();
        }

        /// <summary>Copia al portapapeles, reintentando si el primer intento falla.</summary>
        private void CopiarAlPortapapeles(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return;
            try
            {
                Clipboard.SetText(texto);
            }
            catch
            {
                try
                {
                    // The clipboard can be held briefly by another process. After a short wait the
                    // copy is tried once more, and true keeps the data after the application
                    // exits.
                    System.Threading.Thread.Sleep(80);
                    Clipboard.SetDataObject(texto, true);
                }
                catch
                {
                    // Si no se puede copiar, no es fatal: el usuario lo vera igual en pantalla.
                }
            }
        }

        private void lstLog_KeyDown(object sender, KeyEventArgs e)
        {
            // The Control test uses a bitwise AND, so Ctrl+Shift+C also copies.
            if (e.Key == Key.C && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                // Si no hay seleccion, copiamos todo el log.
                string texto = ObtenerTextoSeleccion();
                // With nothing selected the whole log is copied, the same as the context menu
                // action.
                if (string.IsNullOrEmpty(texto))
                    texto = ObtenerTextoCompleto();
                CopiarAlPortapapeles(texto);
                e.Handled = true;
            }
            else if (e.Key == Key.A && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                this.lstLog.SelectAll();
                e.Handled = true;
            }
        }

        private void miCopiarSeleccion_Click(object sender, RoutedEventArgs e)
        {
            string texto = ObtenerTextoSeleccion();
            if (string.IsNullOrEmpty(texto))
                texto = ObtenerTextoCompleto();
            CopiarAlPortapapeles(texto);
        }

        private void miCopiarTodo_Click(object sender, RoutedEventArgs e)
        {
            CopiarAlPortapapeles(ObtenerTextoCompleto());
        }

        private void miExportarTxt_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog
            {
                Filter = "Ficheros de texto (*.txt)|*.txt|Todos (*.*)|*.*",
                FileName = string.Format("log_{0:yyyyMMdd_HHmmss}.txt", DateTime.Now),
                DefaultExt = ".txt"
            };
            if (dlg.ShowDialog(this) != true)
                return;
            try
            {
                // File.WriteAllText with Encoding.UTF8 writes a byte order mark, so the ✓, ⚠ and ✗
                // marks open correctly in editors that guess the encoding.
                File.WriteAllText(dlg.FileName, ObtenerTextoCompleto(), Encoding.UTF8);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido guardar el fichero: " + ex.Message, "Exportar",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        #endregion

        #region Enum publico TipoLog
        /// <summary>Tipo de mensaje para anadir al log del modal de progreso.</summary>
        public enum TipoLog
        {
            /// <summary>Linea informativa con bullet gris oscuro.</summary>
            Info,
            /// <summary>Mensaje de exito con checkmark verde.</summary>
            Ok,
            /// <summary>Mensaje de aviso con icono amber.</summary>
            Warning,
            /// <summary>Mensaje de error con icono rojo.</summary>
            Error,
        }
        #endregion
    }
}
