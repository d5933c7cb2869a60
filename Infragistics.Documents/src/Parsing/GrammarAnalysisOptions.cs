namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// Represents options that can be passed compiling grammars.
    /// </summary>
    public class GrammarAnalysisOptions
    {
        /// <summary>
        /// Used by the constructor as the initial production-count threshold above which a
        /// nonterminal symbol is reported as complex.
        /// </summary>
        const int DefaultComplexNonTerminalSymbolProductionLimit = 100;

        /// <summary>
        /// Initializes instances of the <see cref="GrammarAnalysisOptions"/> class.
        /// </summary>
        public GrammarAnalysisOptions()
        {
            // Every analysis starts switched on, so a caller must opt out of each check
            // explicitly.
            this.AnalyzeForAmbiguity = true;
            this.AnalyzeForComplexNonTerminalSymbol = true;
            this.AnalyzeForSymbolCannotBeParsed = true;
            this.AnalyzeForUnnecessarySyntaxRule = true;
            this.ComplexNonTerminalSymbolProductionLimit = DefaultComplexNonTerminalSymbolProductionLimit;
        }

        /// <summary>
        /// Gets or sets a property indicating whether to analyze the grammar for ambiguities.
        /// </summary>
        public bool AnalyzeForAmbiguity { get; set; }

        /// <summary>
        /// Gets or sets a property indicating whether to analyze the grammar for complex nonterminal symbols.
        /// </summary>
        public bool AnalyzeForComplexNonTerminalSymbol { get; set; }

        /// <summary>
        /// Gets or sets a property indicating whether to analyze the grammar for symbols which cannot be
        /// parsed.
        /// </summary>
        public bool AnalyzeForSymbolCannotBeParsed { get; set; }

        /// <summary>
        /// Gets or sets a property indicating whether to analyze the grammar for syntax rules which might be
        /// unnecessary.
        /// </summary>
        public bool AnalyzeForUnnecessarySyntaxRule { get; set; }

        /// <summary>
        /// Gets or sets a property specifying the value for which to warn about complex symbols.
        /// </summary>
        public int ComplexNonTerminalSymbolProductionLimit { get; set; }
        
        /// <summary>
        /// Shared default instance with every check enabled; it is mutable, so changing its
        /// properties affects every user of it.
        /// </summary>
        internal static readonly GrammarAnalysisOptions Instance = new GrammarAnalysisOptions();
    }
}
