using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using BelteFen;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Aviso configurable de una fecha (Entrada, Salida, Desde...).
    ///
    /// Si esta sin informar o fuera de periodo, junto a la fecha aparece un "!"
    /// con el mensaje de aviso. La regla se guarda y, activada, avisa en cualquier
    /// momento y en cualquier modulo que contenga la fecha.
    ///
    /// Cada fecha queda identificada por su NombreControl, que es con el que se
    /// leen y se guardan sus reglas.
    /// </summary>
    public partial class UCFechaAviso
    {
        #region DependencyProperties

        /// <summary>
        /// Nombre con el que se identifica la fecha en las reglas de aviso. Por ejemplo, "DTEFechaEntrada".
        ///
        /// Si se deja vacio, no se muestra el boton para configurarla, no se lee su regla
        /// ni se vigilan sus avisos.
        /// </summary>
        public string NombreControl { get => (string)GetValue(NombreControlProperty); set => SetValue(NombreControlProperty, value); }
        public static readonly DependencyProperty NombreControlProperty = DependencyProperty.Register(nameof(NombreControl), typeof(string), typeof(UCFechaAviso));

        /// <summary>
        /// Fecha que se muestra y se vigila. Admite enlace a doble sentido.
        /// </summary>
        public DateTime? Fecha { get => (DateTime?)GetValue(FechaProperty); set => SetValue(FechaProperty, value); }
        /// <summary>
        /// Every change of Fecha, including changes made before Loaded, re-evaluates against
        /// whatever rule is loaded at that moment.
        /// </summary>
        public static readonly DependencyProperty FechaProperty = DependencyProperty.Register(nameof(Fecha), typeof(DateTime?), typeof(UCFechaAviso),
            new PropertyMetadata(null, (d, e) => ((UCFechaAviso)d).Evaluar()));

        /// <summary>
        /// true si la fecha lleva ademas hora. Por ejemplo, "dd/mm/aaaa hh:mm:ss".
        /// </summary>
        public bool MostrarHora { get => (bool)GetValue(MostrarHoraProperty); set => SetValue(MostrarHoraProperty, value); }
        public static readonly DependencyProperty MostrarHoraProperty = DependencyProperty.Register(nameof(MostrarHora), typeof(bool), typeof(UCFechaAviso),
            new PropertyMetadata(false, (d, e) => ((UCFechaAviso)d).dteFecha.Mask = (bool)e.NewValue ? "{date} {time}" : "{date}"));

        /// <summary>
        /// Donde se pinta el icono de aviso, a la izquierda o a la derecha del campo.
        /// </summary>
        public PosicionAvisoFecha PosicionAviso { get => (PosicionAvisoFecha)GetValue(PosicionAvisoProperty); set => SetValue(PosicionAvisoProperty, value); }
        /// <summary>
        /// Only re-arranges the icon. ArrangeOverride reads PosicionAviso each time, so nothing
        /// else needs updating. Before the adorner exists there is nothing to move.
        /// </summary>
        public static readonly DependencyProperty PosicionAvisoProperty = DependencyProperty.Register(nameof(PosicionAviso), typeof(PosicionAvisoFecha), typeof(UCFechaAviso),
            new PropertyMetadata(PosicionAvisoFecha.Izquierda, (d, e) => ((UCFechaAviso)d)._adorner?.InvalidateArrange()));

        /// <summary>
        /// Mensaje de la fecha en el momento de evaluarla, o null si esta en regla.
        /// </summary>
        public string MensajeAviso { get; private set; }

        /// <summary>Se lanza cuando cambia la fecha.</summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Se lanza cuando se cierra el calendario. Para que, tras elegir dia, el foco
        /// salte al siguiente campo.
        /// </summary>
        public event EventHandler CalendarioCerrado;

        private void dteFecha_DropDownClosed (object sender, EventArgs e)
            => CalendarioCerrado?.Invoke (this, EventArgs.Empty);

        #endregion

        #region campos fijos

        // Pinceles congelados, para no crear uno por cada control ni por cada evaluacion.
        private static readonly Brush ColorAviso = Congelado (Color.FromRgb (0xE0, 0x9A, 0x10));
        private static readonly Brush ColorBotonConRegla = Congelado (Color.FromRgb (0x2F, 0x55, 0x97));

        /// <summary>
        /// Regla de aviso de esta fecha, o null si no tiene.
        /// </summary>
        private Controles_avisoDto _regla;

        private AvisoFechaAdorner _adorner;

        /// <summary>
        /// Cuando se cierra el popup de configuracion.
        ///
        /// El popup se cierra al hacer clic en el propio boton ("StaysOpen=False"), y el
        /// clic vuelve a abrirlo. Se descarta el segundo click.
        /// </summary>
        private DateTime _popupCerradoEn = DateTime.MinValue;

        #endregion

        #region Eventos

        public UCFechaAviso () => InitializeComponent ();

        /// <summary>
        /// Da el foco al campo de la fecha. Delega en el XamDateTimeInput interno.
        /// </summary>
        public void SetFocus () => dteFecha.Focus ();

        /// <summary>
        /// Completa el nombre de cada fecha con el del control que la contiene.
        ///
        /// Asi todas las fechas de una ventana, por ejemplo "DTEFechaEntrada", quedan
        /// identificadas como "DTEFechaEntrada.NombreVentana" y sus reglas no se mezclan.
        ///
        /// Llamar despues de InitializeComponent.
        /// </summary>
        public static void EspecializaNombres (DependencyObject raiz, string sufijo)
        {
            // Each call appends the suffix again, so calling twice gives "DTEFechaEntrada.X.X".
            // Loaded reads the rule by NombreControl, so this must run before the controls load.
            // Empty names stay empty.
            foreach (var aviso in Descendientes (raiz).OfType<UCFechaAviso> ())
                if (!string.IsNullOrEmpty (aviso.NombreControl))
                    aviso.NombreControl = $"{aviso.NombreControl}.{sufijo}";
        }

        /// <summary>
        /// Todos los descendientes en el arbol logico.
        /// </summary>
        private static IEnumerable<DependencyObject> Descendientes (DependencyObject raiz)
        {
            // Walks only the logical tree. Date fields that exist only inside templates are not
            // reached. Non-DependencyObject children such as strings are skipped.
            foreach (var hijo in LogicalTreeHelper.GetChildren (raiz).OfType<DependencyObject> ())
            {
                yield return hijo;
                foreach (var capa in Descendientes (hijo))
                    yield return capa;
            }
        }

        private async void UCFAviso_Loaded (object sender, RoutedEventArgs e)
        {
            // En diseno no hay conexion a BD.
            if (DesignerProperties.GetIsInDesignMode (this)) return;

            // El adorner va encima del campo, se coloca solo la primera vez.
            ColocaAdorner ();

            // Sin nombre o sin conexion no se consulta la regla.
            if (string.IsNullOrEmpty (NombreControl) || OAS.Uow == null)
            {
                // With no rule lookup, Evaluar is not called here, and MensajeAviso keeps whatever
                // the Fecha callback left.
                MuestraBoton ();
                return;
            }

            try
            {
                var reglas = await ReglasAvisoFecha.ObtenerAsync ();
                // A name with no entry leaves _regla null, so the date has no warning.
                reglas.TryGetValue (NombreControl, out _regla);
            }
            catch (Exception)
            {
                // Si la consulta falla la fecha se queda sin aviso, no impide trabajar.
                _regla = null;
            }

            // MuestraBoton needs the loaded rule to pick the colour and tooltip, and Evaluar needs
            // it for the message.
            MuestraBoton ();
            Evaluar ();
        }

        private void UCFAviso_Unloaded (object sender, RoutedEventArgs e)
        {
            // Se quita el adorner de la AdornerLayer del campo.
            if (_adorner != null)
            {
                AdornerLayer.GetAdornerLayer (dteFecha)?.Remove (_adorner);
                // Clearing the field lets the next Loaded create and add a fresh adorner.
                _adorner = null;
            }
        }
        
        /// <summary>
        /// Recoloca el icono cuando el indicador aparece o desaparece.
        /// </summary>
        private void UCFAviso_IsVisibleChanged (object sender, DependencyPropertyChangedEventArgs e) => ActualizaIndicador ();

        /// <summary>
        /// Crea y coloca el adorner encima del campo.
        /// </summary>
        private void ColocaAdorner ()
        {
            if (_adorner != null) return;

            var capa = AdornerLayer.GetAdornerLayer (dteFecha);
            // Without an AdornerLayer above the field no icon is drawn. The border colour and
            // tooltip still show the warning.
            if (capa == null) return;

            _adorner = new AvisoFechaAdorner (dteFecha, this);
            capa.Add (_adorner);
            ActualizaIndicador ();
        }

        /// <summary>
        /// Muestra el boton de configuracion solo a los supervisores y administradores,
        /// y solo si la fecha tiene nombre.
        /// </summary>
        private void MuestraBoton ()
        {
            bool puede = !string.IsNullOrEmpty (NombreControl)
                      && OAS.Usuari != null
                      && (OAS.Usuari.Supervisor || OAS.Usuari.Administrador);

            btnOpciones.Visibility = puede ? Visibility.Visible : Visibility.Collapsed;
            // 22 leaves room for the 20-wide button plus its 1 left margin, with 1 to spare.
            dteFecha.Padding = new Thickness (puede ? 22 : 3, 1, 0, 0);

            // El boton se pinta de color distinto si tiene una regla configurada, para que
            // se vea de un vistazo que esa fecha no es la de serie.
            if (ReglasAvisoFecha.EstaActiva (_regla))
            {
                btnOpciones.Foreground = ColorBotonConRegla;
                btnOpciones.ToolTip = "Aviso configurado: " + ReglasAvisoFecha.Resumen (_regla.Avisar_si_vacia, _regla.Dias_anterior, _regla.Dias_posterior);
            }
            else
            {
                btnOpciones.ClearValue (ForegroundProperty);
                btnOpciones.ToolTip = "Configurar el aviso de esta fecha";
            }
        }
        
        /// <summary>
        /// Evalua la fecha y refresca el indicador.
        ///
        /// Llamado al cambiar Fecha, al cargar el control y al guardar la regla.
        /// </summary>
        private void Evaluar ()
        {
            MensajeAviso = ReglasAvisoFecha.Mensaje (_regla, Fecha);
            ActualizaIndicador ();
        }

        /// <summary>
        /// Pinta o retira el borde y el "!" segun el ultimo aviso.
        /// </summary>
        private void ActualizaIndicador ()
        {
            bool hay = MensajeAviso != null;

            if (hay)
            {
                dteFecha.BorderBrush = ColorAviso;
                dteFecha.ToolTip = MensajeAviso;
            }
            else
            {
                dteFecha.ClearValue (Control.BorderBrushProperty);
                dteFecha.ClearValue (ToolTipProperty);
            }

            if (_adorner != null)
            {
                _adorner.Mensaje = MensajeAviso;
                // The adorner layer does not follow this control's visibility. The icon is
                // therefore hidden explicitly while the control is not visible; IsVisibleChanged
                // calls here for that reason.
                _adorner.Visibility = hay && IsVisible ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Cuenta en desarrollo las fechas de la ventana con el mismo nombre.
        ///
        /// Dos fechas con el mismo nombre comparten regla y se vigilan las dos a la vez.
        /// </summary>
        [System.Diagnostics.Conditional ("DEBUG")]
        private void CompruebaNombre ()
        {
            if (string.IsNullOrEmpty (NombreControl)) return;

            var ventana = Window.GetWindow (this);
            if (ventana == null) return;

            int repes = Descendientes (ventana).OfType<UCFechaAviso> ()
                .Count (f => ! ReferenceEquals (f, this) && f.IsLoaded && string.Equals (f.NombreControl, NombreControl, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region UI

        /// <summary>Pincel congelado de un color.</summary>
        private static Brush Congelado (Color color)
        {
            var brocha = new SolidColorBrush (color);
            brocha.Freeze ();
            return brocha;
        }

        /// <summary>Reenvia el cambio de la fecha.</summary>
        private void dteFecha_ValueChanged(object sender, EventArgs e)
        {
            // The sender passed on is the inner XamDateTimeInput, not this UserControl.
            ValueChanged?.Invoke(sender, e) ;
        
        }
        /// <summary>
        /// Abre la configuracion de este aviso.
        ///
        /// El aviso es de la fecha concreta que se esta mostrando (NombreControl), no del
        /// concepto. Si dos fechas distintas pueden valer lo mismo y se quieren tratar
        /// igual, se les pone el mismo NombreControl a las dos.
        /// </summary>
        private void btnOpciones_Click (object sender, RoutedEventArgs e)
        {
            // Segundo click, por el cierre por defecto.
            if ((DateTime.Now - _popupCerradoEn).TotalMilliseconds < 250) return;

            txtNombreRegla.Text = NombreControl;
            chkVacia.IsChecked = _regla?.Avisar_si_vacia ?? false;
            // Only positive day counts are shown. Zero or null leaves the editor empty, matching
            // DiasDe, which reads 0 back as null.
            numDiasAntes.Value = _regla?.Dias_anterior > 0 ? (object)_regla.Dias_anterior : null;
            numDiasDespues.Value = _regla?.Dias_posterior > 0 ? (object)_regla.Dias_posterior : null;

            ActualizaResumen();
            PopupAviso.IsOpen = true;
            chkVacia.Focus();
        }

        /// <summary>
        /// Timestamp used by btnOpciones_Click to ignore the click that caused this close.
        /// </summary>
        private void PopupAviso_Closed(object sender, EventArgs e) => _popupCerradoEn = DateTime.Now;

        private void PopupAviso_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                PopupAviso.IsOpen = false;
                // Marking the key handled stops Escape from reaching other handlers, such as a
                // dialog's cancel.
                e.Handled = true;
            }
        }

        private void Opcion_Cambiada(object sender, RoutedEventArgs e) => ActualizaResumen();
        private void DiasAviso_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) => ActualizaResumen();

        /// <summary>
        /// Lee los dias de un XamNumericEditor, o null si esta vacio o a 0.
        ///
        /// El editor puede devolver DBNull cuando el campo esta vacio, y Convert.ToInt16
        /// lanza sobre DBNull.
        /// </summary>
        private static short? DiasDe(XamNumericEditor editor)
        {
            if (editor.Value == null || editor.Value == DBNull.Value) return null;

            // A fractional value is rounded to the nearest integer, ties to even (2.5 gives 2, 3.5
            // gives 4). A value above 32767 throws OverflowException. Negative values end as null.
            short dias = Convert.ToInt16(editor.Value);
            return dias > 0 ? dias : default(short?);
        }

        private void ActualizaResumen()
        {
            if (txtResumen == null) return;   // Antes de InitializeComponent.

            txtResumen.Text = ReglasAvisoFecha.Resumen(chkVacia.IsChecked == true, DiasDe(numDiasAntes), DiasDe(numDiasDespues));
        }

        private void Cancelar_Click(object sender, RoutedEventArgs e) => PopupAviso.IsOpen = false;

        /// <summary>
        /// Guarda la regla y cierra.
        /// </summary>
        private void Guardar_Click(object sender, RoutedEventArgs e)
        {
            // A new object is built, and _regla is left untouched until the save succeeds.
            var regla = new Controles_avisoDto
            {
                Nombre = NombreControl,
                Avisar_si_vacia = chkVacia.IsChecked == true,
                Dias_anterior = DiasDe(numDiasAntes),
                Dias_posterior = DiasDe(numDiasDespues),
            };

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                ReglasAvisoFecha.Guardar(regla);
            }
            catch (Exception ex)
            {
                // The wait cursor is cleared before the message box so it does not show over it.
                // The finally clears it again on every path.
                Mouse.OverrideCursor = null;
                MessageBox.Show(Window.GetWindow(this), ex.Message, "Aviso de la fecha", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }

            // Reached only after a successful save. On failure the previous rule stays in effect.
            _regla = regla;
            PopupAviso.IsOpen = false;

            // The button colour and the warning are refreshed with the new rule.
            MuestraBoton();
            Evaluar();
        }

        #endregion

        #region adorner

        /// <summary>
        /// Icono de aviso que se coloca fuera del campo, a su lado.
        ///
        /// Como icono del propio XAML quedaria cortado por el borde del campo; en el
        /// adorner no esta sujeto a ese recorte.
        /// </summary>
        private sealed class AvisoFechaAdorner : Adorner
        {
            private const double Tamano = 16;

            private readonly UCFechaAviso _control;
            private readonly Border _icono;

            public AvisoFechaAdorner(UIElement campo, UCFechaAviso control) : base(campo)
            {
                _control = control;

                _icono = new Border
                {
                    Width = Tamano,
                    Height = Tamano,
                    CornerRadius = new CornerRadius(Tamano / 2),
                    Background = ColorAviso,
                    Cursor = Cursors.Help,
                    Child = new TextBlock
                    {
                        Text = "!",
                        FontWeight = FontWeights.Bold,
                        FontSize = 11,
                        Foreground = Brushes.White,
                        HorizontalAlignment = HorizontalAlignment.Center,
                        VerticalAlignment = VerticalAlignment.Center,
                    },
                };

                // Sale antes el mensaje.
                ToolTipService.SetInitialShowDelay(_icono, 100);

                // The Border is not part of any tree. AddVisualChild, together with the
                // VisualChildrenCount and GetVisualChild overrides, is what makes it render and
                // receive the mouse for its tooltip.
                AddVisualChild(_icono);
                // Starts hidden. ActualizaIndicador decides when it shows.
                Visibility = Visibility.Collapsed;
            }

            public string Mensaje { set => _icono.ToolTip = value; }

            protected override int VisualChildrenCount => 1;
            protected override Visual GetVisualChild(int index) => _icono;

            protected override Size MeasureOverride(Size constraint)
            {
                _icono.Measure(new Size(Tamano, Tamano));
                // The adorner takes the field's size, so the icon is placed relative to the
                // field's edges.
                return AdornedElement.RenderSize;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                // A la izquierda del campo o a su derecha, centrado en vertical.
                double altoCampo = AdornedElement.RenderSize.Height;
                // For a field 120 wide and 22 high: on the right x = 123, on the left x = -19, and
                // y = (22 - 16) / 2 = 3 in both cases.
                double x = _control.PosicionAviso == PosicionAvisoFecha.Derecha
                            ? AdornedElement.RenderSize.Width + 3
                            : 0 - Tamano - 3;

                _icono.Arrange(new Rect(x, (altoCampo - Tamano) / 2, Tamano, Tamano));
                return finalSize;
            }
        }
    }
    #endregion
}
