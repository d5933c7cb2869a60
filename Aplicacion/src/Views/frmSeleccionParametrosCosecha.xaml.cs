using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Aplicacion.Views
{
    public partial class frmSeleccionParametrosCosecha : Window
    {
        private readonly List<ParametroSeleccionItem> _items;
        private readonly ListCollectionView _vista;

        public frmSeleccionParametrosCosecha(List<ParametroSeleccionItem> items)
        {
            InitializeComponent();

            _items = items;
            // Snapshot taken before any binding, so closing without accepting can restore it and
            // Filtra can tell rows ticked at opening from rows ticked later.
            foreach (ParametroSeleccionItem p in _items) p.VisibleOriginal = p.Visible;

            // Vista de trabajo: agrupada por Comunes / Propios, ordenada por código dentro de cada grupo
            _vista = new ListCollectionView(_items);
            _vista.GroupDescriptions.Add(new PropertyGroupDescription("Grupo"));
            // Sorting by OrdenGrupo puts Comunes first whatever the group names sort to
            // alphabetically.
            _vista.SortDescriptions.Add(new SortDescription("OrdenGrupo", ListSortDirection.Ascending));
            _vista.SortDescriptions.Add(new SortDescription("Codigo", ListSortDirection.Ascending));
            _vista.Filter = new Predicate<object>(Filtra);
            lstParametros.ItemsSource = _vista;

            // Si se cierra sin aceptar, se devuelve el estado tal como estaba al abrir
            Closing += delegate
            {
                // Covers closing, Escape and the window button alike; only Aceptar sets
                // DialogResult to true.
                if (DialogResult != true)
                    foreach (ParametroSeleccionItem p in _items) p.Visible = p.VisibleOriginal;
            };

            Loaded += delegate { txtBuscar.Focus(); };
        }

        private bool Filtra(object o)
        {
            ParametroSeleccionItem p = (ParametroSeleccionItem)o;

            // Los que ya estaban marcados al abrir y siguen marcados se muestran siempre.
            if (p.Visible && p.VisibleOriginal) return true;

            // A ticked row is never hidden by "Solo con datos", so rows ticked while filtering
            // stay in view.
            if (chkSoloConDatos.IsChecked == true && p.Lineas == 0 && !p.Visible) return false;
            string texto = txtBuscar.Text == null ? "" : txtBuscar.Text.Trim();
            if (texto.Length == 0) return true;
            // The code matches as a substring of its digits, so "12" also finds 112 and 120.
            return p.Codigo.ToString().Contains(texto)
                || (p.Descripcion ?? "").IndexOf(texto, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        private void Filtro_Changed(object sender, RoutedEventArgs e)
        {
            // Checked and TextChanged can fire during InitializeComponent, before _vista exists.
            if (_vista != null) _vista.Refresh();
        }

        // Marca como visibles los parámetros que muestra el filtro actual sin tocar el resto.
        private void BtnMarcarVisibles_Click(object sender, RoutedEventArgs e)
        {
            // Iterates the filtered view, so hidden rows keep their state; with an empty search
            // every row gets ticked.
            foreach (ParametroSeleccionItem p in _vista.Cast<ParametroSeleccionItem>())
                p.Visible = true;
        }

        private void BtnDesmarcar_Click(object sender, RoutedEventArgs e)
        {
            // Clears every item, including rows the current filter hides.
            foreach (ParametroSeleccionItem p in _items)
                p.Visible = false;
        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
