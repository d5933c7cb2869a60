using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Muestra si el formulario está en blanco y listo para capturar ("NUEVO") o si
    /// está cargado un documento ya guardado ("MODIFICANDO", con su serie y número,
    /// y el usuario y la fecha de creación cuando vienen informados).
    /// </summary>
    public partial class UCEstadoDocumento : UserControl
    {
        private static readonly Brush FondoNuevo = Pincel("#E6F4EA");
        private static readonly Brush BordeNuevo = Pincel("#34A853");
        private static readonly Brush TextoColorNuevo = Pincel("#1E7B34");

        private static readonly Brush FondoGuardado = Pincel("#FFF1DD");
        private static readonly Brush BordeGuardado = Pincel("#F09A2A");
        private static readonly Brush TextoColorGuardado = Pincel("#A85800");

        /// <summary>Texto del estado cuando el formulario está en blanco.</summary>
        public const string TextoNuevo = "NUEVO";

        public UCEstadoDocumento()
        {
            InitializeComponent();
        }

        /// <summary>Formulario en blanco, listo para capturar un documento nuevo.</summary>
        public void MuestraNuevo()
        {
            Pinta(TextoNuevo, FondoNuevo, BordeNuevo, TextoColorNuevo);
        }

        /// <summary>
        /// Formulario con el documento cargado: se muestra su identificación (serie y
        /// número) más el creador y la fecha si el documento los trae informados.
        /// </summary>
        public void MuestraGuardado(string serie, long numero, string usuarioCreacion, DateTime? fechaCreacion)
        {
            Pinta(TextoGuardado(serie, numero, usuarioCreacion, fechaCreacion),
                  FondoGuardado, BordeGuardado, TextoColorGuardado);
        }

        /// <summary>
        /// Oculta el control.
        /// </summary>
        public void Oculta()
        {
            txtEstadoDocumento.Text = string.Empty;
            this.ToolTip = null;
            this.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Compone el texto del estado "modificando", con el creador y la fecha de
        /// creación del documento cuando vienen informados.
        /// </summary>
        public static string TextoGuardado(string serie, long numero, string usuarioCreacion, DateTime? fechaCreacion)
        {
            // A null series is formatted as empty, giving "MODIFICANDO -15".
            string texto = string.Format("MODIFICANDO {0}-{1}", serie, numero);

            bool hayCreador = !string.IsNullOrWhiteSpace(usuarioCreacion);
            // With neither creator nor date, only the series and number are shown, for example
            // "MODIFICANDO A-15".
            if (!hayCreador && !fechaCreacion.HasValue)
            {
                return texto;
            }

            // The " · creado" suffix is added once, then followed by either part or both.
            texto += " · creado";
            if (hayCreador)
            {
                texto += " por " + usuarioCreacion.Trim();
            }
            if (fechaCreacion.HasValue)
            {
                // With the invariant culture, "/" and ":" stay literal whatever the user's culture
                // is, for example "05/03/2024 14:07".
                texto += " el " + fechaCreacion.Value.ToString("dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
            }

            return texto;
        }

        private void Pinta(string texto, Brush fondo, Brush borde, Brush color)
        {
            txtEstadoDocumento.Text = texto;
            txtEstadoDocumento.Foreground = color;
            bdEstado.Background = fondo;
            bdEstado.BorderBrush = borde;
            // The tooltip always matches the shown text, and Oculta clears both of them.
            this.ToolTip = texto;
            // Every call makes the control visible again, so it undoes a previous Oculta.
            this.Visibility = Visibility.Visible;
        }

        private static Brush Pincel(string color)
        {
            var pincel = new SolidColorBrush((Color)ColorConverter.ConvertFromString(color));
            // Frozen brushes can be shared by every instance of the control and used from any
            // thread. An unfrozen static brush would stay tied to the thread that first created
            // it.
            pincel.Freeze();
            return pincel;
        }
    }
}
