namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Container used to display an item inside of a <see cref="FieldsDropAreaControl" />.
    /// </summary>
    public class MeasureFieldItemControl : FieldItemControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="MeasureFieldItemControl"/>
        /// </summary>
        public MeasureFieldItemControl()
        {
            // The style key is set so measure items get their own default style.
            this.DefaultStyleKey = typeof(MeasureFieldItemControl);
        }
        #endregion //Constructor
    }
}
