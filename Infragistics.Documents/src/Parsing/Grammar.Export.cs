/*
 * Converts a Grammar into EBNF text. Grammar-level and symbol-level settings are embedded as XML
 * inside special sequences delimited by '?'. GenerateEbnf first writes a Grammar element holding
 * the terminal symbol declarations, nested by lexer state, and then writes each non-terminal
 * symbol as its name, the assignment operator and its rule. EbnfFileWriter escapes XML characters
 * while its in-XML flag is set; WriteSpecialSequence turns that flag on, and the raw-write helpers
 * turn it off briefly for tags. RuleWriter sends rule text to the same writer, using operators
 * chosen by EbnfSerializationSettings, and EbnfLoadError builds a load error's description once,
 * when it is constructed.
 */
namespace Infragistics.Documents.Parsing
{


using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Provides a mechanism for exporting <see cref="Grammar"/> objects to an external format.
/// </summary>
internal class EbnfExportHelper
{
    #region Private Members

    /// <summary>
    /// EBNF punctuation shared by the exporter; AssignmentOperator and EndOfStatementDefault are
    /// also quoted in EbnfLoadError descriptions.
    /// </summary>
    public const string AlternationOperatorDefault = "|";
    public const string AlternationOperatorAlternate1 = "!";
    public const string AlternationOperatorAlternate2 = "/";
    public const string AssignmentOperator = "=";
    public const string CommentBlockOpening = "(*";
    public const string CommentBlockClosing = "*)";
    public const string ConcatenationOperator = ",";
    public const string DoubleQuote = "\"";
    public const string EndOfStatementDefault = ";";
    public const string EndOfStatementAlternate = ".";
    public const string GroupingBlockOpening = "(";
    public const string GroupingBlockClosing = ")";
    public const string SyntacticExceptionOperator = "-";
    public const string OptionalBlockOpeningDefault = "[";
    public const string OptionalBlockClosingDefault = "]";
    public const string RepetitionBlockOpeningDefault = "{";
    public const string RepetitionBlockClosingDefault = "}";
    /// <summary>
    /// The alternate brackets carry a space on their inner side, so optional content x is written
    /// as "(/ x /)" rather than "[x]".
    /// </summary>
    public const string OptionalBlockOpeningAlternate = "(/ ";
    public const string OptionalBlockClosingAlternate = " /)";
    public const string RepetitionBlockOpeningAlternate = "(: ";
    public const string RepetitionBlockClosingAlternate = " :)";
    public const string SingleQuote = "'";
    /// <summary>
    /// Written once before and once after every special sequence by WriteSpecialSequence.
    /// </summary>
    public const char SpecialSequenceSymbol = '?';
    public const string SyntacticFactorOperator = "*";
    /// <summary>
    /// Used by WriteComment in place of the EBNF comment delimiters whenever a comment is written
    /// inside an XML special sequence.
    /// </summary>
    public const string XmlCommentBlockOpening = "<!--";
    public const string XmlCommentBlockClosing = "-->";

    /// <summary>
    /// Element name of the grammar properties block that WriteGrammarProperties emits.
    /// </summary>
    private const string XmlTagNameGrammar = "Grammar";
    private const string XmlTagNameLexerStates = "LexerStates";
    private const string XmlTagNameTerminalSymbols = "TerminalSymbols";

    // Symbol: "<{0}>{1}</{0}>";
    private const string XmlTagValueFormat = @"<{0}>{1}</{0}>";

    // Symbol: "<{0}>";
    private const string XmlTagOpenFormat = @"<{0}>";

    // Symbol: "</{0}>";
    private const string XmlTagCloseFormat = @"</{0}>";

    /// <summary>
    /// Pads comment text inside its delimiters and separates inline element content from its
    /// opening tag.
    /// </summary>
    private const char SpaceCharacter = ' ';
    private const char TabCharacter = '\t';

    /// <summary>
    /// Record what has already been fully declared during the export; a false result from
    /// HashSet.Add turns a later occurrence into a reference, and a lexer state is nested into the
    /// output only once.
    /// </summary>
    private readonly HashSet<LexerState> _exportedLexerStates = new HashSet<LexerState>();
    private readonly HashSet<TerminalSymbol> _exportedTerminalSymbol = new HashSet<TerminalSymbol>();
    private readonly Grammar _grammar;
    /// <summary>
    /// Ensures the built-in-symbol comment appears at most once, just before the first built-in
    /// terminal symbol that is written.
    /// </summary>
    private bool _hasWrittenBuiltInSymbolComment;
    private readonly RuleWriter _ruleWriter;
    private readonly EbnfSerializationSettings _settings;
    private readonly EbnfFileWriter _writer;

    #endregion Private Members

    #region Constructor

    public EbnfExportHelper(Grammar grammar, EbnfSerializationSettings settings)
    {
        _grammar = grammar;
        // A null settings argument falls back to the default syntax, so the operator properties
        // can read _settings without a null check.
        _settings = settings ?? new EbnfSerializationSettings(useAlternateSyntax: false);
        _writer = new EbnfFileWriter();
        // The rule writer shares this writer, so rule text lands in the same output at the current
        // indentation.
        _ruleWriter = new RuleWriter(this, _writer);
    }

    #endregion // Constructor

    #region Methods

    #region Public Methods

    /// <summary>
    /// The grammar properties block is written before the non-terminal declarations, and the
    /// accumulated text is returned only after both passes.
    /// </summary>
    public string GenerateEbnf()
    {
        this.WriteGrammarProperties(_grammar);

        this.WriteNonTerminalSymbolDeclarations(_grammar);

        return _writer.GetText();
    }

    #endregion // Public Methods

    #region Private Methods

    /// <summary>
    /// Only values that differ from their defaults become attributes. For example, a grammar with a
    /// name, a start symbol and otherwise default settings yields only Name and StartSymbol. When
    /// there are no attributes and no custom terminal symbols, nothing at all is written.
    /// </summary>
    private void WriteGrammarProperties(Grammar grammar)
    {
        // Pairs of attribute name and value; their insertion order becomes the attribute order in
        // the emitted tag.
        List<Tuple<string, string>> attributes = new List<Tuple<string, string>>();

        if (!string.IsNullOrEmpty(grammar.Name))
        {
            attributes.Add(Tuple.Create<string, string>("Name", grammar.Name));
        }

        // Only false is exported, so a missing attribute means parsing is supported.
        if (!grammar.SupportsParsing)
        {
            attributes.Add(Tuple.Create<string, string>("SupportsParsing", "false"));
        }

        // The start symbol is referenced by name, not declared here.
        if (grammar.StartSymbol != null)
        {
            attributes.Add(Tuple.Create<string, string>("StartSymbol", grammar.StartSymbol.Name));
        }

        // Non-Default Properties

        string newLineSymbolName = grammar.NewLineSymbolName;
        // Each default name is compared against its literal, and only a different name is
        // exported.
        if (newLineSymbolName != "NewLineToken")
        {
            attributes.Add(Tuple.Create<string, string>("NewLineSymbolName", newLineSymbolName));
        }

        string endOfStreamSymbolName = grammar.EndOfStreamSymbolName;
        if (endOfStreamSymbolName != "EndOfStreamToken")
        {
            attributes.Add(Tuple.Create<string, string>("EndOfStreamSymbolName", endOfStreamSymbolName));
        }

        SyntaxTreePruningMode syntaxTreePruningMode = grammar.SyntaxTreePruningMode;
        // The enum is written by its member name through ToString.
        if (syntaxTreePruningMode != SyntaxTreePruningMode.BasedOnChildrenAndName)
        {
            attributes.Add(Tuple.Create<string, string>("SyntaxTreePruningMode", syntaxTreePruningMode.ToString()));
        }

        string whitespacePattern = grammar.WhitespacePattern;
        // The literal is the regex for one or more spaces or tabs; any other pattern is exported
        // as is and escaped by the writer.
        if (whitespacePattern != "[ \\t]+")
        {
            attributes.Add(Tuple.Create<string, string>("WhitespacePattern", whitespacePattern));
        }

        string whitespaceSymbolName = grammar.WhitespaceSymbolName;
        if (whitespaceSymbolName != "WhitespaceToken")
        {
            attributes.Add(Tuple.Create<string, string>("WhitespaceSymbolName", whitespaceSymbolName));
        }

        string unrecognizedSymbolName = grammar.UnrecognizedSymbolName;
        if (unrecognizedSymbolName != "UnrecognizedToken")
        {
            attributes.Add(Tuple.Create<string, string>("UnrecognizedSymbolName", unrecognizedSymbolName));
        }

        // Nested Elements

        if (attributes.Count == 0 && (_grammar.CustomTerminalSymbolCount == 0))
        {
            // No attributes or elements to write
            return;
        }

        // Escaping is on inside the special sequence, and the default lexer state's terminal
        // symbols are nested in the Grammar element, recursing into any lexer states those symbols
        // enter.
        _writer.WriteSpecialSequence(() =>
        {
            _writer.WriteXmlElementWithAttributes(XmlTagNameGrammar, attributes.ToArray(), () =>
            {
                WriteTerminalSymbolDeclarations(grammar.LexerStates.DefaultLexerState);
            }, contentOnNewLine: true);
        });

        // Two line breaks separate the properties block from the non-terminal declarations that
        // follow.
        _writer.WriteLine(null);
        _writer.WriteLine(null);
    }

    /// <summary>
    /// With no non-terminal symbols nothing is written, not even the header comment; otherwise each
    /// symbol is declared in collection order.
    /// </summary>
    private void WriteNonTerminalSymbolDeclarations(Grammar grammar)
    {
        if (grammar.NonTerminalSymbols.Count == 0)
            return;

        _writer.WriteComment("NonTerminalSymbol declarations");
        _writer.WriteLine(null);

        foreach (var nts in grammar.NonTerminalSymbols)
            this.WriteNonTerminalSymbolDeclaration(nts);
    }

    /// <summary>
    /// An options special sequence is written only when the symbol has non-default options, with
    /// one "true" attribute per set flag. For example, a symbol Expr with only PreventPruning set
    /// gives ?&lt;NonTerminalSymbolOptions PreventPruning="true"/&gt; ? on one line, and then "Expr
    /// =" on the next.
    /// </summary>
    private void WriteNonTerminalSymbolDeclaration(NonTerminalSymbol nts)
    {
        // <Optional-NonTerminalSymbol-Options>
        if (nts.HasNonDefaultOptions)
        {
            _writer.WriteSpecialSequence(() =>
            {
                List<Tuple<string, string>> attributes = new List<Tuple<string, string>>();

                if (nts.HasPriority)
                    attributes.Add(Tuple.Create<string, string>("HasPriority", "true"));

                if (nts.IsError)
                    attributes.Add(Tuple.Create<string, string>("IsError", "true"));

                if (nts.PreventBacktracking)
                    attributes.Add(Tuple.Create<string, string>("PreventBacktracking", "true"));

                if (nts.PreventPruning)
                    attributes.Add(Tuple.Create<string, string>("PreventPruning", "true"));

                if (nts.IsStartOfErrorRecoveryPair)
                    attributes.Add(Tuple.Create<string, string>("IsStartOfErrorRecoveryPair", "true"));

                if (nts.SuppressAmbiguityWarnings)
                    attributes.Add(Tuple.Create<string, string>("SuppressAmbiguityWarnings", "true"));

                if (nts.HasErrorRecoverySuppressions)
                {
                    // Suppressed symbol names are joined with commas, so symbols A and B become
                    // "A,B", and the joined value is then escaped like any other attribute value.
                    attributes.Add(Tuple.Create<string, string>(
                        "SuppressErrorRecoveryForSymbols",
                        string.Join(",", nts.GetErrorRecoverySuppressions().Select(s => s.Name))));
                }

                _writer.WriteXmlElementWithAttributes("NonTerminalSymbolOptions", attributes.ToArray());
            });
            _writer.WriteLine(null);
        }

        // <NonTerminalSymbolName> = <Rule ...>
        _writer.WriteFormat("{0} {1}", nts.Name, AssignmentOperator);
        _writer.WriteLine(null);

        // The rule body goes on the following lines one indentation level deeper; Unindent runs
        // only after the end-of-statement token so that the token stays at the body's level.
        _writer.Indent();
        // The rule tree is handed to RuleWriter through Accept, and it writes the operators chosen
        // by the current settings.
        nts.Rule.Accept(_ruleWriter);
        // Ends the declaration with ";", or with "." when the alternate syntax is on.
        _writer.WriteLine(EndOfStatement);
        _writer.Unindent();
    }

    /// <summary>
    /// Built-in symbols are always written as references, and any other symbol is fully declared on
    /// its first occurrence and referenced afterwards. A declared symbol that enters a lexer state
    /// not yet exported gets that state nested inside its element. For example, if symbol Q is
    /// first to enter state S, S's symbols are written inside Q's element, and a later symbol
    /// entering S gets LexerStateToEnter="S" instead.
    /// </summary>
    private void WriteTerminalSymbolDeclaration(LexerState lexerState, TerminalSymbol terminalSymbol, bool isExitSymbol)
    {
        // If it's a built-in symbol, only write a reference to it.
        if (terminalSymbol.IsBuiltIn && !_hasWrittenBuiltInSymbolComment)
        {
            // The flag is set before the comment is written, so the comment cannot be repeated by
            // later built-in symbols.
            _hasWrittenBuiltInSymbolComment = true;

            _writer.WriteComment("Include references to built in symbols needed in each lexer state");
            _writer.WriteLine(null);
        }

        // If the symbol was previously written out, write a reference instead.
        bool isDeclaration = !terminalSymbol.IsBuiltIn && _exportedTerminalSymbol.Add(terminalSymbol);

        LexerState enteredState = null;
        if (isDeclaration)
            enteredState = terminalSymbol.GetLexerStateToEnter(lexerState);

        // The state is added here, before the recursion further down, so a cycle of lexer states
        // ends with an attribute reference instead of endless nesting.
        bool shouldWriteState = enteredState != null && _exportedLexerStates.Add(enteredState);

        List<Tuple<string, string>> attributes = new List<Tuple<string, string>>();

        attributes.Add(Tuple.Create<string, string>("Name", terminalSymbol.Name));

        if (isDeclaration)
        {
            // Value is always part of a declaration, unlike the optional attributes below, which
            // appear only when they differ from their defaults.
            attributes.Add(Tuple.Create<string, string>("Value", terminalSymbol.Value));

            TerminalSymbolComparison comparison = terminalSymbol.Comparison;
            // Exact is the default comparison and is therefore omitted.
            if (comparison != TerminalSymbolComparison.Exact)
            {
                attributes.Add(Tuple.Create<string, string>("Comparison", comparison.ToString()));
            }

            string lookaheadPattern = terminalSymbol.LookaheadPattern;
            if (!string.IsNullOrEmpty(lookaheadPattern))
            {
                attributes.Add(Tuple.Create<string, string>("LookaheadPattern", lookaheadPattern));
            }

            if (terminalSymbol.LanguageElement != LanguageElement.Unspecified)
            {
                attributes.Add(Tuple.Create<string, string>("LanguageElementName", terminalSymbol.LanguageElementName));
            }

            // A null IsSignificant means unset and is omitted, while either set value is written
            // out explicitly in lowercase.
            if (terminalSymbol.IsSignificant != null)
                attributes.Add(Tuple.Create<string, string>("IsSignificant", terminalSymbol.IsSignificant.Value ? "true" : "false"));

            if (terminalSymbol.IsStartOfErrorRecoveryPair)
            {
                attributes.Add(Tuple.Create<string, string>("IsStartOfErrorRecoveryPair", "true"));
            }

            // The entered state is already nested elsewhere, so it is only named here.
            if (enteredState != null && !shouldWriteState)
            {
                attributes.Add(Tuple.Create<string, string>("LexerStateToEnter", enteredState.Name));
            }
        }

        // The exit flag comes from the containing state's collection, so it is written on
        // references as well as on declarations.
        if (isExitSymbol)
        {
            attributes.Add(Tuple.Create<string, string>("IsExitSymbol", "true"));
        }

        string elementName = isDeclaration ? "TerminalSymbol" : "TerminalSymbolReference";
        // The nested form opens the symbol element, writes the LexerState element with that
        // state's own symbols inside it, and then closes both elements.
        if (shouldWriteState)
        {
            _writer.WriteXmlElementWithAttributes(elementName, attributes.ToArray(), () =>
            {
                _writer.WriteXmlElementWithAttributes("LexerState", new Tuple<string, string>[] { Tuple.Create<string, string>("Name", enteredState.Name) }, () =>
                {
                    WriteTerminalSymbolDeclarations(enteredState);
                }, contentOnNewLine: true);
            }, contentOnNewLine: true);
        }
        else
        {
            // The self-closing form, followed by a line break so that each symbol sits on its own
            // line.
            _writer.WriteXmlElementWithAttributes(elementName, attributes.ToArray());
            _writer.WriteLine(null);
        }
    }

    /// <summary>
    /// Writes a lexer state's symbols in collection order, asking the state's collection whether
    /// each one is an exit symbol. Together with WriteTerminalSymbolDeclaration it walks the graph
    /// of lexer states depth-first.
    /// </summary>
    private void WriteTerminalSymbolDeclarations(LexerState lexerState)
    {
        LexerStateTerminalSymbolCollection symbols = lexerState.Symbols;
        foreach (var terminalSymbol in symbols)
        {
            this.WriteTerminalSymbolDeclaration(lexerState, terminalSymbol, symbols.IsExitSymbol(terminalSymbol));
        }
    }

    #endregion // Private Methods

    #endregion

    #region Private Types

    /// <summary>
    /// Writer that escapes XML special characters while _isInXMLElement is set. This lets values
    /// inside special sequences be written through the ordinary Write calls, while tags go through
    /// the raw helpers that clear the flag.
    /// </summary>
    private class EbnfFileWriter : GeneratedFileWriter
    {
        #region Constants

        /// <summary>
        /// Entity forms for the five XML special characters.
        /// </summary>
        private const string XML_DOUBLE_QUOTE = @"&quot;";
        private const string XML_SINGLE_QUOTE = @"&apos;";
        private const string XML_LESS_THAN = @"&lt;";
        private const string XML_GREATER_THAN = @"&gt;";
        private const string XML_AMPERSAND = @"&amp;";

        /// <summary>
        /// Numeric character references for tab, line feed and carriage return, which keep these
        /// characters intact in attribute values, where XML attribute normalization would otherwise
        /// turn them into spaces.
        /// </summary>
        private const string XML_TAB = @"&#x9;";
        private const string XML_LF = @"&#xA;";
        private const string XML_CR = @"&#xD;";

        #endregion // Constants

        private enum XmlTagType
        {
            Open,
            Close,
            Standalone
        }

        #region Fields

        /// <summary>
        /// Saved and restored by WriteSpecialSequence and the raw-write helpers, so nested calls
        /// leave the flag as they found it.
        /// </summary>
        private bool _isInXMLElement;

        #endregion // Fields

        #region Methods

        /// <summary>
        /// Appends a single character to the text.
        /// </summary>
        /// <param name="value">The character to append.</param>
        protected override void WriteCore(char value)
        {
            // HACK: Replacing a character with multi-character XML
            if (_isInXMLElement)
            {
                // A character with an entity is written as that multi-character string; a null
                // result means the character needs no escaping.
                string replacement = EscapeXml(value);
                if (replacement != null)
                {
                    base.WriteCore(replacement);
                    return;
                }
            }

            base.WriteCore(value);
        }

        /// <summary>
        /// Appends a string of characters to the text.
        /// </summary>
        /// <param name="value">The string to append.</param>
        protected override void WriteCore(string value)
        {
            if (_isInXMLElement)
            {
                // The whole string is escaped before it reaches the base writer.
                value = EscapeXml(value);
            }

            base.WriteCore(value);
        }

        /// <summary>
        /// Appends the formatted text to the text.
        /// </summary>
        /// <param name="format">A composite format string.</param>
        /// <param name="args">An object array that contains zero or more objects to format.</param>
        protected override void WriteFormatCore(string format, object[] args)
        {
            if (_isInXMLElement)
            {
                // Formatting happens first and the whole result is escaped after. For example,
                // format "{0}" with argument "a<b" yields "a&lt;b".
                base.WriteCore(EscapeXml(string.Format(format, args)));
            }
            else
            {
                base.WriteFormatCore(format, args);
            }
        }

        protected override void WriteLineCore()
        {
            base.WriteLineCore();
        }


        /// <summary>
        /// Null or empty input is returned unchanged; otherwise the string is rebuilt character by
        /// character, so "a&amp;b" becomes "a&amp;amp;b".
        /// </summary>
        private static string EscapeXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return xml;

            System.Text.StringBuilder escaped = new System.Text.StringBuilder(xml.Length);
            for (int i = 0; i < xml.Length; i++)
            {
                char c = xml[i];

                string xmlText = EscapeXml(c);
                if (xmlText == null)
                    escaped.Append(c);
                else
                    escaped.Append(xmlText);
            }

            return escaped.ToString();
        }

        /// <summary>
        /// Returns null for characters that need no escaping, and callers then append the original
        /// character.
        /// </summary>
        private static string EscapeXml(char c)
        {
            switch (c)
            {
                case '&':
                    return XML_AMPERSAND;

                case '"':
                    return XML_DOUBLE_QUOTE;

                case '\'':
                    return XML_SINGLE_QUOTE;

                case '<':
                    return XML_LESS_THAN;

                case '>':
                    return XML_GREATER_THAN;

                case '\r':
                    return XML_CR;

                case '\n':
                    return XML_LF;

                case '\t':
                    return XML_TAB;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Inside a special sequence the comment becomes an XML comment, with its delimiters
        /// written raw and only the text escaped. Outside one it is an EBNF comment such as "(*
        /// NonTerminalSymbol declarations *)", written without escaping.
        /// </summary>
        public void WriteComment(string commentText)
        {
            if (_isInXMLElement)
            {
                this.WriteRawXml(EbnfExportHelper.XmlCommentBlockOpening);
                this.Write(EbnfExportHelper.SpaceCharacter);
                this.Write(commentText);
                this.Write(EbnfExportHelper.SpaceCharacter);
                this.WriteRawXml(EbnfExportHelper.XmlCommentBlockClosing);
            }
            else
            {
                this.Write(EbnfExportHelper.CommentBlockOpening);
                this.Write(EbnfExportHelper.SpaceCharacter);
                this.Write(commentText);
                this.Write(EbnfExportHelper.SpaceCharacter);
                this.Write(EbnfExportHelper.CommentBlockClosing);
            }
        }

        /// <summary>
        /// The flag is restored in a finally block, so an exception during the write does not leave
        /// escaping switched off.
        /// </summary>
        private void WriteRawXml(string value)
        {
            bool lastValue = _isInXMLElement;
            _isInXMLElement = false;
            try
            {
                this.Write(value);
            }
            finally
            {
                _isInXMLElement = lastValue;
            }
        }

        private void WriteRawXmlFormat(string format, params object[] args)
        {
            bool lastValue = _isInXMLElement;
            _isInXMLElement = false;
            try
            {
                this.WriteFormat(format, args);
            }
            finally
            {
                _isInXMLElement = lastValue;
            }
        }

        /// <summary>
        /// The '?' delimiters are written with the caller's flag value, and only the callback runs
        /// with escaping on; restoring the prior value keeps nested sequences correct.
        /// </summary>
        public void WriteSpecialSequence(Action specialSequenceCallback)
        {
            this.Write(EbnfExportHelper.SpecialSequenceSymbol);
            bool lastValue = _isInXMLElement;
            try
            {
                _isInXMLElement = true;
                specialSequenceCallback();
            }
            finally
            {
                _isInXMLElement = lastValue;
            }
            this.Write(EbnfExportHelper.SpecialSequenceSymbol);
        }

        /// <summary>
        /// Writes an open tag, then the callback's content, either inline after a space or on an
        /// indented new line, and then the close tag and a line break.
        /// </summary>
        public void WriteXmlElement(string elementName, Action valueCallback, bool contentOnNewLine = false)
        {
            this.WriteXmlElementTag(elementName, XmlTagType.Open);
            if (contentOnNewLine)
            {
                this.WriteLine(null);
                this.Indent();
            }
            else
            {
                this.Write(EbnfExportHelper.SpaceCharacter);
            }

            valueCallback();

            if (contentOnNewLine)
            {
                this.Unindent();
                this.WriteLineLazy();
            }

            this.WriteXmlElementTag(elementName, XmlTagType.Close);
            this.WriteLine(null);
        }

        /// <summary>
        /// Tags go through the raw format helper so their angle brackets and slashes are not
        /// escaped into entities.
        /// </summary>
        private void WriteXmlElementTag(string elementName, XmlTagType type)
        {
            switch (type)
            {
                case XmlTagType.Open:
                    {
                        this.WriteRawXmlFormat(XmlTagOpenFormat, elementName);
                        break;
                    }

                case XmlTagType.Close:
                    {
                        this.WriteRawXmlFormat(XmlTagCloseFormat, elementName);
                        break;
                    }

                case XmlTagType.Standalone:
                    {
                        this.WriteRawXmlFormat("<{0}/>", elementName);
                        break;
                    }

                default:
                    {
                        Utilities.DebugFail("Unknown TagType:" + type);
                        break;
                    }
            }
        }

        public void WriteXmlElementWithAttributes(string elementName, params Tuple<string, string>[] attributes)
        {
            // Attribute values are escaped here explicitly because the tag itself is then written
            // raw. For example, a value of a"b becomes a&quot;b inside the quotes.
            string attributesText = string.Join(" ", attributes.Select(tuple =>
                tuple.Item1 + @"=""" + EscapeXml(tuple.Item2) + @""""));

            // The tag ends in "/> " with a trailing space; for example, attribute Name="X" on
            // TerminalSymbol gives <TerminalSymbol Name="X"/> followed by a space.
            this.WriteRawXmlFormat("<{0} {1}/> ", elementName, attributesText);
        }

        /// <summary>
        /// Unlike WriteXmlElement, content defaults to an indented new line here; the callback's
        /// output is escaped by the flag, while this tag and the close tag are written raw.
        /// </summary>
        public void WriteXmlElementWithAttributes(string elementName, Tuple<string, string>[] attributes, Action valueCallback, bool contentOnNewLine = true)
        {
            // Each value is escaped before the tag is formatted, because the tag itself is then
            // written raw.
            string attributesText = string.Join(" ", attributes.Select(tuple =>
                tuple.Item1 + @"=""" + EscapeXml(tuple.Item2) + @""""));

            // The opening tag keeps a trailing space after ">", and the content then starts either
            // on the next line or after one more space.
            this.WriteRawXmlFormat("<{0} {1}> ", elementName, attributesText);
            if (contentOnNewLine)
            {
                this.WriteLine(null);
                this.Indent();
            }
            else
            {
                this.Write(EbnfExportHelper.SpaceCharacter);
            }

            valueCallback();

            if (contentOnNewLine)
            {
                this.Unindent();
                this.WriteLineLazy();
            }

            this.WriteXmlElementTag(elementName, XmlTagType.Close);
            this.WriteLine(null);
        }

        #endregion // Methods
    }

    /// <summary>
    /// Adapts the base rule serializer to this export. The block and operator tokens come from the
    /// owning helper's settings, and every write goes to the shared EbnfFileWriter, so rule text
    /// joins the same output at the current indentation.
    /// </summary>
    private class RuleWriter : EbnfRuleSerializerBase
    {
        private readonly EbnfExportHelper _owner;
        private readonly EbnfFileWriter _writer;

        public RuleWriter(EbnfExportHelper owner, EbnfFileWriter writer)
        {
            _owner = owner;
            _writer = writer;
        }

        /// <summary>
        /// Reads the operator from the owner on each call, so it always matches the settings in
        /// effect at the time of writing.
        /// </summary>
        protected override string GetAlternationOperator()
        {
            return _owner.AlternationOperator;
        }

        protected override string GetOptionalBlockClosing()
        {
            return _owner.OptionalBlockClosing;
        }

        protected override string GetOptionalBlockOpening()
        {
            return _owner.OptionalBlockOpening;
        }

        protected override string GetRepetitionBlockClosing()
        {
            return _owner.RepetitionBlockClosing;
        }

        protected override string GetRepetitionBlockOpening()
        {
            return _owner.RepetitionBlockOpening;
        }

        /// <summary>
        /// Rule text is written outside any special sequence, so with the flag off it reaches the
        /// output without escaping.
        /// </summary>
        protected override void Write(char value)
        {
            _writer.Write(value);
        }

        protected override void Write(string value)
        {
            _writer.Write(value);
        }

        protected override void WriteLine()
        {
            _writer.WriteLine(null);
        }
    }

    #endregion // Private Types

    #region Properties

    #region Private Properties

    /// <summary>
    /// Each of these properties switches on the same UseAlternateSyntax flag, so the alternation
    /// operator, end-of-statement token and block brackets change together.
    /// </summary>
    private string AlternationOperator
    {
        // The alternate syntax uses "/" as the alternation operator.
        get { return _settings.UseAlternateSyntax ? AlternationOperatorAlternate2 : AlternationOperatorDefault; }
    }

    private string EndOfStatement
    {
        get { return _settings.UseAlternateSyntax ? EndOfStatementAlternate : EndOfStatementDefault; }
    }

    private string OptionalBlockClosing
    {
        get { return _settings.UseAlternateSyntax ? OptionalBlockClosingAlternate : OptionalBlockClosingDefault; }
    }

    private string OptionalBlockOpening
    {
        get { return _settings.UseAlternateSyntax ? OptionalBlockOpeningAlternate : OptionalBlockOpeningDefault; }
    }

    private string RepetitionBlockClosing
    {
        get { return _settings.UseAlternateSyntax ? RepetitionBlockClosingAlternate : RepetitionBlockClosingDefault; }
    }

    private string RepetitionBlockOpening
    {
        get { return _settings.UseAlternateSyntax ? RepetitionBlockOpeningAlternate : RepetitionBlockOpeningDefault; }
    }

    #endregion // Private Properties

    #endregion // Properties
}

/// <summary>
/// Provides serialization settings for exporting <see cref="Grammar"/> objects to EBNF.
/// </summary>
public sealed class EbnfSerializationSettings
{
    #region Private Members

    private bool _useAlternateSyntax;

    #endregion // Private Members

    #region Constructor

    /// <summary>
    /// Initializes an instance of <see cref="EbnfSerializationSettings"/>.
    /// </summary>
    /// <param name="useAlternateSyntax">
    /// <c>true</c> if the serializer should use the alternate syntax for optional blocks, repetition blocks and
    /// alternation symbols.
    /// </param>
    public EbnfSerializationSettings(bool useAlternateSyntax = false)
    {
        // Read by EbnfExportHelper through its operator properties; a null settings object there
        // behaves like false.
        _useAlternateSyntax = useAlternateSyntax;
    }

    #endregion // Constructor

    #region Properties

    #region UseAlternateSyntax

    /// <summary>
    /// Returns/sets a value that indicates whether to use the alternate syntax for optional and repetition
    /// blocks.  True to use the alternate syntax.
    /// </summary>
    public bool UseAlternateSyntax
    {
        get { return _useAlternateSyntax; }
        set { _useAlternateSyntax = value; }
    }
    #endregion // UseAlternateSyntax

    #endregion // Properties
}

/// <summary>
/// Represents an error that occurred when an external language definition was loaded into a <see cref="Grammar"/>.
/// </summary>
public class EbnfLoadError
{
    #region Private Members

    private readonly int _characterPosition;
    private readonly string _description;
    private readonly int _lineNumber;
    private readonly int _linePosition;
    private readonly EbnfLoadErrorReason _reason;
    /// <summary>
    /// Holds reason-specific data: a NonTerminalSymbol for the syntactic-exception reasons and a
    /// sequence of regex error messages for InvalidRegularExpression.
    /// </summary>
    private readonly object _tag;
    private readonly string _text;

    #endregion // Private Members

    #region Constructor

    /// <summary>
    /// The description is computed once here, and Description and ToString return it afterwards.
    /// </summary>
    internal EbnfLoadError(int characterPosition, int lineNumber, int linePosition, EbnfLoadErrorReason reason, string text, object tag)
    {
        _characterPosition = characterPosition;
        _lineNumber = lineNumber;
        _linePosition = linePosition;
        _reason = reason;
        _tag = tag;
        _text = text;

        // Runs last because GetDescription reads the reason, text, tag and position fields
        // assigned above.
        _description = this.GetDescription();
    }

    #endregion // Constructor

    #region Methods

    #region Private Methods

    /// <summary>
    /// The result is the localized line and column text, a space, and the reason text. The reason
    /// text is looked up by "EbnfLoadError_Description_" followed by the reason name. For example,
    /// reason MissingValue looks up "EbnfLoadError_Description_MissingValue" and passes Text as the
    /// first parameter.
    /// </summary>
    private string GetDescription()
    {
        string lineColText = Utilities.GetString("EbnfLoadError_Description_LineCol", _lineNumber, _linePosition);
        string errorDescription = string.Format("EbnfLoadError_Description_{0}", _reason);

        string param1 = null;
        string param2 = null;
        switch (this.Reason)
        {
            case EbnfLoadErrorReason.ContradictorySyntacticException:
            case EbnfLoadErrorReason.InvalidSyntacticException:
                {
                    param1 = this.Text;
                    // For these reasons the tag must be a NonTerminalSymbol, since the cast throws
                    // InvalidCastException for any other non-null type.
                    param2 = ((NonTerminalSymbol)_tag).Name;
                    break;
                }

            case EbnfLoadErrorReason.DuplicateSymbolName:
            case EbnfLoadErrorReason.DuplicateLexerStateName:
            case EbnfLoadErrorReason.EndOfStreamSymbolReferenced:
            case EbnfLoadErrorReason.GrammarPropertiesNotAtTop:
            case EbnfLoadErrorReason.GroupingSymbolMismatch:
            case EbnfLoadErrorReason.InsignificantSymbolReferenced:
            case EbnfLoadErrorReason.InvalidPropertyValue:
            case EbnfLoadErrorReason.InvalidSymbolName:
            case EbnfLoadErrorReason.InvalidXml:
            case EbnfLoadErrorReason.LexerStateCannotHaveSpecialSymbols:
            case EbnfLoadErrorReason.MissingOperator:
            case EbnfLoadErrorReason.MissingValue:
            case EbnfLoadErrorReason.MissingValueProperty:
            case EbnfLoadErrorReason.MultipleLexerStates:
            case EbnfLoadErrorReason.OpenLiteralString:
            case EbnfLoadErrorReason.StartSymbolIsReferenced:
            case EbnfLoadErrorReason.UnbalancedXmlTag:
            case EbnfLoadErrorReason.UndeclaredReference:
            case EbnfLoadErrorReason.UnexpectedAssignmentSymbol:
            case EbnfLoadErrorReason.UnexpectedIdentifier:
            case EbnfLoadErrorReason.UnexpectedOperator:
            case EbnfLoadErrorReason.UnrecognizedXmlAttribute:
            case EbnfLoadErrorReason.UnrecognizedXmlTag:
                {
                    param1 = this.Text;
                    break;
                }

            // The regex messages are joined with a line break and a tab, so two messages appear as
            // the first message, then the second on its own indented line.
            case EbnfLoadErrorReason.InvalidRegularExpression:
                {
                    // Text contains the symbol name
                    param1 = this.Text;

                    // Tag contains the RegEx exceptions
                    param2 = string.Join(Environment.NewLine + "\t", (IEnumerable<string>)_tag);
                    break;
                }

            case EbnfLoadErrorReason.MissingAssignmentSymbol:
                {
                    // Quotes the expected operator, "=", in the message.
                    param1 = EbnfExportHelper.AssignmentOperator;
                    break;
                }

            case EbnfLoadErrorReason.MissingEndOfStatement:
                {
                    // Always quotes ";", even when the definition used the alternate
                    // end-of-statement token.
                    param1 = EbnfExportHelper.EndOfStatementDefault;
                    break;
                }

            // These reasons take no parameters, so both stay null.
            case EbnfLoadErrorReason.AttributeBlockWithinRule:
            case EbnfLoadErrorReason.DefaultLexerStateCannotHaveExitSymbols:
            case EbnfLoadErrorReason.EmptyGrammarDefinition:
            case EbnfLoadErrorReason.MissingDeclaration:
            case EbnfLoadErrorReason.MissingNameProperty:
            case EbnfLoadErrorReason.UnrecognizedContent:
            case EbnfLoadErrorReason.UnrecognizedSymbolReferenced:
                {
                    break;
                }

            // An unknown reason only triggers a debug failure, and the description is still built,
            // with both parameters null.
            default:
                {
                    Utilities.DebugFail("Unknown EbnfLoadErrorReason: " + this.Reason);
                    break;
                }
        }

        return string.Format("{0} {1}", lineColText, Utilities.GetString(errorDescription, param1, param2));
    }

    #endregion // Private Methods

    #endregion // Methods

    #region Properties

    #region Public Properties

    /// <summary>
    /// Returns the position of the input where the error was encountered.
    /// </summary>
    public int CharacterPosition
    {
        get { return _characterPosition; }
    }

    /// <summary>
    /// Returns the column, based on 1-based indexing, where the error was encountered.
    /// </summary>
    public int Column
    {
        // Column comes from the stored line position.
        get { return _linePosition; }
    }

    /// <summary>
    /// Returns the description of the error that was encountered while loading the language definition.
    /// </summary>
    public string Description
    {
        get { return _description; }
    }

    /// <summary>
    /// Returns the line number, based on 1-based indexing, where the error was encountered.
    /// </summary>
    public int LineNumber
    {
        get { return _lineNumber; }
    }

    /// <summary>
    /// Returns a <see cref="EbnfLoadErrorReason"/> value indicating the type of error that was found
    /// while a language definition was loading.
    /// </summary>
    public EbnfLoadErrorReason Reason
    {
        get { return _reason; }
    }

    /// <summary>
    /// Returns that text associated with the error that was encountered while a language definition was loading.
    /// </summary>
    public string Text
    {
        get { return _text; }
    }

    #endregion // Public Properties

    #endregion // Properties

    #region Overrides

    /// <summary>
    /// Returns the <see cref="Description"/> of the error.
    /// </summary>
    public override string ToString()
    {
        return this.Description;
    }

    #endregion // Overrides
}
}
