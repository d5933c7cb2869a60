using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Ribbon;

namespace Aplicacion
{
    public partial class frmPrincipal : Window, Aplicacion.Interfaces.IFrmPrincipal
    {
        /// <summary>
        /// This is one of the two barcode reader managers the window holds. The other,
        /// _PistolaBarra, has a different type, so the two cannot stand in for each other.
        /// </summary>
        private Aplicacion.Extensions.PistolaManager _Pistola;

        private Aplicacion.Extensions.PistolaNewManager _PistolaBarra;

        /// <summary>
        /// This starts as an empty list, so code can add to it without a null check. Being a List,
        /// it keeps duplicates and insertion order.
        /// </summary>
        private List<string> _errorsImpresion = new List<string>();
        /// <summary>
        /// This starts null. Any code that reads it must allow for no worker having been created.
        /// </summary>
        private BackgroundWorker _worker = null;

        /// <summary>
        /// This and the other timers in this window are Windows Forms timers, not DispatcherTimer.
        /// Their Tick is raised through the message loop on the thread that created them, so a
        /// handler can touch these controls directly. A slow handler freezes the window for as long
        /// as it runs.
        /// </summary>
        private System.Windows.Forms.Timer _timer;

        // ------------------------------------------------------------------------
        // Control de versión: comprueba si la app está desactualizada
        // ------------------------------------------------------------------------
        private System.Windows.Forms.Timer _timerVersionCheck;
        /// <summary>
        /// This counts ticks, not time. The span it covers is the count times the interval of
        /// _timerVersionCheck. For example, 3 ticks at an interval of 60000 ms cover three minutes.
        /// </summary>
        private int _versionMismatchTicks = 0;     // contador de ticks con mismatch consecutivo

        // ------------------------------------------------------------------------

        private static frmPrincipal Principal;

        /// <summary>
        /// Timer que comprueba periódicamente si el usuario actual tiene inventarios cíclicos pendientes.
        /// </summary>
        private System.Windows.Forms.Timer _timerInventarioCiclico = null;
        /// <summary>
        /// Indica si el aviso de inventario cíclico está actualmente visible.
        /// </summary>
        private bool _avisoCiclicoVisible = false;
        /// <summary>
        /// Número de inventarios cíclicos pendientes del usuario actual.
        /// </summary>
        private int _numPendientesCiclico = 0;

        /// <summary>
        /// This is static, so one value is shared by every instance of this window for the life of
        /// the process, and it starts at 0. Being an int rather than a bool, it can be changed
        /// atomically with the Interlocked methods, which have no bool overload.
        /// </summary>
        private static int _prewarmCrystalStarted;

        /// <summary>
        /// This is a public field, not a property, so any caller holding the window can replace the
        /// presenter. WPF data binding and change notification cannot see it.
        /// </summary>
        public Aplicacion.Presenters.ApplicationPresenter Presenter;

        /// <summary>
        /// Formulario de diseño de campos actualmente abierto (null si ninguno).
        /// </summary>
        private Aplicacion.Interfaces.IFormLayoutCampos _pantallaDiseno = null;
        private bool _refrescandoDiseno = false;
        /// <summary>
        /// This is static, so once it is set it stays set for every later instance of this window
        /// in the same process. Closing and reopening the window does not reset it.
        /// </summary>
        private static bool _avisoImpresorasNoDisponiblesMostrado = false;

        /// <summary>
        /// This is a private double constant, the same for every instance and fixed at compile
        /// time. WPF sizes and margins are doubles, so it combines with them without conversion.
        /// </summary>
        private const double MargenExtraMaximizado = 3d;
        private bool _cerrandoEnCurso;

    }
}
