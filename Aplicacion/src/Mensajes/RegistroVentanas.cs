/*
 * Logs every window this process opens and closes. WPF windows are caught by a class handler on
 * Loaded, which writes an "abierta" line and hooks Closed for the matching "cerrada" line. Native
 * dialogs come through a WinEvent hook on the dialog start and end events, restricted to this
 * process id. Both paths collect the visible texts (a visual tree walk or a child window
 * enumeration) and end in Escribir, which builds one "[VENTANA]" line with the pid, handle, class,
 * modal flag, title and cleaned text. Iniciar must run once before anything is logged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;

namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Rexistra no log a apertura e o peche de cada ventana WPF e de cada diálogo nativo
    /// do proceso, co seu título e os textos visibles que leva dentro.
    /// </summary>
    internal static class RegistroVentanas
    {
        private const int LargoMaximoTexto = 500;

        private const uint EVENT_SYSTEM_DIALOGSTART = 0x0010;
        private const uint EVENT_SYSTEM_DIALOGEND = 0x0011;
        private const uint WINEVENT_OUTOFCONTEXT = 0x0000;

        /// <summary>
        /// Read once; it both limits the hook to this process and goes into every log line.
        /// </summary>
        private static readonly int Pid = Process.GetCurrentProcess().Id;
        // campo interno do WPF que indica se a ventana se abriu con ShowDialog
        private static readonly FieldInfo CampoDialogo = typeof(Window).GetField("_showingAsDialog", BindingFlags.Instance | BindingFlags.NonPublic);

        private delegate void WinEventDelegate(IntPtr hook, uint evento, IntPtr hwnd, int idObjeto,
                                               int idHijo, uint hilo, uint tiempo);
        private static WinEventDelegate _alDialogoNativo; // gárdase para que o delegado non se libere mentres o hook está activo

        public static void Iniciar()
        {
            // handledEventsToo makes a Loaded that another handler already marked handled still
            // get logged; registering on Window covers every subclass.
            EventManager.RegisterClassHandler(typeof(Window), FrameworkElement.LoadedEvent, new RoutedEventHandler(VentanaAbierta), handledEventsToo: true);

            _alDialogoNativo = new WinEventDelegate(DialogoNativo);
            // The range covers exactly the two events DialogoNativo tells apart; thread 0 means
            // every thread of the process. Out-of-context callbacks arrive on the thread that set
            // the hook, so that thread needs a running message loop.
            SetWinEventHook(EVENT_SYSTEM_DIALOGSTART, EVENT_SYSTEM_DIALOGEND, IntPtr.Zero,
                            _alDialogoNativo, (uint)Pid, 0, WINEVENT_OUTOFCONTEXT);
        }

        #region Ventanas do WPF

        private static void VentanaAbierta(object sender, RoutedEventArgs e)
        {
            if (!(sender is Window w) || e.OriginalSource != w)
            {
                return; // só o Loaded da propia ventana
            }
            try
            {
                // Captured before Closed is hooked, so the closing line shows the same handle as
                // the opening one.
                IntPtr hwnd = Hwnd(w);
                string clase = w.GetType().Name;
                // If reflection does not find the private field, CampoDialogo is null and every
                // window is logged with modal=no.
                Escribir("abierta", hwnd, clase, AbiertaComoDialogo(w), w.Title, TextosDe(w));
                // The title is read again at close, so a title changed while the window is open
                // shows its new value; null modal and null text leave those fields out.
                w.Closed += (s, a) =>
                {
                    try { Escribir("cerrada", hwnd, clase, null, w.Title, null); } catch { }
                };
            }
            catch { }
        }

        private static bool AbiertaComoDialogo(Window w)
        {
            // True only when the field exists and holds true.
            return CampoDialogo?.GetValue(w) is bool dialogo && dialogo;
        }

        /// <summary>Textos visibles que leva dentro a ventana, ata un máximo, para recoñecela no log.</summary>
        private static string TextosDe(Window w)
        {
            List<string> textos = new List<string>();
            Recorrer(w, textos);
            return string.Join(" / ", textos);
        }

        private static void Recorrer(DependencyObject d, List<string> textos)
        {
            // The limit is checked before adding, so a walk can collect at most 41 texts: at 40
            // the node still adds one, and every node after that returns.
            if (textos.Count > 40)
            {
                return;
            }
            // A hidden or collapsed element is skipped together with its whole subtree.
            if (d is UIElement e && e.Visibility != Visibility.Visible)
            {
                return; // o oculto non se recorre
            }
            if (d is TextBlock tb && !string.IsNullOrWhiteSpace(tb.Text))
            {
                textos.Add(tb.Text.Trim());
            }
            else if (d is TextBox tx
                     && tx.IsReadOnly // só o que non escribe o usuario
                     && !string.IsNullOrWhiteSpace(tx.Text))
            {
                textos.Add(tx.Text.Trim());
            }
            // This walks the visual tree, not the logical one, so template parts are included; by
            // Loaded that tree has been built.
            int n = VisualTreeHelper.GetChildrenCount(d);
            for (int i = 0; i < n; i++)
            {
                Recorrer(VisualTreeHelper.GetChild(d, i), textos);
            }
        }

        #endregion

        #region Diálogos nativos

        [DllImport("user32.dll")]
        private static extern IntPtr SetWinEventHook(uint eventoMin, uint eventoMax, IntPtr modulo,
                                                     WinEventDelegate proc, uint idProceso, uint idHilo, uint flags);

        private static void DialogoNativo(IntPtr hook, uint evento, IntPtr hwnd, int idObjeto,
                                          int idHijo, uint hilo, uint tiempo)
        {
            try
            {
                // Any event other than the start is treated as a close; with the hook's range only
                // the end event can arrive here.
                if (evento == EVENT_SYSTEM_DIALOGSTART)
                {
                    // Native dialogs are always logged as modal; the title comes from
                    // GetWindowText.
                    Escribir("abierta", hwnd, "Nativo(" + Clase(hwnd) + ")", true, Texto(hwnd), TextosNativos(hwnd));
                }
                else
                {
                    Escribir("cerrada", hwnd, "Nativo(" + Clase(hwnd) + ")", null, Texto(hwnd), null);
                }
            }
            catch { }
        }

        [DllImport("user32.dll")]
        private static extern bool EnumChildWindows(IntPtr padre, EnumHijos proc, IntPtr lParam);

        private delegate bool EnumHijos(IntPtr hwnd, IntPtr lParam);

        // textos dos controis fillos do diálogo nativo
        private static string TextosNativos(IntPtr hwnd)
        {
            List<string> textos = new List<string>();
            // EnumChildWindows visits all descendants, not only direct children. Returning false
            // stops it once 40 texts are gathered. The lambda is only used during this synchronous
            // call.
            EnumChildWindows(hwnd, (hijo, _) =>
            {
                string t = Texto(hijo);
                if (!string.IsNullOrWhiteSpace(t))
                {
                    textos.Add(t.Trim());
                }
                return textos.Count < 40;
            }, IntPtr.Zero);
            return string.Join(" / ", textos);
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetWindowText(IntPtr hwnd, StringBuilder texto, int max);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetClassName(IntPtr hwnd, StringBuilder clase, int max);

        private static string Texto(IntPtr hwnd)
        {
            // GetWindowText counts the terminating null in max, so titles longer than 1023
            // characters come back cut.
            StringBuilder sb = new StringBuilder(1024);
            GetWindowText(hwnd, sb, sb.Capacity);
            return sb.ToString();
        }

        private static string Clase(IntPtr hwnd)
        {
            StringBuilder sb = new StringBuilder(256);
            GetClassName(hwnd, sb, sb.Capacity);
            return sb.ToString();
        }

        #endregion

        #region Escritura e comunes

        /// <summary>
        /// que is "abierta" or "cerrada". A null modal or texto leaves that field out, while an
        /// empty title is still written as "titulo=".
        /// </summary>
        private static void Escribir(string que, IntPtr hwnd, string clase, bool? modal, string titulo, string texto)
        {
            StringBuilder sb = new StringBuilder("[VENTANA] ");
            sb.Append(que);
            sb.Append(" | pid=").Append(Pid);
            // Uppercase hex without padding; a window with no handle shows as 0x0.
            sb.Append(" | hwnd=0x").Append(hwnd.ToString("X"));
            sb.Append(" | clase=").Append(clase);
            if (modal != null)
            {
                sb.Append(" | modal=").Append(modal.Value ? "sí" : "no");
            }
            sb.Append(" | titulo=").Append(Limpiar(titulo));
            if (texto != null)
            {
                sb.Append(" | texto=").Append(Limpiar(texto));
            }
            OAS.LogMessageToFile(sb.ToString());
        }

        private static IntPtr Hwnd(Window w)
        {
            // A window that has no native handle yet gives IntPtr.Zero, and so does any failure.
            try { return new WindowInteropHelper(w).Handle; }
            catch { return IntPtr.Zero; }
        }

        private static string Limpiar(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return string.Empty;
            }
            string limpio = texto.Replace("\r\n", " / ").Replace('\n', ' ').Replace('\r', ' ');
            // Same rule as the dialog log: at most 500 characters, then "…".
            return limpio.Length <= LargoMaximoTexto ? limpio : limpio.Substring(0, LargoMaximoTexto) + "…";
        }
        #endregion
    }
}
