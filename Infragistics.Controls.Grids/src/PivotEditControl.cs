using System.Windows;
using System.Windows.Controls;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Helper class for editing cells in the pivot grid.
    /// </summary>
    public class PivotEditControl : TextBox, IPivotEditor
    {
        #region Properties
        #region Public Properties
        /// <summary>
        /// Gets or sets the value of the editor.
        /// </summary>
        public object Value
        {
            get
            {
                // The raw text is returned, and conversion to the cell's type happens in the
                // controller.
                return (this.Text);
            }
            set
            {
                // Null is stored as an empty string, so reading back returns "" rather than null.
                this.Text = value == null ? string.Empty : value.ToString();
            }
        }
        #endregion //Public Properties
        
        #endregion //Properties

        #region Methods
        /// <summary>
        /// Indicates whether this instance is undergoing editing.
        /// </summary>
        public bool IsInEditMode
        {
            get
            {
                // True only while this instance is the controller's current editor and its cell
                // reports IsEditing.
                if (PivotCellEditController.CurrentEditCell == null || 
                    (PivotCellEditController.TextEditor != this && PivotCellEditController.CustomEditor != this))
                    return false;
                return PivotCellEditController.CurrentEditCell.IsEditing;
                
            }
        }

        /// <summary>
        /// Exits the edit mode.
        /// </summary>
        /// <param name="acceptChanges">if set to <c>true</c> to accept changes.</param>
        /// <param name="force">if set to <c>true</c> forces processing, e.g. even though OnEdited event handled</param>
        public void ExitEditMode(bool acceptChanges, bool force)
        {
            // Calls on an editor that is not the current one are ignored, so they cannot end
            // another cell's session.
            if (PivotCellEditController.TextEditor != this && PivotCellEditController.CustomEditor != this)
                return;
            // Adding events for cell editing
            if (acceptChanges == true)
            {
                PivotCellEditController.ApplyChanges(force);
            }
            else
            {
                PivotCellEditController.CancelChanges();
            }
        }
        #endregion //Methods
    }
}
