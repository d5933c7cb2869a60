namespace Infragistics.Controls
{
    /// <summary>
    /// Represents a match condition that is the negation of a child match condition.
    /// </summary>
    public class NegationMatchCondition : IMatchCondition
    {
        /// <summary>
        /// Gets/sets the condition whose negation will be compared against.
        /// </summary>
        public IMatchCondition Condition { get; set; }

        /// <summary>
        /// Determines whether or not the specified item fits within this match condition
        /// </summary>
        /// <param name="item">The item that will be examined to see if it fits within this match condition.</param>
        /// <returns>Returns true, if the item matches this particular match condition, otherwise returns false.</returns>
        public virtual bool IsMatch(object item)
        {
            IMatchCondition condition = this.Condition;

            // With no Condition, nothing matches; a missing condition is not treated as one that
            // never matches.
            return condition != null && !condition.IsMatch(item);
        }
    }
}
