namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Indicates that a Series has globals available to be updated for FillScale property.
    /// </summary>
    internal interface ISupportsFillScale
    {
		/// <summary>
        /// Updates globals w.r.t. FillScale.
        /// </summary>
        void UpdateFillScaleGlobals();
    }
}
