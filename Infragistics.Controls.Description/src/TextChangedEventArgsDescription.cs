namespace Infragistics.Controls.Description
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a TextChangedEventArgs class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class TextChangedEventArgsDescription : Description
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TextChangedEventArgsDescription" /> class.
        /// </summary>
        public TextChangedEventArgsDescription() {
        }

        /// <summary>
        /// Gets the type string of the description.
        /// </summary>
        public virtual string Type {
            get {
                // This type has no properties, so the description carries only its type name.
                return "TextChangedEventArgs";
            }
        }
    }
}
