/*
 * Copies a cell format's resolved font values into fields once, when the object is built. The
 * colour is also turned into a platform Color at that point. Create lets callers keep one snapshot
 * while the format's font stays the same: it returns the existing object when nothing differs and
 * builds a new one when something does. The getters only hand back stored fields, and every write
 * path throws NotSupportedException.
 */
using System;
using System.Windows.Media;

namespace Infragistics.Documents.Excel
{
    /// <summary>
    /// An immutable copy of a cell format's resolved font values, so later changes to the source
    /// format are not seen. All setters throw.
    /// </summary>
    internal class WorkbookFontSnapshot : IWorkbookFont
    {
        #region Member Variables

        /// <summary>
        /// These fields are assigned only in the constructor and never changed afterwards, so one
        /// instance can be shared by any number of callers.
        /// </summary>
        private ExcelDefaultableBoolean _bold;
        private WorkbookColorInfo _colorInfo;
        private int _height;
        private ExcelDefaultableBoolean _italic;
        private string _name;
        private ExcelDefaultableBoolean _strikeout;
        private FontSuperscriptSubscriptStyle _superSubScript;
        private FontUnderlineStyle _underline;
        private Color _color;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Each value is read exactly once from sourceFormat, and no reference to sourceFormat is
        /// kept.
        /// </summary>
        internal WorkbookFontSnapshot(WorksheetCellFormatData sourceFormat)
        {
            this._bold = sourceFormat.FontBoldResolved;
            this._colorInfo = sourceFormat.FontColorResolved;
            this._height = sourceFormat.FontHeightResolved;
            this._italic = sourceFormat.FontItalicResolved;
            this._name = sourceFormat.FontNameResolved;
            this._strikeout = sourceFormat.FontStrikeoutResolved;
            this._superSubScript = sourceFormat.FontSuperscriptSubscriptStyleResolved;
            this._underline = sourceFormat.FontUnderlineStyleResolved;
            // The colour is resolved once, against the workbook at construction time.
            this._color = ToColor(this._colorInfo, sourceFormat.Workbook);
        }

        #endregion // Constructor

        #region Methods

        #region Internal/Private Methods

        /// <summary>
        /// Reuses this snapshot when data resolves to the same eight values, so callers can compare
        /// by reference. Otherwise it builds a fresh one. Color is not compared; it is derived from
        /// the colour info.
        /// </summary>
        internal WorkbookFontSnapshot Create(WorksheetCellFormatData data)
        {
            // A mismatch in any one value is enough to build a new snapshot, and || stops at the
            // first mismatch. Name uses C# string equality, so equal text held in two different
            // string objects still counts as a match.
            if (this._bold != data.FontBoldResolved ||
                this._colorInfo != data.FontColorResolved ||
                this._height != data.FontHeightResolved ||
                this._italic != data.FontItalicResolved ||
                this._name != data.FontNameResolved ||
                this._strikeout != data.FontStrikeoutResolved ||
                this._superSubScript != data.FontSuperscriptSubscriptStyleResolved ||
                this._underline != data.FontUnderlineStyleResolved)
            {
                // The new snapshot reads every value from data again, Color included.
                return new WorkbookFontSnapshot(data);
            }
            // Because Color is not compared, a reused instance keeps the Color it resolved when it
            // was built, even if data's workbook would now resolve the same colour info
            // differently.
            return this;
        }

        /// <summary>
        /// Both flags passed to GetResolvedColorInternal are true. The result is turned into the
        /// platform Color through Utilities.ToNative.
        /// </summary>
        internal static Color ToColor(WorkbookColorInfo colorInfo, Workbook workbook)
        {
            // Null colour info means no colour, returned as ColorsInternal.Empty rather than
            // thrown.
            if (colorInfo != null)
                return Utilities.ToNative(colorInfo.GetResolvedColorInternal(workbook, true, true));

            return ColorsInternal.Empty;
        }

        #endregion // Internal/Private Methods

        #region IWorkbookFontSnapshot Methods

        /// <summary>
        /// Copying a whole font is refused in the same way as each property setter, so the stored
        /// values cannot change after construction.
        /// </summary>
        public void SetFontFormatting(IWorkbookFont source)
        {
            throw new NotSupportedException();
        }

        #endregion // IWorkbookFontSnapshot Methods

        #endregion // Methods

        #region Properties

        #region IWorkbookFontSnapshot Properties

        /// <summary>
        /// Each getter returns its stored field, so repeated reads give the same value and never
        /// touch a source format.
        /// </summary>
        public ExcelDefaultableBoolean Bold
        {
            get { return this._bold; }
            set { throw new NotSupportedException(); }
        }

        public WorkbookColorInfo ColorInfo
        {
            get { return this._colorInfo; }
            set { throw new NotSupportedException(); }
        }

        public int Height
        {
            get { return this._height; }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean Italic
        {
            get { return this._italic; }
            set { throw new NotSupportedException(); }
        }

        public string Name
        {
            get { return this._name; }
            set { throw new NotSupportedException(); }
        }

        public ExcelDefaultableBoolean Strikeout
        {
            get { return this._strikeout; }
            set { throw new NotSupportedException(); }
        }

        public FontSuperscriptSubscriptStyle SuperscriptSubscriptStyle
        {
            get { return this._superSubScript; }
            set { throw new NotSupportedException(); }
        }

        public FontUnderlineStyle UnderlineStyle
        {
            get { return this._underline; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Unlike the other getters, this value was worked out in the constructor from ColorInfo,
        /// so it matches ColorInfo as it was resolved at that time.
        /// </summary>
        public Color Color
        {
            get { return this._color; }
            set { throw new NotSupportedException(); }
        }

        #endregion // IWorkbookFontSnapshot Properties

        #endregion // Properties
    }
}
