namespace Infragistics.Controls.Grids.Primitives
{
    using System.ComponentModel;

    #region Documentation
    /// <summary>
    /// Represents a control that allows filter fields to be dropped on the XamPivotGrid.
    /// </summary>
    /// <remarks>
    /// This control will be part of a template for the <see cref="XamPivotGrid"/>.
    /// </remarks>
    /// <seealso cref="XamPivotGrid"/>
    #endregion
    [DesignTimeVisible(true)]
    public class FiltersFieldDropAreaControl : PivotGridFieldsDropAreaControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="FiltersFieldDropAreaControl"/>
        /// </summary>
        public FiltersFieldDropAreaControl()
        {
            // The style key is set so this area gets its own default style instead of the base
            // one.
            this.DefaultStyleKey = typeof(FiltersFieldDropAreaControl);
        }
        #endregion //Constructor

        #region Properties

        #region DropTargetType

        /// <summary>
        /// Returns the drop area type.
        /// </summary>
        public override PivotPartType DropTargetType
        {
            get
            {
                return PivotPartType.Filters;
            }
        }
        #endregion //DropTargetType

        #region Settings
        internal override HeaderAreaSettings Settings
        {
            get
            {
                // Null when no grid is attached yet.
                if (this.Grid != null)
                {
                    return Grid.FiltersAreaSettings;
                }

                return null;
            }
        }

        #endregion //Settings

        #endregion //Properties
    }
}
