namespace Infragistics.Documents.RichText
{
	using System;

	internal class DocumentOffsetChange
	{
		#region Private members

		private DocumentOffsetChange _nextChange;
		private int _oldDocumentLength;
		private DocumentSpan _oldSpan;
		private DocumentSpan _newSpan;

		#endregion // Private members

		#region Constructor
		internal DocumentOffsetChange(
			int oldDocumentLength, DocumentSpan oldSpan, DocumentSpan newSpan
			)
		{
			_oldDocumentLength = oldDocumentLength;
			_oldSpan = oldSpan;
			_newSpan = newSpan;
		}

		internal static DocumentOffsetChange CreateHelper(RichTextDocument doc, int startOffset, int oldOffsetCount, int newOffsetCount)
		{
			int lengthDiff = newOffsetCount - oldOffsetCount;
			return new DocumentOffsetChange
			(
				doc.AggregateOffsetCount - lengthDiff,
				new DocumentSpan(startOffset, oldOffsetCount),
				new DocumentSpan(startOffset, newOffsetCount)
			);
		}
		#endregion // Constructor

		#region Public Methods

		#region InitializeNextChange

		internal void InitializeNextChange(DocumentOffsetChange nextChange)
		{
			// The chain of changes is set once; linking a second successor throws so the sequence
			// cannot be rewritten.
			if (_nextChange != null)
				throw new InvalidOperationException();

			_nextChange = nextChange;
		}

		#endregion // InitializeNextChange
      
		#region OldSpan


		/// <summary>
		/// Gets the span of content before the change
		/// </summary>
		public DocumentSpan OldSpan
		{
			get
			{
				return _oldSpan;
			}
		} 
		#endregion // OldSpan

		#region NewSpan

		/// <summary>
		/// Gets the span of content after the change
		/// </summary>
		public DocumentSpan NewSpan
		{
			get
			{
				return _newSpan;
			}
		} 
		#endregion // NewSpan

		#region LengthDelta

		/// <summary>
		/// Gets the change in length of the document represented by this change
		/// </summary>
		public int LengthDelta
		{
			get
			{
				return _newSpan.Length - _oldSpan.Length;
			}
		} 
		#endregion // LengthDelta

		#region OldLength

		/// <summary>
		/// Gets the length of the document before the change
		/// </summary>
		public int OldLength
		{
			get
			{
				return _oldDocumentLength;
			}
		} 
		#endregion // OldLength

		#region NewLength
		/// <summary>
		/// Gets the length of the document after the change
		/// </summary>
		public int NewLength
		{
			get
			{
				return _oldDocumentLength + this.LengthDelta;
			}
		}
		#endregion // NewLength

		#endregion // Public Methods

		#region Internal Methods

		#region NextChange

		internal DocumentOffsetChange NextChange
		{
			get
			{
				return _nextChange;
			}
		}

		#endregion // NextChange

		#endregion // Internal Methods

	}
}
