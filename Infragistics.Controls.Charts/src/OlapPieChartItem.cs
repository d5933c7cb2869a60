/*
 * Shows one pie chart for an OLAP tuple with expand and collapse buttons, carries the data for
 * each slice, and lays such items out in a uniform grid. OnApplyTemplate hooks the template's pie
 * chart and buttons and picks a visual state from the first member of Tuple. A slice click or the
 * expand button passes a member to SwitchAxisMember on the owning chart's data source, and
 * collapse first resolves the parent member. Tuple and OlapPieChart must be set before the
 * template is applied and before any click. The panel's measure pass stores column, row and
 * cell-size fields that its arrange pass reuses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Infragistics.Olap.Core;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.Base;
using System.Windows.Media;
using Infragistics.Olap.OlapDataSources;

namespace Infragistics.Controls.Charts
{
	public class OlapPieChartItem : Control
	{
		public OlapPieChartItem()
			: base()
		{
			// Binds the control to the style keyed by its own type, where a template with the
			// named PieChart, ExpandButton and CollapseButton parts is looked up.
			this.DefaultStyleKey = typeof(OlapPieChartItem);
		}

		#region Title

		public static readonly DependencyProperty TitleProperty =
			DependencyProperty.Register("Title",
				typeof(string),
				typeof(OlapPieChartItem),
				new PropertyMetadata(null));

		public string Title
		{
			get
			{
				return (string)GetValue(TitleProperty);
			}
			set
			{
				SetValue(TitleProperty, value);
			}
		}

		#endregion //Title

		#region FullTitle

		public static readonly DependencyProperty FullTitleProperty =
			DependencyProperty.Register("FullTitle",
				typeof(string),
				typeof(OlapPieChartItem));

		public string FullTitle
		{
			get
			{
				return (string)GetValue(FullTitleProperty);
			}
			set
			{
				SetValue(FullTitleProperty, value);
			}
		}

		#endregion //FullTitle

		#region ItemsSource

		public static readonly DependencyProperty ItemsSourceProperty =
			DependencyProperty.Register("ItemsSource",
				typeof(IEnumerable),
				typeof(OlapPieChartItem),
				new PropertyMetadata(null));

		public IEnumerable ItemsSource
		{
			get
			{
				return (IEnumerable)GetValue(ItemsSourceProperty);
			}
			set
			{
				SetValue(ItemsSourceProperty, value);
			}
		}

		#endregion //ItemsSource

		#region Brushes

		public static readonly DependencyProperty BrushesProperty =
			DependencyProperty.Register("Brushes",
				typeof(BrushCollection),
				typeof(OlapPieChartItem),
				new PropertyMetadata(null));

		public BrushCollection Brushes
		{
			get
			{
				return (BrushCollection)GetValue(BrushesProperty);
			}
			set
			{
				SetValue(BrushesProperty, value);
			}
		}

		#endregion //Brushes

		private ButtonBase ExpandButton
		{
			get;
			set;
		}

		private ButtonBase CollapseButton
		{
			get;
			set;
		}

		private const string PieChartName = "PieChart";
		private const string ExpandButtonName = "ExpandButton";
		private const string CollapseButtonName = "CollapseButton";

		internal Infragistics.Olap.Data.ITuple Tuple { get; set; }

		internal XamPieChart PieChart
		{
			get;
			set;
		}

		internal XamOlapPieChart OlapPieChart
		{
			get;
			set;
		}

		/// <summary>
		/// Each part is unhooked before it is fetched again, so a reapplied template neither leaves
		/// handlers on old elements nor subscribes twice.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			if (this.PieChart != null)
				this.PieChart.SliceClick -= new SliceClickEventHandler(PieChart_SliceClick);

			this.PieChart = this.GetTemplateChild(PieChartName) as XamPieChart;

			if (this.PieChart != null)
				this.PieChart.SliceClick += new SliceClickEventHandler(PieChart_SliceClick);

			if (this.ExpandButton != null)
				this.ExpandButton.Click -= new RoutedEventHandler(ExpandButton_Click);

			this.ExpandButton = this.GetTemplateChild(ExpandButtonName) as ButtonBase;

			if (this.ExpandButton != null)
				this.ExpandButton.Click += new RoutedEventHandler(ExpandButton_Click);

			if (this.CollapseButton != null)
				this.CollapseButton.Click -= new RoutedEventHandler(CollapseButton_Click);

			this.CollapseButton = this.GetTemplateChild(CollapseButtonName) as ButtonBase;

			if (this.CollapseButton != null)
				this.CollapseButton.Click += new RoutedEventHandler(CollapseButton_Click);

			// The state comes from two flags of the first member: children and a parent give
			// ExpansionsVisible, only children gives ExpandOnlyVisible, only a parent gives
			// CollapseOnlyVisible, and neither, or no Tuple, gives ExpansionsHidden. Tuple is read
			// only here, so a later change to it takes effect on the next template application.
			if (this.Tuple != null)
			{
				if (this.Tuple.Members[0].HasChildren && this.Tuple.Members[0].ParentMember != null)
					this.GoToState("ExpansionsVisible", false);
				else if (this.Tuple.Members[0].HasChildren)
					this.GoToState("ExpandOnlyVisible", false);
				else if (this.Tuple.Members[0].ParentMember != null)
					this.GoToState("CollapseOnlyVisible", false);
				else
					this.GoToState("ExpansionsHidden", false);
			}
			else
				this.GoToState("ExpansionsHidden", false);
		}

		/// <summary>
		/// Expanding switches the axis to the tuple's own first member.
		/// </summary>
		private void ExpandButton_Click(object sender, RoutedEventArgs e)
		{
			if (this.Tuple != null && this.OlapPieChart.DataSource != null)
				this.OlapPieChart.DataSource.SwitchAxisMember(this.Tuple.Members[0]);
		}

		private void CollapseButton_Click(object sender, RoutedEventArgs e)
		{
			if (this.Tuple != null && this.OlapPieChart.DataSource != null)
			{
				IResult result = this.OlapPieChart.DataSource.Result;
				IMember tupleMember = this.Tuple.Members[0];
				IMember newMember = null;
				TupleResolver tupleResolver;
				// Columns uses the column axis resolver; any other axis source uses the row axis.
				if (this.OlapPieChart.OlapAxisSource == ChartOlapAxisSource.Columns)
					tupleResolver = result.ColumnAxis.TupleResolver;
				else
					tupleResolver = result.RowAxis.TupleResolver;

				// Outstanding positions are registered first so the parent lookup can see every
				// position.
				if (tupleResolver.HasUnregisterdPositions)
					tupleResolver.CompleteRegisterPositions();

				newMember = tupleResolver.ResolveParentTupleMember(tupleMember);

				// A member with no resolvable parent, such as one at the top level, leaves the
				// data source unchanged.
				if (newMember != null)
					this.OlapPieChart.DataSource.SwitchAxisMember(newMember);
			}
		}

		/// <summary>
		/// Only slices whose data context is an OlapPieChartItemData act; others are ignored. The
		/// slice's tuple's first member becomes the new axis member.
		/// </summary>
		private void PieChart_SliceClick(object sender, SliceClickEventArgs e)
		{
			OlapPieChartItemData itemData = e.DataContext as OlapPieChartItemData;

			if (itemData != null)
			{
				this.OlapPieChart.DataSource.SwitchAxisMember(itemData.Tuple.Members[0]);
			}
		}

		protected virtual void GoToState(string stateName, bool useTransitions)
		{
			VisualStateManager.GoToState(this, stateName, useTransitions);
		}
	}

	/// <summary>
	/// Holds one slice's raw value, display text, names and source tuple; it has no logic.
	/// </summary>
	public class OlapPieChartItemData
	{
		public object Value { get; set; }
		public string FormattedValue { get; set; }
		public string Name { get; set; }
		public ITuple Tuple { get; set; }
		public string FullName { get; set; }
	}

	public class OlapPieChartItemsPanel : Panel
	{
		/// <summary>
		/// Set by MeasureOverride and read by ArrangeOverride, so arranging relies on a prior
		/// measure pass.
		/// </summary>
		private int _calculatedColumns;
		private int _calculatedRows;
		private Size _itemSize;

		protected override Size MeasureOverride(Size availableSize)
		{
			int childCount = this.Children.Count;
			if (childCount == 0)
				return base.MeasureOverride(availableSize);

			Size maxSize = new Size(0, 0);

			foreach (UIElement child in this.Children)
			{
				child.Measure(availableSize);
				if (child.DesiredSize.Width > maxSize.Width)
				{
					maxSize.Width = child.DesiredSize.Width;
				}
				if (child.DesiredSize.Height > maxSize.Height)
				{
					maxSize.Height = child.DesiredSize.Height;
				}
			}

			// With unbounded width, every child goes into a single row.
			if (double.IsPositiveInfinity(availableSize.Width))
			{
				_calculatedRows = 1;
				_calculatedColumns = childCount;
			}
			else
			{
				// For example, width 500 and widest child 120 give floor(4.17) = 4 columns. Ten
				// children then need ceil(2.5) = 3 rows, and the result is 480 by three cell
				// heights. A child wider than the space gives 0, which is raised to 1.
				_calculatedColumns = (int)Math.Floor(availableSize.Width / maxSize.Width);
				if (_calculatedColumns == 0)
					_calculatedColumns = 1;

				_calculatedRows = (int)Math.Ceiling((double)childCount / (double)_calculatedColumns);
			}

			double measuredWidth = maxSize.Width * _calculatedColumns;
			double measuredHeight = maxSize.Height * _calculatedRows;

			// Children are measured again at the common cell size, so each one gets the same slot.
			foreach (var visiblechild in this.Children)
			{
				((UIElement)visiblechild).Measure(maxSize);
			}

			_itemSize = maxSize;

			return new Size(measuredWidth, measuredHeight);
		}

		protected override Size ArrangeOverride(Size finalSize)
		{
			if (this.Children.Count == 0)
				return base.ArrangeOverride(finalSize);

			int counter = 0;
			foreach (UIElement child in this.Children)
			{
				// Placement is row-major. Index 5 with 4 columns lands at row 1, column 1.
				int row = (int)counter / _calculatedColumns;
				int col = counter % _calculatedColumns;
				counter++;
				child.Arrange(new Rect(col * _itemSize.Width, row * _itemSize.Height, _itemSize.Width, _itemSize.Height));
			}

			// Returns the grid's own size, not finalSize.
			return new Size(_itemSize.Width * _calculatedColumns, _itemSize.Height * _calculatedRows);
		}
	}
}
