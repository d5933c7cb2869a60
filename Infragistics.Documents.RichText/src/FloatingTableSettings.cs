using System;

namespace Infragistics.Documents.RichText
{
    
    /// <summary>
    /// Contains values that influence how floating tables are rendered in a document.
    /// </summary>
    public sealed class FloatingTableSettings : FrameSettingsBase
    {
        #region Member Variables
        /// <summary>
        /// Each field is nullable so that an unset value can be told apart from an explicit one;
        /// null leaves the value to be resolved from elsewhere.
        /// </summary>
        private bool? _allowOverlap;
        private Extent? _bottomFromText;
        private Extent? _leftFromText;
        private Extent? _rightFromText;
        private Extent? _topFromText;
        #endregion // Member Variables

        #region Constructor
        /// <summary>
        /// Creates an instance of the <see cref="FloatingTableSettings" /> class.
        /// </summary>
        public FloatingTableSettings()
        { 
        }
        #endregion // Constructor

        #region PropsInfo (internal override)

        /// <summary>
        /// Returns the shared singleton describing this type's storage properties, including the
        /// frame properties inherited from the base class.
        /// </summary>
        internal override RichTextObjectBase.StorageProps.Info PropsInfo
        {
            get { return StorageProps.Info.Instance; }
        }

        #endregion // PropsInfo

        #region Properties

        #region Public Properties

        #region AllowOverlap

        /// <summary>
        /// For overlapping floating tables, indicates whether this floating table can overlap other floating tables.
        /// </summary>
        /// <value>
        /// True to allow other floating tables will be allowed to overlap the table on all sides; false to force the document to consider the bounding box of
        /// the table the canonical location and prevent other floating tables from intersecting the bounds in any way.
        /// </value>
        public bool? AllowOverlap
        {
            get { return _allowOverlap; }
            // The public setter passes the storage key so the change is recorded under
            // AllowOverlap; the storage setters below pass null instead.
            set { this.SetField(ref _allowOverlap, value, StorageProps.AllowOverlap); }
        }

        #endregion // AllowOverlap

        #region BottomFromText

        /// <summary>
        /// Gets or sets the distance from the bottom of the surrounding text to the contents of this floating table.
        /// </summary>
        public Extent? BottomFromText
        {
            get { return _bottomFromText; }
            set 
            {
                // Null is always accepted and clears the distance; only a present value is
                // checked, and a negative extent in EMUs is rejected before it is stored.
                if ( value.HasValue )
                    CoreUtilities.ValidateIsNotNegative( value.Value.Emus );
                this.SetField(ref _bottomFromText, value, StorageProps.BottomFromText); 
            }
        }

        #endregion // BottomFromText

        #region LeftFromText

        /// <summary>
        /// Gets or sets the distance from the left of the surrounding text to the contents of this floating table.
        /// </summary>
        public Extent? LeftFromText
        {
            get { return _leftFromText; }
            set
            {
                if ( value.HasValue )
                    CoreUtilities.ValidateIsNotNegative( value.Value.Emus );
                this.SetField( ref _leftFromText, value, StorageProps.LeftFromText );
            }
        }

        #endregion // LeftFromText

        #region RightFromText

        /// <summary>
        /// Gets or sets the distance from the right of the surrounding text to the contents of this floating table.
        /// </summary>
        public Extent? RightFromText
        {
            get { return _rightFromText; }
            set
            {
                if ( value.HasValue )
                    CoreUtilities.ValidateIsNotNegative( value.Value.Emus );
                this.SetField( ref _rightFromText, value, StorageProps.RightFromText );
            }
        }

        #endregion // RightFromText

        #region TopFromText

        /// <summary>
        /// Gets or sets the distance from the top of the surrounding text to the contents of this floating table.
        /// </summary>
        public Extent? TopFromText
        {
            get { return _topFromText; }
            set 
            {
                if ( value.HasValue )
                    CoreUtilities.ValidateIsNotNegative( value.Value.Emus );
                this.SetField(ref _topFromText, value, StorageProps.TopFromText); 
            }
        }

        #endregion // TopFromText

        #endregion // Public Properties

        #endregion Properties

        #region StorageProps Inner Class

        /// <summary>
        /// Keys continue from the base class's last id, so the frame keys 0 to 5 and these keys 6
        /// to 10 never collide within one map.
        /// </summary>
        internal static class StorageProps
        {
            #region Member Variables

            /// <summary>
            /// The key for the <see cref="AllowOverlap"/> property.
            /// </summary>
            internal const int AllowOverlap = 1 + FrameSettingsBase.StorageProps.LastIdUsed;

            /// <summary>
            /// The key for the <see cref="BottomFromText"/> property.
            /// </summary>
            internal const int BottomFromText = 2 + FrameSettingsBase.StorageProps.LastIdUsed;

            /// <summary>
            /// The key for the <see cref="LeftFromText"/> property.
            /// </summary>
            internal const int LeftFromText = 3 + FrameSettingsBase.StorageProps.LastIdUsed;

            /// <summary>
            /// The key for the <see cref="RightFromText"/> property.
            /// </summary>
            internal const int RightFromText = 4 + FrameSettingsBase.StorageProps.LastIdUsed;

            /// <summary>
            /// The key for the <see cref="TopFromText"/> property.
            /// </summary>
            internal const int TopFromText = 5 + FrameSettingsBase.StorageProps.LastIdUsed;

            #endregion // Member Variables

            #region Info

            internal class Info : FrameSettingsBase.StorageProps.Info
            {
                #region Singleton

                /// <summary>
                /// One shared descriptor serves every instance; its map is built once through
                /// Initialize.
                /// </summary>
                internal static readonly Info Instance = new Info();

                #endregion // Singleton

                #region CreateNew

                internal override RichTextObjectBase CreateNew()
                {
                    // Used when the storage layer needs a fresh empty instance, for example to
                    // copy or clone settings.
                    return new FloatingTableSettings();
                }

                #endregion // CreateNew

                #region CreateResolver

                internal override RichTextObjectBase.PropertyResolverBase CreateResolver( object target )
                {
                    // The "as" cast yields a resolver over null when the target is not a
                    // FloatingTableSettings.
                    return new RichTextObjectBase.PropertyResolver<FloatingTableSettings>( target as FloatingTableSettings );
                }

                #endregion // CreateResolver

                #region Initialize

                /// <summary>
                /// The base map is filled first so the inherited frame properties sit beside the
                /// five keys added here.
                /// </summary>
                protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
                {
                    base.Initialize( map );

                    // The storage setters write the fields directly and pass null as the key,
                    // unlike the public setters; the non-negative checks on the distance
                    // properties are not applied on this path.
                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
														  this.CreateProp( AllowOverlap, "AllowOverlap", key => key._allowOverlap, (inst, value) => inst.SetField(ref inst._allowOverlap, value, null ) ),
														  this.CreateProp( BottomFromText, "BottomFromText", key => key._bottomFromText, (inst, value) => inst.SetField(ref inst._bottomFromText, value, null ) ),
														  this.CreateProp( LeftFromText, "LeftFromText", key => key._leftFromText, (inst, value) => inst.SetField(ref inst._leftFromText, value, null ) ),
														  this.CreateProp( RightFromText, "RightFromText", key => key._rightFromText, (inst, value) => inst.SetField(ref inst._rightFromText, value, null ) ),
														  this.CreateProp( TopFromText, "TopFromText", key => key._topFromText, (inst, value) => inst.SetField(ref inst._topFromText, value, null ) )
													  };

                    StoragePropsInfo.FillMap( props, map );
                }

                #endregion // Initialize

                #region CreateProp

                /// <summary>
                /// Narrows the generic helper to FloatingTableSettings so the lambdas above can
                /// reach its private fields; values are copied by value unless stated otherwise.
                /// </summary>
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>( int prop, string name, Func<FloatingTableSettings, TValue> getter, Func<FloatingTableSettings, TValue, bool> setter, StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue resolutionDefault = default( TValue ) )
                {
                    return this.CreateProp<TValue, FloatingTableSettings>
                        ( prop, name, getter, setter, resolutionDefault, copyMethod: copyMethod );
                }

                #endregion // CreateProp
            }

            #endregion // Info
        }

        #endregion // StorageProps Inner Class

    }
}
