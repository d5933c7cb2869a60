using System.Windows;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Describes a resizable object.
    /// </summary>
    public interface IResizable
    {
        /// <summary>
        /// Responsible to determinate resize cursor.
        /// </summary>
        /// <param name="mousePosition">MouseEventArgs.GetPosition(this).</param>
        /// <returns>True if resizing can be in the mouse position.</returns>
        bool DeterminateCursor(Point mousePosition);

        /// <summary>
        /// Gets a value indicating whether resizing can be.
        /// </summary>
        bool ResizingStarting();

        /// <summary>
        /// Notifies the resizable object that resizing has started.
        /// </summary>
        void ResizeStarted();

        /// <summary>
        /// Notifies the resizable object that resizing has stopped.
        /// </summary>
        /// <param name="resizeValue">The value of changing width/height.</param>
        /// <param name="userCanceled">this value will be true if the user cancels the resizing action.</param>
        void ResizeStoped(double resizeValue, bool userCanceled);

        /// <summary>
        /// Notifies the resizable object that a resizing is occuring.
        /// </summary>
        /// <param name="resizeValue">The current value of Width/Height during the resizing operation.</param>
        void Resizing(double resizeValue);

        /// <summary>
        /// Invokes when DoubleClick is occur.
        /// </summary>
        /// <param name="resizeValue">Doubleclick resize value.</param>
        void DoubleClick(double resizeValue);

        /// <summary>
        /// Gets a default height value of the resizable element when a resizing is starting.
        /// </summary>
        double ResizingStartValue { get; }
    }
}
