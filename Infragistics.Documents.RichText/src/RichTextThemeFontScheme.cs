using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents the theme fonts.
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note: </b>This object belongs to a <see cref="RichTextTheme"/>, so it can be shared between documents.
    /// The <see cref="RichTextTheme"/> is designed to be immutable, so make sure you call <see cref="RichTextObjectBase.Clone()"/> on any RichText objects that belong
    /// to a document, before making any modifications on those objects.</para>
    /// </remarks>
    public class RichTextThemeFontScheme : RichTextObjectBase
    {
        #region Members

        /// <summary>
        /// Both font sets start as null; a new scheme has no major or minor fonts until they are
        /// assigned.
        /// </summary>
        private RichTextThemeFontSet _majorFonts;
        private RichTextThemeFontSet _minorFonts;
        private string _name;

        #endregion // Members


        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #region Properties

        #region MajorFonts
        /// <summary>
        /// Gets or sets the major font set. 
        /// </summary>
        /// <remarks>
        /// 	<para>The major font set can be used for the text in headings and other distinguished text</para>
        /// </remarks>
        public RichTextThemeFontSet MajorFonts
        {
            get { return _majorFonts; }
            // Change tracking is keyed by StorageProps.MajorFonts; the id passed here must match
            // the one registered in Info.
            set { this.SetField(ref _majorFonts, value, StorageProps.MajorFonts); }
        }
        #endregion // MajorFonts

        #region MinorFonts
        /// <summary>
        /// Gets or sets the minor font set. 
        /// </summary>
        /// <remarks>
        /// 	<para>The minor font set can be used for the text in headings and other distinguished text.
        ///     However, in most cases the minor font set should be used for body text.
        ///     </para>
        /// </remarks>
        public RichTextThemeFontSet MinorFonts
        {
            get { return _minorFonts; }
            set { this.SetField(ref _minorFonts, value, StorageProps.MinorFonts); }
        }
        #endregion // MinorFonts

        #region Name
        /// <summary>
        /// Gets or sets the name of the scheme.
        /// </summary>        
        public string Name
        {
            get { return _name; }
            set { this.SetField(ref _name, value, StorageProps.Name); }
        }
        #endregion // Name

        #endregion // Properties


        #region StorageProps
        /// <summary>
        /// Ids 0 to 2 key the property map that Info.Initialize fills; adding a property needs a
        /// new unique id, a field, and a matching CreateProp entry.
        /// </summary>
        internal static class StorageProps
        {
            internal const int MajorFonts = 0;
            internal const int MinorFonts = 1;
            internal const int Name = 2;


            #region Info
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Instance property
                internal static readonly RichTextThemeFontScheme.StorageProps.Info Instance = new Info();
                #endregion // Instance property

                #region Overrides
                internal override Documents.RichText.RichTextObjectBase CreateNew()
                {
                    return new RichTextThemeFontScheme();
                }

                internal override Documents.RichText.RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new PropertyResolver<RichTextThemeFontScheme>(target as RichTextThemeFontScheme);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);
                    // The font sets are registered with CopyClone, so a copy of this scheme gets its
                    // own RichTextThemeFontSet instances, which can be modified, instead of sharing
                    // them with the source. Name is a string and is copied by value.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[]
						{
							CreateProp<RichTextThemeFontSet>(MajorFonts, "MajorFonts"
							, (RichTextThemeFontScheme i) => i._majorFonts
							, (RichTextThemeFontScheme i, RichTextThemeFontSet v) => { return i.SetField(ref i._majorFonts, v); }, 
							StoragePropsInfo.CopyMethod.CopyClone),
							CreateProp<RichTextThemeFontSet>(MinorFonts, "MinorFonts"
							, (RichTextThemeFontScheme i) => i._minorFonts
							, (RichTextThemeFontScheme i, RichTextThemeFontSet v) => { return i.SetField(ref i._minorFonts, v); }, 
							StoragePropsInfo.CopyMethod.CopyClone),
							CreateProp<string>(Name, "Name"
							, (RichTextThemeFontScheme i) => i._name
							, (RichTextThemeFontScheme i, string v) => { return i.SetField(ref i._name, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
						}, map);
                }
                #endregion // Overrides

                #region Methods
                RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
                    int prop, string name,
                    Func<RichTextThemeFontScheme, TValue> getter, Func<RichTextThemeFontScheme, TValue, bool> setter,
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    // The defaults are default(TValue), so an unset font set or name is null.
                    return CreateProp(prop, name, getter, setter, default(TValue), copyMethod, default(TValue));
                }
                #endregion // Methods
            }
            #endregion // Info
        }
        #endregion // StorageProps
    }
}
