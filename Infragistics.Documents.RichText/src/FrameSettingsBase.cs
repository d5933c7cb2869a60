using System;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Abstract base class from which framed settings types derive.
    /// </summary>
    public abstract class FrameSettingsBase : RichTextSettingsBase
    {
        #region Member Variables

        /// <summary>
        /// All six are nullable; null means not set here, and resolution then falls back to the
        /// defaults given in Info.Initialize.
        /// </summary>
        private TextFrameHorizontalAlignment? _horizontalAlignment;
        private TextFrameAnchor? _horizontalAnchor;
        private TextFrameVerticalAlignment? _verticalAlignment;
        private TextFrameAnchor? _verticalAnchor;
        private Extent? _x;
        private Extent? _y;

        #endregion // Member Variables

        #region Constructor

        protected FrameSettingsBase()
        {
        }

        #endregion // Constructor

        #region Properties

        #region Public Properties

        #region HorizontalAlignment

        /// <summary>
        /// Gets or sets the horizontal alignment.
        /// </summary>
        /// <value>The horizontal alignment.</value>
        public TextFrameHorizontalAlignment? HorizontalAlignment
        {
            get { return _horizontalAlignment; }
            // SetField receives the key so that the change is tracked against HorizontalAlignment.
            set { this.SetField(ref _horizontalAlignment, value, StorageProps.HorizontalAlignment); }
        }

        #endregion // HorizontalAlignment

        #region HorizontalAnchor

        /// <summary>
        /// Gets or sets the horizontal anchor.
        /// </summary>
        /// <value>The horizontal anchor.</value>
        public TextFrameAnchor? HorizontalAnchor
        {
            get { return _horizontalAnchor; }
            set { this.SetField(ref _horizontalAnchor, value, StorageProps.HorizontalAnchor); }
        }

        #endregion // HorizontalAnchor

        #region VerticalAlignment

        /// <summary>
        /// Gets or sets the vertical alignment.
        /// </summary>
        /// <value>The vertical alignment.</value>
        public TextFrameVerticalAlignment? VerticalAlignment
        {
            get { return _verticalAlignment; }
            set { this.SetField(ref _verticalAlignment, value, StorageProps.VerticalAlignment); }
        }

        #endregion // VerticalAlignment

        #region VerticalAnchor

        /// <summary>
        /// Gets or sets the vertical anchor.
        /// </summary>
        /// <value>The vertical anchor.</value>
        public TextFrameAnchor? VerticalAnchor
        {
            get { return _verticalAnchor; }
            set { this.SetField(ref _verticalAnchor, value, StorageProps.VerticalAnchor); }
        }

        #endregion // VerticalAnchor

        #region X

        /// <summary>
        /// Gets or sets the x coordinate.
        /// </summary>
        /// <value>The x coordinate.</value>
        public Extent? X
        {
            get { return _x; }
            // X and Y are not range checked, so negative offsets are accepted, unlike the
            // distances in FloatingTableSettings.
            set { this.SetField(ref _x, value, StorageProps.X); }
        }

        #endregion // X

        #region Y

        /// <summary>
        /// Gets or sets the y coordinate.
        /// </summary>
        /// <value>The y coordinate.</value>
        public Extent? Y
        {
            get { return _y; }
            set { this.SetField(ref _y, value, StorageProps.Y); }
        }

        #endregion // Y

        #endregion // Public Properties

        #endregion // Properties

        #region StorageProps Inner Class

        /// <summary>
        /// Keys 0 to 5 belong to this base class; derived settings types must start their own keys
        /// after LastIdUsed.
        /// </summary>
        internal static class StorageProps
        {
            #region Member Variables

            /// <summary>
            /// The key for the <see cref="HorizontalAlignment"/> property.
            /// </summary>
            internal const int HorizontalAlignment = 0;

            /// <summary>
            /// The key for the <see cref="HorizontalAnchor"/> property.
            /// </summary>
            internal const int HorizontalAnchor = 1;

            /// <summary>
            /// The key for the <see cref="VerticalAlignment"/> property.
            /// </summary>
            internal const int VerticalAlignment = 2;

            /// <summary>
            /// The key for the <see cref="VerticalAnchor"/> property.
            /// </summary>
            internal const int VerticalAnchor = 3;

            /// <summary>
            /// The key for the <see cref="X"/> property.
            /// </summary>
            internal const int X = 4;

            /// <summary>
            /// The key for the <see cref="Y"/> property.
            /// </summary>
            internal const int Y = 5;

            /// <summary>
            /// Used as the basis for sub-classes.
            /// </summary>
            internal const int LastIdUsed = Y;

            #endregion // Member Variables

            #region Info

            /// <summary>
            /// Abstract because only derived types such as FloatingTableSettings can create
            /// instances and resolvers.
            /// </summary>
            internal abstract class Info : RichTextObjectBase.StorageProps.Info
            {
                #region Initialize

                protected override void Initialize( IMap<int, StoragePropsInfo.PropInfo> map )
                {
                    base.Initialize( map );

                    StoragePropsInfo.PropInfo[] props = new StoragePropsInfo.PropInfo[] {
														  this.CreateProp( HorizontalAlignment, "HorizontalAlignment", key => key.HorizontalAlignment, (inst, value) => inst.SetField(ref inst._horizontalAlignment, value, null ) ),
														  this.CreateProp( HorizontalAnchor, "HorizontalAnchor", key => key.HorizontalAnchor, (inst, value) => inst.SetField(ref inst._horizontalAnchor, value, null ), resolutionDefault: TextFrameAnchor.Margin ),
														  this.CreateProp( VerticalAlignment, "VerticalAlignment", key => key.VerticalAlignment, (inst, value) => inst.SetField(ref inst._verticalAlignment, value, null )),
														  this.CreateProp( VerticalAnchor, "VerticalAnchor", key => key.VerticalAnchor, (inst, value) => inst.SetField(ref inst._verticalAnchor, value, null ), resolutionDefault: TextFrameAnchor.Margin ),
														  this.CreateProp( X, "X", key => key.X, (inst, value) => inst.SetField(ref inst._x, value, null )),
														  this.CreateProp( Y, "Y", key => key.Y, (inst, value) => inst.SetField(ref inst._y, value, null ))
													  };

                    StoragePropsInfo.FillMap( props, map );
                }

                #endregion // Initialize

                #region CreateProp

                /// <summary>
                /// Binds the generic helper to FrameSettingsBase so the lambdas can reach its
                /// private fields.
                /// </summary>
                private RichTextStorageProps<RichTextObjectBase>.RichTextTypedPropInfo<TValue> CreateProp<TValue>( int prop, string name, Func<FrameSettingsBase, TValue> getter, Func<FrameSettingsBase, TValue, bool> setter, StoragePropsInfo.CopyMethod copyMethod = StoragePropsInfo.CopyMethod.CopyValue, TValue resolutionDefault = default( TValue ) )
                {
                    return this.CreateProp<TValue, FrameSettingsBase>
                        ( prop, name, getter, setter, resolutionDefault, copyMethod: copyMethod );
                }

                #endregion // CreateProp
            }

            #endregion // Info
        }

        #endregion // StorageProps Inner Class

    }
}
