namespace Infragistics.Controls.Charts.VisualData {
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Windows;
	using System.Windows.Controls;
	using Dr = System.Windows.Documents;
	using Md = System.Windows.Media;
	using Infragistics.Collections;

	/// <summary>
	/// JavaScript/serializable FunnelChartVisualData class.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class FunnelChartVisualData {
		public FunnelChartVisualData() {
			// The ratio is 1 until set. Only Serialize writes it; ScaleByViewport does not use it.
			DipScalingRatio = 1.0;
			Slices = new FunnelSliceVisualDataList();
		}

		public FunnelSliceVisualDataList Slices { get; set; }

		public string Name { get; set; }

		public RectData Viewport { get; set; }

		/// <summary>
		/// Gets/sets whether the funnel chart is inverted.
		/// </summary>
		public bool IsInverted { get; set; }

		/// <summary>
		/// Gets/sets the background color.
		/// </summary>
		public ColorData BackgroundColor { get; set; }

		/// <summary>
		/// Gets/sets the foreground color.
		/// </summary>
		public ColorData ForegroundColor { get; set; }

		/// <summary>
		/// Gets/sets the opacity for funnel segments.
		/// </summary>
		public double Opacity { get; set; }

		/// <summary>
		/// Gets/sets the slice border brush color.
		/// </summary>
		public ColorData BorderBrush { get; set; }

		/// <summary>
		/// Gets a collection of selected data items.
		/// </summary>
		public System.Collections.IList SelectedItems { get; internal set; }

		public double DipScalingRatio { get; set; }

		/// <summary>
		/// Transforms all units from Dip units to pixels.
		/// </summary>
		public void ScaleByViewport()
		{
			// Viewport must be set first, since each slice divides by its size. The chart Viewport
			// itself is not rescaled.
			foreach (var s in Slices)
			{
					s.ScaleByViewport(Viewport);
			}
		}

		/// <summary>
		/// Serializes the chart to a JSON-object string.
		/// </summary>
		/// <returns>JSON string.</returns>
		public string Serialize() {
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("{");

			if (Name != null) {
				sb.AppendLine("name: \"" + Name + "\", ");
			}
			else {
				// The name is always present, written as an empty string when null.
				sb.AppendLine("name: \"\", ");
			}

			// The slices key is left out entirely when the list is null or empty.
			if (Slices != null && Slices.Count > 0) {
				sb.AppendLine("slices: [");
				for (int i = 0; i < Slices.Count; i++) {
					string serializedData = Slices[i].Serialize();
					sb.Append(serializedData);
					if (i < Slices.Count - 1) {
						sb.AppendLine(", ");
					}
				}
				sb.AppendLine("],");
			}

			sb.AppendLine("viewport: {");
			// Viewport is read without a null check and must be set before serializing.
			sb.Append("left: " + Viewport.Left + ", top: " + Viewport.Top + ", width: " + Viewport.Width + ", height: " + Viewport.Height);
			sb.AppendLine("},");

			// Written last without a trailing comma.
			sb.Append("dipScalingRatio: " + DipScalingRatio.ToString());

			sb.AppendLine("}");
			return sb.ToString();
		}
	}
}
