using System;
using System.Linq;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// Represents the result of the LR analysis of a grammar.
    /// </summary>
    public class GrammarAnalysisResult
    {
        /// <summary>
        /// The warning collection is stored as given, so its contents are whatever the analysis
        /// produced and the result never adds to them.
        /// </summary>
        internal GrammarAnalysisResult(Grammar grammar, GrammarWarningCollection warnings)
        {
            this.Grammar = grammar;
            this.Warnings = warnings;
        }

        /// <summary>
        /// Gets a textual representation of this instance.
        /// </summary>
        /// <returns>String that represents this object.</returns>
        public override string ToString()
        {
            // Reports only the count, for example "3 warning(s)", not the messages themselves.
            return string.Format("{0} warning(s)", this.Warnings.Count);
        }

        /// <summary>
        /// Gets the LR parsing grammar used in the analysis.
        /// </summary>
        public Grammar Grammar { get; private set; }

        /// <summary>
        /// Gets warnings that were emitted during the grammar analysis.
        /// </summary>
        public GrammarWarningCollection Warnings { get; private set; }
    }
}
