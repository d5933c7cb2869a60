namespace Infragistics.Controls.Charts.VisualData {
	using System;
	using System.Linq;
	using Md = System.Windows.Media;
	using Rt = System.Runtime;

	/// <summary>
	/// Deprecated: Provides a DoughnutChart label info.
	/// </summary>
	[Rt.CompilerServices.DontObfuscate]
	public class DoughnutChartLabelVisualData {

		/// <summary>
		/// The actual value of the label.
		/// </summary>
		public object LabelValue { get; set; }

		/// <summary>
		/// The size of the label.
		/// </summary>
		public SizeData LabelSize { get; set; }

		/// <summary>
		/// The position of the label.
		/// </summary>
		public  PointData LabelPosition { get; set; }


		/// <summary>
		/// Transforms all units from Dip units to pixels.
		/// </summary>
		/// <param name="viewport">Viewport that serves as the coordinate system.</param>
		public void ScaleByViewport(RectData viewport)
		{
			// Position is offset by the viewport origin and then divided. Size is a length, so it
			// is only divided. Example: viewport 0,0,200x100 turns size 50x20 into 0.25x0.2.
			LabelPosition = new PointData((LabelPosition.X - viewport.Left) / viewport.Width, (LabelPosition.Y - viewport.Top) / viewport.Height);
			LabelSize = new SizeData(LabelSize.Width / viewport.Width, LabelSize.Height / viewport.Height);
		}

		/// <summary>
		/// Serializes the DoughnutChartLabelVisualData instance to JSON string.
		/// </summary>
		/// <returns>String in JSON format.</returns>
		public string Serialize() {
			string s = "{ labelValue: '";
			// A null value is written as empty text. Other values are written through string
			// concatenation inside single quotes.
			s += (LabelValue == null ? string.Empty : LabelValue);
			// LabelSize and LabelPosition are read without null checks.
			s += "', labelSize: { width: " + LabelSize.Width + ", height: " + LabelSize.Height + "}";
			s += ", labelPosition: { x: " + LabelPosition.X + ", y: " + LabelPosition.Y + "}}";
			return s;
		}
	}
}
