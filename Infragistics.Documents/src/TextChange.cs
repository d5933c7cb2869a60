namespace Infragistics.Documents
{
	/// <summary>
    /// Represents a change applied to text within a <see cref="TextDocument"/>.
	/// </summary>
	public class TextChange
	{
		#region Member Variables

        private Infragistics.Documents.Parsing.ITextChange _change;
		private int _lineCountDelta;
        private int _oldLength;

		#endregion // Member Variables

		#region Constructor

		internal TextChange( Infragistics.Documents.Parsing.TokenLineBufferInternal newBuffer, Infragistics.Documents.Parsing.TokenLineBufferInternal currentBuffer, Infragistics.Documents.Parsing.ITextChange change )
		{
			_change = change;
			// Line delta is the new buffer's line count minus the current buffer's; with no
			// current buffer it is the full new count and the old length stays 0.
			_lineCountDelta = newBuffer.LineCount;
			if ( currentBuffer != null )
			{
				_lineCountDelta -= currentBuffer.LineCount;
				_oldLength = currentBuffer.Length;
			}
		}

        /// <summary>
        /// The caller supplies the old document length and the line delta directly.
        /// </summary>
        internal TextChange(Infragistics.Documents.Parsing.ITextChange change, int oldLength, int lineCountDelta = 0)
		{
            _change = change;
            _lineCountDelta = lineCountDelta;
            _oldLength = oldLength;
		}

		#endregion // Constructor

		#region Properties

		#region Internal Properties

		#region IsTrackingNeutral

		internal bool IsTrackingNeutral
		{
            get { return _change.IsTrackingNeutral; }
		}

		#endregion // IsTrackingNeutral

		#endregion // Internal Properties

		#region Public Properties

		#region LengthDelta

		/// <summary>
		/// Gets the text length change as a result of the <see cref="TextChange"/>.
		/// </summary>
		public int LengthDelta
		{
            // Positive for net insertions; for example, replacing 2 characters with 5 gives 3.
            get { return _change.NewText.Length - _change.OldText.Length; }
        }

        #endregion // LengthDelta

        #region LineCountDelta

        /// <summary>
        /// Gets the change in the count of lines in the <see cref="TextChange"/>.
        /// </summary>
        /// <remarks>
        /// <para class="body">A change that returns a value other than 0 means that the line count changed. This occurs only if the <see cref="TextChange"/> inserted or removed a line termination character sequence.</para>
        /// </remarks>
        public int LineCountDelta
        {
            get { return _lineCountDelta; }
        }

        #endregion // LineCountDelta

        #region NewLength

        /// <summary>
        /// Gets the length of the snapshot after the text change is applied.
        /// </summary>
        public int NewLength
		{
			// Derived from the old length, so it is only as accurate as the old length passed in;
			// for example, an old length of 100 with a delta of 3 gives 103.
			get { return _oldLength + this.LengthDelta; }
		}

		#endregion // NewLength

		#region NewText

		/// <summary>
		/// Gets the new text for the document.
		/// </summary>
		public string NewText
		{
			get { return _change.NewText; }
		}

		#endregion // NewText

        #region NewSpan

        /// <summary>
        /// Gets a value describing the offset and length of its <see cref="NewText"/>.
        /// </summary>
        public Infragistics.Documents.Parsing.TextSpan NewSpan
        {
            // The old and new spans share the edit offset and differ only in length.
            get { return new Infragistics.Documents.Parsing.TextSpan(_change.Offset, (int)_change.NewText.Length); }
		}

		#endregion // NewSpan

		#region OldLength

		/// <summary>
		/// Gets the length of the old snapshot before the text change is applied.
		/// </summary>
		public int OldLength
		{
            get { return _oldLength; }
		}

		#endregion // OldLength

		#region OldText

		/// <summary>
		/// Gets the old text for the document.
		/// </summary>
		public string OldText
		{
            get { return _change.OldText; }
		}

		#endregion // OldText

        #region OldSpan

        /// <summary>
        /// Gets a value describing the offset and length of its <see cref="OldText"/>.
        /// </summary>
        public Infragistics.Documents.Parsing.TextSpan OldSpan
        {
            get { return new Infragistics.Documents.Parsing.TextSpan(_change.Offset, (int)_change.OldText.Length); }
		}

		#endregion // OldSpan

		#endregion // Public Properties

		#endregion // Properties

        #region Base class overrides

        #region ToString

        /// <summary>
		/// Returns a string representation of the object.
		/// </summary>
		/// <returns>A string representation of the object.</returns>
		public override string ToString()
		{
			return base.ToString();
		}

		#endregion // ToString

		#endregion // Base class overrides
	}
}
