/*
 * Fills Word files from code: it replaces placeholder keys with text, inserts a DataTable or an
 * Excel range as a table where a key is first found, and appends one .docx to another. The
 * replacing, table and Excel methods each start a hidden Word instance through COM interop. Each
 * one opens the file, works through Word's Find and Selection, saves, and hands the document, its
 * collection and the application to ReleaseComponents. CreateWordDocument is the only reader of
 * ReplacementDictionary, and it activates the copy first because FindReplaceAnywhere works on the
 * application's active document. AppendWordDocument2 edits the package through Open XML without
 * starting Word.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System.Runtime.InteropServices;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using Word = Microsoft.Office.Interop.Word;
using System.Windows.Forms;

namespace Globales.Helpers
{
    /// <summary>
    /// The only state kept between calls is the replacement dictionary. Every other method creates
    /// and releases its own Word instance, plus an Excel one in CopyExcelToWord.
    /// </summary>
    public class WordGenerator
    {
        private Dictionary<string, string> _ReplacementDictionary;
        public Dictionary<string, string> ReplacementDictionary
        {
            // Created on first read, so callers can add keys straight away. Assigning null makes
            // the next read create a fresh empty dictionary.
            get { return _ReplacementDictionary ?? (_ReplacementDictionary = new Dictionary<string, string>()); }
            set { _ReplacementDictionary = value; }
        }

        public void Combinar()
        {
            Funciones.DoEvents();
            object missing = Missing.Value;
            object trueValue = true;
            object falseValue = false;
            // The trailing $ is the OLE DB way of naming an Excel worksheet as a table, so this
            // selects every row of sheet Hoja1.
            object query = "SELECT * FROM Hoja1$";
            Word.Application app = new Word.Application();
            Word.Document doc = new Word.Document();

            //Turn on Visible to see what macro commands are doing
            doc = app.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            // The new document is shown to the user, and this method leaves that Word instance
            // running.
            app.Visible = true;

            Word.MailMerge MainDoc = doc.MailMerge;
            string XlsPath = @"D:\Libro1.xlsx";
            // Arguments are positional: the third, ConfirmConversions, is false, and query fills
            // the SQLStatement slot, the thirteenth.
            MainDoc.OpenDataSource(XlsPath, ref missing, ref falseValue, ref missing,
             ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
             ref missing, ref missing, ref query, ref missing, ref missing, ref missing);
        }

        /// <summary>
        /// Copies the template at fileName to saveAs, reopens the copy and replaces every
        /// dictionary key with its value before saving. If fileName does not exist, nothing is
        /// written and Word is simply shut down. Both parameters are objects because interop takes
        /// them by ref, but each must hold a string path, since fileName is cast for File.Exists.
        /// </summary>
        public void CreateWordDocument(object fileName, object saveAs)
        {

            //Create an instance for word app
            Word.Application winword = new Word.Application();

            // Missing.Value fills every optional COM parameter the caller does not set, keeping
            // the positional argument order intact.
            object missing = Missing.Value;
            // Kept in a local so ReleaseComponents can release the Documents collection as well as
            // the application.
            Word.Documents docs = winword.Documents;

            Word.Document doc = null;
            try
            {
                //Set status for word application is to be visible or not.
                if (File.Exists((string)fileName))
                {
                    //Open the document
                    object readOnly = false;
                    object isVisible = false;
                    winword.Visible = false;

                    // The third argument, ReadOnly, is false and the twelfth, Visible, is false,
                    // so the template opens editable and hidden.
                    doc = winword.Documents.Open(ref fileName,
                                                                                ref missing, ref readOnly, ref missing,
                                                                                ref missing, ref missing, ref missing,
                                                                                ref missing, ref missing, ref missing,
                                                                                ref missing, ref isVisible, ref missing,
                                                                                ref missing, ref missing, ref missing);
                    doc.Activate();

                    // After SaveAs the document is tied to the saveAs file, so the later Save
                    // writes replacements into the copy and the template on disk is left as it
                    // was.
                    doc.SaveAs(ref saveAs,
                                 ref missing, ref missing, ref missing,
                                 ref missing, ref missing, ref missing,
                                 ref missing, ref missing, ref missing,
                                 ref missing, ref missing, ref missing,
                                 ref missing, ref missing, ref missing);
                    //Open the copy of the document
                    doc = winword.Documents.Open(ref saveAs,
                                                                                ref missing, ref readOnly, ref missing,
                                                                                ref missing, ref missing, ref missing,
                                                                                ref missing, ref missing, ref missing,
                                                                                ref missing, ref isVisible, ref missing,
                                                                                ref missing, ref missing, ref missing);


                    // FindReplaceAnywhere reads app.ActiveDocument, so the copy must be the active
                    // document before the loop starts.
                    doc.Activate();

                    //Replace texts with the dictionary terms
                    foreach (var pair in ReplacementDictionary.Keys)
                    {
                        var key = pair;
                        // A null value becomes an empty string, so that key is erased from the
                        // document: for example, a key "{Cliente}" mapped to null removes every
                        // "{Cliente}".
                        var value = ReplacementDictionary[pair];
                        if (value == null)
                            value = string.Empty;

                        FindReplaceAnywhere(winword, key, value);
                    }
                }
                else
                {
                    // doc is still null here, so ReleaseComponents skips closing a document and
                    // only releases the collection and quits Word.
                    ReleaseComponents(doc, winword, docs);
                    return;
                }
                // Persists all replacements into the saveAs copy in a single write.
                doc.Save();


                ReleaseComponents(doc, winword, docs);
            }
            catch (Exception e)
            {
                // Word is quit before the exception propagates, so the hidden instance does not
                // stay in memory after a failure.
                ReleaseComponents(doc, winword, docs);
                throw e;
            }
        }

        /// <summary>
        /// Closes and releases the document only when one was opened, then releases the Documents
        /// collection and quits and releases the application. The document is handled before the
        /// application is quit.
        /// </summary>
        private void ReleaseComponents(Word.Document aDoc, Word.Application wordApp, Word.Documents aDocs)
        {
            object missing = Missing.Value;
            //Close ********************************
            if (aDoc != null)
            {
                aDoc.Close(ref missing, ref missing, ref missing);
                Marshal.FinalReleaseComObject(aDoc);
            }

            Marshal.FinalReleaseComObject(aDocs);
            //Close ********************************
            wordApp.Quit(ref missing, ref missing, ref missing);
            Marshal.FinalReleaseComObject(wordApp);
        }
        /// <summary>
        /// StoryRanges gives the first range of each story type, such as the main text, headers,
        /// footers and text frames. Later ranges of the same story are reached inside
        /// FindReplaceInRange.
        /// </summary>
        public static void FindReplaceAnywhere(Microsoft.Office.Interop.Word.Application app, string findText, string replaceText)
        {
            Microsoft.Office.Interop.Word.Document doc = app.ActiveDocument;
            var test = doc.Sections[1].Headers[Microsoft.Office.Interop.Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.StoryType;
            foreach (Word.Range subRangeStory in doc.StoryRanges)
            {
                FindReplaceInRange(subRangeStory, findText, replaceText);
            }
        }
        /// <summary>
        /// Walks a story range and every range linked after it through NextStoryRange until null,
        /// replacing in each. In header and footer stories it also replaces inside text-bearing
        /// shapes anchored there. Errors while handling shapes are swallowed, so one failing shape
        /// does not stop the walk to the next linked range.
        /// </summary>
        public static void FindReplaceInRange(Word.Range rngStory, object findText, object replaceText)
        {
            Word.Range subRangeStory = rngStory;
            do
            {
                FindAndReplace(subRangeStory, findText, replaceText);

                //shapes are "independent" of the ranges and content controls to they need
                //to be processed separately
                try
                {
                    // Only the six header and footer story types get the shape pass; every other
                    // story type has only its range text replaced.
                    switch (subRangeStory.StoryType)
                    {
                        case Word.WdStoryType.wdEvenPagesHeaderStory:
                        case Word.WdStoryType.wdEvenPagesFooterStory:
                        case Word.WdStoryType.wdFirstPageHeaderStory:
                        case Word.WdStoryType.wdFirstPageFooterStory:
                        case Word.WdStoryType.wdPrimaryFooterStory:
                        case Word.WdStoryType.wdPrimaryHeaderStory:
                            {
                                if (subRangeStory.ShapeRange.Count > 0)
                                {
                                    foreach (Word.Shape oShape in subRangeStory.ShapeRange)
                                    {
                                        // HasText comes back as an int from interop, where nonzero
                                        // means the frame holds text.
                                        if (oShape.TextFrame.HasText != 0)
                                        {
                                            FindAndReplace(oShape.TextFrame.TextRange, findText, replaceText);
                                        }
                                    }
                                }
                                break;
                            }
                    }
                }
                catch { }

                //get next linked Range  
                subRangeStory = subRangeStory.NextStoryRange;
            }
            while (subRangeStory != null);
        }

        /// <summary>
        /// Replaces findText within one range. Values under 250 characters use Word's Replace All,
        /// which changes every match in the range at once. Longer values go through the Selection
        /// instead, because Word's replacement text is limited to 255 characters. That path
        /// replaces only the first match per call: a 300-character value for a key that appears
        /// twice in the body replaces only the first occurrence.
        /// </summary>
        private static void FindAndReplace(Word.Range rngStory, object findText, object replaceText)
        {
            // A null replacement becomes empty, so the length check below does not throw and the
            // key is simply deleted.
            if (replaceText == null) replaceText = string.Empty;
            rngStory.Find.ClearFormatting();
            rngStory.Find.Replacement.ClearFormatting();
            // findText must be a string, since it is cast here.
            rngStory.Find.Text = (string)findText;
            // wdFindContinue lets the search wrap past the end of the range instead of stopping
            // there.
            rngStory.Find.Wrap = Word.WdFindWrap.wdFindContinue;

            object missing = Missing.Value;
            object unknown = Missing.Value;
            object replaceAll = Word.WdReplace.wdReplaceAll;

            // The eleventh Execute argument is Replace, and passing wdReplaceAll there changes
            // every occurrence in the range.
            if (replaceText.ToString().Length < 250)
            {
                rngStory.Find.Replacement.Text = (string)replaceText;
                rngStory.Find.Execute(ref unknown, ref unknown, ref unknown, ref unknown,
                                       ref unknown, ref unknown, ref unknown, ref unknown, ref unknown,
                                       ref unknown, ref replaceAll, ref unknown, ref unknown, ref unknown, ref unknown);
            }
            else
            {
                // Selecting the range scopes the Selection's Find to this story before searching.
                rngStory.Select();

                if (rngStory.Application.Selection.Find.Execute(ref findText, ref unknown, ref unknown, ref unknown, ref unknown, ref unknown, ref unknown, ref unknown, ref unknown, ref unknown, ref missing, ref unknown, ref unknown, ref unknown, ref unknown))
                {
                    // Setting the selection text overwrites the matched key with the long value.
                    rngStory.Application.Selection.Text = (string)replaceText;
                }
            }


        }

        /// <summary>
        /// Default overload: the table is sized to its content.
        /// </summary>
        public void FindKeyAndCopyTable(object PathWord, string findKeyText, DataTable dTable, List<string> headers)
        {
            FindKeyAndCopyTable(PathWord, findKeyText, dTable, headers, Word.WdAutoFitBehavior.wdAutoFitContent);
        }
        /// <summary>
        /// Finds the first occurrence of findKeyText and puts a table there: one header row with
        /// the names in headers, then one row per DataTable row. Column j takes dTable column j, so
        /// the DataTable must have at least headers.Count columns. The document is saved once the
        /// table is inserted.
        /// </summary>
        public void FindKeyAndCopyTable(object PathWord, string findKeyText, DataTable dTable, List<string> headers, Word.WdAutoFitBehavior autoFitBehavior)
        {
            object missing = Missing.Value;
            //Create an instance for word app
            Word.Application winword = new Word.Application();

            Word.Documents docs = winword.Documents;
            Word.Document doc = null;

            try
            {
                // If the file is missing, nothing is opened and the finally block only shuts Word
                // down.
                if (File.Exists((string)PathWord))
                {
                    object FindText = findKeyText;
                    object ReadOnly = false;
                    object isVisible = false;
                    winword.Visible = false;
                    //Open the copy of the document
                    doc = winword.Documents.Open(ref PathWord,
                                                                                ref missing, ref ReadOnly, ref missing,
                                                                                ref missing, ref missing, ref missing,
                                                                                ref missing, ref missing, ref missing,
                                                                                ref missing, ref isVisible, ref missing,
                                                                                ref missing, ref missing, ref missing);
                    doc.Activate();

                    // The search runs through the Selection, which moves onto the first match. If
                    // the key is absent, no table is added and the document is not saved.
                    if (doc.Application.Selection.Find.Execute(ref FindText, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing))
                    {
                        object oEndOfRowMarker = System.Type.Missing;
                        object newTableBehavior = System.Type.Missing;

                        //Define a range that contains the located text
                        Word.Range rTable = doc.Application.Selection.Range;

                        object after = Type.Missing;
                        // The range covers the matched key, so the new table replaces the key
                        // text. It starts with one row and headers.Count columns.
                        Word.Table newTable = rTable.Tables.Add(rTable,
                                                                                                1,
                                                                                                headers.Count, ref missing, ref missing);

                        // Turns on all borders of the table at once.
                        newTable.Borders.Enable = 1;

                        // Word cells are 1-based, so cell i takes headers[i - 1]: with headers A
                        // and B, cell 1 gets A and cell 2 gets B.
                        for (int i = 1; i <= headers.Count; i++)
                        {
                            SetHeadings(newTable.Cell(1, i), headers[i - 1]);
                        }

                        // Each DataTable row appends one Word row after the last, so 3 data rows
                        // under 2 headers give a 4-row, 2-column table.
                        for (int i = 0; i < dTable.Rows.Count; i++)
                        {
                            
                            Word.Row wRow = newTable.Rows.Add(ref after);
                            // Formatting is set on each new row so data reads as plain 9-point
                            // left-aligned text, unlike the bold centred header row.
                            wRow.Range.Font.Bold = 0;
                            wRow.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                            wRow.Range.Font.Size = 9;
                            for (int j = 0; j < headers.Count; j++)
                            {
                                // A DBNull field converts to an empty string here, so null
                                // database values leave the cell blank.
                                wRow.Cells[j + 1].Range.Text = dTable.Rows[i][j].ToString();
                                wRow.Cells[j + 1].Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderLeft].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
                                wRow.Cells[j + 1].Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderRight].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
                                wRow.Cells[j + 1].Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderTop].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;
                                wRow.Cells[j + 1].Range.Borders[Microsoft.Office.Interop.Word.WdBorderType.wdBorderBottom].LineStyle = Microsoft.Office.Interop.Word.WdLineStyle.wdLineStyleSingle;

                            }
                            

                        }
                        // Height is in points. Header styling is applied after all rows are added,
                        // so it affects row 1 only.
                        newTable.Rows[1].Height = 25;
                        newTable.Rows[1].Shading.BackgroundPatternColor = Word.WdColor.wdColorGray05;
                        newTable.AllowAutoFit = true;
                        // Autofit runs after the table is filled, so column widths follow the
                        // final content.
                        newTable.AutoFitBehavior(autoFitBehavior);
                        doc.Save();

                    }

                }
            }
            finally
            {
                // Runs on success and on failure alike. The forced collection and wait for
                // finalizers release the COM wrappers still held by temporaries such as rows and
                // cells.
                ReleaseComponents(doc, winword, docs);
                GC.Collect();
                GC.WaitForPendingFinalizers();

            }
        }
        /// <summary>
        /// Writes a header cell as bold, centred, 10-point text.
        /// </summary>
        private static void SetHeadings(Microsoft.Office.Interop.Word.Cell tblCell, string text)
        {

            tblCell.Range.Text = text;
            tblCell.Range.Font.Bold = 1;

            //Formatear cabeceras
            tblCell.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            tblCell.Range.Font.Size = 10;
        }
        /// <summary>
        /// Appends the whole of fileName2 to the end of fileName1 after a page break, using an
        /// altChunk part that Word merges when the file is next opened. fileName1 is changed in
        /// place and fileName2 is deleted afterwards.
        /// </summary>
        public void AppendWordDocument2(string fileName1, string fileName2)
        {
            // Open the document for edit.
            using (WordprocessingDocument myDoc = WordprocessingDocument.Open(fileName1, true))
            {
                // The tick count makes the part id unique, so appending several files into the
                // same document gives each chunk its own id.
                string altChunkIdString = "AltChunkId" + System.DateTime.Now.Ticks.ToString();

                MainDocumentPart mainPart = myDoc.MainDocumentPart;

                // Add a new altChunk part.
                AlternativeFormatImportPart chunk = mainPart.AddAlternativeFormatImportPart(
                    AlternativeFormatImportPartType.WordprocessingML, altChunkIdString);

                // Feed data from the second document into this part.
                using (FileStream fileStream = File.Open(fileName2, FileMode.Open))
                    chunk.FeedData(fileStream);
                
                // Create AltChunk and add it to the document.
                AltChunk altChunk = new AltChunk();
                altChunk.Id = altChunkIdString;


                //Crear salto de página
                Paragraph parrafo = new Paragraph(new Run(new Break() { Type = BreakValues.Page }));
                // Body-level section properties must remain the last child of the body, so the
                // break goes just before them when they exist.
                var sectPr = mainPart.Document.Body.Elements<SectionProperties>().LastOrDefault();
                if (sectPr != null)
                    mainPart.Document.Body.InsertBefore(parrafo, sectPr);
                else
                    myDoc.MainDocumentPart.Document.Body.Append(parrafo);

                //Append document
                mainPart.Document.Body.InsertAfter(altChunk, parrafo);
                // Only this save writes the break, the altChunk reference and the imported part
                // into fileName1.
                mainPart.Document.Save();
            }
            // Runs only after the save succeeds. From then on, the second file's content exists
            // only inside fileName1's altChunk part.
            File.Delete(fileName2);
        }
        /// <summary>
        /// Pastes the used range of the first worksheet of PathExcel at the first match of
        /// findKeyText in PathWord, keeping the source formatting. It then autofits the pasted
        /// table, if any, and saves. The copy goes through the system clipboard, and both Word and
        /// Excel are quit in the finally block.
        /// </summary>
        public void CopyExcelToWord(string PathExcel, object PathWord, string findKeyText)
        {
            object missing = Missing.Value;
            //Create an instance for word app
            Word.Application winword = new Word.Application();

            Word.Documents docs = winword.Documents;
            Word.Document doc = null;

            var excelApp = new Excel.Application();
            Excel.Workbook excelWorkbook = null;
            try
            {
                if (File.Exists((string)PathWord))
                {
                    object FindText = findKeyText;
                    object ReadOnly = false;
                    object isVisible = false;
                    winword.Visible = false;
                    //Open the copy of the document
                    doc = winword.Documents.Open(ref PathWord,
                                                                                ref missing, ref ReadOnly, ref missing,
                                                                                ref missing, ref missing, ref missing,
                                                                                ref missing, ref missing, ref missing,
                                                                                ref missing, ref isVisible, ref missing,
                                                                                ref missing, ref missing, ref missing);
                    doc.Activate();

                    // The workbook opens read-only with links not updated, so the Excel file
                    // itself is never changed.
                    excelWorkbook = excelApp.Workbooks.Open(PathExcel, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true);
                    // ActiveWorkbook is the workbook just opened, and index 1 is its first
                    // worksheet.
                    Excel.Worksheet worksheet = excelApp.ActiveWorkbook.Worksheets[1];
                    worksheet.UsedRange.Copy();
                    // If the key is not found, nothing is pasted and the Word file stays unsaved,
                    // but the workbook is still closed below.
                    if (doc.Application.Selection.Find.Execute(ref FindText, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing))
                    {
                        // Pasting over the selection replaces the matched key text with the copied
                        // cells.
                        doc.Application.Selection.PasteAndFormat(Microsoft.Office.Interop.Word.WdRecoveryType.wdFormatOriginalFormatting);
                        Word.Range rTable = doc.Application.Selection.Range;
                        // The pasted content may not form a Word table, so autofit is applied only
                        // when one is present.
                        if (rTable.Tables.Count > 0)
                        {
                            Word.Table newTable = rTable.Tables[1];
                            newTable.AllowAutoFit = true;
                            newTable.AutoFitBehavior(Word.WdAutoFitBehavior.wdAutoFitContent);
                        }
                        doc.Save();
                    }

                    Excel.Range r1 = worksheet.Cells[1, 1];
                    Excel.Range r2 = worksheet.Cells[1, 1];

                    // Replaces the large copied range on the clipboard with the single cell A1
                    // before the workbook closes.
                    worksheet.get_Range(r1, r2).Copy(Type.Missing);

                    excelWorkbook.Close(Type.Missing, Type.Missing, Type.Missing);
                }
            }
            finally
            {
                // Word is released first, then Excel is quit and its workbook and application
                // wrappers are released.
                ReleaseComponents(doc, winword, docs);
                excelApp.Quit();
                if (excelWorkbook != null) Marshal.FinalReleaseComObject(excelWorkbook);
                Marshal.FinalReleaseComObject(excelApp);
                excelApp = null;
                excelWorkbook = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
