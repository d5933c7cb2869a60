using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Escala la interfaz para trabajar con un panel táctil colgado del PC.
    ///
    /// El interruptor es una attached property, <see cref="Tactil.ActivoProperty"/>: se
    /// pone en el <c>Window</c> y, como se declara <see cref="FrameworkPropertyMetadataOptions.Inherits"/>,
    /// hereda hasta el último control; si en un control concreto conviene otra cosa, se pone el
    /// valor propio y manda él. Así se decide en el XAML, pantalla a pantalla, sin tocar el .cs.
    /// </summary>
    public static class Tactil
    {
        public static readonly DependencyProperty ActivoProperty =
            DependencyProperty.RegisterAttached(
                "Activo", typeof(bool), typeof(Tactil),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        public static bool GetActivo(DependencyObject element) =>
            element != null && (bool)element.GetValue(ActivoProperty);

        public static void SetActivo(DependencyObject element, bool value) =>
            element.SetValue(ActivoProperty, value);

        /// <summary>
        /// Decide si se trabaja en modo táctil.
        ///
        /// Si el control que tiene el foco tiene la propiedad activa, manda él; si no,
        /// manda el valor de <paramref name="dueno"/>.
        /// </summary>
        internal static bool EsTactil(Window dueno)
        {
            // Focus can only force touch mode on; a focused control with the property false falls
            // back to the window's value rather than turning it off.
            if (Keyboard.FocusedElement is DependencyObject foco && GetActivo(foco))
                return true;

            return GetActivo(dueno);
        }

        public const double Escala = 1.6;

        internal static void Aplica(Window frm)
        {
            // Windows whose content is not a FrameworkElement, or a null window, are left
            // unscaled.
            if (!(frm?.Content is FrameworkElement contenido)) return;

            // Solo el contenido: el marco de la ventana (título, bordes, botones) se queda quieto.
            contenido.LayoutTransform = new ScaleTransform(Escala, Escala);

            // LayoutTransform no toca las medidas de la propia ventana: se amplían con la
            // misma escala, sin dejar que la ventana se salga del área de trabajo.
            Rect area = SystemParameters.WorkArea;
            // Width is capped at the work area minus 40, e.g. 800 becomes 1280 but on a 1200-wide
            // area it stops at 1160.
            frm.Width     = Amplia(frm.Width,     area.Width);
            // Min sizes are capped again so they never exceed the 40-pixel margin even when Amplia
            // returns an unset value unchanged.
            frm.MinWidth  = Math.Min(Amplia(frm.MinWidth,  area.Width),  area.Width  - 40);
            // An unset MaxWidth (infinity) stays infinite, so only explicit limits grow.
            frm.MaxWidth  = Amplia(frm.MaxWidth,  area.Width);
            frm.Height    = Amplia(frm.Height,    area.Height);
            frm.MinHeight = Math.Min(Amplia(frm.MinHeight, area.Height), area.Height - 40);
            frm.MaxHeight = Amplia(frm.MaxHeight, area.Height);
        }

        /// <summary>
        /// Callers must apply this once per window; calling Aplica again would scale the sizes by
        /// 1.6 a second time.
        /// </summary>
        private static double Amplia(double mida, double limit)
        {
            // NaN, infinito o 0: una medida que no se ha indicado se deja tal cual.
            if (double.IsNaN(mida) || double.IsInfinity(mida) || mida <= 0) return mida;
            // Y nunca más grande que el área de trabajo.
            return Math.Min(mida * Escala, limit - 40);
        }
    }
}
