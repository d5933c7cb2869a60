/*
 * Bridges a workbook font model to the rich text in the active cell editor. Reading fills an
 * EditModeWorkbookFontInfo from the editor's current selection, and each setter writes one font
 * attribute back. Reading has two modes. Start-only inspects the first symbol and fills gaps from
 * the editor's own properties. Whole-selection reports null, Default or -1 where an attribute is
 * not uniform. Setters either apply a WPF dependency property straight to the selection or pass
 * the cell edit manager an action that edits each formatted run, and every path first asks the
 * manager for the current editor.
 */
using Infragistics.Documents.Excel;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Infragistics.Controls.Grids.Primitives;
namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Typed against the WPF cell editor; the constructor only accepts the WPF edit manager, which
    /// CellEditManager below casts back to.
    /// </summary>
    internal class WpfEditModeWorkbookFont : EditModeWorkbookFont<SpreadsheetCellEditorBase>
    {
        /// <summary>
        /// Frozen so the one shared instance cannot be modified and can serve as the fallback for
        /// every decoration lookup, giving GetTextDecorationInfo an empty collection instead of an
        /// unset value.
        /// </summary>
        private static readonly TextDecorationCollection EmptyDecorations;

        static WpfEditModeWorkbookFont()
        {
            var decorations = new TextDecorationCollection();
            decorations.Freeze();
            EmptyDecorations = decorations;
        }

        /// <summary>
        /// Turns workbook color info into brushes, both for SetColorInfo and for SetFontFormatting;
        /// replaceable through BrushFactory.
        /// </summary>
        private IWorkbookBrushFactory _brushFactory = WorkbookBrushFactory.ColorInfoSolidColorBrush;

        internal WpfEditModeWorkbookFont(WpfSpreadsheetCellEditManager cellEditManager)
            : base(cellEditManager)
        {
        }

        /// <summary>
        /// The base class gets the start-only view: the attributes at the caret or first selected
        /// symbol, with no mixed values.
        /// </summary>
        protected override void GetCurrentFontInfo(EditModeWorkbookFontInfo fontInfo)
        {
            InitializeSelectionFont(fontInfo, true);
        }

        /// <summary>
        /// With useStartOnly, each attribute comes from the first symbol and falls back to the
        /// editor's own property, so every field gets a concrete value. Otherwise the whole
        /// selection is read and a non-uniform attribute gets its mixed marker: Default for Bold,
        /// Italic and Strikeout, null for Name and ColorInfo, and -1 for SuperscriptSubscriptStyle,
        /// UnderlineStyle and Height.
        /// </summary>
        internal void InitializeSelectionFont(EditModeWorkbookFontInfo fontInfo, bool useStartOnly)
        {
            SpreadsheetCellEditorBase editor;
            if (!CellEditManager.TryGetEditor(out editor))
            {
                // No editor means nothing to read, so the info is cleared rather than left holding
                // earlier values.
                fontInfo.Reset();
                return;
            }

            var selection = editor.Selection;
            var start = selection.Start;
            var end = selection.End;
            // A backward selection has End before Start, so swapping makes start the earlier
            // position. Then end moves one symbol past it, so the range covers only the first
            // symbol. A caret, where start equals end, keeps its empty range.
            if (useStartOnly && start != end)
            {
                if (start.GetOffsetToPosition(end) < 0)
                {
                    start = end;
                    end = selection.Start;
                }
                end = start.GetPositionAtOffset(1, LogicalDirection.Forward);
            }

            var range = new TextRange(start, end);
            var fontWeight = GetPropertyValue(range, TextBlock.FontWeightProperty, default(FontWeight?));
            // When reading the whole selection, TextRange returns UnsetValue for a property that
            // differs across it, and the null fallback then means mixed; with useStartOnly a null
            // instead falls back to the editor's value.
            if (fontWeight == null && !useStartOnly)
                fontInfo.Bold = ExcelDefaultableBoolean.Default;
            else
                fontInfo.Bold = (fontWeight ?? editor.FontWeight) == FontWeights.Bold ? ExcelDefaultableBoolean.True : ExcelDefaultableBoolean.False;

            var fontStyle = GetPropertyValue(range, TextBlock.FontStyleProperty, default(FontStyle?));
            if (fontStyle == null && !useStartOnly)
                fontInfo.Italic = ExcelDefaultableBoolean.Default;
            else
                fontInfo.Italic = (fontStyle ?? editor.FontStyle) == FontStyles.Italic ? ExcelDefaultableBoolean.True : ExcelDefaultableBoolean.False;

            // The fallback here is the editor's own family, so null can only remain in
            // whole-selection mode, when families differ.
            var fontFamily = GetPropertyValue(range, TextBlock.FontFamilyProperty, useStartOnly ? editor.FontFamily : null);
            if (!useStartOnly && fontFamily == null)
                fontInfo.Name = null;
            else
                fontInfo.Name = SpreadsheetUtilities.GetFontName(fontFamily);

            var baselineAlignment = GetPropertyValue(range, Run.BaselineAlignmentProperty, default(BaselineAlignment?));
            if (baselineAlignment == null && !useStartOnly)
                fontInfo.SuperscriptSubscriptStyle = (FontSuperscriptSubscriptStyle)(-1);
            else
                fontInfo.SuperscriptSubscriptStyle = SpreadsheetUtilities.GetSuperscriptSubscript(baselineAlignment ?? BaselineAlignment.Baseline, FontSuperscriptSubscriptStyle.None);

            // Decorations are read per symbol in whole-selection mode because a differing range
            // value would fall back to EmptyDecorations and report plain text instead of mixed,
            // and because strikeout and underline each need their own mixed state.
            if (useStartOnly)
            {
                bool? hasStrikethrough;
                FontUnderlineStyle? underlineStyle;
                SpreadsheetUtilities.GetTextDecorationInfo(
                    GetPropertyValue(range, Inline.TextDecorationsProperty, EmptyDecorations), out hasStrikethrough,
                    out underlineStyle);

                // Only an explicit true counts as strikethrough; null becomes False.
                fontInfo.Strikeout = hasStrikethrough == true ? ExcelDefaultableBoolean.True : ExcelDefaultableBoolean.False;
                fontInfo.UnderlineStyle = underlineStyle ?? FontUnderlineStyle.None;
            }
            else
            {
                var pointer = start;
                bool first = true;
                FontUnderlineStyle underlineStyle = (FontUnderlineStyle)(-1);
                ExcelDefaultableBoolean strikeout = ExcelDefaultableBoolean.Default;
                // Walks one symbol at a time from start. The first symbol seeds both values, and
                // any later symbol that differs turns that value into its mixed marker. The walk
                // stops at end or once both are mixed. Example: strikeout on symbols 1 and 2 but
                // underline only on 1, so after symbol 2 underline is -1 while strikeout is still
                // True, and the walk goes on. As a do-while, it reads one symbol even for an empty
                // selection.
                do
                {
                    var next = pointer.GetPositionAtOffset(1, LogicalDirection.Forward);
                    bool? hasStrikethrough;
                    FontUnderlineStyle? newUnderlineStyle;
                    SpreadsheetUtilities.GetTextDecorationInfo(
                        GetPropertyValue(new TextRange(pointer, next), Inline.TextDecorationsProperty, EmptyDecorations), out hasStrikethrough,
                        out newUnderlineStyle);
                    ExcelDefaultableBoolean newStrikeout = hasStrikethrough == true ? ExcelDefaultableBoolean.True : ExcelDefaultableBoolean.False;
                    FontUnderlineStyle nnewUnderlineStyle = newUnderlineStyle ?? FontUnderlineStyle.None;
                    if (first)
                    {
                        first = false;
                        strikeout = newStrikeout;
                        underlineStyle = nnewUnderlineStyle;
                    }
                    else
                    {
                        if (newStrikeout != strikeout)
                        {
                            strikeout = ExcelDefaultableBoolean.Default;
                        }
                        if (nnewUnderlineStyle != underlineStyle)
                        {
                            underlineStyle = (FontUnderlineStyle)(-1);
                        }
                    }

                    pointer = next;
                } while (pointer.CompareTo(end) < 0 && (underlineStyle != (FontUnderlineStyle)(-1) || strikeout != ExcelDefaultableBoolean.Default));

                fontInfo.Strikeout = strikeout;
                fontInfo.UnderlineStyle = underlineStyle;
            }

            // Read straight from the range rather than through GetPropertyValue, so any non-double
            // result marks a mixed height in whole-selection mode and falls back to the editor's
            // size otherwise. SuperscriptSubscriptStyle must already be set above, since
            // GetTwipsFontHeight scales by it.
            var fontSizeObject = range.GetPropertyValue(TextBlock.FontSizeProperty);
            if (!useStartOnly && !(fontSizeObject is double))
                fontInfo.Height = -1;
            else
                fontInfo.Height = GetTwipsFontHeight((double)(fontSizeObject is double ? (double)fontSizeObject : editor.FontSize), fontInfo.SuperscriptSubscriptStyle);

            // In start-only mode a non-solid brush yields Automatic; in whole-selection mode it
            // yields null, as does a foreground that differs across the selection.
            var colorObject = GetPropertyValue(range, TextBlock.ForegroundProperty, useStartOnly ? editor.Foreground : null);
            if (colorObject is SolidColorBrush)
                fontInfo.ColorInfo = SpreadsheetUtilities.ToColorInfo((SolidColorBrush)colorObject);
            else if (!useStartOnly)
                fontInfo.ColorInfo = null;
            else
                fontInfo.ColorInfo = WorkbookColorInfo.Automatic;
        }

        /// <summary>
        /// False writes FontWeights.Normal to the selection rather than clearing the property;
        /// SetItalic does the same with the style.
        /// </summary>
        protected override void SetBold(bool value)
        {
            SetSimpleProperty(TextBlock.FontWeightProperty, value ? FontWeights.Bold : FontWeights.Normal);
        }

        protected override void SetColorInfo(WorkbookColorInfo value)
        {
            SetSimpleProperty(TextBlock.ForegroundProperty, GetBrush(value));
        }

        /// <summary>
        /// Copies every attribute of source onto the runs in one document change. Height is
        /// computed before SuperSubScript is overwritten, because AdjustFontHeight takes both the
        /// run's current script style and the new one. Bold and italic are set only for an explicit
        /// True, so Default turns them off. The color goes through the brush factory and back, so
        /// it is resolved against the workbook the same way as in SetColorInfo.
        /// </summary>
        public override void SetFontFormatting(IWorkbookFont source)
        {
            SpreadsheetCellEditorBase editor;
            if (!CellEditManager.TryGetEditor(out editor))
                return;

            CellEditManager.ChangeEditorDocument(
                editor,
                igRun =>
                    {
                        igRun.TextSettings.Font = source.Name;
                        igRun.TextSettings.Foreground = SpreadsheetUtilities.ToColorInfo(GetBrush(source.ColorInfo));
                        double pixelHeight = SpreadsheetUtilities.ConvertTwipsToLogicalPixels(source.Height);
                        igRun.TextSettings.Height = WpfSpreadsheetCellEditManager.AdjustFontHeight(pixelHeight, igRun.TextSettings.SuperSubScript, source.SuperscriptSubscriptStyle);
                        igRun.TextSettings.StrikeThrough = source.Strikeout.ToBoolean();
                        igRun.TextSettings.Italic = source.Italic == ExcelDefaultableBoolean.True;
                        igRun.TextSettings.SuperSubScript = source.SuperscriptSubscriptStyle;
                        igRun.TextSettings.UnderlineStyle = source.UnderlineStyle;
                        igRun.TextSettings.Bold = source.Bold == ExcelDefaultableBoolean.True;
                    });
        }

        /// <summary>
        /// Converts twips to pixels once, then sets each run's height; superscript and subscript
        /// runs get 0.66 of it, the inverse of the division in GetTwipsFontHeight. Example: 20
        /// pixels becomes 13.2 on a superscript run, and reading back gives 13.2 / 0.66 = 20.
        /// </summary>
        protected override void SetHeight(int value)
        {
            double pixelHeight = SpreadsheetUtilities.ConvertTwipsToLogicalPixels(value);
            SetComplexProperty(igRun =>
            {
                if (igRun.TextSettings.SuperSubScript == FontSuperscriptSubscriptStyle.Superscript
                    || igRun.TextSettings.SuperSubScript == FontSuperscriptSubscriptStyle.Subscript)
                {
                    igRun.TextSettings.Height = pixelHeight * 0.66;
                    return;
                }

                igRun.TextSettings.Height = pixelHeight;
            });
        }

        protected override void SetItalic(bool value)
        {
            SetSimpleProperty(TextBlock.FontStyleProperty, value ? FontStyles.Italic : FontStyles.Normal);
        }

        protected override void SetName(string value)
        {
            SetSimpleProperty(TextBlock.FontFamilyProperty, GetFontFamily(value));
        }

        /// <summary>
        /// Strikeout, script style and underline are written to run text settings through the
        /// manager rather than as a selection property.
        /// </summary>
        protected override void SetStrikeout(bool value)
        {
            SetComplexProperty(igRun => igRun.TextSettings.StrikeThrough = value);
        }

        /// <summary>
        /// Only the style changes; unlike SetFontFormatting, the run height is not rescaled here.
        /// </summary>
        protected override void SetSuperscriptSubscriptStyle(FontSuperscriptSubscriptStyle value)
        {
            SetComplexProperty(igRun => igRun.TextSettings.SuperSubScript = value);
        }

        protected override void SetUnderlineStyle(FontUnderlineStyle value)
        {
            SetComplexProperty(igRun => igRun.TextSettings.UnderlineStyle = value);
        }

        /// <summary>
        /// Assigning null restores the default solid color brush factory, so GetBrush always has a
        /// factory.
        /// </summary>
        internal IWorkbookBrushFactory BrushFactory
        {
            get { return _brushFactory; }
            set { _brushFactory = value ?? WorkbookBrushFactory.ColorInfoSolidColorBrush; }
        }

        protected WpfSpreadsheetCellEditManager CellEditManager
        {
            get { return (WpfSpreadsheetCellEditManager)this.EditorCellEditManager; }
        }

        private Brush GetBrush(WorkbookColorInfo colorInfo)
        {
            return _brushFactory.CreateBrush(this.CellEditManager.Spreadsheet.Workbook, colorInfo);
        }

        /// <summary>
        /// A null name falls back to the base class default font name.
        /// </summary>
        private FontFamily GetFontFamily(string name)
        {
            return SpreadsheetUtilities.GetFontFamily(name ?? DefaultFontName);
        }

        /// <summary>
        /// Returns fallback when the range has no single value for the property, otherwise casts
        /// the value. With a nullable T and a default fallback, null signals a mixed or unset
        /// property.
        /// </summary>
        private T GetPropertyValue<T>(TextRange range, DependencyProperty property, T fallback)
        {
            var value = range.GetPropertyValue(property);
            if (value == DependencyProperty.UnsetValue)
                return fallback;

            return (T)value;
        }

        /// <summary>
        /// Undoes the script scaling before converting to twips, so a superscript or subscript run
        /// reports its full font height rather than the reduced one it is drawn with.
        /// </summary>
        private int GetTwipsFontHeight(double pixelHeight, FontSuperscriptSubscriptStyle style)
        {
            if (style == FontSuperscriptSubscriptStyle.Subscript || style == FontSuperscriptSubscriptStyle.Superscript)
                pixelHeight = pixelHeight / 0.66;

            return SpreadsheetUtilities.ConvertLogicalPixelsToTwips(pixelHeight);
        }

        /// <summary>
        /// Hands the per-run action to the manager, which rewrites the editor document; does
        /// nothing when no editor is active.
        /// </summary>
        private void SetComplexProperty(Action<IGFormattedTextRun> action)
        {
            SpreadsheetCellEditorBase editor;
            if (!CellEditManager.TryGetEditor(out editor))
                return;

            CellEditManager.ChangeEditorDocument(editor, action);
        }

        /// <summary>
        /// Applies a WPF dependency property directly to the current selection, without going
        /// through the manager's document change.
        /// </summary>
        private void SetSimpleProperty(DependencyProperty property, object value)
        {
            SpreadsheetCellEditorBase editor;
            if (!CellEditManager.TryGetEditor(out editor))
                return;

            editor.Selection.ApplyPropertyValue(property, value);
        }
    }
}
