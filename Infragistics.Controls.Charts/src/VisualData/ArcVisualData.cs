namespace Infragistics.Controls.Charts.VisualData {
	using System;
	using System.Linq;
	using System.Text;
	using Dr = System.Windows.Documents;
	using Infragistics.Collections;

	/// <summary>
	/// JavaScript/serializable ArcVisualData class.
	/// </summary>
	public class ArcVisualData {
		public SliceVisualDataList Slices { get; set; }

		public PrimitiveVisualData LeaderLine { get; set; }

		/// <summary>
		/// Transforms all units from Dip units to pixels.
		/// </summary>
		/// <param name="viewport">Viewport that serves as the coordinate system.</param>
		public void ScaleByViewport(RectData viewport) {
			// Slices must be non-null here, although Serialize accepts a null Slices.
			foreach (var s in Slices) {
				s.ScaleByViewport(viewport);
			}
		}

		/// <summary>
		/// Serializes the ArcVisualData instance to JSON string.
		/// </summary>
		/// <returns>String in JSON format.</returns>
		public string Serialize() {
			StringBuilder sb = new StringBuilder();
			// True means no entry has been written yet. After the first entry, later entries get a
			// leading ", ".
			bool comma = true;

			sb.AppendLine("{");
			if (LeaderLine != null) {
				if (comma) {
					comma = false;
				}
				else {
					sb.Append(", ");
				}

				sb.Append("leaderLine: ");
				sb.AppendLine(LeaderLine.Serialize());
			}

			if (Slices != null) {
				if (comma) {
					comma = false;
				}
				else {
					sb.Append(", ");
				}
				sb.AppendLine("slices: [");
				for (int i = 0; i < Slices.Count; i++) {
					if (i != 0) {
						sb.Append(", ");
					}
					sb.Append(Slices[i].Serialize());
				}
				sb.Append("]");
			}
			sb.AppendLine("}");
			return sb.ToString();
		}
	}
}
