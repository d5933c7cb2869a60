using System.Collections.ObjectModel;

namespace Infragistics.Olap.Data.Base
{
    /// <summary>
	/// Represents tuple subquery.
	/// </summary>
    public class TuplesSet : ITuplesSet
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TuplesSet"/> class.
        /// </summary>
        /// <param name="tuples">The tuples.</param>
        /// <param name="exceptMembers">The excepted members.</param>
        public TuplesSet(ReadOnlyCollection<ITuple> tuples, OlapElementCollection<IMember> exceptMembers)
        {
            // Both collections are kept as given and are not copied.
            this.Tuples = tuples;
            this.ExceptMembers = exceptMembers;
        }

        /// <summary>
        /// Gets the tuples.
        /// </summary>
        /// <value>The tuples.</value>
        public ReadOnlyCollection<ITuple> Tuples
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the excepted members.
        /// </summary>
        /// <value>The except members.</value>
        public OlapElementCollection<IMember> ExceptMembers
        {
            get;
            private set;
        }
	}
}
