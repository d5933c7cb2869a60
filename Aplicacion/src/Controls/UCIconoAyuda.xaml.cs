/*
 * A help-icon control whose tooltip is built from the TextoAyuda dependency property. Setting
 * TextoAyuda runs a change callback that puts the text in a wrapping TextBlock inside a ToolTip
 * capped at AnchoAyuda. Blank text clears the tooltip. GrosorBorde holds a border thickness that
 * defaults to zero and plays no part in that callback.
 */
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Controls
{
    public partial class UCIconoAyuda : UserControl
    {
        public UCIconoAyuda()
        {
            InitializeComponent();
        }

        #region TEXTO AYUDA PROPERTY
        /// <summary>
        /// With a null default there is no tooltip until a value is set, and the callback runs only
        /// when the value actually changes.
        /// </summary>
        public static readonly DependencyProperty TextoAyudaProperty =
            DependencyProperty.Register("TextoAyuda", typeof(string), typeof(UCIconoAyuda),
                new PropertyMetadata(null, new PropertyChangedCallback(TextoAyudaCambiado)));

        public string TextoAyuda
        {
            get { return (string)GetValue(TextoAyudaProperty); }
            set { SetValue(TextoAyudaProperty, value); }
        }
        #endregion

        #region ANCHO AYUDA PROPERTY
        /// <summary>
        /// The default of 420 is read only when TextoAyuda changes, so changing AnchoAyuda
        /// afterwards does not resize a tooltip that already exists.
        /// </summary>
        public static readonly DependencyProperty AnchoAyudaProperty =
            DependencyProperty.Register("AnchoAyuda", typeof(double), typeof(UCIconoAyuda),
                new PropertyMetadata(420d));

        public double AnchoAyuda
        {
            get { return (double)GetValue(AnchoAyudaProperty); }
            set { SetValue(AnchoAyudaProperty, value); }
        }
        #endregion

        #region GROSOR BORDE PROPERTY
        public static readonly DependencyProperty GrosorBordeProperty =
            DependencyProperty.Register("GrosorBorde", typeof(Thickness), typeof(UCIconoAyuda),
                new PropertyMetadata(new Thickness(0)));

        public Thickness GrosorBorde
        {
            get { return (Thickness)GetValue(GrosorBordeProperty); }
            set { SetValue(GrosorBordeProperty, value); }
        }
        #endregion

        #region METODOS
        // Construye el ToolTip a partir del texto de ayuda y lo asigna al propio control.
        private static void TextoAyudaCambiado(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UCIconoAyuda ucAyuda = (UCIconoAyuda)d;
            string texto = e.NewValue as string;
            if (string.IsNullOrWhiteSpace(texto))
            {
                // Null or whitespace text removes any earlier tooltip instead of showing an empty
                // one.
                ucAyuda.ToolTip = null;
                return;
            }
            ToolTip ttTooltip = new ToolTip();
            ttTooltip.MaxWidth = ucAyuda.AnchoAyuda;
            // Wrapping lets long help text break into lines within MaxWidth instead of widening
            // the tooltip.
            ttTooltip.Content = new TextBlock { Text = texto, TextWrapping = TextWrapping.Wrap };
            ucAyuda.ToolTip = ttTooltip;
        }
        #endregion
    }
}
