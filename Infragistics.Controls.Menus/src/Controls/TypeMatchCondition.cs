using System;
using Infragistics;

namespace Infragistics.Controls
{
    /// <summary>
    /// Represents a match condition based on a Type comparison.
    /// </summary>
    public class TypeMatchCondition : IMatchCondition
    {
        #region Fields

        private string _typeName;
        private Type _type;

        #endregion // Fields

        #region Public Members

        /// <summary>
        /// Gets/sets the Type of object to check.  This should be the full type name, with namespace.
        /// </summary>
        public string TypeName
        {
            get
            {
                return this._typeName;
            }
            set
            {
                this._typeName = value;
                // Both setters resolve from Type and TypeName together, so setting either one
                // refreshes TypeResolved. ResolveType decides which of the two wins.
                this.TypeResolved = TypeResolverUtilities.ResolveType(this, this.Type, this.TypeName, null, "TypeName");
            }
        }

        /// <summary>
        /// Gets/sets the Type of object to check
        /// </summary>
        public Type Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
                this.TypeResolved = TypeResolverUtilities.ResolveType(this, this.Type, this.TypeName, null, "TypeName");
            }
        }

        /// <summary>
        /// Gets the Type resolved from either the TypeName or Type properties.
        /// </summary>
        public Type TypeResolved { get; private set; }

        /// <summary>
        /// Determines whether or not the specified item fits within this match condition
        /// </summary>
        /// <param name="item">The item that will be examined to see if it fits within this match condition.</param>
        /// <returns>Returns true, if the item matches this particular match condition, otherwise returns false.</returns>
        public virtual bool IsMatch(object item)
        {
            if (item != null)
            {
                Type type = item.GetType();
                Type toCompare = this.TypeResolved;

                // IsAssignableFrom lets derived types and implementers match too: a condition
                // resolved to a base class matches items of its subclasses. Null items and
                // unresolved types never match.
                return toCompare != null && toCompare.IsAssignableFrom(type);
            }
            return false;
        }

        #endregion // Public Members

    }   
}
