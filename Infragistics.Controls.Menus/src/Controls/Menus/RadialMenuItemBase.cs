using System;
using Infragistics.Controls.Primitives;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Infragistics;
using Infragistics.Shared;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;
namespace Infragistics.Controls.Menus
{
	/// <summary>
	/// The base class for items in a XamRadialMenu.
	/// This is an abstract class.
	/// </summary>
	[System.Runtime.CompilerServices.WidgetAttribute("RadialMenuItemBase")]
	[System.Windows.TemplateVisualState(Name="Normal", GroupName="CommonStates")]
	[System.Windows.TemplateVisualState(Name="Disabled", GroupName="CommonStates")]
	public abstract class RadialMenuItemBase : System.Windows.Controls.Control, INotifyPropertyChanged
	{
		/// <summary>
		/// Every dependency property is registered here rather than in field initializers, and
		/// every change callback feeds OnPropertyChangedImpl. That way all property changes reach
		/// OnPropertyChanged and the PropertyChanged event under the name held in the matching
		/// *PropertyName constant.
		/// </summary>
		static RadialMenuItemBase()
		{ 
			// The default of true must match the WidgetDefaultBooleanAttribute(true) on
			// AutoRotateChildren.
			RadialMenuItemBase.AutoRotateChildrenProperty = DependencyProperty.Register(AutoRotateChildrenPropertyName, typeof(bool), typeof(RadialMenuItemBase), new PropertyMetadata(true, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(AutoRotateChildrenPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.CheckedHighlightBrushProperty = DependencyProperty.Register(CheckedHighlightBrushPropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(CheckedHighlightBrushPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.HighlightBrushProperty = DependencyProperty.Register(HighlightBrushPropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(HighlightBrushPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.InnerAreaFillProperty = DependencyProperty.Register(InnerAreaFillPropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(InnerAreaFillPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.InnerAreaHotTrackFillProperty = DependencyProperty.Register(InnerAreaHotTrackFillPropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(InnerAreaHotTrackFillPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.InnerAreaHotTrackStrokeProperty = DependencyProperty.Register(InnerAreaHotTrackStrokePropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(InnerAreaHotTrackStrokePropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.InnerAreaStrokeProperty = DependencyProperty.Register(InnerAreaStrokePropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(InnerAreaStrokePropertyName, e.OldValue, e.NewValue)));

			// The default of 1 must stay in step with the WidgetDefaultNumberAttribute(1d) on
			// InnerAreaStrokeThickness.
			RadialMenuItemBase.InnerAreaStrokeThicknessProperty = DependencyProperty.Register(InnerAreaStrokeThicknessPropertyName, typeof(double), typeof(RadialMenuItemBase), new PropertyMetadata(1d, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(InnerAreaStrokeThicknessPropertyName, e.OldValue, e.NewValue)));

			// The default of true must match the WidgetDefaultBooleanAttribute(true) on
			// IsToolTipEnabled.
			RadialMenuItemBase.IsToolTipEnabledProperty = DependencyProperty.Register(IsToolTipEnabledPropertyName, typeof(bool), typeof(RadialMenuItemBase), new PropertyMetadata(true, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(IsToolTipEnabledPropertyName, e.OldValue, e.NewValue)));

			// Menu has only a public getter. The value is assigned through SetMenu.
			RadialMenuItemBase.MenuProperty = DependencyProperty.Register(MenuPropertyName, typeof(XamRadialMenu), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(MenuPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.OuterRingButtonHotTrackFillProperty = DependencyProperty.Register(OuterRingButtonHotTrackFillPropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(OuterRingButtonHotTrackFillPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.OuterRingButtonHotTrackForegroundProperty = DependencyProperty.Register(OuterRingButtonHotTrackForegroundPropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(OuterRingButtonHotTrackForegroundPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.OuterRingButtonHotTrackStrokeProperty = DependencyProperty.Register(OuterRingButtonHotTrackStrokePropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(OuterRingButtonHotTrackStrokePropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.OuterRingButtonFillProperty = DependencyProperty.Register(OuterRingButtonFillPropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(OuterRingButtonFillPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.OuterRingButtonForegroundProperty = DependencyProperty.Register(OuterRingButtonForegroundPropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(OuterRingButtonForegroundPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.OuterRingButtonStrokeProperty = DependencyProperty.Register(OuterRingButtonStrokePropertyName, typeof(Brush), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(OuterRingButtonStrokePropertyName, e.OldValue, e.NewValue)));

			// The default of 1 must stay in step with the WidgetDefaultNumberAttribute(1d) on
			// OuterRingButtonStrokeThickness.
			RadialMenuItemBase.OuterRingButtonStrokeThicknessProperty = DependencyProperty.Register(OuterRingButtonStrokeThicknessPropertyName, typeof(double), typeof(RadialMenuItemBase), new PropertyMetadata(1d, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(OuterRingButtonStrokeThicknessPropertyName, e.OldValue, e.NewValue)));

			RadialMenuItemBase.ParentItemProperty = DependencyProperty.Register(ParentItemPropertyName, typeof(RadialMenuItemBase), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(ParentItemPropertyName, e.OldValue, e.NewValue)));

			// A default of -1 means no explicit position, and the item takes the first free wedge.
			RadialMenuItemBase.WedgeIndexProperty = DependencyProperty.Register(WedgeIndexPropertyName, typeof(int), typeof(RadialMenuItemBase), new PropertyMetadata(-1, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(WedgeIndexPropertyName, e.OldValue, e.NewValue)));

			// WedgeSpan must be at least 1; the default of 1 is the smallest allowed value.
			RadialMenuItemBase.WedgeSpanProperty = DependencyProperty.Register(WedgeSpanPropertyName, typeof(int), typeof(RadialMenuItemBase), new PropertyMetadata(1, (o, e) => 
			{ 
				int newValue = (int)e.NewValue;
				// Zero or a negative span throws before any PropertyChanged notice is raised for
				// it. For example, setting WedgeSpan = 0 raises ArgumentOutOfRangeException naming
				// "WedgeSpan".
				if (newValue <= 0)
				{
					throw new ArgumentOutOfRangeException(WedgeSpanPropertyName);
				}
				((RadialMenuItemBase)o).OnPropertyChangedImpl(WedgeSpanPropertyName, e.OldValue, e.NewValue);
			}));

			// This private property exists only to get a change notice for the inherited
			// Visibility property. The constructor binds it to the item's own Visibility, so
			// hiding or showing an item raises "VisibilityProxy" through OnPropertyChangedImpl.
			RadialMenuItemBase.VisibilityProxyProperty = DependencyProperty.Register(VisibilityProxyPropertyName, typeof(Visibility), typeof(RadialMenuItemBase), new PropertyMetadata(Visibility.Visible, (sender, e) => ((RadialMenuItemBase)sender).OnPropertyChangedImpl(VisibilityProxyPropertyName, e.OldValue, e.NewValue)));


			RadialMenuItemBase.ToolTipTemplateProperty = DependencyProperty.Register(RadialMenuItemBase.ToolTipTemplatePropertyName, typeof(DataTemplate), typeof(RadialMenuItemBase), new PropertyMetadata(null, (o, e) => ((RadialMenuItemBase)o).OnPropertyChangedImpl(RadialMenuItemBase.ToolTipTemplatePropertyName, e.OldValue, e.NewValue)));

			// WPF's own tooltip service is switched off for this type by default, so assigning
			// ToolTip does not pop up a standard tooltip. The value is only surfaced through the
			// ToolTipResolved notice.
			ToolTipService.IsEnabledProperty.OverrideMetadata(typeof(RadialMenuItemBase), new FrameworkPropertyMetadata(KnownBoxes.FalseBox));
			// ToolTip changes are reported as ToolTipResolved so that listeners re-read the
			// virtual ToolTipResolved, which subclasses may compute differently. It passes null
			// for both values and calls OnPropertyChanged directly, because OnPropertyChangedImpl
			// would drop a change whose old and new values are both null.
			FrameworkElement.ToolTipProperty.OverrideMetadata(typeof(RadialMenuItemBase), new FrameworkPropertyMetadata((d, e) => ((RadialMenuItemBase)d).OnPropertyChanged(ToolTipResolvedPropertyName, null, null)));
		}

		/// <summary>
		/// The constructor is internal, so only types in this assembly can derive from this public
		/// abstract class.
		/// </summary>
		internal RadialMenuItemBase()
		{ 
			// IsEnabled belongs to the base class and has no callback here, so its event is routed
			// into the common path. There OnPropertyChanged switches between the Normal and
			// Disabled visual states.
			this.IsEnabledChanged += (o, e) => OnPropertyChangedImpl(IsEnabledPropertyName, e.OldValue, e.NewValue);
			// The binding source is the item itself, so VisibilityProxy always mirrors Visibility.
			// Removing this binding leaves VisibilityProxy at Visible and stops visibility
			// notices.
			this.SetBinding(VisibilityProxyProperty, new Binding() { Path = new PropertyPath("Visibility"), Source = this });
		}

		internal const string DirtyCustomVisualsPropertyName = "DirtyCustomVisuals";
		internal const string InvalidateCustomVisualsPropertyName = "InvalidateCustomVisuals";

		/// <summary>
		/// This is an internal Backing object/container from custom collections, in the form of RadialMenuItemCollection and ItemsSourceCollection.
		/// Ensure to wrap with [System.Runtime.CompilerServices.DontObfuscateAttribute] to prevent Mono compiler bug related to private field name.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		internal object DataItem;
		/// <summary>
		/// Identifies the <see cref="AutoRotateChildren"/> dependency property.
		/// </summary>
		/// <seealso cref="AutoRotateChildren"/>
		public static readonly DependencyProperty AutoRotateChildrenProperty;
		internal const string AutoRotateChildrenPropertyName = "AutoRotateChildren";

		/// <summary>
		/// Identifies the <see cref="CheckedHighlightBrush"/> dependency property.
		/// </summary>
		/// <seealso cref="CheckedHighlightBrush"/>
		public static readonly DependencyProperty CheckedHighlightBrushProperty;
		internal const string CheckedHighlightBrushPropertyName = "CheckedHighlightBrush";

		/// <summary>
		/// Identifies the <see cref="HighlightBrush"/> dependency property.
		/// </summary>
		/// <seealso cref="HighlightBrush"/>
		public static readonly DependencyProperty HighlightBrushProperty;
		internal const string HighlightBrushPropertyName = "HighlightBrush";

		/// <summary>
		/// Identifies the <see cref="InnerAreaFill"/> dependency property.
		/// </summary>
		/// <seealso cref="InnerAreaFill"/>
		public static readonly DependencyProperty InnerAreaFillProperty;
		internal const string InnerAreaFillPropertyName = "InnerAreaFill";

		/// <summary>
		/// Identifies the <see cref="InnerAreaHotTrackFill"/> dependency property.
		/// </summary>
		/// <seealso cref="InnerAreaHotTrackFill"/>
		public static readonly DependencyProperty InnerAreaHotTrackFillProperty;
		internal const string InnerAreaHotTrackFillPropertyName = "InnerAreaHotTrackFill";

		/// <summary>
		/// Identifies the <see cref="InnerAreaHotTrackStroke"/> dependency property.
		/// </summary>
		/// <seealso cref="InnerAreaHotTrackStroke"/>
		public static readonly DependencyProperty InnerAreaHotTrackStrokeProperty;
		internal const string InnerAreaHotTrackStrokePropertyName = "InnerAreaHotTrackStroke";

		/// <summary>
		/// Identifies the <see cref="InnerAreaStroke"/> dependency property.
		/// </summary>
		/// <seealso cref="InnerAreaStroke"/>
		public static readonly DependencyProperty InnerAreaStrokeProperty;
		internal const string InnerAreaStrokePropertyName = "InnerAreaStroke";

		/// <summary>
		/// Identifies the <see cref="InnerAreaStrokeThickness"/> dependency property.
		/// </summary>
		/// <seealso cref="InnerAreaStrokeThickness"/>
		public static readonly DependencyProperty InnerAreaStrokeThicknessProperty;
		internal const string InnerAreaStrokeThicknessPropertyName = "InnerAreaStrokeThickness";

		/// <summary>
		/// IsEnabled is inherited from the base class. This name is used for its notice and is the
		/// value OnPropertyChanged tests to switch the visual state.
		/// </summary>
		internal const string IsEnabledPropertyName = "IsEnabled";

		/// <summary>
		/// Identifies the <see cref="IsToolTipEnabled"/> dependency property.
		/// </summary>
		/// <seealso cref="IsToolTipEnabled"/>
		public static readonly DependencyProperty IsToolTipEnabledProperty;
		internal const string IsToolTipEnabledPropertyName = "IsToolTipEnabled";

		/// <summary>
		/// Identifies the <see cref="Menu"/> dependency property.
		/// </summary>
		/// <seealso cref="Menu"/>
		public static readonly DependencyProperty MenuProperty;
		internal const string MenuPropertyName = "Menu";

		/// <summary>
		/// Identifies the <see cref="OuterRingButtonHotTrackFill"/> dependency property.
		/// </summary>
		/// <seealso cref="OuterRingButtonHotTrackFill"/>
		public static readonly DependencyProperty OuterRingButtonHotTrackFillProperty;
		internal const string OuterRingButtonHotTrackFillPropertyName = "OuterRingButtonHotTrackFill";

		/// <summary>
		/// Identifies the <see cref="OuterRingButtonHotTrackForeground"/> dependency property.
		/// </summary>
		/// <seealso cref="OuterRingButtonHotTrackForeground"/>
		public static readonly DependencyProperty OuterRingButtonHotTrackForegroundProperty;
		internal const string OuterRingButtonHotTrackForegroundPropertyName = "OuterRingButtonHotTrackForeground";

		/// <summary>
		/// Identifies the <see cref="OuterRingButtonHotTrackStroke"/> dependency property.
		/// </summary>
		/// <seealso cref="OuterRingButtonHotTrackStroke"/>
		public static readonly DependencyProperty OuterRingButtonHotTrackStrokeProperty;
		internal const string OuterRingButtonHotTrackStrokePropertyName = "OuterRingButtonHotTrackStroke";

		/// <summary>
		/// Identifies the <see cref="OuterRingButtonFill"/> dependency property.
		/// </summary>
		/// <seealso cref="OuterRingButtonFill"/>
		public static readonly DependencyProperty OuterRingButtonFillProperty;
		internal const string OuterRingButtonFillPropertyName = "OuterRingButtonFill";

		/// <summary>
		/// Identifies the <see cref="OuterRingButtonForeground"/> dependency property.
		/// </summary>
		/// <seealso cref="OuterRingButtonForeground"/>
		public static readonly DependencyProperty OuterRingButtonForegroundProperty;
		internal const string OuterRingButtonForegroundPropertyName = "OuterRingButtonForeground";

		/// <summary>
		/// Identifies the <see cref="OuterRingButtonStroke"/> dependency property.
		/// </summary>
		/// <seealso cref="OuterRingButtonStroke"/>
		public static readonly DependencyProperty OuterRingButtonStrokeProperty;
		internal const string OuterRingButtonStrokePropertyName = "OuterRingButtonStroke";

		/// <summary>
		/// Identifies the <see cref="OuterRingButtonStrokeThickness"/> dependency property.
		/// </summary>
		/// <seealso cref="OuterRingButtonStrokeThickness"/>
		public static readonly DependencyProperty OuterRingButtonStrokeThicknessProperty;
		internal const string OuterRingButtonStrokeThicknessPropertyName = "OuterRingButtonStrokeThickness";

		/// <summary>
		/// Identifies the <see cref="ParentItem"/> dependency property.
		/// </summary>
		/// <seealso cref="ParentItem"/>
		public static readonly DependencyProperty ParentItemProperty;
		internal const string ParentItemPropertyName = "ParentItem";

		/// <summary>
		/// Identifies the <see cref="WedgeIndex"/> dependency property.
		/// </summary>
		/// <seealso cref="WedgeIndex"/>
		public static readonly DependencyProperty WedgeIndexProperty;
		internal const string WedgeIndexPropertyName = "WedgeIndex";

		/// <summary>
		/// Identifies the <see cref="WedgeSpan"/> dependency property.
		/// </summary>
		/// <seealso cref="WedgeSpan"/>
		public static readonly DependencyProperty WedgeSpanProperty;

		internal const string WedgeSpanPropertyName = "WedgeSpan";

		/// <summary>
		/// The names from here to ToolTipResolvedPropertyName are for computed values that have no
		/// dependency property of their own; they are only notice names. Of these, only
		/// ToolTipResolved is raised in this class.
		/// </summary>
		internal const string DisplayAsCheckedPropertyName = "DisplayAsChecked";

		internal const string OuterRingButtonTypePropertyName = "OuterRingButtonType";

		internal const string ToolTipResolvedPropertyName = "ToolTipResolved";

		/// <summary>
		/// This is the notice name of the private VisibilityProxy property, which stands in for
		/// changes to the inherited Visibility.
		/// </summary>
		internal const string VisibilityProxyPropertyName = "VisibilityProxy";

		private static readonly DependencyProperty VisibilityProxyProperty;

		/// <summary>
		/// Identifies the <see cref="ToolTipTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ToolTipTemplateProperty;

		internal const string ToolTipTemplatePropertyName = "ToolTipTemplate";

		/// <summary>
		/// Occurs when the item has been closed.
		/// </summary>
		public event EventHandler Closed;
		/// <summary>
		/// Occurs when the item has been opened.
		/// </summary>
		public event EventHandler Opened;
		/// <summary>
		/// Occurs anytime a property is changed on the item.
		/// </summary>
		/// <remarks>
		/// This event is suppressed from the AdvancedTool because we cannot use event handler attributes on non-UIElement classes and this event should be added in code behind for the control instead
		/// </remarks>
		[System.Runtime.CompilerServices.SuppressWidgetMemberAttribute]
		public event PropertyChangedEventHandler PropertyChanged;
		
				
		/// <summary>
		/// Concludes template-dependent initializations after the template has been applied to this instance.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// The template must be applied by the base before going to a visual state, since
			// VisualStateManager looks up the states in the applied template.
			base.OnApplyTemplate();

			// Without transitions, a control created disabled shows the Disabled look at once
			// instead of animating into it.
			this.SetVisualState(false);
		}
		
		/// <summary>
		/// Gets or sets a value that enables or disables automatic rotation of the childen of this item while rotating the radial menu.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// We are using this value to help disable rotation of the list box while it displays its list of items.
		/// This allows users to scroll through the items without then also rotating the entire menu.
		/// </para>
		/// </remarks>
		[System.Runtime.CompilerServices.WidgetDefaultBooleanAttribute(true)]
		public bool AutoRotateChildren
		{
			get
			{
				return (bool)this.GetValue(AutoRotateChildrenProperty);
			}
			set
			{
				this.SetValue(AutoRotateChildrenProperty, value);
			}
		}
		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used to highlight any menu item with checked state while the checked state is highlighted.
		/// </summary>
		/// <seealso cref="CheckedHighlightBrushProperty"/>
		public Brush CheckedHighlightBrush
		{
			get
			{
				return (Brush)this.GetValue(CheckedHighlightBrushProperty);
			}
			set
			{
				this.SetValue(CheckedHighlightBrushProperty, value);
			}
		}

		/// <summary>
		/// The *Resolved getters go through the virtual GetResolvedProperty, so a subclass can
		/// supply a value taken from elsewhere, such as a parent item. The public getters return
		/// only the item's own value.
		/// </summary>
		internal Brush CheckedHighlightBrushResolved
		{
			get
			{
				return (Brush)this.GetResolvedProperty(CheckedHighlightBrushProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used to highlight any menu item that is either hot-tracked or expanded.
		/// </summary>
		/// <seealso cref="HighlightBrushProperty"/>
		public Brush HighlightBrush
		{
			get
			{
				return (Brush)this.GetValue(HighlightBrushProperty);
			}
			set
			{
				this.SetValue(HighlightBrushProperty, value);
			}
		}

		internal Brush HighlightBrushResolved
		{
			get
			{
				return (Brush)this.GetResolvedProperty(HighlightBrushProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets the background <see cref="Brush"/> for this item.
		/// Use this to customize the inner area "wedge" of a menu item.
		/// Note that the inner area of a menu item might be larger than the outer ring area in cases where
		/// the outer ring area is too small to accommodate any InnerChild that is assigned to the menu item.
		/// </summary>
		/// <seealso cref="InnerAreaFillProperty"/>
		public Brush InnerAreaFill
		{
			get
			{
				return (Brush)this.GetValue(InnerAreaFillProperty);
			}
			set
			{
				this.SetValue(InnerAreaFillProperty, value);
			}
		}

		internal Brush InnerAreaFillResolved
		{
			get
			{
				return (Brush)this.GetResolvedProperty(InnerAreaFillProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets the background <see cref="Brush"/> applied to the inner area of
		/// the item when it is hot-tracked.
		/// </summary>
		/// <see cref="InnerAreaHotTrackFillProperty"/>
		public Brush InnerAreaHotTrackFill
		{
			get
			{
				return (Brush)this.GetValue(InnerAreaHotTrackFillProperty);
			}
			set
			{
				this.SetValue(InnerAreaHotTrackFillProperty, value);
			}
		}

		internal Brush InnerAreaHotTrackFillResolved
		{
			get
			{
				// The result can still be null when neither the hot-track fill nor the normal fill
				// resolves to a brush.
				Brush resolved = (Brush)this.GetResolvedProperty(InnerAreaHotTrackFillProperty);

				// if hot track property was not set on the item then use normal property
				if (resolved == null)
				{
					resolved = this.InnerAreaFillResolved;
				}

				return resolved;
			}
		}

		/// <summary>
		/// Gets or sets the stroke <see cref="Brush"/> applied to the inner area of
		/// the item when it is hot-tracked.
		/// </summary>
		/// <see cref="InnerAreaHotTrackStrokeProperty"/>
		public Brush InnerAreaHotTrackStroke
		{
			get
			{
				return (Brush)this.GetValue(InnerAreaHotTrackStrokeProperty);
			}
			set
			{
				this.SetValue(InnerAreaHotTrackStrokeProperty, value);
			}
		}

		internal Brush InnerAreaHotTrackStrokeResolved
		{
			get
			{
				// The result can still be null when neither the hot-track stroke nor the normal
				// stroke resolves to a brush.
				Brush resolved = (Brush)this.GetResolvedProperty(InnerAreaHotTrackStrokeProperty);

				// if hot track property was not set on the item then use normal property
				if (resolved == null)
				{
					resolved = this.InnerAreaStrokeResolved;
				}

				return resolved;
			}
		}

		/// <summary>
		/// Gets or sets the stroke <see cref="Brush"/> applied to the inner area of
		/// the item.
		/// </summary>
		/// <see cref="InnerAreaStrokeProperty"/>
		public Brush InnerAreaStroke
		{
			get
			{
				return (Brush)this.GetValue(InnerAreaStrokeProperty);
			}
			set
			{
				this.SetValue(InnerAreaStrokeProperty, value);
			}
		}

		internal Brush InnerAreaStrokeResolved
		{
			get
			{
				return (Brush)this.GetResolvedProperty(InnerAreaStrokeProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets the thickness of the inner area's outer edge.
		/// </summary>
		/// <see cref="InnerAreaStrokeThicknessProperty"/>
		[System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(1d)]
		public double InnerAreaStrokeThickness
		{
			get
			{
				return (double)this.GetValue(InnerAreaStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(InnerAreaStrokeThicknessProperty, value);
			}
		}

		internal double InnerAreaStrokeThicknessResolved
		{
			get
			{
				return (double)this.GetResolvedProperty(InnerAreaStrokeThicknessProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether associated tooltip is visible.
		/// </summary>
		/// <seealso cref="IsToolTipEnabledProperty"/>
		[System.Runtime.CompilerServices.WidgetDefaultBooleanAttribute(true)]
		public bool IsToolTipEnabled
		{
			get
			{
				return (bool)this.GetValue(IsToolTipEnabledProperty);
			}
			set
			{
				this.SetValue(IsToolTipEnabledProperty, value);
			}
		}
		

		/// <summary>
		/// Gets the XamRadialMenu this item is attached to.
		/// </summary>
		/// <seealso cref="MenuProperty"/>
		public XamRadialMenu Menu
		{
			get
			{
				return (XamRadialMenu)this.GetValue(MenuProperty);
			}
		}

		internal virtual object CustomDropDownContent
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// An item created directly, not from a data source, stands for itself. This is never null,
		/// so GetContainerForItem can compare against it without a null check.
		/// </summary>
		internal object DataItemResolved
		{
			get
			{
				object resolved = this.DataItem;
				if (resolved == null)
				{
					resolved = this;
				}
				return resolved;
			}
		}
		internal virtual bool DisplayAsChecked
		{
			get
			{
				return false;
			}
		}
		internal virtual bool DisplaysCustomDropDown
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// IsHotTracked is a plain property, not a dependency property, so setting it raises no
		/// change notice or visual-state update.
		/// </summary>
		internal virtual bool IsHotTracked
		{
			get;
			set;
		}
		/// <summary>
		/// IsMouseDown is a plain property and, like IsHotTracked, raises no change notice.
		/// </summary>
		internal virtual bool IsMouseDown
		{
			get;
			set;
		}
		/// <summary>
		/// The base returns null rather than an empty sequence, so callers must check for null
		/// before enumerating.
		/// </summary>
		internal virtual IEnumerable<RadialMenuItemBase> ItemContainers
		{
			get
			{
				return null;
			}
		}
		internal virtual OuterRingButtonType OuterRingButtonType
		{
			get
			{
				return OuterRingButtonType.None;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used for displaying the background fill used to display the menu item in the outer ring when the mouse is hovering above it.
		/// </summary>
		/// <seealso cref="OuterRingButtonHotTrackFillProperty"/>
		public Brush OuterRingButtonHotTrackFill
		{
			get
			{
				return (Brush)this.GetValue(OuterRingButtonHotTrackFillProperty);
			}
			set
			{
				this.SetValue(OuterRingButtonHotTrackFillProperty, value);
			}
		}

		internal Brush OuterRingButtonHotTrackFillResolved
		{
			get
			{
				return (Brush)this.GetResolvedProperty(OuterRingButtonHotTrackFillProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used for displaying the foreground of the item in the outer ring when the mouse is hovering above it.
		/// </summary>
		/// <seealso cref="OuterRingButtonHotTrackForegroundProperty"/>
		public Brush OuterRingButtonHotTrackForeground
		{
			get
			{
				return (Brush)this.GetValue(OuterRingButtonHotTrackForegroundProperty);
			}
			set
			{
				this.SetValue(OuterRingButtonHotTrackForegroundProperty, value);
			}
		}

		internal Brush OuterRingButtonHotTrackForegroundResolved
		{
			get
			{
				return (Brush)this.GetResolvedProperty(OuterRingButtonHotTrackForegroundProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used for displaying the stroke of the menu item in the outer ring when the mouse is hovering above it.
		/// </summary>
		/// <seealso cref="OuterRingButtonHotTrackStrokeProperty"/>
		public Brush OuterRingButtonHotTrackStroke
		{
			get
			{
				return (Brush)this.GetValue(OuterRingButtonHotTrackStrokeProperty);
			}
			set
			{
				this.SetValue(OuterRingButtonHotTrackStrokeProperty, value);
			}
		}

		internal Brush OuterRingButtonHotTrackStrokeResolved
		{
			get
			{
				return (Brush)this.GetResolvedProperty(OuterRingButtonHotTrackStrokeProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used for displaying the background fill used to display the menu item in the outer ring.
		/// </summary>
		/// <seealso cref="OuterRingButtonFillProperty"/>
		public Brush OuterRingButtonFill
		{
			get
			{
				return (Brush)this.GetValue(OuterRingButtonFillProperty);
			}
			set
			{
				this.SetValue(OuterRingButtonFillProperty, value);
			}
		}

		internal Brush OuterRingButtonFillResolved
		{
			get
			{
				return (Brush)this.GetResolvedProperty(OuterRingButtonFillProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used for displaying the foreground of the item in the outer ring.
		/// </summary>
		/// <seealso cref="OuterRingButtonForegroundProperty"/>
		public Brush OuterRingButtonForeground
		{
			get
			{
				return (Brush)this.GetValue(OuterRingButtonForegroundProperty);
			}
			set
			{
				this.SetValue(OuterRingButtonForegroundProperty, value);
			}
		}

		internal Brush OuterRingButtonForegroundResolved
		{
			get
			{
				return (Brush)this.GetResolvedProperty(OuterRingButtonForegroundProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets the <see cref="Brush"/> used for displaying the stroke around the menu item's outer ring area.
		/// </summary>
		/// <seealso cref="OuterRingButtonStrokeProperty"/>
		public Brush OuterRingButtonStroke
		{
			get
			{
				return (Brush)this.GetValue(OuterRingButtonStrokeProperty);
			}
			set
			{
				this.SetValue(OuterRingButtonStrokeProperty, value);
			}
		}

		internal Brush OuterRingButtonStrokeResolved
		{
			get
			{
				return (Brush)this.GetResolvedProperty(OuterRingButtonStrokeProperty);
			}
		}
		
		/// <summary>
		/// Gets or sets the width of the <see cref="Brush"/> used for displaying the stroke around the menu item's outer ring area.
		/// </summary>
		/// <seealso cref="OuterRingButtonStrokeThicknessProperty"/>
		[System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(1d)]
		public double OuterRingButtonStrokeThickness
		{
			get
			{
				return (double)this.GetValue(OuterRingButtonStrokeThicknessProperty);
			}
			set
			{
				this.SetValue(OuterRingButtonStrokeThicknessProperty, value);
			}
		}

		internal double OuterRingButtonStrokeThicknessResolved
		{
			get
			{
				return (double)this.GetResolvedProperty(OuterRingButtonStrokeThicknessProperty);
			}
		}
		
		/// <summary>
		/// Gets the parent item for this item, if any.
		/// </summary>
		public RadialMenuItemBase ParentItem
		{
			get
			{
				return (RadialMenuItemBase)this.GetValue(ParentItemProperty);
			}
			// Only code in this assembly can set the parent; consumers can only read it.
			internal set
			{
				this.SetValue(ParentItemProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the wedge position (zero-based) of this item when it is displayed as a child to its parent item.
		/// Use this value to determine where the item should be positioned when it is displayed with siblings at the same level.
		/// The value is ignored when the item is displayed as a standalone item at the root level as it will always be displayed as the topmost item.
		/// If not set, this defaults to -1, which will result in the item being positioned in the first free wedge position.
		/// </summary>
		/// <seealso cref="WedgeIndexProperty"/>
		[System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(-1d)]
		public int WedgeIndex
		{
			get
			{
				return (int)this.GetValue(WedgeIndexProperty);
			}
			set
			{
				this.SetValue(WedgeIndexProperty, value);
			}
		}

		/// <summary>
		/// Gets and sets the number of wedges spanned by this item in the ring.
		/// This defaults to 1, are can be increased to 2, 3, etc to make this item
		/// cover more of a wedge in the outer ring.
		/// </summary>
		[System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(1d)]
		public int WedgeSpan
		{
			get
			{
				return (int)this.GetValue(WedgeSpanProperty);
			}
			set
			{
				this.SetValue(WedgeSpanProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="DataTemplate"/> using for displaying the contents of a ToolTip.
		/// </summary>
		public DataTemplate ToolTipTemplate
		{
			get
			{
				return (DataTemplate)this.GetValue(ToolTipTemplateProperty);
			}
			set
			{
				this.SetValue(ToolTipTemplateProperty, value);
			}
		}


		/// <summary>
		/// In this class the result is simply the ToolTip value, or null. Subclasses may override
		/// this, which is why ToolTip changes are announced as ToolTipResolved.
		/// </summary>
		internal virtual object ToolTipResolved
		{
			get
			{
				object result = this.ToolTip;
				if (result != null)
				{
					return result;
				}

				return null;
			}
		}
		internal virtual double CalculateChildAngleAdjustment(RadialMenuItemPosition itemPosition, IList<RadialMenuItemPosition> childPositions)
		{
			return double.NaN;
		}

		/// <summary>
		/// A null frame means this item draws no custom visuals.
		/// </summary>
		internal virtual RadialMenuItemFrame CreateCustomVisuals(RadialMenuItemPosition itemPos, RadialMenuFrame frame)
		{
			return null;
		}
		internal virtual RadialMenuItemVisualData CreateVisualData()
		{
			return new RadialMenuItemVisualData();
		}

		/// <summary>
		/// The base returns null when there are no key tips, not an empty sequence.
		/// </summary>
		internal virtual IEnumerable<KeyTipInfo> GetKeyTips(RadialMenuItemPosition itemPos)
		{
			return null;
		}

		internal virtual object GetResolvedProperty(DependencyProperty property)
		{
			// since this base class doesn't have any parent defined, just return it's own property.
			// subclasses that have a parent will override this to obtain the value from their parent.
			return this.GetValue(property);
		}

		/// <summary>
		/// A null dataItem never matches. Otherwise the match uses dataItem.Equals, so a data
		/// object that overrides Equals can match a different but equal instance.
		/// </summary>
		internal virtual RadialMenuItemBase GetContainerForItem(object dataItem)
		{
			if (null != dataItem && dataItem.Equals(this.DataItemResolved))
			{
				return this;
			}
			return null;
		}

		/// <summary>
		/// The walk starts at the descendant's parent, so an item is never its own ancestor, and
		/// the walk stops at a root whose ParentItem is null. The ParentItem chain must not form a
		/// cycle, or this loop never ends.
		/// </summary>
		internal bool IsAncestorOf(RadialMenuItemBase descendant)
		{
			while (descendant != null)
			{
				descendant = descendant.ParentItem;
				if (descendant == this)
				{
					return true;
				}
			}
			return false;
		}

		internal virtual bool NavigateToFirstLast(bool first)
		{
			return false;
		}

		/// <summary>
		/// A click on an item not attached to a menu is silently ignored.
		/// </summary>
		internal virtual void OnClick()
		{
			if (this.Menu != null)
			{
				this.Menu.OnItemClicked(this);
			}

			return;
		}
		internal virtual void OnItemClosed()
		{
			// The handler is copied to a local so that an unsubscribe between the null check and
			// the call cannot leave a null delegate to invoke.
			EventHandler handler = this.Closed;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
			return;
		}
		internal virtual void OnItemOpened()
		{
			// The handler is copied to a local for the same reason as in OnItemClosed.
			EventHandler handler = this.Opened;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		internal virtual bool OnItemOpening()
		{
			return true;
		}
		internal virtual void OnMouseMove(double angleForMenuRect, LiteRect menuRect, RadialMenuItemPosition itemPos, Point relativePoint)
		{
		}

		internal void OnPropertyChangedImpl(string propertyName, object oldValue, object newValue)
		{
			// Both values are boxed objects, so != compares references, not values. Two separately
			// boxed equal numbers count as different, while the same brush instance or null on
			// both sides is filtered out.
			if (oldValue != newValue)
			{
				this.OnPropertyChanged(propertyName, oldValue, newValue);
			}
		}

		/// <summary>
		/// Overrides should call the base method. Without it, IsEnabled changes no longer update
		/// the visual state and PropertyChanged is not raised.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			if (propertyName == IsEnabledPropertyName)
			{
				// Transitions are used for runtime enable/disable changes. OnApplyTemplate applies
				// the first state without them.
				this.SetVisualState(true);
			}			

			PropertyChangedEventHandler h = this.PropertyChanged;

			if (null != h)
			{
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}


		internal virtual bool ProcessNextPrevious(bool next, bool wrap)
		{
			return false;
		}
		internal virtual bool ProcessTabKey(bool forward)
		{
			return false;
		}
		/// <summary>
		/// This is the only place in this class that writes MenuProperty.
		/// </summary>
		internal virtual void SetMenu(XamRadialMenu menu)
		{
			this.SetValue(MenuProperty, menu);
		}

		/// <summary>
		/// The base reports no change because it creates no custom visuals to update.
		/// </summary>
		internal virtual RadialMenuUpdateVisualResult UpdateCustomVisuals(RadialMenuItemPosition itemPos, RadialMenuFrame frame, RadialMenuItemFrame itemFrame)
		{
			return RadialMenuUpdateVisualResult.NoChange;
		}


		/// <summary>
		/// Disabled takes priority over every other state. GoToState returns false and changes
		/// nothing when the template defines no such state, and that result is ignored here.
		/// </summary>
		internal virtual void SetVisualState(bool useTransitions)
		{
			if (!this.IsEnabled)
			{
				System.Windows.VisualStateManager.GoToState(this, "Disabled", useTransitions);
			}
			else
			{
				System.Windows.VisualStateManager.GoToState(this, "Normal", useTransitions);
			}
		}
	}
}
