using BelteFen;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Xml.Linq;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Gestor del diseño de una pantalla: cada <see cref="Expander"/> con nombre es una sección y sus
    /// <see cref="FrameworkElement"/> con nombre, dentro del primer <see cref="WrapPanel"/> de las secciones
    /// marcadas con el adjunto <see cref="LayoutCampos"/> Configurable, son los campos de esa sección.
    /// En modo diseño el usuario los reordena, oculta y amplía; el plegado de las secciones se guarda
    /// por usuario en un fichero local.
    /// </summary>
    public class LayoutCamposManager
    {
        /// <summary>El ancho efectivo mínimo de una sección: nadie se puede achatar sin poder tocarlo luego.</summary>
        private const double FRACCION_MINIMA = 0.20;

        /// <summary>Banda junto al borde derecho de una sección (en vista de diseñador) donde se redimensiona en vez de mover.</summary>
        private const double ANCHO_TIRADOR = 8;

        private readonly FrameworkElement _vista;
        private readonly string _pantalla;
        private bool _iniciado;
        private bool _modoDiseno;
        private bool _aplicandoPlegado;
        private Dictionary<Expander, bool> _plegadoAntesDeDisenar;

        private Point _puntoPulsacion;
        private FrameworkElement _unidadArrastrada;
        private Expander _seccionArrastrada;
        private Seccion _seccionRedimensionada;

        /// <summary>Si es true, hay cambios de diseño pendientes de guardar.</summary>
        public bool HayCambiosDeDiseno { get; private set; }

        /// <summary>Marca el diseño como guardado.</summary>
        public void MarcarGuardado()
        {
            HayCambiosDeDiseno = false;
        }

        public bool ModoDiseno
        {
            get { return _modoDiseno; }
        }

        private readonly List<Seccion> _secciones = new List<Seccion>();
        private readonly Dictionary<FrameworkElement, AdornoDiseno> _adornos = new Dictionary<FrameworkElement, AdornoDiseno>();

        // ─── orden de fábrica, tomado del árbol lógico ───
        // Es el orden en que se escribieron las secciones, y el que se recupera al aplicar la fábrica.
        private readonly Dictionary<Panel, List<string>> _ordenSeccionesPorDefecto = new Dictionary<Panel, List<string>>();

        public LayoutCamposManager(FrameworkElement vista, string pantalla)
        {
            _vista = vista;
            _pantalla = pantalla;
        }

        /// <summary>
        /// Recorre el árbol lógico de la vista, localiza los <see cref="Expander"/> con nombre y los
        /// campos configurables de cada uno, aplica el plegado guardado y reparte los anchos.
        /// </summary>
        public void Inicializar()
        {
            if (_iniciado) return;
            _iniciado = true;

            foreach (var expander in BuscarDescendientes<Expander>(_vista))
            {
                // Names are the keys for saved and received layouts, so unnamed expanders are not
                // managed.
                if (String.IsNullOrEmpty(expander.Name)) continue;
                // Only an expander whose logical parent is a Panel can be reordered.
                var contenedor = LogicalTreeHelper.GetParent(expander) as Panel;
                if (contenedor == null) continue;

                var seccion = new Seccion { Expander = expander, Contenedor = contenedor, ExpandidoPorDefecto = expander.IsExpanded };

                if (LayoutCampos.GetConfigurable(expander))
                {
                    // El WrapPanel de los campos es el primer WrapPanel del expander
                    var wrapPanel = BuscarDescendientes<WrapPanel>(expander).FirstOrDefault();
                    if (wrapPanel != null)
                    {
                        foreach (var hijo in wrapPanel.Children.OfType<FrameworkElement>())
                        {
                            // Unnamed fields stay where they are and are not part of the layout.
                            if (String.IsNullOrEmpty(hijo.Name)) continue;
                            seccion.Unidades.Add(hijo);
                            seccion.OrdenCamposPorDefecto.Add(hijo.Name);
                        }
                        // A section counts as having fields only if at least one named field was
                        // found.
                        if (seccion.Unidades.Count > 0) seccion.PanelCampos = wrapPanel;
                    }
                }

                // The factory section order is kept per container, in the order the expanders were
                // found.
                if (!_ordenSeccionesPorDefecto.ContainsKey(contenedor))
                    _ordenSeccionesPorDefecto[contenedor] = new List<string>();
                _ordenSeccionesPorDefecto[contenedor].Add(expander.Name);


                expander.Expanded += Seccion_ExpandidoCambiado;
                expander.Collapsed += Seccion_ExpandidoCambiado;
                _secciones.Add(seccion);
            }

            // Los anchos se rehacen cada vez que un contenedor cambia de ancho
            foreach (var contenedor in _ordenSeccionesPorDefecto.Keys)
                contenedor.SizeChanged += Contenedor_SizeChanged;

            // The saved folding is applied before the first width pass.
            AplicarPlegado();
            // Si el contenedor aún no está medido (ActualWidth 0) no se reparte nada: se hará al cambiar de tamaño.
            AplicaAnchos();
        }

        private void Contenedor_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (!e.WidthChanged) return;
            AplicaAnchos((Panel)sender);
        }

        /// <summary>Reparte todos los contenedores: los expanders reciben <c>Fraccion</c> del ancho del padre.</summary>
        private void AplicaAnchos()
        {
            foreach (var contenedor in _ordenSeccionesPorDefecto.Keys)
            {
                AplicaAnchos(contenedor);
            }
        }

        /// <summary>
        /// Reparte el ancho del <paramref name="contenedor"/>. A las secciones se les da
        /// <c>Fraccion</c> del ancho del padre menos márgenes (con un mínimo de 120); el resto de hijos
        /// se queda con todo el ancho.
        /// </summary>
        private void AplicaAnchos(Panel contenedor)
        {
            double padre = contenedor.ActualWidth;
            if (padre <= 0) return;
            // Two units are held back from the measured width before sharing it out. A 0 or
            // negative width means the panel is not measured yet, so nothing changes until
            // SizeChanged arrives.
            padre -= 2;

            foreach (var hijo in contenedor.Children.OfType<FrameworkElement>())
            {
                var seccion = _secciones.FirstOrDefault(s => s.Expander == hijo);
                // Children that are not registered sections, such as headers or separators, take
                // the whole width less their own margins.
                if (seccion == null) { hijo.Width = Math.Max(0, padre - MargenHorizontal(hijo)); continue; }

                // Example: ActualWidth 802 leaves 800 to share. With Fraccion 0.5 and margins of 5
                // + 5, the width is 800 × 0.5 − 10 = 390. Any result under 120 is raised to 120.
                double ancho = padre * seccion.Fraccion - MargenHorizontal(hijo);
                hijo.Width = Math.Max(120, ancho);
            }
        }

        private static double MargenHorizontal(FrameworkElement elemento)
        {
            return elemento.Margin.Left + elemento.Margin.Right;
        }

        private void Seccion_ExpandidoCambiado(object sender, RoutedEventArgs e)
        {
            // Design mode and saved-state restores change IsExpanded by code, and those changes
            // must not overwrite the user's saved folding. Events raised before Inicializar
            // finishes are ignored too.
            if (_modoDiseno || _aplicandoPlegado || !_iniciado) return;
            GuardarPlegado();
        }

        public void AlternarModoDiseno()
        {
            if (_modoDiseno) SalirModoDiseno();
            else EntrarModoDiseno();
        }

        private void EntrarModoDiseno()
        {
            // The folding is captured before design mode expands everything, so SalirModoDiseno
            // can put it back.
            _plegadoAntesDeDisenar = _secciones.ToDictionary(s => s.Expander, s => s.Expander.IsExpanded);

            // ocultas antes de tocar nada: al mostrarlas todas para recolocarlas se pintan atenuadas
            var estabanOcultas = new HashSet<Expander>(_secciones.Where(EstaOculta).Select(s => s.Expander));

            // The flag is set before expanding the sections, so the Expanded events raised below
            // skip GuardarPlegado.
            _modoDiseno = true;
            foreach (var seccion in _secciones)
            {
                seccion.Expander.IsExpanded = true;
                seccion.Expander.Visibility = Visibility.Visible;
                seccion.Expander.Opacity = estabanOcultas.Contains(seccion.Expander) ? 0.35 : 1;
            }

            // anchos repartidos con todas las secciones desplegadas
            AplicaAnchos();
            // The layout must be brought up to date so the AdornerLayer exists and IsArrangeValid
            // holds for the hit-tests. Without it, PonerAdorno can find no layer and add nothing.
            _vista.UpdateLayout();

            foreach (var contenedor in _ordenSeccionesPorDefecto.Keys)
            {
                contenedor.AllowDrop = true;
                // El borde derecho de cada expander es su tirador: ahí se redimensiona en vez de mover
                contenedor.PreviewMouseLeftButtonDown += Contenedor_PreviewMouseLeftButtonDown;
                contenedor.PreviewMouseMove += Contenedor_PreviewMouseMove;
                contenedor.PreviewMouseLeftButtonUp += Contenedor_PreviewMouseLeftButtonUp;
                // El drop va en el contenedor y no en cada sección
                contenedor.DragOver += Contenedor_DragOver;
                contenedor.Drop += Panel_Drop;
            }

            foreach (var seccion in _secciones)
            {
                PonerAdorno(seccion.Expander, estabanOcultas.Contains(seccion.Expander), esSeccion: true);

                if (!seccion.TieneCampos) continue;
                seccion.PanelCampos.AllowDrop = true;
                // Se engancha en el panel, no en cada campo
                seccion.PanelCampos.PreviewMouseLeftButtonDown += Panel_PreviewMouseLeftButtonDown;
                seccion.PanelCampos.PreviewMouseMove += Panel_PreviewMouseMove;
                seccion.PanelCampos.DragOver += Panel_DragOver;
                seccion.PanelCampos.Drop += Panel_Drop;

                foreach (var unidad in seccion.Unidades)
                {
                    // In design mode everything is shown. Hidden fields are only dimmed to 0.35,
                    // and the adorner keeps the mark.
                    bool oculta = unidad.Visibility != Visibility.Visible;
                    unidad.Visibility = Visibility.Visible;
                    unidad.Opacity = oculta ? 0.35 : 1;
                    // Los campos se pintan en modo diseño, pero no se pulsan.
                    unidad.IsEnabled = false;
                    unidad.ToolTip = LayoutCampos.GetObligatorio(unidad)
                        ? "Campo obligatorio: se puede mover, pero no ocultar"
                        : "Arrastra para mover · Doble clic para ocultar o mostrar";

                    PonerAdorno(unidad, oculta, esSeccion: false);
                }
            }

            _vista.UpdateLayout();
        }

        private void SalirModoDiseno()
        {
            // This is cleared first, so MarcarOculto and Seccion_ExpandidoCambiado act as outside
            // design mode from here on.
            _modoDiseno = false;

            foreach (var contenedor in _ordenSeccionesPorDefecto.Keys)
            {
                contenedor.AllowDrop = false;
                contenedor.PreviewMouseLeftButtonDown -= Contenedor_PreviewMouseLeftButtonDown;
                contenedor.PreviewMouseMove -= Contenedor_PreviewMouseMove;
                contenedor.PreviewMouseLeftButtonUp -= Contenedor_PreviewMouseLeftButtonUp;
                contenedor.DragOver -= Contenedor_DragOver;
                contenedor.Drop -= Panel_Drop;
                contenedor.Cursor = null;
            }

            foreach (var seccion in _secciones)
            {
                // The hidden mark is read before QuitarAdorno. Once the adorner is gone, the mark
                // falls back to Visibility, which design mode forced to Visible.
                bool oculta = EstaMarcadoComoOculto(seccion.Expander);

                QuitarAdorno(seccion.Expander);
                seccion.Expander.Opacity = 1;
                seccion.Expander.Visibility = oculta ? Visibility.Collapsed : Visibility.Visible;

                if (!seccion.TieneCampos) continue;
                seccion.PanelCampos.AllowDrop = false;
                seccion.PanelCampos.PreviewMouseLeftButtonDown -= Panel_PreviewMouseLeftButtonDown;
                seccion.PanelCampos.PreviewMouseMove -= Panel_PreviewMouseMove;
                seccion.PanelCampos.DragOver -= Panel_DragOver;
                seccion.PanelCampos.Drop -= Panel_Drop;

                foreach (var unidad in seccion.Unidades)
                {
                    bool ocultoUnidad = EstaMarcadoComoOculto(unidad);
                    unidad.Visibility = ocultoUnidad ? Visibility.Collapsed : Visibility.Visible;
                    unidad.Opacity = 1;
                    unidad.IsEnabled = true;
                    unidad.ToolTip = null;

                    QuitarAdorno(unidad);
                }
            }

            if (_plegadoAntesDeDisenar != null)
            {
                // Restoring the earlier folding must not be saved as a user change.
                _aplicandoPlegado = true;
                try
                {
                    foreach (var par in _plegadoAntesDeDisenar)
                        par.Key.IsExpanded = par.Value;
                }
                finally
                {
                    _aplicandoPlegado = false;
                }
                _plegadoAntesDeDisenar = null;
            }
        }

        // ─── adornos de diseño ───

        private bool EstaOculta(Seccion seccion)
        {
            return seccion.Expander.Visibility != Visibility.Visible;
        }

        private bool EstaMarcadoComoOculto(FrameworkElement elemento)
        {
            AdornoDiseno adorno;
            // Without an adorner, the element's real Visibility decides whether it counts as
            // hidden.
            return _adornos.TryGetValue(elemento, out adorno) ? adorno.Oculto : elemento.Visibility != Visibility.Visible;
        }

        private void PonerAdorno(FrameworkElement elemento, bool oculto, bool esSeccion)
        {
            var capa = AdornerLayer.GetAdornerLayer(elemento);
            // With no adorner layer, nothing is shown or recorded, and the hidden mark falls back
            // to Visibility.
            if (capa == null) return;

            QuitarAdorno(elemento);
            var adorno = new AdornoDiseno(elemento, esSeccion) { Oculto = oculto };
            capa.Add(adorno);
            _adornos[elemento] = adorno;
        }

        private void QuitarAdorno(FrameworkElement elemento)
        {
            AdornoDiseno adorno;
            if (!_adornos.TryGetValue(elemento, out adorno)) return;
            var capa = AdornerLayer.GetAdornerLayer(elemento);
            if (capa != null) capa.Remove(adorno);
            _adornos.Remove(elemento);
        }

        // ─── redimensionado de secciones ───

        private void Contenedor_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var contenedor = (Panel)sender;
            var punto = e.GetPosition(contenedor);

            // The handle is checked before the header, so a press on the right edge always resizes
            // and never starts a drag.
            var enTirador = SeccionEnTirador(contenedor, punto);
            if (enTirador != null)
            {
                _seccionRedimensionada = enTirador;
                // Capture keeps move and up events coming to the container while the pointer
                // leaves it during a resize.
                contenedor.CaptureMouse();
                e.Handled = true;
                return;
            }

            _seccionArrastrada = null;
            // El arrastre de las secciones empieza sólo desde su cabecera: si no, no se podría
            // arrastrar ningún campo (se lleva por delante al expander que lo contiene)
            var contenida = SeccionEnCabecera(contenedor, punto);
            if (contenida == null) return;

            if (e.ClickCount == 2)
            {
                AlternarVisibilidad(contenida);
                e.Handled = true;
                return;
            }

            _puntoPulsacion = punto;
            _seccionArrastrada = contenida;
            e.Handled = true;
        }

        private void Contenedor_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var contenedor = (Panel)sender;
            var punto = e.GetPosition(contenedor);

            if (_seccionRedimensionada != null && e.LeftButton == MouseButtonState.Pressed)
            {
                double totalAncho = contenedor.ActualWidth - 2;
                if (totalAncho <= 0) return;

                // Del borde izquierdo de la sección al puntero, en coordenadas del contenedor
                var enContenedor = _seccionRedimensionada.Expander.TransformToAncestor(contenedor).Transform(new Point(0, 0));
                // Example: the section's left edge is at X 100, the pointer is at X 500 and the
                // usable width is 800, so (500 − 100) / 800 = 0.5. The next line clamps the value
                // to between FRACCION_MINIMA and 1.
                double deseada = (punto.X - enContenedor.X) / totalAncho;
                _seccionRedimensionada.Fraccion = Math.Max(FRACCION_MINIMA, Math.Min(1.0, deseada));

                AplicaAnchos(contenedor);
                HayCambiosDeDiseno = true;
                e.Handled = true;
                return;
            }

            if (e.LeftButton != MouseButtonState.Pressed)
            {
                // With no button held, the cursor only shows whether the pointer is over a resize
                // handle.
                contenedor.Cursor = SeccionEnTirador(contenedor, punto) != null ? Cursors.SizeWE : null;
                return;
            }

            if (_seccionArrastrada == null) return;
            // A press only becomes a drag once the pointer passes the system drag distance on
            // either axis. A plain click or a double click never starts one.
            if (Math.Abs(punto.X - _puntoPulsacion.X) < SystemParameters.MinimumHorizontalDragDistance &&
                Math.Abs(punto.Y - _puntoPulsacion.Y) < SystemParameters.MinimumVerticalDragDistance) return;

            var seccion = _seccionArrastrada;
            seccion.Opacity = 0.5;
            try
            {
                // DoDragDrop blocks until the drop ends or is cancelled. The finally block always
                // restores the opacity and clears the dragged section.
                DragDrop.DoDragDrop(contenedor, seccion.Name, DragDropEffects.Move);
            }
            finally
            {
                seccion.Opacity = EstaMarcadoComoOculto(seccion) ? 0.35 : 1;
                _seccionArrastrada = null;
            }
        }

        private void Contenedor_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Capture is only released for a resize. Section drags end in DoDragDrop.
            if (_seccionRedimensionada == null) return;
            ((Panel)sender).ReleaseMouseCapture();
            _seccionRedimensionada = null;
        }

        private Seccion SeccionEnTirador(Panel contenedor, Point punto)
        {
            var expander = SeccionEnPunto(contenedor, punto);
            if (expander == null) return null;

            var enContenedor = expander.TransformToAncestor(contenedor).Transform(new Point(0, 0));
            const double ZONA = ANCHO_TIRADOR;
            double borde = enContenedor.X + expander.RenderSize.Width;
            // The handle band runs from the right edge back ANCHO_TIRADOR units. An edge at 400
            // gives 392..400; a pointer outside that band moves or does nothing.
            if (punto.X < borde - ZONA || punto.X > borde) return null;
            return _secciones.FirstOrDefault(s => s.Expander == expander);
        }

        // ─── arrastre de secciones (con ellas, sus campos) ───

        private void Contenedor_DragOver(object sender, DragEventArgs e)
        {
            var contenedor = (Panel)sender;

            // Only a section already in this container is accepted. Sections never move between
            // containers, and field drags are refused here.
            if (_seccionArrastrada == null || !contenedor.Children.Contains(_seccionArrastrada))
            {
                e.Effects = DragDropEffects.None;
                return;
            }

            e.Effects = DragDropEffects.Move;
            e.Handled = true;

            var punto = e.GetPosition(contenedor);
            var destino = SeccionEnPunto(contenedor, punto);

            // Fuera de cualquier sección, la arrastrada se queda la última
            if (destino == null)
            {
                var arrastrada = _seccionArrastrada;
                Recolocar(() => MueveAlFinal(contenedor, arrastrada));
                return;
            }

            // Over itself, nothing moves.
            if (destino == _seccionArrastrada) return;

            // Según en qué mitad caiga el puntero, se inserta antes o después del destino
            var enContenedor = destino.TransformToAncestor(contenedor).Transform(new Point(0, 0));
            // Sections stack vertically, so the vertical half decides the side. Fields use the
            // horizontal half instead.
            bool despues = punto.Y > enContenedor.Y + destino.RenderSize.Height / 2;

            var seccion = _seccionArrastrada;
            Recolocar(() =>
            {
                // The dragged element is removed before the target's index is read, so the index
                // accounts for the gap it leaves. Math.Min keeps "after the last" in range.
                contenedor.Children.Remove(seccion);
                int indice = contenedor.Children.IndexOf(destino) + (despues ? 1 : 0);
                contenedor.Children.Insert(Math.Min(indice, contenedor.Children.Count), seccion);
            });
        }

        /// <summary>Qué sección tiene su cabecera bajo un punto del contenedor, o null si ninguna.</summary>
        private Expander SeccionEnCabecera(Panel contenedor, Point punto)
        {
            var seccion = SeccionEnPunto(contenedor, punto);
            if (seccion == null) return null;

            // The header is the ToggleButton in the Expander's template. It only exists in the
            // visual tree, not the logical one.
            var cabecera = BuscarDescendientesVisual<System.Windows.Controls.Primitives.ToggleButton>(seccion).FirstOrDefault();
            // Before arrange, its position is not reliable, so no header is reported.
            if (cabecera == null || !cabecera.IsArrangeValid) return null;

            var enContenedor = cabecera.TransformToAncestor(contenedor).Transform(new Point(0, 0));
            return new Rect(enContenedor, cabecera.RenderSize).Contains(punto) ? seccion : null;
        }

        private Expander SeccionEnPunto(Panel contenedor, Point punto)
        {
            foreach (var expander in contenedor.Children.OfType<Expander>())
            {
                // Hidden or not yet arranged sections never take part in hit-tests.
                if (expander.Visibility != Visibility.Visible || !expander.IsArrangeValid) continue;
                var enContenedor = expander.TransformToAncestor(contenedor).Transform(new Point(0, 0));
                if (new Rect(enContenedor, expander.RenderSize).Contains(punto)) return expander;
            }
            return null;
        }

        private void Panel_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var panel = (Panel)sender;
            var unidad = UnidadEnPunto(panel, e.GetPosition(panel));
            _unidadArrastrada = null;
            if (unidad == null) return;

            if (e.ClickCount == 2)
            {
                AlternarVisibilidad(unidad);
                e.Handled = true;
                return;
            }

            // El arrastre sólo se inicia cuando realmente se mueve el ratón (ver Panel_PreviewMouseMove):
            // así un clic simple no se confunde con empezar a arrastrar
            _puntoPulsacion = e.GetPosition(panel);
            _unidadArrastrada = unidad;
        }

        private void Panel_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (_unidadArrastrada == null || e.LeftButton != MouseButtonState.Pressed) return;

            var panel = (Panel)sender;
            var punto = e.GetPosition(panel);
            if (Math.Abs(punto.X - _puntoPulsacion.X) < SystemParameters.MinimumHorizontalDragDistance &&
                Math.Abs(punto.Y - _puntoPulsacion.Y) < SystemParameters.MinimumVerticalDragDistance) return;

            var unidad = _unidadArrastrada;
            unidad.Opacity = 0.5;
            try
            {
                DragDrop.DoDragDrop(panel, unidad.Name, DragDropEffects.Move);
            }
            finally
            {
                unidad.Opacity = EstaMarcadoComoOculto(unidad) ? 0.35 : 1;
                _unidadArrastrada = null;
            }
        }

        private void Panel_DragOver(object sender, DragEventArgs e)
        {
            var panel = (Panel)sender;

            // Only a field from this same panel is accepted, so fields never leave their section.
            if (_unidadArrastrada == null || !panel.Children.Contains(_unidadArrastrada))
            {
                e.Effects = DragDropEffects.None;
                return;
            }

            e.Effects = DragDropEffects.Move;
            e.Handled = true;

            var punto = e.GetPosition(panel);
            var destino = UnidadEnPunto(panel, punto);

            // Fuera de cualquier campo, la unidad se queda la última
            if (destino == null)
            {
                var unidad = _unidadArrastrada;
                Recolocar(() => MueveAlFinal(panel, unidad));
                return;
            }

            if (destino == _unidadArrastrada) return;

            // Según en qué mitad caiga el puntero, se inserta antes o después del destino
            var enPanel = destino.TransformToAncestor(panel).Transform(new Point(0, 0));
            // Fields flow horizontally in the WrapPanel, so the horizontal half of the target
            // decides before or after.
            bool despues = punto.X > enPanel.X + destino.RenderSize.Width / 2;

            var arrastrada = _unidadArrastrada;
            Recolocar(() =>
            {
                // This follows the same remove-then-index order as for sections.
                panel.Children.Remove(arrastrada);
                int indice = panel.Children.IndexOf(destino) + (despues ? 1 : 0);
                panel.Children.Insert(Math.Min(indice, panel.Children.Count), arrastrada);
            });
        }

        /// <summary>
        /// Si se asigna, recibe cada recolocación de secciones o campos y decide cómo ejecutarla;
        /// si no, se ejecuta directamente.
        /// </summary>
        public Action<Action> AlRecolocar { get; set; }

        private void Recolocar(Action recolocar)
        {
            if (AlRecolocar != null) AlRecolocar(recolocar);
            else recolocar();
        }

        private static void Colocar(Panel panel, UIElement elemento, int indice)
        {
            // An element already at the index is left alone, which avoids a needless remove and
            // insert.
            if (panel.Children.IndexOf(elemento) == indice) return;
            panel.Children.Remove(elemento);
            panel.Children.Insert(Math.Min(indice, panel.Children.Count), elemento);
        }

        private static void MueveAlFinal(Panel panel, FrameworkElement elemento)
        {
            // If the element is already last, it is not reinserted, since DragOver fires
            // repeatedly.
            if (panel.Children.Count > 0 && ReferenceEquals(panel.Children[panel.Children.Count - 1], elemento))
                return;
            panel.Children.Remove(elemento);
            panel.Children.Add(elemento);
        }

        private void Panel_Drop(object sender, DragEventArgs e)
        {
            // The order already changed live during DragOver. The drop only marks the layout as
            // changed.
            HayCambiosDeDiseno = true;
            e.Handled = true;
        }

        private static FrameworkElement UnidadEnPunto(Panel panel, Point punto)
        {
            foreach (var hijo in panel.Children.OfType<FrameworkElement>())
            {
                // Unnamed, hidden or unarranged children are not draggable targets.
                if (String.IsNullOrEmpty(hijo.Name) || hijo.Visibility != Visibility.Visible || !hijo.IsArrangeValid) continue;
                var enPanel = hijo.TransformToAncestor(panel).Transform(new Point(0, 0));
                if (new Rect(enPanel, hijo.RenderSize).Contains(punto)) return hijo;
            }
            return null;
        }


        private void AlternarVisibilidad(FrameworkElement elemento)
        {
            // Required elements can be moved but never hidden.
            if (LayoutCampos.GetObligatorio(elemento)) return;
            // In design mode only the mark and the dimming change. The real Visibility is applied
            // in SalirModoDiseno.
            bool oculto = !EstaMarcadoComoOculto(elemento);

            elemento.Opacity = oculto ? 0.35 : 1;
            AdornoDiseno adorno;
            if (_adornos.TryGetValue(elemento, out adorno))
            {
                adorno.Oculto = oculto;
                adorno.InvalidateVisual();
            }
            HayCambiosDeDiseno = true;
        }

        // ─── almacenamiento del diseño ───

        private string RutaFichero(string sufijo)
        {
            string carpeta = Path.Combine(OAS.RutaDatosAplicacionAgrocoop, "Layouts");
            string usuario = OAS.Usuario ?? "";
            // Characters not allowed in file names become '_', and a null user becomes an empty
            // name. The file is "<pantalla>_<usuario><sufijo>", for example
            // "<pantalla>_<usuario>.plegado.xml".
            foreach (var invalido in Path.GetInvalidFileNameChars())
                usuario = usuario.Replace(invalido, '_');
            return Path.Combine(carpeta, String.Format("{0}_{1}{2}", _pantalla, usuario, sufijo));
        }

        // ─── servidor ───

        /// <summary>Captura el estado actual del diseño (orden, visibilidad y ancho de secciones, orden y visibilidad de campos).</summary>
        public PerfilCamposDatos Capturar()
        {
            var datos = new PerfilCamposDatos();
            foreach (var contenedor in _ordenSeccionesPorDefecto.Keys)
            {
                // Children are walked in their current order, so the captured list keeps the
                // on-screen order, not the factory one.
                foreach (var expander in contenedor.Children.OfType<Expander>())
                {
                    var seccion = _secciones.FirstOrDefault(s => s.Expander == expander);
                    if (seccion == null) continue;

                    // Fraccion is rounded to three decimals; 0.33333 is stored as 0.333.
                    var xSeccion = new PerfilSeccionDiseno { Nombre = expander.Name, Visible = !EstaMarcadoComoOculto(expander), Ancho = Math.Round(seccion.Fraccion, 3) };
                    if (seccion.TieneCampos)
                    {
                        foreach (var unidad in seccion.PanelCampos.Children.OfType<FrameworkElement>())
                        {
                            // Only registered fields are captured, in their current panel order.
                            if (String.IsNullOrEmpty(unidad.Name) || !seccion.Unidades.Contains(unidad)) continue;
                            xSeccion.Campos.Add(new PerfilCampoDiseno { Nombre = unidad.Name, Visible = !EstaMarcadoComoOculto(unidad) });
                        }
                    }
                    datos.Secciones.Add(xSeccion);
                }
            }
            return datos;
        }

        /// <summary>
        /// Aplica en pantalla un diseño capturado (o que llega de servidor). Todo el reordenado va en una
        /// sola recolocación, a través de <see cref="AlRecolocar"/> si está asignado.
        /// </summary>
        public void Aplicar(PerfilCamposDatos datos)
        {
            Recolocar(() => AplicarSinEnvolver(datos));
        }

        /// <summary>La versión ya en marcha: no vuelve a envolver.</summary>
        private void AplicarSinEnvolver(PerfilCamposDatos datos)
        {
            // primero la fábrica y, encima, lo que llegue.
            AplicarFabrica();

            // Null or empty data leaves the factory layout as it is.
            if (datos != null && datos.Secciones.Count > 0)
            {
                foreach (var contenedorFabrica in _ordenSeccionesPorDefecto.Keys)
                {
                    int indice = 0;
                    foreach (var xSeccion in datos.Secciones)
                    {
                        // A name only counts inside the container that held it at start. Names
                        // from other containers are skipped here.
                        var seccion = _secciones.FirstOrDefault(s => s.Expander.Name == xSeccion.Nombre && s.Contenedor == contenedorFabrica);
                        if (seccion == null) continue;
                        Colocar(contenedorFabrica, seccion.Expander, indice++);
                    }

                    // If no received name belongs to this container, the factory order stays
                    // unchanged.
                    if (indice > 0)
                    {
                        var nombrados = new HashSet<string>(datos.Secciones.Select(s => s.Nombre));
                        var contenedorActual = contenedorFabrica;
                        // Example: factory order A, B, C and received order C, A. B is unnamed, so
                        // it goes right after A, giving C, A, B.
                        ColocarNoNombrados(contenedorFabrica, _ordenSeccionesPorDefecto[contenedorFabrica],
                            nombrados: nombrados, buscar: nombre => _secciones.FirstOrDefault(s => s.Expander.Name == nombre && s.Contenedor == contenedorActual)?.Expander);
                    }
                }

                // Visibility, width and fields are matched by name alone. The first section with
                // that name is used.
                foreach (var xSeccion in datos.Secciones)
                {
                    var seccion = _secciones.FirstOrDefault(s => s.Expander.Name == xSeccion.Nombre);
                    if (seccion == null) continue;

                    // Only hiding is applied. Everything was already shown by AplicarFabrica.
                    if (!xSeccion.Visible) MarcarOculto(seccion.Expander, true);
                    // A received width is clamped like a drag: 0.05 becomes 0.20, and 1.7 becomes
                    // 1.
                    if (xSeccion.Ancho != null) seccion.Fraccion = Math.Max(FRACCION_MINIMA, Math.Min(1.0, xSeccion.Ancho.Value));

                    if (!seccion.TieneCampos) continue;
                    int indice = 0;
                    foreach (var campo in xSeccion.Campos)
                    {
                        var unidad = seccion.Unidades.FirstOrDefault(u => u.Name == campo.Nombre);
                        if (unidad == null) continue;
                        if (!campo.Visible) MarcarOculto(unidad, true);
                        Colocar(seccion.PanelCampos, unidad, indice++);
                    }
                    // Fields left unnamed go after their factory predecessor, as with sections.
                    if (indice > 0)
                    {
                        var contenedorActual = seccion;
                        ColocarNoNombrados(seccion.PanelCampos, seccion.OrdenCamposPorDefecto,
                            nombrados: new HashSet<string>(xSeccion.Campos.Select(x => x.Nombre)),
                            buscar: nombre => contenedorActual.Unidades.FirstOrDefault(u => u.Name == nombre));
                    }
                }
            }

            // Los anchos van después del reordenado
            AplicaAnchos();
            // A layout that was just applied counts as saved.
            HayCambiosDeDiseno = false;
        }

        /// <summary>
        /// Los elementos del orden de fábrica que no vienen en el diseño recibido se colocan justo
        /// después del que les precede en el orden de fábrica (o al principio, si son el primero).
        /// </summary>
        private static void ColocarNoNombrados(Panel panel, List<string> ordenFabrica, HashSet<string> nombrados, Func<string, FrameworkElement> buscar)
        {
            // This runs in factory order, so a chain of unnamed elements keeps its relative order,
            // each one placed after the one before it.
            for (int i = 0; i < ordenFabrica.Count; i++)
            {
                if (nombrados.Contains(ordenFabrica[i])) continue;
                var elemento = buscar(ordenFabrica[i]);
                if (elemento == null) continue;

                panel.Children.Remove(elemento);
                int indice = 0;
                if (i > 0)
                {
                    var anterior = buscar(ordenFabrica[i - 1]);
                    if (anterior != null) indice = panel.Children.IndexOf(anterior) + 1;
                }
                // The index is clamped to the list because the predecessor may not be in this
                // panel (IndexOf −1 gives 0).
                panel.Children.Insert(Math.Min(Math.Max(indice, 0), panel.Children.Count), elemento);
            }
        }

        private void AplicarFabrica()
        {
            foreach (var par in _ordenSeccionesPorDefecto)
            {
                var contenedor = par.Key;
                for (int indice = 0; indice < par.Value.Count; indice++)
                {
                    var seccion = _secciones.FirstOrDefault(s => s.Expander.Name == par.Value[indice] && s.Contenedor == contenedor);
                    if (seccion != null)
                    {
                        var expander = seccion.Expander;
                        MarcarOculto(expander, false);
                        // The factory width of every section is the whole container.
                        seccion.Fraccion = 1;
                        Colocar(contenedor, expander, indice);

                        if (seccion.TieneCampos)
                        {
                            for (int j = 0; j < seccion.OrdenCamposPorDefecto.Count; j++)
                            {
                                var unidad = seccion.Unidades.FirstOrDefault(u => u.Name == seccion.OrdenCamposPorDefecto[j]);
                                if (unidad == null) continue;
                                MarcarOculto(unidad, false);
                                Colocar(seccion.PanelCampos, unidad, j);
                            }
                        }
                    }
                }
            }
        }

        private void MarcarOculto(FrameworkElement elemento, bool oculto)
        {
            // Asking to hide a required element is ignored, but showing it always goes through.
            if (oculto && LayoutCampos.GetObligatorio(elemento)) return;

            // en modo diseño todo se queda visible, sólo cambia la opacidad y el adorno
            if (_modoDiseno)
            {
                elemento.Visibility = Visibility.Visible;
                elemento.Opacity = oculto ? 0.35 : 1;
                AdornoDiseno adorno;
                if (_adornos.TryGetValue(elemento, out adorno))
                {
                    adorno.Oculto = oculto;
                    adorno.InvalidateVisual();
                }
                return;
            }

            // fuera del modo diseño, la opacidad vuelve a la normal y se oculta de verdad
            elemento.Opacity = 1;
            elemento.Visibility = oculto ? Visibility.Collapsed : Visibility.Visible;
        }

        // ─── plegado de secciones (por usuario, en un fichero local) ───

        private void AplicarPlegado()
        {
            try
            {
                string ruta = RutaFichero(".plegado.xml");
                if (!File.Exists(ruta)) return;

                var xml = XDocument.Load(ruta);
                // The flag is only raised once the file has loaded. Setting IsExpanded then must
                // not save the file back while it is being read.
                _aplicandoPlegado = true;
                try
                {
                    foreach (var xSeccion in xml.Root.Elements("Seccion"))
                    {
                        var seccion = _secciones.FirstOrDefault(s => s.Expander.Name == (string)xSeccion.Attribute("nombre"));
                        // Entries with no readable "expandida" value or no matching section are
                        // skipped.
                        var expandida = (bool?)xSeccion.Attribute("expandida");
                        if (seccion != null && expandida != null)
                            seccion.Expander.IsExpanded = expandida.Value;
                    }
                }
                finally
                {
                    _aplicandoPlegado = false;
                }
            }
            catch (Exception)
            {
                // un plegado descuadrado no debe tumbar la pantalla
            }
        }

        private void GuardarPlegado()
        {
            try
            {
                var xml = new XElement("Plegado", new XAttribute("pantalla", _pantalla));
                foreach (var seccion in _secciones)
                {
                    xml.Add(new XElement("Seccion",
                        new XAttribute("nombre", seccion.Expander.Name),
                        new XAttribute("expandida", seccion.Expander.IsExpanded)));
                }

                string ruta = RutaFichero(".plegado.xml");
                Directory.CreateDirectory(Path.GetDirectoryName(ruta));
                new XDocument(xml).Save(ruta);
            }
            catch (Exception)
            {
                // perder el plegado entre sesiones no debe tumbar una pantalla
            }
        }

        // ─── formato antiguo (un XML local por pantalla y usuario) ───

        /// <summary>
        /// Lee el diseño guardado en el formato local antiguo, o null si no existe. Si aún no hay
        /// fichero de plegado, migra el plegado que guardaba ese formato y lo aplica.
        /// </summary>
        public PerfilCamposDatos LeerDisenoAntiguo()
        {
            string ruta = RutaFichero(".xml");
            if (!File.Exists(ruta)) return null;

            // Unlike the folding, errors while reading this file reach the caller.
            var xml = XDocument.Load(ruta);
            var datos = new PerfilCamposDatos();
            foreach (var xSeccion in xml.Root.Elements("Seccion"))
            {
                var seccionDiseno = new PerfilSeccionDiseno
                {
                    Nombre = (string)xSeccion.Attribute("nombre"),
                    Visible = (bool?)xSeccion.Attribute("visible") ?? true,
                    Ancho = (double?)xSeccion.Attribute("ancho"),
                };
                if (String.IsNullOrEmpty(seccionDiseno.Nombre)) continue;

                foreach (var xCampo in xSeccion.Elements("Campo"))
                {
                    string nombreCampo = (string)xCampo.Attribute("nombre");
                    if (String.IsNullOrEmpty(nombreCampo)) continue;
                    seccionDiseno.Campos.Add(new PerfilCampoDiseno { Nombre = nombreCampo, Visible = (bool?)xCampo.Attribute("visible") ?? true });
                }
                datos.Secciones.Add(seccionDiseno);
            }

            // El formato antiguo guardaba también si cada sección estaba expandida
            string ruta2 = RutaFichero(".plegado.xml");
            // Folding is migrated only if no folding file exists yet, so a later one is never
            // overwritten.
            if (!File.Exists(ruta2))
            {
                var xPlegado = new XElement("Plegado", new XAttribute("pantalla", _pantalla));
                foreach (var xSeccion in xml.Root.Elements("Seccion"))
                {
                    bool? expandida = (bool?)xSeccion.Attribute("expandida");
                    if (expandida == null) continue;
                    xPlegado.Add(new XElement("Seccion",
                        new XAttribute("nombre", (string)xSeccion.Attribute("nombre") ?? ""),
                        new XAttribute("expandida", expandida.Value)));
                }
                new XDocument(xPlegado).Save(ruta2);
                // The folding just migrated is applied at once.
                AplicarPlegado();
            }

            return datos;
        }

        /// <summary>Archiva el formato antiguo, para que no vuelva a ofrecerse su importación.</summary>
        public void ArchivarDisenoAntiguo()
        {
            try
            {
                string ruta = RutaFichero(".xml");
                if (!File.Exists(ruta)) return;

                string ruraImportado = RutaFichero(".importado.xml");
                // File.Move fails if the target exists, so an earlier archive is replaced.
                if (File.Exists(ruraImportado)) File.Delete(ruraImportado);
                File.Move(ruta, ruraImportado);
            }
            catch (Exception)
            {
                // si no se puede archivar, se volverá a encontrar el original la próxima vez
            }
        }

        // ─── recorrido del árbol ───

        private static IEnumerable<T> BuscarDescendientes<T>(DependencyObject raiz) where T : DependencyObject
        {
            // This walks the logical tree depth-first and yields matches in document order. Nested
            // matches are also yielded.
            foreach (var hijo in LogicalTreeHelper.GetChildren(raiz).OfType<DependencyObject>())
            {
                if (hijo is T coincidencia) yield return coincidencia;
                foreach (var nieto in BuscarDescendientes<T>(hijo)) yield return nieto;
            }
        }

        private static IEnumerable<T> BuscarDescendientesVisual<T>(DependencyObject raiz) where T : DependencyObject
        {
            int n = System.Windows.Media.VisualTreeHelper.GetChildrenCount(raiz);
            for (int i = 0; i < n; i++)
            {
                var hijo = System.Windows.Media.VisualTreeHelper.GetChild(raiz, i);
                if (hijo is T coincidencia) yield return coincidencia;
                foreach (var nieto in BuscarDescendientesVisual<T>(hijo)) yield return nieto;
            }
        }

        /// <summary>
        /// State kept for each managed expander: its container, its field panel, its fields in
        /// factory order, and its width fraction.
        /// </summary>
        private class Seccion
        {
            public Expander Expander;
            public Panel Contenedor;
            public Panel PanelCampos;
            public bool TieneCampos { get { return PanelCampos != null && Unidades.Count > 0; } }
            public bool ExpandidoPorDefecto;
            public List<FrameworkElement> Unidades = new List<FrameworkElement>();
            public List<string> OrdenCamposPorDefecto = new List<string>();
            public double Fraccion = 1; // proporción del ancho del contenedor (1 = todo)
        }
    }
}
