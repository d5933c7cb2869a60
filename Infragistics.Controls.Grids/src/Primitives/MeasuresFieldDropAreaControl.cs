namespace Infragistics.Controls.Grids.Primitives
{
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    #region Documentation
    /// <summary>
    /// Represents a control that allows measure fields to be dropped on the XamPivotGrid.
    /// </summary>
    /// <remarks>
    /// This control will be part of a template for the <see cref="XamPivotGrid"/>.
    /// </remarks>
    /// <seealso cref="XamPivotGrid"/>
    #endregion
    [DesignTimeVisible(true)]
    public class MeasuresFieldDropAreaControl : PivotGridFieldsDropAreaControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="MeasuresFieldDropAreaControl"/>
        /// </summary>
        public MeasuresFieldDropAreaControl()
        {
            // The style key is set so this area gets its own default style.
            this.DefaultStyleKey = typeof(MeasuresFieldDropAreaControl);
        }
        #endregion //Constructor

        #region Overrides

        #region GetContainerForItemOverride

        /// <summary>
        /// Creates or identifies the element that is used to display the given item.
        /// </summary>
        /// <returns>
        /// The element that is used to display the given item.
        /// </returns>
        protected override DependencyObject GetContainerForItemOverride()
        {
            // Container selection is the same as in the base, which already chooses measure and
            // calculated containers.
            return base.GetContainerForItemOverride();
        }
        #endregion //GetContainerForItemOverride

        #region IsItemItsOwnContainerOverride

        /// <summary>
        /// Indicates whether the specified item is (or is eligible to be) its own container.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>
        /// true if the item is (or is eligible to be) its own container; otherwise, false.
        /// </returns>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Only measure and calculated field item controls may be their own containers here,
            // which is narrower than the base FieldItemControl check.
            return item is MeasureFieldItemControl || item is CalculatedFieldItemControl;
            

        }
        #endregion //IsItemItsOwnContainerOverride
        #endregion //Overrides

        #region Properties

        #region DropTargetType

        /// <summary>
        /// Returns the drop area type.
        /// </summary>
        public override PivotPartType DropTargetType
        {
            get
            {
                return PivotPartType.Measures;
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
                    return Grid.MeasuresAreaSettings;
                }

                return null;
            }
        }

        #endregion //Settings

        #endregion //Properties
    }
}
