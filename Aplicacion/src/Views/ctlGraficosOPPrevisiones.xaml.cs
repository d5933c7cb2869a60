/*
 * Chart control whose stacked column series gets a title and a tooltip for each fragment it
 * creates. The title and tooltip come from each fragment's value member path.
 */
using Aplicacion.ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlGraficosOPPrevisiones.xaml
    /// </summary>
    public partial class ctlGraficosOPPrevisiones : UserControl
    {
        public ctlGraficosOPPrevisiones()
        {
            InitializeComponent();
        }

        private void StackedColumnSeries_SeriesCreated(object sender, Infragistics.Controls.Charts.StackedSeriesCreatedEventArgs e)
        {
            Infragistics.Controls.Charts.StackedFragmentSeries fragment = (Infragistics.Controls.Charts.StackedFragmentSeries)sender;
            if (fragment != null)
            {
                // Replace removes every "_Cantidad" in the path, so "Trigo_Cantidad" becomes the
                // title "Trigo".
                fragment.Title = fragment.ValueMemberPath.Replace("_Cantidad",string.Empty);

                TextBlock block = new TextBlock();
                // The path "Item." plus the member path, for example Item.Trigo_Cantidad, binds
                // the tooltip text to the same value the fragment plots, read from the tooltip's
                // data context.
                block.SetBinding(TextBlock.TextProperty, new Binding("Item." + fragment.ValueMemberPath));
                fragment.ToolTip = block;
            }
        }
    }
}
