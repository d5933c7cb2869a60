/*
 * Stores three language id strings: one for complex script characters, one for East Asian
 * characters and one for all other characters. They are exposed as public properties and also
 * through the StorageProps metadata singleton. Each public setter hands its value and numeric id
 * to SetField without any validation, so null, empty or arbitrary strings are passed through as
 * given. The metadata entries read and write the same three fields directly.
 */
namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Defines language settings for characters.
	/// </summary>
	public sealed class LanguageSettings : RichTextSettingsBase
	{
		private string _complexScript;
		private string _eastAsia;
		private string _language;

		#region Storage

        // for xaml
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

		internal static class StorageProps
		{
			/// <summary>
			/// Ids 0, 1 and 2 in declaration order; each is the previous plus one, so inserting an
			/// id shifts every one after it.
			/// </summary>
			internal const int ComplexScript = 0;
			internal const int EastAsia = ComplexScript + 1;
			internal const int Language = EastAsia + 1;
			internal class Info : RichTextObjectBase.StorageProps.Info
			{
				internal static readonly LanguageSettings.StorageProps.Info Instance = new LanguageSettings.StorageProps.Info();
				internal override RichTextObjectBase CreateNew()
				{
					return new LanguageSettings();
				}

				internal override RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
				{
					// A target that is not a LanguageSettings becomes a null resolver target
					// through the as cast.
					return new PropertyResolver<LanguageSettings>(target as LanguageSettings);
				}

				protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
				{
					base.Initialize(map);

					// Registers the three string properties with only an id, name, getter and
					// setter. Unlike the other settings classes, it passes no default value or
					// copy method.
					StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[] {
                        this.CreateProp<string, LanguageSettings>(
                            StorageProps.ComplexScript, 
                            "ComplexScript", 
                            i => i._complexScript,
                            (i, v) => i.SetField(ref i._complexScript, v)),
                        this.CreateProp<string, LanguageSettings>(
                            StorageProps.EastAsia, 
                            "EastAsia", 
                            i => i._eastAsia,
                            (i, v) => i.SetField(ref i._eastAsia, v)),
                        this.CreateProp<string, LanguageSettings>(
                            StorageProps.Language, 
                            "Language", 
                            i => i._language,
                            (i, v) => i.SetField(ref i._language, v)),
					}, map);
				}
			}
		}
		#endregion Storage

		/// <summary>
		/// The language id for complex script characters.
		/// </summary>
		public string ComplexScript
		{
			get { return this._complexScript; }
			set
			{
				SetField(ref this._complexScript, value, StorageProps.ComplexScript);
			}
		}

		/// <summary>
		/// The language id for East Asian characters.
		/// </summary>
		public string EastAsia
		{
			get { return this._eastAsia; }
			set
			{
				SetField(ref this._eastAsia, value, StorageProps.EastAsia);
			}
		}

		/// <summary>
		/// The language id for all other characters.
		/// </summary>
		public string Language
		{
			get { return this._language; }
			set
			{
				SetField(ref this._language, value, StorageProps.Language);
			}
		}

	}
}
