namespace Infragistics.Controls.Charts
{
	// these are the standard frequently-used scaler args (along with an axis)
	/// <summary>
	/// Represents a structure containing parameters for scaling.
	/// </summary>
	[System.Runtime.CompilerServices.XamWidget()]
	[System.Runtime.CompilerServices.UwpWidget()]
	[System.Runtime.CompilerServices.WFWidget()]
	public class ScalerParams
	{
		#region Constructors

		/// <summary>Defines a new set of scaling parameters.</summary>
		/// <param name="window">The window rectangle.</param>
		/// <param name="viewport">The viewport rectangle.</param>
		/// <param name="inverted">True if the axis is inverted.</param>
		/// <param name="effectiveViewport">The effective viewport rectangle.</param>
		public ScalerParams(System.Windows.Rect window, System.Windows.Rect viewport, bool inverted, System.Windows.Rect effectiveViewport)
		{
			// The vertical scalers read WindowRect in axis-fraction units and ViewportRect in
			// pixels. The window's Top and Height select the zoomed part of the 0..1 range.
			this.WindowRect = window;
			this.ViewportRect = viewport;
			// The three-argument constructor passes Rect.Empty here. An empty rectangle makes the
			// scalers skip the effective-viewport path, since they test IsEmpty.
			this.EffectiveViewportRect = effectiveViewport;
			this.IsInverted = inverted;
			// NaN marks that no reference value has been given.
			this.ReferenceValue = System.Double.NaN;
		}

		/// <summary>Defines a new set of scaling parameters.</summary>
		/// <param name="window">The window rectangle.</param>
		/// <param name="viewport">The viewport rectangle.</param>
		/// <param name="inverted">True if the axis is inverted.</param>
		public ScalerParams(System.Windows.Rect window, System.Windows.Rect viewport, bool inverted)
			: this(window, viewport, inverted, System.Windows.Rect.Empty)
		{
		}

		#endregion Constructors

		#region Properties

		#region Public

		/// <summary>
		/// Returns or sets the window rectangle of the parameters.
		/// </summary>
		public System.Windows.Rect WindowRect { get; set; }

		/// <summary>
		/// Returns or sets the viewport rectangle of the parameters.
		/// </summary>
		public System.Windows.Rect ViewportRect { get; set; }

		/// <summary>
		/// Returns or sets the effective viewport for a scaler. This represents the current limits
		/// of the CategoryAxis' own viewport property. When this property is not empty, the scaler
		/// may factor this additional scaling when performing calculations.
		/// </summary>
		public System.Windows.Rect EffectiveViewportRect { get; set; }

		/// <summary>
		/// Returns or sets if the axis is inverted in the direction the scaler works.
		/// </summary>
		public bool IsInverted { get; set; }

		/// <summary>
		/// Returns or sets an optional reference value that is inside the desired minimum value and maximum value property.
		/// </summary>
		public double ReferenceValue { get; set; }

		#endregion // Public
		
		#endregion // Properties
	}
}
