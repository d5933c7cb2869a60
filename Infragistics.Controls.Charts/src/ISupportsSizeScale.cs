namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Indicates that a Series has globals available to be updated for SizeScale property.
    /// </summary>
    internal interface ISupportsSizeScale
    {
		/// <summary>
        /// Updates globals w.r.t. SizeScale.
        /// </summary>
        void UpdateSizeScaleGlobals();
    }
}
