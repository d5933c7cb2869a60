namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// Defines the modes for the placement of the child items based on behavior of the items
    /// </summary>
    public enum RadialMenuChildItemPlacement
    {
        /// <summary>
        /// In this mode all children are unparented and displayed only when their parent is
        /// open and the inner ring is showing their parent.
        /// </summary>
        AsChildren,

        /// <summary>
        /// In this mode, the first level of children are unparented and displayed below their
        /// parent when you navigate to their parents.
        /// </summary>
        AsSiblingsWhenChecked,

        /// <summary>
        /// In this mode, 2nd level children are unparented and displayed immediate below 
        /// their parents in the inner ring
        /// </summary>
        None
    }
}
