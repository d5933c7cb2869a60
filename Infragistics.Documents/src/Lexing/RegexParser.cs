#region Using directives

using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Parsing;
using IEnumerable = System.Collections.IEnumerable;
using IEnumerator = System.Collections.IEnumerator;

#endregion

namespace Infragistics.Documents.Lexing
{
    #region RegexParser

    /// <summary>
    /// A utility class to create <see cref="RegexSyntaxTree"/> objects given strings. 
    /// </summary>
    internal static class RegexParser
    {
        #region Methods

        #region Public

        #region ParseLiteral

        /// <summary>
        /// Create an RegexSyntaxTree that matches the literal string
        /// equivalent
        /// </summary>
        /// <param name="token">A TerminalSymbol that should be returned when the
        /// regex tree is matched</param>
        /// <param name="pattern">The literal string to create the tree from.</param>
        /// <param name="ignoreCase"> an indication to control the case sensitivity of the resulting tree</param>
        /// <param name="errors">When the method returns, contains the error messages associated
        /// with any errors that occurred while parsing pattern.</param>
        /// <returns>The RegexSyntaxTree that will match the literal; or null if 
        /// an error occurred while parsing the pattern.</returns>
        public static RegexSyntaxTree ParseLiteral(TerminalSymbol token, string pattern, bool ignoreCase, out IEnumerable<string> errors)
        {
            #region Handle unexpected pattern input

            // The lexer cannot match an empty string. A null pattern throws here instead of
            // producing error messages.
            if ( pattern.Length == 0 )
            {
                // This asserts only in debug builds. The localized error is still returned so
                // release callers get a message.
                Utilities.DebugFail("Empty strings cannot be matched by the lexer.");
                errors = new[] { Utilities.GetString("RegexLanguage_ErrorMessage_CannotBeEmptyString") };
                return null;
            }

            #endregion  // Handle unexpected pattern input

            // The tree is built from the last character backwards, so concatenations nest to the
            // right: "abc" becomes Concat(a, Concat(b, c)). A one-character pattern skips the loop
            // and the root is the single character node.
            RegexNode root = CreateLiteralNode(pattern[pattern.Length - 1], ignoreCase);
            for ( int i = pattern.Length - 2; i >= 0; i-- )
            {
                root = new RegexConcatenationNode(CreateLiteralNode(pattern[i], ignoreCase), root);
            }

            errors = Enumerable.Empty<string>();

            return new RegexSyntaxTree(RegexSyntaxTreeGenerator.CreateFinalRootNode(root, token));
        }
        #endregion  // ParseLiteral

        #region ParseRegex

        /// <summary>
        /// Create a RegexSyntaxTree given a Regex string.
        /// </summary>
        /// <param name="token">A TerminalSymbol that should be returned when the
        /// regex tree is matched</param>
        /// <param name="pattern">The pattern to parse.</param>
        /// <param name="errors">When the method returns, contains the error messages
        /// found while parsing pattern. If the method does not return
        /// null, this parameter will be the empty enumerable.</param>
        /// <returns>A RegexSyntaxTree instance if parsing was successful; otherwise
        /// null.</returns>
        public static RegexSyntaxTree ParseRegex(TerminalSymbol token, string pattern, out IEnumerable<string> errors)
        {
            // Set first so that every successful return leaves errors as the empty enumerable, as
            // documented.
            errors = Enumerable.Empty<string>();

            // The pattern is parsed as a text document using the regex grammar, and its syntax
            // tree is then converted.
            TextDocument doc = new TextDocument { Language = RegexLanguage.Instance };
            doc.InitializeText(pattern);

            doc.Parse();

            SyntaxTree syntaxTree = doc.SyntaxTree;
            if (null == syntaxTree)
            {
                // If the parse produced no tree, there are no diagnostics to report, so the
                // generic message is used.
                errors = GetDefaultErrorForPattern(pattern);
                return null;
            }

            if (syntaxTree.RootNode.ContainsDiagnostics)
            {
                // Select is lazy, so each diagnostic is converted to text only when the caller
                // enumerates the errors.
                errors = syntaxTree.RootNode.GetDiagnostics().Select(diagnostic => diagnostic.ToString());
                return null;
            }

            RegexSyntaxTreeGenerator regexTreeGenerator = new RegexSyntaxTreeGenerator(token);
            RegexSyntaxTree abstractTree = regexTreeGenerator.GenerateAbstractTree(syntaxTree);
            if (null == abstractTree)
            {
                // Messages from the generator take priority. The generic message is used only when
                // the generator supplies none (null).
                errors = regexTreeGenerator.ErrorMessages ?? GetDefaultErrorForPattern(pattern);
            }

            return abstractTree;
        }
        #endregion  // ParseRegex

        #endregion  // Public

        #region Private Methods

        /// <summary>
        /// Creates a RegexNode for the given character
        /// </summary>
        /// <param name="c">character</param>
        /// <param name="ignoreCase">specifies if the node should be case sensitive or not</param>
        /// <returns>a regex node representing the character</returns>
        private static RegexNode CreateLiteralNode(char c, bool ignoreCase)
        {
            return new RegexCharacterNode(c, ignoreCase);
        }

        /// <summary>
        /// Gets a simple message indicating an error with the given regular expression.
        /// </summary>
        /// <param name="pattern">regular expression that is invalid.</param>
        private static IEnumerable<string> GetDefaultErrorForPattern(string pattern)
        {
            return new[] { Utilities.GetString("RegexLanguage_ErrorMessage_DefaultMessage", pattern) };
        }

        #endregion  // Private Methods

        #endregion  // Methods
    }
    #endregion  // RegexParser
}
