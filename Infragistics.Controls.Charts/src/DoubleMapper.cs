using System;
using System.Collections.Generic;
using System.Windows;
using System.Reflection;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Defines a mapper that maps a double value to a double property such as margin, 
	/// width, height, corner radius, etc.
	/// </summary>
	public class DoubleMapper : RangeMapper
	{
		/// <summary>
		/// Identifies the <see cref="From"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FromProperty = DependencyProperty.Register("From", 
			typeof(double), typeof(DoubleMapper), 
            new PropertyMetadata(0d, OnFromChanged));

		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleMapper"/> class.
		/// </summary>
		public DoubleMapper()
		{
		}

		/// <summary>
		/// Gets/sets the minimum value for mapping.
		/// </summary>
		public double From
		{
			get
			{
				return (double)GetValue(FromProperty);
			}
			set
			{
				if (FromProperty != null)
					SetValue(FromProperty, value);
			}
		}

		private static void OnFromChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as DoubleMapper).OnFromChanged(e);
		}

		/// <summary>
		/// Handles the From changed event.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnFromChanged(DependencyPropertyChangedEventArgs e)
		{
			if (Treemap != null)
				Treemap.UpdateMappings(new List<ValueMapper>() { this });
		}

		/// <summary>
		/// Identifies the <see cref="To"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ToProperty = DependencyProperty.Register("To", 
			typeof(double), typeof(DoubleMapper),
            new PropertyMetadata(0d, OnToChanged));

		/// <summary>
		/// Gets/sets the maximum value for mapping.
		/// </summary>
		public double To
		{
			get
			{
				return (double)GetValue(ToProperty);
			}
			set
			{
				if (ToProperty != null)
					SetValue(ToProperty, value);
			}
		}

		private static void OnToChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as DoubleMapper).OnToChanged(e);
		}

		/// <summary>
		/// Handles the To changed event.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnToChanged(DependencyPropertyChangedEventArgs e)
		{
			if (Treemap != null)
				Treemap.UpdateMappings(new List<ValueMapper>() { this });
		}

		/// <summary>
		/// Maps a node value to one of its properties.
		/// </summary>
		/// <param name="node"></param>
		public override void MapValue(TreemapNode node)
		{
			// Nodes whose data object is of another type are left untouched, not reset, so a
			// mapper aimed at one item type never clears what another mapper set on other types.
			if (!string.IsNullOrEmpty(ValueTypeName) && node.DataContext != null &&
				node.DataContext.GetType().Name != ValueTypeName)
				return;

			if (ShouldValueMapNode(node.NodeInfo))
			{
				// Yields NaN when the data context is null, ValuePath is empty or names no
				// property, or the value is not a number type.
				double initialValue = GetDoubleValue(node.DataContext);

				// this indicates that the value is not a valid double
				if (double.IsNaN(initialValue))
				{
					// clear this in case the ValuePath changed
					SetTargetValue(node, null);
					node.NodeInfo.ResetMappings(false, new List<ValueMapper>() { this });
					return;
				}

				// Relative value is clamped to 0..1, so the result always lies between From and
				// To, whichever is larger.
				double relValue = GetRelativeValue(initialValue);

				// Linear interpolation: with From 2, To 10 and a relative value of 0.25 this gives
				// 2 + 0.25 * 8 = 4.
				double value = From + relValue * (To - From);

				// save the original values of the children so that they're
				// not taken into account
				RecordChildrenValues(node.NodeInfo);

				SetTargetValue(node, value);

				// Must follow SetTargetValue; resetting the children for this mapper puts back the
				// values recorded above.
				RestoreChildrenValues(node.NodeInfo);
			}
			else
			{
				node.NodeInfo.ResetMappings(false, new List<ValueMapper>() { this });
			}
		}

		/// <summary>
		/// Reset the mapped value to its original values.
		/// </summary>
		/// <param name="node"></param>
		public override void ResetValue(TreemapNode node)
		{
			node.NodeInfo.ClearMappingInfos(this);
		}

		/// <summary>
		/// A value that is not null is passed to the constructor of the target property's type, so
		/// CornerRadius 4 becomes a radius of 4 on every corner. Null goes straight through and
		/// stays null.
		/// </summary>
		internal override object ConstructTypedValue(PropertyInfo propInfo, object value)
		{
			object typedValue = null;

			// CornerRadius and possibly other types have a constructor that takes a single
			// double and assigns it to all the values
			if (value != null && propInfo.PropertyType != typeof(double))
				typedValue = Activator.CreateInstance(propInfo.PropertyType, new object[] { value });

			if (typedValue != null)
				return typedValue;
			else
				return value;
		}

		/// <summary>
		/// Built-in mappers answer false; RangeMapper and the ValueMapper default answer true.
		/// </summary>
		internal override bool IsCustomMapper()
		{
			return false;
		}
	}
}
