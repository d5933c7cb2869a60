/*
 * Holds one funnel slice's geometry, labels and appearance for serialization to JavaScript.
 * ScaleByViewport rewrites positions, bounds and slice points as fractions of a viewport,
 * computing (value - viewport origin) / viewport size. It builds new point and rect objects
 * instead of changing the existing ones, and it delegates appearance scaling to the appearance
 * object. Serialize then writes a JavaScript object literal and skips null members. Calling
 * ScaleByViewport again applies the transform to values that are already fractional.
 */
namespace Infragistics.Controls.Charts.VisualData {
	using System;
	using System.Linq;
	using System.Text;
	using System.Windows;
	using System.Windows.Controls;
	using Dr = System.Windows.Documents;
	using Md = System.Windows.Media;
	using Infragistics.Collections;
	using System.Windows.Markup;

	/// <summary>
	/// JavaScript/serializable FunnelSliceVisualData class.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class FunnelSliceVisualData {
		/// <summary>
		/// The constructor leaves OuterLabelAppearance null, so Serialize omits it until one is
		/// assigned.
		/// </summary>
		public FunnelSliceVisualData() {
			Appearance = new PrimitiveAppearanceData();

			// An empty array lets ScaleByViewport loop over nothing. That method reads
			// SlicePoints.Length without a null check, so assigning null makes scaling throw a
			// NullReferenceException.
			SlicePoints = new PointData[0];
			InnerLabelAppearance = new LabelAppearanceData();
			// Bounds start as the empty rect rather than null, so both are scaled and serialized
			// unless a caller sets them to null.
			OuterLabelBounds = RectData.FromRect(Rect.Empty);
			InnerLabelBounds = RectData.FromRect(Rect.Empty);
		}

		/// <summary>
		/// Gets/sets the IsSelected.
		/// </summary>
		public bool IsSelected { get; set; }

		/// <summary>
		/// Gets/sets the Index used for formatting.
		/// </summary>
		public int Index {
			get;
			set;
		}

		/// <summary>
		/// Gets/sets top value to calculate slice height.
		/// </summary>
		public double Top {
			get;
			set;
		}

		/// <summary>
		/// Gets/sets Bottom value to calculate slice height.
		/// </summary>
		public double Bottom {
			get;
			set;
		}


		/// <summary>
		/// Gets/sets slice center point.
		/// </summary>
		public PointData SliceCenterPoint {
			get;
			set;
		}

		/// <summary>
		/// Gets/sets the upper right point of the slice.
		/// </summary>
		public PointData UpperRight {
			// The corner points, Top, Bottom, the center point, the height and the widths are
			// neither rescaled by ScaleByViewport nor written by Serialize, so they keep the
			// caller's units.
			get;
			set;
		}

		public PointData LowerRight {
			get;
			set;
		}

		public PointData UpperLeft {
			get;
			set;
		}

		public PointData LowerLeft {
			get;
			set;
		}

		public double Height {
			get;
			set;
		}

		public double UpperWidth {
			get;
			set;
		}

		public double LowerWidth {
			get;
			set;
		}

		public string InnerLabel {
			get;
			set;
		}

		public string OuterLabel {
			get;
			set;
		}

		/// <summary>
		/// Gets/sets the selection border brush.
		/// </summary>
		public BrushAppearanceData SliceBorderBrush { get; set; }

		/// <summary>
		/// Gets/sets the thickness of the boarder around each slice.
		/// </summary>
		public double SliceBorderThickness { get; set; }

		public PrimitiveAppearanceData Appearance { get; set; }

		/// <summary>
		/// Appearance data for inner label.
		/// </summary>
		public LabelAppearanceData InnerLabelAppearance { get; set; }

		public LabelAppearanceData OuterLabelAppearance { get; set; }

		public PointData[] SlicePoints { get; set; }

		public PointData InnerLabelPosition { get; set; }

		public PointData OuterLabelPosition { get; set; }

		public RectData OuterLabelBounds { get; set; }

		public RectData InnerLabelBounds { get; set; }

		public bool IsVisibile { get; set; }

		/// <summary>
		/// Transforms all units from Dip units to pixels.
		/// </summary>
		/// <param name="viewport">Viewport</param>
		public void ScaleByViewport(RectData viewport) {
			// Appearance converts its own coordinates against the same viewport.
			if (Appearance != null) { Appearance.ScaleByViewport(viewport); }

			// A rect is converted through its two corners and then rebuilt, so its width scales by
			// the viewport width. Example: a viewport with left 100 and width 200, and bounds with
			// left 150 and width 50, give left 0.25, right 0.5 and width 0.25.
			if (OuterLabelBounds != null) {
				// A viewport with zero width or height makes these divisions produce infinity or
				// NaN rather than throw.
				double newLeft = (OuterLabelBounds.Left - viewport.Left) / viewport.Width;
				double newRight = ((OuterLabelBounds.Left + OuterLabelBounds.Width) - viewport.Left) / viewport.Width;
				double newTop = (OuterLabelBounds.Top - viewport.Top) / viewport.Height;
				double newBottom = ((OuterLabelBounds.Top + OuterLabelBounds.Height) - viewport.Top) / viewport.Height;
				OuterLabelBounds = new RectData(newLeft, newTop, newRight - newLeft, newBottom - newTop);
			}

			// Positions use the same mapping as the rect corners.
			if (OuterLabelPosition != null) {
				double newX = (OuterLabelPosition.X - viewport.Left) / viewport.Width;
				double newY = (OuterLabelPosition.Y - viewport.Top) / viewport.Height;
				OuterLabelPosition = new PointData(newX, newY);
			}

			if (InnerLabelBounds != null) {
				double newLeft = (InnerLabelBounds.Left - viewport.Left) / viewport.Width;
				double newRight = ((InnerLabelBounds.Left + InnerLabelBounds.Width) - viewport.Left) / viewport.Width;
				double newTop = (InnerLabelBounds.Top - viewport.Top) / viewport.Height;
				double newBottom = ((InnerLabelBounds.Top + InnerLabelBounds.Height) - viewport.Top) / viewport.Height;
				InnerLabelBounds = new RectData(newLeft, newTop, newRight - newLeft, newBottom - newTop);
			}

			if (InnerLabelPosition != null) {
				double newX = (InnerLabelPosition.X - viewport.Left) / viewport.Width;
				double newY = (InnerLabelPosition.Y - viewport.Top) / viewport.Height;
				InnerLabelPosition = new PointData(newX, newY);
			}

			// handle slice points
			var a = new PointData[SlicePoints.Length];
			int i = 0;
			// Points go into a new array, so the array the caller assigned is left unchanged.
			foreach (var point in SlicePoints) {
				double x = (point.X - viewport.Left) / viewport.Width;
				double y = (point.Y - viewport.Top) / viewport.Height;
				a[i] = new PointData(x, y);
				i++;
			}
			SlicePoints = a;
		}

		/// <summary>
		/// Serializes the slice to a JSON-object string.
		/// </summary>
		/// <returns>String that represents the serialized object.</returns>
		public string Serialize() {
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("{");
			sb.AppendLine("index: " + Index + ", ");
			// Labels are written between double quotes exactly as they are, with no escaping.
			if (InnerLabel != null) {
				sb.AppendLine("innerLabel: \"" + InnerLabel + "\", ");
			}
			if (OuterLabel != null) {
				sb.AppendLine("outerLabel: \"" + OuterLabel + "\", ");
			}
			// Nested appearance objects supply their own serialized text.
			if (Appearance != null) { sb.AppendLine("appearance: " + Appearance.Serialize() + ", "); }
			if (InnerLabelAppearance != null) { sb.AppendLine("innerLabelAppearance: " + InnerLabelAppearance.Serialize() + ", "); }
			if (OuterLabelAppearance != null) { sb.AppendLine("outerLabelAppearance: " + OuterLabelAppearance.Serialize() + ", "); }
			if (SlicePoints != null) {
				sb.AppendLine("slicePoints: [");
				// Commas go between points only, not after the last one.
				for (int i = 0; i < SlicePoints.Length; i++) {
					sb.AppendLine("{ x: " + SlicePoints[i].X + ", y: " + SlicePoints[i].Y + " }");
					if (i < SlicePoints.Length - 1) {
						sb.Append(",");
					}
				}
				sb.AppendLine("], ");
			}
			if (InnerLabelBounds != null) {
				sb.AppendLine("innerLabelBounds: " + "{ left: " + InnerLabelBounds.Left + ", top: " + InnerLabelBounds.Top
				                             + ", width: " + InnerLabelBounds.Width + ", height: " + InnerLabelBounds.Height + "}, ");
			}
			if (OuterLabelBounds != null) {
				sb.AppendLine("outerLabelBounds: " + "{ left: " + OuterLabelBounds.Left + ", top: " + OuterLabelBounds.Top
				              + ", width: " + OuterLabelBounds.Width + ", height: " + OuterLabelBounds.Height + "}, ");
			}
			if (InnerLabelPosition != null) {
				sb.AppendLine("innerLabelPosition: " + "{ x: " + InnerLabelPosition.X + ", y: " + InnerLabelPosition.Y + "}, ");
			}
			if (OuterLabelPosition != null) {
				sb.AppendLine("outerLabelPosition: " + "{ x: " + OuterLabelPosition.X + ", y: " + OuterLabelPosition.Y + "}, ");
			}
			// isSelected is always written, and written last, which is why every earlier entry
			// ends with a trailing comma.
			sb.AppendLine("isSelected: " + (IsSelected ? "true" : "false"));

			sb.AppendLine("}");
			return sb.ToString();
		}
	}
}
