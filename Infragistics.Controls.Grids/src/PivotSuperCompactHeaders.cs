/*
 * Row-header cell and control for the super-compact layout, where member depth is shown by an
 * indent. The cell derives Indent from the member's level depth and raises a change notification,
 * and the control binds its Indent dependency property to the cell's value.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Grids
{
	public class PivotSuperCompactHeaderCell : PivotRowHeaderCell
	{
		private double _indent;

		public double Indent
		{
			get { return this._indent; }
			set
			{
				_indent = value;
				OnPropertyChanged("Indent");
			}
		}

		public int LevelDepth
		{
			get { return this.Member == null ? 0 : this.Member.LevelDepth; }
		}

		/// <summary>
		/// Always one, whatever the member's depth.
		/// </summary>
		protected override int AxisSpan
		{
			get { return 1; }
		}

		protected internal override void EnsureCurrentState()
		{
			// Depth times the grid's indent step: depth 2 with a step of 20 gives 40. Without a
			// member, Indent keeps its last value.
			if (this.Member != null)
				this.Indent = this.Member.LevelDepth * this.Grid.SuperCompactLayoutIndent;
			base.EnsureCurrentState();
		}

		protected override PivotGridCellControlBase CreateInstanceOfRecyclingElement()
		{
			return new PivotSuperCompactHeaderCellControl();
		}

		protected override System.Type RecyclingElementType
		{
			get { return typeof(PivotSuperCompactHeaderCellControl); }
		}
	}

	public class PivotSuperCompactHeaderCellControl : PivotRowHeaderCellControl
	{
		public PivotSuperCompactHeaderCellControl()
		{
			this.DefaultStyleKey = typeof(PivotSuperCompactHeaderCellControl);
		}

		public static readonly DependencyProperty IndentProperty = DependencyProperty.Register("Indent", typeof(double),
			typeof(PivotSuperCompactHeaderCellControl), new PropertyMetadata(IndentChanged));

		public double Indent
		{
			get { return (double)this.GetValue(IndentProperty); }
			set { this.SetValue(IndentProperty, value); }
		}

		private static void IndentChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
		}


		protected internal override void EnsureContent()
		{
			base.EnsureContent();
			// The binding is made only when a cell is attached; it is two-way, with the cell as
			// source.
			if (this.Cell != null)
			{
				var binding = new System.Windows.Data.Binding("Indent") { Mode = System.Windows.Data.BindingMode.TwoWay, Source = this.Cell };
				this.SetBinding(IndentProperty, binding);
			}
		}
	}
}
