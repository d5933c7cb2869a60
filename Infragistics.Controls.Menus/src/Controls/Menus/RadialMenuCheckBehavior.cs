namespace Infragistics.Controls.Menus
{
    /// <summary>
    /// Defines the modes for the check behavior of the items
    /// </summary>
    public enum RadialMenuCheckBehavior
    {
        /// <summary>
        /// This mode is the default. In this mode, tools are initialized to an unchecked state.
        /// When a tool is activated, it toggles its state between checked and unchecked.
        /// </summary>
        None,

        /// <summary>
        /// This mode is similar to None, except that activating a tool does not cause it to 
        /// dismiss the menu.
        /// </summary>
        CheckBox,

        /// <summary>
        /// In this mode, tools are initialized to an unchecked state.
        /// When a tool is activated, it switches to checked. When a tool is already checked 
        /// and it is selected, it remains checked. If no tools are checked, the first tool is 
        /// automatically checked.
        /// </summary>
        RadioButton,

        /// <summary>
        /// This modes is Similar to RadioButton, except that tools are left unchecked at first, 
        /// and there is no automatic initial selection. It's is possible at both initialization and 
        /// after user interactions to have zero tools checked.
        /// </summary>
        RadioButtonAllowAllUp
    }
}
