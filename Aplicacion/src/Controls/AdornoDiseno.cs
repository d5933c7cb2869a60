using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Contorno de diseño alrededor de un campo o sección: un rectángulo punteado
    /// que no recoge eventos del ratón, para que convivan con el arrastre y el
    /// menú del elemento por debajo. En las secciones, azul; en los campos, verde.
    /// </summary>
    internal class AdornoDiseno : Adorner
    {
        /// <summary>
        /// Field outlines use the green pen at thickness 1 and section outlines the blue pen at
        /// thickness 2, so sections stand out around the fields they contain.
        /// </summary>
        private static readonly Pen PlumaCampo = CrearPluma(Color.FromRgb(46, 125, 50), 1);
        private static readonly Pen PlumaSeccion = CrearPluma(Color.FromRgb(21, 101, 192), 2);
        private static readonly Pen PlumaOculto = CrearPluma(Color.FromRgb(176, 58, 46), 1);
        private static readonly Brush FondoOculto = new SolidColorBrush(Color.FromArgb(34, 176, 58, 46));

        private readonly bool _esSeccion;

        static AdornoDiseno()
        {
            // A frozen brush can be shared by every adorner instance and read from the render
            // thread. The pens are already frozen inside CrearPluma.
            FondoOculto.Freeze();
        }

        /// <summary>
        /// El campo está marcado como «no usar en esta ficha»: se pinta rojizo y
        /// con la señal de «oculto».
        /// </summary>
        public bool Oculto { get; set; }

        public AdornoDiseno(UIElement elemento, bool esSeccion) : base(elemento)
        {
            _esSeccion = esSeccion;
            // Hit testing stays off so that clicks, drags and context menus pass through the
            // outline to the adorned element.
            IsHitTestVisible = false;
        }

        private static Pen CrearPluma(Color color, double grosor = 1)
        {
            Pen pluma = new Pen(new SolidColorBrush(color), grosor);

            pluma.DashStyle = new DashStyle(new double[] { 3, 2 }, 0);
            pluma.Freeze();

            return pluma;
        }

        protected override void OnRender(DrawingContext dc)
        {
            Rect area = new Rect(new Point(0, 0), AdornedElement.RenderSize);

            // The rectangle is shrunk by 1 on each side so the dashed stroke stays inside the
            // element. An element 2 units wide or less leaves no area, so nothing is drawn.
            area.Inflate(-1, -1);

            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }

            // The hidden state takes precedence over the section or field colour.
            Pen pluma = Oculto ? PlumaOculto : (_esSeccion ? PlumaSeccion : PlumaCampo);

            dc.DrawRectangle(Oculto ? FondoOculto : null, pluma, area);

            if (!Oculto)
            {
                return;
            }

            FormattedText texto = new FormattedText("oculto", System.Globalization.CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight, new Typeface("Segoe UI"), 9, PlumaOculto.Brush);

            // The label is right-aligned 3 units in from the outline's right edge.
            dc.DrawText(texto, new Point(area.Right - texto.Width - 3, area.Top + 1));
        }
    }
}
