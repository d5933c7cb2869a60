using System;
using System.Text;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Encapsulates the set of parameters used to generate a language parser.
	/// </summary>
	public class LanguageGenerationParams
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageGenerationParams"/> class.
		/// </summary>
		/// <param name="grammar">The <see cref="Grammar"/> to use when generating the parser and syntax tree.</param>
		/// <param name="className">The name of the <see cref="GeneratedLanguage"/>.</param>
		/// <param name="namespaceName">The namespace of the <see cref="GeneratedLanguage"/>.</param>
		/// <param name="format">The <see cref="CodeFileFormat"/> to generate the language in.</param>
		public LanguageGenerationParams( Grammar grammar, string className, string namespaceName, CodeFileFormat format = CodeFileFormat.CSharp )
		{
			// Can't generate a language with no grammar.
			Utilities.VerifyNotNull( grammar, "grammar" );

			// Can't create a class with a null or empty name.
			Utilities.VerifyNotNullOrEmpty( className, "className" );

			// Can't create a class with an invalid name.
			if ( !IsValidClassName( className ) )
				throw new ArgumentException( Utilities.GetString( "LE_ArgumentException_InvalidGeneratedClassName" ), "className" );

			// Can't create a class with a null or empty namespace.
			Utilities.VerifyNotNullOrEmpty( namespaceName, "namespaceName" );

			// Can't create a class with an invalid namespace.
			if ( !IsValidNamespaceName( namespaceName ) )
				throw new ArgumentException( Utilities.GetString( "LE_ArgumentException_InvalidGeneratedNamespaceName" ), "namespaceName" );

			// Reject an enum value outside the defined members, so a cast integer cannot select a
			// format that does not exist.
			Utilities.VerifyEnumValue( format, "format" );

			this.Grammar				= grammar;
			this.Format					= format;
			this.ClassName				= className;
			this.NamespaceName			= namespaceName;
			// Defaults: symbol name constants are generated and the class is public and sealed;
			// IsPartial stays false and Summary stays null until set.
			this.GenerateSymbolNameConstants = true;
			this.IsPublic				= true;
			this.IsSealed				= true;
		}

		#region Private Methods

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>The language generation parameters clone.</returns>
		internal LanguageGenerationParams Clone()
		{
			// The copy is shallow, so it shares the same Grammar instance; strings and flags are
			// independent because they are immutable or values.
			return (LanguageGenerationParams)this.MemberwiseClone();
		}

		/// <summary>
		/// Returns a value indicating whether the specified class name is consistent with C# naming conventions.
		/// </summary>
		/// <param name="className">The name of the class</param>
		/// <returns>True if the class name is valid; otherwise, false.</returns>
		private static bool IsValidClassName( string className )
		{
			// Indexing without a length check relies on the constructor rejecting null and empty
			// names first.
			char firstChar = className[ 0 ];

			if ( firstChar == '_' )
			{
				// A lone underscore is rejected, while "_A" passes because the loop below then
				// sees a letter.
				if ( className.Length == 1 )
					return false;
			}
			else
			{
				if ( !char.IsLetter( firstChar ) )
					return false;
			}

			for ( int i = 1; i < className.Length; i++ )
			{
				char c = className[ i ];

				// Only letters and digits may follow, so "My_Lang" and "Lang2.X" fail because
				// underscores and dots are allowed only as the first character.
				if ( !char.IsLetterOrDigit( c ) )
					return false;
			}

			return true;
		}

		/// <summary>
		/// Returns a value indicating whether the specified namespace name is consistent with C# naming conventions.
		/// </summary>
		/// <param name="namespaceName">The name fo the namespace.</param>
		/// <param name="startIndex">The starting index of this name.</param>
		private static bool IsValidNamespaceName( string namespaceName, int startIndex = 0 )
		{
			// Catches an empty segment, such as a trailing dot in "A.B." or a doubled dot in
			// "A..B", once the recursion has advanced past the dot.
			if ( namespaceName.Length <= startIndex )
				return false;

			char firstChar = namespaceName[ startIndex ];

			if ( firstChar == '_' )
			{
				if ( namespaceName.Length == startIndex + 1 )
					return false;
			}
			else
			{
				if ( !char.IsLetter( firstChar ) )
					return false;
			}

			for ( int i = startIndex + 1; i < namespaceName.Length; i++ )
			{
				char c = namespaceName[ i ];

				// Each dot starts a new segment that is checked by the same rules, so
				// "Company.Parsers" validates "Company" here and then "Parsers" recursively.
				if ( c == '.' )
					return IsValidNamespaceName( namespaceName, i + 1 );

				if ( !char.IsLetterOrDigit( c ) )
					return false;
			}

			return true;
		}
		#endregion //Private Methods

		#region Public Properties

		/// <summary>
		/// Gets the name of the <see cref="GeneratedLanguage"/> to generate.
		/// </summary>
		public string ClassName
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets or sets the format of the generated language.
		/// </summary>
		public CodeFileFormat Format
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether constants that represent the Grammar's named symbols are generated.
		/// </summary>
		public bool GenerateSymbolNameConstants
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the <see cref="Grammar"/> used to generate the parser.
		/// </summary>
		public Grammar Grammar
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the class declaration is sealed.
		/// </summary>
		public bool IsSealed
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the class declaration is partial.
		/// </summary>
		public bool IsPartial
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether the classes (<see cref="GeneratedLanguage"/>, <see cref="CodeParser"/> are publicly declared.
		/// </summary>
		public bool IsPublic
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the nameapce name of the <see cref="GeneratedLanguage"/>
		/// </summary>
		public string NamespaceName
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets or sets the language summary comment.
		/// </summary>
		public string Summary
		{
			get;
			set;
		}
		#endregion //Public Properties
	}
}
