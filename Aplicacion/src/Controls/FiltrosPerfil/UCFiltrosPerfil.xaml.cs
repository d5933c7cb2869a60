/*
 * Drives a WPF filter bar with saved filter profiles for one screen: a fixed group of filters that
 * is always shown, a collapsible group picked from the catalog, and a combo of profiles read from
 * and written to OAS.Uow.PerfilesPantallas under the type "FILTROS". Configurar must run first: it
 * stores the screen and catalog, composes the bar through ComponerBarra and loads the profiles,
 * applying the default one. ComponerBarra turns profile data into FiltroActivo objects,
 * Composicion turns them back while keeping unresolved fields, and Construir builds the
 * FiltroOData that the Buscar event carries. The _cargandoPerfil flag lets code change the combo
 * without CboPerfiles_ValueChanged recomposing the bar. Every change to either collection or to a
 * filter value passes through RefrescarContador, which raises Cambiado.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.Editors;

namespace Aplicacion.Controls.FiltrosPerfil
{
    /// <summary>
    /// Barra de filtros + perfiles reutilizable.
    /// </summary>
    public partial class UCFiltrosPerfil : UserControl
    {
        /// <summary>
        /// Backs Extras; it is registered without metadata, so its default is null.
        /// </summary>
        public static readonly DependencyProperty ExtrasProperty = DependencyProperty.Register(nameof(Extras), typeof(object), typeof(UCFiltrosPerfil));

        /// <summary>
        /// Set by Configurar and ActualizarCatalogo; while it is null, ComponerBarra leaves the bar
        /// empty and BtnCampos_Click does nothing.
        /// </summary>
        private CatalogoFiltros _catalogo;
        /// <summary>
        /// Screen key used for profile queries and key translation; when empty, CargarPerfiles
        /// lists no profiles.
        /// </summary>
        private string _pantalla;
        /// <summary>
        /// When true, the user may save and delete profiles that are not their own and may choose
        /// company profiles in the save dialog.
        /// </summary>
        private bool _puedeEmpresa;
        /// <summary>
        /// While true, CboPerfiles_ValueChanged only refreshes the menu and does not recompose the
        /// bar from the chosen profile.
        /// </summary>
        private bool _cargandoPerfil;
        /// <summary>
        /// Container for Filtros inside the bar's CompositeCollection; its Collection is swapped to
        /// show or hide the collapsible filters without removing them.
        /// </summary>
        private CollectionContainer _ccFiltros;
        /// <summary>
        /// Case-insensitive set of usable columns, or null for no limit; EsAplicable and each
        /// field's Aplicar read it.
        /// </summary>
        private HashSet<string> _columnasDisponibles;
        /// <summary>
        /// Whether fields of type Pertenencia apply; it starts true, so they apply until LimitarA
        /// says otherwise.
        /// </summary>
        private bool _admitePertenencia = true;

        /// <summary>
        /// Filters always shown first in the bar: the catalog's free text field, if any, followed
        /// by every catalog field marked Fijo.
        /// </summary>
        public ObservableCollection<FiltroActivo> Fijos { get; } = new ObservableCollection<FiltroActivo>();
        /// <summary>
        /// Filters the user picked or a profile brought in; they can be reordered by dragging and
        /// hidden with the collapse button.
        /// </summary>
        public ObservableCollection<FiltroActivo> Filtros { get; } = new ObservableCollection<FiltroActivo>();
        /// <summary>
        /// Items of the profiles combo; the combo's Value holds the chosen item's Id, not the item
        /// itself.
        /// </summary>
        private readonly ObservableCollection<PerfilItem> _perfiles = new ObservableCollection<PerfilItem>();

        // Los campos fijos y los plegables se recorren juntos, los fijos primero.
        IEnumerable<FiltroActivo> Todos => Fijos.Concat(Filtros);

        /// <summary>
        /// Raised by the Buscar button or by Enter, carrying the result of Construir.
        /// </summary>
        public event EventHandler<FiltroOData> Buscar;
        /// <summary>Se ha quitado el perfil elegido y la barra ha quedado vacía.</summary>
        public event EventHandler PerfilQuitado;
        /// <summary>Cambia el conjunto de filtros con valor.</summary>
        public event EventHandler Cambiado;

        /// <summary>
        /// Public wrapper over ExtrasProperty.
        /// </summary>
        public object Extras
        {
            get => GetValue(ExtrasProperty);
            set => SetValue(ExtrasProperty, value);
        }

        /// <summary>
        /// Agrupa la cuenta de registros, la barra de progreso con su texto de estado y el botón de cancelar.
        /// Mientras la barra de progreso está visible, la cuenta se oculta.
        /// </summary>
        public static FrameworkElement IndicadoresCarga(TextBlock numReg, ProgressBar progreso, TextBlock estado, Button cancelar)
        {
            // Lays out the status text smaller and centred so it can sit on top of the progress
            // bar in the same Grid cell.
            numReg.Margin = new Thickness(0);
            numReg.HorizontalAlignment = HorizontalAlignment.Right;
            estado.Margin = new Thickness(6, 0, 6, 0);
            estado.HorizontalAlignment = HorizontalAlignment.Center;
            estado.VerticalAlignment = VerticalAlignment.Center;
            estado.FontSize = 10;
            estado.LineHeight = 12;
            estado.LineStackingStrategy = LineStackingStrategy.BlockLineHeight;

            // NaN width lets the bar stretch to the panel instead of keeping a fixed width.
            progreso.Width = double.NaN;
            progreso.Height = 13;
            progreso.MinHeight = 0;
            progreso.HorizontalAlignment = HorizontalAlignment.Stretch;
            progreso.Foreground = (Brush)new BrushConverter().ConvertFromString("#A9CBF2");

            cancelar.Margin = new Thickness(0, 1, 0, 0);
            cancelar.Padding = new Thickness(4, 0, 4, 0);
            cancelar.MinHeight = 0;
            cancelar.Height = 16;
            cancelar.FontSize = 10;
            cancelar.VerticalContentAlignment = VerticalAlignment.Center;
            cancelar.HorizontalAlignment = HorizontalAlignment.Stretch;

            // El texto de estado se superpone a la barra de progreso.
            Grid barra = new Grid();
            // The progress bar goes in first, so the status text drawn after it stays on top.
            barra.Children.Add(progreso);
            barra.Children.Add(estado);

            StackPanel ind = new StackPanel { VerticalAlignment = VerticalAlignment.Center };
            ind.Children.Add(barra);
            ind.Children.Add(numReg);
            ind.Children.Add(cancelar);

            // One shared handler instance, so the same delegate can be removed and added again on
            // Loaded and Unloaded.
            EventHandler alCambiar = (s, e) => Alternar();
            DependencyPropertyDescriptor dpdVisibilidad = DependencyPropertyDescriptor.FromProperty(UIElement.VisibilityProperty, typeof(ProgressBar));
            DependencyPropertyDescriptor dpdTexto = DependencyPropertyDescriptor.FromProperty(TextBlock.TextProperty, typeof(TextBlock));
            // Watches the bar's visibility and the status text so the count and the bar swap as
            // the loading state changes.
            dpdVisibilidad.AddValueChanged(progreso, alCambiar);
            dpdTexto.AddValueChanged(estado, alCambiar);
            // Removing before adding keeps a single subscription on the first Loaded, when the
            // handlers were already added above, and restores them after an Unloaded removed them.
            ind.Loaded += (s, e) =>
            {
                dpdVisibilidad.RemoveValueChanged(progreso, alCambiar);
                dpdTexto.RemoveValueChanged(estado, alCambiar);
                dpdVisibilidad.AddValueChanged(progreso, alCambiar);
                dpdTexto.AddValueChanged(estado, alCambiar);
                Alternar();
            };
            // Drops the property-change subscriptions while the panel is out of the tree.
            ind.Unloaded += (s, e) =>
            {
                dpdVisibilidad.RemoveValueChanged(progreso, alCambiar);
                dpdTexto.RemoveValueChanged(estado, alCambiar);
            };

            // While the progress bar is visible the count is collapsed; the bar's Grid stays
            // visible while loading or while the status text is not empty, so an error text can
            // remain after loading ends.
            void Alternar()
            {
                bool cargando = progreso.Visibility == Visibility.Visible;
                numReg.Visibility = cargando ? Visibility.Collapsed : Visibility.Visible;
                barra.Visibility = cargando || !string.IsNullOrEmpty(estado.Text) ? Visibility.Visible : Visibility.Collapsed;
            }
            // Applies the initial state at once, before the panel is ever loaded.
            Alternar();
            return ind;
        }

        public UCFiltrosPerfil()
        {
            // The cast below needs icBarra's ItemsSource to be a CompositeCollection by the end of
            // InitializeComponent.
            InitializeComponent();

            // Los campos fijos van delante; _ccFiltros conserva el contenedor de los plegables para
            // poder vaciarlo al plegar.
            CompositeCollection itens = (CompositeCollection)icBarra.ItemsSource;
            // Fijos is added before _ccFiltros, so fixed filters always come first in the bar.
            itens.Add(new CollectionContainer { Collection = Fijos });
            _ccFiltros = new CollectionContainer { Collection = Filtros };
            itens.Add(_ccFiltros);

            cboPerfiles.ItemsSource = _perfiles;

            // Adding or removing filters in either group updates the count and raises Cambiado.
            Fijos.CollectionChanged += (s, e) => RefrescarContador();
            Filtros.CollectionChanged += (s, e) => RefrescarContador();
            // With no profile chosen yet, this disables the profile menu items and hides the
            // remove-profile button.
            RefrescarMenu();
            RefrescarContador();
        }

        /// <summary>
        /// Returns early when called before the collapse container or the arrow path exist.
        /// </summary>
        private void BtnPlegar_Cambio(object sender, RoutedEventArgs e)
        {
            if (_ccFiltros == null || pathPlegar == null) return;

            // When checked, the container shows Filtros; when unchecked, it shows an empty array,
            // so the filters and their values are only hidden, never removed.
            bool plegar = btnPlegar.IsChecked == true;
            _ccFiltros.Collection = plegar ? Filtros : (IEnumerable)new FiltroActivo[0];
            // The arrow path and the tooltip switch together with the state.
            pathPlegar.Data = Geometry.Parse(plegar ? "M2,9 L7,4 L12,9" : "M2,4 L7,9 L12,4");
            btnPlegar.ToolTip = plegar ? "Ocultar el resto de filtros" : "Mostrar el resto de filtros";
        }

        /// <summary>
        /// Counts only filters that both apply to the screen and have a value; for example, two
        /// filters with values where one is not Aplicable gives 1 and the singular tooltip.
        /// </summary>
        private void RefrescarContador()
        {
            int cuantos = Todos.Count(f => f.Aplicable && f.TieneValor);
            txtNumFiltros.Text = cuantos.ToString();
            bdNumFiltros.Background = (Brush)new BrushConverter().ConvertFromString(cuantos > 0 ? "#3B7DD8" : "#C9CFD6");
            bdNumFiltros.ToolTip = cuantos == 1 ? "1 filtro con valor" : cuantos == 0 ? "Sin filtros con valor" : cuantos + " filtros con valor";
            // The collapse button is useful only when there are collapsible filters.
            btnPlegar.IsEnabled = Filtros.Count > 0;
            // Raised on every call, including each Clear and Add during ComponerBarra, so
            // listeners may get several notifications in a row.
            Cambiado?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Every filter is built here so that it takes its applicability from the current limits
        /// and refreshes the count whenever its value changes.
        /// </summary>
        private FiltroActivo Crear(CampoFiltro campo)
        {
            FiltroActivo activo = new FiltroActivo(campo) { Aplicable = EsAplicable(campo) };
            activo.ValorCambiado += (s, e) => RefrescarContador();
            return activo;
        }

        /// <summary>
        /// Sends a filter to the fixed or the collapsible group according to EsFijo.
        /// </summary>
        private void Colocar(FiltroActivo activo) => (activo.EsFijo ? (IList)Fijos : Filtros).Add(activo);

        /// <summary>Deshabilita el botón Buscar mientras la pantalla consulta.</summary>
        public bool Ocupado { set => btnBuscar.IsEnabled = !value; }

        /// <summary>
        /// Prepara la barra para la pantalla indicada con su catálogo de filtros, la compone con los filtros
        /// por defecto y carga los perfiles, aplicando el predeterminado si lo hay.
        /// </summary>
        public void Configurar(string pantalla, CatalogoFiltros catalogo, bool puedePerfilesEmpresa, PerfilFiltroDatos porDefecto = null)
        {
            // Screen and permission go in before CargarPerfiles, which uses both.
            _pantalla = pantalla;
            _puedeEmpresa = puedePerfilesEmpresa;
            _catalogo = catalogo;
            // Composes with the given defaults, or an empty bar that still holds the fixed
            // filters; the default profile, if any, then replaces this.
            ComponerBarra(porDefecto ?? new PerfilFiltroDatos());
            CargarPerfiles(aplicarPredeterminado: true);
        }

        /// <summary>Sustituye el catálogo manteniendo lo compuesto: los filtros puestos se conservan y
        /// los desconocidos vuelven a resolverse contra el catálogo nuevo.</summary>
        public void ActualizarCatalogo(CatalogoFiltros catalogo)
        {
            // Composicion runs on the current bar, including unresolved fields, so a field that
            // was unknown before can now resolve against the new catalog.
            _catalogo = catalogo;
            ComponerBarra(Composicion());
        }

        /// <summary>
        /// Adapta la barra a la pantalla actual: cada campo se aplica sólo si sus columnas están entre
        /// <paramref name="columnas"/> (los de marcas, si se admite la pertenencia). El resto se salta sin
        /// descartarse. Llamar antes de Construir.
        /// </summary>
        public void LimitarA(IEnumerable<string> columnas, bool admitePertenencia)
        {
            // A null list removes the column limit; otherwise lookups ignore case, so "codigo"
            // matches "Codigo".
            _columnasDisponibles = columnas == null
                ? null
                : new HashSet<string>(columnas, StringComparer.OrdinalIgnoreCase);
            _admitePertenencia = admitePertenencia;

            // Filters are only flagged, not removed, so their values survive a later change of
            // limits.
            foreach (FiltroActivo f in Todos)
                f.Aplicable = EsAplicable(f.Campo);

            // The count depends on Aplicable, so it is refreshed even when no value changed.
            RefrescarContador();
        }

        /// <summary>
        /// Pertenencia fields follow only _admitePertenencia. Otherwise, with no limit every field
        /// applies; a field with text columns applies if any one is available, and any other field
        /// needs its ColumnaResuelta. For example, with columns {Nombre, Codigo}, a field with text
        /// columns [nombre, alias] applies, while one resolved to "Fecha" does not.
        /// </summary>
        private bool EsAplicable(CampoFiltro campo) =>
            campo.Tipo == TipoCampoFiltro.Pertenencia ? _admitePertenencia
            : _columnasDisponibles == null ? true
            : campo.ColumnasTexto != null && campo.ColumnasTexto.Count > 0
                ? campo.ColumnasTexto.Any(_columnasDisponibles.Contains)
                : _columnasDisponibles.Contains(campo.ColumnaResuelta);

        /// <summary>Da el teclado al primer filtro fijo si es de texto libre.</summary>
        public void Foco()
        {
            // Only the first fixed filter is considered, and only when it takes free text.
            FiltroActivo primero = Fijos.FirstOrDefault();
            if (primero == null || !primero.EsTextoLibre) return;

            // ContainerFromItem gives null when no container exists yet for the item; in that case
            // no focus is set.
            FrameworkElement bloque = icBarra.ItemContainerGenerator.ContainerFromItem(primero) as FrameworkElement;
            TextBox caja = bloque != null ? BuscarHijo<TextBox>(bloque) : null;
            if (caja != null) { caja.Focus(); caja.SelectAll(); }
        }

        /// <summary>
        /// Profile fields whose key did not resolve against the catalog; Composicion appends them
        /// so saving a profile does not lose them.
        /// </summary>
        private List<PerfilFiltroCampo> _desconocidos = new List<PerfilFiltroCampo>();

        private void ComponerBarra(PerfilFiltroDatos datos)
        {
            // The flag is set while collections are rebuilt and is cleared in finally, which also
            // refreshes the count even on the early return below.
            _cargandoPerfil = true;
            try
            {
                Fijos.Clear();
                Filtros.Clear();
                // A fresh list, so unresolved fields from an earlier composition do not carry
                // over.
                _desconocidos = new List<PerfilFiltroCampo>();

                if (_catalogo == null) return;

                // The fixed filters are rebuilt on every composition, so their values come only
                // from the profile data passed in.
                List<FiltroActivo> prefijados = new List<FiltroActivo>();
                if (_catalogo.Texto != null)
                    prefijados.Add(Crear(_catalogo.Texto));
                prefijados.AddRange(_catalogo.Campos.Where(c => c.Fijo).Select(Crear));
                foreach (FiltroActivo f in prefijados) Fijos.Add(f);

                // Known keys, including the free text key, are passed to the key translation so an
                // old key can map to one still in the catalog.
                List<string> conocidas = _catalogo.Campos.Select(c => c.Clave).ToList();
                if (_catalogo.Texto != null) conocidas.Add(_catalogo.Texto.Clave);

                foreach (PerfilFiltroCampo c in datos.Campos)
                {
                    // The stored key is tried first; only if it fails is it translated for this
                    // screen and looked up again.
                    CampoFiltro campo = _catalogo.Buscar(c.Clave)
                        ?? _catalogo.Buscar(RenombradosCampos.TraducirClaveFiltro(_pantalla, c.Clave, conocidas));
                    if (campo == null) { _desconocidos.Add(c); continue; }

                    // A field already placed, whether fixed or added earlier in this loop, is
                    // reused, so a key that appears twice ends up as one filter holding the last
                    // values loaded.
                    FiltroActivo activo = prefijados.FirstOrDefault(f => f.Campo == campo) ?? Filtros.FirstOrDefault(f => f.Campo == campo);
                    // Fields that are not fixed go to the collapsible group in the order they
                    // appear in the profile.
                    if (activo == null) { activo = Crear(campo); Filtros.Add(activo); }
                    activo.Cargar(c.Operador, c.Valores);
                }
            }
            finally
            {
                _cargandoPerfil = false;
                RefrescarContador();
            }
        }

        /// <summary>
        /// Writes every filter in bar order, fixed ones first, including those without values, so a
        /// saved profile also records which filters are shown; null values are dropped.
        /// </summary>
        private PerfilFiltroDatos Composicion()
        {
            PerfilFiltroDatos datos = new PerfilFiltroDatos();
            foreach (FiltroActivo f in Todos)
                datos.Campos.Add(new PerfilFiltroCampo { Clave = f.Campo.Clave, Operador = f.Operador, Valores = f.Valores().Where(v => v != null).ToList() });
            // Unresolved fields go last, unchanged.
            datos.Campos.AddRange(_desconocidos);
            return datos;
        }

        /// <summary>
        /// Only filters that apply to the screen add conditions; each field writes into the shared
        /// container, given the available columns.
        /// </summary>
        public FiltroOData Construir()
        {
            FiltroOData contenedor = new FiltroOData();
            foreach (FiltroActivo f in Todos.Where(f => f.Aplicable))
                f.Campo.Aplicar(contenedor, f.Operador, f.Valores(), _columnasDisponibles);
            return contenedor;
        }

        /// <summary>
        /// The filter is built at the moment of searching, from the current values.
        /// </summary>
        private void LanzarBusqueda() => Buscar?.Invoke(this, Construir());

        private void BtnBuscar_Click(object sender, RoutedEventArgs e) => LanzarBusqueda();

        // Enter en un filtro de texto o en un editor de la barra lanza la búsqueda; no dentro de los
        // popups de las listas ni en el combo de perfiles.
        private void UserControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter continues; other keys pass through untouched.
            if (e.Key != Key.Return && e.Key != Key.Return) return;
            if (!(e.OriginalSource is DependencyObject origen)) return;
            // Enter inside a popup or in a XamComboEditor, such as the profiles combo, keeps its
            // normal behaviour there.
            if (BuscarPadre<Popup>(origen) != null || BuscarPadre<XamComboEditor>(origen) != null) return;
            // Enter elsewhere, for example on a button, is not taken.
            if (BuscarPadre<TextBox>(origen) == null && BuscarPadre<ValueEditor>(origen) == null) return;

            // Marks the key handled so the control that had focus does not also process it.
            e.Handled = true;
            LanzarBusqueda();
        }

        private void BtnLimpiar_Click(object sender, RoutedEventArgs e)
        {
            // Each clear button carries its filter in Tag.
            if ((sender as FrameworkElement)?.Tag is FiltroActivo f)
                f.Limpiar();
        }

        private void BtnLimpiarTodos_Click(object sender, RoutedEventArgs e)
        {
            // Clears the values of every filter in both groups; the filters stay in the bar.
            foreach (FiltroActivo f in Todos)
                f.Limpiar();
        }

        #region Arrastre del asa

        /// <summary>
        /// Pointer position at mouse down, relative to this control, used to measure the drag
        /// threshold.
        /// </summary>
        private Point _inicioArrastre;
        /// <summary>
        /// Filter whose handle was pressed; cleared as soon as a drag starts, so one press starts
        /// at most one drag.
        /// </summary>
        private FiltroActivo _arrastrando;

        private void Asa_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _inicioArrastre = e.GetPosition(this);
            _arrastrando = (sender as FrameworkElement)?.Tag as FiltroActivo;
        }

        private void Asa_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // Does nothing unless a handle was pressed and the left button is still down.
            if (_arrastrando == null || e.LeftButton != MouseButtonState.Pressed) return;
            Vector desplazamiento = e.GetPosition(this) - _inicioArrastre;
            // Below the system drag distance on both axes, the movement is treated as part of a
            // click.
            if (Math.Abs(desplazamiento.X) < SystemParameters.MinimumHorizontalDragDistance
                && Math.Abs(desplazamiento.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;

            FiltroActivo arrastrado = _arrastrando;
            _arrastrando = null;
            // DoDragDrop blocks until the drop ends, which is why the pending filter is cleared
            // before it.
            DragDrop.DoDragDrop(this, arrastrado, DragDropEffects.Move);
        }

        private void Bloque_DragOver(object sender, DragEventArgs e)
        {
            FiltroActivo destino = (sender as FrameworkElement)?.DataContext as FiltroActivo;
            // A move is allowed only onto a filter in the collapsible group; fixed filters never
            // accept a drop.
            e.Effects = e.Data.GetDataPresent(typeof(FiltroActivo)) && destino != null && !destino.EsFijo
                ? DragDropEffects.Move : DragDropEffects.None;
            e.Handled = true;
        }

        private void Bloque_Drop(object sender, DragEventArgs e)
        {
            if (!(e.Data.GetData(typeof(FiltroActivo)) is FiltroActivo origen)) return;
            if (!((sender as FrameworkElement)?.DataContext is FiltroActivo destino) || origen == destino || destino.EsFijo) return;

            // Both filters must be in Filtros; a dragged fixed filter gives -1 and nothing moves.
            int a = Filtros.IndexOf(origen);
            int b = Filtros.IndexOf(destino);
            if (a < 0 || b < 0) return;
            // The dragged filter takes the target's index: with [A, B, C], dropping A on C gives a
            // = 0, b = 2 and the order [B, C, A].
            Filtros.Move(a, b);
        }

        #endregion

        #region Popup de las listas

        /// <summary>
        /// The snapshot taken on opening is what Cancel restores.
        /// </summary>
        private void PopupLista_Opened(object sender, EventArgs e)
        {
            Popup popup = sender as Popup;
            (popup?.DataContext as FiltroActivo)?.TomarInstantanea();

            // Focus is deferred at Input priority, and the first TextBox inside the popup content
            // gets the keyboard with its text selected.
            TextBox caja = popup?.Child != null ? BuscarHijo<TextBox>(popup.Child) : null;
            if (caja != null)
                caja.Dispatcher.BeginInvoke(new Action(() => { caja.Focus(); caja.SelectAll(); }), System.Windows.Threading.DispatcherPriority.Input);
        }

        private void PopupLista_Closed(object sender, EventArgs e)
        {
            // Records when the popup closed, for the check in BtnLista_PreviewMouseLeftButtonDown.
            if ((sender as Popup)?.DataContext is FiltroActivo f)
                f.UltimoCierre = DateTime.Now;
        }

        /// <summary>
        /// Un clic en el botón de la lista justo después de cerrarse su popup se descarta, para que el
        /// mismo clic que lo cierra no lo vuelva a abrir.
        /// </summary>
        private void BtnLista_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // With a 300 ms window, a press 120 ms after closing is swallowed, while one 400 ms
            // after closing opens the list again.
            if ((sender as FrameworkElement)?.DataContext is FiltroActivo f &&
                (DateTime.Now - f.UltimoCierre).TotalMilliseconds < 300)
                e.Handled = true;
        }

        private void BtnListaAceptar_Click(object sender, RoutedEventArgs e)
        {
            // Accept keeps the current selection and only closes the popup.
            if ((sender as FrameworkElement)?.Tag is FiltroActivo f)
                f.PopupAbierto = false;
        }

        private void BtnListaCancelar_Click(object sender, RoutedEventArgs e)
        {
            if (!((sender as FrameworkElement)?.Tag is FiltroActivo f)) return;
            // Cancel puts back the values from the snapshot taken when the popup opened, then
            // closes it.
            f.RestaurarInstantanea();
            f.PopupAbierto = false;
        }

        private void BtnListaLimpiar_Click(object sender, RoutedEventArgs e)
        {
            // Unchecks every entry while the popup stays open.
            if ((sender as FrameworkElement)?.Tag is FiltroActivo f)
                f.DesmarcarTodo();
        }

        private void BtnListaBorrarBusqueda_Click(object sender, RoutedEventArgs e)
        {
            // Empties the search text of the list.
            if ((sender as FrameworkElement)?.Tag is FiltroActivo f)
                f.TextoBusqueda = string.Empty;
        }

        #endregion

        #region Filtros del menú y perfiles

        /// <summary>
        /// Abre el selector de filtros con el catálogo de la pantalla, ya marcados los que hay puestos,
        /// y reemplaza la parte plegable de la barra por lo marcado, en el orden devuelto. Los filtros
        /// fijos quedan como estaban.
        /// </summary>
        private void BtnCampos_Click(object sender, RoutedEventArgs e)
        {
            // Without a catalog, the selector is not opened.
            if (_catalogo == null) return;

            // Only collapsible filters are sent as checked; fixed ones are handled apart by the
            // selector.
            List<string> marcados = Filtros.Select(f => f.Campo.Clave).ToList();
            List<string> seleccion = frmSelectorCampos.Mostrar(_catalogo, marcados, Window.GetWindow(this));
            if (seleccion == null) return; // Cancelar: no se toca nada

            // Filters kept in the new selection keep their values; keys match regardless of case.
            Dictionary<string, FiltroActivo> conservados = Filtros.ToDictionary(f => f.Campo.Clave, f => f, StringComparer.OrdinalIgnoreCase);
            // Filters left out of the selection are dropped together with their values.
            Filtros.Clear();
            foreach (string clave in seleccion)
            {
                if (conservados.TryGetValue(clave, out FiltroActivo f)) Filtros.Add(f);
                else
                {
                    CampoFiltro campo = _catalogo.Buscar(clave);
                    // New keys are created only when the catalog knows them and they are not
                    // fixed, so a fixed field can never end up in both groups.
                    if (campo != null && !campo.Fijo) Filtros.Add(Crear(campo));
                }
            }

            // Shows the collapsible filters so the result of the choice is visible.
            btnPlegar.IsChecked = true;
        }

        /// <summary>
        /// Null when nothing is chosen or when the Id is no longer in the list.
        /// </summary>
        private PerfilItem PerfilElegido =>
            cboPerfiles.Value is Guid id ? _perfiles.FirstOrDefault(p => p.Id == id) : null;

        private void CargarPerfiles(bool aplicarPredeterminado, Guid? seleccionar = null)
        {
            // The flag keeps the combo reset below, and the selection made later, from recomposing
            // the bar.
            _cargandoPerfil = true;
            try
            {
                _perfiles.Clear();
                cboPerfiles.Value = null;
                // Without a screen no profiles are listed; this return, like the error one below,
                // ends the method before RefrescarMenu.
                if (string.IsNullOrEmpty(_pantalla)) return;

                List<Perfiles_pantallasDto> lista;
                Guid? predeterminado;
                try
                {
                    // Both the list and the default Id are read together; on any failure an error
                    // dialog is shown and the list stays empty.
                    lista = OAS.Uow.PerfilesPantallas.PorPantalla(_pantalla, "FILTROS").ToList();
                    predeterminado = OAS.Uow.PerfilesPantallas.Predeterminado(_pantalla, "FILTROS");
                }
                catch (Exception ex)
                {
                    Mensajes.Dialogos.Error(ex, "Perfiles de filtros");
                    return;
                }
                string usuario = OAS.Usuari?.Id_usuario;

                // Sorting on Id_usuario == null puts false first, so the user's own profiles come
                // before company ones, each group by name.
                foreach (Perfiles_pantallasDto p in lista.OrderBy(p => p.Id_usuario == null).ThenBy(p => p.Nombre))
                    _perfiles.Add(new PerfilItem(p, string.Equals(p.Id_usuario, usuario, StringComparison.OrdinalIgnoreCase),
                        p.Id == predeterminado));

                // After a save or a change of default the same profile is chosen again if it still
                // exists, without recomposing the bar.
                if (seleccionar.HasValue)
                    cboPerfiles.Value = _perfiles.Any(p => p.Id == seleccionar.Value) ? (object)seleccionar.Value : null;
                else if (aplicarPredeterminado)
                {
                    // Only when asked does the default profile become the choice and replace the
                    // bar with its stored data.
                    PerfilItem pred = _perfiles.FirstOrDefault(p => p.EsPredeterminado);
                    if (pred != null)
                    {
                        cboPerfiles.Value = pred.Id;
                        ComponerBarra(PerfilFiltroDatos.Deserializar(pred.Dto.Datos_json));
                    }
                }
            }
            finally
            {
                _cargandoPerfil = false;
            }
            RefrescarMenu();
        }

        /// <summary>
        /// The menu is refreshed for every change, including ones made while loading.
        /// </summary>
        private void CboPerfiles_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            RefrescarMenu();
            if (_cargandoPerfil) return;

            // A change made by the user to a profile loads its stored filters; a change to no
            // profile leaves the bar as it is.
            PerfilItem perfil = PerfilElegido;
            if (perfil != null)
                ComponerBarra(PerfilFiltroDatos.Deserializar(perfil.Dto.Datos_json));
        }

        /// <summary>
        /// Compone la barra con unos filtros dados, sin perfil elegido en el combo.
        /// </summary>
        public void Imponer(PerfilFiltroDatos datos)
        {
            // Clears the combo under the flag, so the data passed in, not a profile, decides the
            // bar.
            _cargandoPerfil = true;
            try { cboPerfiles.Value = null; }
            finally { _cargandoPerfil = false; }
            ComponerBarra(datos ?? new PerfilFiltroDatos());
            RefrescarMenu();
        }

        /// <summary>
        /// Quita el perfil elegido sin preguntar: deselecciona el combo, deja la barra vacía y avisa
        /// por <see cref="PerfilQuitado"/>.
        /// </summary>
        private void BtnQuitarPerfil_Click(object sender, RoutedEventArgs e)
        {
            // Clears the combo under the flag so nothing is recomposed from a profile before the
            // bar is emptied below.
            _cargandoPerfil = true;
            try { cboPerfiles.Value = null; }
            finally { _cargandoPerfil = false; }

            // An empty composition still rebuilds the fixed filters, now without values.
            ComponerBarra(new PerfilFiltroDatos());
            RefrescarMenu();
            PerfilQuitado?.Invoke(this, EventArgs.Empty);
        }

        private void BtnMenu_Click(object sender, RoutedEventArgs e)
        {
            RefrescarMenu();
            // Refreshes first so the items match the chosen profile when the menu opens.
            menu.PlacementTarget = btnMenu;
            menu.IsOpen = true;
        }

        private void RefrescarMenu()
        {
            PerfilItem perfil = PerfilElegido;
            // Saving over or deleting a profile is allowed on one's own profiles, or on any
            // profile when company profiles are permitted.
            bool puedeGuardarEnEmpresa = perfil != null && (perfil.EsPropio || _puedeEmpresa);

            miGuardar.IsEnabled = puedeGuardarEnEmpresa;
            miBorrar.IsEnabled = puedeGuardarEnEmpresa;
            miPredeterminado.IsEnabled = perfil != null;
            miPredeterminado.IsChecked = perfil != null && perfil.EsPredeterminado;
            // The Save item shows the chosen profile's name.
            miGuardar.Header = perfil != null ? "Guardar en «" + perfil.Dto.Nombre + "»" : "Guardar en el perfil elegido";
            btnQuitarPerfil.Visibility = perfil != null ? Visibility.Visible : Visibility.Collapsed;
        }

        private void BtnGuardar_Click(object sender, RoutedEventArgs e)
        {
            PerfilItem perfil = PerfilElegido;
            // With no profile chosen, Save behaves as Save As.
            if (perfil == null)
            {
                BtnGuardarComo_Click(sender, e);
                return;
            }

            // Changes go into a copy, so the listed profile keeps its old data if saving fails.
            Perfiles_pantallasDto dto = Copia(perfil.Dto);
            dto.Datos_json = Composicion().Serializar();
            GuardarPerfil(dto);
        }

        private void BtnGuardarComo_Click(object sender, RoutedEventArgs e)
        {
            PerfilItem perfil = PerfilElegido;
            // A null result means the dialog was cancelled.
            frmGuardarPerfil dlg = frmGuardarPerfil.Mostrar(perfil?.Dto.Nombre, _puedeEmpresa,
                perfil != null && !perfil.EsPropio, Window.GetWindow(this), null);
            if (dlg == null) return;

            // An empty Id marks a new profile; a company profile has no user, and a personal one
            // takes the current user's Id.
            Perfiles_pantallasDto dto = new Perfiles_pantallasDto
            {
                Id = Guid.Empty,
                Pantalla = _pantalla,
                Tipo = "FILTROS",
                Id_usuario = dlg.EsEmpresa ? null : OAS.Usuari?.Id_usuario,
                Nombre = dlg.Nombre,
                Datos_json = Composicion().Serializar()
            };
            GuardarPerfil(dto);
        }

        private void BtnPredeterminado_Click(object sender, RoutedEventArgs e)
        {
            PerfilItem perfil = PerfilElegido;
            if (perfil == null) return;

            // Choosing the profile that is already the default clears the default; any other
            // profile becomes the new default.
            if (!OAS.Uow.PerfilesPantallas.MarcarPredeterminado(_pantalla, "FILTROS",
                    perfil.EsPredeterminado ? (Guid?)null : perfil.Id, out string error))
            {
                Mensajes.Dialogos.Error(error ?? "No se ha podido cambiar el predeterminado.", "Predeterminado");
                return;
            }
            // Reloads so the star marks move, keeping the same profile chosen and the bar
            // unchanged.
            CargarPerfiles(aplicarPredeterminado: false, seleccionar: perfil.Id);
        }

        private void BtnBorrar_Click(object sender, RoutedEventArgs e)
        {
            PerfilItem perfil = PerfilElegido;
            if (perfil == null) return;

            // The question names the profile and says when it belongs to the company.
            if (!Mensajes.Dialogos.Pregunta("¿Seguro que quiere borrar el perfil «" + perfil.Dto.Nombre + "»" +
                (perfil.EsPropio ? "" : " de la empresa") + "?", "Borrar perfil"))
                return;

            if (!OAS.Uow.PerfilesPantallas.Borrar(perfil.Dto.Id, out string error))
            {
                Mensajes.Dialogos.Error(error ?? "No se ha podido borrar el perfil.", "Borrar perfil");
                return;
            }
            // After deleting, the list is reloaded with nothing chosen; the bar keeps its current
            // filters.
            CargarPerfiles(aplicarPredeterminado: false);
        }

        private void GuardarPerfil(Perfiles_pantallasDto dto)
        {
            // A null result means the save failed and error holds the reason, if one was given.
            Perfiles_pantallasDto guardado = OAS.Uow.PerfilesPantallas.Guardar(dto, out string error);
            if (guardado == null)
            {
                Mensajes.Dialogos.Error(error ?? "No se ha podido guardar el perfil.", "Guardar perfil");
                return;
            }
            // Chooses the Id returned by the service, which for a new profile replaces the empty
            // Id sent.
            CargarPerfiles(aplicarPredeterminado: false, seleccionar: guardado.Id);
        }

        /// <summary>
        /// Field-by-field copy of the profile record, used so that edits before saving leave the
        /// listed item untouched.
        /// </summary>
        private static Perfiles_pantallasDto Copia(Perfiles_pantallasDto p) => new Perfiles_pantallasDto
        {
            Id = p.Id,
            Pantalla = p.Pantalla,
            Tipo = p.Tipo,
            Id_usuario = p.Id_usuario,
            Nombre = p.Nombre,
            Datos_json = p.Datos_json
        };

        /// <summary>Un perfil en el combo, de empresa o propio, con o sin marca de predeterminado.</summary>
        public class PerfilItem
        {
            /// <summary>
            /// EsPropio and EsPredeterminado are fixed at creation; CargarPerfiles builds new items
            /// on every reload.
            /// </summary>
            public PerfilItem(Perfiles_pantallasDto dto, bool esPropio, bool esPredeterminado = false)
            {
                Dto = dto;
                EsPropio = esPropio;
                EsPredeterminado = esPredeterminado;
            }
            public Perfiles_pantallasDto Dto { get; private set; }
            public bool EsPropio { get; private set; }
            public bool EsPredeterminado { get; private set; }
            public Guid Id => Dto.Id;
            /// <summary>
            /// Combo text: the name, plus a company mark when the profile has no user and a star
            /// when it is the default.
            /// </summary>
            public string Texto => Dto.Nombre + (Dto.Id_usuario == null ? "  · empresa" : "") + (EsPredeterminado ? "  ★" : "");
        }

        #endregion

        /// <summary>El primer ancestro del tipo pedido, subiendo por el árbol visual o, si no lo hay, el lógico.</summary>
        private static T BuscarPadre<T>(DependencyObject origen) where T : DependencyObject
        {
            // Visual and 3D elements climb through the visual tree, or through their logical parent
            // where there is no visual one (a popup's root). Other elements, such as content
            // elements, continue through their logical parent.
            for (DependencyObject d = origen; d != null; d = d is Visual || d is System.Windows.Media.Media3D.Visual3D
                ? (VisualTreeHelper.GetParent(d) ?? LogicalTreeHelper.GetParent(d)) : LogicalTreeHelper.GetParent(d))
                if (d is T t) return t;
            // Reached when no ancestor, up to the root, is of type T.
            return null;
        }

        /// <summary>
        /// Depth-first search of the visual tree below padre, in child order, returning the first
        /// descendant of type T; padre itself is never returned, and null comes back when nothing
        /// matches.
        /// </summary>
        private static T BuscarHijo<T>(DependencyObject padre) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(padre); i++)
            {
                DependencyObject hijo = VisualTreeHelper.GetChild(padre, i);
                if (hijo is T t) return t;
                T encontrado = BuscarHijo<T>(hijo);
                if (encontrado != null) return encontrado;
            }
            return null;
        }
    }
}
