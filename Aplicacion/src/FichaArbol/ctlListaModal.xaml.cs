using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Newtonsoft.Json;
using Aplicacion.Mensajes;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Editor de listas estándar modales (<see cref="OpcionListaModal"/>): una lista con Nuevo,
    /// Asociar, Editar y Quitar cuyas filas se editan o se crean en un modal propio de la opción
    /// (<see cref="OpcionListaModal.Editar"/> / <see cref="OpcionListaModal.NuevaFila"/>).
    /// La lista trabaja sobre la colección de la propiedad, sea cual sea su tipo: al volver del
    /// modal con cambios la lista se repinta y se avisa con <see cref="Cambiado"/>.
    /// </summary>
    public partial class ctlListaModal : UserControl, IOpcionConCambios
    {
        /// <summary>Fila tal y como se ve en la lista: el elemento de la propiedad y sus celdas de texto, ya resueltas.</summary>
        public class FilaLista
        {
            /// <summary>
            /// The same object reference held by the property's collection; Repintar and the
            /// selection lookups match rows by reference equality.
            /// </summary>
            public object Fila { get; set; }
            /// <summary>
            /// One text per column, in the same order as the option's columns, because each
            /// GridView column binds to Celdas[j] by its index.
            /// </summary>
            public string[] Celdas { get; set; }
        }

        private readonly OpcionListaModal _opcion;
        private readonly System.Collections.ObjectModel.ObservableCollection<FilaLista> _filas = new System.Collections.ObjectModel.ObservableCollection<FilaLista>();
        private object _fuente;
        /// <summary>
        /// Stays null until ConfigurarFuente runs or when serialization fails, and while it is null
        /// HayCambios always reports false.
        /// </summary>
        private string _original; // serialización de las filas al cargar, para saber si la lista ha cambiado

        /// <summary>Se dispara cuando el usuario añade, edita o quita una fila.</summary>
        public event EventHandler Cambiado;

        public ctlListaModal(OpcionListaModal opcion)
        {
            _opcion = opcion;
            InitializeComponent();
            txtEtiqueta.Text = opcion.Etiqueta;
            lista.Height = opcion.AltoLista;
            lista.ItemsSource = _filas;
            btnNuevo.Content = opcion.TextoNuevo;
            btnEditar.Content = opcion.TextoEditar;
            btnQuitar.Content = opcion.TextoQuitar;
            // sin "nueva fila" o sin editor no hay modo de crear filas: el botón desaparece por completo
            btnNuevo.Visibility = (opcion.NuevaFila != null && opcion.Editar != null) ? Visibility.Visible : Visibility.Collapsed;
            btnAsociar.Content = opcion.TextoAsociar;
            btnAsociar.Visibility = opcion.Asociar != null ? Visibility.Visible : Visibility.Collapsed;
            btnEditar.Visibility = opcion.Editar != null ? Visibility.Visible : Visibility.Collapsed;
            btnQuitar.Visibility = opcion.PermitirBorrar ? Visibility.Visible : Visibility.Collapsed;
            // The binding path uses the column index j, so if columns are reordered here the
            // Celdas array must be reordered too.
            for (int j = 0; j < opcion.Columnas.Count; j++)
            {
                vista.Columns.Add(new GridViewColumn
                {
                    Header = opcion.Columnas[j].Etiqueta,
                    Width = opcion.Columnas[j].Ancho,
                    DisplayMemberBinding = new Binding("Celdas[" + j + "]")
                });
            }
            // Nothing is selected yet, so Editar and Quitar start disabled.
            RefrescarBotones();
        }

        /// <summary>Las filas de la propiedad (IList para poder añadir y quitar), o null si no se puede.</summary>
        private IList Filas
        {
            // The collection is read again on every access, never cached, so a getter that returns
            // a new list each time makes Add and Remove have no effect on the property.
            get { return (_fuente != null && _opcion.ObtenerFilas != null) ? _opcion.ObtenerFilas(_fuente) : null; }
        }

        /// <summary>Se llama al construir la ficha cuando el modelo ya está creado: guarda la lista tal y como está.</summary>
        public void ConfigurarFuente(object objetoFuente)
        {
            _fuente = objetoFuente;
            Repintar();
            // This snapshot is taken after the first paint and becomes the baseline for
            // HayCambios; setting a new source resets it.
            _original = Serializar();
        }

        public bool HayCambios
        {
            // This compares JSON text, so an edit that leaves the serialized rows identical does
            // not count as a change.
            get { return _original != null && Serializar() != _original; }
        }

        /// <summary>
        /// Valida todas las filas con la <see cref="OpcionListaModal.ValidarFila"/> de la opción.
        /// Devuelve el primer mensaje de error, nulo si todo está bien o la opción no tiene
        /// validador propio.
        /// </summary>
        public string Validar()
        {
            IList filas = Filas;
            if (filas == null || _opcion.ValidarFila == null) return null;
            foreach (object fila in filas)
            {
                string error = _opcion.ValidarFila(fila, _fuente);
                if (!string.IsNullOrEmpty(error)) return error;
            }
            return null;
        }

        /// <summary>Serialización de las filas (null si no se puede) para detectar si las filas han cambiado.</summary>
        private string Serializar()
        {
            IList filas = Filas;
            if (filas == null) return null;
            // If the rows cannot be serialized (cycles, for example), null is returned, and a null
            // here compared with a non-null original counts as a change.
            try { return JsonConvert.SerializeObject(filas); } catch { return null; }
        }

        /// <summary>Vuelve a leer las filas de la propiedad y repinta la lista, conservando la fila seleccionada si sigue estando en ella.</summary>
        private void Repintar()
        {
            // The selection is captured before Clear, because clearing the items resets
            // SelectedItem.
            object seleccionada = (lista.SelectedItem as FilaLista)?.Fila;
            _filas.Clear();
            IList filas = Filas;
            if (filas != null)
            {
                foreach (object fila in filas)
                    _filas.Add(new FilaLista { Fila = fila, Celdas = _opcion.Columnas.Select(c => TextoCelda(c, fila)).ToArray() });
            }
            // When the previous row has been removed, FirstOrDefault returns null and the
            // selection is cleared.
            if (seleccionada != null) lista.SelectedItem = _filas.FirstOrDefault(f => f.Fila == seleccionada);
            // The "Sin filas" text shares grid row 1 with the list and has hit testing turned off,
            // so clicks still reach the list underneath it.
            txtVacio.Visibility = _filas.Count == 0 ? Visibility.Visible : Visibility.Collapsed;
            RefrescarBotones();
        }

        private static string TextoCelda(ColumnaLista columna, object fila)
        {
            // A column formatter that throws leaves only that cell blank and does not break the
            // whole repaint.
            try { return columna.Texto != null ? columna.Texto(fila) : null; } catch { return null; }
        }

        /// <summary>Editar y Quitar solo actúan sobre una fila seleccionada.</summary>
        private void RefrescarBotones()
        {
            bool haySeleccion = lista.SelectedItem != null;
            btnEditar.IsEnabled = haySeleccion;
            btnQuitar.IsEnabled = haySeleccion;
        }

        private void NotificarCambio()
        {
            Repintar();
            Cambiado?.Invoke(this, EventArgs.Empty);
        }

        private void Lista_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RefrescarBotones();
        }

        private void Lista_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Checking IsEnabled keeps a disabled control from opening the editor by double-click,
            // since a double-click event can still reach here while the buttons are disabled.
            if (lista.SelectedItem != null && IsEnabled) EditarSeleccionada();
        }

        private void Lista_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return && lista.SelectedItem != null && IsEnabled)
            {
                EditarSeleccionada();
                e.Handled = true;
            }
            else if (e.Key == System.Windows.Input.Key.Delete && lista.SelectedItem != null && IsEnabled && _opcion.PermitirBorrar)
            {
                Quitar();
                e.Handled = true;
            }
        }

        private void BtnNuevo_Click(object sender, RoutedEventArgs e)
        {
            IList filas = Filas;
            if (filas == null || _opcion.NuevaFila == null || _opcion.Editar == null) return;
            object fila = _opcion.NuevaFila(_fuente);
            if (fila == null) return;
            // el modal trabaja sobre la propia fila: si se cancela, no se añade
            if (!_opcion.Editar(fila, _fuente, true)) return;
            filas.Add(fila);
            NotificarCambio();
            // The new row is selected after repainting, because NotificarCambio rebuilds every
            // FilaLista wrapper.
            lista.SelectedItem = _filas.FirstOrDefault(f => f.Fila == fila);
        }

        private void BtnAsociar_Click(object sender, RoutedEventArgs e)
        {
            IList filas = Filas;
            if (filas == null || _opcion.Asociar == null) return;
            // el generador devuelve la fila asociada, o null si se cancela
            object fila = _opcion.Asociar(_fuente);
            if (fila == null) return;
            filas.Add(fila);
            NotificarCambio();
            lista.SelectedItem = _filas.FirstOrDefault(f => f.Fila == fila);
        }

        private void BtnEditar_Click(object sender, RoutedEventArgs e)
        {
            EditarSeleccionada();
        }

        private void EditarSeleccionada()
        {
            object fila = (lista.SelectedItem as FilaLista)?.Fila;
            if (fila == null || _opcion.Editar == null) return;
            if (_opcion.Editar(fila, _fuente, false)) NotificarCambio();
        }

        private void BtnQuitar_Click(object sender, RoutedEventArgs e)
        {
            Quitar();
        }

        private void Quitar()
        {
            object fila = (lista.SelectedItem as FilaLista)?.Fila;
            IList filas = Filas;
            if (fila == null || filas == null) return;
            string txt = _opcion.TextoFila != null ? _opcion.TextoFila(fila) : null;
            if (!Dialogos.Pregunta(string.IsNullOrWhiteSpace(txt) ? "¿Quitar la fila seleccionada?" : "¿Quitar «" + txt + "»?", _opcion.Etiqueta))
                return;
            // Remove deletes the first element that Equals the row, so with overridden equality a
            // different but equal item could be removed.
            filas.Remove(fila);
            NotificarCambio();
        }
    }
}
