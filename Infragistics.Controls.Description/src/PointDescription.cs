/*
 * Holds an x/y pair as doubles. The client names match the "x" and "y" keys the serializer reads,
 * and coordinates absent from the input stay NaN.
 */
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a common class to hold Point information.
    /// </summary>
    public class PointDescription
    {
        [System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("x")]
        public double X
        {
            get;set;
        }

        [System.Runtime.CompilerServices.NativePropertyAttribute]
        [System.Runtime.CompilerServices.ClientNameAttribute("y")]
        public double Y {
            get;set;
        }
    }
}
