namespace Infragistics.Documents.Parsing
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    #endregion // Using Directives

    /// <summary>
    /// Represents the result of a parsing an EBNF grammar using a top-down parser.
    /// </summary>
    public class EbnfLoadResult
    {
        #region Member Variables

        private ReadOnlyCollection<EbnfLoadError>   _errors;
        private Grammar                             _grammar;

        #endregion // Member Variables

        #region Constructor

        internal EbnfLoadResult(IEnumerable<EbnfLoadError> errors, Grammar grammar)
        {
            // The errors are copied into a private list so later changes to the caller's sequence
            // cannot alter this result; a null sequence yields an empty collection.
            List<EbnfLoadError> tmp = new List<EbnfLoadError>();
            if (errors != null)
            {
                tmp.AddRange(errors);
            }
            _errors = tmp.AsReadOnly();

            // The grammar is kept only when there are no errors, so a grammar passed alongside
            // errors is dropped and Grammar stays null.
            if (_errors.Count == 0)
            {
                _grammar = grammar;
            }
        }

        #endregion // Constructor

        #region Public Properties

        /// <summary>
        /// Returns a collection of errors that defines the problems found during parsing.
        /// </summary>
        public ReadOnlyCollection<EbnfLoadError> Errors
        {
            get { return _errors; }
        }

        /// <summary>
        /// Returns the grammar defined by the EBNF input or null if errors were encountered.
        /// </summary>
        public Grammar Grammar
        {
            get { return _grammar; }
        }

        /// <summary>
        /// Returns true if the EBNF grammar was parsed successfully (and no errors were
        /// encountered).
        /// </summary>
        public bool Success
        {
            // Success depends on the stored grammar, not the error count, so a result with no
            // errors but a null grammar still reports failure.
            get { return _grammar != null; }
        }

        /// <summary>
        /// Returns a textual representation of the result of parsing.
        /// </summary>
        public override string ToString()
        {
            // The failure message includes the number of errors.
            if (_grammar == null)
            {
                return Utilities.GetString("EbnfParseResult_Failure", _errors.Count);
            }

            return Utilities.GetString("EbnfParseResult_Success");
        }

        #endregion // Public Properties
    }
}
