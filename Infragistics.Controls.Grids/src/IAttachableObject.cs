using System.Windows;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Describes a type that can be attached to an UI element.
    /// </summary>
    public interface IAttachableObject
    {
        /// <summary>
        /// Gets an attached dependency object.
        /// </summary>
        DependencyObject AssociatedObject { get; }

        /// <summary>
        /// Makes an attachment to a dependency object.
        /// </summary>
        /// <param name="dependencyObject">The object to attach.</param>
        void Attach(DependencyObject dependencyObject);

        /// <summary>
        /// Makes a detachment from a current  dependency object.
        /// </summary>
        void Detach();
    }
}
