using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Aviso non modal que aparece nunha esquina, se desvanece ao pouco e se apila cos
    /// outros que haxa. Non bloquea o traballo.
    /// </summary>
    public partial class frmToast : Window
    {
        // tempo que un globo aguenta enteiro na pantalla; logo desvanécese, agás se o rato
        // está enriba
        private const int SegundosVisible = 6;
        private const double Separacion = 6;

        /// <summary>
        /// Every toast still on screen, in the order shown; Coloca uses it to stack them. Only
        /// touched on the UI thread.
        /// </summary>
        private static readonly List<frmToast> _abiertos = new List<frmToast>();
        private readonly DispatcherTimer _timer = new DispatcherTimer();
        private bool _cerrando;

        /// <summary>
        /// ok takes precedence over tipo: a success toast is always green with "Hecho", whatever
        /// its type.
        /// </summary>
        private frmToast(string texto, TipoMensaje tipo, bool ok)
        {
            InitializeComponent();

            lblTexto.Text = texto;

            Color color;
            if (ok)
            {
                color = Color.FromRgb(16, 124, 65);
                lblTitulo.Text = "Hecho";
                iconoGlifo.Text = "✓";
            }
            else if (tipo == TipoMensaje.Aviso)
            {
                color = Color.FromRgb(179, 120, 0);
                lblTitulo.Text = "Atención";
                iconoGlifo.Text = "!";
            }
            else
            {
                color = Color.FromRgb(0, 120, 212);
                lblTitulo.Text = "Información";
                iconoGlifo.Text = "i";
            }
            SolidColorBrush pincel = new SolidColorBrush(color);
            barraColor.Background = pincel;
            iconoFondo.Fill = pincel;

            _timer.Interval = TimeSpan.FromSeconds(SegundosVisible);
            _timer.Tick += (s, e) => Desvanecer();

            // Pausing the countdown while the pointer is over the toast keeps it open for reading;
            // once it is fading, hover no longer restarts it.
            MouseEnter += (s, e) => { if (!_cerrando) _timer.Stop(); };
            MouseLeave += (s, e) => { if (!_cerrando) _timer.Start(); };
        }

        /// <summary>
        /// Equivalente sen bloquear do MessageBox.Show de só-Aceptar. Seguro chamar de
        /// calquera fío: se non é o da interface repite a chamada alí antes de facer nada.
        /// </summary>
        public static void Mostrar(string texto, TipoMensaje tipo, bool ok = false)
        {
            // Blank text shows nothing and writes no log entry.
            if (string.IsNullOrWhiteSpace(texto))
            {
                return;
            }
            Application aplicacion = Application.Current;
            if (aplicacion == null)
            {
                return;
            }
            // Windows may only be created on the UI thread; from any other thread the whole call
            // is re-queued there, including the checks.
            if (!aplicacion.Dispatcher.CheckAccess())
            {
                aplicacion.Dispatcher.BeginInvoke(new Action(() => Mostrar(texto, tipo, ok)));
                return;
            }

            // rexistro no log de todo o que lle saltou ao usuario
            RegistroDialogos.Registrar(ok ? "Globo(Ok)" : "Globo(" + tipo.ToString() + ")", null, texto, null);

            frmToast toast = new frmToast(texto, tipo, ok);

            // posto táctil: axústase a caixa
            if (Tactil.EsTactil(Dialogos.Dueno()))
            {
                Tactil.Aplica(toast);
            }

            // dono: a principal, se xa está cargada
            frmPrincipal raiz = OASView.principal;
            if (raiz != null && raiz.IsLoaded)
            {
                toast.Owner = raiz;
            }
            // Added before Show and Coloca so that the later reflows of the other toasts already
            // see it in the list.
            _abiertos.Add(toast);
            toast.Show();

            // Positioned after Show because ActualWidth and ActualHeight are only valid once the
            // window has been laid out.
            toast.Coloca();
            toast.BeginAnimation(UIElement.OpacityProperty, new DoubleAnimation(0, 1, TimeSpan.FromMilliseconds(180)));
            toast._timer.Start();
        }

        // Na esquina inferior dereita da principal (ou da área de traballo se non hai dono
        // ou está maximizado); cada globo vai enriba dos outros. Os que se están
        // desvanecendo non contan para o cálculo, que se van ir.
        private void Coloca()
        {
            double derecha;
            double abaixo;
            var duenho = Owner;
            if (duenho == null || duenho.WindowState == WindowState.Maximized)
            {
                Rect area = SystemParameters.WorkArea;
                derecha = area.Right;
                abaixo = area.Bottom;
            }
            else
            {
                derecha = duenho.Left + duenho.ActualWidth;
                abaixo = duenho.Top + duenho.ActualHeight;
            }

            // Forces layout so that ActualHeight reflects the SizeToContent height before the
            // position is worked out.
            UpdateLayout();
            // Example: two older live toasts 80 high with a gap of 6 put this one 172 above the
            // bottom margin of 8.
            double subida = _abiertos.TakeWhile(t => !ReferenceEquals(t, this)).Where(t => !t._cerrando).Sum(t => t.ActualHeight + Separacion);

            Left = derecha - ActualWidth - 8;
            Top = abaixo - ActualHeight - 8 - subida;
        }

        private void Desvanecer()
        {
            // Guards against a second fade from a click and the timer firing together, which would
            // run Completed twice.
            if (_cerrando)
            {
                return;
            }
            _cerrando = true;
            _timer.Stop();

            DoubleAnimation saida = new DoubleAnimation(1, 0, TimeSpan.FromMilliseconds(260));
            saida.Completed += (s, e) =>
            {
                // The toast is removed from the list before the others are repositioned, so the
                // gap it leaves closes.
                _abiertos.Remove(this);
                // Close may throw if the window is already closing or the application is shutting
                // down; the toast is already out of the list anyway.
                try { Close(); } catch { }
                // un globo menos, os demais baixan o oco
                foreach (frmToast otro in _abiertos.Where(t => !t._cerrando).ToList())
                {
                    otro.Coloca();
                }
            };
            BeginAnimation(UIElement.OpacityProperty, saida);
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Desvanecer();
        }
    }
}
