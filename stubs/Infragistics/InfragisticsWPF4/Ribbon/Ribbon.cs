// Stands in for the Infragistics WPF ribbon (namespace Infragistics.Windows.Ribbon): the ribbon, its tabs, groups and
// tools. The ribbon is a TabControl of RibbonTabItems (its own tabs and those of its visible contextual groups); each
// tab shows its RibbonGroups side by side, and each group its tools.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon.Events;

namespace Infragistics.Windows.Ribbon
{
    public partial class XamRibbon : TabControl
    {
        private ApplicationMenu _applicationMenu;

        public XamRibbon()
        {
            Tabs = new ObservableCollection<RibbonTabItem>();
            Tabs.CollectionChanged += (s, e) => RehacerPestanas();
            ContextualTabGroups = new ObservableCollection<ContextualTabGroup>();
            ContextualTabGroups.CollectionChanged += (s, e) =>
            {
                foreach (var g in ContextualTabGroups) g.Ribbon = this;
                RehacerPestanas();
            };
            SelectionChanged += (s, e) =>
            {
                if (ReferenceEquals(e.OriginalSource, this) && SelectedItem is RibbonTabItem t)
                    RibbonTabItemSelected?.Invoke(this, new RibbonTabItemSelectedEventArgs(t, e.RemovedItems.OfType<RibbonTabItem>().FirstOrDefault()));
            };
        }

        public ObservableCollection<RibbonTabItem> Tabs { get; }
        public ObservableCollection<ContextualTabGroup> ContextualTabGroups { get; }

        public static readonly DependencyProperty IsMinimizedProperty = DependencyProperty.Register(
            nameof(IsMinimized), typeof(bool), typeof(XamRibbon),
            new PropertyMetadata(false, (d, e) => ((XamRibbon)d).AplicaMinimizado()));

        /// <summary>Minimizada, la cinta sólo enseña las cabeceras de sus pestañas, no sus grupos.</summary>
        public bool IsMinimized { get => (bool)GetValue(IsMinimizedProperty); set => SetValue(IsMinimizedProperty, value); }

        /// <summary>
        /// Minimizing here only collapses each tab's content panel, and clicking a tab opens
        /// nothing; in the Infragistics XamRibbon, clicking a tab of a minimized ribbon shows its
        /// groups in a popup.
        /// </summary>
        private void AplicaMinimizado()
        {
            foreach (RibbonTabItem tab in Tabs)
            {
                if (tab.Content is UIElement contenido)
                    contenido.Visibility = IsMinimized ? Visibility.Collapsed : Visibility.Visible;
            }
        }
        public RibbonTabItem SelectedTab { get => SelectedItem as RibbonTabItem; set => SelectedItem = value; }

        public ApplicationMenu ApplicationMenu
        {
            get => _applicationMenu;
            set
            {
                if (_applicationMenu != null) RemoveLogicalChild(_applicationMenu);
                _applicationMenu = value;
                if (value != null) AddLogicalChild(value);
            }
        }

        public event EventHandler<RibbonTabItemSelectedEventArgs> RibbonTabItemSelected;

        public QuickAccessToolbar QuickAccessToolbar { get; } = new QuickAccessToolbar();

        /// <summary>La herramienta con ese Id (o nombre) en las pestañas, el menú de aplicación o la barra de acceso rápido.</summary>
        public FrameworkElement GetToolById(string toolId)
        {
            if (string.IsNullOrEmpty(toolId)) return null;
            var raices = Tabs.Cast<object>().Concat(ContextualTabGroups.SelectMany(g => g.Tabs)).Concat(new object[] { ApplicationMenu, QuickAccessToolbar });
            foreach (var r in raices)
            {
                var hallado = Buscar(r, toolId);
                if (hallado != null) return hallado;
            }
            return null;
        }

        private static FrameworkElement Buscar(object o, string id)
        {
            if (o is FrameworkElement fe && !(o is RibbonTabItem) && !(o is RibbonGroup) && (IdDe(fe) == id || fe.Name == id)) return fe;
            System.Collections.IEnumerable hijos =
                o is RibbonTabItem t ? t.RibbonGroups :
                o is ItemsControl ic ? ic.Items : null;
            if (hijos == null) return null;
            foreach (var h in hijos)
            {
                var r = Buscar(h, id);
                if (r != null) return r;
            }
            return null;
        }

        private static string IdDe(FrameworkElement fe) =>
            fe is ButtonTool b ? b.Id : fe is MenuTool m ? m.Id : fe is ComboEditorTool c ? c.Id : fe is TextEditorTool x ? x.Id : null;

        internal void RehacerPestanas()
        {
            var seleccion = SelectedItem;
            Items.Clear();
            foreach (var t in Tabs) Items.Add(t);
            foreach (var g in ContextualTabGroups.Where(g => g.IsVisible))
                foreach (var t in g.Tabs) Items.Add(t);
            if (seleccion != null && Items.Contains(seleccion)) SelectedItem = seleccion;
        }
    }

    /// <summary>Pestaña de la cinta: muestra sus grupos uno al lado del otro.</summary>
    public class RibbonTabItem : TabItem
    {
        private readonly StackPanel _panel = new StackPanel { Orientation = Orientation.Horizontal };

        public RibbonTabItem()
        {
            RibbonGroups = new ObservableCollection<RibbonGroup>();
            RibbonGroups.CollectionChanged += (s, e) =>
            {
                _panel.Children.Clear();
                foreach (var g in RibbonGroups)
                {
                    if (g.Parent is Panel viejo) viejo.Children.Remove(g);
                    _panel.Children.Add(g);
                }
            };
            Content = _panel;
        }

        public ObservableCollection<RibbonGroup> RibbonGroups { get; }
        public string Id { get; set; }
        public ContextualTabGroup ContextualTabGroup { get; internal set; }
    }

    /// <summary>Grupo de herramientas con título.</summary>
    public class RibbonGroup : HeaderedItemsControl
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(
            "Caption", typeof(string), typeof(RibbonGroup), new FrameworkPropertyMetadata(null, (d, e) => ((RibbonGroup)d).Header = e.NewValue));

        public RibbonGroup()
        {
            var f = new FrameworkElementFactory(typeof(WrapPanel));
            f.SetValue(WrapPanel.OrientationProperty, Orientation.Vertical);
            ItemsPanel = new ItemsPanelTemplate(f);
        }

        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public string Id { get; set; }
    }

    /// <summary>Grupo de pestañas contextuales: sus pestañas solo se ven mientras el grupo está visible.</summary>
    public class ContextualTabGroup : DependencyObject
    {
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(
            "IsVisible", typeof(bool), typeof(ContextualTabGroup), new FrameworkPropertyMetadata(true, (d, e) => ((ContextualTabGroup)d).Ribbon?.RehacerPestanas()));

        public ContextualTabGroup()
        {
            Tabs = new ObservableCollection<RibbonTabItem>();
            Tabs.CollectionChanged += (s, e) =>
            {
                foreach (var t in Tabs) t.ContextualTabGroup = this;
                Ribbon?.RehacerPestanas();
            };
        }

        public ObservableCollection<RibbonTabItem> Tabs { get; }
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        internal XamRibbon Ribbon { get; set; }
    }

    /// <summary>Botón de la cinta.</summary>
    public class ButtonTool : Button
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(
            "Caption", typeof(string), typeof(ButtonTool), new FrameworkPropertyMetadata(null, (d, e) => ((ButtonTool)d).Content = e.NewValue));

        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public string Id { get; set; }
    }

    /// <summary>Menú desplegable de la cinta; sus elementos son otras herramientas.</summary>
    public class MenuTool : MenuItem
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register(
            "Caption", typeof(string), typeof(MenuTool), new FrameworkPropertyMetadata(null, (d, e) => ((MenuTool)d).Header = e.NewValue));

        public MenuTool()
        {
            SubmenuOpened += (s, e) =>
            {
                if (ReferenceEquals(e.OriginalSource, this))
                    Opening?.Invoke(this, new ToolOpeningEventArgs(this));
            };
        }

        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public string Id { get; set; }

        public event EventHandler<ToolOpeningEventArgs> Opening;
    }

    /// <summary>Combo de la cinta.</summary>
    public class ComboEditorTool : XamComboEditor
    {
        /// <summary>
        /// In this stub Caption is only stored and is never displayed, unlike the Infragistics
        /// tool, which shows its caption as a label beside the editor.
        /// </summary>
        public string Caption { get; set; }
        public string Id { get; set; }
    }

    /// <summary>Caja de texto de la cinta.</summary>
    public class TextEditorTool : XamTextEditor
    {
        /// <summary>
        /// As with ComboEditorTool, Caption is stored here but not shown.
        /// </summary>
        public string Caption { get; set; }
        public string Id { get; set; }
    }

    public class SeparatorTool : Separator { }

    /// <summary>Menú de la aplicación: elementos, elementos recientes y barra de pie.</summary>
    public class ApplicationMenu : MenuItem
    {
        public ApplicationMenu()
        {
            RecentItems = new ObservableCollection<object>();
            SubmenuOpened += (s, e) =>
            {
                if (ReferenceEquals(e.OriginalSource, this))
                    Opening?.Invoke(this, new ToolOpeningEventArgs(this));
            };
        }

        /// <summary>
        /// RecentItems, RecentItemsHeader and FooterToolbar are only held in this stub and nothing
        /// places them in the menu, while the Infragistics ApplicationMenu shows the recent items
        /// in their own pane and the footer toolbar at its bottom.
        /// </summary>
        public ObservableCollection<object> RecentItems { get; }
        public object RecentItemsHeader { get; set; }
        public ApplicationMenuFooterToolbar FooterToolbar { get; set; }

        public event EventHandler<ToolOpeningEventArgs> Opening;
    }

    public enum QatPlaceholderToolType { Tool, RibbonGroup }

    /// <summary>Barra de acceso rápido: guarda marcadores de las herramientas y grupos elegidos.</summary>
    public class QuickAccessToolbar : ItemsControl
    {
        public QuickAccessToolbar()
        {
            var f = new FrameworkElementFactory(typeof(StackPanel));
            f.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            ItemsPanel = new ItemsPanelTemplate(f);
        }
    }

    /// <summary>Marcador en la barra de acceso rápido de una herramienta o un grupo de la cinta.</summary>
    public class QatPlaceholderTool : FrameworkElement
    {
        /// <summary>
        /// The placeholder draws nothing in this stub, whereas in Infragistics it shows the tool or
        /// group that TargetId names.
        /// </summary>
        public QatPlaceholderTool() { }
        public QatPlaceholderTool(string targetId, QatPlaceholderToolType targetType) { TargetId = targetId; TargetType = targetType; }
        public string TargetId { get; set; }
        public QatPlaceholderToolType TargetType { get; set; }
    }

    public class ApplicationMenuFooterToolbar : ItemsControl
    {
        public ApplicationMenuFooterToolbar()
        {
            var f = new FrameworkElementFactory(typeof(StackPanel));
            f.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            ItemsPanel = new ItemsPanelTemplate(f);
        }
    }
}
