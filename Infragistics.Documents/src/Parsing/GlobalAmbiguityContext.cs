namespace Infragistics.Documents.Parsing
{
    #region Using Directives

    using System;

    #endregion // Using Directives

    /// <summary>
    /// Represents the state that is used when performing global ambiguity detection and resolution.
    /// </summary>
    public class GlobalAmbiguityContext
    {
        #region Member Variables

        private readonly bool _isErrorHandling;
        private SyntaxNode _preferredSubTreeRoot;
        private readonly SyntaxNode _subTreeRoot1;
        private readonly SyntaxNode _subTreeRoot2;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Both roots are fixed at construction; only the preferred root can change afterward.
        /// </summary>
        internal GlobalAmbiguityContext(SyntaxNode subTreeRoot1, SyntaxNode subTreeRoot2, bool isErrorHandling)
        {
            _isErrorHandling = isErrorHandling;
            _subTreeRoot1 = subTreeRoot1;
            _subTreeRoot2 = subTreeRoot2;
        }

        #endregion // Constructor

        #region Public Properties

        /// <summary>
        /// Returns true if <see cref="PreferredSubTreeRoot"/> is set as a result of syntax error
        /// handling; otherwise returns false.
        /// </summary>
        public bool IsErrorHandling
        {
            get { return _isErrorHandling; }
        }

        /// <summary>
        /// Gets or sets the preferred sub-tree. When the GlobalAmbiguityHandler that we are
        /// executing inside of returns, the value that is assigned if any will indicate the
        /// sub-tree that should be kept. The other sub-tree root will be removed.
        /// </summary>
        public SyntaxNode PreferredSubTreeRoot 
        {
            get
            {
                return _preferredSubTreeRoot;
            }
            set 
            {
                // Assigning the current value again does nothing and skips validation.
                if (_preferredSubTreeRoot == value)
                {
                    return;
                }

                // Only null or one of the two competing roots is accepted; null clears any earlier
                // choice.
                if (value != null && value != _subTreeRoot1 && value != _subTreeRoot2)
                {
                    throw new ArgumentException(Utilities.GetString("LE_ArgumentException_InvalidPreferredSubTreeRoot"));
                }

                _preferredSubTreeRoot = value;
            }
        }

        /// <summary>
        /// Returns the first sub-tree root that is involved in the ambiguity.
        /// </summary>
        public SyntaxNode SubTreeRoot1
        {
            get { return _subTreeRoot1; }
        }

        /// <summary>
        /// Returns the second sub-tree root that is involved in the ambiguity.
        /// </summary>
        public SyntaxNode SubTreeRoot2
        {
            get { return _subTreeRoot2; }
        }
        
        #endregion // Public Properties
    }
}
