using System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Specifies how a specic <see cref="Infragistics.Documents.RichText.FindMatch"/> should be manipulated.
	/// </summary>
	/// <seealso cref="IDocumentFindAndReplace.Replace(System.Collections.Generic.IEnumerable&lt;Infragistics.Documents.RichText.Replacement>)"/>
	/// <seealso cref="FindOptions.FindCallback{TState}"/>
	public class Replacement
	{
		#region Member Variables

		/// <summary>
		/// The match is not checked here and may be null.
		/// </summary>
		private FindMatch					_match;
		private string						_replacementText;
		private NodeBase					_replacementContent;

		#endregion Member Variables

		#region Constructor

		/// <summary>
		/// Text replacement; the chained constructor already rejects null text, so the check after
		/// it only restates that rule.
		/// </summary>
		internal Replacement( FindMatch match, string replacementText )
			: this( match, null, replacementText )
		{
			CoreUtilities.ValidateNotNull( replacementText );
		}

		/// <summary>
		/// Content replacement; named arguments route the node to replacementContent and leave text
		/// null for the XOR check.
		/// </summary>
		internal Replacement( FindMatch match, NodeBase replacementContent )
			: this( match, replacementContent: replacementContent, replacementText: null )
		{
			CoreUtilities.ValidateNotNull( replacementContent );
		}

		private Replacement( FindMatch match, NodeBase replacementContent, string replacementText )
		{
			// Exactly one of content and text must be non-null; the XOR rejects both null and both
			// set, so a match is always replaced by either plain text or nodes, never neither.
			if ( !( ( replacementContent != null ) ^ ( replacementText != null ) ) )
				throw new ArgumentException( "Either replacement content or replacement text should be specified but not both." );

			_match = match;
			_replacementContent = replacementContent;
			_replacementText = replacementText;
		}

		#endregion Constructor
		
		#region Internal Methods


		/// <summary>
		/// Lets internal callers pass both values unchecked, so the only guard is the exactly-one
		/// rule in the private constructor.
		/// </summary>
		internal static Replacement CreateHelper( FindMatch match, NodeBase replacementContent, string replacementText )
		{
			return new Replacement( match, replacementContent, replacementText );
		}

		#endregion Internal

		#region Public Properties

		/// <summary>
		/// Gets the associated find match.
		/// </summary>
		public FindMatch Match
		{
			get
			{
				return _match;
			}
		}

		/// <summary>
		/// Gets the replacement text.
		/// </summary>
		public string ReplacementText
		{
			get
			{
				return _replacementText;
			}
		}

		/// <summary>
		/// Gets the replacement content. This is the preferred way to specify a replacement as it allows for unlimited replacement content to be placed where the found text is.
		/// </summary>
		public NodeBase ReplacementContent
		{
			get
			{
				return _replacementContent;
			}
		}

		#endregion Public
	}
}
