using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Defines how a paragraph will be rendered as well as paragraph specific settings such as <see cref="ParagraphSettings.SnapToGrid"/> and <see cref="ParagraphSettings.TextAlignment"/>.
	/// </summary>
	/// <remarks>
	/// Any property not explicitly set in this instance will inherit the value from the parent object (see the <see cref="ParentStyle"/> property).
	/// </remarks>
	/// <seealso cref="ParagraphNode.StyleId"/>
	/// <seealso cref="RichTextStyleBase.ParentStyle"/>
	[System.Diagnostics.DebuggerDisplay( "{DebuggerDisplay,nq}" )]

	public sealed class ParagraphStyle : RichTextStyleBase
		, IParagraphSettingsOwner, ICharacterSettingsOwner
	{
		#region Member Vars

		private CharacterSettings _characterSettings;
		private string _nextParagraphStyleId;
		private ParagraphSettings _paragraphSettings;

		#endregion // Member Vars

		#region Base class overrides

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }

		#endregion // PropsInfo

		#region ResolveToDefaultNormalStyleOverride

		/// <summary>
		/// Precedence follows merge order: base resolution, document default paragraph settings,
		/// this style's own character settings combined with document default characters, the
		/// default normal style, then library defaults.
		/// </summary>
		internal override void ResolveToDefaultNormalStyleOverride( RichTextObjectBase.PropertyResolverBase resolver, DocumentRootNode root )
		{
			// If this isn't the instance used by the Document then apply the pov from the doc
			base.ResolveToDefaultNormalStyleOverride( resolver, root );

			DocumentSettings documentSettings = root != null ? root.Settings : null;
			ParagraphSettings docParaStyle = documentSettings != null ? documentSettings.DefaultParagraphSettings : null;
			if ( docParaStyle != null )
			{
				resolver.MergeProperties( new ParagraphStyle { ParagraphSettings = docParaStyle } );
			}

			// Target is the style being resolved, which may differ from this instance; its own
			// character settings are read here.
			ParagraphStyle us = resolver.Target as ParagraphStyle;
			// Builds one CharacterSettings where this style's values are merged before the
			// document defaults, so the style's own values take priority over the document's.
			var ourCharResolver = Utilities.CreateResolver<CharacterSettings>();
			if ( us.CharacterSettings != null )
			{
				ourCharResolver.MergeProperties( us.CharacterSettings );
			}
			CharacterSettings docCharStyle = documentSettings != null ? documentSettings.DefaultCharacterSettings : null;
			if ( docCharStyle != null )
			{
				ourCharResolver.MergeProperties( docCharStyle );
			}
			// Merged as a single style so the combined character settings enter the resolver in
			// one step.
			resolver.MergeProperties( new ParagraphStyle { CharacterSettings = ourCharResolver.Target as CharacterSettings } );

			ParagraphStyle normal = RichTextDocument.DefaultNormalStyle;
			// Skipped when this is the default normal style itself, since resolving it would need
			// its own resolved form.
			if ( (object)normal != this )
			{
				resolver.MergeProperties( normal.Resolved );
			}

			// Library defaults go last so every property ends with a value even when the document
			// and styles set nothing.
			ParagraphStyle temp = new ParagraphStyle();
			temp.CharacterSettings = RichTextDocument.DefaultCharacterSettings;
			temp.ParagraphSettings = RichTextDocument.DefaultParagraphSettings;
			resolver.MergeProperties( temp );
		}

		#endregion // ResolveToDefaultNormalStyleOverride

		#endregion // Base class overrides

		#region Properties

		#region Public Properties

		#region CharacterSettings

		/// <summary>
		/// Gets or sets the character specific settings. Maybe null (this will defer settings to a parent style or default settings).
		/// </summary>
		/// <exception cref="NotSupportedException">If this object is in the <see cref="RichTextStyleBase.Resolved"/> state.</exception>
		[Browsable( false )]
		public CharacterSettings CharacterSettings { get { return _characterSettings; } set { this.SetField( ref _characterSettings, value, StorageProps.CharacterSettings ); } }

		#endregion // CharacterSettings

		#region NextParagraphStyleId

		/// <summary>
		/// Gets or sets the id of the style that will automatically be applied to any paragraph inserted directly after a paragraph using this style. May be null.
		/// </summary>
		/// <exception cref="NotSupportedException">If this object is in the <see cref="RichTextStyleBase.Resolved"/> state.</exception>
		public string NextParagraphStyleId { get { return _nextParagraphStyleId; } set { this.SetField( ref _nextParagraphStyleId, value, StorageProps.NextParagraphStyleId ); } }

		#endregion // NextParagraphStyleId

		#region ParagraphSettings

		/// <summary>
		/// Gets or sets the paragraph specific settings. Maybe null (this will defer settings to a parent style or default settings).
		/// </summary>
		/// <exception cref="NotSupportedException">If this object is in the <see cref="RichTextStyleBase.Resolved"/> state.</exception>
		[Browsable( false )]
		public ParagraphSettings ParagraphSettings { get { return _paragraphSettings; } set { this.SetField( ref _paragraphSettings, value, StorageProps.ParagraphSettings ); } }

		#endregion // ParagraphSettings

		#endregion // Public Properties

		#endregion // Properties

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="ParagraphStyle"/>.
		/// </summary>
		public ParagraphStyle()
		{
		}

		#endregion // Constructor

		#region StorageProps Class

		internal static class StorageProps
		{
			#region Constants

			/// <summary>
			/// Ids 13 to 15 follow the base style's ids; they must stay unique within this map.
			/// </summary>
			internal const int CharacterSettings			= 13;
			internal const int NextParagraphStyleId			= 14;
			internal const int ParagraphSettings			= 15;

			#endregion // Constants

			#region Info Class

			internal class Info : RichTextStyleBase.StorageProps.Info
			{
				#region Singleton

				internal static readonly Info Instance = new Info();

				#endregion // Singleton

				#region CreateNew

				internal override RichTextObjectBase CreateNew()
				{
					return new ParagraphStyle();
				}

				#endregion // CreateNew

				#region CreateResolver

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver( Object target )
				{
					return new RichTextObjectBase.PropertyResolver<ParagraphStyle>( target as ParagraphStyle );
				}

				#endregion // CreateResolver

				#region Initialize

				protected override void Initialize( Infragistics.Documents.RichText.IMap<int, Infragistics.Documents.RichText.StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					StoragePropsInfo.FillMap( new StoragePropsInfo.PropInfo[] 
					{
						CreateProp(
							CharacterSettings, "CharacterSettings", 
							i => i._characterSettings, ( i, v ) => i.SetField( ref i._characterSettings, v ), null, StoragePropsInfo.CopyMethod.CopyClone, null ),
						CreateProp(
							NextParagraphStyleId, "NextParagraphStyleId", 
							i => i._nextParagraphStyleId, ( i, v ) => i.SetField( ref i._nextParagraphStyleId, v ), null, StoragePropsInfo.CopyMethod.CopyValue, null ),
						CreateProp(
							ParagraphSettings, "ParagraphSettings", 
							i => i._paragraphSettings, ( i, v ) => i.SetField( ref i._paragraphSettings, v ), null, StoragePropsInfo.CopyMethod.CopyClone, null ),
					}, map );
				}

				#endregion // Initialize
			}

			#endregion // Info Class
		}

		#endregion // StorageProps Class
	}
}
