namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents the base class for table border settings.
    /// </summary>
    public abstract class TableBorderSettingsBase : BorderSettingsBase
    {
        /// <summary>
        /// The internal constructor means only types in this assembly can derive, which keeps the
        /// storage index numbering in one place.
        /// </summary>
        internal TableBorderSettingsBase() { }

        #region Properties

        #region Public Properties

        #region End

        /// <summary>
        /// Gets or sets the border for the end with of the cell.
        /// </summary>
        public RichTextBorder End
        {
            get { return _end; }
            // Passing the storage index ties the change to the End map entry. The other three
            // border setters follow the same pattern.
            set { SetField(ref _end, value, StorageProps.End); }
        }

        #endregion End

        #region InsideHorizontal

        /// <summary>
        /// Gets or sets the border between horizontally neighboring cells.
        /// </summary>
        public RichTextBorder InsideHorizontal
        {
            get { return _insideHorizontal; }
            set { SetField(ref _insideHorizontal, value, StorageProps.InsideHorizontal); }
        }

        #endregion InsideHorizontal

        #region InsideVertical

        /// <summary>
        /// Gets or sets the border between vertically neighboring cells.
        /// </summary>
        public RichTextBorder InsideVertical
        {
            get { return _insideVertical; }
            set { SetField(ref _insideVertical, value, StorageProps.InsideVertical); }
        }

        #endregion InsideVertical

        #region Start

        /// <summary>
        /// Gets or sets the border for the start with of the cell.
        /// </summary>
        public RichTextBorder Start
        {
            get { return _start; }
            set { SetField(ref _start, value, StorageProps.Start); }
        }

        #endregion Start

        #endregion

        #endregion

        /// <summary>
        /// These indices share one map with the entries BorderSettingsBase adds in base.Initialize,
        /// so they start at 2 and must not collide with them. LastIdUsed equals the highest index
        /// here, 5, for types that add entries after it.
        /// </summary>
        internal static class StorageProps
        {
            /// <summary>
            /// Storage Prop Index constants for properties in this class
            /// </summary>
            internal const int
                End = 2,
                InsideHorizontal = 3,
                InsideVertical = 4,
                Start = 5,
                LastIdUsed = 5;

            /// <summary>
            /// Abstract, so concrete settings types supply CreateNew and CreateResolver, as
            /// TableBorderSettings.Info does.
            /// </summary>
            internal abstract class Info : BorderSettingsBase.StorageProps.Info
            {
                protected override void Initialize(IMap<int, StoragePropsInfo.PropInfo> map)
                {
                    base.Initialize(map);

                    // Each border is registered with a null default and CopyClone as its copy
                    // method.
                    StoragePropsInfo.FillMap(
                        new[] 
                    { 
                        CreateProp<RichTextBorder, TableBorderSettingsBase>(End, "End", i => i._end, (i, v) => i.SetField(ref i._end, v), null, StoragePropsInfo.CopyMethod.CopyClone, null),
                        CreateProp<RichTextBorder, TableBorderSettingsBase>(InsideHorizontal, "InsideHorizontal", i => i._insideHorizontal, (i, v) => i.SetField(ref i._insideHorizontal, v), null, StoragePropsInfo.CopyMethod.CopyClone, null),
                        CreateProp<RichTextBorder, TableBorderSettingsBase>(InsideVertical, "InsideVertical", i => i._insideVertical, (i, v) => i.SetField(ref i._insideVertical, v), null, StoragePropsInfo.CopyMethod.CopyClone, null),
                        CreateProp<RichTextBorder, TableBorderSettingsBase>(Start, "Start", i => i._start, (i, v) => i.SetField(ref i._start, v), null, StoragePropsInfo.CopyMethod.CopyClone, null)
                    },
                        map);
                }
            }
        }

        #region Private Members

        private RichTextBorder _end;
        private RichTextBorder _insideHorizontal;
        private RichTextBorder _insideVertical;
        private RichTextBorder _start;

        #endregion
    }
}
