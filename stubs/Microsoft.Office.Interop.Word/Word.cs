// Stands in for Word's primary interop assembly (Microsoft.Office.Interop.Word): the automation
// interfaces that the program calls, declared as IDispatch interfaces with the interface
// identifiers of Word's type library, and the Application and Document classes with Word's class
// identifiers, so "new Application()" starts Word through COM. Members carry no DispId (apart from
// the default member and the enumerator), so each call is resolved by name (GetIDsOfNames) on the
// running Word. Only the members the program calls are declared. Where Word is not installed,
// creating the application fails with a COMException.

using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1, wdHeaderFooterFirstPage = 2, wdHeaderFooterEvenPages = 3 }

    /// <summary>
    /// Word has more story types than the eleven named here: the note separator and continuation
    /// stories run from 12 up. So a StoryType read while walking StoryRanges and NextStoryRange can
    /// be a number this enum does not name, and a switch over it needs a default branch.
    /// </summary>
    public enum WdStoryType
    {
        wdMainTextStory = 1, wdFootnotesStory = 2, wdEndnotesStory = 3, wdCommentsStory = 4, wdTextFrameStory = 5,
        wdEvenPagesHeaderStory = 6, wdPrimaryHeaderStory = 7, wdEvenPagesFooterStory = 8, wdPrimaryFooterStory = 9,
        wdFirstPageHeaderStory = 10, wdFirstPageFooterStory = 11,
    }

    public enum WdFindWrap { wdFindStop = 0, wdFindContinue = 1, wdFindAsk = 2 }

    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }

    public enum WdAutoFitBehavior { wdAutoFitFixed = 0, wdAutoFitContent = 1, wdAutoFitWindow = 2 }

    /// <summary>
    /// Word also has a distributed alignment (wdAlignParagraphDistribute is 4) and other justified
    /// alignments, which this enum leaves unnamed. An Alignment read back from Word can therefore
    /// hold a value outside these four.
    /// </summary>
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2, wdAlignParagraphJustify = 3 }

    public enum WdBorderType { wdBorderTop = -1, wdBorderLeft = -2, wdBorderBottom = -3, wdBorderRight = -4 }

    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1 }

    public enum WdColor { wdColorAutomatic = -16777216, wdColorWhite = 16777215, wdColorGray05 = 15987699 }

    public enum WdRecoveryType { wdPasteDefault = 0, wdFormatOriginalFormatting = 16 }

    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Application
    {
        Documents Documents { get; }
        Document ActiveDocument { get; }
        Selection Selection { get; }
        bool Visible { get; set; }
        void Quit([Optional] ref object SaveChanges, [Optional] ref object OriginalFormat, [Optional] ref object RouteDocument);
    }

    /// <summary>
    /// ApplicationClass below is an empty class whose only job is to let new Application() start
    /// Word through COM. The public ApplicationClass also implements this interface and Word's
    /// application events, and this stub declares none of them.
    /// </summary>
    [ComImport, Guid("00020970-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    /// <summary>Word.Application.</summary>
    [ComImport, Guid("000209FF-0000-0000-C000-000000000046")]
    public class ApplicationClass
    {
    }

    [ComImport, Guid("0002096C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Documents : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator GetEnumerator();
        Document Add([Optional] ref object Template, [Optional] ref object NewTemplate, [Optional] ref object DocumentType, [Optional] ref object Visible);
        Document Open(ref object FileName, [Optional] ref object ConfirmConversions, [Optional] ref object ReadOnly, [Optional] ref object AddToRecentFiles,
            [Optional] ref object PasswordDocument, [Optional] ref object PasswordTemplate, [Optional] ref object Revert, [Optional] ref object WritePasswordDocument,
            [Optional] ref object WritePasswordTemplate, [Optional] ref object Format, [Optional] ref object Encoding, [Optional] ref object Visible,
            [Optional] ref object OpenAndRepair, [Optional] ref object DocumentDirection, [Optional] ref object NoEncodingDialog, [Optional] ref object XMLTransform);
    }

    [ComImport, Guid("0002096B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Document
    {
        Application Application { get; }
        MailMerge MailMerge { get; }
        Sections Sections { get; }
        StoryRanges StoryRanges { get; }
        void Activate();
        void Save();
        void SaveAs([Optional] ref object FileName, [Optional] ref object FileFormat, [Optional] ref object LockComments, [Optional] ref object Password,
            [Optional] ref object AddToRecentFiles, [Optional] ref object WritePassword, [Optional] ref object ReadOnlyRecommended, [Optional] ref object EmbedTrueTypeFonts,
            [Optional] ref object SaveNativePictureFormat, [Optional] ref object SaveFormsData, [Optional] ref object SaveAsAOCELetter, [Optional] ref object Encoding,
            [Optional] ref object InsertLineBreaks, [Optional] ref object AllowSubstitutions, [Optional] ref object LineEnding, [Optional] ref object AddBiDiMarks);
        void Close([Optional] ref object SaveChanges, [Optional] ref object OriginalFormat, [Optional] ref object RouteDocument);
    }

    /// <summary>
    /// DocumentClass below is likewise empty and only lets new Document() create a document through
    /// COM. The public DocumentClass also implements _Document and Word's document events, which
    /// are not declared here.
    /// </summary>
    [ComImport, Guid("0002096B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), CoClass(typeof(DocumentClass))]
    public interface Document : _Document
    {
    }

    /// <summary>Word.Document.</summary>
    [ComImport, Guid("00020906-0000-0000-C000-000000000046")]
    public class DocumentClass
    {
    }

    [ComImport, Guid("00020920-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface MailMerge
    {
        void OpenDataSource(string Name, [Optional] ref object Format, [Optional] ref object ConfirmConversions, [Optional] ref object ReadOnly,
            [Optional] ref object LinkToSource, [Optional] ref object AddToRecentFiles, [Optional] ref object PasswordDocument, [Optional] ref object PasswordTemplate,
            [Optional] ref object Revert, [Optional] ref object WritePasswordDocument, [Optional] ref object WritePasswordTemplate, [Optional] ref object Connection,
            [Optional] ref object SQLStatement, [Optional] ref object SQLStatement1, [Optional] ref object OpenExclusive, [Optional] ref object SubType);
    }

    [ComImport, Guid("0002095A-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Sections
    {
        Section this[int Index] { [DispId(0)] get; }
    }

    [ComImport, Guid("00020959-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Section
    {
        HeadersFooters Headers { get; }
    }

    [ComImport, Guid("00020985-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface HeadersFooters
    {
        HeaderFooter this[WdHeaderFooterIndex Index] { [DispId(0)] get; }
    }

    [ComImport, Guid("00020984-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface HeaderFooter
    {
        Range Range { get; }
    }

    [ComImport, Guid("0002098C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface StoryRanges : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("0002095E-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range
    {
        Application Application { get; }
        string Text { get; set; }
        WdStoryType StoryType { get; }
        Range NextStoryRange { get; }
        ShapeRange ShapeRange { get; }
        Find Find { get; }
        Tables Tables { get; }
        Font Font { get; }
        ParagraphFormat ParagraphFormat { get; }
        Borders Borders { get; }
        void Select();
    }

    [ComImport, Guid("000209B5-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ShapeRange : IEnumerable
    {
        int Count { get; }
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("000209A0-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shape
    {
        TextFrame TextFrame { get; }
    }

    [ComImport, Guid("000209B2-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface TextFrame
    {
        int HasText { get; }
        Range TextRange { get; }
    }

    [ComImport, Guid("000209B0-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Find
    {
        string Text { get; set; }
        WdFindWrap Wrap { get; set; }
        Replacement Replacement { get; }
        void ClearFormatting();
        bool Execute([Optional] ref object FindText, [Optional] ref object MatchCase, [Optional] ref object MatchWholeWord, [Optional] ref object MatchWildcards,
            [Optional] ref object MatchSoundsLike, [Optional] ref object MatchAllWordForms, [Optional] ref object Forward, [Optional] ref object Wrap,
            [Optional] ref object Format, [Optional] ref object ReplaceWith, [Optional] ref object Replace, [Optional] ref object MatchKashida,
            [Optional] ref object MatchDiacritics, [Optional] ref object MatchAlefHamza, [Optional] ref object MatchControl);
    }

    [ComImport, Guid("000209B1-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Replacement
    {
        string Text { get; set; }
        void ClearFormatting();
    }

    [ComImport, Guid("00020975-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Selection
    {
        string Text { get; set; }
        Find Find { get; }
        Range Range { get; }
        void PasteAndFormat(WdRecoveryType Type);
    }

    [ComImport, Guid("0002094D-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Tables
    {
        int Count { get; }
        Table this[int Index] { [DispId(0)] get; }
        Table Add(Range Range, int NumRows, int NumColumns, [Optional] ref object DefaultTableBehavior, [Optional] ref object AutoFitBehavior);
    }

    [ComImport, Guid("00020951-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Table
    {
        Borders Borders { get; }
        Rows Rows { get; }
        bool AllowAutoFit { get; set; }
        Cell Cell(int Row, int Column);
        void AutoFitBehavior(WdAutoFitBehavior Behavior);
    }

    [ComImport, Guid("0002094C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Rows
    {
        Row this[int Index] { [DispId(0)] get; }
        Row Add([Optional] ref object BeforeRow);
    }

    [ComImport, Guid("00020950-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Row
    {
        Range Range { get; }
        Cells Cells { get; }
        float Height { get; set; }
        Shading Shading { get; }
    }

    [ComImport, Guid("0002094A-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Cells
    {
        Cell this[int Index] { [DispId(0)] get; }
    }

    [ComImport, Guid("0002094E-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Cell
    {
        Range Range { get; }
    }

    [ComImport, Guid("0002093C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Borders
    {
        int Enable { get; set; }
        Border this[WdBorderType Index] { [DispId(0)] get; }
    }

    [ComImport, Guid("0002093B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Border
    {
        WdLineStyle LineStyle { get; set; }
    }

    [ComImport, Guid("00020952-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Font
    {
        int Bold { get; set; }
        float Size { get; set; }
    }

    [ComImport, Guid("00020953-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ParagraphFormat
    {
        WdParagraphAlignment Alignment { get; set; }
    }

    [ComImport, Guid("000209A4-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shading
    {
        WdColor BackgroundPatternColor { get; set; }
    }
}
