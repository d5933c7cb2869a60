using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Defines a base class for a range mapper.
	/// </summary>
	public abstract class RangeMapper : ValueMapper
    {
		/// <summary>
		/// Identifies the <see cref="DataMinimum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DataMinimumProperty =
		   DependencyProperty.Register("DataMinimum", typeof(double), typeof(RangeMapper),
			   new PropertyMetadata(double.NaN, OnDataMinimumChanged));

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeMapper"/> class.
		/// </summary>
		protected RangeMapper()
		{
		}

		/// <summary>
		/// Identifies the <see cref="DataMaximum"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DataMaximumProperty =
		   DependencyProperty.Register("DataMaximum", typeof(double), typeof(RangeMapper),
			   new PropertyMetadata(double.NaN, OnDataMaximumChanged));


		/// <summary>
		/// Gets/sets the minimum end value for input node data.
		/// </summary>
		public double DataMinimum
        {
			get
			{
				return (double)GetValue(DataMinimumProperty);
			}
			set
			{
				SetValue(DataMinimumProperty, value);
			}
		}

		private static void OnDataMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as RangeMapper).OnDataMinimumChanged(e);
		}
		/// <summary>
		/// Handle a change to the DataMinimum property.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnDataMinimumChanged(DependencyPropertyChangedEventArgs e)
		{
			if (Treemap != null)
				Treemap.UpdateMappings(new List<ValueMapper>() { this });
		}

		/// <summary>
		/// Gets/sets the maximum value for input node data.
		/// </summary>
		public double DataMaximum
        {
			get
			{
				return (double)GetValue(DataMaximumProperty);
			}
			set
			{
				SetValue(DataMaximumProperty, value);
			}
		}

		private static void OnDataMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as RangeMapper).OnDataMaximumChanged(e);
		}

		/// <summary>
		/// Handles a change to the DataMaximum property.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnDataMaximumChanged(DependencyPropertyChangedEventArgs e)
		{
			if (Treemap != null)
				Treemap.UpdateMappings(new List<ValueMapper>() { this } );
		}

		/// <summary>
		/// These start reversed so that the first value seen becomes both the minimum and the
		/// maximum; the range is valid only after PrepareMapping has seen the data.
		/// </summary>
		double _actualDataMinimum = double.MaxValue; // used to determine the data range when DataMinimum is not specified
		double _actualDataMaximum = double.MinValue; // used to determine the data range when DataMaximum is not specified

		/// <summary>
		/// Gets the actual minimum value for input node data.
		/// </summary>
		public double ActualDataMinimum
		{
			get
			{
				return _actualDataMinimum;
			}
			internal set
			{
				_actualDataMinimum = value;
			}
		}

		/// <summary>
		/// Gets the actual maximum value for input node data.
		/// </summary>
		public double ActualDataMaximum
        {
			get
			{
				return _actualDataMaximum;
			}
			internal set
			{
				_actualDataMaximum = value;
			}
		}

		internal override bool IsGroupMapping
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Retrieves the value of the node as a value between 0 and 1 indicating
		/// the position of the value between the <see cref="DataMinimum"/>
		/// and <see cref="DataMaximum"/>.
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		internal virtual double GetRelativeValue(double value)
		{
			double relValue = 0;

			// Handles the case where the user has not supplied DataMinimum and/or DataMaximum.
			double dataMinimum = double.IsNaN(DataMinimum) ? ActualDataMinimum : DataMinimum;
			double dataMaximum = double.IsNaN(DataMaximum) ? ActualDataMaximum : DataMaximum;

			if (dataMaximum > dataMinimum)
			{
				relValue = (value - dataMinimum) / (dataMaximum - dataMinimum);
			}
			else if (dataMinimum > dataMaximum)
			{
				relValue = (value - dataMaximum) / (dataMinimum - dataMaximum);
			}
			else
			{
				// An empty range, with equal ends or no data seen, maps every value to 0, which is
				// From.
				relValue = 0;
			}

			// Values outside the range are clamped; with a range of 10..20 the value 25 gives 1
			// and 5 gives 0.
			if (relValue < 0)
				relValue = 0;
			if (relValue > 1)
				relValue = 1;

			return relValue;
		}

		internal double GetRelativeValue(TreemapNodeInfo node)
		{
			double initialValue = GetDoubleValue(node.DataContext);
			return GetRelativeValue(initialValue);
		}

		internal override void ResetMappingValues()
		{
			// Must be called before the PrepareMapping pass or a range from earlier data would
			// remain.
			ActualDataMinimum = double.MaxValue;
			ActualDataMaximum = double.MinValue;
		}

		internal override void PrepareMapping(TreemapNodeInfo nodeInfo)
		{
			// When both ends are set the range is fixed, so the data is not scanned.
			if (!double.IsNaN(DataMinimum) && !double.IsNaN(DataMaximum))
				return;

			// Only update range if we found a valid target element
			if (nodeInfo.DataContext != null)
			{
				double initialValue = GetDoubleValue(nodeInfo.DataContext);

				if (!double.IsNaN(initialValue))
					UpdateDataRange(initialValue);
			}
		}

		internal virtual void UpdateDataRange(double value)
		{
			// Each end widens only while its property is NaN.
			if (double.IsNaN(DataMinimum) && ActualDataMinimum > value)
				ActualDataMinimum = value;

			if (double.IsNaN(DataMaximum) && ActualDataMaximum < value)
				ActualDataMaximum = value;
		}

		internal override bool IsCustomMapper()
		{
			return true;
		}

		
	}
}
