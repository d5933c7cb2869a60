/*
 * A modal WPF dialog lets the user pick which catalogue fields a record carries and put them in
 * order. Mostrar fills the shared _campos collection with the chosen keys first, checked and in
 * their given order, then the other non-fixed fields, unchecked and sorted by label. The search
 * box only hides rows through Visible, while the arrow buttons and drag and drop reorder _campos
 * with Move. Accepting returns the checked keys in their final order; cancelling, pressing Escape
 * or closing the window returns null.
 */
using Aplicacion.FichaArbol;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.Controls.FiltrosPerfil
{
    /// <summary>
    /// Dialogo para marcar los campos que llevara una ficha y ordenarlos
    /// arrastrando, con flechitas o escribiendo en el buscador.
    /// </summary>
    public partial class frmSelectorCampos : Window
    {
        /// <summary>
        /// Wraps one catalogue field for the list and raises PropertyChanged for Marcado and
        /// Visible, so bound rows update when a field is checked or filtered.
        /// </summary>
        public class CampoSeleccionable : INotifyPropertyChanged
        {
            private bool _marcado;
            /// <summary>
            /// Rows start visible, and only the search text hides them.
            /// </summary>
            private bool _visible = true;

            public CampoSeleccionable(CampoFiltro campo)
            {
                Campo = campo;
            }

            public CampoFiltro Campo { get; private set; }
            public string Etiqueta => Campo.Etiqueta;

            /// <summary>
            /// Any type not listed here, plain text included, is shown as "texto".
            /// </summary>
            public string TipoTexto
            {
                get
                {
                    switch (Campo.Tipo)
                    {
                        case BelteFen.TipoCampoFiltro.Lista: return "lista";
                        case BelteFen.TipoCampoFiltro.Fecha: return "fecha";
                        case BelteFen.TipoCampoFiltro.Numero: return "número";
                        case BelteFen.TipoCampoFiltro.SiNo: return "sí/no";
                        case BelteFen.TipoCampoFiltro.Pertenencia: return "pertenencia";
                        default: return "texto";
                    }
                }
            }

            public bool Marcado
            {
                get { return _marcado; }
                // The equality check means setting the same value raises no notification.
                set { if (_marcado != value) { _marcado = value; OnPropertyChanged(); } }
            }

            public bool Visible
            {
                get { return _visible; }
                set { if (_visible != value) { _visible = value; OnPropertyChanged(); } }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            private void OnPropertyChanged([CallerMemberName] string nombre = null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nombre));
            }
        }

        /// <summary>
        /// Holds both the order and the check state: the list shows it, Mover and Lista_Drop
        /// reorder it, and Mostrar reads the result from it.
        /// </summary>
        private readonly ObservableCollection<CampoSeleccionable> _campos = new ObservableCollection<CampoSeleccionable>();
        private Point _inicioArrastre;
        /// <summary>
        /// The row under the last left press. It is cleared once a drag begins, so one press starts
        /// at most one drag.
        /// </summary>
        private CampoSeleccionable _arrastrando;

        private frmSelectorCampos()
        {
            InitializeComponent();
            lista.DataContext = _campos;
        }

        /// <summary>
        /// Muestra el dialogo. Devuelve las claves en el orden elegido, o null
        /// si se cancela.
        /// </summary>
        public static List<string> Mostrar(CatalogoFiltros catalogo, IList<string> clavesActuales, Window dueno)
        {
            frmSelectorCampos frm = new frmSelectorCampos();
            // A null key list acts as an empty one, so every non-fixed field appears unchecked.
            IList<string> actuales = clavesActuales ?? new List<string>();

            // Primero los ya elegidos, en su orden, y luego el resto en su
            // orden alfabetico
            foreach (string clave in actuales)
            {
                CampoFiltro campo = catalogo.Buscar(clave);
                // Unknown keys are dropped, and the catalogue's Texto field is skipped even when
                // it is listed.
                if (campo != null && campo != catalogo.Texto)
                {
                    frm._campos.Add(new CampoSeleccionable(campo) { Marcado = true });
                }
            }
            // Fixed fields are not offered here, and the Contains check keeps fields already added
            // above from appearing twice.
            foreach (CampoFiltro campo in catalogo.Campos.Where(c => !c.Fijo).OrderBy(c => c.Etiqueta))
            {
                if (!actuales.Contains(campo.Clave))
                {
                    frm._campos.Add(new CampoSeleccionable(campo));
                }
            }

            // The owner is set only when that window is already loaded.
            if (dueno != null && dueno.IsLoaded)
            {
                frm.Owner = dueno;
            }
            // Focus goes to the search box after load, so typing filters at once.
            frm.Loaded += (s, e) => frm.txtBuscar.Focus();

            if (frm.ShowDialog() != true)
            {
                return null;
            }
            // Hidden rows still count, so a checked field filtered out by the search is still
            // returned.
            return frm._campos.Where(c => c.Marcado).Select(c => c.Campo.Clave).ToList();
        }

        private void TxtBuscar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // A row stays visible only if its TextoBusqueda contains every space-separated term.
            // For example, "fec alt" needs both "fec" and "alt". Empty or blank text shows all
            // rows.
            string[] terminos = OpcionFicha.Normalizar(txtBuscar.Text ?? string.Empty)
                .Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (CampoSeleccionable campo in _campos)
            {
                campo.Visible = terminos.Length == 0
                    || terminos.All(t => campo.Campo.TextoBusqueda.Contains(t));
            }
        }

        private void Mover(int desplazamiento)
        {
            CampoSeleccionable campo = lista.SelectedItem as CampoSeleccionable;
            if (campo == null)
            {
                return;
            }
            // The indices count hidden rows too, so with a filter on, one step can swap the field
            // with a row that is not shown.
            int origen = _campos.IndexOf(campo);
            int destino = origen + desplazamiento;
            // At the first or last position the move is ignored.
            if (destino < 0 || destino >= _campos.Count)
            {
                return;
            }
            _campos.Move(origen, destino);
            // Selecting and scrolling again keeps the same field under the buttons for repeated
            // clicks.
            lista.SelectedItem = campo;
            lista.ScrollIntoView(campo);
        }

        private void BtnSubir_Click(object sender, RoutedEventArgs e)
        {
            Mover(-1);
        }

        private void BtnBajar_Click(object sender, RoutedEventArgs e)
        {
            Mover(1);
        }

        private void Lista_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // This only records the press. The drag starts in PreviewMouseMove after the system
            // threshold, so plain clicks still select rows and toggle checks.
            _inicioArrastre = e.GetPosition(lista);
            _arrastrando = ElementoEn(e.OriginalSource as DependencyObject);
        }

        private void Lista_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (_arrastrando == null || e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            Vector distancia = e.GetPosition(lista) - _inicioArrastre;
            // The drag begins only once the pointer passes the minimum distance on either axis.
            if (Math.Abs(distancia.X) < SystemParameters.MinimumHorizontalDragDistance
                && Math.Abs(distancia.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }
            CampoSeleccionable campo = _arrastrando;
            // The field is cleared before DoDragDrop, which blocks until the drop ends, so later
            // move events don't start a second drag.
            _arrastrando = null;
            lista.SelectedItem = campo;
            DragDrop.DoDragDrop(lista, campo, DragDropEffects.Move);
        }

        private void Lista_DragOver(object sender, DragEventArgs e)
        {
            // Only this dialog's own items are accepted as drop data.
            e.Effects = e.Data.GetDataPresent(typeof(CampoSeleccionable))
                ? DragDropEffects.Move : DragDropEffects.None;
            e.Handled = true;
        }

        private void Lista_Drop(object sender, DragEventArgs e)
        {
            CampoSeleccionable arrastrado = e.Data.GetData(typeof(CampoSeleccionable)) as CampoSeleccionable;
            CampoSeleccionable destino = ElementoEn(e.OriginalSource as DependencyObject);
            // Dropping outside any row or onto the dragged row itself does nothing.
            if (arrastrado == null || destino == null || arrastrado == destino)
            {
                return;
            }
            int origen = _campos.IndexOf(arrastrado);
            int posicion = _campos.IndexOf(destino);
            if (origen < 0 || posicion < 0)
            {
                return;
            }
            // Move takes the item out and reinserts it at the target's index. With A B C D,
            // dragging A onto C gives B C A D, so it lands below C. Dragging D onto B gives A D B
            // C, so it lands above B.
            _campos.Move(origen, posicion);
            lista.SelectedItem = arrastrado;
            lista.ScrollIntoView(arrastrado);
        }

        /// <summary>
        /// El campo de la fila sobre la que se ha pulsado o soltado.
        /// </summary>
        private CampoSeleccionable ElementoEn(DependencyObject origen)
        {
            // Walks up from the element actually hit, such as text inside the row template, to its
            // ListBoxItem. The result is null when the point is outside every row.
            DependencyObject actual = origen;
            while (actual != null && !(actual is ListBoxItem))
            {
                actual = VisualTreeHelper.GetParent(actual);
            }
            return (actual as ListBoxItem)?.DataContext as CampoSeleccionable;
        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            // This value is what ShowDialog returns to Mostrar, and only true makes it return
            // keys.
            DialogResult = true;
            Close();
        }

        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape acts like Cancel.
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
                Close();
                e.Handled = true;
            }
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                // DragMove throws if the left button is no longer down. The exception is
                // swallowed, so the click just does nothing.
                try { DragMove(); } catch { }
            }
        }
    }
}
