using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Internal structure used for defining an item in a line.
    /// </summary>
    internal struct RichTextLineContentData : IEquatable<RichTextLineContentData>
    {
        /// <summary>
        /// Identifies an item by its group and index within that group; offsets are not part of
        /// equality or the hash.
        /// </summary>
        internal RichTextContentGroupBase _group;
        internal int _contentItemIndexInGroup;
        /// <summary>
        /// Position of the item within the paragraph; two entries at different positions still
        /// compare equal.
        /// </summary>
        internal Extent _offsetX, _offsetY;


		#region Overrides

		#region GetHashCode
		/// <summary>
		/// 	<para class="body">
		/// Serves as a hash function for this type.
		/// </para>
		/// </summary>
		/// <returns>
		/// 	<para class="body"> A hash code that represents the current instance.
		/// </para>
		/// </returns>
		public override int GetHashCode()
		{
			// Throws if _group is null, for example on a default-constructed value.
			return this._group.GetHashCode() ^ this._contentItemIndexInGroup.GetHashCode();
		}
		#endregion // GetHashCode



		#region Equals
		/// <summary>
		/// 	<para class="body">
		/// Overloaded.  Determines whether <paramref name="obj"/> is equal to the current instance.
		/// </para>
		/// </summary>
		/// <param name="obj">
		/// 	<para class="body">
		/// Specifies the Object this instance is compared to.
		/// </para>
		/// </param>
		/// <returns>
		/// 	<para class="body"> True if <paramref name="obj"/> is equal to this instance, false if not.
		/// </para>
		/// </returns>
		public override bool Equals(object obj)
		{
			// Unboxes and defers to ==, so equality means the same group reference and the same
			// index.
			return obj is RichTextLineContentData && this == (RichTextLineContentData)obj;
		}
		#endregion // Equals
		#endregion // Overrides


		#region Operators

		#region Inequality
		/// <summary>
		/// 	<para class="body">
		/// Overloaded.  Compares the two items and indicates if they are not equal.
		/// </para>
		/// </summary>
		/// <param name="item1">
		/// <para class="body"> Specifies the first <see cref="T:RichTextLineContentData"/> to compare.</para>
		/// </param>
		/// <param name="item2">
		/// <para class="body"> Specifies the second <see cref="T:RichTextLineContentData"/> to compare.</para>
		/// </param>
		/// <returns>
		/// 	<para class="body">
		/// True if the items NOT equal.
		/// </para>
		/// </returns>
		public static bool operator !=(RichTextLineContentData item1, RichTextLineContentData item2)
		{
			return !(item1 == item2);
		}
		#endregion // Inequality



		#region Equality
		/// <summary>
		/// 	<para class="body">
		/// Overloaded.  Compares the two items and indicates whether they are equal.
		/// </para>
		/// </summary>
		/// <param name="item1">
		/// <para class="body"> Specifies the first <see cref="T:RichTextLineContentData"/> to compare.</para>
		/// </param>
		/// <param name="item2">
		/// <para class="body"> Specifies the second <see cref="T:RichTextLineContentData"/> to compare.</para>
		/// </param>
		/// <returns>
		/// 	<para class="body">
		/// True if the items are equal.
		/// </para>
		/// </returns>
		public static bool operator ==(RichTextLineContentData item1, RichTextLineContentData item2)
		{
			// Groups are compared by reference, so equal indexes in different group instances are
			// not equal.
			return item1._group == item2._group && item1._contentItemIndexInGroup == item2._contentItemIndexInGroup;
		}
		#endregion // Equality

		#endregion // Operators


		#region Interface Implementations

		#region IEquatable<RichTextLineContentData> Members
		/// <summary>
		/// 	<para class="body">
		/// Returns true if the other <see cref="T:RichTextLineContentData"/> is equal to this one.
		/// </para>
		/// </summary>
		/// <param name="other">
		/// 	<para class="body">
		/// Specifies the other <see cref="T:RichTextLineContentData"/> to which to compare.
		/// </para>
		/// </param>
		/// <returns>
		/// 	<para class="body">
		/// True if the other <see cref="T:RichTextLineContentData"/> is equal to this one.
		/// </para>
		/// </returns>
		public bool Equals(RichTextLineContentData other)
		{
			return this == other;
		} 
		#endregion // IEquatable<RichTextLineContentData> Members

		#endregion // Interface Implementations

	}
}
