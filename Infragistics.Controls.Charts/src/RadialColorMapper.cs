using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Defines a class that maps a color gradient to node value.
	/// </summary>
	public class RadialColorMapper : RangeMapper
	{
		/// <summary>
		/// Identifies the <see cref="From"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FromProperty = DependencyProperty.Register("From", 
			typeof(Color), typeof(RadialColorMapper), new PropertyMetadata(Colors.Transparent, OnFromChanged));

		/// <summary>
		/// Initializes a new instance of the <see cref="RadialColorMapper"/> class.
		/// </summary>
		public RadialColorMapper()
		{
		}

		/// <summary>
		/// Gets/sets the color to be mapped at the extreme end of the gradient.
		/// </summary>
		public Color From
		{
			get
			{
				return (Color)GetValue(FromProperty);
			}
			set
			{
				SetValue(FromProperty, value);
			}
		}

		private static void OnFromChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as RadialColorMapper).OnFromChanged(e);
		}

		/// <summary>
		/// Handles changes to the From property.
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
			typeof(Color), typeof(RadialColorMapper), new PropertyMetadata(Colors.Transparent, OnToChanged));

		/// <summary>
		/// Gets/sets the color to be mapped at the extreme end of the gradient.
		/// </summary>
		public Color To
		{
			get
			{
				return (Color)GetValue(ToProperty);
			}
			set
			{
				SetValue(ToProperty, value);
			}
		}

		private static void OnToChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as RadialColorMapper).OnToChanged(e);
		}

		/// <summary>
		/// Handles changes to the To property.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnToChanged(DependencyPropertyChangedEventArgs e)
		{
			if (Treemap != null)
				Treemap.UpdateMappings(new List<ValueMapper>() { this });
		}

		/// <summary>
		/// Maps the value of a node to a color gradient.
		/// </summary>
		/// <param name="node"></param>
		public override void MapValue(TreemapNode node)
		{
			// A data object of another type is skipped without reset, matching DoubleMapper.
			if (!string.IsNullOrEmpty(ValueTypeName) && node.DataContext != null &&
				node.DataContext.GetType().Name != ValueTypeName)
				return;

			if (ShouldValueMapNode(node.NodeInfo))
			{
				double initialValue = GetDoubleValue(node.DataContext);

				// this indicates that the value is not a valid double
				if (double.IsNaN(initialValue))
				{
					node.NodeInfo.ResetMappings(false, new List<ValueMapper>() { this });
					return;
				}

				// Clamped to 0..1, so each channel stays between its From and To byte and the
				// casts cannot wrap.
				double relValue = GetRelativeValue(initialValue);

				// Each channel is interpolated on its own and then truncated: R from 0 to 255 at
				// 0.5 gives 127.5, stored as 127.
				byte redValue = (byte)(From.R + relValue * (To.R - From.R));
				byte greenValue = (byte)(From.G + relValue * (To.G - From.G));
				byte blueValue = (byte)(From.B + relValue * (To.B - From.B));
				byte alphaValue = (byte)(From.A + relValue * (To.A - From.A));

				// The reverse colour uses 1 - relValue, so the centre and the edge swap ends; at
				// 0.5 both stops get the same colour.
				byte reverseRedValue = (byte)(From.R + (1 - relValue) * (To.R - From.R));
				byte reverseGreenValue = (byte)(From.G + (1 - relValue) * (To.G - From.G));
				byte reverseBlueValue = (byte)(From.B + (1 - relValue) * (To.B - From.B));
				byte reverseAlphaValue = (byte)(From.A + (1 - relValue) * (To.A - From.A));

				Color color = Color.FromArgb(alphaValue, redValue, greenValue, blueValue);

				Color reverseColor = Color.FromArgb(reverseAlphaValue, reverseRedValue,
					reverseGreenValue, reverseBlueValue);

				// We need to use a radial gradient brush to guarantee that all of the changes
				// take effect right away on the node. Setting the background solid color brush
				// to a slightly different color may result in the node not being updated, e.g.
				// if the From and To values are the same.

				RadialGradientBrush brush = new RadialGradientBrush();
				// Centre, origin and radii of 0.5 fill the tile's bounding box, since the brush
				// maps in relative units by default.
				brush.GradientOrigin = new Point(0.5, 0.5);
				brush.Center = new Point(0.5, 0.5);
				brush.RadiusX = 0.5;
				brush.RadiusY = 0.5;

				// Offset 0 is the centre and offset 1 is the edge, so a high value puts To at the
				// edge and From in the middle.
				brush.GradientStops.Add(new GradientStop() { Color = reverseColor, Offset = 0 });
				brush.GradientStops.Add(new GradientStop() { Color = color, Offset = 1 });

				SetTargetValue(node, brush);
			}
			else
			{
				node.NodeInfo.ResetMappings(false, new List<ValueMapper>() { this });
			}
		}

		/// <summary>
		/// Resets the mapped value to its original values.
		/// </summary>
		/// <param name="node"></param>
		public override void ResetValue(TreemapNode node)
		{
			node.NodeInfo.ClearMappingInfos(this);
		}

		internal override bool IsCustomMapper()
		{
			return false;
		}
	}
}
