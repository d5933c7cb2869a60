/*
 * Shows a modal window listing a Resultado's messages, ordered by severity, with a header whose
 * icon, colour and default title come from the dominant message type and a subtitle counting each
 * type. Mostrar builds the window and applies touch styling when the owner is a touch window. It
 * attaches the window to the owner if that owner is loaded, or centres it on screen otherwise. It
 * then blocks on ShowDialog and logs the dominant type, title, content and answer to
 * RegistroDialogos before returning the answer. The button, Escape and Enter handlers set
 * _respuesta and then close the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Nueva experiencia visual sobre el MISMO <see cref="Resultado"/> que ya han
    /// construido los servicios. Es <b>presentación</b>: no calcula, no corrige ni traduce
    /// el contenido de un <see cref="Mensaje"/> (ya viene resuelto).
    /// </summary>
    public partial class frmMensajes : Window
    {
        /// <summary>
        /// Kept so the copy button can put the whole result on the clipboard.
        /// </summary>
        private readonly Resultado _resultado;
        /// <summary>
        /// Starts as false, so any way of closing that does not pass through BtnSi_Click or Enter
        /// counts as "No".
        /// </summary>
        private bool _respuesta;

        // Colores por tipo.
        private static readonly Color ColorError = Color.FromRgb(209, 52, 56);
        private static readonly Color ColorAviso = Color.FromRgb(179, 120, 0);
        private static readonly Color ColorInfo = Color.FromRgb(0, 120, 212);
        /// <summary>
        /// Questions share the information blue, so only the glyph tells them apart.
        /// </summary>
        private static readonly Color ColorPregunta = Color.FromRgb(0, 120, 212);

        private frmMensajes(Resultado resultado, string titulo, ModoBotones modo)
        {
            InitializeComponent();
            _resultado = resultado;

            // Errors outrank questions, questions outrank warnings, and anything else counts as
            // information.
            TipoMensaje tipo = TipoDominante(resultado);

            // Marcado para automatización.
            AutomationProperties.SetAutomationId(this, "dlgMensajes");
            // Exposes the dominant type's name to UI automation, next to the "dlgMensajes" id.
            AutomationProperties.SetHelpText(this, tipo.ToString());

            iconoFondo.Fill = new SolidColorBrush(ColorDe(tipo));
            iconoGlifo.Text = GlifoDe(tipo);
            lblTitulo.Text = titulo ?? TituloPorDefecto(tipo);
            // Lists only the types that are present, for example "2 errores  ·  1 aviso".
            lblSubtitulo.Text = Recuento(resultado);

            // Filas (los errores primero, que son lo que importa leer).
            lista.ItemsSource = resultado.Mensajes
                .OrderBy(m => OrdenDe(m.Tipo))
                .Select((m, i) => new Fila
                {
                    Mensaje = m,
                    Glifo = GlifoDe(m.Tipo),
                    Color = new SolidColorBrush(ColorDe(m.Tipo)),
                    Indice = i
                })
                .ToList();

            // Botones.
            if (modo == ModoBotones.SiNo)
            {
                btnSi.Content = "Sí";
                btnNo.Content = "No";
                // The visibility of No also decides whether Enter confirms in Window_KeyDown.
                btnNo.Visibility = Visibility.Visible;
                btnNo.Focus();                 // lo seguro por defecto es No
            }
            else
            {
                btnSi.Content = "Aceptar";
                // With No collapsed, Enter pressed outside a button acts as Aceptar.
                btnNo.Visibility = Visibility.Collapsed;
                btnSi.Focus();
            }
        }

        /// <summary>Muestra el diálogo y devuelve si se ha contestado "Sí".</summary>
        public static bool Mostrar(Resultado resultado, string titulo, ModoBotones modo, Window dueno)
        {
            frmMensajes wnd = new frmMensajes(resultado, titulo, modo);

            if (Tactil.EsTactil(dueno))
                Tactil.Aplica(wnd);

            // The dueno argument can be null, for example when Dialogos.Dueno finds no
            // Application, and then the window opens centred on screen.
            if (dueno != null && dueno.IsLoaded)
                wnd.Owner = dueno;
            else
                wnd.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // Blocks until one of the handlers calls Close.
            wnd.ShowDialog();

            // Registro de lo mostrado y de lo contestado.
            RegistroDialogos.Registrar(
                TipoDominante(resultado).ToString(),
                wnd.lblTitulo.Text,
                resultado.ToString(),
                modo == ModoBotones.SiNo
                    ? (wnd._respuesta ? "Si" : "No")
                    : "Aceptar");

            // Is true only when Sí or Aceptar was chosen by click or by Enter.
            return wnd._respuesta;
        }

        // -----------------------------------------------------------------
        // Estado del diálogo derivado del contenido
        // -----------------------------------------------------------------
        private static int OrdenDe(TipoMensaje tipo)
        {
            // The rank of each type sets the row order; LINQ OrderBy is stable, so messages of the
            // same type keep their order from the Resultado.
            switch (tipo)
            {
                case TipoMensaje.Error: return 0;
                case TipoMensaje.Aviso: return 1;
                case TipoMensaje.Pregunta: return 2;
                default: return 3;
            }
        }

        private static TipoMensaje TipoDominante(Resultado r)
        {
            // This order differs from OrdenDe: with one warning and one question, the header shows
            // the question icon while the list still shows the warning first.
            if (r.HayErrores) return TipoMensaje.Error;
            if (r.HayPreguntas) return TipoMensaje.Pregunta;
            if (r.HayAvisos) return TipoMensaje.Aviso;
            return TipoMensaje.Info;
        }

        private static Color ColorDe(TipoMensaje tipo)
        {
            switch (tipo)
            {
                case TipoMensaje.Error: return ColorError;
                case TipoMensaje.Aviso: return ColorAviso;
                case TipoMensaje.Pregunta: return ColorPregunta;
                default: return ColorInfo;
            }
        }

        // Códigos hex: el archivo se guarda en ANSI (no UTF-8) y un carácter literal acaba
        // saliendo como mojibake. Así no depende de la codificación del .cs.
        private static string GlifoDe(TipoMensaje tipo)
        {
            switch (tipo)
            {
                case TipoMensaje.Error: return "\u2715"; // ✕
                case TipoMensaje.Aviso: return "!";
                case TipoMensaje.Pregunta: return "?";
                default: return "i";
            }
        }

        private static string TituloPorDefecto(TipoMensaje tipo)
        {
            switch (tipo)
            {
                case TipoMensaje.Error: return "No se ha podido completar la operación";
                case TipoMensaje.Aviso: return "Atención";
                case TipoMensaje.Pregunta: return "¿Continuar?";
                default: return "Información";
            }
        }

        private static string Recuento(Resultado r)
        {
            List<string> partes = new List<string>();
            // Each type is counted separately, so a result with no messages yields an empty
            // subtitle.
            Cuenta(partes, r.Mensajes.Count(m => m.Tipo == TipoMensaje.Error), "error", "errores");
            Cuenta(partes, r.Mensajes.Count(m => m.Tipo == TipoMensaje.Aviso), "aviso", "avisos");
            Cuenta(partes, r.Mensajes.Count(m => m.Tipo == TipoMensaje.Pregunta), "pregunta", "preguntas");
            Cuenta(partes, r.Mensajes.Count(m => m.Tipo == TipoMensaje.Info), "información", "informaciones");
            return string.Join("  ·  ", partes);
        }

        private static void Cuenta(List<string> partes, int n, string singular, string plural)
        {
            // A count of zero adds nothing, so absent types leave no "0 ..." entry.
            if (n == 1) partes.Add("1 " + singular);
            else if (n > 1) partes.Add(n + " " + plural);
        }

        // -----------------------------------------------------------------
        // Eventos
        // -----------------------------------------------------------------
        private void BtnSi_Click(object sender, RoutedEventArgs e) { _respuesta = true; Close(); }
        private void BtnNo_Click(object sender, RoutedEventArgs e) { _respuesta = false; Close(); }

        private void BtnCopiar_Click(object sender, RoutedEventArgs e)
        {
            // Copies the same text that Mostrar writes to the log; clipboard failures are
            // swallowed and the dialog stays open.
            try { Clipboard.SetText(_resultado.ToString()); } catch { }
        }

        /// <summary>Va al objeto implicado. Cierra el diálogo y actúa tras el cierre.</summary>
        private void BtnIr_Click(object sender, RoutedEventArgs e)
        {
            // The row comes from the button's Tag; a click without a Fila, or on a message without
            // an IrA action, does nothing.
            if (!((sender as FrameworkElement)?.Tag is Fila fila) || fila.Mensaje?.IrA == null) return;

            // Going to the object counts as "No", so the caller does not take it as a
            // confirmation.
            _respuesta = false;
            Close();
            // The action is queued on the dispatcher rather than run inside the click handler, so
            // it runs after Close; any exception it throws is ignored.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                try { fila.Mensaje.IrA(); }
                catch { }
            }));
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape always answers "No". Enter confirms only when the focus is not on a button,
            // which handles Enter itself, and only in Aceptar mode, so in Sí/No mode Enter never
            // means "Sí".
            if (e.Key == Key.Escape) { _respuesta = false; Close(); e.Handled = true; }
            else if (e.Key == Key.Return && !(Keyboard.FocusedElement is Button) && btnNo.Visibility != Visibility.Visible)
            { _respuesta = true; Close(); e.Handled = true; }
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove requires the left button to be held down; the check and the empty catch
            // keep a failed drag from ending the dialog.
            if (e.ButtonState == MouseButtonState.Pressed)
                try { DragMove(); } catch { }
        }

        // -----------------------------------------------------------------
        /// <summary>
        /// Fila de la lista: el mensaje con su glifo y su color ya resueltos.
        /// </summary>
        public class Fila
        {
            /// <summary>
            /// Row view model; the message's fields are exposed as read-only properties so the list
            /// template can bind to them.
            /// </summary>
            public Mensaje Mensaje { get; set; }
            public string Glifo { get; set; }
            public Brush Color { get; set; }

            public string Texto { get { return Mensaje.Texto; } }
            public string Contexto { get { return Mensaje.Contexto; } }
            public string Detalle { get { return Mensaje.Detalle; } }

            public Visibility ContextoVisible
            {
                // Collapsed when the context is null or empty, so rows without context take no
                // space.
                get { return string.IsNullOrEmpty(Mensaje.Contexto) ? Visibility.Collapsed : Visibility.Visible; }
            }

            public Visibility DetalleVisible
            {
                get { return string.IsNullOrEmpty(Mensaje.Detalle) ? Visibility.Collapsed : Visibility.Visible; }
            }

            /// <summary>
            /// The go-to button shows only for messages that carry an IrA action, which matches the
            /// check in BtnIr_Click.
            /// </summary>
            public Visibility IrVisible { get { return Mensaje.IrA != null ? Visibility.Visible : Visibility.Collapsed; } }

            /// <summary>Posición en la presentación, para el identificador de automatización.</summary>
            public int Indice { get; set; }

            // Identificación para la automatización de pruebas.
            public string IdAutomatizacion { get { return "msg" + Indice; } }
            /// <summary>
            /// Gives tests the type of each row, alongside IdAutomatizacion ("msg0", "msg1", …)
            /// taken from its position after sorting.
            /// </summary>
            public string TipoAutomatizacion { get { return Mensaje.Tipo.ToString(); } }
        }
    }
}
