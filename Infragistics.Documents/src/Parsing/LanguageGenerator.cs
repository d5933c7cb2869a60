/*
 * Generates the source of a class, in C# or Visual Basic, that derives from LanguageBase and
 * rebuilds a given Grammar at run time. Each public GenerateClass call clones its parameters and
 * creates one LanguageGenerator. The constructor picks a CodeWriter for the requested format, and
 * GenerateClassContent then writes using directives, the namespace, the class and its members by
 * nesting declarations whose delegates write their bodies. Bulky data such as lexer states, parse
 * states and ambiguous actions is encoded into long arrays, and values that repeat often are
 * emitted as short local constants. The writer, the lookahead-pattern cache and the set of symbol
 * constant names are instance state shared by every step of one generation, so the order of the
 * Write calls fixes both the layout and the meaning of the output.
 */
namespace Infragistics.Documents.Parsing
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Resources;
    using System.Text;
    using Infragistics.Documents.Lexing;
    using Infragistics.Documents.Tagging;

    #endregion

    /// <summary>
    /// Used to generate a class definition to recreate a specified <see cref="Grammar"/>.
    /// </summary>
    public sealed class LanguageGenerator
    {
        #region Member Variables

        /// <summary>
        /// Simple name of the Grammar type, used only in the doc summaries of generated methods,
        /// for example "Creates the LexerStates for the associated Grammar.".
        /// </summary>
        private static readonly string GrammarTypeName = typeof(Grammar).Name;

        /// <summary>
        /// Name of the Grammar parameter of every generated Create and Initialize method, and of
        /// the local built in the GrammarInstance getter. WriteRulesVerboseVisitor also emits
        /// references to this name, so its output only compiles inside a generated method that has
        /// this parameter.
        /// </summary>
        private const string GrammarLocalVariableName = "grammar";
        /// <summary>
        /// Name of the reusable local in the generated CreateNonTerminalSymbols method that holds a
        /// non-terminal while its options are set.
        /// </summary>
        private const string NonTerminalSymbolNameInSyntaxRuleCreationMethod = "nts";

        /// <summary>
        /// Names of the generated static fields and property. The GrammarInstance getter, the
        /// Instance getter, the constructor and GetParseTable all build their references from these
        /// constants, so one change renames every declaration and every use together.
        /// </summary>
        private const string GrammarInstanceMemberName = "_grammarInstance";
        private const string GrammarInstancePropertyName = "GrammarInstance";
        private const string LanguageInstanceMemberName = "_instance";
        private const string SyncLockMemberName = "_syncLock";

        /// <summary>
        /// Names of the generated static methods. The GrammarInstance getter emits calls to them
        /// and the Write methods declare them under the same constants, so the calls and the
        /// declarations stay matched.
        /// </summary>
        private const string CreateLexerStatesMethodName = "CreateLexerStates";
        private const string CreateNonTerminalSymbolsMethodName = "CreateNonTerminalSymbols";
        private const string CreateProductionsMethodName = "CreateProductions";
        private const string CreateSyntaxRulesMethodName = "CreateSyntaxRules";
        private const string GetParseTableMethodName = "GetParseTable";
        private const string InitializeGrammarPropertiesMethodName = "InitializeGrammarProperties";
        private const string SupportsParsingPropertyName = "SupportsParsing";

        /// <summary>
        /// Holds the clone made by GenerateClass, so later changes by the caller to its own
        /// parameters object do not affect an ongoing generation.
        /// </summary>
        private readonly LanguageGenerationParams _parameters;
        /// <summary>
        /// Maps each lookahead-pattern initial state already written out to the first terminal
        /// symbol that carried it. A later symbol whose pattern has the same initial state is
        /// emitted as SetLookaheadPatternFrom that symbol instead of a second encoded copy. The map
        /// lives for the whole generation, so it spans all lexer states.
        /// </summary>
        private readonly Dictionary<FiniteAutomatonState, TerminalSymbol> _serializedLookaheadPatternInitialStates;
        /// <summary>
        /// Constant names already handed out for the SymbolNames class. It uses the writer's
        /// member-name comparer, so two names count as a clash exactly when that comparer treats
        /// them as equal.
        /// </summary>
        private readonly HashSet<string> _symbolNameConstantNames;
        private readonly CodeWriter _writer;

        #endregion //Member Variables	

        #region Constructor

        /// <summary>
        /// Picks the CodeWriter for the requested format. The string-returning GenerateClass passes
        /// null for both the stream and the encoding.
        /// </summary>
        internal LanguageGenerator(
            LanguageGenerationParams parameters,
            Stream stream,
            Encoding encoding)
        {
            _parameters = parameters;

            switch (_parameters.Format)
            {
                case CodeFileFormat.CSharp:
                    _writer = new CSharpFileWriter(stream, encoding);
                    break;
                case CodeFileFormat.VisualBasic:
                    _writer = new VisualBasicFileWriter(stream, encoding);
                    break;
                default:
                    Utilities.DebugFail("Unknown LanguageType: " + _parameters.Format);
                    // An unknown format only raises a debug failure and then falls through to the
                    // C# writer, so generation still produces output.
                    goto case CodeFileFormat.CSharp;
            }

            _serializedLookaheadPatternInitialStates = new Dictionary<FiniteAutomatonState, TerminalSymbol>();
            // Created after the switch because the comparer comes from the writer that was just
            // chosen.
            _symbolNameConstantNames = new HashSet<string>(_writer.GetMemberNameComparer());
        }

        #endregion //Constructor

        #region Methods

        #region Public

        #region GenerateClass Method

        /// <summary>
        /// Generates the language class code using the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters describing the language class to generate.</param>
        /// <returns>The code of the specified language's implementation as a string.</returns>
        public static string GenerateClass(LanguageGenerationParams parameters)
        {
            // A null parameters object is rejected before anything is cloned or written.
            Utilities.VerifyNotNull(parameters, "parameters");

            // The generator writes to no stream and returns the text gathered by its writer.
            LanguageGenerator generator = new LanguageGenerator(parameters.Clone(), null, null);
            return generator.GenerateClassContent();
        }

        /// <summary>
        /// Generates the language class code using the specified parameters and writes it to the stream
        /// in the specified encoding or UTF8WithoutBOM if an encoding is not specified.
        /// </summary>
        /// <param name="parameters">The parameters describing the language class to generate.</param>
        /// <param name="stream">The stream to which to write the content of the language class.</param>
        /// <param name="encoding">The encoding to use when writing the class content or <c>null</c> to use <see cref="UTF8Encoding"/> without
        /// byte-order-marks by default.</param>
        public static void GenerateClass(
            LanguageGenerationParams parameters,
            Stream stream,
            Encoding encoding = null)
        {
            // Both the parameters and the stream must be non-null. The encoding may be null.
            Utilities.VerifyNotNull(parameters, "parameters");
            Utilities.VerifyNotNull(stream, "stream");

            // The text returned by GenerateClassContent is discarded here, because the content has
            // already gone to the stream.
            LanguageGenerator generator = new LanguageGenerator(parameters.Clone(), stream, encoding);

            // this will output the content to the stream.
            generator.GenerateClassContent();
        }
        #endregion //GenerateClass Method

        #endregion //Public

        #region Private

        /// <summary>
        /// Adds each element of the array to a value-to-occurrence histogram. TryGetValue leaves
        /// the count at 0 for an unseen value, so the first sighting stores 1. For example, [5, 5,
        /// 7] applied to an empty dictionary gives {5: 2, 7: 1}. Counts build up across calls, and
        /// WriteConstantDefinitions reads them later to pick constants.
        /// </summary>
        private static void CountLongs(long[] currentArray, Dictionary<long, int> longValueCounts)
        {
            for (int j = 0; j < currentArray.Length; j++)
            {
                long current = currentArray[j];

                int currentCount = 0;
                longValueCounts.TryGetValue(current, out currentCount);

                longValueCounts[current] = currentCount + 1;
            }
        }

        /// <summary>
        /// Writes the whole file in order: using directives, then the namespace, then the class
        /// declaration whose delegate writes every member, and finally returns the writer's text.
        /// </summary>
        private string GenerateClassContent()
        {
            // Write using directives.
            _writer.Write(new UsingDirective("System"));
            _writer.Write(new UsingDirective("System.Collections.Generic"));
            _writer.Write(new UsingDirective("Infragistics.Documents.Parsing"));
            _writer.Write(new UsingDirective("Infragistics.Documents.Tagging"));
            _writer.WriteLine();

            _writer.Write(new NamespaceDeclaration(_parameters.NamespaceName, delegate
            {
                Grammar grammar = _parameters.Grammar;
                // The grammar is compiled before anything is read from it, because the parse
                // table, the encoded lexer states and the resolved start symbol all come from the
                // compiled grammar.
                grammar.Compile();

                // Stays null for a grammar that does not support parsing, and
                // WriteGeneratedClassMembers then leaves out the GetParseTable override.
                ParseTable parseTable = null;

                if ( grammar.SupportsParsing )
                {
                    parseTable = grammar.GetParseTable();
                }

                string className = _parameters.ClassName;

                // Modifier flags combine. For example, IsPublic, IsSealed and IsPartial all set
                // give Public | Sealed | Partial, and IsPublic false with nothing else gives
                // Internal.
                AccessModifier classModifier = _parameters.IsPublic
                    ? AccessModifier.Public
                    : AccessModifier.Internal;

                if ( _parameters.IsSealed )
                {
                    classModifier |= AccessModifier.Sealed;
                }

                if ( _parameters.IsPartial )
                {
                    classModifier |= AccessModifier.Partial;
                }

                // A null or empty summary falls back to the class name, so ClassName "MyLanguage"
                // yields the summary "MyLanguage class".
                string summary = string.IsNullOrEmpty( _parameters.Summary )
                    ? string.Format( "{0} class", className )
                    : _parameters.Summary;

                // The class derives from LanguageBase and carries a GeneratedCode attribute whose
                // two arguments are this generator's full type name and the running assembly's
                // version.
                _writer.Write(new ClassDeclaration(
                    summary,
                    new AttributeObject[]
                    {
                        new AttributeObject((TypeNameExpression)"System.CodeDom.Compiler.GeneratedCode",
                            new Expression[]
                            {
                                typeof(LanguageGenerator).FullName,
                                Utilities.GetCurrentAssemblyVersion().ToString(),
                            })
                    },
                    classModifier,
                    className,
                    typeof(LanguageBase),
		            delegate
		            {
                        // Runs inside the class body, so every member is written between the
                        // class's opening and closing.
                        WriteGeneratedClassMembers(grammar, parseTable, className);
                    }));
            }));

            // Return the content.
            return _writer.GetText();
        }

        /// <summary>
        /// Encodes each ambiguous parse action into a long array and adds every value to the same
        /// histogram as the parse states. That way constants chosen later serve both the state and
        /// the ambiguous-action arrays. The sequence is enumerated once for Count and once more for
        /// the loop, so its order must not change between the two; row j of the result is the j-th
        /// action enumerated.
        /// </summary>
        private static long[][] GetAmbiguousActionsEncoded(IEnumerable<AmbiguousParseAction> ambiguousActions, Dictionary<long, int> longValueCounts)
        {
            int count = ambiguousActions.Count();
            long[][] ambiguousActionsEncoded = new long[count][];
            int j = 0;

            foreach (AmbiguousParseAction action in ambiguousActions)
            {
                long[] currentArray = action.Encode();

                for (int i = 0; i < currentArray.Length; i++)
                {
                    long current = currentArray[i];

                    int currentCount = 0;
                    longValueCounts.TryGetValue(current, out currentCount);

                    longValueCounts[current] = currentCount + 1;
                }

                ambiguousActionsEncoded[j++] = currentArray;
            }

            return ambiguousActionsEncoded;
        }

        /// <summary>
        /// Appends the non-terminal's id to the syntax-rules method name, so a non-terminal with Id
        /// 7 gives "CreateSyntaxRules7".
        /// </summary>
        private static string GetCreateSyntaxRulesMethodName(NonTerminalSymbol nts)
        {
            return string.Format(CreateSyntaxRulesMethodName + "{0}", nts.Id);
        }        

        /// <summary>
        /// Encodes the parse states in three passes. The first pass checks whether every kernel
        /// item position fits in a byte and counts how many states share each set of symbols that
        /// reduce by one production. The second pass gives each repeated set a byte index. The
        /// third pass encodes every state with those results and adds its values to the histogram.
        /// The states are enumerated three times, so their order must be stable: row i is the i-th
        /// state.
        /// </summary>
        private static long[][] GetStatesEncoded(
            IEnumerable<ParseState> states,
            Dictionary<long, int> longValueCounts)
        {
            // Starts true and becomes false as soon as any kernel item in any state has a position
            // above 255. It is never set back to true, so the whole table is encoded with one
            // width.
            bool bitsForKernelItemsFitIn8 = true;
            Utilities.HashSetEqualityComparer<ushort> comparer = new Utilities.HashSetEqualityComparer<ushort>();
            // Keys are symbol sets compared by content, so equal sets from different states add to
            // one count even though they are different HashSet instances.
            Dictionary<HashSet<ushort>, int> oneReduceCountByReductionSymbols = new Dictionary<HashSet<ushort>, int>(comparer);

            // the idea here is to determine the sets of reduction symbols that are most frequently
            // used by the same reduce action so they can be stored once and referenced by index

            foreach (ParseState state in states)
            {
                // Largest position one byte can hold.
                const int maxPosition = 0xFF;

                foreach (LR0Item kernelItem in state.KernelItems)
                {
                    if (maxPosition < kernelItem.Position)
                    {
                        bitsForKernelItemsFitIn8 = false;
                        // Leaves only the inner loop. The reduce grouping below still runs for
                        // this state.
                        break;
                    }
                }

                // add every reduce operation that is used by at least 10 symbols
                // to the dictionary along with a count
                foreach (IGrouping<ushort, ushort> reduceGroup in state.Actions
                                                                    .Where(pair => pair.Value.Type == ActionType.Reduce)
                                                                    .GroupBy(pair => pair.Value.Index, pair => pair.Key))
                {
                    // The group key is the production index of a reduce action and its elements
                    // are the lookahead symbol ids. For example, reducing by production 12 on
                    // symbols {4, 9, 15} gives the set {4, 9, 15}.
                    HashSet<ushort> reduceSymbols = new HashSet<ushort>(reduceGroup);

                    // Sets with fewer than 10 symbols are never shared.
                    if (reduceSymbols.Count >= 10)
                    {
                        int count;
                        oneReduceCountByReductionSymbols.TryGetValue(reduceSymbols, out count);
                        oneReduceCountByReductionSymbols[reduceSymbols] = count + 1;
                    }
                }
            }

            // now go through the dictionary, assigning an index to each set of reduction symbols
            // that is used more than once until the byte index runs out.

            byte oneReduceSymbolsCount = 0;

            Dictionary<HashSet<ushort>, byte> oneReduceByteCountByReductionSymbols = 
                new Dictionary<HashSet<ushort>, byte>(comparer);

            foreach (KeyValuePair<HashSet<ushort>, int> pair in oneReduceCountByReductionSymbols)
            {
                // A set seen in only one state gains nothing from being stored once and
                // referenced, so it gets no index.
                if (1 == pair.Value)
                    continue;

                // Indices are handed out in dictionary enumeration order, starting at 0.
                oneReduceByteCountByReductionSymbols.Add(pair.Key, oneReduceSymbolsCount++);

                // After the entry with index 255 is added, the byte increment wraps to 0 in an
                // unchecked context, which stops the loop at 256 shared sets, indices 0 through
                // 255.
                if ( 0 == oneReduceSymbolsCount )
                {
                    // we're done - this is a byte and if it wrapped around to zero
                    // then we hit the max 255
                    //
                    break;
                }
            }

            // encode the states, counting the encoded long values so that common
            // values can be written as constants

            bool dynamicTransitionTableSupported = true;
            // Enumerates the states again, so the array length matches the number of rows the loop
            // below fills.
            long[][] encodedStates = new long[states.Count()][];
            int i = 0;

            foreach (ParseState state in states)
            {
                // Each state receives the same two encoding choices, so the decoder can read every
                // row the same way.
                long[] encodedState = state.Encode( dynamicTransitionTableSupported, bitsForKernelItemsFitIn8,
                    oneReduceByteCountByReductionSymbols );

                CountLongs( encodedState, longValueCounts );
                
                encodedStates[i++] = encodedState;

                // Only the first state enumerated is encoded with the dynamic transition table
                // flag set.
                dynamicTransitionTableSupported = false;
            }

            return encodedStates;
        }
        
        /// <summary>
        /// Returns the constant name chosen for a value by WriteConstantDefinitions, or else the
        /// writer's literal for it. It is only correct inside a generated method body where those
        /// constants were declared.
        /// </summary>
        private string GetStringForLong(
            long value,
            Dictionary<long, string> constantNames)
        {
            string constantName;

            // If the constant exists, return its name.
            if ( constantNames.TryGetValue( value, out constantName ) )
            {
                return constantName;
            }

            // Otherwise, return the literal value.
            return _writer.GetStringForLong( value );
        }

        /// <summary>
        /// Gives a symbol name a constant name that is unique within the SymbolNames class by
        /// appending 2, 3 and so on until the set accepts it. For example, two symbols both named
        /// "Id" get "Id" and then "Id2". The reserved-keyword adjustment is applied after
        /// uniqueness is checked, to the name that was reserved.
        /// </summary>
        private string GetSymbolNameConstantName(string symbolName)
        {
            string baseName = symbolName;
            int extraChar = 2;

            while ( !_symbolNameConstantNames.Add( symbolName ) )
            {
                symbolName = baseName + extraChar++;
            }

            _writer.EnsureNotReservedKeyword( ref symbolName );

            return symbolName;
        }

        /// <summary>
        /// Declares local long constants, c0, c1 and so on, in whichever generated method body is
        /// open, for values that occur often in its data arrays. Values are visited from most to
        /// least frequent. A value gets a name only if its literal is longer than the name. For
        /// example, 123456 seen 9 times becomes "const long c0 = 123456" if the writer renders it
        /// as 123456. The value 5 seen 20 times stays a literal, and the counter does not move, so
        /// the next accepted value still gets c0. Callers must pass the returned map to
        /// GetStringForLong when they write the arrays.
        /// </summary>
        private void WriteConstantDefinitions(
            Dictionary<long, int> longValueCounts,
            out Dictionary<long, string> constantNames)
        {
            // Always assigned first, so the out parameter holds a valid and possibly empty map
            // even when the method returns early.
            constantNames = new Dictionary<long, string>();

            int nameAdder = 0;

            // Loop through the values and their counts, writing a 
            // constant when the count is greater than a certain number.
            // Assume large numbers with higher counts need to be defined.
            foreach ( var kvp in longValueCounts.OrderByDescending( p => p.Value ) )
            {
                // When we get below a certain count, stop.
                // We want to strike a balance between writing constants to
                // reduce string lengths while not writing so many constants
                // that they are out of scope with use.
                if ( kvp.Value < 8 )
                {
                    // Returning at the first count below 8 is valid because the values are sorted
                    // by descending count, so every value after this one is rarer.
                    return;
                }

                // The name will be "c" plus the namer number, which will be incremented with 
                // each new constant.
                string name = "c" + nameAdder;

                // Getting the string replacement is only useful if it's shorter
                // than just writing the number, i.e. "1,234" (5 chars) vs. "c0" (2 chars).
                if ( _writer.GetStringForLong( kvp.Key ).Length > name.Length )
                {
                    // Increment the number adder so the next name is unique.
                    nameAdder++;

                    // Store the constant name so we can use it later in the code.
                    constantNames.Add( kvp.Key, name );

                    _writer.Write( new ConstantDeclarationStatement(
                        typeof( long ),
                        new VariableReferenceExpression( name ),
                        kvp.Key ) );
                }
            }
        }

        /// <summary>
        /// Writes the generated class members in a fixed order: the static fields, the public
        /// constructor, the Instance and GrammarInstance properties, and a Methods region. The
        /// Methods region always holds CreateLexerStates and InitializeGrammarProperties. The
        /// optional SymbolNames nested class comes last.
        /// </summary>
        private void WriteGeneratedClassMembers(
		    Grammar grammar,
		    ParseTable parseTable,
		    string className)
        {
            _writer.Write(new RegionedArea("Static Variables", delegate
            {
                // Backs the GrammarInstance property. It starts null and is filled under the lock
                // the first time the property is read.
                _writer.Write(new FieldDeclaration(
                    AccessModifier.ProtectedStatic, 
                    typeof(Grammar), 
                    GrammarInstanceMemberName,
                    null));

                // Backs the Instance singleton property.
                _writer.Write(new FieldDeclaration(
                    AccessModifier.ProtectedStatic,
                    className,
                    LanguageInstanceMemberName,
                    null));

                // One lock object serves the Instance getter, the GrammarInstance getter and the
                // GetParseTable override.
                _writer.Write(new FieldDeclaration(
                    AccessModifier.ProtectedStatic,
                    typeof(object),
                    SyncLockMemberName,
                    new ObjectCreationExpression(typeof(object))));
            }));

#region Public Constructor

                // The parameterless public constructor passes ClassName.GrammarInstance to the
                // LanguageBase constructor, so every instance shares the one lazily built grammar.
                _writer.Write(new ConstructorDeclaration(
                    AccessModifier.Public,
                    className,
                    new ParameterDeclarationExpression[0],
                    new[]
                    {
                        new TypeNameExpression(className).Property(GrammarInstancePropertyName)
                    },
                    delegate
                    {
                    }));

#endregion

#region Internal Stuff

            _writer.Write(new RegionedArea("Properties", delegate
            {
                _writer.WriteLine();
                
                WriteLanguageInstanceProperty(className);
                WriteGrammarInstanceProperty(grammar, className);
            }));

            _writer.Write(new RegionedArea("Methods", delegate
            {
                _writer.WriteLine();
                
                WriteLexerStates(grammar);
                
                // Only write these if there are syntax rules. Otherwise, it's 
                // only a tokenizer, which doesn't need these.
                if (grammar.NonTerminalSymbols.Count > 0)
                {
                    WriteNonTerminalSymbols(grammar);
                    WriteProductions(grammar);
                    WriteSyntaxRules(grammar, className);
                }

                // Null when the grammar does not support parsing, in which case no GetParseTable
                // override is written.
                if ( parseTable != null )
                {
                    WriteParseTableContent( parseTable );
                }

                WriteGrammarProperties( grammar );
            }));

            // Written after the Methods region, so the nested SymbolNames class is the last member
            // of the generated class.
            if ( _parameters.GenerateSymbolNameConstants )
            {
                WriteSymbolNameConstants( className ); 
            }

#endregion
        }

        /// <summary>
        /// Writes the private static GrammarInstance getter, which uses double-checked locking: it
        /// tests the field, takes the lock on _syncLock, tests again, and only then builds the
        /// grammar. The build order is fixed. Grammar properties come first, then the lexer states,
        /// which create the terminal symbols, then the non-terminals, productions and syntax rules,
        /// and then StartSymbol is set by looking up the non-terminal by name.
        /// </summary>
        private void WriteGrammarInstanceProperty(Grammar grammar, string className)
        {
            _writer.Write(new PropertyDeclaration(
                null,
                AccessModifier.PrivateStatic,
                typeof(Grammar),
                GrammarInstancePropertyName,
                delegate()
                {
            // Calls are emitted as ClassName.Method(grammar), so they resolve to the generated
            // private static methods.
            TypeNameExpression classTypeName = new TypeNameExpression( className );
                    VariableReferenceExpression grammarVar = new VariableReferenceExpression( GrammarLocalVariableName );
                    VariableReferenceExpression grammarInstanceVar = new VariableReferenceExpression( GrammarInstanceMemberName );

                // The same comparison object is used for both the outer and the inner null test.
                ComparisonExpression nullComparison = grammarInstanceVar.Compare(
                    ComparisonType.EQ,
                    NullExpression.Instance );

                    // The field is assigned as the last statement inside the lock, so it stays
                    // null until every initialization call has run, and other callers fall into
                    // the lock rather than seeing a grammar that is still being built.
                    _writer.Write( new IfStatement( nullComparison, new Statement[]
                    {
                        new LockStatement(
                            /* variableReference */
                            new VariableReferenceExpression(
                                SyncLockMemberName
                                ),
                            new Statement[]
                            {
                                new IfStatement(
                                    /* condition */
                                    nullComparison,
                                    new Statement[]
                                    {
                                        // Declare the Grammar variable.
                                        VariableDeclarationStatement.CreateVarDeclaration(
                                            grammarVar,
                                            new ObjectCreationExpression(
                                                typeof(Grammar))),

                                        // Write calls to initialization methods.
                                        classTypeName.Invoke(
                                            InitializeGrammarPropertiesMethodName,
                                            grammarVar)
                                            .AsStatement(),

                                        classTypeName.Invoke(
                                            CreateLexerStatesMethodName,
                                            grammarVar)
                                            .AsStatement(),

                                        grammar.NonTerminalSymbols.Count == 0
                                            ? EmptyStatement.Instance
                                            : classTypeName.Invoke(
                                                CreateNonTerminalSymbolsMethodName,
                                                grammarVar)
                                                .AsStatement(),

                                        grammar.NonTerminalSymbols.Count == 0
                                            ? EmptyStatement.Instance
                                            : classTypeName.Invoke(
                                                CreateProductionsMethodName,
                                                grammarVar)
                                                .AsStatement(),

                                        grammar.NonTerminalSymbols.Count == 0
                                            ? EmptyStatement.Instance
                                            : classTypeName.Invoke(
                                                CreateSyntaxRulesMethodName,
                                                grammarVar)
                                                .AsStatement(),

                                        grammar.StartSymbol == null
                                            ? EmptyStatement.Instance
                                            : grammarVar.Property("StartSymbol")
                                                .Assign( grammarVar.Property("NonTerminalSymbols")
                                                    .GetElement(grammar.StartSymbol.Name) )
                                                .AsStatement(),

                                        // Initialize the instance variable.
                                        grammarInstanceVar.Assign(
                                            grammarVar).AsStatement()
                                    })
                            })
                    } ) );

                    // The return is written after the if block, so later reads skip the lock once
                    // the field is set.
                    _writer.WriteLine();
                    _writer.Write( new ReturnStatement( grammarInstanceVar ) );
            }));
        }

        /// <summary>
        /// Writes InitializeGrammarProperties, which emits an assignment only where the grammar
        /// differs from the values the code treats as defaults. The one exception is
        /// WhitespacePattern, which is always assigned. A grammar with no name, default symbol
        /// names, default pruning and parsing enabled produces a body with only the
        /// WhitespacePattern assignment, plus the start-symbol call when that case applies.
        /// </summary>
        private void WriteGrammarProperties(Grammar grammar)
        {
            _writer.Write(new MethodDeclaration(
                string.Format("Initializes the properties of the associated {0}.", GrammarTypeName),
                AccessModifier.PrivateStatic,
                typeof(void),
                InitializeGrammarPropertiesMethodName,
                new ParameterDeclarationExpression(
                    typeof(Grammar),
                    GrammarLocalVariableName),
                delegate
                {
                    VariableReferenceExpression grammarVar = new VariableReferenceExpression(
                        GrammarLocalVariableName);

                    // If there's a non-default name, set the Name property.
                    if ( !string.IsNullOrEmpty( grammar.Name ) )
                    {
                        // Reached only for a non-null, non-empty Name.
                        _writer.Write(grammarVar.Property("Name").Assign(grammar.Name).AsStatement());
                    }

                    // If there's a non-default EndOfStreamSymbolName, set it.
                    if ( grammar.EndOfStreamSymbolName != "EndOfStreamToken" )
                    {
                        // Each of these symbol-name checks compares against a fixed literal that
                        // the code treats as the default. Any other value, including null, gets an
                        // explicit assignment.
                        _writer.Write(grammarVar.Property("EndOfStreamSymbolName").Assign(
                            grammar.EndOfStreamSymbolName).AsStatement());
                    }

                    // If there's a non-default NewLineSymbolName, set it.
                    if ( grammar.NewLineSymbolName != "NewLineToken" )
                    {
                        _writer.Write(grammarVar.Property("NewLineSymbolName").Assign(
                            grammar.NewLineSymbolName).AsStatement());
                    }

                    // If there's a non-default WhitespaceSymbolName, set it.
                    if ( grammar.WhitespaceSymbolName != "WhitespaceToken" )
                    {
                        // Written with no condition, unlike the other settings, so the generated
                        // grammar always gets the pattern from the source grammar.
                        _writer.Write(grammarVar.Property("WhitespaceSymbolName").Assign(
                            grammar.WhitespaceSymbolName).AsStatement());
                    }

                    // Write the regex for whitespace.
                        _writer.Write(grammarVar.Property("WhitespacePattern").Assign(
                        grammar.WhitespacePattern).AsStatement());

                    // If there's a non-default UnrecognizedSymbolName, set it.
                    if ( grammar.UnrecognizedSymbolName != "UnrecognizedToken" )
                    {
                        _writer.Write(grammarVar.Property("UnrecognizedSymbolName").Assign(
                            grammar.UnrecognizedSymbolName).AsStatement());
                    }

                    // If the grammar is more than just the default, set it.
                    if ( grammar.SyntaxTreePruningMode != SyntaxTreePruningMode.BasedOnChildrenAndName )
                    {
                        // Emitted as an enum member access, for example SyntaxTreePruningMode.X,
                        // rather than as a number.
                        _writer.Write(grammarVar.Property("SyntaxTreePruningMode").Assign(
                            Expression.EnumMemberAccess(grammar.SyntaxTreePruningMode)).AsStatement());
                    }

                    // If the grammar does NOT support parsing, set it.  It supports parsing
                    // by default.
                    if ( !grammar.SupportsParsing )
                    {
                        // Only a false value needs writing because, as the comment above notes,
                        // parsing is supported by default.
                        _writer.Write(grammarVar.Property(SupportsParsingPropertyName).Assign(
                            false).AsStatement());
                    }

                    // Emitted only when the resolved start symbol exists and is a different object
                    // from StartSymbol. Its id is passed as an int, so the generated code restores
                    // it by id rather than by name.
                    if (grammar.StartSymbol != grammar.StartSymbolResolved && grammar.StartSymbolResolved != null)
                    {
                        _writer.Write(grammarVar.Invoke("SetStartSymbolResolvedId", 
                            (Expression)(int)grammar.StartSymbolResolved.Id).AsStatement());
                    }
            }));
        }

        /// <summary>
        /// Writes the public static Instance property: a double-checked lock on _syncLock that
        /// creates the class once and stores it in _instance. The constructor it calls reads
        /// GrammarInstance, which takes the same lock on the same thread. If the writer emits a
        /// Monitor-based lock (C# lock or Visual Basic SyncLock), that nested entry is re-entrant
        /// and does not block.
        /// </summary>
        private void WriteLanguageInstanceProperty(
		    string className)
        {
            _writer.Write(new PropertyDeclaration(
                "Returns a static instance of the language (read-only)",
                AccessModifier.PublicStatic,
                className,
                "Instance",
                delegate
                {
                VariableReferenceExpression instanceVar = new VariableReferenceExpression( LanguageInstanceMemberName );

                ComparisonExpression nullComparison = instanceVar.Compare(
                    ComparisonType.EQ,
                    NullExpression.Instance );

                // The inner test repeats the outer one, so two threads that both pass the first
                // check still create only one instance.
                _writer.Write( new IfStatement( nullComparison,
						    /* then */	    new Statement[]
						    {
                            new LockStatement(
                                /* variableReference */
                                new VariableReferenceExpression(
                                    SyncLockMemberName
                                    ),
                                    new Statement[] { 
                            new IfStatement( nullComparison, new Statement[] {
                                instanceVar.Assign(new ObjectCreationExpression(className)).AsStatement()
                                })})

                    } ) );

                    _writer.WriteLine();
                    // Returns the field, which the code above has set if it was null.
                    _writer.Write(new ReturnStatement(instanceVar));
            }));
        }

        /// <summary>
        /// Writes one lexer state: first its terminal symbols, then its encoded automaton as a
        /// local long[][] named "s" plus nameAdder, then a SetLexerStateData call on the state
        /// variable. nameAdder is only read here; WriteLexerStates increments it when it names each
        /// "ls" variable. So the default state uses s0, and the next states use ls0 with s1, ls1
        /// with s2, and so on, which keeps every local name distinct.
        /// </summary>
        private void WriteLexerState(
            LexerState lexerState,
            VariableReferenceExpression lexerStateVar,
            VariableReferenceExpression grammarVar,
            Dictionary<LexerState, long[][]> allLexerStatesEncoded,
            Dictionary<long, string> constantNames,
            HashSet<TerminalSymbol> definedSymbols,
            ref VariableReferenceExpression terminalSymbolVar,
            ref VariableReferenceExpression lookaheadPatternArrayVar,
            ref int nameAdder)
        {
            // Write the symbols.
            WriteLexerStateTerminalSymbolsCollection(
                grammarVar,
                lexerState.Symbols,
                "Symbols",
                lexerStateVar,
                definedSymbols,
                ref terminalSymbolVar,
                ref lookaheadPatternArrayVar);

            // Write the state itself.
            long[][] encodedState = allLexerStatesEncoded[lexerState];
            // Reuses the encoding made in the first pass of WriteLexerStates, so the values match
            // the histogram that chose the constants.
            VariableReferenceExpression stateVar = new VariableReferenceExpression("s" + nameAdder);

            _writer.Write(VariableDeclarationStatement.CreateVarDeclaration(
                stateVar,
                new ArrayCreationExpression(
                    typeof(long[]),
                    encodedState.Length)));

            // Each row is written as an array literal whose elements are constant names where
            // WriteConstantDefinitions defined one, and literals otherwise.
            for ( int i = 0; i < encodedState.Length; i++ )
            {
                ArrayCreationExpression codeBlock = new ArrayCreationExpression(
                    typeof(long),
                    encodedState[i].Select( l => GetStringForLong( l, constantNames ) ),
                    100 );

                _writer.Write( stateVar.GetElement( i ).Assign( codeBlock ).AsStatement() );
            }

            // Called after the rows are assigned, so the state receives the complete array.
            _writer.Write(lexerStateVar.Invoke("SetLexerStateData", stateVar).AsStatement());
        }

        /// <summary>
        /// Writes CreateLexerStates in two passes. The first pass encodes the default state and
        /// each named state and counts every value. The constants are then declared. The second
        /// pass writes each state's symbols and data. The constants must come before any array that
        /// refers to them. The method ends by setting LexerStateToEnter on custom terminals, once
        /// every target state has its variable.
        /// </summary>
        private void WriteLexerStates(Grammar grammar)
        {
            
            _writer.Write(new MethodDeclaration(
                string.Format("Creates the LexerStates for the associated {0}.", GrammarTypeName),
                AccessModifier.PrivateStatic,
                typeof(void),
                CreateLexerStatesMethodName,
                new ParameterDeclarationExpression(
                    typeof(Grammar),
                    GrammarLocalVariableName),
                delegate
                {
                    // Fixed local names in the generated method: "lexerStates" for
                    // grammar.LexerStates and "defaultState" for its DefaultLexerState.
                    VariableReferenceExpression defaultStateVar = new VariableReferenceExpression("defaultState");
                    VariableReferenceExpression lexerStatesVar = new VariableReferenceExpression("lexerStates");
                    VariableReferenceExpression grammarVar = new VariableReferenceExpression(GrammarLocalVariableName);

                    // Declare the lexerStates variable.
                    _writer.Write(VariableDeclarationStatement.CreateVarDeclaration(
                        lexerStatesVar,
                            grammarVar.Property("LexerStates")));

                    // Declare the defaultState variable.
                    _writer.Write(VariableDeclarationStatement.CreateVarDeclaration(
                        defaultStateVar,
                            lexerStatesVar.Property("DefaultLexerState")));

                    _writer.WriteLine();

                    // The default state is handled apart from the loop over grammar.LexerStates
                    // and is written first.
                    LexerState defaultLexerState = grammar.LexerStates.DefaultLexerState;

                    // Encode the states.  Store the encoded versions for
                    // reuse on a 2nd pass to identify constants and write
                    // the code.
                    Dictionary<LexerState, long[][]> allLexerStatesEncoded = new Dictionary<LexerState, long[][]>();
                    // Dictionary.Add throws on a duplicate key, so this requires that enumerating
                    // grammar.LexerStates never yields the default state again.
                    allLexerStatesEncoded.Add(defaultLexerState, defaultLexerState.InitialState.Encode());
                    
                    foreach ( LexerState lexerState in grammar.LexerStates )
                    {
                        allLexerStatesEncoded.Add( lexerState, lexerState.InitialState.Encode() );
                    }

                    // Count the occurrences of each long value.
                    Dictionary<long, int> longValueCounts = new Dictionary<long, int>();

                    // Every encoded row of every state adds to one histogram, so a value that
                    // repeats across states can become a single constant.
                    foreach ( long[][] valueSet in allLexerStatesEncoded.Values )
                    {
                        foreach ( long[] innerValues in valueSet )
                        {
                            CountLongs( innerValues, longValueCounts );
                        }
                    }

                    // Write definitions for common numeric constants to reduce
                    // the space usage without obscuring too much.
                    Dictionary<long, string> constantNames;
                    // Declares the constants inside the CreateLexerStates body before any state
                    // array is written.
                    WriteConstantDefinitions( longValueCounts, out constantNames );

                    // Passed by ref to each state, so the "t" and "l" locals are declared once in
                    // the generated method and only reassigned afterwards. A second declaration of
                    // the same name in one method would not compile.
                    VariableReferenceExpression refSet = null;
                    VariableReferenceExpression refSetArray = null;
                    // Shared across all states, so a terminal that appears in several states is
                    // fully defined once and later only looked up by name.
                    HashSet<TerminalSymbol> definedTerminalSymbols = new HashSet<TerminalSymbol>();
                    int nameAdder = 0;

                    // Write the default lexer state.
                    WriteLexerState(
                        defaultLexerState,
                        defaultStateVar,
                        grammarVar,
                        allLexerStatesEncoded,
                        constantNames,
                        definedTerminalSymbols,
                        ref refSet,
                        ref refSetArray,
                        ref nameAdder);

                    // Maps each named state to its "ls" variable for the LexerStateToEnter
                    // assignments at the end. The default state is not in this map.
                    Dictionary<LexerState, VariableReferenceExpression> lexerStateVariables = 
                        new Dictionary<LexerState, VariableReferenceExpression>();

                    foreach ( LexerState lexerState in grammar.LexerStates )
                    {
                        // Declare the variable.
                        VariableReferenceExpression currentStateVar = new VariableReferenceExpression( "ls" + nameAdder++ );
                        // The ++ in the name above has already advanced nameAdder, so the
                        // WriteLexerState call that follows names its data array with the next
                        // number.
                        lexerStateVariables.Add(lexerState, currentStateVar);

                        // Each named state is created in the generated code by
                        // lexerStates.Add(name), and the returned state is kept in its own
                        // variable.
                        _writer.Write( VariableDeclarationStatement.CreateVarDeclaration(
                            currentStateVar,
                            lexerStatesVar.Invoke( "Add", lexerState.Name )));

                        // Write other states.
                        WriteLexerState(
                            lexerState,
                            currentStateVar,
                            grammarVar,
                            allLexerStatesEncoded,
                            constantNames,
                            definedTerminalSymbols,
                            ref refSet,
                            ref refSetArray,
                            ref nameAdder );
                    }

                    // Now go back through the custom terminal symbols and set the
                    // lexer states that they should enter (if any).
                    foreach ( TerminalSymbol terminalSymbol in grammar.GetCustomTerminalSymbols() )
                    {
                        // Only terminals with a target state produce a statement. The lookup finds
                        // the terminal by name, because it was created earlier in this same
                        // method.
                        if ( terminalSymbol.LexerStateToEnter != null )
                        {
                            _writer.Write(grammarVar.Invoke("TerminalSymbolFromName", terminalSymbol.Name)
                                .Property("LexerStateToEnter").Assign(lexerStateVariables[terminalSymbol.LexerStateToEnter]).AsStatement());
                        }
                    }                    
                }));
        }

        private void WriteLexerStateTerminalSymbolsCollection(
            VariableReferenceExpression grammarVar,
            LexerStateTerminalSymbolCollection symbols,
            string propertyName,
            VariableReferenceExpression stateVar,
            HashSet<TerminalSymbol> definedSymbols,
            ref VariableReferenceExpression terminalSymbolVar,
            ref VariableReferenceExpression lookaheadPatternArrayVar)
        {
            // Writes Add calls on the given collection property of the state variable, for example
            // defaultState.Symbols.Add(...).
            PropertyAccessExpression symbolCollectionVar = stateVar.Property(propertyName);

            foreach ( TerminalSymbol symbol in symbols )
            {
                // Built-in symbols are not created here. Id 1 and id 2 are added by referring to
                // the grammar's WhitespaceSymbol and NewLineSymbol, and each keeps its exit-symbol
                // flag.
                if ( symbol.IsBuiltIn )
                {
                    switch ( symbol.Id )
                    {
                        case 1: // Whitespace
                            _writer.Write( symbolCollectionVar
                                .Invoke( "Add", grammarVar.Property( "WhitespaceSymbol" ), symbols.IsExitSymbol( symbol ) )
                                .AsStatement() );
                            continue;

                        case 2: // NewLine
                            _writer.Write( symbolCollectionVar
                                .Invoke( "Add", grammarVar.Property( "NewLineSymbol" ), symbols.IsExitSymbol( symbol ) )
                                .AsStatement() );
                            continue;

                        // Any other built-in id raises a debug failure. The break leaves the
                        // switch without writing anything, so that symbol is left out of the
                        // generated state.
                        default:
                            Utilities.DebugFail( "Unknown built-in symbol referenced in a lexer state." );
                            break;
                    }
                }
                else
                {
                    // If this symbol has already been defined, just add it.
                    if ( !definedSymbols.Add( symbol ) )
                    {
                        _writer.Write( symbolCollectionVar
                            .Invoke("Add",
                                grammarVar.Invoke("TerminalSymbolFromName", symbol.Name),
                                symbols.IsExitSymbol(symbol))
                            .AsStatement());
                    }
                    else
                    {
                        // Otherwise, we have to fully define the symbol.
                        short encodedComparisonAndLanguageElement =
                            TerminalSymbol.EncodeComparisonAndLanguageElement(
                                symbol.Comparison,
                                symbol.LanguageElement );

                        // The full definition passes name, value, the encoded comparison and
                        // language element, the exit flag and the id, so the generated symbol
                        // keeps the same id as the source symbol.
                        MethodInvocationExpression codeBlock = symbolCollectionVar
                            .Invoke(
                                /* methodToCall */
                                "Add",
                                /* arg1 */
                                symbol.Name,
                                /* arg2 */
                                symbol.Value,
                                /* arg3 */
                                encodedComparisonAndLanguageElement,
                                /* arg4 */
                                symbols.IsExitSymbol(symbol),
                                /* arg5 */
                                symbol.Id);

                        // Symbols with only default options are written as a bare Add statement.
                        // The others have the Add result stored in "t" so that their properties
                        // can be set on it afterwards.
                        if ( symbol.HasNonDefaultOptions )
                        {
                            // The first symbol with options declares "t", and later ones reuse it
                            // by assignment. Because the variable is passed by ref, this holds
                            // across all states of the generated method.
                            if ( terminalSymbolVar == null )
                            {
                                terminalSymbolVar = new VariableReferenceExpression( "t" );

                                _writer.Write( VariableDeclarationStatement.CreateVarDeclaration( 
                                    terminalSymbolVar, codeBlock ) );
                            }
                            else
                            {
                                _writer.Write( terminalSymbolVar.Assign( codeBlock ).AsStatement() );
                            }

                            // Each flag below is written only when it differs from its default.
                            // IsSignificant is written whenever it has a value, whether that value
                            // is true or false.
                            if ( symbol.IsStartOfErrorRecoveryPair )
                            {
                                _writer.Write( terminalSymbolVar.Property( "IsStartOfErrorRecoveryPair" ).Assign(
                                    symbol.IsStartOfErrorRecoveryPair ).AsStatement() );
                            }

                            // A custom language element is identified by name, so the name has to
                            // be assigned as well.
                            if ( symbol.LanguageElement == LanguageElement.Custom )
                            {
                                _writer.Write( terminalSymbolVar.Property("LanguageElementName").Assign(
                                    symbol.LanguageElementName).AsStatement() );
                            }

                            if ( symbol.IsLookaheadNegative )
                            {
                                _writer.Write( terminalSymbolVar.Property("IsLookaheadNegative").Assign(
                                    symbol.IsLookaheadNegative).AsStatement() );
                            }

                            if ( symbol.IsSignificant.HasValue )
                            {
                                _writer.Write( terminalSymbolVar.Property("IsSignificant").Assign(
                                    symbol.IsSignificant.Value).AsStatement() );
                            }

                            if ( symbol.HasLookaheadPattern )
                            {
                                TerminalSymbol sourceSymbol;

                                // Check to see if we've already seen this lookahead pattern.  If so, we can take
                                // a shortcut and just use a reference to it.
                                if ( _serializedLookaheadPatternInitialStates.TryGetValue(
                                    symbol.LookaheadPatternInitialState,
                                    out sourceSymbol ) )
                                {
                                    // The source symbol is looked up by name in the generated
                                    // code. It was fully defined earlier in the same method, so
                                    // the lookup succeeds at run time.
                                    _writer.Write( terminalSymbolVar.Invoke("SetLookaheadPatternFrom", 
                                        grammarVar.Invoke("TerminalSymbolFromName", sourceSymbol.Name)).AsStatement() );
                                }
                                else
                                {
                                    // Declare the lookahead pattern array.  Only do this once per state.
                                    if ( lookaheadPatternArrayVar == null )
                                    {
                                        // Passed by ref from WriteLexerStates, so "l" is declared
                                        // once for the whole generated CreateLexerStates method
                                        // and reused by every later pattern.
                                        lookaheadPatternArrayVar = new VariableReferenceExpression( "l" );

                                        // Declared with an explicit long[][] type and a null
                                        // initializer, because the value is only assigned on the
                                        // lines that follow.
                                        _writer.Write( VariableDeclarationStatement.CreateDeclaration(
                                            typeof(long[][]),
                                            lookaheadPatternArrayVar,
                                            null ) );
                                    }

                                    // Lookahead values are written as plain literals: they were
                                    // not counted in the histogram, so no constants exist for
                                    // them.
                                    long[][] encodedLookaheadPattern = symbol.LookaheadPatternInitialState.Encode();
                                
                                    // A fresh outer array is assigned for each pattern, so a
                                    // reused "l" never keeps rows from an earlier symbol.
                                    _writer.Write( lookaheadPatternArrayVar.Assign(
                                        new ArrayCreationExpression(
                                            typeof(long[]),
                                            encodedLookaheadPattern.Length)).AsStatement() );
                                
                                    for ( int i = 0; i < encodedLookaheadPattern.Length; i++ )
                                    {
                                        ArrayCreationExpression codeBlockForPattern = new ArrayCreationExpression(
                                            typeof(long),
                                            encodedLookaheadPattern[i].Select( l => _writer.GetStringForLong( l ) ),
                                            100 );

                                        _writer.Write(
                                            lookaheadPatternArrayVar.GetElement( i ).Assign( 
                                            codeBlockForPattern ).AsStatement() );
                                    }

                                    // Passes both the pattern text and its encoded automaton, so
                                    // the generated symbol does not have to rebuild the automaton
                                    // from the pattern.
                                    _writer.Write( terminalSymbolVar.Invoke("SetLookaheadPatternData", 
                                        (Expression)symbol.LookaheadPattern, lookaheadPatternArrayVar).AsStatement() );

                                    // Recorded only after the data has been written, so any later
                                    // symbol with this initial state points back to this symbol by
                                    // name.
                                    _serializedLookaheadPatternInitialStates.Add( 
                                        symbol.LookaheadPatternInitialState, symbol );
                                }
                            }
                        }
                        else
                        {
                            // Emitted when the symbol has only default options, so no "t" variable
                            // is needed.
                            _writer.Write( codeBlock.AsStatement() );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes CreateNonTerminalSymbols. It adds each non-terminal by name and id to the
        /// grammar's collection, setting non-default options through the reusable "nts" local.
        /// Error-recovery suppressions are written in a second loop after every non-terminal
        /// exists, because each suppression looks up its target symbol by name, and that name may
        /// belong to a non-terminal added later in the first loop.
        /// </summary>
        private void WriteNonTerminalSymbols(Grammar grammar)
        {
            _writer.Write(new MethodDeclaration(
                string.Format("Creates the NonTerminalSymbols for the associated {0}.", GrammarTypeName),
                AccessModifier.PrivateStatic,
                typeof(void),
                CreateNonTerminalSymbolsMethodName,
                new ParameterDeclarationExpression(
                    typeof(Grammar),
                    GrammarLocalVariableName),
                delegate
                {
                    VariableReferenceExpression grammarVar = new VariableReferenceExpression(GrammarLocalVariableName);
                    VariableReferenceExpression nonTerminalVar = new VariableReferenceExpression(NonTerminalSymbolNameInSyntaxRuleCreationMethod);
                    VariableReferenceExpression colVar = new VariableReferenceExpression("col");

                    // Declare the NonTerminalSymbols variable.
                    _writer.Write(VariableDeclarationStatement.CreateVarDeclaration(
                        colVar,
                            grammarVar.Property("NonTerminalSymbols")));

                    _writer.WriteLine();

                    NonTerminalSymbolCollection nonTerminals = grammar.NonTerminalSymbols;
                    // Tracks whether "nts" has been declared yet in the generated method, so that
                    // it is declared exactly once and assigned afterwards.
                    bool nonTerminalVarDeclared = false;

                    List<NonTerminalSymbol> constantNonTerminalSymbols = new List<NonTerminalSymbol>();

                    foreach ( NonTerminalSymbol nonTerminal in nonTerminals )
                    {
                        if ( nonTerminal.HasErrorRecoverySuppressions )
                        {
                            // Only collected here; the suppression calls are emitted once the loop
                            // has finished.
                            constantNonTerminalSymbols.Add(nonTerminal);
                        }
                        
                        MethodInvocationExpression codeBlock = colVar
                            .Invoke("Add", nonTerminal.Name, (int)nonTerminal.Id);

                        // Suppressions are left out of this test because they are written later. A
                        // non-terminal whose only option is a suppression is therefore added here
                        // with a bare Add.
                        if (nonTerminal.HasNonDefaultOptionsOtherThanErrorRecoverySuppressions)
                        {
                            if ( !nonTerminalVarDeclared )
                            {
                                _writer.Write(VariableDeclarationStatement.CreateVarDeclaration(nonTerminalVar, codeBlock));
                                nonTerminalVarDeclared = true;
                            }
                            else
                            {
                                _writer.Write(nonTerminalVar.Assign(codeBlock).AsStatement());
                            }

                            // Each flag below is emitted only when it is true. The value written
                            // is the property itself, which is true at that point.
                            if ( nonTerminal.HasPriority )
                            {
                                _writer.Write( nonTerminalVar.Property("HasPriority").Assign(
                                    nonTerminal.HasPriority).AsStatement() );
                            }

                            if ( nonTerminal.IsError )
                            {
                                _writer.Write(nonTerminalVar.Property("IsError").Assign(
                                    nonTerminal.IsError).AsStatement());
                            }

                            if ( nonTerminal.PreventBacktracking )
                            {
                                _writer.Write(nonTerminalVar.Property("PreventBacktracking").Assign(
                                    nonTerminal.PreventBacktracking).AsStatement());
                            }

                            if ( nonTerminal.PreventPruning )
                            {
                                _writer.Write( nonTerminalVar.Property("PreventPruning").Assign(
                                    nonTerminal.PreventPruning).AsStatement() );
                            }

                            if ( nonTerminal.IsStartOfErrorRecoveryPair )
                            {
                                _writer.Write(nonTerminalVar.Property("IsStartOfErrorRecoveryPair").Assign(
                                    nonTerminal.IsStartOfErrorRecoveryPair).AsStatement());
                            }

                            if ( nonTerminal.SuppressAmbiguityWarnings )
                            {
                                _writer.Write(nonTerminalVar.Property("SuppressAmbiguityWarnings").Assign(
                                    nonTerminal.SuppressAmbiguityWarnings).AsStatement());
                            }
                        }
                        else
                        {
                            _writer.Write( codeBlock.AsStatement() );
                        }
                    }

                    // Call the SuppressErrorRecoveryForSymbol method for non-terminals that have this
                    // information.
                    //
                    foreach(NonTerminalSymbol nonTerminal in constantNonTerminalSymbols)
                    {
                        // Make sure the non-terminal is declared as a variable
                        //
                        if (!nonTerminalVarDeclared)
                        {
                            // A typed declaration with a null initializer is needed, because an
                            // implicitly typed local cannot be declared without an initializer
                            // value.
                            _writer.Write(VariableDeclarationStatement.CreateDeclaration(typeof(NonTerminalSymbol), nonTerminalVar, null));
                            nonTerminalVarDeclared = true;
                        }

                        // Fetches the non-terminal from the collection by name, because the first
                        // loop may not have kept it in a variable.
                        _writer.Write(nonTerminalVar.Assign(colVar.GetElement(nonTerminal.Name)).AsStatement());

                        foreach (Symbol symbol in nonTerminal.GetErrorRecoverySuppressions())
                        {
                            // Each suppressed symbol is resolved with SymbolFromName, so it may be
                            // a terminal or a non-terminal.
                            _writer.Write(nonTerminalVar.Invoke(
                                "SuppressErrorRecoveryForSymbol",
                                grammarVar.Invoke("SymbolFromName", symbol.Name)
                            ).AsStatement());
                        }
                    }
                }));
        }

        /// <summary>
        /// For internal use only. Writes out code that exposes a GetParseTable method override.
        /// </summary>
        /// <param name="parseTable">The parse table.</param>
        internal void WriteParseTableContent(ParseTable parseTable)
	    {
            // Write the code to work with the parse table.
            AccessModifier methodModifier = AccessModifier.ProtectedOverride; 

            // Emits a protected override GetParseTable that caches the decoded table on
            // this.Grammar.CachedParseTable. It reads the cache, and if the cache is null it takes
            // the _syncLock lock, reads the cache again, and only then calls GetParseTableHelper
            // and stores the result. Decoding therefore runs at most once per cached grammar.
            _writer.Write(new MethodDeclaration(
                "Gets the parse table for a GLR parser.",
                methodModifier,
                typeof(ParseTable),
                GetParseTableMethodName,
                new ParameterDeclarationExpression[0],
                delegate
                {
                VariableReferenceExpression parseTableVar = new VariableReferenceExpression( "parseTable" );
                PropertyAccessExpression cachedParseTableProp = ThisExpression.Instance.Property("Grammar").Property("CachedParseTable");

                ComparisonExpression nullComparison = parseTableVar.Compare(
                    ComparisonType.EQ,
                    NullExpression.Instance );

                _writer.Write(VariableDeclarationStatement.CreateVarDeclaration(
                    parseTableVar,
                    cachedParseTableProp));

                    _writer.Write( new IfStatement( nullComparison, new Statement[] {
                        new LockStatement(
                            /* variableReference */
                            new VariableReferenceExpression(
                                SyncLockMemberName
                                ),
                                new Statement[] { 
                        parseTableVar.Assign( cachedParseTableProp).AsStatement(), 
                        new IfStatement( nullComparison, new Statement[] {

                            parseTableVar.Assign(ThisExpression.Instance.Invoke("GetParseTableHelper")).AsStatement(),

                            cachedParseTableProp.Assign(parseTableVar).AsStatement()
                        })})}));

                _writer.Write(new ReturnStatement(parseTableVar));
            }));

            // Emits the private GetParseTableHelper. It encodes the states and any ambiguous
            // actions, declares constants for their common values, fills the "s" array and, when
            // there are ambiguous actions, the "a" array, and returns ParseTable.Decode(s, a).
            // Decode receives null as its second argument when the table has no ambiguous actions.
            // The constants are declared before the arrays because the rows refer to them.
            _writer.Write( new MethodDeclaration(
                null,
                AccessModifier.Private,
                typeof(ParseTable),
                "GetParseTableHelper",
                new ParameterDeclarationExpression[0],
                delegate
                {
            IEnumerable<ParseState> states = parseTable.GetStates();
            IEnumerable<AmbiguousParseAction> ambiguousActions = parseTable.GetAmbiguousActions();

            Dictionary<long, int> longValueCounts = new Dictionary<long, int>();
            long[][] encodedStates = GetStatesEncoded( states, longValueCounts );

            long[][] encodedAmbiguousActions = ambiguousActions.Any()
                ? GetAmbiguousActionsEncoded(ambiguousActions, longValueCounts)
                : null;

            // Write definitions for common numeric constants to reduce
            // the space usage without obscuring too much.
            Dictionary<long, string> constantNames;
            WriteConstantDefinitions(longValueCounts, out constantNames);

            VariableReferenceExpression stateVar = new VariableReferenceExpression( "s" );

            _writer.Write(VariableDeclarationStatement.CreateVarDeclaration(
                stateVar,
                new ArrayCreationExpression(
                    typeof(long[]),
                    encodedStates.Length)));

            for ( int i = 0; i < encodedStates.Length; i++ )
            {
                // Every value in a row goes through GetStringForLong, so it becomes one of the
                // constants declared above or a literal.
                ArrayCreationExpression codeBlock = new ArrayCreationExpression(
                    typeof(long),
                    encodedStates[i].Select( l => GetStringForLong( l, constantNames ) ),
                    int.MaxValue );

                _writer.Write( stateVar.GetElement( i ).Assign( codeBlock ).AsStatement() );
            }

            // Write the ambiguous actions, if any.
            //
            VariableReferenceExpression ambigActionsVar = new VariableReferenceExpression( "a" );

            if (encodedAmbiguousActions != null)
            {
                // Written only when the table has ambiguous actions, so the "a" local is absent
                // otherwise and null is passed to Decode instead.
                _writer.Write( VariableDeclarationStatement.CreateVarDeclaration(
                    ambigActionsVar, 
                    new ArrayCreationExpression(typeof(long[]), encodedAmbiguousActions.Length)) );

                for (int i = 0; i < encodedAmbiguousActions.Length; i++)
                {
                    // Uses the same constant map as the states, because both were counted into one
                    // histogram.
                    ArrayCreationExpression codeBlock = new ArrayCreationExpression(
                        typeof(long),
                        encodedAmbiguousActions[i].Select(l => GetStringForLong(l, constantNames)),
                        int.MaxValue);

                    _writer.Write( ambigActionsVar.GetElement(i).Assign(codeBlock).AsStatement() );
                }
                    
            }

            TypeNameExpression parseTableTypeName = new TypeNameExpression(typeof(ParseTable));

            Expression ambiguousActionsExpression = encodedAmbiguousActions != null
                ? (Expression)ambigActionsVar
                : (Expression)NullExpression.Instance;

            _writer.Write(new ReturnStatement(parseTableTypeName.Invoke("Decode", stateVar, ambiguousActionsExpression)));
        }));}

        /// <summary>
        /// Writes CreateProductions, one AddProduction call per production: the production id, the
        /// head id, then the id of each body symbol. For example, production 4 with head 10 and
        /// body symbols 3 and 7 gives AddProduction(4, 10, 3, 7). An empty body gives just
        /// AddProduction(4, 10).
        /// </summary>
        private void WriteProductions(Grammar grammar)
        {
            _writer.Write(new MethodDeclaration(
                string.Format("Creates the productions for the associated {0}.", GrammarTypeName),
                AccessModifier.PrivateStatic,
                typeof(void),
                CreateProductionsMethodName,
                new ParameterDeclarationExpression(
                    typeof(Grammar),
                    GrammarLocalVariableName),
                delegate
                {
            VariableReferenceExpression grammarVar = new VariableReferenceExpression( GrammarLocalVariableName );

                    foreach ( Production production in grammar.GetProductions() )
                    {
                // Body is an array of id and then ids for its symbols
                var args = production.Body.Count != 0 ? new Expression[2 + production.Body.Count] : null;

                // Arguments are the production id, the head id, and then the body (null if an Empty
                // body).
                var defaultArgs = args ?? new Expression[]
                {
                    production.Id,
                    production.Head.Id
                };

                // args is non-null only when the body has at least one symbol. In that case
                // defaultArgs is the same array, so filling args fills the arguments that are
                // written.
                if (args != null)
                {
                    args[0] = production.Id;
                    args[1] = production.Head.Id;

                    // Add a pair for every symbol in the body.
                    for (int i = 0; i < production.Body.Count; i++)
                    {
                        // Body symbols start at index 2, after the production id and the head id.
                        args[i + 2] = production.Body[i].Id;
                    }
                }

                _writer.Write(grammarVar.Invoke("AddProduction", defaultArgs).AsStatement());
            }
                }));
        }

        /// <summary>
        /// Writes out additional code after generating all other code that
        /// defines a group of constants as public or internal members that correspond
        /// to the names of the symbols created in the language.
        /// </summary>
        /// <param name="className">The base name of the generated language class.</param>
        private void WriteSymbolNameConstants( string className )
        {
            // Writes a public static nested class named SymbolNames with one public string
            // constant per public symbol, each equal to the symbol's name and sorted by constant
            // name. The select clause runs lazily, once per symbol, while the orderby buffers the
            // whole query. Enumerating the query a second time would reserve every name again and
            // give each one a numeric suffix.
            _writer.WriteLine();

            // The class summary and each constant summary come from string resources, formatted
            // with the class name and the symbol name respectively.
            _writer.Write( new ClassDeclaration(
                Utilities.GetString(
                    "LanguageGenerator_SymbolNames_ClassSummary",
                    className),
                new AttributeObject[0],
                AccessModifier.PublicStatic,
                "SymbolNames",
                null,
                delegate
                {
                    var sortedNamesQuery = from symbol in _parameters.Grammar.GetAllSymbols()
                                           where symbol.IsPublic
                                           select new { symbol, constantName = GetSymbolNameConstantName( symbol.Name ) } into a
                                           orderby a.constantName
                                           select new { a.symbol, a.constantName };

                    foreach ( var symbolTupple in sortedNamesQuery )
                    {
                        _writer.WriteLine();

                        // The constant's value is always the real symbol name, even when the
                        // constant itself has been renamed with a suffix or for a keyword.
                        _writer.Write(new FieldDeclaration(
                            Utilities.GetString("LanguageGenerator_SymbolNames_NameConstantSummary", symbolTupple.symbol.Name),
                            AccessModifier.Public | AccessModifier.Const,
                            (TypeNameExpression)typeof(string),
                            symbolTupple.constantName,
                            symbolTupple.symbol.Name));
                    }
            } ) );
        }

        /// <summary>
        /// Writes CreateSyntaxRules, which gives each non-terminal its rule in compact encoded form
        /// through a SetRuleData call. Element i of the generated collection is paired with
        /// position i here, so the generated collection must hold the non-terminals in the same
        /// order in which CreateNonTerminalSymbols added them.
        /// </summary>
        private void WriteSyntaxRules(Grammar grammar, string className)
        {
            NonTerminalSymbolCollection nonTerminals = grammar.NonTerminalSymbols;
            // A single compact writer serves every non-terminal, so its scratch byte buffer is
            // reused between rules.
            WriteRulesCompactVisitor ruleWriter = new WriteRulesCompactVisitor();

            _writer.Write(new MethodDeclaration(
                string.Format("Creates the syntax rules for the associated {0}.", GrammarTypeName),
                AccessModifier.PrivateStatic,
                typeof(void),
                CreateSyntaxRulesMethodName,
                new ParameterDeclarationExpression(
                    typeof(Grammar),
                    GrammarLocalVariableName),
                delegate
                {
            VariableReferenceExpression grammarVariable = new VariableReferenceExpression( GrammarLocalVariableName );
                    VariableReferenceExpression ntsColVariable = new VariableReferenceExpression( "col" );
            
                    // Declare the NonTerminalSymbols variable.
                    _writer.Write( VariableDeclarationStatement.CreateVarDeclaration(
                        ntsColVariable,
                        grammarVariable.Property( "NonTerminalSymbols" ) ) );

                    // Write rules using math and bitwise operations.
                    for ( int i = 0; i < nonTerminals.Count; i++ )
                    {
                        // Each statement has the form col[i].SetRuleData(...), with the encoded
                        // longs written as literal arguments.
                        _writer.Write( ruleWriter.GetRuleSetExpression(
                nonTerminals[i],
                ntsColVariable.GetElement( i ) ).AsStatement() );
                    }
                }));
        }
        #endregion //Private

        #endregion //Methods

        // Declared in the same file for organization purposes.
        #region WriteRulesVerboseVisitor Class
        private class WriteRulesVerboseVisitor : SyntaxRuleVisitor<Expression, Expression>, IRuleWriter
        {
            #region Member Variables

            /// <summary>
            /// Counter behind the "rule0", "rule1" and later variable names. GetRuleSetExpression
            /// resets it to 0 for each non-terminal.
            /// </summary>
            private int _definedRuleIndex = 0;
            /// <summary>
            /// The visitor writes its variable declarations to this writer while it builds
            /// expressions, so declarations appear in the output before the statement that uses the
            /// returned expression.
            /// </summary>
            private CodeWriter _writer;

            #endregion //Member Variables

            #region Constructor

            /// <summary>
            /// Writes each rule tree as readable object-creation code. Alternation and
            /// concatenation rules become declared variables, and all other rules become inline
            /// constructor calls.
            /// </summary>
            public WriteRulesVerboseVisitor( CodeWriter writer )
            {
                _writer = writer;
            }

            #endregion //Constructor

            #region Base Class Overrides

            #region VisitAlternationRule

            /// <summary>
            /// Declares a new alternation rule variable and adds each inner rule to its Rules
            /// collection. The inner rule's Accept is evaluated as an argument before this Write
            /// runs, so any variable the inner rule declares is written before the Add call that
            /// uses it.
            /// </summary>
            public override Expression VisitAlternationRule(AlternationSyntaxRule rule, Expression nonTerminalExpression)
            {
                // Create the expression for the rule itself.
                VariableReferenceExpression expression = GenerateNextRuleVar();
                _writer.Write(VariableDeclarationStatement.CreateVarDeclaration(expression, new ObjectCreationExpression(typeof(AlternationSyntaxRule))));

                // Write the statements that add to this rule's body and return the variable.
                PropertyAccessExpression bodyExprssion = expression.Property( "Rules" );

                // Write out other rules that are to be added to the body of this rule.
                foreach ( SyntaxRule innerRule in rule.Rules )
                {
                    // The order of inner rules is kept, because each one is added in the order of
                    // rule.Rules.
                    _writer.Write(bodyExprssion.Invoke("Add",
                        innerRule.Accept(this, nonTerminalExpression)).AsStatement());
                }

                // Return the variable reference expression.
                return expression;
            }
            #endregion //VisitAlternationRule

            #region VisitConcatenationRule

            /// <summary>
            /// Works the same way as alternation, and because inner rules are added in order, the
            /// sequence of the concatenation is preserved.
            /// </summary>
            public override Expression VisitConcatenationRule(ConcatenationSyntaxRule rule, Expression nonTerminalExpression)
            {
                // Create the expression for the rule itself.
                VariableReferenceExpression expression = GenerateNextRuleVar();
                _writer.Write(VariableDeclarationStatement.CreateVarDeclaration(expression, new ObjectCreationExpression(typeof(ConcatenationSyntaxRule))));

                // Write the statements that add to this rule's body and return the variable.
                PropertyAccessExpression bodyExprssion = expression.Property( "Rules" );

                // Write out other rules that are to be added to the body of this rule.
                foreach ( SyntaxRule innerRule in rule.Rules )
                {
                    _writer.Write(bodyExprssion.Invoke("Add",
                        innerRule.Accept(this, nonTerminalExpression)).AsStatement());
                }

                // Return the variable reference expression.
                return expression;
            }
            #endregion //VisitConcatenationRule

            #region VisitEmptyRule

            /// <summary>
            /// An empty rule carries no data and becomes an inline parameterless construction.
            /// </summary>
            public override Expression VisitEmptyRule(EmptySyntaxRule rule, Expression nonTerminalExpression)
            {
                return new ObjectCreationExpression( typeof( EmptySyntaxRule ) );
            }
            #endregion //VisitEmptyRule

            #region VisitExceptionRule

            /// <summary>
            /// Builds an inline ExceptionSyntaxRule from the non-terminal expression, the content
            /// and exception symbol ids (with -1 standing in for a missing symbol), and the two
            /// visited sub-rules.
            /// </summary>
            public override Expression VisitExceptionRule(ExceptionSyntaxRule rule, Expression nonTerminalExpression)
            {
                // Validate inputs.
                if ( rule.Rule == null || rule.Exception == null )
                {
                    // A missing sub-rule only raises a debug failure and produces a parameterless
                    // construction, so generation carries on.
                    Utilities.DebugFail( "This is unexpected" );
                    return new ObjectCreationExpression( typeof( ExceptionSyntaxRule ) );
                }

                return new ObjectCreationExpression(
                    typeof(ExceptionSyntaxRule),
                    nonTerminalExpression,
                    rule.ContentSymbol != null ? rule.ContentSymbol.Id : -1,
                    rule.ExceptionSymbol != null ? rule.ExceptionSymbol.Id : -1,
                    rule.Rule.Accept(this, nonTerminalExpression),
                    rule.Exception.Accept(this, nonTerminalExpression));
            }
            #endregion //VisitExceptionRule

            #region VisitFactorRule

            /// <summary>
            /// Passes the factor first and then the visited inner rule. With no inner rule it falls
            /// back to passing only the factor.
            /// </summary>
            public override Expression VisitFactorRule(FactorSyntaxRule rule, Expression nonTerminalExpression)
            {
                // Ensure that we should even be handling this type of rule.
                if ( rule.Rule == null )
                {
                    Utilities.DebugFail( "This is unexpected" );
                    return new ObjectCreationExpression( typeof( FactorSyntaxRule ),
                        rule.Factor );
                }

                return new ObjectCreationExpression( typeof( FactorSyntaxRule ),
                    rule.Factor,
                    rule.Rule.Accept( this, nonTerminalExpression ) );
            }
            #endregion //VisitFactorRule

            #region VisitOptionalRule

            /// <summary>
            /// Wraps the visited inner rule. A missing inner rule raises a debug failure and
            /// produces a parameterless construction.
            /// </summary>
            public override Expression VisitOptionalRule(OptionalSyntaxRule rule, Expression nonTerminalExpression)
            {
                if ( rule.Rule == null )
                {
                    Utilities.DebugFail( "This is unexpected" );
                    return new ObjectCreationExpression( typeof( OptionalSyntaxRule ) );
                }

                return new ObjectCreationExpression(
                    typeof(OptionalSyntaxRule),
                    rule.Rule.Accept(this, nonTerminalExpression));
            }
            #endregion //VisitOptionalRule

            #region VisitRepetitionRule

            /// <summary>
            /// Passes the non-terminal expression, the repetition symbol's id and the visited inner
            /// rule, in that order.
            /// </summary>
            public override Expression VisitRepetitionRule(RepetitionSyntaxRule rule, Expression nonTerminalExpression)
            {
                if ( rule.Rule == null )
                {
                    Utilities.DebugFail( "This is unexpected" );
                    return new ObjectCreationExpression( typeof( RepetitionSyntaxRule ) );
                }

                return new ObjectCreationExpression(
                    typeof(RepetitionSyntaxRule),
                    nonTerminalExpression,
                    rule.RepetitionSymbol.Id,
                    rule.Rule.Accept(this, nonTerminalExpression));
            }
            #endregion //VisitRepetitionRule

            #region VisitSymbolReferenceRule

            /// <summary>
            /// Resolves the referenced symbol in the generated code. Ids 3, 1 and 2 map to the
            /// grammar's EndOfStreamSymbol, WhitespaceSymbol and NewLineSymbol properties, and
            /// every other symbol is found with GetSymbol by name.
            /// </summary>
            public override Expression VisitSymbolReferenceRule(SymbolReferenceSyntaxRule rule, Expression nonTerminalExpression)
            {
                // Get a variable reference to the grammar.
                VariableReferenceExpression grammarVar = new VariableReferenceExpression( GrammarLocalVariableName );

                Expression getSymbolExpression;

                switch ( rule.Symbol.Id )
                {
                    case 3: // EndOfStream
                        getSymbolExpression = grammarVar.Property("EndOfStreamSymbol");
                        break;
                    case 1: // Whitespace
                        getSymbolExpression = grammarVar.Property("WhitespaceSymbol");
                        break;
                    case 2: // NewLine
                        getSymbolExpression = grammarVar.Property("NewLineSymbol");
                        break;
                    default:
                        getSymbolExpression = grammarVar.Invoke("GetSymbol", rule.Symbol.Name);
                        break;
                }

                return new ObjectCreationExpression( typeof( SymbolReferenceSyntaxRule ),
                    getSymbolExpression );
            }
            #endregion //VisitSymbolReferenceRule
            #endregion //Base Class Overrides

            #region IRuleWriter Interface and Related Methods

            /// <summary>
            /// Gets an expression describing a non-terminal rule.
            /// </summary>
            /// <param name="nonTerminal">The non-terminal symbol.</param>
            /// <param name="nonTerminalExpression">An expression describing the non-terminal symbol.</param>
            /// <returns>An expresison describing the <see cref="NonTerminalSymbol.Rule"/>.</returns>
            public Expression GetRuleSetExpression(NonTerminalSymbol nonTerminal, Expression nonTerminalExpression)
            {
                // Dispatch of method to one of the below methods.
                if (nonTerminal.Rule == null)
                {
                    // A non-terminal without a rule raises a debug failure, and a null expression
                    // is returned in place of an assignment.
                    Utilities.DebugFail("The rule should not be null.");
                    return NullExpression.Instance;
                }

                // Resetting the counter restarts the variable names at rule0 for each
                // non-terminal's rule tree.
                _definedRuleIndex = 0;
                // Visiting the rule writes any variable declarations first, and the returned
                // expression is then assigned to the non-terminal's Rule property.
                return nonTerminalExpression.Property( "Rule" ).Assign( nonTerminal.Rule.Accept( this, nonTerminalExpression ) );
            }

            #endregion //IRuleWriter Interface and Related Methods

            #region Private Methods

            /// <summary>
            /// Returns the current index in the name and then advances it, so successive calls give
            /// rule0, rule1, rule2.
            /// </summary>
            private VariableReferenceExpression GenerateNextRuleVar()
            {
                return new VariableReferenceExpression( "rule" + _definedRuleIndex++ );
            }

            #endregion //Private Methods
        }
        #endregion //WriteVerboseRulesVisitor Class

        #region WriteCompactRulesVisitor
        /// <summary>
        /// Produces a single SetRuleData call whose arguments are the longs that
        /// SyntaxRuleSerializer.Encode makes from the rule. Unlike the verbose visitor, it writes
        /// no intermediate variables.
        /// </summary>
        private class WriteRulesCompactVisitor : IRuleWriter
        {
            #region Member Variables

            /// <summary>
            /// Scratch buffer handed to the serializer on every call, so one instance reuses it
            /// across non-terminals.
            /// </summary>
            private List<byte> _bytes = new List<byte>( 32 );

            #endregion //Member Variables

            #region Base Class Overrides

            #region GetRuleSetExpression

            public Expression GetRuleSetExpression(NonTerminalSymbol nonTerminal, Expression nonTerminalExpression)
            {
                if (nonTerminal.Rule == null)
                {
                    Utilities.DebugFail( "The rule should not be null." );
                    return NullExpression.Instance;
                }

                // A null rule has already been handled above, so the serializer is only given a
                // rule that exists.
                long[] encodedRuleData = SyntaxRuleSerializer.Encode( nonTerminal.Rule, _bytes );

                // Each long is converted to its own Expression argument, so the call takes the
                // encoded values as separate parameters.
                return nonTerminalExpression.Invoke( "SetRuleData", encodedRuleData.Select( l => (Expression)l ).ToArray() );
            }
            #endregion //GetRuleSetExpression

            #endregion //Base Class Overrides
        }
        #endregion //WriteCompactRulesVisitor

        #region IRuleWriter Interface
        /// <summary>
        /// Common contract of the compact and the verbose rule writers: given a non-terminal and
        /// the expression that refers to it, return the expression that sets its rule.
        /// </summary>
        private interface IRuleWriter
        {
            /// <summary>
            /// Gets an expression describing a non-terminal rule.
            /// </summary>
            /// <param name="nonTerminal">The non-terminal symbol.</param>
            /// <param name="nonTerminalExpression">An expression describing the non-terminal symbol.</param>
            /// <returns>An expresison describing the <see cref="NonTerminalSymbol.Rule"/>.</returns>
            Expression GetRuleSetExpression(NonTerminalSymbol nonTerminal, Expression nonTerminalExpression);
        }
        #endregion //IRuleWriter Interface
    }
}
