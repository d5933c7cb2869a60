/*
 * Defines two attached boolean flags, Configurable and Obligatorio, that any DependencyObject can
 * carry; each Get/Set pair reads or writes one flag and returns false where it was never set.
 */
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Controls
{
    public static class LayoutCampos
    {
        /// <summary>
        /// Registered as attached so it can be set on elements of any type, not only on
        /// LayoutCampos.
        /// </summary>
        public static readonly DependencyProperty ConfigurableProperty = DependencyProperty.RegisterAttached(
            "Configurable",
            typeof(bool),
            typeof(LayoutCampos),
            new PropertyMetadata(false));

        /// <summary>
        /// XAML finds attached properties through these Set/Get names.
        /// </summary>
        public static void SetConfigurable(DependencyObject o, bool value) => o.SetValue(ConfigurableProperty, value);
        public static bool GetConfigurable(DependencyObject o) => (bool)o.GetValue(ConfigurableProperty);

        /// <summary>
        /// Same pattern as Configurable, but stored separately.
        /// </summary>
        public static readonly DependencyProperty ObligatorioProperty = DependencyProperty.RegisterAttached(
            "Obligatorio",
            typeof(bool),
            typeof(LayoutCampos),
            new PropertyMetadata(false));

        public static void SetObligatorio(DependencyObject o, bool value) => o.SetValue(ObligatorioProperty, value);
        public static bool GetObligatorio(DependencyObject o) => (bool)o.GetValue(ObligatorioProperty);
    }
}
