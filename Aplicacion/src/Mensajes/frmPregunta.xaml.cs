/*
 * Modal question dialog used in place of MessageBox, with up to three coloured buttons mapped to
 * Yes, No and Cancel. Mostrar builds the window, adjusts it for touch stations, sets the owner
 * when that owner is loaded, blocks in ShowDialog, then reads _respuesta and logs the text of the
 * chosen button. Each button's Click stores its result and closes the window; Escape or the X
 * leave _respuestaAlSalir, which the constructor picks from the options that exist.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Pregunta visual ao usuario: título, pregunta e un máximo de tres respostas.
    /// É modal e bloquea o fío actual mentres está aberta. A resposta obtense polo
    /// retorno establecido ao pulsar un botón.
    /// </summary>
    public partial class frmPregunta : Window
    {
        private MessageBoxResult _respuesta;
        private readonly MessageBoxResult _respuestaAlSalir; // cancelar, ou non, ao pechar sen facer nada

        private frmPregunta(string titulo, string texto, OpcionPregunta si, OpcionPregunta no,
                            OpcionPregunta cancelar, IconoPregunta icono)
        {
            InitializeComponent();

            // An absent title falls back to "Pregunta".
            lblTitulo.Text = titulo ?? "Pregunta";
            lblTexto.Text = texto ?? string.Empty;
            PonerIcono(icono);

            AutomationProperties.SetAutomationId(this, "dlgPregunta");
            // The icon name goes into the automation help text.
            AutomationProperties.SetHelpText(this, icono.ToString());

            // The call order sets the left-to-right order Yes, No, Cancel; a missing option gives
            // a null button.
            Button btnSi = AnadirBoton(si, MessageBoxResult.Yes);
            Button btnNo = AnadirBoton(no, MessageBoxResult.No);
            Button btnCancel = AnadirBoton(cancelar, MessageBoxResult.Cancel);

            // si non hai cancelar, Escape e pechar coa X equivalen a "non"
            _respuestaAlSalir = cancelar != null ? MessageBoxResult.Cancel : no != null ? MessageBoxResult.No : MessageBoxResult.None;
            // Closing with the X keeps this value. Example: with only si and no, it is No; with
            // only si, it is None.
            _respuesta = _respuestaAlSalir;

            // An explicit PorDefecto wins, checked in the order Yes, No, Cancel; without one,
            // focus falls to Cancel, then No, then Yes. Example: si and no, neither marked, put
            // the focus on No.
            Button inicial = si?.PorDefecto == true ? btnSi : no?.PorDefecto == true ? btnNo : cancelar?.PorDefecto == true ? btnCancel : null;
            inicial = inicial ?? btnCancel ?? btnNo ?? btnSi;
            // Focus is set on Loaded, once the buttons sit in a shown window.
            Loaded += (s, e) => inicial?.Focus();
        }

        internal static MessageBoxResult Mostrar(string titulo, string texto, OpcionPregunta si, OpcionPregunta no,
                                                 OpcionPregunta cancelar, IconoPregunta icono, Window dueno)
        {
            frmPregunta ventana = new frmPregunta(titulo, texto, si, no, cancelar, icono);

            // posto táctil: axústase a caixa
            if (Tactil.EsTactil(dueno))
            {
                Tactil.Aplica(ventana);
            }
            // The pattern also rejects a null owner; an owner that isn't loaded yet is not used,
            // and the box centres on the screen instead.
            if (dueno is Window d && d.IsLoaded)
            {
                ventana.Owner = d;
            }
            else
            {
                ventana.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            ventana.ShowDialog(); // bloquea o fío chamador, como facía MessageBox
            // Read after ShowDialog returns; the closed window's field still holds the answer.
            MessageBoxResult respuesta = ventana._respuesta;

            // rexistro do diálogo no log ao pechalo, coa resposta elixida
            OpcionPregunta elegida = respuesta == MessageBoxResult.Yes ? si : respuesta == MessageBoxResult.No ? no : respuesta == MessageBoxResult.Cancel ? cancelar : null;
            // The logged title is the one shown, default included; with no matching button the
            // answer is the enum name, for example "None".
            RegistroDialogos.Registrar("Pregunta(" + icono.ToString() + ")", ventana.lblTitulo.Text, texto, elegida?.Texto ?? respuesta.ToString());
            return respuesta;
        }

        /// <summary>Crea o botón dunha opción e engádeo ao panel; null se non hai opción.</summary>
        private Button AnadirBoton(OpcionPregunta opcion, MessageBoxResult respuesta)
        {
            // An option with empty text gets no button, yet _respuestaAlSalir was chosen from
            // non-null options, so a no with empty text still makes Escape return No.
            if (opcion == null || string.IsNullOrEmpty(opcion.Texto))
            {
                return null;
            }
            Button boton = new Button
            {
                Content = opcion.Texto,
                Style = (Style)FindResource("PR_Boton"),
                ToolTip = string.IsNullOrEmpty(opcion.Ayuda) ? null : opcion.Ayuda
            };
            // identificación estable do botón (sen traducir)
            AutomationProperties.SetAutomationId(boton, "btnOpcion_" + (respuesta == MessageBoxResult.Yes ? 1 : respuesta == MessageBoxResult.No ? 2 : 3));
            // The automation name carries the visible, possibly translated text, unlike the fixed
            // id.
            AutomationProperties.SetName(boton, opcion.Texto);
            PonerColor(boton, opcion.Color);
            // Each closure captures its own result value.
            boton.Click += (s, e) => { _respuesta = respuesta; Close(); };
            if (panelBotones.Children.Count == 0)
            {
                // Only the first button in the panel loses the style's margin.
                boton.Margin = new Thickness(0); // o primeiro vai sen a marxe do estilo
            }
            panelBotones.Children.Add(boton);
            return boton;
        }

        private static void PonerColor(Button boton, ColorOpcion color)
        {
            // Grey gets a light background, dark text and a grey border; every other colour is
            // solid with white text.
            if (color == ColorOpcion.Gris)
            {
                boton.Background = Pincel(243, 244, 246);
                boton.Foreground = Pincel(31, 35, 40);
                boton.BorderBrush = Pincel(209, 213, 219);
            }
            else
            {
                Color c = ColorDe(color);
                boton.Background = new SolidColorBrush(c);
                boton.BorderBrush = new SolidColorBrush(c);
                boton.Foreground = Brushes.White;
            }
        }

        private static Color ColorDe(ColorOpcion color)
        {
            switch (color)
            {
                case ColorOpcion.Verde: return Color.FromRgb(16, 124, 65);
                case ColorOpcion.Rojo: return Color.FromRgb(209, 52, 56);
                case ColorOpcion.Naranja: return Color.FromRgb(202, 80, 16);
                // The default covers Azul and any other value not listed.
                default: return Color.FromRgb(0, 120, 212);
            }
        }

        private void PonerIcono(IconoPregunta icono)
        {
            switch (icono)
            {
                case IconoPregunta.Aviso:
                    iconoFondo.Fill = Pincel(179, 120, 0); iconoGlifo.Text = "!"; break;
                case IconoPregunta.Peligro:
                    iconoFondo.Fill = Pincel(209, 52, 56); iconoGlifo.Text = "!"; break;
                case IconoPregunta.Info:
                    iconoFondo.Fill = Pincel(0, 120, 212); iconoGlifo.Text = "i"; break;
                default:
                    // The default covers the question icon and any unlisted value: blue with "?".
                    iconoFondo.Fill = Pincel(0, 120, 212); iconoGlifo.Text = "?"; break;
            }
        }

        private static SolidColorBrush Pincel(byte r, byte g, byte b)
        {
            return new SolidColorBrush(Color.FromRgb(r, g, b));
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape ends the same way as the X.
                _respuesta = _respuestaAlSalir;
                Close();
                e.Handled = true;
            }
        }

        // Arrastrar desde o fondo (os botóns gardan o clic para si).
        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                // DragMove throws when the left button isn't down; the state check and the catch
                // keep a missed press harmless.
                try { DragMove(); } catch { }
            }
        }
    }
}
