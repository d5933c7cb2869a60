/*
 * Holds document-wide settings: default character and paragraph settings, a default tab stop,
 * theme font language settings, theme info and a background color. Every public setter routes
 * through SetField with a numeric id from the nested StorageProps class. The Info singleton
 * registers the same ids with getter and setter lambdas, so the values can also be read and
 * written by id. The object also acts as a character and paragraph settings owner by mapping those
 * interface members onto its defaults. It raises PropertyChanged when a sub-object property change
 * is reported with itself as sender.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Defines settings that do not have an corresponding representation in the base sdt, but need to be understood and preserved by the framework.
	/// </summary>
	public sealed class DocumentSettings : RichTextSettingsBase, ICharacterSettingsOwner, IParagraphSettingsOwner, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// These explicit interface members forward to the Default* properties. Code that handles
		/// this object as a generic character or paragraph settings owner therefore reads and
		/// writes the document defaults, and its writes go through the same SetField call as the
		/// public setters.
		/// </summary>
		CharacterSettings ICharacterSettingsOwner.CharacterSettings { get { return this.DefaultCharacterSettings; } set { this.DefaultCharacterSettings = value; } }
		ParagraphSettings IParagraphSettingsOwner.ParagraphSettings { get { return this.DefaultParagraphSettings; } set { this.DefaultParagraphSettings = value; } }

        // Overriden so we can raise property changed for nested properties specific to this object.
        internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
        {
            // The base handling runs first. This object's PropertyChanged event then fires only
            // when the change was reported with this object as sender, using the property name it
            // was given. A change reported by any other sender reaches only the base handling.
            base.OnSubObjectPropertyChanged(sender, property, extraInfo);

            if (sender == this)
            {
                this.RaisePropertyChanged(property);
            }
        }

		// for xaml
		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			// All instances share the one Info singleton, which describes the six properties
			// registered in its Initialize.
			get { return StorageProps.Info.Instance; }
		}

		private CharacterSettings _defaultCharacterSettings;
		/// <summary>
		/// Starts at the document-wide default tab extent rather than default(Extent), so a new
		/// instance begins with that value instead of a zero-initialized Extent.
		/// </summary>
		private Extent _defaultTabStop = RichTextDocument.DefaultTabStopExtent;
		private ParagraphSettings _defaultParagraphSettings;
		private LanguageSettings _themeFontLanguageSettings;
		private RichTextThemeInfo _themeInfo;
		private ColorInfo _background;
		/// <summary>
		/// Gets or sets the background color information.
		/// </summary>
		public ColorInfo Background
		{
			get { return _background; }
			set
			{
				SetField(ref _background, value, StorageProps.Background);
			}
		}

		/// <summary>
		/// The default character settings.
		/// </summary>
		public CharacterSettings DefaultCharacterSettings
		{
			get { return _defaultCharacterSettings; }
			set
			{
				SetField(ref _defaultCharacterSettings, value, StorageProps.DefaultCharacterSettings);
			}
		}


		/// <summary>
		/// The document theme-specific value for font language settings.
		/// </summary>
		public LanguageSettings ThemeFontLanguageSettings
		{
			get { return _themeFontLanguageSettings; }
			set
			{
				SetField(ref _themeFontLanguageSettings, value, StorageProps.ThemeFontLanguageSettings);
			}
		}

		/// <summary>
		/// The default paragraph settings.
		/// </summary>
		public ParagraphSettings DefaultParagraphSettings
		{
			get { return _defaultParagraphSettings; }
			set
			{
				SetField(ref _defaultParagraphSettings, value, StorageProps.DefaultParagraphSettings);
			}
		}

		/// <summary>
		/// The default tab stop.
		/// </summary>
		public Extent DefaultTabStop
		{
			get { return this._defaultTabStop; }
			set
			{
				// ValidateIsNotNegative sees the Twips value before SetField runs, so the field is
				// written only once that check has returned; zero counts as not negative.
				CoreUtilities.ValidateIsNotNegative(value.Twips, "DefaultTabStop");
				SetField(ref _defaultTabStop, value, StorageProps.DefaultTabStop);
			}
		}


		/// <summary>
		/// The optional theme info.
		/// </summary>
		public RichTextThemeInfo ThemeInfo
		{
			get { return this._themeInfo; }
			set
			{
				SetField(ref this._themeInfo, value, StorageProps.ThemeInfo);
			}
		}

		private void RaisePropertyChanged(string propname)
		{
			// The event is tested for null before it is invoked, so raising a change with no
			// subscribers does nothing.
			if (PropertyChanged != null)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propname));
		}

		#region INotifyPropertyChanged

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		#endregion INotifyPropertyChanged

		#region StorageProps

		/// <summary>
		/// Numeric ids for each stored property, chained by +1: DefaultTabStop = 1 + 1 = 2,
		/// ThemeFontLanguageSettings 3, ThemeInfo 4, Background 5. Inserting an id into the chain
		/// renumbers every later one. The public setters and Info.Initialize both use these same
		/// constants.
		/// </summary>
		internal static class StorageProps
		{
			internal const int DefaultCharacterSettings = 0;
			internal const int DefaultParagraphSettings = 1;
			internal const int DefaultTabStop = DefaultParagraphSettings + 1;
			internal const int ThemeFontLanguageSettings = DefaultTabStop + 1;
			internal const int ThemeInfo = ThemeFontLanguageSettings + 1;
			internal const int Background = ThemeInfo + 1;
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				/// <summary>
				/// The single shared metadata instance that PropsInfo returns for every
				/// DocumentSettings.
				/// </summary>
				internal static readonly DocumentSettings.StorageProps.Info Instance = new DocumentSettings.StorageProps.Info();

				internal override RichTextObjectBase CreateNew()
				{
					return new DocumentSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// The as cast yields null for a target that is not a DocumentSettings, so the
					// resolver is then built over null instead of the cast throwing here.
					return new PropertyResolver<DocumentSettings>(target as DocumentSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// Registers a getter and a setter per id; the registered setters call the
					// two-argument SetField on the fields directly. The settings objects are
					// registered with a null default and CopyClone, Background with CopyValue, and
					// DefaultTabStop with default(Extent) and no explicit copy method.
					StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {                            
                        this.CreateProp<CharacterSettings, DocumentSettings>( 
                            StorageProps.DefaultCharacterSettings, 
                            "DefaultCharacterSettings", 
                            i => i.DefaultCharacterSettings, 
                            (i, v) => i.SetField(ref i._defaultCharacterSettings, v),
                            null,
                            StoragePropsInfo.CopyMethod.CopyClone),
                        this.CreateProp<ParagraphSettings, DocumentSettings>(
                            StorageProps.DefaultParagraphSettings, 
                            "DefaultParagraphSettings", 
                            i => i.DefaultParagraphSettings, 
                            (i, v) => i.SetField(ref i._defaultParagraphSettings, v),
                            null,
                            StoragePropsInfo.CopyMethod.CopyClone),
                        this.CreateProp<Extent, DocumentSettings>(
                            StorageProps.DefaultTabStop, 
                            "DefaultTabStop",
                            i=>i.DefaultTabStop,
                            (i,v)=>i.SetField(ref i._defaultTabStop, v),default(Extent)),
                        this.CreateProp<LanguageSettings, DocumentSettings>(
                            StorageProps.ThemeFontLanguageSettings,
                            "ThemeFontLanguageSettings",
                            i=>i._themeFontLanguageSettings,
                            (i,v)=>i.SetField(ref i._themeFontLanguageSettings, v),
                            null,
                            StoragePropsInfo.CopyMethod.CopyClone),
                        this.CreateProp<RichTextThemeInfo, DocumentSettings>(
                            StorageProps.ThemeInfo,
                            "ThemeInfo",
                            i=>i.ThemeInfo,
                            (i,v)=>i.SetField(ref i._themeInfo, v),
                            null,
                            StoragePropsInfo.CopyMethod.CopyClone),
                        this.CreateProp<ColorInfo, DocumentSettings>(
                            StorageProps.Background,
                            "Background",
                            i => i.Background,
                            (i, v) => i.SetField(ref i._background, v),
                            null,
                            StoragePropsInfo.CopyMethod.CopyValue),
					}, map);
				}
			}
		}
		#endregion StorageProps
	}
}
