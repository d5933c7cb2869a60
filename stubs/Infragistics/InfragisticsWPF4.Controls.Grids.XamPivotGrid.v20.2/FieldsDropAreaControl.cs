// Stands in for the Infragistics pivot data selector's areas (namespace Infragistics.Controls.Grids.Primitives):
// one area of the data source (filters, columns, rows or measures) with its items, which leave it with a double
// click or move up and down from the context menu.
using System.Windows;
using System.Windows.Controls;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids.Primitives
{
    public class FieldsDropAreaControl : ContentControl
    {
        private readonly ListBox _lista = new ListBox { DisplayMemberPath = "Caption", MinHeight = 60 };
        private AreaItemsCollection _area;

        public FieldsDropAreaControl(string titulo)
        {
            var panel = new DockPanel { Margin = new Thickness(2) };
            var cabecera = new TextBlock { Text = titulo, FontWeight = FontWeights.SemiBold };
            DockPanel.SetDock(cabecera, Dock.Top);
            panel.Children.Add(cabecera);
            panel.Children.Add(this._lista);
            this.Content = panel;

            this._lista.MouseDoubleClick += (s, e) => this.Quitar();
            var menu = new ContextMenu();
            menu.Items.Add(this.Opcion("Quitar", this.Quitar));
            menu.Items.Add(this.Opcion("Subir", () => this.Mover(-1)));
            menu.Items.Add(this.Opcion("Bajar", () => this.Mover(1)));
            this._lista.ContextMenu = menu;
        }

        /// <summary>Área del origen de datos que muestra y edita.</summary>
        public AreaItemsCollection Area
        {
            get => this._area;
            set
            {
                this._area = value;
                if (!ReferenceEquals(this._lista.ItemsSource, value))
                    this._lista.ItemsSource = value;
            }
        }

        private MenuItem Opcion(string texto, System.Action accion)
        {
            var item = new MenuItem { Header = texto };
            item.Click += (s, e) => accion();
            return item;
        }

        private void Quitar()
        {
            if (this._area != null && this._lista.SelectedItem is IAreaItemViewModel elemento)
                this._area.Remove(elemento);
        }

        private void Mover(int desplazamiento)
        {
            if (this._area == null || !(this._lista.SelectedItem is IAreaItemViewModel elemento))
                return;
            int actual = this._area.IndexOf(elemento);
            int nuevo = actual + desplazamiento;
            if (actual < 0 || nuevo < 0 || nuevo >= this._area.Count)
                return;
            this._area.Move(actual, nuevo);
            this._lista.SelectedItem = elemento;
        }
    }
}
