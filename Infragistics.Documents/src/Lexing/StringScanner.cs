/*
 * Scans a fixed in-memory string one character at a time, treating the whole string as new content
 * that starts at position 0.
 */
using System;
using System.Collections.Generic;
using Infragistics.Utilities;

namespace Infragistics.Documents.Lexing
{
    internal class StringScanner : IScanner<char>
    {
        #region Fields

        /// <summary>
        /// Starts at -1 so the first MoveNext lands on index 0; Reset returns here.
        /// </summary>
        private int _currentIndex = -1;
        private readonly string _input;
        private readonly int _inputLength;

        #endregion // Fields

        #region Constructor

        public StringScanner(string input)
        {
            this._input = input;
            // A null input fails here with a NullReferenceException.
            this._inputLength = this._input.Length;
        }

        #endregion // Constructor

        #region Public Methods

        public string GetAllText()
        {
            return this._input;
        }
        #endregion // Public Methods

        #region Public Properties

        public bool HasCurrent
        {
            get
            {
                // Also true at -1, before the first MoveNext, so it does not by itself mean
                // Current is readable.
                return this._currentIndex < this._input.Length;
            }
        }

        public int Length
        {
            get
            {
                return this._input.Length;
            }
        }

        public int NewContentLength
        {
            get
            {
                return this._input.Length;
            }
        }

        public int NewContentStartPosition
        {
            get
            {
                return 0;
            }
        }

        public int Position
        {
            get
            {
                return this._currentIndex;
            }
        }

        public int StartPosition
        {
            get { return 0; }
        }

        #endregion // Public Properties

        #region Public Methods
        /// <summary>
        /// No bounds check: a position outside the string makes Current throw, while MoveNext
        /// continues from position + 1.
        /// </summary>
        public void MoveTo(int position)
        {
            this._currentIndex = position;
        }
        #endregion // Public Methods

        #region IEnumerator<char> Members

        public char Current
        {
            get { return this._input[this._currentIndex]; }
        }

        #endregion

        #region IEnumerator Members

        object System.Collections.IEnumerator.Current
        {
            get { return this.Current; }
        }

        public bool MoveNext()
        {
            // Advances even past the end, so the index keeps growing on further calls while each
            // returns false.
            return ++this._currentIndex < this._inputLength;
        }

        public void Reset()
        {
            this._currentIndex = -1;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Holds no resources, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
