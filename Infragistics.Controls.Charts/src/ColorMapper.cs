/*
 * Maps a numeric value from each treemap node's data item to a color between two end colors, and
 * applies that color as a solid brush. Changing either end color asks the attached treemap, if
 * there is one, to re-run only this mapper. Nodes whose data type fails the type-name filter are
 * left as they are. Nodes that may not be mapped, or whose value is NaN, have this mapper's
 * mappings undone instead.
 */
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using Infragistics.DataVisualization;

namespace Infragistics.Controls.Charts
{
	public class ColorMapper : RangeMapper
	{
		public ColorMapper()
		{
		}
		public static readonly DependencyProperty FromProperty = DependencyProperty.Register("From", typeof(Color), typeof(ColorMapper), 
																new PropertyMetadata(Colors.Transparent, new PropertyChangedCallback(OnFromChanged)));

		public Color From
		{
			get { return (Color)this.GetValue(FromProperty); }
			set { this.SetValue(FromProperty, value); }
		}

		private static void OnFromChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ColorMapper)d).OnFromChanged(e);
		}

		protected virtual void OnFromChanged(DependencyPropertyChangedEventArgs e)
		{
			// Without an attached treemap nothing is refreshed now; the new color is used on the
			// next mapping pass.
			if (this.Treemap != null)
			{
				List<ValueMapper> mappers = new List<ValueMapper>();
				mappers.Add(this);
				this.Treemap.UpdateMappings(mappers);
			}
		}

        public static readonly DependencyProperty ToProperty = DependencyProperty.Register("To", typeof(Color), typeof(ColorMapper),
                                                                new PropertyMetadata(Colors.Transparent, new PropertyChangedCallback(OnToChanged)));

		public Color To
		{
			get { return (Color)this.GetValue(ToProperty); }
			set { this.SetValue(ToProperty, value); }
		}

		private static void OnToChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((ColorMapper)d).OnToChanged(e);
		}

		protected virtual void OnToChanged(DependencyPropertyChangedEventArgs e)
		{
			if (this.Treemap != null)
			{
				List<ValueMapper> mappers = new List<ValueMapper>();
				mappers.Add(this);
				this.Treemap.UpdateMappings(mappers);
			}
		}
		public override void MapValue(TreemapNode node)
		{
			// The type filter applies only when a type name is set and the node has a data item. A
			// mismatch returns early, so any earlier result of this mapper stays on the node.
			if (!string.IsNullOrEmpty(this.ValueTypeName) &&
				node.DataContext != null && node.DataContext.GetType().Name != this.ValueTypeName)
				return;
			
			if (ShouldValueMapNode(node.NodeInfo))
			{										
				double value = this.GetDoubleValue(node.DataContext);

				// A NaN value undoes this mapper's effect on the node rather than painting a
				// color.
				if (double.IsNaN(value))
				{
					List<ValueMapper> mappers = new List<ValueMapper>();
					mappers.Add(this);
					node.NodeInfo.ResetMappings(false, mappers);
					return;
				}
                    
				double relative = this.GetRelativeValue(value);

				// Each channel, alpha included, is interpolated linearly, and the byte cast
				// truncates fractions. With From.R 0, To.R 200 and relative 0.25, R becomes 0 +
				// 0.25 * 200 = 50.
				Color endColor = Color.FromArgb(
						(byte)(this.From.A + relative * (this.To.A - this.From.A)), 
						(byte)(this.From.R + relative * (this.To.R - this.From.R)), 
						(byte)(this.From.G + relative * (this.To.G - this.From.G)), 
						(byte)(this.From.B + relative * (this.To.B - this.From.B)));

				Brush brush = new SolidColorBrush(endColor);
                    
				SetTargetValue(node, brush);
			}
			else
			{
				List<ValueMapper> mappers = new List<ValueMapper>();
				mappers.Add(this);
				node.NodeInfo.ResetMappings(false, mappers);
			}
		}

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
