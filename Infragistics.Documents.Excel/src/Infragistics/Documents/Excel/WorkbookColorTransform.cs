namespace Infragistics.Documents.Excel
{
	/// <summary>
	/// Represents formulas used to transform a color value specified using a drawing SchemeColor.
	/// </summary>
    public sealed class WorkbookColorTransform
	{
		private const int SCALE = 100000;
	/// <summary>
	/// Creates a new color transform.
    	/// </summary>
    	/// <param name="alpha">
    	/// Alpha modification
    	/// </param>
    	/// <param name="luminanceModulation">
    	/// Luminance Modulation.
    	/// </param>
    	 /// <param name="luminanceOffset">
    	/// Luminance Offset.
    	/// </param>
    	 /// <param name="shade">
    	/// Shade.
    	/// </param>
		public WorkbookColorTransform(double? alpha = null, double? luminanceModulation = null, double? luminanceOffset = null, double? shade = null)
		{
			this.Alpha = alpha;
			this.LuminanceModulation = luminanceModulation;
			this.LuminanceOffset = luminanceOffset;
			this.Shade = shade;
		}

		/// <summary>
		/// Gets the Alpha modification.
		/// </summary>
		public double? Alpha { get; internal set; }

		/// <summary>
		/// Gets the Luminance Modulation.
		/// </summary>
		public double? LuminanceModulation { get; internal set; }

		/// <summary>
		/// Gets the Luminance Offset.
		/// </summary>
		public double? LuminanceOffset { get; internal set; }

		/// <summary>
		/// Gets the Shade.
		/// </summary>
		public double? Shade { get; internal set; }

		/// <summary>
		/// True when at least one adjustment is set; an all-null transform has nothing to write.
		/// </summary>
		internal bool ShouldSerialize()
		{
			return
				this.Alpha != null ||
				this.LuminanceModulation != null ||
				this.LuminanceOffset != null ||
				this.Shade != null;
		}

		/// <summary>
		/// Compares by value rather than by reference, and two missing transforms count as
		/// equivalent.
		/// </summary>
		internal static bool AreEquivalent(WorkbookColorTransform a, WorkbookColorTransform b)
		{
			if (a == null && b == null)
			{
				return true;
			}

			// Only one side is null here, so they differ.
			if (a == null || b == null)
			{
				return false;
			}

			// Lifted nullable comparison: two unset values match, an unset value never matches a
			// set one, and set values must be exactly equal doubles.
			return
				a.Alpha == b.Alpha &&
				a.LuminanceModulation == b.LuminanceModulation &&
				a.LuminanceOffset == b.LuminanceOffset &&
				a.Shade == b.Shade;
		}
	}
}
