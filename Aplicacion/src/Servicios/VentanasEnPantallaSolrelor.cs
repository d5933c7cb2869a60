using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;

namespace Aplicacion.Servicios
{
    /// <summary>
    /// Coloca en el <c>WorkArea</c> del monitor correcto todas las ventanas propias de Solrelor,
    /// incluidas las que se muestran sin padre.
    ///
    /// El problema: el método habitual de centrar a partir de
    /// <c>Application.Current.MainWindow</c> cubre las ventanas con <c>Owner</c>, pero no las
    /// que se muestran sin padre. Esas se quedan con la geometría que tengan en el XAML y, con un
    /// monitor secundario abierto, se centran sobre la pantalla equivocada.
    ///
    /// Tras llamar a <see cref="Registrar"/> durante el arranque, un manejador de clase para
    /// <c>GotKeyboardFocus</c> lleva la cuenta de la ventana que tiene el foco y de la anterior,
    /// que sirven de referencia a las ventanas sin <c>Owner</c>.
    /// </summary>
    public static class VentanasEnPantallaSolrelor
    {
        /// <summary>
        /// Weak references so that tracking focus never keeps a closed window alive; a collected
        /// target reads as null through Leer.
        /// </summary>
        private static WeakReference<Window> _ultima;
        private static WeakReference<Window> _anterior;

        /// <summary>
        /// With this flag MonitorFromWindow returns the nearest monitor even when the window lies
        /// off every screen, so the handle is never null.
        /// </summary>
        private const uint MONITOR_DEFAULTTONEAREST = 0x00000002;

        [DllImport("user32.dll")]
        private static extern IntPtr MonitorFromWindow(IntPtr hwnd, uint dwFlags);

        [DllImport("user32.dll")]
        private static extern bool GetMonitorInfo(IntPtr hMonitor, ref MONITORINFO lpmi);

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct MONITORINFO
        {
            /// <summary>
            /// Must be set to the struct size before GetMonitorInfo, or the call fails.
            /// </summary>
            public int cbSize;
            public RECT rcMonitor;
            public RECT rcWork;
            public uint dwFlags;
        }

        /// <summary>
        /// Instala el manejador de clase que mantiene la ventana activa actual y la anterior.
        /// Basta una llamada durante el arranque.
        /// </summary>
        public static void Registrar()
        {
            // handledEventsToo is needed because focus events already marked handled by a control
            // would otherwise never reach this handler, leaving the tracked window stale.
            EventManager.RegisterClassHandler(
                typeof(Window),
                Keyboard.GotKeyboardFocusEvent,
                new KeyboardFocusChangedEventHandler(VentanaConFoco),
                handledEventsToo: true);
        }

        private static void VentanaConFoco(object sender, KeyboardFocusChangedEventArgs e)
        {
            var ventana = sender as Window;
            // Refocusing the same window must not shift it into _anterior, or the previous window
            // would be lost after any focus move inside one window.
            if (ventana == null || ReferenceEquals(Leer(_ultima), ventana))
            {
                return;
            }

            _anterior = _ultima;
            _ultima = new WeakReference<Window>(ventana);
        }

        private static Window Leer(WeakReference<Window> r)
        {
            Window ventana;
            return r != null && r.TryGetTarget(out ventana) ? ventana : null;
        }

        /// <summary>
        /// Ventana que delimita el área de trabajo de <paramref name="ventana"/>: primero su propio
        /// <c>Owner</c>, después la que tenía el foco justo antes. Puede ser <c>null</c> si no hay
        /// ninguna, en cuyo caso se recurrirá a la ventana principal.
        /// </summary>
        internal static Window Referencia(Window ventana)
        {
            if (ventana.Owner != null)
            {
                return ventana.Owner;
            }

            // Activa, y si ella misma esperaba el foco, la que tenía la aplicación antes.
            var actual = Leer(_ultima);
            // A parentless window that already holds the focus would otherwise be its own
            // reference, so the previous focused window is used instead.
            var referencia = actual != null && !ReferenceEquals(actual, ventana) ? actual : Leer(_anterior);
            // Hidden windows are skipped because they may sit on a monitor the user is no longer
            // looking at.
            if (referencia != null && !ReferenceEquals(referencia, ventana) && referencia.IsVisible)
            {
                return referencia;
            }

            var principal = Application.Current?.MainWindow;
            return principal != null && !ReferenceEquals(principal, ventana) && principal.IsVisible
                ? principal
                : null;
        }

        /// <summary>
        /// Área útil del monitor que aloja <paramref name="ventana"/>, en unidades WPF (independientes del DPI).
        /// </summary>
        /// <param name="ventana">Ventana ya cargada; si no tiene <c>Owner</c>, se delega en la anterior o en la principal.</param>
        public static Rect AreaDeTrabajo(Window ventana)
        {
            var referencia = Referencia(ventana);
            // Handle is zero until the reference window has been shown, and then the primary work
            // area is used.
            var hwnd = referencia != null ? new WindowInteropHelper(referencia).Handle : IntPtr.Zero;
            var origen = referencia != null ? PresentationSource.FromVisual(referencia) : null;

            // Without a composition target there is no device transform to convert pixels, so the
            // primary screen's work area is the fallback.
            if (hwnd == IntPtr.Zero || origen?.CompositionTarget == null)
            {
                return SystemParameters.WorkArea;
            }

            var info = new MONITORINFO { cbSize = Marshal.SizeOf(typeof(MONITORINFO)) };
            if (!GetMonitorInfo(MonitorFromWindow(hwnd, MONITOR_DEFAULTTONEAREST), ref info))
            {
                return SystemParameters.WorkArea;
            }

            // Las coordenadas de monitor están en píxeles; se convierten a unidades DIU (1/96"),
            // que son las que usan Window.Left/Top/Width/Height.
            var aDIU = origen.CompositionTarget.TransformFromDevice;
            // Example: at 150% scaling a work area of 1920,0 to 3840,1040 pixels becomes 1280,0 to
            // 2560,693.33 in DIU.
            var esquina = aDIU.Transform(new Point(info.rcWork.Left, info.rcWork.Top));
            var opuesta = aDIU.Transform(new Point(info.rcWork.Right, info.rcWork.Bottom));

            return new Rect(esquina, opuesta);
        }
    }
}
