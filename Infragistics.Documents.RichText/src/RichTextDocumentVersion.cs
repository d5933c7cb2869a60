using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Represents a version in a series (defined by the <see cref="RichTextDocument"/>) of documents.
	/// </summary>
	public class RichTextDocumentVersion
	{
		/// <summary>
		/// Version id of the document when this instance was created; the ordering of two
		/// compatible versions rests on comparing it.
		/// </summary>
		private int _version;
		private RichTextDocument _document;
		private int _compatibilityVersion;
		/// <summary>
		/// Head of the change list that leads from this version forward; set once by Initialize and
		/// null until then.
		/// </summary>
		private RichTextDocumentChange _futureChanges;
		private DocumentOffsetChange _futureOffsetChanges;
		internal RichTextDocumentVersion(RichTextDocument document)
		{
			_document = document;
			_version = document.VersionId;
			_compatibilityVersion = document.CompatibilityVersionId;
		}
		#region Private Methods
		/// <summary>
		/// Walks the NextChange links from startInclusive and stops before endExclusive. A null
		/// end, or one never reached, runs to the end of the list.
		/// </summary>
		private static IEnumerable<RichTextDocumentChange> GetChangesHelper(RichTextDocumentChange startInclusive, RichTextDocumentChange endExclusive)
		{
			RichTextDocumentChange ch = startInclusive;

			// The end check runs before each yield, so nothing is returned when startInclusive
			// equals endExclusive.
			while (ch != null && ch != endExclusive)
			{
				yield return ch;

				ch = ch.NextChange;
			}
		}
		private static IEnumerable<DocumentOffsetChange> GetOffsetChangesHelper(DocumentOffsetChange startInclusive, DocumentOffsetChange endExclusive)
		{
			DocumentOffsetChange ch = startInclusive;

			while (ch != null && ch != endExclusive)
			{
				yield return ch;

				ch = ch.NextChange;
			}
		}
		#endregion //Private Methods

		#region Internal Methods

        /// <summary>
        /// Changes are always listed oldest first along the chain. When "from" is newer, the two
        /// are swapped and the result is reversed, so the caller gets them newest first.
        /// </summary>
        internal static IEnumerable<RichTextDocumentChange> EnumerateChanges(RichTextDocumentVersion from, RichTextDocumentVersion to)
		{
			from.EnsureCompatibleWith(to);

			// Equal versions are not predecessors of each other, so they take the forward path.
			if (to.IsPredecessor(from))
			{
				// switch them around and reverse the order of the changes
				return EnumerateChanges(to, from).Reverse();
			}

			// The chain is walked from this version's first future change up to the change where
			// "to" begins.
			return GetChangesHelper(from._futureChanges, to._futureChanges);
		}

		internal static IEnumerable<DocumentOffsetChange> EnumerateOffsetChanges(RichTextDocumentVersion from, RichTextDocumentVersion to)
		{
			from.EnsureCompatibleWith(to);

			if (to.IsPredecessor(from))
			{
				// switch them around and reverse the order of the changes
				return EnumerateOffsetChanges(to, from).Reverse();
			}

			return GetOffsetChangesHelper(from._futureOffsetChanges, to._futureOffsetChanges);
		}

		/// <summary>
		/// Throws when other is null, and also when the two versions belong to different documents
		/// or compatibility versions.
		/// </summary>
		internal void EnsureCompatibleWith(RichTextDocumentVersion other)
		{
			CoreUtilities.ValidateNotNull(other, "RichTextDocumentVersion");

			if (!IsCompatibleWith(other))
			{
				// this means that the two document versions were not from the same document instance
				throw new ArgumentException(Utilities.GetString("LE_ArgumentException_NotPredecessorOrSuccessorSnapshot"), "RichTextDocumentVersion");
			}
		}

		/// <summary>
		/// Can be set only once; a second call with a list already present throws, so the chain
		/// cannot be re-linked.
		/// </summary>
		internal void Initialize(RichTextDocumentChange futureChanges)
		{
			if (_futureChanges != null)
				throw new InvalidOperationException();

			_futureChanges = futureChanges;
		}

		internal void InitializeOffsetChange(DocumentOffsetChange futureChanges)
		{
			if (_futureOffsetChanges != null)
				throw new InvalidOperationException();

			_futureOffsetChanges = futureChanges;
		}


		/// <summary>
		/// Determines if another <see cref="RichTextDocumentVersion"/> is compatible with this instance.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// A document version is compatible with another version if they were created from the same <see cref="RichTextDocument"/>
		/// and have the same compatibility version.
		/// </para>
		/// </remarks>
		/// <param name="other">The other document snapshot</param>
		/// <returns>True if the <see cref="RichTextDocumentVersion"/> is compatible with this instance.</returns>
		public bool IsCompatibleWith(RichTextDocumentVersion other)
		{
			if (other == null)
				return false;

			// Both sides must hold the same document instance by reference; equal content alone is
			// not enough.
			return object.ReferenceEquals(_document, other._document) && this._compatibilityVersion == other._compatibilityVersion;
		}

        internal bool IsPredecessor(RichTextDocumentVersion successor)
        {
			// Only the version ids are compared once compatibility holds, so a lower id means an
			// earlier point in the same chain.
			return this.IsCompatibleWith(successor) && this._version < successor._version;
        }
		#endregion //Internal Methods

		#region Properties
		internal RichTextDocumentChange FutureChanges { get { return _futureChanges; } }
		internal DocumentOffsetChange FutureOffsetChanges { get { return _futureOffsetChanges; } }

		/// <summary>
		/// Returns the version Id of the <see cref="RichTextDocument"/> at the time this instance was created.
		/// </summary>
		public int Version { get { return _version; } }
		#endregion //Properties
	}
}
