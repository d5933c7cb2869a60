using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Infragistics;

namespace Infragistics.Controls.Schedules
{
	/// <summary>
	/// Used to compare instances of collections e.g. Predecessors of <see cref="TaskPredecessor"/> instances.
	/// </summary>
	internal class CollectionEqualityComparer<TCollection, TElement> : IEqualityComparer<TCollection>, IEqualityComparer where TCollection : IList<TElement>
	{
		#region Equals
		/// <summary>
		/// Implemented to compare two collections. 
		/// </summary>
		/// <param name="x">Left operand collection.</param>
		/// <param name="y">Right operand collection.</param>
		/// <returns>True if the collections are equal.</returns>
		public bool Equals( TCollection x, TCollection y )
		{
			// Elements are compared through CoreUtilities.AreEqual with no custom element
			// comparer.
			return CoreUtilities.AreEqual<TElement>( x, y, null );
		}

		#endregion //Equals

		#region GetHashCode

		/// <summary>
		/// Implemented to get the hash code of a collection.
		/// </summary>
		/// <param name="obj">Collection values to get hash code of.</param>
		/// <returns>Hash code based on all the values in the collection.</returns>
		public int GetHashCode( TCollection obj )
		{
			// XOR of element hashes ignores order, so collections with the same elements in any
			// order share a hash; equal collections therefore always hash alike.
			if (null != obj)
				return obj.Aggregate(0, ( h, i ) => h ^ i.GetHashCode() );

			return 0;
		}
		#endregion //GetHashCode

		#region IEqualityComparer.Equals
		bool IEqualityComparer.Equals( object x, object y )
		{
			return this.Equals( (TCollection)x, (TCollection)y );
		}

		#endregion //IEqualityComparer.Equals

		#region IEqualityComparer.GetHashCode
		int IEqualityComparer.GetHashCode( object obj )
		{
			// A null object casts to a null reference-type collection and hashes to 0.
			return this.GetHashCode((TCollection)obj);
		}
		#endregion //IEqualityComparer.GetHashCode
	}
}
