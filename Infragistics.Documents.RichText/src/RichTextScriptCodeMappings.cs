using System;

using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// A class that maps script codes to font names. 
    /// </summary>
    public class RichTextScriptCodeMappings : RichTextObjectBase, IEnumerable<KeyValuePair<string, string>>
    {
        /// <summary>
        /// Keyed by script code with ordinal, case-sensitive string comparison, so "Arab" and
        /// "arab" are separate entries.
        /// </summary>
        readonly Dictionary<string, string> _scriptCodeToFontNameMap;

        #region Constructor

        /// <summary>
        /// Constructs an instance of the object.
        /// </summary>
        public RichTextScriptCodeMappings()
            : base()
        {
            _scriptCodeToFontNameMap = new Dictionary<string, string>();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Returns an enumerator for the map.
        /// </summary>
        /// <returns><see cref="IEnumerator"/></returns>
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            // Enumeration order follows the dictionary and is not guaranteed to be insertion
            // order; changing the map while enumerating throws.
            return _scriptCodeToFontNameMap.GetEnumerator();
        }


        IEnumerator IEnumerable.GetEnumerator()
        {
            return _scriptCodeToFontNameMap.GetEnumerator();
        }


        /// <summary>
        /// Clones the current instance of the <see cref="RichTextScriptCodeMappings"/>.
        /// </summary>
        public override RichTextObjectBase Clone()
        {
            // The base clone copies the registered properties, but this map's property uses
            // CopyMethod.None and has a throwing setter, so the entries must be copied here;
            // without this loop the clone's dictionary would stay empty.
            RichTextScriptCodeMappings clone = (RichTextScriptCodeMappings)base.Clone();

            // Keys are unique in the source map, so Add cannot throw on a duplicate key here.
            foreach (KeyValuePair<string, string> pair in _scriptCodeToFontNameMap)
                clone._scriptCodeToFontNameMap.Add(pair.Key, pair.Value);

            return clone;
        }

        #endregion // Overrides

        #region Internal Properties

        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }
        #endregion // Internal Properties

        #region Methods

        /// <summary>
        /// Adds the scriptCode to font name mapping.
        /// </summary>
        /// <param name="scriptCode">An ISO-15924 four-letter script.</param>
        /// <param name="fontName">A String containing the font name for the corresponding script.</param>
        public void Add(string scriptCode, string fontName)
        {
            Utilities.VerifyNotNull(scriptCode, "scriptCode");
            Utilities.VerifyNotNull(fontName, "fontName");

            // The common script code is refused as a key, so it never appears in the map; the
            // comparison is exact and case-sensitive, so "zyyy" is accepted.
            if ("Zyyy" == scriptCode)
                throw new ArgumentException(Utilities.GetString("LE_ArgumentException_CommonScriptCodeInvalid"));

            // The indexer overwrites any existing entry, so adding a script code twice keeps only
            // the last font name instead of throwing.
            _scriptCodeToFontNameMap[scriptCode] = fontName;
        }

        /// <summary>
        /// Gets the name of the font for the specific script code mapping.
        /// </summary>
        /// <param name="scriptCode">The ISO-15924 four-letter script to look for.</param>
        /// <returns>A string containing the associated font name or <c>null</c> if the mapping doesn't exist.</returns>
        public string GetFontName(string scriptCode)
        {
            Utilities.VerifyNotNull(scriptCode, "scriptCode");

            string fontName;
            // On a missing key TryGetValue leaves fontName null, which is the documented result
            // for an unmapped script.
            _scriptCodeToFontNameMap.TryGetValue(scriptCode, out fontName);
            return fontName;
        }

        /// <summary>
        /// Removes the mapping for the specified script.
        /// </summary>
        /// <param name="scriptCode">The ISO-15924 four-letter script to remove.</param>
        /// <returns><c>True</c> if the script code was mapped and was removed; otherwise, <c>False</c>. </returns>
        public bool Remove(string scriptCode)
        {
            Utilities.VerifyNotNull(scriptCode, "scriptCode");
            // Returns false rather than throwing when the script code was never mapped.
            return _scriptCodeToFontNameMap.Remove(scriptCode);
        }

        #endregion // Methods

        #region StorageProps

        internal static class StorageProps
        {
            internal const int ScriptCodeToFontNameMap = 0;


            #region Info
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Instance property
                internal static readonly RichTextScriptCodeMappings.StorageProps.Info Instance = new Info();
                #endregion // Instance property

                #region Overrides
                internal override Documents.RichText.RichTextObjectBase CreateNew()
                {
                    return new RichTextScriptCodeMappings();
                }

                internal override Documents.RichText.RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new PropertyResolver<RichTextScriptCodeMappings>(target as RichTextScriptCodeMappings);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    // The dictionary is registered with a setter that always throws and with
                    // CopyMethod.None, so the storage machinery can read the map but must never
                    // replace or copy it; Clone copies it by hand.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[]
						{
							CreateProp<Dictionary<string, string>>(
								ScriptCodeToFontNameMap, "ScriptCodeToFontNameMap",
								(RichTextScriptCodeMappings i) => i._scriptCodeToFontNameMap,
								(RichTextScriptCodeMappings i, Dictionary<string, string> v) => { throw new System.InvalidOperationException(); },
								StoragePropsInfo.CopyMethod.None),
						}, map);
                }
                #endregion // Overrides

                #region Methods

                RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
                    int prop, string name,
                    Func<RichTextScriptCodeMappings, TValue> getter, Func<RichTextScriptCodeMappings, TValue, bool> setter,
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    // Both default arguments are default(TValue), so a null reference is used for
                    // reference-typed properties.
                    return CreateProp(prop, name, getter, setter, default(TValue), copyMethod, default(TValue));
                }

                #endregion // Methods
            }
            #endregion // Info
        }
        #endregion // StorageProps
    }
}
