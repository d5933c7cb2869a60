/*
 * Stores a theme font set: Latin, East Asian and complex script font names plus an optional table
 * mapping script codes to font names. Each property setter writes its field through SetField with
 * a StorageProps id, and the nested Info registers a getter and setter under each of those ids.
 * The three names are registered to be copied by value, and the mapping table is registered with
 * CopyClone so that copies do not share it.
 */
using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A class that represents a font set.
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note: </b>This object belongs to a <see cref="RichTextTheme"/>, so it can be shared between documents.
    /// The <see cref="RichTextTheme"/> is designed to be immutable, so make sure you call <see cref="RichTextObjectBase.Clone()"/> on any RichText objects that belong
    /// to a document, before making any modifications on those objects.</para>
    /// </remarks>
    public class RichTextThemeFontSet : RichTextObjectBase
    {
        #region Members

        /// <summary>
        /// All three names start null and are stored as given; nothing here checks for empty or
        /// null names.
        /// </summary>
        private string _complexScriptFontName;
        private string _eastAsianFontName;
        private string _latinFontName;
        /// <summary>
        /// Starts null, and this class never creates a mappings object, so a caller must assign one
        /// before it can add entries. The object is mutable through Add and Remove.
        /// </summary>
        private RichTextScriptCodeMappings _scriptCodeMappings;

        #endregion // Members


        /// <summary>
        /// Returns the one shared Info instance for every font set.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #region Properties

        #region ComplexScriptFontName
        /// <summary>
        /// Gets or sets complex script font name.
        /// </summary>
        public string ComplexScriptFontName
        {
            get { return _complexScriptFontName; }
            set { this.SetField(ref _complexScriptFontName, value, StorageProps.ComplexScriptFontName); }
        }
        #endregion // ComplexScriptFontName

        #region EastAsianFontName
        /// <summary>
        /// Gets or sets East Asian font name.
        /// </summary>
        public string EastAsianFontName
        {
            get { return _eastAsianFontName; }
            set { this.SetField(ref _eastAsianFontName, value, StorageProps.EastAsianFontName); }
        }
        #endregion // EastAsianFontName

        #region LatinFontName
        /// <summary>
        /// Gets or sets Latin font name.
        /// </summary>
        public string LatinFontName
        {
            get { return _latinFontName; }
            set { this.SetField(ref _latinFontName, value, StorageProps.LatinFontName); }
        }
        #endregion // LatinFontName

        #region ScriptCodeMappings
        /// <summary>
        /// Gets or sets a collection of <see cref="RichTextScriptCodeMappings"/>.
        /// </summary>
        public RichTextScriptCodeMappings ScriptCodeMappings
        {
            get { return _scriptCodeMappings; }
            // The value is stored as a reference. An object assigned here can also be held by
            // other font sets, so a change made through Add or Remove shows up in all of them
            // until a copy is taken.
            set { this.SetField(ref _scriptCodeMappings, value, StorageProps.ScriptCodeMappings); }
        }
        #endregion // ScriptCodeMappings

        #endregion // Properties


        #region StorageProps
        internal static class StorageProps
        {
            /// <summary>
            /// Ids 0 to 3, each matching exactly one setter and one entry in Initialize.
            /// </summary>
            internal const int ComplexScriptFontName = 0;
            internal const int EastAsianFontName = 1;
            internal const int LatinFontName = 2;
            internal const int ScriptCodeMappings = 3;


            #region Info
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Instance property
                internal static readonly RichTextThemeFontSet.StorageProps.Info Instance = new Info();
                #endregion // Instance property

                #region Overrides
                internal override Documents.RichText.RichTextObjectBase CreateNew()
                {
                    return new RichTextThemeFontSet();
                }

                internal override Documents.RichText.RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new PropertyResolver<RichTextThemeFontSet>(target as RichTextThemeFontSet);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    // The mappings entry uses CopyClone, while the strings use CopyValue. Sharing
                    // an immutable string is harmless, but a shared mappings object would let Add
                    // or Remove on one font set change the other; RichTextScriptCodeMappings.Clone
                    // copies every pair into the new dictionary.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[]
						{
							CreateProp<string>(ComplexScriptFontName, "ComplexScriptFontName"
							, (RichTextThemeFontSet i) => i._complexScriptFontName
							, (RichTextThemeFontSet i, string v) => { return i.SetField(ref i._complexScriptFontName, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<string>(EastAsianFontName, "EastAsianFontName"
							, (RichTextThemeFontSet i) => i._eastAsianFontName
							, (RichTextThemeFontSet i, string v) => { return i.SetField(ref i._eastAsianFontName, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<string>(LatinFontName, "LatinFontName"
							, (RichTextThemeFontSet i) => i._latinFontName
							, (RichTextThemeFontSet i, string v) => { return i.SetField(ref i._latinFontName, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<RichTextScriptCodeMappings>(ScriptCodeMappings, "ScriptCodeMappings"
							, (RichTextThemeFontSet i) => i._scriptCodeMappings
							, (RichTextThemeFontSet i, RichTextScriptCodeMappings v) => { return i.SetField(ref i._scriptCodeMappings, v); }, 
							StoragePropsInfo.CopyMethod.CopyClone),
						}, map);
                }
                #endregion // Overrides

                #region Methods
                RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
                    int prop, string name,
                    Func<RichTextThemeFontSet, TValue> getter, Func<RichTextThemeFontSet, TValue, bool> setter,
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    // default(TValue) is null for both string and RichTextScriptCodeMappings, the
                    // only types registered through this helper.
                    return CreateProp(prop, name, getter, setter, default(TValue), copyMethod, default(TValue));
                }
                #endregion // Methods
            }
            #endregion // Info
        }
        #endregion // StorageProps
    }
}
