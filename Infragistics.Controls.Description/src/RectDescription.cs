/*
 * Holds a rectangle as left, top, width and height doubles. The client names match the keys read
 * by the serializer's rect conversion, which leaves any field missing from the input as NaN, so a
 * RectDescription may carry NaN values rather than defaults.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a common class to hold Rect information.
    /// </summary>
    public class RectDescription
    {
        /// <summary>
        /// Each property is an automatic double; nothing here checks that width or height is
        /// non-negative.
        /// </summary>
        [System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("left")]
        public double Left
        {
            get;set;
        }

        [System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("top")]
        public double Top
        {
            get;set;
        }

        [System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("width")]
        public double Width
        {
            get;set;
        }

        [System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("height")]
        public double Height
        {
            get;set;
        }
    }
}
