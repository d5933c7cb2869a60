/*
 * The code-behind of a WPF user control that follows the FichaArbolViewModel in its DataContext,
 * moving its MostrarGrupo and PropertyChanged subscriptions whenever the DataContext changes.
 * Three radio buttons mirror the view model's ModoVista in both directions, with a flag that keeps
 * the copy from looping back. Text boxes, combos and password boxes push their edits into their
 * options when confirmed or flushed, and an attached Opcion property ties each PasswordBox to its
 * option. Requests to scroll or focus wait on the dispatcher at Loaded priority, so the group
 * containers exist before the visual tree is searched.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// La vista de una ficha en árbol (FichaArbolViewModel, su DataContext): el buscador, el árbol de
    /// secciones a la izquierda y, a la derecha, los grupos de opciones de la sección elegida (o de
    /// todas las que cumplen el filtro), cada opción con el editor que corresponde a su tipo.
    /// </summary>
    public partial class ctlFichaArbol : UserControl
    {
        /// <summary>
        /// The view model the handlers are attached to, kept so they can be detached from it when
        /// the DataContext changes.
        /// </summary>
        private FichaArbolViewModel _vm;

        public ctlFichaArbol()
        {
            InitializeComponent();
            DataContextChanged += CtlFichaArbol_DataContextChanged;
        }

        private FichaArbolViewModel VM => _vm;

        private void CtlFichaArbol_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Detaching from the old view model first matters: otherwise it would keep calling
            // into this control for a ficha it no longer shows.
            if (_vm != null)
            {
                _vm.MostrarGrupo -= Vm_MostrarGrupo;
                _vm.PropertyChanged -= Vm_PropertyChanged;
            }
            _vm = e.NewValue as FichaArbolViewModel;
            if (_vm != null)
            {
                _vm.MostrarGrupo += Vm_MostrarGrupo;
                _vm.PropertyChanged += Vm_PropertyChanged;
            }
            MarcarModoVista();
        }

        private void Vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(FichaArbolViewModel.ModoVista))
            {
                MarcarModoVista();
            }
        }

        /// <summary>Los botones del modo de vista siguen al view model (el buscador lo vuelve a Todos).</summary>
        private void MarcarModoVista()
        {
            ModoVistaFicha modo = VM?.ModoVista ?? ModoVistaFicha.Todos;
            // Each IsChecked assignment can raise ModoVista_Checked. Without the flag, the handler
            // would write a mode back into the view model while the buttons are still being set.
            _marcandoModoVista = true;
            rbTodos.IsChecked = modo == ModoVistaFicha.Todos;
            rbEntradaRapida.IsChecked = modo == ModoVistaFicha.EntradaRapida;
            rbSoloErrores.IsChecked = modo == ModoVistaFicha.SoloErrores;
            _marcandoModoVista = false;
        }

        private bool _marcandoModoVista;

        private void ModoVista_Checked(object sender, RoutedEventArgs e)
        {
            // Al copiar el modo del view model a los botones no se le devuelve.
            if (VM == null || _marcandoModoVista)
            {
                return;
            }
            VM.ModoVista = sender == rbEntradaRapida ? ModoVistaFicha.EntradaRapida
                : sender == rbSoloErrores ? ModoVistaFicha.SoloErrores
                : ModoVistaFicha.Todos;
        }

        private void BtnDisenar_Click(object sender, RoutedEventArgs e)
        {
            if (VM != null)
            {
                VM.EnDiseno = true;
            }
        }

        private void BtnGuardarDiseno_Click(object sender, RoutedEventArgs e) => VM?.GuardarDiseno();

        private void BtnCancelarDiseno_Click(object sender, RoutedEventArgs e) => VM?.CancelarDiseno();

        /// <summary>Al dejar un texto, o con Intro en uno de una línea, se confirma su valor.</summary>
        private void Texto_LostFocus(object sender, RoutedEventArgs e) => ConfirmarTexto((TextBox)sender);

        private void Texto_KeyDown(object sender, KeyEventArgs e)
        {
            var texto = (TextBox)sender;
            // Multi-line boxes (AcceptsReturn) keep Enter as a new line and only confirm on
            // LostFocus.
            if (e.Key == Key.Enter && !texto.AcceptsReturn)
            {
                ConfirmarTexto(texto);
            }
        }

        private static void ConfirmarTexto(TextBox texto)
        {
            // The source is updated first, so AlConfirmar sees the new value in the option. Only
            // OpcionTexto options get the callback.
            texto.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            if (texto.DataContext is OpcionTexto opcion)
            {
                opcion.AlConfirmar?.Invoke(opcion);
            }
        }

        /// <summary>Pone el foco en el buscador de la ficha.</summary>
        public void EnfocarBuscador()
        {
            txtBuscar.Focus();
            Keyboard.Focus(txtBuscar);
        }

        /// <summary>
        /// Lleva la ficha a la sección del campo indicado (por propiedad o etiqueta) y pone el foco en
        /// su editor, cuando la vista ya ha dibujado los grupos de esa sección.
        /// </summary>
        public void EnfocarCampo(string campo)
        {
            OpcionFicha opcion = VM?.BuscarOpcion(campo);
            // A field that BuscarOpcion cannot find does nothing.
            if (opcion == null)
            {
                return;
            }
            VM.IrASeccion(opcion.Seccion);
            // IrASeccion changes which groups are shown, and their rows are generated only after
            // layout. Searching at Loaded priority finds the new rows instead of missing them.
            Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                FrameworkElement fila = BuscarFila(grupos, opcion);
                if (fila == null)
                {
                    return;
                }
                fila.BringIntoView();
                // The first focusable, enabled and visible control in the row is chosen. Plain
                // content controls such as labels are skipped, but check boxes and buttons are
                // kept.
                Control editor = Descendientes(fila).OfType<Control>()
                    .FirstOrDefault(c => c.Focusable && c.IsEnabled && c.IsVisible && !(c is ContentControl && !(c is CheckBox) && !(c is Button)));
                if (editor != null)
                {
                    editor.Focus();
                    Keyboard.Focus(editor);
                }
            }));
        }

        /// <summary>
        /// Pasa al objeto de la ficha lo que se está escribiendo en el campo con el foco: los textos
        /// se vuelcan al perder el foco, y guardar no lo quita.
        /// </summary>
        public void VolcarCampoEnEdicion()
        {
            // Only an element inside this control is flushed. Focus elsewhere, or no focused
            // element, leaves everything alone.
            if (!(Keyboard.FocusedElement is DependencyObject conFoco) || !EsDescendiente(conFoco))
            {
                return;
            }
            if (conFoco is TextBox texto)
            {
                texto.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            }
            else if (conFoco is ComboBox combo)
            {
                // For a combo the selected value is what goes to the source.
                combo.GetBindingExpression(Selector.SelectedValueProperty)?.UpdateSource();
            }
            else if (conFoco is PasswordBox clave)
            {
                // A PasswordBox has no binding, so its text is copied through ClaveCambiada.
                ClaveCambiada(clave);
            }
        }

        private bool EsDescendiente(DependencyObject elemento)
        {
            // The walk climbs visual parents and falls back to the logical parent where the visual
            // chain ends, so content hosted outside the main visual tree, such as a popup's, still
            // counts as inside.
            for (DependencyObject d = elemento; d != null; d = VisualTreeHelper.GetParent(d) ?? LogicalTreeHelper.GetParent(d))
            {
                if (ReferenceEquals(d, this))
                {
                    return true;
                }
            }
            return false;
        }

        private void Arbol_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Only NodoSeccion items change the selection; other item types are ignored.
            if (VM != null && e.NewValue is NodoSeccion nodo)
            {
                VM.NodoSeleccionado = nodo;
            }
        }

        private void Vm_MostrarGrupo(object sender, GrupoOpciones grupo)
        {
            // The container may not exist yet when the event arrives. If it is still missing at
            // Loaded priority, ContainerFromItem returns null and nothing scrolls.
            Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                (grupos.ItemContainerGenerator.ContainerFromItem(grupo) as FrameworkElement)?.BringIntoView();
            }));
        }

        private void CabeceraGrupo_Click(object sender, MouseButtonEventArgs e)
        {
            // A header whose DataContext is not a GrupoOpciones passes null to AlternarPlegado.
            VM?.AlternarPlegado((sender as FrameworkElement)?.DataContext as GrupoOpciones);
        }

        private void BtnAccion_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as FrameworkElement)?.DataContext is OpcionAccion opcion)
            {
                // The action receives the option's ObjetoFuente, not the option itself.
                opcion.Accion?.Invoke(opcion.ObjetoFuente);
            }
        }

        private void BtnSeleccionar_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as FrameworkElement)?.DataContext is OpcionSeleccion opcion && opcion.Seleccionar != null)
            {
                object elegido = opcion.Seleccionar();
                // Cancelar la selección devuelve null y deja el valor como estaba.
                if (elegido != null)
                {
                    opcion.Valor = elegido;
                }
            }
        }

        private void BtnCrearCombo_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as FrameworkElement)?.DataContext is OpcionCombo opcion && opcion.Crear != null)
            {
                // Crear returns the new object, or null when nothing was created.
                object creado = opcion.Crear();
                if (creado != null)
                {
                    // The list is refreshed before ValorCombo is set, so the created item is
                    // already in the ItemsSource when it gets selected.
                    opcion.NotificarListaCambiada();
                    opcion.ValorCombo = creado;
                }
            }
        }

        /// <summary>La lista de un combo se vuelve a leer cuando su opción avisa de que ha cambiado.</summary>
        private void Combo_Loaded(object sender, RoutedEventArgs e)
        {
            var combo = (ComboBox)sender;
            // Tag marks a combo that is already subscribed. Loaded can fire again when the element
            // is reloaded, and each load would otherwise add another ListaCambiada handler.
            if (combo.DataContext is OpcionCombo opcion && combo.Tag == null)
            {
                combo.Tag = opcion;
                // UpdateTarget rereads ItemsSource from its binding, so the combo picks up a
                // changed list.
                opcion.ListaCambiada += (s, a) => combo.GetBindingExpression(ItemsControl.ItemsSourceProperty)?.UpdateTarget();
            }
        }

        #region La clave: PasswordBox no enlaza su texto, se copia a mano.

        /// <summary>
        /// Setting this attached property on a PasswordBox loads the option's value into it; a null
        /// or non-string value shows as empty.
        /// </summary>
        public static readonly DependencyProperty OpcionProperty = DependencyProperty.RegisterAttached(
            "Opcion", typeof(OpcionFicha), typeof(ctlFichaArbol), new PropertyMetadata(null, OpcionClaveCambiada));

        public static OpcionFicha GetOpcion(DependencyObject d) => (OpcionFicha)d.GetValue(OpcionProperty);

        public static void SetOpcion(DependencyObject d, OpcionFicha valor) => d.SetValue(OpcionProperty, valor);

        private static void OpcionClaveCambiada(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is PasswordBox clave && e.NewValue is OpcionFicha opcion)
            {
                clave.Password = opcion.Valor as string ?? string.Empty;
                // Removing before adding keeps a single LostFocus handler when the property is set
                // more than once.
                clave.LostFocus -= Clave_LostFocus;
                clave.LostFocus += Clave_LostFocus;
            }
        }

        private static void Clave_LostFocus(object sender, RoutedEventArgs e) => ClaveCambiada((PasswordBox)sender);

        private static void ClaveCambiada(PasswordBox clave)
        {
            OpcionFicha opcion = GetOpcion(clave);
            // A null value counts as empty, so leaving an empty box writes nothing. An unchanged
            // password is not written back either.
            if (opcion != null && !string.Equals(opcion.Valor as string ?? string.Empty, clave.Password))
            {
                opcion.Valor = clave.Password;
            }
        }

        #endregion

        private static FrameworkElement BuscarFila(DependencyObject raiz, OpcionFicha opcion)
        {
            // The row of an option is the ContentPresenter whose Content is that same option
            // object.
            return Descendientes(raiz).OfType<ContentPresenter>()
                .FirstOrDefault(c => ReferenceEquals(c.Content, opcion));
        }

        private static System.Collections.Generic.IEnumerable<DependencyObject> Descendientes(DependencyObject raiz)
        {
            // This is a lazy depth-first walk, so FirstOrDefault stops as soon as a match appears.
            // For a root with children A (which has child A1) and B, it yields A, A1, then B.
            int n = VisualTreeHelper.GetChildrenCount(raiz);
            for (int i = 0; i < n; i++)
            {
                DependencyObject hijo = VisualTreeHelper.GetChild(raiz, i);
                yield return hijo;
                foreach (DependencyObject nieto in Descendientes(hijo))
                {
                    yield return nieto;
                }
            }
        }
    }
}
