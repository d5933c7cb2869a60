// Stands in for the Infragistics pivot data selector (namespace Infragistics.Controls.Grids): the list of the
// cube's hierarchies and measures, and the four areas of the data source (filters, columns, rows, measures).
// A field goes to an area from its context menu (a double click puts a hierarchy in rows, a measure in
// measures); an area's item leaves it with a double click or its menu, which also moves it up and down and
// chooses the members of a hierarchy that stay in the result.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
    public class XamPivotDataSelector : ContentControl
    {
        private readonly ListBox _campos = new ListBox { MinHeight = 120 };
        private readonly FieldsDropAreaControl _filtros = new FieldsDropAreaControl("Filtros");
        private readonly FieldsDropAreaControl _columnas = new FieldsDropAreaControl("Columnas");
        private readonly FieldsDropAreaControl _filas = new FieldsDropAreaControl("Filas");
        private readonly FieldsDropAreaControl _medidas = new FieldsDropAreaControl("Medidas");
        private DataSourceBase _dataSource;

        public XamPivotDataSelector()
        {
            var areas = new UniformGrid();
            areas.Children.Add(this._filtros);
            areas.Children.Add(this._columnas);
            areas.Children.Add(this._filas);
            areas.Children.Add(this._medidas);

            var panel = new Grid();
            panel.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            panel.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            panel.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            var titulo = new TextBlock { Text = "Campos", FontWeight = FontWeights.SemiBold, Margin = new Thickness(2) };
            panel.Children.Add(titulo);
            Grid.SetRow(this._campos, 1);
            panel.Children.Add(this._campos);
            Grid.SetRow(areas, 2);
            panel.Children.Add(areas);
            this.Content = panel;

            this._campos.MouseDoubleClick += this.Campos_MouseDoubleClick;
            this._campos.ContextMenuOpening += this.Campos_ContextMenuOpening;
            this._campos.ContextMenu = new ContextMenu();
        }

        /// <summary>Origen de datos cuyas áreas se editan.</summary>
        public DataSourceBase DataSource
        {
            get => this._dataSource;
            set
            {
                if (this._dataSource != null)
                    this._dataSource.Cambiado -= this.DataSource_Cambiado;
                this._dataSource = value;
                if (this._dataSource != null)
                    this._dataSource.Cambiado += this.DataSource_Cambiado;
                this.Refrescar();
            }
        }

        private void DataSource_Cambiado(object sender, EventArgs e)
        {
            this.Refrescar();
        }

        private void Refrescar()
        {
            var origen = this._dataSource;
            var campos = origen?.ObtenerJerarquias().Cast<object>().Concat(origen.ObtenerMedidas()).ToList();
            // Los campos solo cambian cuando el cubo se crea de nuevo; así no se pierde la selección.
            if (!(campos != null && this._campos.ItemsSource is IEnumerable<object> actuales && actuales.SequenceEqual(campos)))
                this._campos.ItemsSource = campos;
            foreach (var area in new[] { this._filtros, this._columnas, this._filas, this._medidas })
                area.Origen = origen;
            this._filtros.Area = origen?.Filters;
            this._columnas.Area = origen?.Columns;
            this._filas.Area = origen?.Rows;
            this._medidas.Area = origen?.Measures;
        }

        private void Campos_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            object campo = this._campos.SelectedItem;
            if (campo is Jerarquia)
                this.Colocar(campo, this._dataSource?.Rows);
            else if (campo is Medida)
                this.Colocar(campo, this._dataSource?.Measures);
        }

        private void Campos_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            ContextMenu menu = this._campos.ContextMenu;
            menu.Items.Clear();
            object campo = this._campos.SelectedItem;
            if (campo == null || this._dataSource == null)
            {
                e.Handled = true;
                return;
            }

            void Opcion(string texto, AreaItemsCollection area)
            {
                var item = new MenuItem { Header = texto };
                item.Click += (s, ev) => this.Colocar(campo, area);
                menu.Items.Add(item);
            }

            if (campo is Jerarquia)
            {
                Opcion("Añadir a filas", this._dataSource.Rows);
                Opcion("Añadir a columnas", this._dataSource.Columns);
                Opcion("Añadir a filtros", this._dataSource.Filters);
            }
            else
            {
                Opcion("Añadir a medidas", this._dataSource.Measures);
            }
        }

        /// <summary>Pone el campo en el área; una jerarquía sale antes de las otras áreas, una medida no se repite.</summary>
        private void Colocar(object campo, AreaItemsCollection area)
        {
            if (this._dataSource == null || area == null)
                return;

            if (campo is Jerarquia jerarquia)
            {
                foreach (var otra in new[] { this._dataSource.Filters, this._dataSource.Columns, this._dataSource.Rows })
                {
                    foreach (var existente in otra.OfType<FiltroViewModel>().Where(f => f.NombreUnico == jerarquia.UniqueName).ToList())
                        otra.Remove(existente);
                }
            }
            else if (campo is Medida medida && area.OfType<MedidaViewModel>().Any(m => m.NombreUnico == medida.UniqueName))
            {
                return;
            }

            IAreaItemViewModel elemento = this._dataSource.CrearElemento(campo);
            if (elemento != null)
                area.Add(elemento);
        }
    }
}
