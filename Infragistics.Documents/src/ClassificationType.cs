/*
 * Builds a fixed set of nineteen shared ClassificationType objects, each with a key, a display
 * name and a description, and offers three static lookups that turn a Classification value, a
 * Parsing.LanguageElement value or a key string into one of them. The static constructor creates
 * every instance once, and the static properties hand out those same objects. The class does not
 * override Equals, so types are compared by reference, which works because every lookup returns a
 * shared instance rather than a new one. FromClassification and FromString return null for input
 * they do not list, while FromLanguageElement falls back to Undefined.
 */
namespace Infragistics.Documents
{
#pragma warning disable 0419, 1573, 1584, 1591, 1712
    /// <passthru>
    /// <para class='casing-wrap'>
    ///   Represents the type of <see cref="Classification"/>.
    /// </para>
    /// <para>
    ///   Instances of this class are types of <see cref="Classification"/>.
    /// </para>
    /// </passthru>
    /// <see cref="Classification" />
    /// <see cref="ClassificationType.DateLiteral" />
    /// <see cref="ClassificationType.DiagnosticError" />
    /// <see cref="DocumentClassifier" />
    /// <see cref="DocumentClassifierChangedEventArgs" />
    /// <see cref="IDocumentClassifier" />
    public class ClassificationType
    {
        #region Base Class Overrides

        /// <summary>
        /// Returns a string containing the name and description of the instance.
        /// </summary>
        public override string ToString()
        {
            // string.Format renders a null argument as an empty string, so an instance built as
            // new ClassificationType("k", "Tag", null) prints "Name: Tag, Description: ". The Key
            // is not part of the output, so two instances with equal names and descriptions but
            // different keys print the same text.
            return string.Format("Name: {0}, Description: {1}", Name, Description);
        }

        #endregion //Base Class Overrides

        #region Members

        /// <summary>
        /// Backing fields for the static properties further down. Being static readonly, they can
        /// be assigned only in the static constructor, and once set there they are never replaced,
        /// which is what lets callers hold on to the instances and compare them by reference.
        /// </summary>
        private static readonly ClassificationType s_Comment;
        private static readonly ClassificationType s_DateLiteral;
        private static readonly ClassificationType s_DiagnosticError;
        private static readonly ClassificationType s_DiagnosticInformation;
        private static readonly ClassificationType s_DiagnosticWarning;
        private static readonly ClassificationType s_DocCommentStart; 
        private static readonly ClassificationType s_DocCommentTag;
        private static readonly ClassificationType s_DocCommentText;
        private static readonly ClassificationType s_Identifier;
        /// <summary>
        /// The instance stored here is shared by two distinct language elements through
        /// FromLanguageElement, so it is the one field that several parser categories collapse into
        /// besides Whitespace and Undefined.
        /// </summary>
        private static readonly ClassificationType s_Keyword;
        private static readonly ClassificationType s_NumericLiteral;
        private static readonly ClassificationType s_Operator;
        private static readonly ClassificationType s_PreprocessorDirective;
        private static readonly ClassificationType s_PreprocessorDirectiveText;
        private static readonly ClassificationType s_Punctuation;
        private static readonly ClassificationType s_StringLiteral;
        private static readonly ClassificationType s_Undefined;
        /// <summary>
        /// Kept apart from s_Undefined: FromLanguageElement sends LanguageElement.Unrecognized
        /// here, while Undefined and every unlisted element go to s_Undefined.
        /// </summary>
        private static readonly ClassificationType s_Unrecognized;
        private static readonly ClassificationType s_Whitespace;

        #endregion //Members

        #region Constructor

        /// <summary>
        /// The runtime runs this once, before the first access to any static member and before the
        /// first instance is created, so every static property already returns a non-null instance
        /// by the time a caller reads it. The assignments do not read one another, so their order
        /// carries no meaning and new entries can go anywhere in the list.
        /// </summary>
        static ClassificationType()
        {
            // Each instance takes its key from a literal and its name and description from
            // Utilities.GetString, with the lookup key built as "ClassificationType_" plus the key
            // plus "_Name" or "_Description". Every key literal matches the case label FromString
            // uses for it, which is what makes FromString(type.Key) return the same type; renaming
            // a key here without changing FromString breaks that round trip.
            s_Comment = new ClassificationType("Comment", Utilities.GetString("ClassificationType_Comment_Name"), Utilities.GetString("ClassificationType_Comment_Description"));
            s_DateLiteral = new ClassificationType("DateLiteral", Utilities.GetString("ClassificationType_DateLiteral_Name"), Utilities.GetString("ClassificationType_DateLiteral_Description"));
            s_DiagnosticError = new ClassificationType("DiagnosticError", Utilities.GetString("ClassificationType_DiagnosticError_Name"), Utilities.GetString("ClassificationType_DiagnosticError_Description"));
            s_DiagnosticInformation = new ClassificationType("DiagnosticInformation", Utilities.GetString("ClassificationType_DiagnosticInformation_Name"), Utilities.GetString("ClassificationType_DiagnosticInformation_Description"));
            s_DiagnosticWarning = new ClassificationType("DiagnosticWarning", Utilities.GetString("ClassificationType_DiagnosticWarning_Name"), Utilities.GetString("ClassificationType_DiagnosticWarning_Description"));
            s_DocCommentStart = new ClassificationType("DocCommentStart", Utilities.GetString("ClassificationType_DocCommentStart_Name"), Utilities.GetString("ClassificationType_DocCommentStart_Description"));
            s_DocCommentTag = new ClassificationType("DocCommentTag", Utilities.GetString("ClassificationType_DocCommentTag_Name"), Utilities.GetString("ClassificationType_DocCommentTag_Description"));
            s_DocCommentText = new ClassificationType("DocCommentText", Utilities.GetString("ClassificationType_DocCommentText_Name"), Utilities.GetString("ClassificationType_DocCommentText_Description"));
            s_Identifier = new ClassificationType("Identifier", Utilities.GetString("ClassificationType_Identifier_Name"), Utilities.GetString("ClassificationType_Identifier_Description"));
            s_Keyword = new ClassificationType("Keyword", Utilities.GetString("ClassificationType_Keyword_Name"), Utilities.GetString("ClassificationType_Keyword_Description"));
            s_NumericLiteral = new ClassificationType("NumericLiteral", Utilities.GetString("ClassificationType_NumericLiteral_Name"), Utilities.GetString("ClassificationType_NumericLiteral_Description"));
            s_Operator = new ClassificationType("Operator", Utilities.GetString("ClassificationType_Operator_Name"), Utilities.GetString("ClassificationType_Operator_Description"));
            s_PreprocessorDirective = new ClassificationType("PreprocessorDirective", Utilities.GetString("ClassificationType_PreprocessorDirective_Name"), Utilities.GetString("ClassificationType_PreprocessorDirective_Description"));
            s_PreprocessorDirectiveText = new ClassificationType("PreprocessorDirectiveText", Utilities.GetString("ClassificationType_PreprocessorDirectiveText_Name"), Utilities.GetString("ClassificationType_PreprocessorDirectiveText_Description"));
            s_Punctuation = new ClassificationType("Punctuation", Utilities.GetString("ClassificationType_Punctuation_Name"), Utilities.GetString("ClassificationType_Punctuation_Description"));
            s_StringLiteral = new ClassificationType("StringLiteral", Utilities.GetString("ClassificationType_StringLiteral_Name"), Utilities.GetString("ClassificationType_StringLiteral_Description"));
            // Undefined doubles as the fallback of FromLanguageElement, so it is the result for
            // any language element that method does not list, not only for
            // LanguageElement.Undefined.
            s_Undefined = new ClassificationType("Undefined", Utilities.GetString("ClassificationType_Undefined_Name"), Utilities.GetString("ClassificationType_Undefined_Description"));
            s_Unrecognized = new ClassificationType("Unrecognized", Utilities.GetString("ClassificationType_Unrecognized_Name"), Utilities.GetString("ClassificationType_Unrecognized_Description"));
            // Whitespace is the last of the nineteen assignments; adding a new built-in type means
            // a new field, a line here, a static property, and matching cases in
            // FromClassification and FromString.
            s_Whitespace = new ClassificationType("Whitespace", Utilities.GetString("ClassificationType_Whitespace_Name"), Utilities.GetString("ClassificationType_Whitespace_Description"));
        }

        /// <summary>
        /// Initializes a new <see cref="ClassificationType" /> instance.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <seealso cref="Description"/>
        /// <seealso cref="Key"/>
        /// <seealso cref="Name"/>
        public ClassificationType(string key, string name, string description)
        {
            // Key and name go through Utilities.VerifyNotNullOrEmpty, while description goes
            // through no check at all, so the constructor keeps whatever description it receives,
            // null included, and ToString then shows it as empty text.
            Utilities.VerifyNotNullOrEmpty(key, "key");
            Utilities.VerifyNotNullOrEmpty(name, "name");

            // The setters are private and only this constructor assigns them, so an instance's
            // key, name and description do not change after construction. Nothing here compares
            // the key with those of the built-in instances, and FromString resolves a key only to
            // a built-in instance, never to one made through this constructor.
            this.Key = key;
            this.Name = name;
            this.Description = description;
        }

        #endregion //Constructor

        #region Properties

        #region Public

        #region Description

        /// <summary>
        /// Gets the description for the instance.
        /// </summary>
        /// <see cref="Key" />
        /// <see cref="Name" />
        public string Description { get; private set; }

        #endregion //Description

        #region Key

        /// <summary>
        /// Gets the unique key for the <see cref="ClassificationType"/> instance.
        /// </summary>
        /// <see cref="Description" />
        /// <see cref="Name" />
        public string Key { get; private set; }

        #endregion //Key

        #region Name

        /// <summary>
        /// Gets the friendly name for the instance.
        /// </summary>
        /// <see cref="Description" />
        /// <see cref="Key" />
        public string Name { get; private set; }

        #endregion //Name

        #endregion //Public

        #region Static

        #region Comment

        /// <summary>
        /// Gets the <see cref="Comment"/> type.
        /// </summary>
        /// <seealso cref="Classification.Comment"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType Comment
        {
            // Returns the shared instance made by the static constructor, so repeated reads yield
            // the same reference and == comparisons against it succeed. All three lookups can
            // produce it: FromClassification, FromLanguageElement for LanguageElement.Comment, and
            // FromString for "Comment".
            get { return s_Comment; }
        }

        #endregion //Comment

        #region DateLiteral

        /// <summary>
        /// Gets the <see cref="Classification.DateLiteral"/> type.
        /// </summary>
        /// <seealso cref="Classification.DateLiteral"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType DateLiteral
        {
            // Reached by all three lookups, including FromLanguageElement for
            // LanguageElement.DateLiteral.
            get { return s_DateLiteral; }
        }

        #endregion //DateLiteral

        #region DiagnosticError

        /// <summary>
        /// Gets the <see cref="ClassificationType"/> for <see cref="DiagnosticError"/>.
        /// </summary>
        /// <seealso cref="Classification.DiagnosticError"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType DiagnosticError
        {
            // Only FromClassification and FromString map to this instance; FromLanguageElement has
            // no case for it, so any element passed there comes out as Undefined instead.
            get { return s_DiagnosticError; }
        }

        #endregion //DiagnosticError

        #region DiagnosticInformation

        /// <summary>
        /// Gets the <see cref="DiagnosticInformation"/> type.
        /// </summary>
        /// <seealso cref="Classification.DiagnosticInformation"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType DiagnosticInformation
        {
            // Like the other diagnostic types, reachable through FromClassification and FromString
            // but not through FromLanguageElement.
            get { return s_DiagnosticInformation; }
        }

        #endregion //DiagnosticInformation

        #region DiagnosticWarning

        /// <summary>
        /// Gets the <see cref="DiagnosticWarning"/> type.
        /// </summary>
        /// <seealso cref="Classification.DiagnosticWarning"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType DiagnosticWarning
        {
            // Reachable through FromClassification and FromString only; FromLanguageElement never
            // yields a diagnostic type.
            get { return s_DiagnosticWarning; }
        }

        #endregion //DiagnosticWarning

        #region DocCommentStart

        /// <summary>
        /// Gets the <see cref="DocCommentStart"/> type.
        /// </summary>
        /// <seealso cref="Classification.DocCommentStart"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType DocCommentStart
        {
            // FromLanguageElement has no case for doc-comment types, so this instance is reached
            // only from FromClassification and FromString.
            get { return s_DocCommentStart; }
        }

        #endregion //DocCommentStart

        #region DocCommentTag

        /// <summary>
        /// Gets the <see cref="DocCommentTag"/> type.
        /// </summary>
        /// <seealso cref="Classification.DocCommentTag"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType DocCommentTag
        {
            // Reached only from FromClassification and FromString, like the other doc-comment
            // types.
            get { return s_DocCommentTag; }
        }

        #endregion //DocCommentTag

        #region DocCommentText

        /// <summary>
        /// Gets the <see cref="DocCommentText"/> type.
        /// </summary>
        /// <seealso cref="Classification.DocCommentText"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType DocCommentText
        {
            // Reached only from FromClassification and FromString; FromLanguageElement sends
            // comment elements to Comment, never to a doc-comment type.
            get { return s_DocCommentText; }
        }

        #endregion //DocCommentText

        #region Identifier

        /// <summary>
        /// Gets the <see cref="Identifier"/> type.
        /// </summary>
        /// <seealso cref="Classification.Identifier"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType Identifier
        {
            // Reached by all three lookups, from LanguageElement.Identifier in
            // FromLanguageElement.
            get { return s_Identifier; }
        }

        #endregion //Identifier

        #region Keyword

        /// <summary>
        /// Gets the <see cref="Keyword"/> type.
        /// </summary>
        /// <seealso cref="Classification.Keyword"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType Keyword
        {
            // FromLanguageElement sends both ReservedKeyword and ContextSensitiveKeyword here, so
            // the difference between the two is lost once an element is converted to a
            // ClassificationType.
            get { return s_Keyword; }
        }

        #endregion //Keyword

        #region NumericLiteral

        /// <summary>
        /// Gets the <see cref="Classification.NumericLiteral"/> type.
        /// </summary>
        /// <seealso cref="Classification.NumericLiteral"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType NumericLiteral
        {
            // Reached by all three lookups, from LanguageElement.NumericLiteral in
            // FromLanguageElement.
            get { return s_NumericLiteral; }
        }

        #endregion //NumericLiteral

        #region Operator

        /// <summary>
        /// Gets the <see cref="Operator"/> type.
        /// </summary>
        /// <seealso cref="Classification.Operator"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType Operator
        {
            // Reached by all three lookups, from LanguageElement.Operator in FromLanguageElement.
            get { return s_Operator; }
        }

        #endregion //Operator

        #region PreprocessorDirective
 
        /// <summary>
        /// Gets the <see cref="PreprocessorDirective"/> type.
        /// </summary>
        /// <seealso cref="Classification.PreprocessorDirective"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType PreprocessorDirective
        {
            // FromLanguageElement has no preprocessor case, so this instance comes only from
            // FromClassification and FromString.
            get { return s_PreprocessorDirective; }
        }

        #endregion //PreprocessorDirective

        #region PreprocessorDirectiveText
 
        /// <summary>
        /// Gets the <see cref="PreprocessorDirectiveText"/> type.
        /// </summary>
        /// <seealso cref="Classification.PreprocessorDirectiveText"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType PreprocessorDirectiveText
        {
            // Like PreprocessorDirective, reached only from FromClassification and FromString.
            get { return s_PreprocessorDirectiveText; }
        }

        #endregion //PreprocessorDirectiveText

        #region Punctuation
        
        /// <summary>
        /// Gets the <see cref="Punctuation"/> type.
        /// </summary>
        /// <seealso cref="Classification.Punctuation"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType Punctuation
        {
            // Reached by all three lookups, from LanguageElement.Punctuation in
            // FromLanguageElement.
            get { return s_Punctuation; }
        }

        #endregion //Punctuation

        #region StringLiteral

        /// <summary>
        /// Gets the <see cref="StringLiteral"/> type.
        /// </summary>
        /// <seealso cref="Classification.StringLiteral"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType StringLiteral
        {
            // Reached by all three lookups, from LanguageElement.StringLiteral in
            // FromLanguageElement.
            get { return s_StringLiteral; }
        }

        #endregion //StringLiteral

        #region Undefined

        /// <summary>
        /// Gets the <see cref="Undefined"/> type.
        /// </summary>
        /// <seealso cref="Classification.Undefined"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType Undefined
        {
            // Besides the explicit Undefined cases, FromLanguageElement returns this instance for
            // every element value it does not list, so seeing it does not prove the element itself
            // was Undefined.
            get { return s_Undefined; }
        }

        #endregion //Undefined

        #region Unrecognized

        /// <summary>
        /// Gets the <see cref="Unrecognized"/> type.
        /// </summary>
        /// <seealso cref="Classification.Unrecognized"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType Unrecognized
        {
            // Distinct from Undefined: FromLanguageElement returns it only for
            // LanguageElement.Unrecognized.
            get { return s_Unrecognized; }
        }

        #endregion //Unrecognized

        #region Whitespace

        /// <summary>
        /// Gets the <see cref="Whitespace"/> type.
        /// </summary>
        /// <seealso cref="Classification.Whitespace"/>
        /// <seealso cref="ClassificationType.Description"/>
        /// <seealso cref="ClassificationType.Key"/>
        /// <seealso cref="ClassificationType.Name"/>
        public static ClassificationType Whitespace
        {
            // FromLanguageElement sends both NewLine and Whitespace elements here, so line breaks
            // and spaces share one type once converted.
            get { return s_Whitespace; }
        }

        #endregion //Whitespace

        #endregion //Static

        #endregion //Properties

        #region Methods

        #region Static

        #region FromClassification

        /// <summary>
        /// Maps each of the nineteen listed Classification values to the instance with the same
        /// name by returning the shared static property, so the result can be compared by
        /// reference. A value that matches no case reaches default and yields null, so callers must
        /// check the result before reading Key, Name or Description.
        /// </summary>
        public static ClassificationType FromClassification(Classification classification)
        {
            switch (classification)
            {
                case Classification.Comment:
                    return ClassificationType.Comment;
                case Classification.DateLiteral:
                    return ClassificationType.DateLiteral;
                case Classification.DiagnosticError:
                    return ClassificationType.DiagnosticError;
                case Classification.DiagnosticInformation:
                    return ClassificationType.DiagnosticInformation;
                case Classification.DiagnosticWarning:
                    return ClassificationType.DiagnosticWarning;
                case Classification.DocCommentStart:
                    return ClassificationType.DocCommentStart;
                case Classification.DocCommentTag:
                    return ClassificationType.DocCommentTag;
                case Classification.DocCommentText:
                    return ClassificationType.DocCommentText;
                case Classification.Identifier:
                    return ClassificationType.Identifier;
                case Classification.Keyword:
                    return ClassificationType.Keyword;
                case Classification.NumericLiteral:
                    return ClassificationType.NumericLiteral;
                case Classification.Operator:
                    return ClassificationType.Operator;
                case Classification.PreprocessorDirective:
                    return ClassificationType.PreprocessorDirective;
                case Classification.PreprocessorDirectiveText:
                    return ClassificationType.PreprocessorDirectiveText;
                case Classification.Punctuation:
                    return ClassificationType.Punctuation;
                case Classification.StringLiteral:
                    return ClassificationType.StringLiteral;
                case Classification.Undefined:
                    return ClassificationType.Undefined;
                case Classification.Unrecognized:
                    return ClassificationType.Unrecognized;
                case Classification.Whitespace:
                    return ClassificationType.Whitespace;
                // Null here, unlike FromLanguageElement, which never returns null.
                default:
                    return null;
            }
        } 
        #endregion //FromClassification

        #region FromLanguageElement

        /// <summary>
        /// Gets the <see cref="ClassificationType"/> that corresponds to the specified <see cref="Infragistics.Documents.Parsing.LanguageElement"/> value.
        /// </summary>
        /// <param name="languageElement">The language element.</param>
        /// <returns></returns>
        public static ClassificationType FromLanguageElement(Infragistics.Documents.Parsing.LanguageElement languageElement)
        {
            // Unlike the other two lookups, this one never returns null. Several elements fold
            // into one type and several types have no element at all, so the mapping cannot be
            // reversed: for example ReservedKeyword and ContextSensitiveKeyword both give Keyword,
            // and no element gives DiagnosticError.
            switch (languageElement)
            {
                case Infragistics.Documents.Parsing.LanguageElement.Comment:
                    return ClassificationType.Comment;
                // Stacked case labels share one return; for example both ReservedKeyword and
                // ContextSensitiveKeyword yield ClassificationType.Keyword.
                case Infragistics.Documents.Parsing.LanguageElement.ReservedKeyword:
                case Infragistics.Documents.Parsing.LanguageElement.ContextSensitiveKeyword:
                    return ClassificationType.Keyword;
                case Infragistics.Documents.Parsing.LanguageElement.DateLiteral:
                    return ClassificationType.DateLiteral;
                case Infragistics.Documents.Parsing.LanguageElement.Identifier:
                    return ClassificationType.Identifier;
                case Infragistics.Documents.Parsing.LanguageElement.NumericLiteral:
                    return ClassificationType.NumericLiteral;
                case Infragistics.Documents.Parsing.LanguageElement.Operator:
                    return ClassificationType.Operator;
                case Infragistics.Documents.Parsing.LanguageElement.Punctuation:
                    return ClassificationType.Punctuation;
                case Infragistics.Documents.Parsing.LanguageElement.StringLiteral:
                    return ClassificationType.StringLiteral;
                // NewLine is folded into Whitespace, so a converted line break cannot be told
                // apart from a space by its type.
                case Infragistics.Documents.Parsing.LanguageElement.NewLine:
                case Infragistics.Documents.Parsing.LanguageElement.Whitespace:
                    return ClassificationType.Whitespace;
                case Infragistics.Documents.Parsing.LanguageElement.Unrecognized:
                    return ClassificationType.Unrecognized;
                // Undefined sits with default, so an explicit Undefined and any unlisted element
                // take the same path and both return ClassificationType.Undefined.
                case Infragistics.Documents.Parsing.LanguageElement.Undefined:
                default:
                    return ClassificationType.Undefined;
            }
        }
        #endregion //FromLanguageElement

        #region FromString

        /// <summary>
        /// Converts a string given by the <see cref="ClassificationType.Key"/> to the associated instance
        /// or null if there isn't a value.
        /// </summary>
        /// <param name="classificationType"></param>
        /// <returns>An instance of <see cref="ClassificationType"/> or null if there isn't a value.</returns>
        public static ClassificationType FromString(string classificationType)
        {
            // C# compares switch strings with ordinal, case-sensitive equality, so "Keyword"
            // matches but "keyword" or " Keyword" returns null, and a null argument matches no
            // case and also returns null. Each label equals the key given in the static
            // constructor, so FromString(t.Key) returns t for each built-in instance t.
            switch (classificationType)
            {
                case "Comment":
                    return ClassificationType.Comment;
                case "DateLiteral":
                    return ClassificationType.DateLiteral;
                case "DiagnosticError":
                    return ClassificationType.DiagnosticError;
                case "DiagnosticInformation":
                    return ClassificationType.DiagnosticInformation;
                case "DiagnosticWarning":
                    return ClassificationType.DiagnosticWarning;
                case "DocCommentStart":
                    return ClassificationType.DocCommentStart;
                case "DocCommentTag":
                    return ClassificationType.DocCommentTag;
                case "DocCommentText":
                    return ClassificationType.DocCommentText;
                case "Identifier":
                    return ClassificationType.Identifier;
                case "Keyword":
                    return ClassificationType.Keyword;
                case "NumericLiteral":
                    return ClassificationType.NumericLiteral;
                case "Operator":
                    return ClassificationType.Operator;
                case "PreprocessorDirective":
                    return ClassificationType.PreprocessorDirective;
                case "PreprocessorDirectiveText":
                    return ClassificationType.PreprocessorDirectiveText;
                case "Punctuation":
                    return ClassificationType.Punctuation;
                case "StringLiteral":
                    return ClassificationType.StringLiteral;
                case "Undefined":
                    return ClassificationType.Undefined;
                case "Unrecognized":
                    return ClassificationType.Unrecognized;
                case "Whitespace":
                    return ClassificationType.Whitespace;
                // Reached for unknown, differently cased, empty or null input; the caller receives
                // null rather than an exception.
                default:
                    return null;
            }
        }
        #endregion //FromString

        #endregion //Static

        #endregion //Methods
    }
#pragma warning restore 0419, 1573, 1584, 1591, 1712
}
