using System;
using System.Diagnostics;
using System.Linq;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Defines how a text run will be rendered as well as character specific settings such as <see cref="CharacterSettings.ItalicWhenComplexScript"/> and <see cref="CharacterSettings.AlternateFormattingForReadingDirectionRTL"/>.
	/// </summary>
	/// <remarks>
	/// Any property not explicitly set in this instance will inherit the value from the parent object (see the <see cref="ParentStyle"/> property).
	/// </remarks>
	/// <seealso cref="TextRun.StyleId"/>
	/// <seealso cref="RichTextStyleBase.ParentStyle"/>
	[System.Diagnostics.DebuggerDisplay( "{DebuggerDisplay,nq}" )]

	public sealed class CharacterStyle : RichTextStyleBase
		, ICharacterSettingsOwner
	{
		#region Member Vars

		private CharacterSettings _characterSettings;

		#endregion // Member Vars

		#region Base class overrides

		#region PropsInfo

		internal override RichTextObjectBase.StorageProps.Info PropsInfo { get { return StorageProps.Info.Instance; } }

		#endregion // PropsInfo

		#region ResolveToDefaultNormalStyleOverride

		/// <summary>
		/// Merge order sets precedence: the base resolution first, then document default character
		/// settings, then the normal paragraph style's character settings, then the library
		/// defaults. Each earlier merge presumably fills values that later merges do not override,
		/// so moving a step changes which source wins.
		/// </summary>
		internal override void ResolveToDefaultNormalStyleOverride( RichTextObjectBase.PropertyResolverBase resolver, DocumentRootNode root )
		{
			// If this isn't the instance used by the Document then apply the pov from the doc
			base.ResolveToDefaultNormalStyleOverride( resolver, root );

			// Scratch style used only to carry one CharacterSettings at a time into the resolver;
			// it is reassigned before each merge.
			CharacterStyle temp = new CharacterStyle();

			// Apply the doc default first in case the doc default is not our base style and a style is specified for normal.
			DocumentSettings documentSettings = root != null ? root.Settings : null;
			CharacterSettings docCharStyle = documentSettings != null ? documentSettings.DefaultCharacterSettings : null;
			if ( docCharStyle != null )
			{
				temp.CharacterSettings = docCharStyle;
				resolver.MergeProperties( temp );
			}

			// Do this before applying the doc default paragraph style now. It would be odd for the normal paragraph style to override the doc default character settings.
			ParagraphStyle normalParaStyle = ( (ParagraphStyle)RichTextDocument.DefaultNormalStyle.Resolved );
			if ( normalParaStyle.CharacterSettings != null )
			{
				temp.CharacterSettings = normalParaStyle.CharacterSettings;
				resolver.MergeProperties( temp );
			}

			// Always merged last as the final fallback for anything still unset.
			temp.CharacterSettings = RichTextDocument.DefaultCharacterSettings;
			resolver.MergeProperties( temp );
		}

		#endregion // ResolveToDefaultNormalStyleOverride

		#endregion // Base class overrides

		#region Properties

		#region Public Properties

		#region CharacterSettings

		/// <summary>
		/// Gets or sets the character specific settings. Maybe <c>null</c> (this will defer settings to a parent style or default settings).
		/// </summary>
		/// <exception cref="NotSupportedException">If this object is in the <see cref="RichTextStyleBase.Resolved"/> state.</exception>
		public CharacterSettings CharacterSettings { get { return _characterSettings; } set { this.SetField( ref _characterSettings, value, StorageProps.CharacterSettings ); } }

		#endregion // CharacterSettings

		#endregion // Public Properties

		#endregion // Properties

		#region Constructor

		/// <summary>
		/// Initializes a new <see cref="CharacterStyle"/>.
		/// </summary>
		public CharacterStyle()
		{
		}

		#endregion // Constructor

		#region StorageProps Class

		internal static class StorageProps
		{
			#region Constants

			/// <summary>
			/// Property ids in a style subclass start at 13, presumably after the base style's ids;
			/// the same number is reused by sibling style types because each has its own map.
			/// </summary>
			internal const int CharacterSettings			= 13;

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
					return new CharacterStyle();
				}

				#endregion // CreateNew

				#region CreateResolver

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver( Object target )
				{
					return new RichTextObjectBase.PropertyResolver<CharacterStyle>( target as CharacterStyle );
				}

				#endregion // CreateResolver

				#region Initialize

				protected override void Initialize( Infragistics.Documents.RichText.IMap<int, Infragistics.Documents.RichText.StoragePropsInfo.PropInfo> map )
				{
					base.Initialize( map );

					// CopyClone makes a copied style get its own settings object rather than
					// sharing one with the source.
					StoragePropsInfo.FillMap( new StoragePropsInfo.PropInfo[] 
					{
						CreateProp(
							CharacterSettings, "CharacterSettings", 
							i => i._characterSettings, ( i, v ) => i.SetField( ref i._characterSettings, v ), null, StoragePropsInfo.CopyMethod.CopyClone, null ),
					}, map );
				}

				#endregion // Initialize
			}

			#endregion // Info Class
		}

		#endregion // StorageProps Class
	}
}
