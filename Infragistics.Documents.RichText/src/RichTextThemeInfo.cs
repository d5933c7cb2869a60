/*
 * Defines a document theme made of a color scheme, a font scheme and a name, plus one default
 * theme that is built, sealed and kept in a static field. Every property setter goes through
 * SetField with its slot index from StorageProps. The nested Info class describes the same three
 * slots to the base storage code. It tells that code how to create a blank instance, resolve
 * properties on a target, and read, write and copy each slot.
 */
using Infragistics.Documents.RichText;
using System.Windows.Media;
using Infragistics;

	



namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// This class represents all the themes information stored in the Office Open XML
	/// theme document part.
	/// </summary>
	public class RichTextThemeInfo : RichTextObjectBase
	{
		#region Static Members
		
		#region CreateDefaultThemeInfo



		/// <summary>
		/// Builds the built-in theme. The color scheme has six accent colors, two dark, two light
		/// and two hyperlink colors. Dark1 and Light1 name system color types instead of fixed ARGB
		/// values. The font scheme has a major and a minor font set, each with a Latin font name
		/// and a table mapping four-letter script codes to font names.
		/// </summary>
		private static RichTextThemeInfo CreateDefaultThemeInfo()
		{
			// This theme name is separate from the names given to the color and font schemes
			// below, as the Name property's remarks point out.
			RichTextThemeInfo themeInfo = new RichTextThemeInfo() {
				Name = "Office Theme" };

			themeInfo.ColorScheme = new RichTextThemeColorScheme()
			{
				Name = "Office",
				Accent1 = new ThemeColorDefinition(Color.FromArgb(0xFF, 0x4F, 0x81, 0xBD)),
				Accent2 = new ThemeColorDefinition(Color.FromArgb(0xFF, 0xC0, 0x50, 0x4D)),
				Accent3 = new ThemeColorDefinition(Color.FromArgb(0xFF, 0x9B, 0xBB, 0x59)),
				Accent4 = new ThemeColorDefinition(Color.FromArgb(0xFF, 0x80, 0x64, 0xA2)),
				Accent5 = new ThemeColorDefinition(Color.FromArgb(0xFF, 0x4B, 0xAC, 0xC6)),
				Accent6 = new ThemeColorDefinition(Color.FromArgb(0xFF, 0xF7, 0x96, 0x46)),
				Dark1 = new ThemeColorDefinition(SystemColorType.WindowText),
				Dark2 = new ThemeColorDefinition(Color.FromArgb(0xFF, 0x1F ,0x49, 0x7D)),
				Hyperlink = new ThemeColorDefinition(Color.FromArgb(0xFF, 0x00 ,0x00, 0xFF)),
				FollowedHyperlink = new ThemeColorDefinition(Color.FromArgb(0xFF, 0x80 ,0x00, 0x80)),
				Light1 = new ThemeColorDefinition(SystemColorType.Window),
				Light2 = new ThemeColorDefinition(Color.FromArgb(0xFF, 0xEE ,0xEC, 0xE1))
			};


			// The major and minor sets list the same script codes in the same order; only some of
			// the font names differ between them.
			themeInfo.FontScheme = new RichTextThemeFontScheme()
			{
				Name = "Office",
				MajorFonts = new RichTextThemeFontSet()
				{
					LatinFontName = "Cambria",
					ScriptCodeMappings = new RichTextScriptCodeMappings
					{
						{ "Jpan",	"\uFF2D\uFF33 \u30B4\u30B7\u30C3\u30AF" },
						{ "Hang",	"\uB9D1\uC740 \uACE0\uB515" },
						{ "Hans",	"\u5B8B\u4F53" },
						{ "Hant",	"SimSun" },
						{ "Arab",	"Times New Roman" },
						{ "Hebr",	"Times New Roman" },
						{ "Thai",	"Angsana New" },
						{ "Ethi",	"Nyala" },
						{ "Beng",	"Vrinda" },
						{ "Gujr",	"Shruti" },
						{ "Khmr",	"MoolBoran" },
						{ "Knda",	"Tunga" },
						{ "Guru",	"Raavi" },
						{ "Cans",	"Euphemia" },
						{ "Cher",	"Plantagenet Cherokee" },
						{ "Yiii",	"Microsoft Yi Baiti" },
						{ "Tibt",	"Microsoft Himalaya" },
						{ "Thaa",	"MV Boli" },
						{ "Deva",	"Mangal" },
						{ "Telu",	"Gautami" },
						{ "Taml",	"Latha" },
						{ "Syrc",	"Estrangelo Edessa" },
						{ "Orya",	"Kalinga" },
						{ "Mlym",	"Kartika" },
						{ "Laoo",	"DokChampa" },
						{ "Sinh",	"Iskoola Pota" },
						{ "Mong",	"Mongolian Baiti" },
						{ "Viet",	"Times New Roman" },
						{ "Uigh",	"Microsoft Uighur" },
						{ "Geor",	"Sylfaen" },
					}
				},
				MinorFonts = new RichTextThemeFontSet()
				{
					LatinFontName = "Calibri",
					ScriptCodeMappings = new RichTextScriptCodeMappings
					{
						{ "Jpan",	"\uFF2D\uFF33 \u660E\u671D" },
						{ "Hang",	"\uB9D1\uC740 \uACE0\uB515" },
						{ "Hans",	"\u5B8B\u4F53" },
						{ "Hant",	"SimSun" },
						{ "Arab",	"Arial" },
						{ "Hebr",	"Arial" },
						{ "Thai",	"Cordia New" },
						{ "Ethi",	"Nyala" },
						{ "Beng",	"Vrinda" },
						{ "Gujr",	"Shruti" },
						{ "Khmr",	"DaunPenh" },
						{ "Knda",	"Tunga" },
						{ "Guru",	"Raavi" },
						{ "Cans",	"Euphemia" },
						{ "Cher",	"Plantagenet Cherokee" },
						{ "Yiii",	"Microsoft Yi Baiti" },
						{ "Tibt",	"Microsoft Himalaya" },
						{ "Thaa",	"MV Boli" },
						{ "Deva",	"Mangal" },
						{ "Telu",	"Gautami" },
						{ "Taml",	"Latha" },
						{ "Syrc",	"Estrangelo Edessa" },
						{ "Orya",	"Kalinga" },
						{ "Mlym",	"Kartika" },
						{ "Laoo",	"DokChampa" },
						{ "Sinh",	"Iskoola Pota" },
						{ "Mong",	"Mongolian Baiti" },
						{ "Viet",	"Arial" },
						{ "Uigh",	"Microsoft Uighur" },
						{ "Geor",	"Sylfaen" },
					}
				}
			};

			// Seal runs only after every scheme and name has been assigned, so all of the object
			// initializers above finish before the instance is sealed.
			themeInfo.Seal();
			return themeInfo;
		}
		#endregion //CreateDefaultThemeInfo

		/// <summary>
		/// The field initializer runs once when the class is initialized, so every reader of
		/// DefaultThemeInfo gets the same sealed instance.
		/// </summary>
		internal static RichTextThemeInfo DefaultThemeInfo = CreateDefaultThemeInfo();

		#endregion //Static Members

		#region Member Variables
	
		/// <summary>
		/// These backing fields are written only through SetField, either by the public setters or
		/// by the setter delegates registered in Initialize.
		/// </summary>
		private RichTextThemeColorScheme _colorScheme;
		private RichTextThemeFontScheme _fontScheme;
		private string _name; 

		#endregion //Member Variables
	
		#region Base Class Overrides

		
#region PropsInfo



		internal override RichTextObjectBase.StorageProps.Info PropsInfo
		{
			// Each call returns the same static Info instance, which describes the three storage
			// slots of this type.
			get { return RichTextThemeInfo.StorageProps.Info.Instance; }
		}
		#endregion //PropsInfo

		#endregion //Base Class Overrides	
    
		#region Public Properties

			
#region ColorScheme
		/// <summary>
		/// Gets/sets the color scheme that should be used by the document. 
		/// </summary>
		public RichTextThemeColorScheme ColorScheme
		{
			get { return _colorScheme; }
			// Passes slot index StorageProps.ColorScheme (0) along with the new value, so the base
			// class knows which slot changed.
			set { this.SetField(ref _colorScheme, value, StorageProps.ColorScheme); }
		}
		#endregion //ColorScheme
			
#region FontScheme
		/// <summary>
		/// Gets/sets the font scheme that should be used by the document. 
		/// </summary>
		public RichTextThemeFontScheme FontScheme
		{
			get { return _fontScheme; }
			set { this.SetField(ref _fontScheme, value, StorageProps.FontScheme); }
		}
		#endregion //FontScheme
			
#region Name
		/// <summary>
		/// Gets/sets the name for this theme info. 
		/// </summary>
		/// <remarks>
		/// <para class="note">
		/// <b>Note:</b> This is not the same as <see cref="RichTextThemeColorScheme.Name"/>
		/// nor <see cref="RichTextThemeFontScheme.Name"/>
		/// </para>
		/// </remarks>
		public string Name
		{
			get { return _name; }
			set { this.SetField(ref _name, value, StorageProps.Name); }
		}
		#endregion //Name 
    
		#endregion //Public Properties

		#region StorageProps

		/// <summary>
		/// These indexes are used both by the public setters and by the PropInfo entries in
		/// Initialize, so a slot number must match in both places.
		/// </summary>
		internal static class StorageProps
		{
			internal const int ColorScheme = 0;
			internal const int FontScheme = 1;
			internal const int Name = 2;

			#region Info
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				/// <summary>
				/// The new modifier hides the base class's Instance; this single descriptor is what
				/// PropsInfo returns.
				/// </summary>
				internal static new readonly RichTextThemeInfo.StorageProps.Info Instance = new RichTextThemeInfo.StorageProps.Info();

				#region CreateNew
				internal override RichTextObjectBase CreateNew()
				{
					// Returns a blank theme, with no schemes and no name, for the base storage
					// code to fill in.
					return new RichTextThemeInfo();
				} 
				#endregion //CreateNew

				#region CreateResolver
				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// The as cast yields null when target is not a RichTextThemeInfo, and that
					// null is passed to the resolver unchanged.
					return new RichTextObjectBase.PropertyResolver<RichTextThemeInfo>(target as RichTextThemeInfo);
				} 
				#endregion //CreateResolver

				#region Initialize
				/// <summary>
				/// Registers one PropInfo per slot. Each getter reads the backing field directly,
				/// and each setter calls SetField without a slot index. Both schemes are marked
				/// CopyClone, while the string Name is marked CopyValue.
				/// </summary>
				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					// base.Initialize runs first, so the map also holds whatever entries the base
					// type registers before this type's three are added.
					base.Initialize(map);

					StoragePropsInfo.FillMap
					(
						new[]
						{
							this.CreateProp<RichTextThemeColorScheme,RichTextThemeInfo>
							( ColorScheme, "ColorScheme",
								i => i._colorScheme,
								(i,v) => i.SetField(ref i._colorScheme, v), null, StoragePropsInfo.CopyMethod.CopyClone ),

							this.CreateProp<RichTextThemeFontScheme,RichTextThemeInfo>
							( FontScheme, "FontScheme",
								i => i._fontScheme,
								(i,v) => i.SetField(ref i._fontScheme, v), null, StoragePropsInfo.CopyMethod.CopyClone ),

							this.CreateProp<string,RichTextThemeInfo>
							( Name, "Name",
								i => i._name,
								(i,v) => i.SetField(ref i._name, v), null, StoragePropsInfo.CopyMethod.CopyValue ),

						}, map
					);
				}
				#endregion //Initialize
			} 
			#endregion //Info
		} 
		#endregion //StorageProps
	}

}
