/*
 * A templated WPF control that acts as a financial chart's toolbar. It holds the range and
 * selection dates, the indicator and overlay lists, and the trend line, volume and chart types,
 * and mirrors them into template parts once OnApplyTemplate has found them. Setters route changes
 * through OnPropertyUpdated into the range selector or the indicator menu, and a range selector
 * change flows back into the selection properties and raises RangeChanged. UpdateIndicatorMenu
 * writes the properties into menu check marks, and UpdateFromIndicatorMenu reads the check marks
 * back into the properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Collections;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Parts are looked up by name in OnApplyTemplate; any of them may be absent, in which case the
	/// matching property stays null and every use of it is guarded.
	/// </summary>
	[TemplatePart(Name = RangeSelectorElementName, Type = typeof(FinancialChartRangeSelector))]
	[TemplatePart(Name = RangeSelectorColumnElementName, Type = typeof(ColumnDefinition))]
	[TemplatePart(Name = MenuElementName, Type = typeof(Menus.XamMenu))]
	public class FinancialChartToolbar : Control
	{
		const string IndicatorPickerElementName = "indicatorPicker";
		const string RangeSelectorElementName = "rangeSelector";
		const string OverlayPickerElementName = "overlayPicker";
		const string TrendLineTypePickerElementName = "trendLineTypePicker";
		const string VolumeTypePickerElementName = "volumeTypePicker";
		const string ChartTypePickerElementName = "chartTypePicker";
		const string RangeSelectorColumnElementName = "rangeSelectorColumn";

		FinancialChartRangeSelector _RangeSelector;

		const string IndicatorTypesPropertyName = "IndicatorTypes";
		FinancialIndicatorTypeCollection _IndicatorTypes;

		const string OverlayTypesPropertyName = "OverlayTypes";
		FinancialOverlayTypeCollection _OverlayTypes;

		const string MenuElementName = "menu";

		#region RangeStart

		const string RangeStartPropertyName = "RangeStart";

		DateTime _RangeStart;
		#endregion //RangeStart

		#region RangeEnd

		const string RangeEndPropertyName = "RangeEnd";

		DateTime _RangeEnd;
		#endregion //RangeEnd

		#region SelectionStart

		const string SelectionStartPropertyName = "SelectionStart";

		/// <summary>
		/// Starts at DateTime.MaxValue while SelectionEnd starts at MinValue, so before anything is
		/// set the start lies after the end; these are the values a freshly attached range selector
		/// receives.
		/// </summary>
		DateTime _SelectionStart = DateTime.MaxValue;
		#endregion //SelectionStart

		#region SelectionEnd

		const string SelectionEndPropertyName = "SelectionEnd";

		DateTime _SelectionEnd = DateTime.MinValue;
		#endregion //SelectionEnd

		const string RangeSelectorOptionsPropertyName = "RangeSelectorOptions";
		FinancialChartRangeSelectorOptionCollection _RangeSelectorOptions;

		#region TrendLineType

		const string TrendLineTypePropertyName = "TrendLineType";

		/// <summary>
		/// The change callback fires only when WPF sees a different value, and OnPropertyUpdated
		/// then re-syncs the menu check marks.
		/// </summary>
		public static readonly DependencyProperty TrendLineTypeProperty = DependencyProperty.Register(
			TrendLineTypePropertyName,
			typeof(TrendLineType),
			typeof(FinancialChartToolbar),
			new PropertyMetadata(TrendLineType.None, (oo, ee) =>
			{
				(oo as FinancialChartToolbar).OnPropertyUpdated(TrendLineTypePropertyName, ee.OldValue, ee.NewValue);
			}));
		#endregion //TrendLineType

		#region VolumeType

		const string VolumeTypePropertyName = "VolumeType";

		public static readonly DependencyProperty VolumeTypeProperty = DependencyProperty.Register(
			VolumeTypePropertyName,
			typeof(FinancialChartVolumeType),
			typeof(FinancialChartToolbar),
			new PropertyMetadata(FinancialChartVolumeType.None, (oo, ee) =>
			{
				(oo as FinancialChartToolbar).OnPropertyUpdated(VolumeTypePropertyName, ee.OldValue, ee.NewValue);
			}));
		#endregion //VolumeType

		#region ChartType

		const string ChartTypePropertyName = "ChartType";

		/// <summary>
		/// OnPropertyUpdated has no case for this name, so a change only updates the stored value
		/// and anything bound to it.
		/// </summary>
		public static readonly DependencyProperty ChartTypeProperty = DependencyProperty.Register(
			ChartTypePropertyName,
			typeof(FinancialChartType),
			typeof(FinancialChartToolbar),
			new PropertyMetadata(FinancialChartType.Auto, (oo, ee) =>
			{
				(oo as FinancialChartToolbar).OnPropertyUpdated(ChartTypePropertyName, ee.OldValue, ee.NewValue);
			}));
		#endregion //ChartType

		static FinancialChartToolbar()
		{

			// Points WPF at the theme style keyed by this type, which supplies the template whose
			// named parts OnApplyTemplate looks for.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(FinancialChartToolbar), new FrameworkPropertyMetadata(typeof(FinancialChartToolbar)));
		}

		public FinancialChartToolbar()
		{
			// Both commands receive this toolbar so menu actions can act on its state.
			this.IndicatorMenuItemCommand = new FinancialChartIndicatorMenuItemCommand(this);
			this.ChartTypeMenuItemCommand = new FinancialChartTypeMenuItemCommand(this);
		}

		FinancialChartRangeSelector RangeSelector
		{
			get { return _RangeSelector; }
			// The handler is detached from the old selector first so it no longer drives this
			// toolbar. The new selector is given all current values before it is subscribed.
			set
			{
				if (RangeSelector != null)
				{
					RangeSelector.RangeChanged -= this.HandleRangeSelectorRangeChanged;
				}

				_RangeSelector = value;

				if (RangeSelector != null)
				{
					RangeSelector.RangeStart = this.RangeStart;
					RangeSelector.RangeEnd = this.RangeEnd;
					RangeSelector.SelectionStart = this.SelectionStart;
					RangeSelector.SelectionEnd = this.SelectionEnd;
					RangeSelector.Options = this.RangeSelectorOptions;
					UpdateRangeSelectorVisibility();
					RangeSelector.RangeChanged += this.HandleRangeSelectorRangeChanged;
				}
			}
		}

		/// <summary>
		/// Each assignment goes through the setter, which also writes the same value back into the
		/// selector via OnPropertyUpdated. RangeChanged is raised with null event args.
		/// </summary>
		void HandleRangeSelectorRangeChanged(object sender, EventArgs e)
		{
			this.SelectionStart = this.RangeSelector.SelectionStart;
			this.SelectionEnd = this.RangeSelector.SelectionEnd;

			if (this.RangeChanged != null)
			{
				this.RangeChanged(this, null);
			}
		}

		/// <summary>
		/// Only propertyName is used to pick the action; oldValue and newValue are not read.
		/// </summary>
		void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			switch (propertyName)
			{

				case RangeStartPropertyName:
					if (RangeSelector != null)
					{
						RangeSelector.RangeStart = this.RangeStart;
					}
					break;
				case RangeEndPropertyName:
					if (RangeSelector != null)
					{
						RangeSelector.RangeEnd = this.RangeEnd;
					}
					break;
				case SelectionStartPropertyName:
					if (RangeSelector != null)
					{
						RangeSelector.SelectionStart = this.SelectionStart;
					}
					break;
				case SelectionEndPropertyName:
					if (RangeSelector != null)
					{
						RangeSelector.SelectionEnd = this.SelectionEnd;
					}
					break;
				case IndicatorTypesPropertyName:
					UpdateIndicatorMenu();
					if (this.IndicatorTypesChanged != null)
					{
						this.IndicatorTypesChanged(this, EventArgs.Empty);
					}
					break;
				case OverlayTypesPropertyName:
					UpdateIndicatorMenu();
					if (this.OverlayTypesChanged != null)
					{
						this.OverlayTypesChanged(this, EventArgs.Empty);
					}
					break;
				case RangeSelectorOptionsPropertyName:
					if (RangeSelector != null)
					{
						RangeSelector.Options = this.RangeSelectorOptions;
						UpdateRangeSelectorVisibility();
					}
					break;
				case VolumeTypePropertyName:
				case TrendLineTypePropertyName:
					UpdateIndicatorMenu();
					break;
			}
		}

		/// <summary>
		/// Callers check that RangeSelector is not null first. Null options or an empty collection
		/// collapse the selector and set the column width to 0; one or more options show it with an
		/// Auto-width column.
		/// </summary>
		void UpdateRangeSelectorVisibility()
		{
			var show = this.RangeSelectorOptions != null && this.RangeSelectorOptions.Count > 0;
			RangeSelector.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
			if (this.RangeSelectorColumn != null)
			{
				this.RangeSelectorColumn.Width = show ? GridLength.Auto : new GridLength(0);
			}
		}

		public FinancialIndicatorTypeCollection IndicatorTypes
		{
			get { return _IndicatorTypes; }
			set
			{
				var previousValue = this.IndicatorTypes;
				// ListsEqual compares by membership, so [A, B] replacing [B, A] is treated as no
				// change. Mutating the same instance and assigning it again also raises nothing,
				// because the reference check matches first.
				if (!ListsEqual(previousValue, value))
				{
					_IndicatorTypes = value;
					this.OnPropertyUpdated(IndicatorTypesPropertyName, previousValue, this.IndicatorTypes);
				}
			}
		}

		public FinancialOverlayTypeCollection OverlayTypes
		{
			get { return _OverlayTypes; }
			set
			{
				var previousValue = this.OverlayTypes;
				if (!ListsEqual(previousValue, value))
				{
					_OverlayTypes = value;
					this.OnPropertyUpdated(OverlayTypesPropertyName, previousValue, this.OverlayTypes);
				}
			}
		}

		ColumnDefinition RangeSelectorColumn { get; set; }

		Menus.XamMenu Menu { get; set; }

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Menu is assigned before UpdateIndicatorMenu runs, so the check marks reflect
			// properties set before the template was applied.
			this.RangeSelector = this.GetTemplateChild(RangeSelectorElementName) as FinancialChartRangeSelector;
			this.RangeSelectorColumn = this.GetTemplateChild(RangeSelectorColumnElementName) as ColumnDefinition;
			this.Menu = this.GetTemplateChild(MenuElementName) as Menus.XamMenu;
			UpdateIndicatorMenu();
		}

		public event EventHandler RangeChanged;
		public event EventHandler IndicatorTypesChanged;
		public event EventHandler OverlayTypesChanged;

		public DateTime RangeStart
		{
			get { return _RangeStart; }
			set
			{
				var previousValue = this.RangeStart;
				// DateTime equality compares ticks only, so a value that differs only in Kind does
				// not trigger an update.
				if (value != previousValue)
				{
					_RangeStart = value;
					this.OnPropertyUpdated(RangeStartPropertyName, previousValue, this.RangeStart);
				}
			}
		}

		public DateTime RangeEnd
		{
			get { return _RangeEnd; }
			set
			{
				var previousValue = this.RangeEnd;
				if (value != previousValue)
				{
					_RangeEnd = value;
					this.OnPropertyUpdated(RangeEndPropertyName, previousValue, this.RangeEnd);
				}
			}
		}

		public DateTime SelectionStart
		{
			get { return _SelectionStart; }
			set
			{
				var previousValue = this.SelectionStart;
				if (value != previousValue)
				{
					_SelectionStart = value;
					this.OnPropertyUpdated(SelectionStartPropertyName, previousValue, this.SelectionStart);
				}
			}
		}

		public DateTime SelectionEnd
		{
			get { return _SelectionEnd; }
			set
			{
				var previousValue = this.SelectionEnd;
				if (value != previousValue)
				{
					_SelectionEnd = value;
					this.OnPropertyUpdated(SelectionEndPropertyName, previousValue, this.SelectionEnd);
				}
			}
		}

		internal VisualData.FinancialChartToolbarVisualData ExportVisualData()
		{
			// RangeSelector is null in the result when no selector part was found.
			return new VisualData.FinancialChartToolbarVisualData
			{
				RangeSelector = this.RangeSelector == null ? null : this.RangeSelector.ExportVisualData()
			};
		}

		internal void UpdateRangeSelectorUI()
		{
			if (this.RangeSelector != null)
			{
				this.RangeSelector.UpdateUI();
			}
		}

		public FinancialChartRangeSelectorOptionCollection RangeSelectorOptions
		{
			get { return _RangeSelectorOptions; }
			set
			{
				var previousValue = this.RangeSelectorOptions;
				// Unlike the list setters, this is a reference comparison, so a new collection
				// with the same contents still notifies.
				if (value != previousValue)
				{
					_RangeSelectorOptions = value;
					this.OnPropertyUpdated(RangeSelectorOptionsPropertyName, previousValue, this.RangeSelectorOptions);
				}
			}
		}

		public FinancialChartIndicatorMenuItemCommand IndicatorMenuItemCommand { get; set; }

		public FinancialChartTypeMenuItemCommand ChartTypeMenuItemCommand { get; set; }

		/// <summary>
		/// Reads the children of the first top-level menu item. Each child must be a
		/// FinancialChartIndicatorMenuItem, or the foreach cast throws. Overlays and indicators
		/// collect every checked item. Trend line and volume keep the last checked item of their
		/// kind, so checked Linear then Quadratic yields Quadratic; if none is checked, the type is
		/// None.
		/// </summary>
		internal void UpdateFromIndicatorMenu()
		{
			if (this.Menu == null || this.Menu.Items.Count == 0)
			{
				return;
			}

			var root = this.Menu.Items[0] as Infragistics.Controls.Menus.XamMenuItem;
			if (root == null)
			{
				return;
			}

			// Values are collected into locals first because each assignment below re-syncs every
			// check mark from the properties. That re-sync can change items before the remaining
			// properties are assigned.
			var overlays = new FinancialOverlayTypeCollection();
			TrendLineType trendlineType = Charts.TrendLineType.None;
			FinancialChartVolumeType volumeType = FinancialChartVolumeType.None;
			var indicators = new FinancialIndicatorTypeCollection();
			foreach (FinancialChartIndicatorMenuItem item in root.Items)
			{
				if (item.IsChecked)
				{
					var content = item.Content;
					if (content is FinancialOverlayType)
					{
						overlays.Add((FinancialOverlayType)content);
					}
					else if (content is TrendLineType)
					{
						trendlineType = (TrendLineType)content;
					}
					else if (content is FinancialChartVolumeType)
					{
						volumeType = (FinancialChartVolumeType)content;
					}
					else if (content is FinancialIndicatorType)
					{
						indicators.Add((FinancialIndicatorType)content);
					}
				}
			}

			this.OverlayTypes = overlays;
			this.IndicatorTypes = indicators;
			this.TrendLineType = trendlineType;
			this.VolumeType = volumeType;
		}

		void UpdateIndicatorMenu()
		{
			if (this.Menu == null || this.Menu.Items.Count == 0)
			{
				return;
			}

			var root = this.Menu.Items[0] as Infragistics.Controls.Menus.XamMenuItem;
			if (root == null)
			{
				return;
			}

			// A child that is not a FinancialChartIndicatorMenuItem makes this cast throw, the
			// same as in UpdateFromIndicatorMenu.
			foreach(FinancialChartIndicatorMenuItem item in root.Items)
			{
				var i = item;

				// An item is checked when its content is an overlay or indicator in the matching
				// list, or equals the current trend line or volume type. Any other content, or a
				// null list, leaves it unchecked.
				i.IsChecked = item.Content is FinancialOverlayType && this.OverlayTypes != null && this.OverlayTypes.Contains((FinancialOverlayType)item.Content) ||
					item.Content is FinancialIndicatorType && this.IndicatorTypes != null && this.IndicatorTypes.Contains((FinancialIndicatorType)item.Content) ||
					item.Content is TrendLineType && this.TrendLineType == (TrendLineType)item.Content ||
					item.Content is FinancialChartVolumeType && this.VolumeType == (FinancialChartVolumeType)item.Content;
			}
		}

		public TrendLineType TrendLineType
		{
			get { return (TrendLineType)this.GetValue(TrendLineTypeProperty); }
			set { this.SetValue(TrendLineTypeProperty, value); }
		}

		public FinancialChartVolumeType VolumeType
		{
			get { return (FinancialChartVolumeType)this.GetValue(VolumeTypeProperty); }
			set { this.SetValue(VolumeTypeProperty, value); }
		}

		public FinancialChartType ChartType
		{
			get { return (FinancialChartType)this.GetValue(ChartTypeProperty); }
			set { this.SetValue(ChartTypeProperty, value); }
		}

		/// <summary>
		/// Identical references, including both null, give true; exactly one null gives false.
		/// Otherwise the counts must match and every element of one must be found in two.
		/// Duplicates are not counted, so [A, A, B] and [A, B, B] compare equal.
		/// </summary>
		internal static bool  ListsEqual(IList one, IList two)
		{
			if (one == two)
			{
				return true;
			}

			if (	((one == null) && (two != null)) ||
					((one != null) && (two == null)))
			{
				return false;
			}

			if (one.Count != two.Count)
			{
				return false;
			}

			foreach (var o in one)
			{
				if (!two.Contains(o))
				{
					return false;
				}
			}
			return true;
		}
	}
}
