// Stands in for the Infragistics WPF tile manager (namespace Infragistics.Controls.Layouts): XamTileManager shows its
// items as tiles, one beside the other, wrapping to the next row when the width runs out.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Layouts")]

namespace Infragistics.Controls.Layouts
{
    /// <summary>Administrador de fichas: un recuadro por elemento, en filas que se parten al ancho disponible.</summary>
    public class XamTileManager : ItemsControl
    {
        public XamTileManager()
        {
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(WrapPanel)));
        }

        /// <summary>Cada ficha: el elemento dentro de un recuadro.</summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            var borde = new FrameworkElementFactory(typeof(Border));
            borde.SetValue(Border.BorderBrushProperty, Brushes.LightGray);
            borde.SetValue(Border.BorderThicknessProperty, new Thickness(1));
            borde.SetValue(Border.PaddingProperty, new Thickness(4));
            borde.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            return new ContentControl { Margin = new Thickness(4), Template = new ControlTemplate(typeof(ContentControl)) { VisualTree = borde } };
        }

        protected override bool IsItemItsOwnContainerOverride(object item) => item is ContentControl;
    }
}
