/*
 * Holds the twelve theme color slots and a scheme name as separately stored properties. Each
 * public property setter writes its backing field through SetField, tagged with a StorageProps id.
 * The nested StorageProps.Info registers a getter and setter for every one of those ids, so the
 * base class can read and write each slot generically. GetColorDefinition and SetColorDefinition
 * map a ThemeColorType onto the matching property, so callers can address a slot by enum value
 * instead of by property name. To add a color slot, add a field, a property, an id constant, a
 * CreateProp entry and a case in both switches.
 */
using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents the theme colors.
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note: </b>This object belongs to a <see cref="RichTextTheme"/>, so it can be shared between documents.
    /// The <see cref="RichTextTheme"/> is designed to be immutable, so make sure you call <see cref="RichTextObjectBase.Clone()"/> on any RichText objects that belong
    /// to a document, before making any modifications on those objects.</para>
    /// </remarks>
    public class RichTextThemeColorScheme : RichTextObjectBase
    {
        #region Members

        /// <summary>
        /// Every slot starts null; nothing in this class fills them, so a newly created scheme
        /// returns null for every color until one is assigned. ThemeColorDefinition has only
        /// readonly fields, so one instance can sit in several schemes without a change to it in
        /// one showing up in another.
        /// </summary>
        private ThemeColorDefinition _accent1;
        private ThemeColorDefinition _accent2;
        private ThemeColorDefinition _accent3;
        private ThemeColorDefinition _accent4;
        private ThemeColorDefinition _accent5;
        private ThemeColorDefinition _accent6;
        private ThemeColorDefinition _dark1;
        private ThemeColorDefinition _dark2;
        private ThemeColorDefinition _followedHyperlink;
        private ThemeColorDefinition _hyperlink;
        private ThemeColorDefinition _light1;
        private ThemeColorDefinition _light2;
        /// <summary>
        /// Stored and registered like the color slots, but it is not reachable through
        /// GetColorDefinition or SetColorDefinition.
        /// </summary>
        private string _name;

        #endregion // Members


        /// <summary>
        /// Every scheme returns the same static Info instance, so all schemes share a single
        /// property table built once by Info.Initialize.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #region Methods

        /// <summary>
        /// Gets the theme color definition for the specified <see cref="ThemeColorType"/>.
        /// </summary>
        /// <param name="colorType">Type of the color.</param>
        /// <returns>
        /// <see cref="ThemeColorDefinition"/>
        /// </returns>
        public ThemeColorDefinition GetColorDefinition(ThemeColorType colorType)
        {
            // Reads through the public properties rather than the fields, so a change to a getter
            // is seen here as well.
            switch (colorType)
            {
                case ThemeColorType.Light1: return Light1;
                case ThemeColorType.Dark1: return Dark1;
                case ThemeColorType.Light2: return Light2;
                case ThemeColorType.Dark2: return Dark2;
                case ThemeColorType.Accent1: return Accent1;
                case ThemeColorType.Accent2: return Accent2;
                case ThemeColorType.Accent3: return Accent3;
                case ThemeColorType.Accent4: return Accent4;
                case ThemeColorType.Accent5: return Accent5;
                case ThemeColorType.Accent6: return Accent6;
                case ThemeColorType.Hyperlink: return Hyperlink;
                case ThemeColorType.FollowedHyperlink: return FollowedHyperlink;
            }

            // Reached for any ThemeColorType value not listed above, so an unlisted value gives
            // null, the same as a slot that was never set.
            return null;
        }

        /// <summary>
        /// Sets the theme color definition for the specified <see cref="ThemeColorType"/>.
        /// </summary>
        /// <param name="colorType">Type of the color.</param>
        /// <param name="colorDefinition">The color definition.</param>
        public void SetColorDefinition(ThemeColorType colorType, ThemeColorDefinition colorDefinition)
        {
            // Any value not listed falls through without a default case, so setting an unknown
            // type does nothing and raises no error.
            switch (colorType)
            {
                case ThemeColorType.Light1:
                    // Assigning through the property, not the field, keeps the SetField call and
                    // its StorageProps id on this path too, so both ways of setting a color behave
                    // the same.
                    this.Light1 = colorDefinition;
                    break;

                case ThemeColorType.Dark1:
                    this.Dark1 = colorDefinition;
                    break;

                case ThemeColorType.Light2:
                    this.Light2 = colorDefinition;
                    break;

                case ThemeColorType.Dark2:
                    this.Dark2 = colorDefinition;
                    break;

                case ThemeColorType.Accent1:
                    this.Accent1 = colorDefinition;
                    break;

                case ThemeColorType.Accent2:
                    this.Accent2 = colorDefinition;
                    break;

                case ThemeColorType.Accent3:
                    this.Accent3 = colorDefinition;
                    break;

                case ThemeColorType.Accent4:
                    this.Accent4 = colorDefinition;
                    break;

                case ThemeColorType.Accent5:
                    this.Accent5 = colorDefinition;
                    break;

                case ThemeColorType.Accent6:
                    this.Accent6 = colorDefinition;
                    break;

                case ThemeColorType.Hyperlink:
                    this.Hyperlink = colorDefinition;
                    break;

                case ThemeColorType.FollowedHyperlink:
                    this.FollowedHyperlink = colorDefinition;
                    break;
            }
        }
        #endregion Methods

        #region Properties

        #region Accent1
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Accent1"/>.
        /// </summary>
        public ThemeColorDefinition Accent1
        {
            get { return _accent1; }
            // SetField receives StorageProps.Accent1, which must be the same id this field is
            // registered under in Info.Initialize; the other color properties follow the same
            // pattern with their own ids.
            set { this.SetField(ref _accent1, value, StorageProps.Accent1); }
        }
        #endregion

        #region Accent2
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Accent2"/>.
        /// </summary>
        public ThemeColorDefinition Accent2
        {
            get { return _accent2; }
            set { this.SetField(ref _accent2, value, StorageProps.Accent2); }
        }
        #endregion

        #region Accent3
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Accent3"/>.
        /// </summary>
        public ThemeColorDefinition Accent3
        {
            get { return _accent3; }
            set { this.SetField(ref _accent3, value, StorageProps.Accent3); }
        }
        #endregion

        #region Accent4
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Accent4"/>.
        /// </summary>
        public ThemeColorDefinition Accent4
        {
            get { return _accent4; }
            set { this.SetField(ref _accent4, value, StorageProps.Accent4); }
        }
        #endregion

        #region Accent5
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Accent5"/>.
        /// </summary>
        public ThemeColorDefinition Accent5
        {
            get { return _accent5; }
            set { this.SetField(ref _accent5, value, StorageProps.Accent5); }
        }
        #endregion

        #region Accent6
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Accent6"/>.
        /// </summary>
        public ThemeColorDefinition Accent6
        {
            get { return _accent6; }
            set { this.SetField(ref _accent6, value, StorageProps.Accent6); }
        }
        #endregion

        #region Dark1
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Dark1"/>.
        /// </summary>
        public ThemeColorDefinition Dark1
        {
            get { return _dark1; }
            set { this.SetField(ref _dark1, value, StorageProps.Dark1); }
        }
        #endregion

        #region Dark2
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Dark2"/>.
        /// </summary>
        public ThemeColorDefinition Dark2
        {
            get { return _dark2; }
            set { this.SetField(ref _dark2, value, StorageProps.Dark2); }
        }
        #endregion

        #region FollowedHyperlink
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.FollowedHyperlink"/>.
        /// </summary>
        public ThemeColorDefinition FollowedHyperlink
        {
            get { return _followedHyperlink; }
            set { this.SetField(ref _followedHyperlink, value, StorageProps.FollowedHyperlink); }
        }
        #endregion

        #region Hyperlink
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Hyperlink"/>.
        /// </summary>
        public ThemeColorDefinition Hyperlink
        {
            get { return _hyperlink; }
            set { this.SetField(ref _hyperlink, value, StorageProps.Hyperlink); }
        }
        #endregion

        #region Light1
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Light1"/>.
        /// </summary>
        public ThemeColorDefinition Light1
        {
            get { return _light1; }
            set { this.SetField(ref _light1, value, StorageProps.Light1); }
        }
        #endregion

        #region Light2
        /// <summary>
        /// Gets or sets the theme color definition for <see cref="ThemeColorType.Light2"/>.
        /// </summary>
        public ThemeColorDefinition Light2
        {
            get { return _light2; }
            set { this.SetField(ref _light2, value, StorageProps.Light2); }
        }
        #endregion

        #region Name
        /// <summary>
        /// Gets or sets the name of the scheme.
        /// </summary>        
        public string Name
        {
            get { return _name; }
            // Uses id 12, the last entry in StorageProps, and stores the name as given, including
            // null.
            set { this.SetField(ref _name, value, StorageProps.Name); }
        }
        #endregion // Name
        #endregion Properties


        #region StorageProps
        /// <summary>
        /// Holds the integer ids that link each property setter to its entry in the registration
        /// table.
        /// </summary>
        internal static class StorageProps
        {
            /// <summary>
            /// Ids run from 0 to 12 with no gaps or repeats. Each must appear exactly once in
            /// Initialize and in the matching setter; reusing an id would tie two fields to one
            /// entry.
            /// </summary>
            internal const int Accent1 = 0;
            internal const int Accent2 = 1;
            internal const int Accent3 = 2;
            internal const int Accent4 = 3;
            internal const int Accent5 = 4;
            internal const int Accent6 = 5;
            internal const int Dark1 = 6;
            internal const int Dark2 = 7;
            internal const int FollowedHyperlink = 8;
            internal const int Hyperlink = 9;
            internal const int Light1 = 10;
            internal const int Light2 = 11;
            /// <summary>
            /// A new property would take the next free id, 13, so the existing numbers stay the
            /// same.
            /// </summary>
            internal const int Name = 12;


            #region Info
            internal class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Instance property
                /// <summary>
                /// Created once, when the type is first used, and returned by PropsInfo for every
                /// scheme instance.
                /// </summary>
                internal static readonly RichTextThemeColorScheme.StorageProps.Info Instance = new Info();
                #endregion // Instance property

                #region Overrides
                /// <summary>
                /// Returns a scheme with every slot and the name null, so any values must be set
                /// afterwards through the registered setters.
                /// </summary>
                internal override Documents.RichText.RichTextObjectBase CreateNew()
                {
                    return new RichTextThemeColorScheme();
                }

                /// <summary>
                /// The `as` cast yields null when target is not a RichTextThemeColorScheme, and
                /// that null is passed straight to the resolver.
                /// </summary>
                internal override Documents.RichText.RichTextObjectBase.PropertyResolverBase CreateResolver(object target)
                {
                    return new PropertyResolver<RichTextThemeColorScheme>(target as RichTextThemeColorScheme);
                }

                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    // The base entries go into the map first, then this type's thirteen entries
                    // are added to the same map.
                    base.Initialize(map);
                    // Each entry pairs an id and name with a getter that reads the field and a
                    // setter that calls the two-argument SetField on the field directly, returning
                    // its bool result, instead of going through the public property. Every entry
                    // uses CopyValue: the color definitions are immutable and the name is a
                    // string, so a copy can hold the same references without one object's change
                    // affecting the other.
                    StoragePropsInfo.FillMap(new StoragePropsInfo.PropInfo[]
						{
							CreateProp<ThemeColorDefinition>(Accent1, "Accent1"
							, (RichTextThemeColorScheme i) => i._accent1
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._accent1, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(Accent2, "Accent2"
							, (RichTextThemeColorScheme i) => i._accent2
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._accent2, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(Accent3, "Accent3"
							, (RichTextThemeColorScheme i) => i._accent3
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._accent3, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(Accent4, "Accent4"
							, (RichTextThemeColorScheme i) => i._accent4
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._accent4, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(Accent5, "Accent5"
							, (RichTextThemeColorScheme i) => i._accent5
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._accent5, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(Accent6, "Accent6"
							, (RichTextThemeColorScheme i) => i._accent6
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._accent6, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(Dark1, "Dark1"
							, (RichTextThemeColorScheme i) => i._dark1
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._dark1, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(Dark2, "Dark2"
							, (RichTextThemeColorScheme i) => i._dark2
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._dark2, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(FollowedHyperlink, "FollowedHyperlink"
							, (RichTextThemeColorScheme i) => i._followedHyperlink
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._followedHyperlink, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(Hyperlink, "Hyperlink"
							, (RichTextThemeColorScheme i) => i._hyperlink
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._hyperlink, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(Light1, "Light1"
							, (RichTextThemeColorScheme i) => i._light1
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._light1, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<ThemeColorDefinition>(Light2, "Light2"
							, (RichTextThemeColorScheme i) => i._light2
							, (RichTextThemeColorScheme i, ThemeColorDefinition v) => { return i.SetField(ref i._light2, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
							CreateProp<string>(Name, "Name"
							, (RichTextThemeColorScheme i) => i._name
							, (RichTextThemeColorScheme i, string v) => { return i.SetField(ref i._name, v); }, 
							StoragePropsInfo.CopyMethod.CopyValue),
						}, map);
                }
                #endregion // Overrides

                #region Methods
                /// <summary>
                /// Narrows the base CreateProp to this class's getter and setter signatures so the
                /// entries above need no casts, and makes CopyValue the default copy method.
                /// </summary>
                RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>(
                    int prop, string name,
                    Func<RichTextThemeColorScheme, TValue> getter, Func<RichTextThemeColorScheme, TValue, bool> setter,
                    StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue)
                {
                    // Passes default(TValue) in both value positions, which is null for
                    // ThemeColorDefinition and string, the only types registered here.
                    return CreateProp(prop, name, getter, setter, default(TValue), copyMethod, default(TValue));
                }
                #endregion // Methods
            }
            #endregion // Info
        }
        #endregion // StorageProps
    }
}
