namespace Infragistics.Controls.Charts.Util
{
    /// <summary>
    /// Represents a delegate to compare two column indicies.
    /// </summary>
    /// <param name="i1">The first column index.</param>
    /// <param name="i2">The second column index.</param>
    /// <returns>
    /// An integer less than zero if i1 is less than i2
    /// and greater than zero if i1 is greater than i2;
    /// otherwise, zero.
    /// </returns>
    public delegate int IntColumnComparison(int i1, int i2);
}
