// Stands in for the Infragistics pivot data selector's areas (namespace Infragistics.Controls.Grids.Primitives):
// one area of the data source (filters, columns, rows or measures) with its items, which leave it with a double
// click or move up and down from the context menu; the menu of a hierarchy also chooses the members whose
// records stay in the result.
using System.Collections.Generic;
using System.Linq;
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
            menu.Items.Add(this.Opcion("Elegir valores...", this.ElegirValores));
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

        /// <summary>Origen de datos del área, que calcula los miembros entre los que se elige.</summary>
        internal DataSourceBase Origen { get; set; }

        /// <summary>Pide los miembros de la jerarquía seleccionada que se incluyen; los demás quedan fuera del resultado.</summary>
        private void ElegirValores()
        {
            if (this.Origen == null || !(this._lista.SelectedItem is FiltroViewModel filtro))
                return;

            var casillas = this.Origen.MiembrosFiltrables(filtro)
                .Select(m => new CheckBox { Content = m.Value, Tag = m.Key, IsChecked = !filtro.Excluidos.Contains(m.Key) })
                .ToList();
            if (casillas.Count == 0)
                return;

            var ventana = new Window
            {
                Title = filtro.Caption,
                Width = 320,
                Height = 420,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Owner = Window.GetWindow(this)
            };
            var aceptar = new Button { Content = "Aceptar", IsDefault = true, Margin = new Thickness(4), Padding = new Thickness(8, 2, 8, 2) };
            var cancelar = new Button { Content = "Cancelar", IsCancel = true, Margin = new Thickness(4), Padding = new Thickness(8, 2, 8, 2) };
            aceptar.Click += (s, e) => ventana.DialogResult = true;
            var botones = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            botones.Children.Add(aceptar);
            botones.Children.Add(cancelar);
            var panel = new DockPanel();
            DockPanel.SetDock(botones, Dock.Bottom);
            panel.Children.Add(botones);
            panel.Children.Add(new ListBox { ItemsSource = casillas });
            ventana.Content = panel;

            if (ventana.ShowDialog() == true)
            {
                IEnumerable<string> excluidos = casillas.Where(c => c.IsChecked != true).Select(c => (string)c.Tag);
                this.Origen.CambiarExcluidos(filtro, excluidos.ToList());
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
