using Globales;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Panel de mensajes (validaciones, errores de proceso, resultados...) para mostrar a los usuarios.
    /// Ofrece copiar todo (o solo la selección con Ctrl+C) y enviar el listado al bloc de notas
    /// para poder enviarlo por correo o guardarlo.
    /// 
    /// UTILIZACIÓN:
    ///   &lt;controles:UCPanelMensajes Titulo="Errores" ItemsSource="{Binding Errores}"
    ///        EsError="True" RutaTexto="Descripcion"/&gt;
    ///   &lt;controles:UCPanelMensajes Titulo="Avisos" ItemsSource="{Binding Avisos}"/&gt;
    /// 
    /// El panel se oculta solo cuando no tiene mensajes, así que NO "engorda" las pantallas
    /// cuando todo va bien. En lugar de añadir un StackPanel por cada sitio, basta con añadirlo
    /// una vez por apartado y enlazar su colección.
    /// </summary>
    public partial class UCPanelMensajes : UserControl
    {
        // Temporizador para quitar el aviso de "Copiado"
        private System.Windows.Threading.DispatcherTimer _timerAvisoCopiado;

        public UCPanelMensajes()
        {
            // InitializeComponent must run first because it creates lstMensajes. The handler
            // hooked just below keeps HayMensajes in step with Items, which mirrors ItemsSource,
            // so the panel shows and hides itself as the bound collection changes.
            InitializeComponent();

            // La propiedad HayMensajes se mantiene al día con los cambios de la colección.
            ((INotifyCollectionChanged)lstMensajes.Items).CollectionChanged += (s, e) => ActualizaHayMensajes();
        }

        /// <summary>Colección interna del panel (por si se enlaza directamente en XAML).</summary>
        public ItemCollection Items { get { return lstMensajes.Items; } }

        /// <summary>Indica si el panel tiene mensajes que mostrar (de solo lectura).</summary>
        public bool HasItems { get { return lstMensajes.HasItems; } }

        #region Dependency Properties

        public static readonly DependencyProperty TituloProperty =
            DependencyProperty.Register("Titulo", typeof(string), typeof(UCPanelMensajes),
                                        new PropertyMetadata(""));

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(UCPanelMensajes),
                                        new PropertyMetadata(null));

        public static readonly DependencyProperty EsErrorProperty =
            DependencyProperty.Register("EsError", typeof(bool), typeof(UCPanelMensajes),
                                        new PropertyMetadata(false, OnEsErrorChanged));

        /// <summary>Nombre de la propiedad que se muestra cuando los mensajes son objetos.
        /// Si no se indica, se usa el texto que devuelve ToString() de cada objeto.</summary>
        public static readonly DependencyProperty RutaTextoProperty =
            DependencyProperty.Register("RutaTexto", typeof(string), typeof(UCPanelMensajes),
                                        new PropertyMetadata(null, OnRutaTextoChanged));

        /// <summary>Nombre base del fichero que se abre en el bloc de notas (sin fecha ni extensión).</summary>
        public static readonly DependencyProperty NombreFicheroProperty =
            DependencyProperty.Register("NombreFichero", typeof(string), typeof(UCPanelMensajes),
                                        new PropertyMetadata("Mensajes"));

        /// <summary>Muestra (o no) el botón de copiar al portapapeles.</summary>
        public static readonly DependencyProperty MostrarCopiarProperty =
            DependencyProperty.Register("MostrarCopiar", typeof(bool), typeof(UCPanelMensajes),
                                        new PropertyMetadata(true));

        /// <summary>Muestra (o no) el botón de enviar al bloc de notas.</summary>
        public static readonly DependencyProperty MostrarNotepadProperty =
            DependencyProperty.Register("MostrarNotepad", typeof(bool), typeof(UCPanelMensajes),
                                        new PropertyMetadata(true));

        public static readonly DependencyProperty ColorCabeceraProperty =
            DependencyProperty.Register("ColorCabecera", typeof(Brush), typeof(UCPanelMensajes),
                                        new PropertyMetadata(new SolidColorBrush(Color.FromRgb(243, 244, 246))));

        public static readonly DependencyProperty ColorTextoProperty =
            DependencyProperty.Register("ColorTexto", typeof(Brush), typeof(UCPanelMensajes),
                                        new PropertyMetadata(Brushes.Black));

        /// <summary>
        /// The key stays private so that only ActualizaHayMensajes can change the value; outside
        /// code can read and bind to it but not set it.
        /// </summary>
        private static readonly DependencyPropertyKey HayMensajesKey =
            DependencyProperty.RegisterReadOnly("HayMensajes", typeof(bool), typeof(UCPanelMensajes),
                                                new PropertyMetadata(false));

        public static readonly DependencyProperty HayMensajesProperty = HayMensajesKey.DependencyProperty;

        #endregion

        #region Propiedades enlazables

        public string Titulo
        {
            get { return (string)GetValue(TituloProperty); }
            set { SetValue(TituloProperty, value); }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public bool EsError
        {
            get { return (bool)GetValue(EsErrorProperty); }
            set { SetValue(EsErrorProperty, value); }
        }

        public string RutaTexto
        {
            get { return (string)GetValue(RutaTextoProperty); }
            set { SetValue(RutaTextoProperty, value); }
        }

        public string NombreFichero
        {
            get { return (string)GetValue(NombreFicheroProperty); }
            set { SetValue(NombreFicheroProperty, value); }
        }

        public bool MostrarCopiar
        {
            get { return (bool)GetValue(MostrarCopiarProperty); }
            set { SetValue(MostrarCopiarProperty, value); }
        }

        public bool MostrarNotepad
        {
            get { return (bool)GetValue(MostrarNotepadProperty); }
            set { SetValue(MostrarNotepadProperty, value); }
        }

        public Brush ColorCabecera
        {
            get { return (Brush)GetValue(ColorCabeceraProperty); }
            set { SetValue(ColorCabeceraProperty, value); }
        }

        public Brush ColorTexto
        {
            get { return (Brush)GetValue(ColorTextoProperty); }
            set { SetValue(ColorTextoProperty, value); }
        }

        /// <summary>De solo lectura; se usa en el XAML para ocultar el panel cuando no hay mensajes.</summary>
        public bool HayMensajes
        {
            get { return (bool)GetValue(HayMensajesProperty); }
            private set { SetValue(HayMensajesKey, value); }
        }

        #endregion

        #region Propiedades dependientes

        private void ActualizaHayMensajes()
        {
            // The Border in the XAML binds its visibility to this value. False collapses the whole
            // panel, header buttons included.
            HayMensajes = lstMensajes.HasItems;
        }

        private static void OnEsErrorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UCPanelMensajes panel = (UCPanelMensajes)d;

            // Setting EsError overwrites ColorCabecera and ColorTexto. A custom colour set before
            // EsError is lost, so custom colours have to be set after it.
            if ((bool)e.NewValue)
            {
                // Paleta roja suave
                panel.ColorCabecera = new SolidColorBrush(Color.FromRgb(253, 237, 237));
                panel.ColorTexto = new SolidColorBrush(Color.FromRgb(183, 28, 28));
            }
            else
            {
                // These values repeat the registered defaults of ColorCabecera and ColorTexto, so
                // going back to false restores the default look. Change both places together.
                panel.ColorCabecera = new SolidColorBrush(Color.FromRgb(243, 244, 246));
                panel.ColorTexto = Brushes.Black;
            }
        }

        private static void OnRutaTextoChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UCPanelMensajes panel = (UCPanelMensajes)d;
            string ruta = e.NewValue as string;

            if (string.IsNullOrWhiteSpace(ruta))
            {
                return;
            }

            // Se crea la plantilla del elemento en tiempo de ejecución (enlazada a la
            // propiedad indicada) para no obligar a nadie a definir ninguna plantilla.
            FrameworkElementFactory textoElemento = new FrameworkElementFactory(typeof(TextBlock));
            // The binding path comes from RutaTexto, so a nested path such as "A.B" displays.
            // TextoDelItem, however, reads only a single property by that exact name.
            textoElemento.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding(ruta));
            textoElemento.SetValue(TextBlock.TextWrappingProperty, TextWrapping.Wrap);
            // Item text colour is bound to the ancestor panel's ColorTexto rather than copied, so
            // switching EsError later recolours items that are already shown.
            textoElemento.SetBinding(TextBlock.ForegroundProperty, new System.Windows.Data.Binding("ColorTexto")
            {
                RelativeSource = new System.Windows.Data.RelativeSource(
                                     System.Windows.Data.RelativeSourceMode.FindAncestor,
                                     typeof(UCPanelMensajes), 1)
            });

            // This replaces any ItemTemplate already set on the list. Clearing RutaTexto or
            // setting it to blanks returns early above, so the last generated template stays in
            // place, while TextoDelItem falls back to ToString() for copying.
            panel.lstMensajes.ItemTemplate = new DataTemplate { VisualTree = textoElemento };
        }

        #endregion

        #region Cabecera y menú contextual

        private void btnCopiar_Click(object sender, RoutedEventArgs e)
        {
            CopiaAlPortapapeles(TextoDeLosMensajes());
            AvisaDeQueSeHaCopiado();
        }

        private void miCopiarSeleccion_Click(object sender, RoutedEventArgs e)
        {
            CopiarSeleccion();
        }

        private void lstMensajes_KeyDown(object sender, KeyEventArgs e)
        {
            // The mask test also matches Ctrl+Shift+C and similar combinations. Marking the event
            // handled keeps the ListBox's own key handling from seeing it.
            if (e.Key == Key.C && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                CopiarSeleccion();
                e.Handled = true;
            }
        }

        /// <summary>
        /// With nothing selected, the whole list is copied, so Ctrl+C on an unselected list still
        /// produces something.
        /// </summary>
        private void CopiarSeleccion()
        {
            // Si no hay nada seleccionado, se copia todo (más cómodo que no copiar nada).
            string texto = (lstMensajes.SelectedItems.Count > 0)
                            ? string.Join(Environment.NewLine, lstMensajes.SelectedItems.Cast<object>().Select(TextoDelItem))
                            : TextoDeLosMensajes();

            // A locked clipboard is silently ignored, so the "Copiado" notice that follows can
            // appear even when nothing was copied.
            CopiaAlPortapapeles(texto);
            AvisaDeQueSeHaCopiado();
        }

        #endregion

        #region Bloc de notas

        /// <summary>
        /// Toma el listado de mensajes, lo copia al portapapeles y lo abre en el bloc de notas
        /// para poder verlo, revisarlo y enviarlo por correo si se quiere.
        /// </summary>
        private void btnNotepad_Click(object sender, RoutedEventArgs e)
        {
            string texto = TextoDeLosMensajes();

            // An empty list writes no file, opens nothing and shows no message.
            if (string.IsNullOrEmpty(texto))
            {
                return;
            }

            // Se copia también al portapapeles, por si el bloc de notas no se pudiera abrir.
            CopiaAlPortapapeles(texto);

            // Se guarda en la carpeta de documentos de ESTE usuario (es donde se escribe seguro
            // aunque la aplicación no tenga permisos sobre la carpeta de instalación).
            string nombreBase = string.IsNullOrWhiteSpace(NombreFichero) ? "Mensajes" : NombreFichero;
            string rutaFichero = null;

            try
            {
                // The name is the base name, then the local time to the second, then ".txt", for
                // example "Mensajes_yyyy_MM_dd_HH_mm_ss.txt" filled with the current values. Two
                // exports within the same second overwrite each other.
                rutaFichero = System.IO.Path.Combine(
                                  Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                                  string.Format("{0}_{1:yyyy_MM_dd_HH_mm_ss}.txt", nombreBase, DateTime.Now));

                System.IO.File.WriteAllText(rutaFichero, texto, System.Text.Encoding.UTF8);
            }
            catch
            {
                // Si no se puede escribir en Documentos, se prueba en la carpeta temporal.
                try
                {
                    // DateTime.Now is read again here, so the temporary file can carry a time one
                    // second later than the failed attempt.
                    rutaFichero = System.IO.Path.Combine(
                                      System.IO.Path.GetTempPath(),
                                      string.Format("{0}_{1:yyyy_MM_dd_HH_mm_ss}.txt", nombreBase, DateTime.Now));

                    System.IO.File.WriteAllText(rutaFichero, texto, System.Text.Encoding.UTF8);
                }
                catch
                {
                    // A null path means nothing was saved. Both the opening step and the message
                    // below depend on this.
                    rutaFichero = null;
                }
            }

            bool blocDeNotasAbierto = false;

            if (rutaFichero != null)
            {
                // The path is wrapped in quotes so that folders with spaces reach Notepad as a
                // single argument.
                try
                {
                    // Primero con el bloc de notas directamente
                    System.Diagnostics.Process.Start("notepad.exe", "\"" + rutaFichero + "\"");
                    blocDeNotasAbierto = true;
                }
                catch
                {
                    // Si no está el bloc de notas, con el programa predeterminado de texto
                    try
                    {
                        // The second attempt hands the .txt file to the shell, which opens
                        // whatever program is associated with text files.
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                        {
                            FileName = rutaFichero,
                            UseShellExecute = true
                        });
                        blocDeNotasAbierto = true;
                    }
                    catch
                    {
                        blocDeNotasAbierto = false;
                    }
                }
            }

            // This message appears only when no editor started. It reports the saved path when
            // there is one, otherwise just the clipboard copy.
            if (!blocDeNotasAbierto)
            {
                // Última opción: avisar de que el listado está copiado (donde lo necesite, p.ej. en un correo)
                MessageBox.Show(rutaFichero != null
                    ? "No se ha podido abrir el bloc de notas, pero el listado se ha copiado al portapapeles " +
                      "(puede pegarlo con Ctrl+V) y se ha guardado en:\n\n" + rutaFichero
                    : "No se ha podido guardar el fichero, pero el listado se ha copiado al portapapeles. " +
                      "Puede pegarlo con Ctrl+V donde lo necesite.",
                    Titulo, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        #endregion

        #region Ayudas

        /// <summary>Texto de un item concreto, usando la ruta indicada o el ToString().</summary>
        private string TextoDelItem(object item)
        {
            // A null item still gives an empty line, so the lines stay aligned with the list
            // positions.
            if (item == null)
            {
                return "";
            }

            if (string.IsNullOrWhiteSpace(RutaTexto))
            {
                return item.ToString();
            }

            // Only a public property named exactly RutaTexto is read. If the item has no such
            // property, or it returns null, the item copies as an empty line, so the line count
            // still matches the list.
            System.Reflection.PropertyInfo propiedad = item.GetType().GetProperty(RutaTexto);
            object valor = (propiedad != null) ? propiedad.GetValue(item, null) : null;

            return (valor != null) ? valor.ToString() : "";
        }

        /// <summary>Listado completo, un mensaje por línea, en el mismo orden en el que se muestran.</summary>
        private string TextoDeLosMensajes()
        {
            // An empty list gives an empty string, which CopiaAlPortapapeles and btnNotepad_Click
            // both treat as "do nothing".
            if (lstMensajes.HasItems == false)
            {
                return "";
            }

            // Items are joined with the platform line break and no trailing one, so three messages
            // give two line breaks.
            return string.Join(Environment.NewLine,
                               lstMensajes.Items.Cast<object>().Select(TextoDelItem));
        }

        private void CopiaAlPortapapeles(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return;
            }

            try
            {
                // Clipboard.SetText (no SetDataObject) para que se quede realmente
                // en el portapapeles al pegarlo en otra aplicación.
                Clipboard.SetText(texto);
            }
            catch
            {
                // El portapapeles puede estar bloqueado por otra aplicación: no se fuerza.
            }
        }

        private void AvisaDeQueSeHaCopiado()
        {
            // The header button's label changes whatever started the copy: the button, the context
            // menu or Ctrl+C. If MostrarCopiar is false, the label is simply not seen.
            txtBotonCopiar.Text = "Copiado";

            // The timer is created once per panel, so only a single Tick handler is ever attached.
            if (_timerAvisoCopiado == null)
            {
                _timerAvisoCopiado = new System.Windows.Threading.DispatcherTimer
                {
                    Interval = TimeSpan.FromMilliseconds(1500)
                };

                _timerAvisoCopiado.Tick += (s, e) =>
                {
                    // Stopping inside Tick makes the label reset run only once per copy.
                    _timerAvisoCopiado.Stop();
                    txtBotonCopiar.Text = "Copiar";
                };
            }

            // Stopping and starting again restarts the 1.5 s countdown. Repeated copies keep
            // "Copiado" on screen until 1.5 s after the last one.
            _timerAvisoCopiado.Stop();
            _timerAvisoCopiado.Start();
        }

        #endregion
    }
}
