using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using Infragistics.Collections;

namespace Infragistics.Controls.Menus
{
	/// <summary>
	/// Represents a branch item which may contain child items (branches and/or leaves).
	/// </summary>
	[ContentProperty("Items")]
	[TemplatePart(Name = PartContent, Type = typeof(ContentPresenter))]
	[DebuggerDisplay("{GetType().Name,nq}: Header={Header,nq}")]
	public class RadialMenuItem : RadialMenuItemBase, ICommandSource, ILogicalTreeNode, IItemContainerPanelChanged
	{
		#region Static Fields and Constants

		/// <summary>
		/// Identifies the <see cref="AutoUpdateRecentItem"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AutoUpdateRecentItemProperty =
			DependencyProperty.Register(AutoUpdateRecentItemPropertyName, typeof(bool), typeof(RadialMenuItem), new PropertyMetadata(true, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(AutoUpdateRecentItemPropertyName, e.OldValue, e.NewValue);
				}));

		/// <summary>
		/// OnPropertyChanged switches on these name constants, so each one must equal the name it
		/// was registered with.
		/// </summary>
		internal const string AutoUpdateRecentItemPropertyName = "AutoUpdateRecentItem";

		/// <summary>
		/// Identifies the <see cref="ChildItemPlacement"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ChildItemPlacementProperty =
			DependencyProperty.Register(ChildItemPlacementPropertyName, typeof(RadialMenuChildItemPlacement), typeof(RadialMenuItem), new PropertyMetadata(RadialMenuChildItemPlacement.AsChildren, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(ChildItemPlacementPropertyName, e.OldValue, e.NewValue);
				}));

		internal const string ChildItemPlacementPropertyName = "ChildItemPlacement";

		/// <summary>
		/// Identifies the <see cref="CheckBehavior"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CheckBehaviorProperty =
			DependencyProperty.Register(CheckBehaviorPropertyName, typeof(RadialMenuCheckBehavior), typeof(RadialMenuItem), new PropertyMetadata(RadialMenuCheckBehavior.None, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(CheckBehaviorPropertyName, e.OldValue, e.NewValue);
				}));

		internal const string CheckBehaviorPropertyName = "CheckBehavior";

		/// <summary>
		/// Identifies the <see cref="IsChecked"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCheckedProperty =
			DependencyProperty.Register(IsCheckedPropertyName, typeof(bool), typeof(RadialMenuItem), new PropertyMetadata(false, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(IsCheckedPropertyName, e.OldValue, e.NewValue);
				}));

		internal const string IsCheckedPropertyName = "IsChecked";

		/// <summary>
		/// Identifies the <see cref="GroupName"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty GroupNameProperty =
			DependencyProperty.Register(GroupNamePropertyName, typeof(string), typeof(RadialMenuItem), new PropertyMetadata(null, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(GroupNamePropertyName, e.OldValue, e.NewValue);
				}));

		internal const string GroupNamePropertyName = "GroupName";

		/// <summary>
		/// Identifies the <see cref="Header"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HeaderProperty =
			DependencyProperty.Register(HeaderPropertyName, typeof(object), typeof(RadialMenuItem), new PropertyMetadata(null, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(HeaderPropertyName, e.OldValue, e.NewValue);
				}));

		internal const string HeaderPropertyName = "Header";

		/// <summary>
		/// Identifies the <see cref="IconOverlay"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IconOverlayProperty =
			DependencyProperty.Register(IconOverlayPropertyName, typeof(DataTemplate), typeof(RadialMenuItem), new PropertyMetadata(null, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(IconOverlayPropertyName, e.OldValue, e.NewValue);
				}));

		internal const string IconOverlayPropertyName = "IconOverlay";

		/// <summary>
		/// Identifies the <see cref="IconOverlayValue"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IconOverlayValueProperty =
			DependencyProperty.Register(IconOverlayValuePropertyName, typeof(object), typeof(RadialMenuItem), new PropertyMetadata(null, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(IconOverlayValuePropertyName, e.OldValue, e.NewValue);
				}));

		internal const string IconOverlayValuePropertyName = "IconOverlayValue";

		/// <summary>
		/// Identifies the <see cref="KeyTip"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty KeyTipProperty =
			DependencyProperty.Register(KeyTipPropertyName, typeof(string), typeof(RadialMenuItem), new PropertyMetadata(null, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(KeyTipPropertyName, e.OldValue, e.NewValue);
				}));

		internal const string KeyTipPropertyName = "KeyTip";

		/// <summary>
		/// Identifies the <see cref="RecentItem"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty RecentItemProperty =
			DependencyProperty.Register(RecentItemPropertyName, typeof(object), typeof(RadialMenuItem), new PropertyMetadata(null, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(RecentItemPropertyName, e.OldValue, e.NewValue);
				}));

		internal const string RecentItemPropertyName = "RecentItem";

		internal const string RecentItemContainerPropertyName = "RecentItemContainer";

		/// <summary>
		/// The key stays private, so RecentItemContainer can only be set through the internal
		/// setter.
		/// </summary>
		private static readonly DependencyPropertyKey RecentItemContainerPropertyKey =
			Infragistics.DependencyPropertyUtilities.RegisterReadOnly(
				RecentItemContainerPropertyName, 
				typeof(RadialMenuItemBase),
				typeof(RadialMenuItem),
				null,
				(o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(RecentItemContainerPropertyName, e.OldValue, e.NewValue);
				});

		/// <summary>
		/// Identifies the <see cref="RecentItemContainer"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty RecentItemContainerProperty = RecentItemContainerPropertyKey.DependencyProperty;

		internal const string PartContent = "Content";

		#endregion // Static Fields and Constants

		#region Static Constructor

		/// <summary>
		/// Makes the default style lookup use this type, so the theme style for RadialMenuItem
		/// applies.
		/// </summary>
		static RadialMenuItem()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
				typeof(RadialMenuItem),
				new FrameworkPropertyMetadata(typeof(RadialMenuItem)));
		}

		#endregion // Static Constructor

		#region Fields

		private System.Collections.Generic.List<object> _extraLogicalChildren =  new System.Collections.Generic.List<object>();

		// 'CanExecute' related items.
		private WeakEventHandler<RadialMenuItem, ICommand, EventArgs> _weakCanExecuteChanged;
		private EventHandler _menuCanExecuteHandler;
		/// <summary>
		/// Starts as true, so an item without a command is enabled before its first measure pass.
		/// </summary>
		private Nullable<bool> _canExecute = true;

		private ObservableItemCollection _items;
		private PanelItemContainerGenerator<RadialMenuItemBase> _itemGenerator;

		#endregion // Fields

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="RadialMenuItem"/>.
		/// </summary>
		public RadialMenuItem()
		{
			_items = new ObservableItemCollection(this);
			_items.PropertyChanged += this.OnItemsPropertyChanged;

			_itemGenerator = new PanelItemContainerGenerator<RadialMenuItemBase>(new RadialMenuItemGenerator(
				() => this.Menu,
				() => this.ItemContainerTemplate,
				this.CreateItemContainer,
				this.OnContainerAdded,
				this.OnContainerRemoved));

			// With a custom drop-down, the generator gets no source items, so no child containers
			// are generated from Items here.
			if (!this.DisplaysCustomDropDown)
				_itemGenerator.SourceItems = _items;
		}

		#endregion // Constructor

		#region ChildItemPlacementResolved

		internal virtual RadialMenuChildItemPlacement ChildItemPlacementResolved
		{
			get
			{
				// A custom drop-down always resolves to AsChildren, whatever ChildItemPlacement
				// holds.
				if (this.DisplaysCustomDropDown)
					return RadialMenuChildItemPlacement.AsChildren;

				return this.ChildItemPlacement;
			}
		}

		#endregion // ChildItemPlacementResolved

		#region CreateItemContainer

		internal virtual RadialMenuItemBase CreateItemContainer()
		{
			return new RadialMenuItem();
		}

		#endregion // CreateItemContainer

		#region GetCreatedContainer

		internal RadialMenuItemBase GetCreatedContainer(object dataItem)
		{
			return _itemGenerator.GetCreatedContainer(dataItem);
		}

		#endregion // GetCreatedContainer

		#region GetItemFromContainer

		internal object GetItemFromContainer(RadialMenuItemBase item)
		{
			return _itemGenerator.ItemFromContainer(item);
		}

		#endregion // GetItemFromContainer

		#region GetContainerForItem

		/// <summary>
		/// Depth-first search for the container of a data item anywhere below this item. When it is
		/// not found at this level, all containers here are created and each child is searched in
		/// turn. The first match wins, and null is returned if none is found. Containers are
		/// created at every level the search reaches.
		/// </summary>
		internal override RadialMenuItemBase GetContainerForItem(object dataItem)
		{
			var container = base.GetContainerForItem(dataItem);

			// Attempt to find the container for the given item.
			if (container == null)
			{
				// Force all containers to be created.
				_itemGenerator.CreateAllContainers();

				foreach (object obj in this.Items)
				{
					RadialMenuItemBase parent = _itemGenerator.GetCreatedContainer(obj);
					if (parent != null)
					{
						container = parent.GetContainerForItem(dataItem);
					}

					if (container != null)
						break;
				}
			}

			return container;
		}

		#endregion // GetContainerForItem

		#region ItemContainers

		internal override IEnumerable<RadialMenuItemBase> ItemContainers
		{
			get
			{
				return _itemGenerator.Containers;
			}
		}

		#endregion ItemContainers

		#region SetMenu

		internal override void SetMenu(XamRadialMenu menu)
		{
			base.SetMenu(menu);
			// Containers inherit the menu, and each passes it on to its own children through its
			// own SetMenu.
			foreach (var container in this.ItemContainers)
			{
				if (container != null)
					container.SetMenu(menu);
			}
		}

		#endregion // SetMenu

		#region ToolTipResolved

		internal override object ToolTipResolved
		{
			get
			{
				object toolTip = base.ToolTipResolved;
				if (toolTip != null)
					return toolTip;

				object header = this.Header;
				// A UIElement header is not reused as the tooltip because an element can have only
				// one parent in WPF. A non-element header is shown as the tooltip when no explicit
				// tooltip exists.
				if (header != null && !(header is UIElement))
					return header;

				return null;
			}
		}

		#endregion // ToolTipResolved

		#region AutoUpdateRecentItem

		/// <summary>
		/// Gets or sets whether the <see cref="RadialMenuItemBase.ParentItem"/>'s <see cref="RecentItem"/> property is automatically updated when the item is clicked.
		/// </summary>
		/// <seealso cref="AutoUpdateRecentItemProperty"/>
		/// <seealso cref="RecentItem"/>
		public bool AutoUpdateRecentItem
		{
			get { return (bool)this.GetValue(AutoUpdateRecentItemProperty); }
			set { this.SetValue(AutoUpdateRecentItemProperty, value); }
		}

		#endregion AutoUpdateRecentItem

		#region ChildItemPlacement

		/// <summary>
		/// Controls whether child items are displayed as real child items or in a custom drop-down in an inner ring.
		/// </summary>
		/// <seealso cref="ChildItemPlacementProperty"/>
		[WidgetDefaultString("asChildren")]
		public
		RadialMenuChildItemPlacement ChildItemPlacement
		{
			get { return (RadialMenuChildItemPlacement)this.GetValue(ChildItemPlacementProperty); }
			set { this.SetValue(ChildItemPlacementProperty, value); }
		}

		#endregion ChildItemPlacement

		#region CheckBehavior

		/// <summary>
		/// Gets or sets the value that determines how item selection is handled.
		/// </summary>
		/// <seealso cref="CheckBehaviorProperty"/>
		[WidgetDefaultString("none")]
		public
		RadialMenuCheckBehavior CheckBehavior
		{
			get { return (RadialMenuCheckBehavior)this.GetValue(CheckBehaviorProperty); }
			set { this.SetValue(CheckBehaviorProperty, value); }
		}

		#endregion CheckBehavior

		#region DisplayAsChecked (Internal, Override)

		internal override bool DisplayAsChecked
		{
			get
			{
				return this.IsChecked;
			}
		}

		#endregion DisplayAsChecked (Internal, Override)

		#region IsChecked

		/// <summary>
		/// Gets or sets whether the item is displayed as 'checked' or 'not checked'.
		/// </summary>
		/// <seealso cref="IsCheckedProperty"/>
		[WidgetDefaultBoolean(false)]
		public
		bool IsChecked
		{
			get { return (bool)this.GetValue(IsCheckedProperty); }
			set { this.SetValue(IsCheckedProperty, value); }
		}

		#endregion IsChecked

		#region GroupName

		/// <summary>
		/// Gets or sets the name of the 'Radio Button' group containing this item.
		/// </summary>
		/// <seealso cref="GroupNameProperty"/>
		public
		string GroupName
		{
			get { return (string)this.GetValue(GroupNameProperty); }
			set { this.SetValue(GroupNameProperty, value); }
		}

		#endregion GroupName

		#region Header

		/// <summary>
		/// Gets or sets the item label.
		/// </summary>
		/// <seealso cref="HeaderProperty"/>
		public
		Object Header
		{
			get { return this.GetValue(HeaderProperty); }
			set { this.SetValue(HeaderProperty, value); }
		}

		#endregion Header

		#region IconOverlay

		/// <summary>
		/// Gets or sets a <see cref="DataTemplate"/> for drawing and updating the <see cref="RadialMenuItem"/> icon each frame.
		/// </summary>
		/// <seealso cref="IconOverlayProperty"/>
		/// <seealso cref="IconOverlayValue"/>
		[SuppressWidgetMember]
		public DataTemplate IconOverlay
		{
			get { return (DataTemplate)this.GetValue(IconOverlayProperty); }
			set { this.SetValue(IconOverlayProperty, value); }
		}

		#endregion IconOverlay

		#region IconOverlayValue

		/// <summary>
		/// Gets or sets the value used by the <see cref="IconOverlay"/>.
		/// </summary>
		[SuppressWidgetMember]
		public object IconOverlayValue
		{
			get { return this.GetValue(IconOverlayValueProperty); }
			set { this.SetValue(IconOverlayValueProperty, value); }
		}


		/// <summary>
		/// SetCurrentValue changes the value without replacing a binding or local value set by the
		/// user.
		/// </summary>
		internal void SetIconOverlayValue(object value)
		{
			Infragistics.DependencyPropertyUtilities.SetCurrentValue(this, IconOverlayValueProperty, value);
		}

		#endregion IconOverlayValue

		#region KeyTip

		/// <summary>
		/// Gets or sets the access key initiator which will activate the item.
		/// </summary>
		/// <seealso cref="KeyTipProperty"/>
		[SuppressWidgetMember]
		public string KeyTip
		{
			get { return (string)this.GetValue(KeyTipProperty); }
			set { this.SetValue(KeyTipProperty, value); }
		}

		#endregion KeyTip

		#region RecentItem

		/// <summary>
		/// Gets or sets the last item which was activated.
		/// </summary>
		/// <seealso cref="RecentItemProperty"/>
		/// <seealso cref="RecentItemContainerProperty"/>
		/// <seealso cref="AutoUpdateRecentItem"/>
		[SuppressWidgetMember]
		public object RecentItem
		{
			get { return this.GetValue(RecentItemProperty); }
			set { this.SetValue(RecentItemProperty, value); }
		}

		#endregion // RecentItem

		#region RecentItemContainer

		/// <summary>
		/// Returns the item container which is displaying the <see cref="RecentItem"/>, or <c>null</c> if the item has not been activated.
		/// </summary>
		/// <seealso cref="RecentItemProperty"/>
		/// <seealso cref="RecentItemContainerProperty"/>
		/// <seealso cref="AutoUpdateRecentItem"/>
		public RadialMenuItemBase RecentItemContainer
		{
			get { return (RadialMenuItemBase)this.GetValue(RecentItemContainerProperty); }
			internal set { this.SetValue(RecentItemContainerPropertyKey, value); }
		}

		#endregion // RecentItemContainer

		#region OuterRingButtonType

		internal override OuterRingButtonType OuterRingButtonType
		{
			get
			{
				OuterRingButtonType value = base.OuterRingButtonType;
				// An Execute button becomes NavigateToChildren while the item has children shown
				// as real child items. A custom drop-down or an empty Items collection keeps
				// Execute.
				if (value == OuterRingButtonType.Execute &&
					this.Items.Count > 0 &&
					this.ChildItemPlacementResolved == RadialMenuChildItemPlacement.AsChildren)
				{
					value = OuterRingButtonType.NavigateToChildren;
				}

				return value;
			}
		}

		#endregion // OuterRingButtonType

		#region CalculateChildAngleAdjustment
		/// <summary>
		/// Turns the child ring so that the centre of the RecentItem's slice lines up with the
		/// centre of this item's slice. For example, with this item at 0–90 (centre 45) and the
		/// recent child at 120–150 (centre 135), it returns 45 - 135 = -90. Only children whose
		/// ParentItem is this item are matched. If RecentItem is null or not among the positions,
		/// the base result is used.
		/// </summary>
		internal override double CalculateChildAngleAdjustment(RadialMenuItemPosition itemPosition, IList<RadialMenuItemPosition> childPositions)
		{
			object recentItem = this.RecentItem;
			if (recentItem != null)
			{
				foreach (RadialMenuItemPosition position in childPositions)
				{
					RadialMenuItemBase child = position.Item;
					if (child.ParentItem == this && this.GetItemFromContainer(child) == recentItem)
					{
						double focalPoint = position.StartAngle + ((position.EndAngle - position.StartAngle) / 2);
						return (itemPosition.StartAngle + (itemPosition.EndAngle - itemPosition.StartAngle) / 2) - focalPoint;
					}
				}
			}

			return base.CalculateChildAngleAdjustment(itemPosition, childPositions);
		}
		#endregion // CalculateChildAngleAdjustment

		#region OnClick

		internal override void OnClick()
		{
			RadialMenuCheckBehavior checkBehavior = this.CheckBehavior;
			if (checkBehavior != RadialMenuCheckBehavior.None)
			{
				// A RadioButton click can only check, never uncheck. For example, a checked
				// RadioButton item gives nextState false and stays checked. CheckBox-style and
				// RadioButtonAllowAllUp behaviors toggle both ways.
				var nextState = !this.IsChecked;
				if (nextState || (checkBehavior != RadialMenuCheckBehavior.RadioButton))
				{
					this.SetIsChecked(nextState);
				}
			}

			// The parent's RecentItem is updated before Click handlers and the command run, so
			// they already see the new value. SetCurrentValue keeps any binding on RecentItem in
			// place.
			var parent = this.ParentItem as RadialMenuItem;
			if (parent != null && parent.AutoUpdateRecentItem)
			{
				var recentItem = parent.GetItemFromContainer(this);
				Infragistics.DependencyPropertyUtilities.SetCurrentValue(parent, RecentItemProperty, recentItem);
			}

			// Click handlers run before the command executes, and both run before the base click
			// handling.
			this.OnClick(EventArgs.Empty);
			this.ExecuteCommand();

			base.OnClick();
		}

		#endregion OnClick

		#region OnPropertyChanged

		/// <summary>
		/// Invoked when a control property has changed.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected override void OnPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			switch (propertyName)
			{
				// Siblings are unchecked before Checked is raised, so Checked handlers see at most
				// one checked item in the group. Unchecking a sibling arrives here with false,
				// which only raises Unchecked and does not recurse into UncheckRadioButtons.
				case IsCheckedPropertyName:
					if ((bool)newValue)
					{
						this.UncheckRadioButtons();
						this.OnChecked(EventArgs.Empty);
					}
					else
					{
						this.OnUnchecked(EventArgs.Empty);
					}
					// DisplayAsChecked is derived from IsChecked, so its change is announced
					// together with IsChecked.
					this.OnPropertyChanged(DisplayAsCheckedPropertyName, oldValue, newValue);
					break;
				case RecentItemPropertyName:
					// Only looks among containers already created, so this is null until the
					// container exists. OnContainerAdded fills it in later.
					this.RecentItemContainer = this.GetCreatedContainer(newValue);
					break;
				// Containers are rebuilt with the new template only once a panel exists. Before
				// that, they are created later with whatever template is current.
				case ItemContainerTemplatePropertyName:
					if (_itemGenerator.Panel != null)
					{
						_itemGenerator.RemoveCreatedContainers();
						_itemGenerator.CreateAllContainers();
					}
					break;
			}

			base.OnPropertyChanged(propertyName, oldValue, newValue);
		}

		#endregion OnPropertyChanged

		#region OnItemsPropertyChanged
		private void OnItemsPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var propertyName = e.PropertyName;
			// A Count change between zero and non-zero can flip OuterRingButtonType, so the
			// derived value is re-announced on every Count change.
			if (propertyName == "Count")
			{
				this.OnPropertyChanged(OuterRingButtonTypePropertyName, null, null);
			}
		}
		#endregion // OnItemsPropertyChanged

		#region SetIsChecked
		private void SetIsChecked(bool isChecked)
		{
			// Same as SetIconOverlayValue: bindings on IsChecked survive a click or a radio-group
			// uncheck.
			Infragistics.DependencyPropertyUtilities.SetCurrentValue(this, IsCheckedProperty, isChecked);
		}
		#endregion // SetIsChecked

		#region UncheckRadioButtons
		/// <summary>
		/// Clears IsChecked on other checked siblings with the same group, but only when this item
		/// uses a radio-button behavior. The siblings' own CheckBehavior is not consulted. A null
		/// GroupName is treated as an empty string, so null and "" form one group.
		/// </summary>
		private void UncheckRadioButtons()
		{
			IEnumerable<RadialMenuItemBase> items = null;
			if (this.ParentItem != null)
			{
				items = this.ParentItem.ItemContainers;
			}
			else if (this.Menu != null)
			{
				// this is root item
				var rootItems = this.Menu.View.RootItems;
				// A parentless item only has siblings when the view's root items contain it.
				// Otherwise nothing is unchecked.
				if (rootItems != null && rootItems.Contains(this))
					items = rootItems;
			}

			if (items != null)
			{
				RadialMenuCheckBehavior checkBehavior = this.CheckBehavior;
				if (checkBehavior == RadialMenuCheckBehavior.RadioButton ||
					checkBehavior == RadialMenuCheckBehavior.RadioButtonAllowAllUp)
				{
					string group = GroupName ?? string.Empty;
					// Matches are gathered first and changed afterwards, so the synchronous
					// Unchecked handlers never run while the sibling collection is being
					// enumerated.
					var selectedSiblings = new List<RadialMenuItem>();
					foreach (var item in items)
					{
						var sibling = item as RadialMenuItem;
						if (sibling != null && ReferenceEquals(sibling, this) == false)
						{
							if (sibling.IsChecked)
							{
								string siblingGroup = sibling.GroupName ?? string.Empty;
								if (group == siblingGroup)
								{
									selectedSiblings.Add(sibling);
								}
							}
						}
					}

					foreach (var sibling in selectedSiblings)
					{
						// need to do this directly to avoid recursion.
						sibling.SetIsChecked(false);
					}
				}
			}
		}
		#endregion // UncheckRadioButtons

		#region OnChecked

		/// <summary>
		/// Occurs when the item is checked.
		/// </summary>
		public event EventHandler Checked;

		/// <summary>
		/// Raises the <see cref="Checked"/> event.
		/// </summary>
		/// <param name="e">Arguments of the event.</param>
		protected virtual void OnChecked(EventArgs e)
		{
			EventHandler handler = this.Checked;
			if (handler != null)
				handler(this, e);
		}

		#endregion // OnChecked

		#region OnClick
		/// <summary>
		/// Occurs when the item is selected.
		/// </summary>
		public event EventHandler Click;

		/// <summary>
		/// Raises the <see cref="Click"/> event.
		/// </summary>
		/// <param name="e">Arguments of the event.</param>
		protected virtual void OnClick(EventArgs e)
		{
			EventHandler handler = this.Click;
			if (handler != null)
				handler(this, e);
		}
		#endregion // OnClick

		#region OnUnchecked

		/// <summary>
		/// Occurs when the item is unchecked.
		/// </summary>
		public event EventHandler Unchecked;

		/// <summary>
		/// Raises the <see cref="Unchecked"/> event.
		/// </summary>
		/// <param name="e">Arguments of the event.</param>
		protected virtual void OnUnchecked(EventArgs e)
		{
			EventHandler handler = this.Unchecked;
			if (handler != null)
				handler(this, e);
		}

		#endregion // OnUnchecked

		#region IsEnabledCore
		protected override bool IsEnabledCore
		{
			get
			{
				if (base.IsEnabledCore)
				{
					// A null (stale) result counts as enabled. Between DirtyCanExecute and the
					// next measure pass, the item reports enabled even if the command would
					// refuse.
					if (_canExecute == true || _canExecute == null)
						return true;
				}

				return false;
			}
		}
		#endregion // IsEnabledCore

		#region LogicalChildren
		/// <summary>
		/// Reports only the children added through ILogicalTreeNode. Nothing else is returned as a
		/// logical child.
		/// </summary>
		protected override System.Collections.IEnumerator LogicalChildren
		{
			get
			{

				return this._extraLogicalChildren.GetEnumerator();
			}
		}
		#endregion // LogicalChildren

		#region MeasureOverride
		protected override Size MeasureOverride(Size constraint)
		{
			if (!_canExecute.HasValue)
			{
				this.VerifyCanExecute();
			}
			return base.MeasureOverride(constraint);
		}
		#endregion MeasureOverride

		#region OnApplyTemplate

		/// <summary>
		/// Invoked when the template is applied; binds the <see cref="PartContent"/> presenter to the header properties.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// The header bindings are applied only when the template has set neither Content nor
			// ContentTemplate on the part, so a template's own content is left alone. Source is
			// this item, so the bindings do not depend on DataContext.
			var content = this.GetTemplateChild(PartContent) as ContentPresenter;
			if (content != null &&
				content.ReadLocalValue(ContentPresenter.ContentProperty) == DependencyProperty.UnsetValue &&
				content.ReadLocalValue(ContentPresenter.ContentTemplateProperty) == DependencyProperty.UnsetValue)
			{
				// The binding paths use the registered property name constants, so renaming a
				// constant without its registration breaks these bindings.
				content.SetBinding(ContentPresenter.ContentProperty, new Binding { Path = new PropertyPath(HeaderPropertyName), Source = this });
				content.SetBinding(ContentPresenter.ContentTemplateProperty, new Binding { Path = new PropertyPath(HeaderTemplatePropertyName), Source = this });
				content.SetBinding(ContentPresenter.ContentTemplateSelectorProperty, new Binding { Path = new PropertyPath(HeaderTemplateSelectorPropertyName), Source = this });
				content.SetBinding(ContentPresenter.ContentStringFormatProperty, new Binding { Path = new PropertyPath(HeaderStringFormatPropertyName), Source = this });
			}

			base.OnApplyTemplate();
		}

		#endregion OnApplyTemplate

		#region OnCommandChanged
		private void OnCommandChanged(ICommand oldCommand, ICommand newCommand)
		{
			// The old command's subscription is removed before the new one is attached. Otherwise
			// the previous command would keep dirtying this item.
			if (_weakCanExecuteChanged != null)
			{
				_weakCanExecuteChanged.Detach();
				_menuCanExecuteHandler = null;
				_weakCanExecuteChanged = null;
			}

			if (newCommand != null)
			{
				// The weak wrapper lets the command's event keep no strong path to this item. The
				// detach callback both unsubscribes and clears the stored delegate on the item if
				// it is still alive.
				_weakCanExecuteChanged = new WeakEventHandler<RadialMenuItem, ICommand, EventArgs>(
					this,
					newCommand,
					(m, o, e) => m.DirtyCanExecute(),
					(w, c) =>
					{
						c.CanExecuteChanged -= new EventHandler(w.OnEvent);
						if (w.Instance != null) w.Instance._menuCanExecuteHandler = null;
					});

				// The delegate is also held in a field because RoutedCommand.CanExecuteChanged
				// forwards to CommandManager.RequerySuggested, which keeps only weak references.
				// Without this strong reference the handler could be collected and CanExecute
				// changes would stop arriving.
				_menuCanExecuteHandler = new EventHandler(_weakCanExecuteChanged.OnEvent);
				newCommand.CanExecuteChanged += _menuCanExecuteHandler;
			}

			// Dirtied even when the new command is null, so the next measure pass resets
			// _canExecute to true and re-enables the item.
			this.DirtyCanExecute();

			// The Command registration's callback does not call OnPropertyChangedImpl, so the
			// change notification is forwarded here after the subscription is switched.
			this.OnPropertyChanged(CommandPropertyName, oldCommand, newCommand);
		}
		#endregion // OnCommandChanged

		#region Command
		/// <summary>
		/// Gets/sets the <see cref="ICommand"/> that will be executed when this <see cref="RadialMenuItem"/> is selected.
		/// </summary>
		public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
			CommandPropertyName, typeof(ICommand), typeof(RadialMenuItem),
			new PropertyMetadata((o, e) => ((RadialMenuItem)o).OnCommandChanged(e.OldValue as ICommand, e.NewValue as ICommand)));

		internal const string CommandPropertyName = "Command";

		/// <summary>
		/// Gets/sets the <see cref="ICommand"/> that will be executed when this <see cref="RadialMenuItem"/> is selected.
		/// </summary>
		public ICommand Command
		{
			get
			{
				return (ICommand)this.GetValue(CommandProperty);
			}
			set
			{
				this.SetValue(CommandProperty, value);
			}
		}
		#endregion // Command

		#region CommandParameter
		/// <summary>
		/// Gets/sets the parameter that will be passed through to the <see cref="Command"/> property whenever 
		/// the command is executed. 
		/// </summary>
		public static readonly DependencyProperty CommandParameterProperty = DependencyProperty.Register(
			CommandParameterPropertyName, typeof(object), typeof(RadialMenuItem),
			new PropertyMetadata(new PropertyChangedCallback(OnCommandParameterChanged)));

		internal const string CommandParameterPropertyName = "CommandParameter";

		private static void OnCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			// Parameter and target only affect CanExecute when a command exists. With no command,
			// VerifyCanExecute yields true regardless.
			RadialMenuItem item = (RadialMenuItem)d;
			if (item.Command != null)
				item.DirtyCanExecute();

			item.OnPropertyChangedImpl(CommandParameterPropertyName, e.OldValue, e.NewValue);
		}

		/// <summary>
		/// Gets/sets the parameter that will be passed through to the <see cref="Command"/> property whenever 
		/// the command is executed. 
		/// </summary>
		public object CommandParameter
		{
			get
			{
				return this.GetValue(CommandParameterProperty);
			}
			set
			{
				this.SetValue(CommandParameterProperty, value);
			}
		}
		#endregion // CommandParameter

		#region CommandTarget
		/// <summary>
		/// Gets/sets the target element to receive the command specified by the <see cref="Command"/> property. 
		/// </summary>
		public static readonly DependencyProperty CommandTargetProperty = DependencyProperty.Register(
			CommandTargetPropertyName,
			typeof(IInputElement),
			typeof(RadialMenuItem),
			new PropertyMetadata(new PropertyChangedCallback(OnCommandTargetChanged)));

		internal const string CommandTargetPropertyName = "CommandTarget";

		private static void OnCommandTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			RadialMenuItem item = (RadialMenuItem)d;
			if (item.Command != null)
				item.DirtyCanExecute();

			item.OnPropertyChangedImpl(CommandTargetPropertyName, e.OldValue, e.NewValue);
		}

		/// <summary>
		/// Gets/sets the target element to receive the command specified by the <see cref="Command"/> property. 
		/// </summary>
		public IInputElement CommandTarget
		{
			get
			{
				return (IInputElement)this.GetValue(CommandTargetProperty);
			}
			set
			{
				this.SetValue(CommandTargetProperty, value);
			}
		}
		#endregion // CommandTarget

		#region HeaderStringFormat
		/// <summary>
		/// Gets or sets the format used when converting the header value to text.
		/// </summary>
		public static readonly DependencyProperty HeaderStringFormatProperty =
			  DependencyProperty.Register(HeaderStringFormatPropertyName, typeof(string), typeof(RadialMenuItem),
									  new PropertyMetadata((o, e) =>
									  {
										  ((RadialMenuItem)o).OnPropertyChangedImpl(HeaderStringFormatPropertyName, e.OldValue, e.NewValue);
									  }));

		internal const string HeaderStringFormatPropertyName = "HeaderStringFormat";

		/// <summary>
		/// Gets or sets a format string that determines how the header value is converted to text.
		/// </summary>
		public string HeaderStringFormat
		{
			get
			{
				return (string)this.GetValue(HeaderStringFormatProperty);
			}
			set
			{
				this.SetValue(HeaderStringFormatProperty, value);
			}
		}
		#endregion // HeaderStringFormat

		#region HeaderTemplate
		/// <summary>
		/// Gets or sets the <see cref="DataTemplate"/> used to display the <see cref="Header"/>.
		/// </summary>
		public static readonly DependencyProperty HeaderTemplateProperty =
			  DependencyProperty.Register(HeaderTemplatePropertyName, typeof(DataTemplate), typeof(RadialMenuItem),
									  new PropertyMetadata((o, e) =>
									  {
										  ((RadialMenuItem)o).OnPropertyChangedImpl(HeaderTemplatePropertyName, e.OldValue, e.NewValue);
									  }));

		internal const string HeaderTemplatePropertyName = "HeaderTemplate";

		/// <summary>
		/// Gets or sets a <see cref="DataTemplate"/> that is used to display the <see cref="Header"/>.
		/// </summary>
		public DataTemplate HeaderTemplate
		{
			get
			{
				return (DataTemplate)this.GetValue(HeaderTemplateProperty);
			}
			set
			{
				this.SetValue(HeaderTemplateProperty, value);
			}
		}
		#endregion // HeaderTemplate

		#region HeaderTemplateSelector
		/// <summary>
		/// Gets or sets the <see cref="DataTemplateSelector"/> used to display the <see cref="Header"/> value.
		/// </summary>
		public static readonly DependencyProperty HeaderTemplateSelectorProperty =
			  DependencyProperty.Register(HeaderTemplateSelectorPropertyName, typeof(DataTemplateSelector), typeof(RadialMenuItem),
									  new PropertyMetadata((o, e) =>
									  {
										  ((RadialMenuItem)o).OnPropertyChangedImpl(HeaderTemplateSelectorPropertyName, e.OldValue, e.NewValue);
									  }));

		internal const string HeaderTemplateSelectorPropertyName = "HeaderTemplateSelector";

		/// <summary>
		/// Gets or sets a custom logic for choosing a template used to display the <see cref="Header"/>.
		/// </summary>
		public DataTemplateSelector HeaderTemplateSelector
		{
			get
			{
				return (DataTemplateSelector)this.GetValue(HeaderTemplateSelectorProperty);
			}
			set
			{
				this.SetValue(HeaderTemplateSelectorProperty, value);
			}
		}
		#endregion // HeaderTemplateSelector

		#region Icon
		/// <summary>
		/// Identifies the <see cref="Icon"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IconProperty =
			DependencyProperty.Register(IconPropertyName, typeof(object), typeof(RadialMenuItem), new PropertyMetadata(null, (o, e) =>
				{
					((RadialMenuItem)o).OnPropertyChangedImpl(IconPropertyName, e.OldValue, e.NewValue);
				}));

		internal const string IconPropertyName = "Icon";

		/// <summary>
		/// Gets or sets the item icon.
		/// </summary>
		/// <seealso cref="IconProperty"/>
		public
		Object Icon
		{
			get { return this.GetValue(IconProperty); }
			set { this.SetValue(IconProperty, value); }
		}

		#endregion // Icon

		#region ItemContainerTemplate
		/// <summary>
		/// Gets or sets the <see cref="DataTemplate"/> used to display items from <see cref="ItemsSource"/>.
		/// </summary>
		public static readonly DependencyProperty ItemContainerTemplateProperty =
			  DependencyProperty.Register(ItemContainerTemplatePropertyName, typeof(DataTemplate), typeof(RadialMenuItem),
									  new PropertyMetadata((o, e) =>
									  {
										  ((RadialMenuItem)o).OnPropertyChangedImpl(ItemContainerTemplatePropertyName, e.OldValue, e.NewValue);
									  }));

		internal const string ItemContainerTemplatePropertyName = "ItemContainerTemplate";

		/// <summary>
		/// Gets or sets a <see cref="DataTemplate"/> that is used to display items from the <see cref="ItemsSource"/>.
		/// </summary>
		public DataTemplate ItemContainerTemplate
		{
			get
			{
				return (DataTemplate)this.GetValue(ItemContainerTemplateProperty);
			}
			set
			{
				this.SetValue(ItemContainerTemplateProperty, value);
			}
		}
		#endregion // ItemContainerTemplate

		#region Items

		/// <summary>
		/// Gets a collection of objects which act as the data for child <see cref="RadialMenuItemBase"/> containers.
		/// </summary>
		public IList Items
		{
			get { return _items; }
		}
		#endregion // Items

		#region ItemsSource
		/// <summary>
		/// Gets/sets the value used to initialize the <see cref="Items"/> collection.
		/// </summary>
		public static readonly DependencyProperty ItemsSourceProperty =
			DependencyProperty.Register(ItemsSourcePropertyName, typeof(IEnumerable), typeof(RadialMenuItem),
										new PropertyMetadata((o, e) =>
											{
												RadialMenuItem item = (RadialMenuItem)o;
												// Anything that is not an IEnumerable, including
												// null, becomes a null ItemsSource on the items
												// collection.
												item._items.ItemsSource = e.NewValue as IEnumerable;
												item.OnPropertyChangedImpl(ItemsSourcePropertyName, e.OldValue, e.NewValue);
											}));

		internal const string ItemsSourcePropertyName = "ItemsSource";

		/// <summary>
		/// Gets/sets the value used to initialize the <see cref="Items"/> collection.
		/// </summary>
		public IEnumerable ItemsSource
		{
			get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
			set { this.SetValue(ItemsSourceProperty, value); }
		}
		#endregion // ItemsSource

		#region ItemPanel

		internal Panel ItemPanel
		{
			get { return _itemGenerator.Panel; }
			set { _itemGenerator.Panel = value; }
		}

		#endregion // ItemPanel

		#region ContainerFromItem

		/// <summary>
		/// Returns the container responsible for rendering the item.
		/// </summary>
		/// <param name="item">Item for which to return the container.</param>
		/// <returns>The container used to display the specified item.</returns>
		public DependencyObject ContainerFromItem(object item)
		{
			return _itemGenerator.GetCreatedContainer(item);
		}

		#endregion // ContainerFromItem

		#region Private/Internal Methods and Properties

		#region DirtyCanExecute
		/// <summary>
		/// Marks the cached CanExecute result as stale instead of querying the command at once. The
		/// next measure pass (MeasureOverride) recomputes it, so many changes in a row cost one
		/// CanExecute call.
		/// </summary>
		private void DirtyCanExecute()
		{
			_canExecute = null;
			this.InvalidateMeasure();
		}
		#endregion // DirtyCanExecute

		#region ExecuteCommand
		internal void ExecuteCommand()
		{
			ICommand command = this.Command;

			if (command != null)
			{
				object commandParameter = this.CommandParameter;
				RoutedCommand command2 = command as RoutedCommand;
				if (command2 != null)
				{
					// For a RoutedCommand without a CommandTarget, routing starts at this item.
					var target = this.CommandTarget ?? this;
					
					// CanExecute is asked again at execution time instead of trusting the cached
					// _canExecute, which may be stale or still null.
					if (command2.CanExecute(commandParameter, target))
						command2.Execute(commandParameter, target);
				}
				else
				{
					if (command.CanExecute(commandParameter))
						command.Execute(commandParameter);
				}
			}
		}
		#endregion // ExecuteCommand

		#region OnContainerAdded
		private void OnContainerAdded(object item, RadialMenuItemBase container)
		{
			// object.Equals is used, so a data item that is equal to RecentItem (not only the same
			// instance) becomes the recent container.
			if (object.Equals(this.RecentItem, item))
				this.RecentItemContainer = container;

			// ParentItem is assigned before the menu is propagated. OnContainerRemoved clears
			// both, so a removed container keeps no link to this item or the menu.
			container.ParentItem = this;
			container.SetMenu(this.Menu);
		}
		#endregion // OnContainerAdded

		#region OnContainerRemoved
		private void OnContainerRemoved(object item, RadialMenuItemBase container)
		{
			if (object.Equals(this.RecentItem, item))
				this.RecentItemContainer = null;

			container.ParentItem = null;
			container.SetMenu(null);
		}
		#endregion // OnContainerRemoved

		#region VerifyCanExecute
		private void VerifyCanExecute()
		{
			ICommand command = this.Command;
			if (command == null)
			{
				_canExecute = true;
				this.CoerceValue(IsEnabledProperty);
				return;
			}

			RoutedCommand command2 = command as RoutedCommand;
			if (command2 != null)
			{
				_canExecute = command2.CanExecute(
					this.CommandParameter,
					this.CommandTarget ?? this);
			}
			else
			{
				_canExecute = command.CanExecute(
					this.CommandParameter);
			}

			// IsEnabled is coerced only after _canExecute holds the fresh value.
			// IsEnabledCore reads that field, so coercing earlier would reuse the old result.
			this.CoerceValue(IsEnabledProperty);
		}
		#endregion // VerifyCanExecute

		#endregion // Private/Internal Methods and Properties

		#region ICommandSource implementation
		#region Command

		ICommand ICommandSource.Command
		{
			get { return this.Command; }
		}
		#endregion // Command

		#region CommandParameter

		object ICommandSource.CommandParameter
		{
			get { return this.CommandParameter; }
		}
		#endregion // CommandParameter

		#region CommandTarget

		IInputElement ICommandSource.CommandTarget
		{
			get { return this.CommandTarget; }
		}
		#endregion // CommandTarget
		#endregion // ICommandSource implementation

		#region ILogicalTreeNode

		void ILogicalTreeNode.AddLogicalChild(object child)
		{
			// Children are recorded in the list as well as in WPF's logical tree, because
			// LogicalChildren enumerates only this list.
			this._extraLogicalChildren.Add(child);

			this.AddLogicalChild(child);
		}

		void ILogicalTreeNode.RemoveLogicalChild(object child)
		{
			this._extraLogicalChildren.Remove(child);

			this.RemoveLogicalChild(child);
		}

		#endregion // ILogicalTreeNode

		#region IItemContainerPanelChanged
		/// <summary>
		/// A new panel is handed to the item generator, which owns container placement in it.
		/// </summary>
		void IItemContainerPanelChanged.OnPanelChanged(Panel panel)
		{
			this.ItemPanel = panel;
		}
		#endregion // IItemContainerPanelChanged
	}
}
