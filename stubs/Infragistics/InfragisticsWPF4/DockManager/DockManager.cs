// Stands in for the Infragistics WPF dock manager (namespace Infragistics.Windows.DockManager): the dock manager and its
// panes. Split panes lay their panes out side by side, tab group panes show them as tabs, and a content pane is a
// header with content that can be closed. The layout (pane positions, visibility, pinning) saves to and loads from XML.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Xml.Linq;
using Infragistics.Windows.DockManager.Events;

namespace Infragistics.Windows.DockManager
{
    public enum InitialPaneLocation { DockedLeft, DockedTop, DockedRight, DockedBottom, DockableFloating, FloatingOnly }

    [ContentProperty("Content")]
    public class XamDockManager : ContentControl
    {
        public static readonly DependencyProperty InitialLocationProperty = DependencyProperty.RegisterAttached(
            "InitialLocation", typeof(InitialPaneLocation), typeof(XamDockManager), new FrameworkPropertyMetadata(InitialPaneLocation.DockedLeft));

        private readonly DockPanel _panel = new DockPanel { LastChildFill = true };
        private readonly ContentPresenter _centro = new ContentPresenter();

        public XamDockManager()
        {
            Panes = new ObservableCollection<SplitPane>();
            Panes.CollectionChanged += (s, e) => Recolocar();
            _panel.Children.Add(_centro);
            AddLogicalChild(_panel);
            AddVisualChild(_panel);
        }

        public static InitialPaneLocation GetInitialLocation(DependencyObject d) => (InitialPaneLocation)d.GetValue(InitialLocationProperty);
        public static void SetInitialLocation(DependencyObject d, InitialPaneLocation value) => d.SetValue(InitialLocationProperty, value);

        public ObservableCollection<SplitPane> Panes { get; }

        /// <summary>El panel de contenido activo (el último activado o enfocado).</summary>
        public ContentPane ActivePane { get; private set; }

        internal void Activar(ContentPane pane) => ActivePane = pane;

        protected override int VisualChildrenCount => 1;
        protected override System.Windows.Media.Visual GetVisualChild(int index) => _panel;
        protected override Size MeasureOverride(Size constraint) { _panel.Measure(constraint); return _panel.DesiredSize; }
        protected override Size ArrangeOverride(Size arrangeBounds) { _panel.Arrange(new Rect(arrangeBounds)); return arrangeBounds; }

        protected override void OnContentChanged(object oldContent, object newContent)
        {
            _centro.Content = newContent;
        }

        /// <summary>
        /// Guarda la disposición como XML: la posición de cada grupo de paneles con nombre y, de cada
        /// panel de contenido con nombre, si se ve y si está fijado.
        /// </summary>
        public void SaveLayout(System.IO.Stream stream)
        {
            // This layout XML keeps only the location of named split panes and the visibility and
            // pinned flag of named content panes. Infragistics also saves pane sizes and floating
            // positions.
            new XElement("xamDockManager",
                Panes.Where(p => !string.IsNullOrEmpty(p.Name)).Select(p => new XElement("splitPane",
                    new XAttribute("name", p.Name), new XAttribute("location", GetInitialLocation(p)))),
                PanelesDeContenido().Where(c => !string.IsNullOrEmpty(c.Name)).Select(c => new XElement("contentPane",
                    new XAttribute("name", c.Name), new XAttribute("visibility", c.Visibility), new XAttribute("isPinned", c.IsPinned))))
                .Save(stream);
        }

        /// <summary>Vuelve a la disposición guardada con SaveLayout; los paneles que no nombra quedan como están.</summary>
        public void LoadLayout(System.IO.Stream stream)
        {
            XElement xml = XElement.Load(stream);
            foreach (XElement e in xml.Elements("splitPane"))
            {
                SplitPane p = Panes.FirstOrDefault(x => x.Name == (string)e.Attribute("name"));
                if (p != null) SetInitialLocation(p, (InitialPaneLocation)Enum.Parse(typeof(InitialPaneLocation), (string)e.Attribute("location")));
            }
            Recolocar();
            List<ContentPane> paneles = PanelesDeContenido().ToList();
            foreach (XElement e in xml.Elements("contentPane"))
            {
                ContentPane c = paneles.FirstOrDefault(x => x.Name == (string)e.Attribute("name"));
                if (c == null) continue;
                c.Visibility = (Visibility)Enum.Parse(typeof(Visibility), (string)e.Attribute("visibility"));
                c.IsPinned = (bool)e.Attribute("isPinned");
            }
        }

        private IEnumerable<ContentPane> PanelesDeContenido()
        {
            var pendientes = new Stack<DependencyObject>(Panes);
            while (pendientes.Count > 0)
            {
                DependencyObject d = pendientes.Pop();
                if (d is ContentPane c) yield return c;
                foreach (DependencyObject hijo in LogicalTreeHelper.GetChildren(d).OfType<DependencyObject>()) pendientes.Push(hijo);
            }
        }

        private void Recolocar()
        {
            foreach (var p in _panel.Children.OfType<SplitPane>().ToList()) _panel.Children.Remove(p);
            int i = 0;
            foreach (var p in Panes)
            {
                if (p.Parent is Panel viejo) viejo.Children.Remove(p);
                switch (GetInitialLocation(p))
                {
                    case InitialPaneLocation.DockedTop: DockPanel.SetDock(p, Dock.Top); break;
                    case InitialPaneLocation.DockedRight: DockPanel.SetDock(p, Dock.Right); break;
                    case InitialPaneLocation.DockedBottom: DockPanel.SetDock(p, Dock.Bottom); break;
                    // FloatingOnly, DockableFloating and DockedLeft all dock to the left here, and
                    // this stub never opens floating windows. Infragistics floats panes whose
                    // initial location is a floating one.
                    default: DockPanel.SetDock(p, Dock.Left); break;
                }
                _panel.Children.Insert(i++, p);
            }
        }
    }

    /// <summary>Panel que reparte sus paneles en horizontal o vertical.</summary>
    [ContentProperty("Panes")]
    public class SplitPane : ItemsControl
    {
        public static readonly DependencyProperty SplitterOrientationProperty = DependencyProperty.Register(
            "SplitterOrientation", typeof(Orientation), typeof(SplitPane), new FrameworkPropertyMetadata(Orientation.Vertical, (d, e) => ((SplitPane)d).PonerPanel()));

        public SplitPane() { PonerPanel(); }

        public Orientation SplitterOrientation { get => (Orientation)GetValue(SplitterOrientationProperty); set => SetValue(SplitterOrientationProperty, value); }

        public ItemCollection Panes => Items;

        private void PonerPanel()
        {
            var f = new FrameworkElementFactory(typeof(UniformGrid2));
            f.SetValue(StackPanel.OrientationProperty, SplitterOrientation == Orientation.Vertical ? Orientation.Horizontal : Orientation.Vertical);
            ItemsPanel = new ItemsPanelTemplate(f);
        }

        /// <summary>Reparte el espacio por igual entre los paneles.</summary>
        public class UniformGrid2 : StackPanel
        {
            /// <summary>
            /// Here every child gets an equal share and there is no splitter to drag. Infragistics
            /// sizes panes by their relative size and lets the user resize them.
            /// </summary>
            protected override Size ArrangeOverride(Size arrangeSize)
            {
                int n = InternalChildren.Count;
                if (n == 0) return arrangeSize;
                double paso = (Orientation == Orientation.Horizontal ? arrangeSize.Width : arrangeSize.Height) / n;
                for (int i = 0; i < n; i++)
                {
                    var r = Orientation == Orientation.Horizontal
                        ? new Rect(i * paso, 0, paso, arrangeSize.Height)
                        : new Rect(0, i * paso, arrangeSize.Width, paso);
                    InternalChildren[i].Arrange(r);
                }
                return arrangeSize;
            }
        }
    }

    /// <summary>Grupo de paneles mostrados como pestañas.</summary>
    public class TabGroupPane : TabControl
    {
        public ItemCollection Panes => Items;

        /// <summary>La pestaña de cada panel lleva su cabecera y se oculta con él.</summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            if (element is TabItem pestana && item is ContentPane panel && !ReferenceEquals(pestana, panel))
            {
                // Cabecera: el título del panel y, si se puede cerrar, un botón que lo cierra.
                var titulo = new ContentPresenter();
                // The tab shows Header even when TabHeader is set. In Infragistics, TabHeader,
                // when given, is what the tab shows.
                titulo.SetBinding(ContentPresenter.ContentProperty, new System.Windows.Data.Binding("Header") { Source = panel });
                var cerrar = new Button { Content = "×", Padding = new Thickness(3, 0, 3, 0), Margin = new Thickness(4, 0, 0, 0), Focusable = false };
                cerrar.SetBinding(VisibilityProperty, new System.Windows.Data.Binding("AllowClose") { Source = panel, Converter = new BooleanToVisibilityConverter() });
                cerrar.Click += (s, e) => panel.Cerrar();
                var cabecera = new StackPanel { Orientation = Orientation.Horizontal };
                cabecera.Children.Add(titulo);
                cabecera.Children.Add(cerrar);
                pestana.Header = cabecera;
                pestana.SetBinding(VisibilityProperty, new System.Windows.Data.Binding("Visibility") { Source = panel });
            }
        }
    }

    /// <summary>Contenedor de los documentos (la zona central).</summary>
    [ContentProperty("Panes")]
    public class DocumentContentHost : ContentControl
    {
        private readonly StackPanel _panel = new StackPanel();

        public DocumentContentHost()
        {
            Panes = new ObservableCollection<SplitPane>();
            Panes.CollectionChanged += (s, e) =>
            {
                _panel.Children.Clear();
                foreach (var p in Panes)
                {
                    if (p.Parent is Panel viejo) viejo.Children.Remove(p);
                    _panel.Children.Add(p);
                }
            };
            Content = _panel;
            AddHandler(System.Windows.Controls.Primitives.Selector.SelectionChangedEvent, new SelectionChangedEventHandler((s, e) =>
            {
                if (e.OriginalSource is TabGroupPane tg && tg.SelectedItem is ContentPane cp) PonerActivo(cp);
            }));
            AddHandler(Keyboard.GotKeyboardFocusEvent, new KeyboardFocusChangedEventHandler((s, e) =>
            {
                var cp = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(ContentPane), true) as ContentPane
                    ?? e.OriginalSource as ContentPane;
                if (cp != null) PonerActivo(cp);
            }));
        }

        public ObservableCollection<SplitPane> Panes { get; }

        /// <summary>El documento activo: el último elegido o enfocado.</summary>
        public ContentPane ActiveDocument { get; private set; }

        public event RoutedPropertyChangedEventHandler<ContentPane> ActiveDocumentChanged;

        internal void PonerActivo(ContentPane pane)
        {
            if (ReferenceEquals(ActiveDocument, pane)) return;
            var antes = ActiveDocument;
            ActiveDocument = pane;
            ActiveDocumentChanged?.Invoke(this, new RoutedPropertyChangedEventArgs<ContentPane>(antes, pane));
        }
    }

    /// <summary>Panel con cabecera y contenido.</summary>
    public partial class ContentPane : HeaderedContentControl
    {
        public static readonly DependencyProperty AllowCloseProperty = DependencyProperty.Register(
            "AllowClose", typeof(bool), typeof(ContentPane), new FrameworkPropertyMetadata(true));
        public static readonly DependencyProperty IsActivePaneProperty = DependencyProperty.Register(
            "IsActivePane", typeof(bool), typeof(ContentPane), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty CloseActionProperty = DependencyProperty.Register(
            "CloseAction", typeof(PaneCloseAction), typeof(ContentPane), new FrameworkPropertyMetadata(PaneCloseAction.HidePane));

        public static readonly DependencyProperty TabHeaderProperty = DependencyProperty.Register(
            "TabHeader", typeof(object), typeof(ContentPane), new FrameworkPropertyMetadata(null));

        public bool AllowClose { get => (bool)GetValue(AllowCloseProperty); set => SetValue(AllowCloseProperty, value); }
        /// <summary>Cabecera del panel en su pestaña.</summary>
        public object TabHeader { get => GetValue(TabHeaderProperty); set => SetValue(TabHeaderProperty, value); }
        public bool IsActivePane => (bool)GetValue(IsActivePaneProperty);
        public PaneCloseAction CloseAction { get => (PaneCloseAction)GetValue(CloseActionProperty); set => SetValue(CloseActionProperty, value); }
        /// <summary>
        /// IsPinned and AllowDocking are plain flags with no effect on the layout here. In
        /// Infragistics, unpinning a pane collapses it into the unpinned tab area at the edge of
        /// the dock manager.
        /// </summary>
        public bool IsPinned { get; set; } = true;
        public bool AllowDocking { get; set; } = true;

        public event EventHandler<PaneClosingEventArgs> Closing;
        public event EventHandler<PaneClosedEventArgs> Closed;

        public XamDockManager DockManager
        {
            get
            {
                DependencyObject d = this;
                while (d != null && !(d is XamDockManager))
                    d = LogicalTreeHelper.GetParent(d) ?? System.Windows.Media.VisualTreeHelper.GetParent(d);
                return d as XamDockManager;
            }
        }

        /// <summary>Activa el panel: lo elige en su grupo de pestañas y le pasa el foco.</summary>
        public bool Activate()
        {
            if (Parent is TabGroupPane tg) tg.SelectedItem = this;
            Visibility = Visibility.Visible;
            SetValue(IsActivePaneProperty, true);
            DockManager?.Activar(this);
            (Utilities.GetAncestorFromType(this, typeof(DocumentContentHost), true) as DocumentContentHost)?.PonerActivo(this);
            return Focus() || true;
        }

        /// <summary>Cierra el panel si nadie lo cancela: lo oculta o lo quita de su contenedor según CloseAction.</summary>
        internal void Cerrar()
        {
            if (!AllowClose) return;
            var e = new PaneClosingEventArgs(this);
            Closing?.Invoke(this, e);
            if (e.Cancel) return;
            var dm = DockManager;
            var host = Utilities.GetAncestorFromType(this, typeof(DocumentContentHost), true) as DocumentContentHost;
            if (CloseAction == PaneCloseAction.RemovePane)
            {
                if (Parent is ItemsControl ic) ic.Items.Remove(this);
                else if (Parent is Panel p) p.Children.Remove(this);
            }
            else
                Visibility = Visibility.Collapsed;
            SetValue(IsActivePaneProperty, false);
            if (host != null && ReferenceEquals(host.ActiveDocument, this)) host.PonerActivo(null);
            Closed?.Invoke(this, new PaneClosedEventArgs(this));
            if (dm != null && ReferenceEquals(dm.ActivePane, this)) dm.Activar(null);
        }

    }

    public enum PaneCloseAction { HidePane, RemovePane }
}
