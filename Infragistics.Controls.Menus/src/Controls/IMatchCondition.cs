namespace Infragistics.Controls
{
    /// <summary>
    /// Interface which describes the behavior of the condition object implemented by the Infragistics primitive namespace.
    /// </summary>
    public interface IMatchCondition
    {
        /// <summary>
        /// Evaluates an item object for a match condition. 
        /// </summary>
        /// <param name="item">The item to examine.</param>
        /// <returns><see langword="true" /> if the object satisfies the condition; otherwise, <see langword="false" />.</returns>
        bool IsMatch(object item);
    }
}
