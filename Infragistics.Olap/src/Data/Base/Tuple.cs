using System.Collections.Generic;
using Infragistics.Olap.Core;

namespace Infragistics.Olap.Data.Base
{
    /// <summary>
    /// Represents the tuple.
    /// </summary>
	public class Tuple : ITuple, IPosition<string, object>
	{
        /// <summary>
        /// One shared empty tuple holding Member.Empty, and IsEmpty tests against it by reference,
        /// so an equal-looking tuple built elsewhere is not treated as empty.
        /// </summary>
        private static Tuple emptyTuple = new Tuple(new OlapElementCollection<IMember>(new List<IMember>() { Member.Empty }));
        /// <summary>
        /// Initializes a new instance of the <see cref="Tuple"/> class.
        /// </summary>
        /// <param name="members">The tuple coordinates.</param>
        public Tuple(OlapElementCollection<IMember> members)
		{
            this.Members = members;
		}

        /// <summary>
        /// Gets an empty tuple
        /// </summary>
        public static Tuple Empty
        {
            get
            {
                return Tuple.emptyTuple;
            }
        }

        /// <summary>
        /// Gets or sets tuple coordinates.
        /// </summary>
        /// <value>The tuple coordinates.</value>
        public OlapElementCollection<IMember> Members
        {
            get;
            private set;
		}

        /// <summary>
        /// Gets a value indicating whether this instance is total.
        /// </summary>
        /// <value><c>true</c> if this instance is total; otherwise, <c>false</c>.</value>
        public bool IsTotal
        {
            get;
            set;
		}

        /// <summary>
        /// Returns the human readable representation of the tuple
        /// </summary>
        /// <returns>The tuple string representation</returns>
        public override string ToString()
        {
            // Joins member captions with ":", so members "A" and "B" give "A:B".
            string str = string.Empty;
            foreach (IMember member in this.Members)
            {
                str += member.Caption + ":";
            }

            // Drops the trailing ":". A tuple with no members leaves an empty string here, and
            // Remove(-1) throws.
            return str.Remove(str.Length - 1);
        }

        IEnumerable<IPositionItem<string, object>> IPosition<string, object>.GetItems()
        {
            foreach (IMember member in this.Members)
            {
                // A member that is not an IPositionItem is yielded as null.
                yield return member as IPositionItem<string, object>;
            }
        }

        int IPosition<string, object>.ItemsCount
        {
            get { return this.Members.Count; }
        }

        int IPosition<string, object>.IndexOf(IPositionItem<string, object> tupleItem)
        {
            IMember member = tupleItem as IMember;
            // Items that are not members are reported as not found rather than throwing.
            if (member == null)
            {
                return -1;
            }

            return this.Members.IndexOf(member);
        }

        IPositionItem<string, object> IPosition<string, object>.this[int itemIndex]
        {
            get
            {
                return this.Members[itemIndex] as IPositionItem<string, object>;
            }
        }

        bool IPosition<string, object>.IsEmpty
        {
            get { return ReferenceEquals(this, Tuple.Empty); }
        }
	}
}
