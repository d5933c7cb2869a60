/*
 * Holds a width and height as doubles. The client names match the "width" and "height" keys the
 * serializer reads, and missing dimensions stay NaN.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a common class to hold Size information.
    /// </summary>
    public class SizeDescription
    {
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
