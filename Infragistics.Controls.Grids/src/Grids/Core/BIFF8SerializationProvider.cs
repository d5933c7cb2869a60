/*
 * Loads workbook data that arrives in the BIFF8 format. GetPreferredLoadFormat looks at an
 * accompanying link string to decide whether BIFF8 should be chosen. Load reads the BIFF8 stream
 * into a separate Workbook, first resolving any external workbook named in the LINK data, and
 * passes both to the base class's LoadFromWorkbook. Both methods split the link text into
 * '\0'-separated entries: the first scans every entry for a parsable reference, and the second
 * uses only the second entry. Saving is not supported.
 */
#pragma warning disable 1591
using System;
using System.IO;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Serialization;

namespace Infragistics.Controls.Grids.Core
{
    internal class BIFF8SerializationProvider : ExcelWorkbookSerializationProvider
    {
        /// <summary>
        /// Data format name. It is registered with the base class and looked up in the load
        /// context.
        /// </summary>
        internal const string Format = "BIFF8";
        /// <summary>
        /// Format name of the '\0'-separated link entries that Load reads.
        /// </summary>
        private const string LinkFormat = "LINK";

        internal BIFF8SerializationProvider() : base(new[] { Format }) { }

        /// <summary>
        /// Returns the base choice unchanged when there is no choice or no link text. When link
        /// text exists, returns the base choice only if at least one entry parses as a reference,
        /// and null otherwise.
        /// </summary>
        public override string GetPreferredLoadFormat(WorkbookDataObjectLoadContext context)
        {
            var preferredFormat = base.GetPreferredLoadFormat(context);

            if (preferredFormat != null)
            {
                string link = context.GetDataAsString("Link");

                if (!string.IsNullOrEmpty(link))
                {
                    // Every entry is parsed under the Excel2007 format rules.
                    WorkbookFormat format = WorkbookFormat.Excel2007;
                    int row, col;
                    short firstCol, lastCol;

                    foreach (string s in link.Split('\0'))
                    {
                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            string trimmedString = s.Trim();
                            // Only entries starting with R or C are tried, compared
                            // case-insensitively in the current culture. Any other entry is
                            // skipped.
                            if (trimmedString.StartsWith("R", StringComparison.CurrentCultureIgnoreCase) || trimmedString.StartsWith("C", StringComparison.CurrentCultureIgnoreCase))
                            {
                                Utilities.ParseR1C1RegionAddress(trimmedString, format, null, 0, out row, out firstCol, out col, out lastCol);
                                // Accepts a full region when all four parsed values pass these
                                // bounds; 65536 rows by 256 columns is the BIFF8 grid size.
                                if (row >= 0 && row < 65536 &&
                                    col >= 0 && col < 65536 &&
                                    firstCol >= 0 && firstCol < 256 &&
                                    lastCol >= 0 && lastCol < 256)
                                {
                                    return preferredFormat;
                                }

                                // Otherwise tries a whole-row form such as R2 or R2:R5.
                                if (trimmedString.StartsWith("R", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    int parsedRow = 0, parsedCol = 0, beginPosition;
                                    bool isError = false;

                                    // A named range, for example, which also starts with R, fails to parse here.
                                    if (Infragistics.Documents.Excel.FormulaUtilities.FormulaParser.ParseRowAddressR1C1(trimmedString, 0, format,
                                            ref parsedRow, ref isError, out beginPosition) && !isError)
                                    {
                                        // A1 single reference
                                        if (trimmedString.Length == beginPosition)
                                        {
                                            parsedCol = parsedRow;
                                        }
                                        else
                                        {
                                            // A1:A2 multi-reference.
                                            if (trimmedString.Length == (beginPosition + 1) || trimmedString[beginPosition] != ':')
                                            {
                                                // A lone trailing character, or anything other than
                                                // ':' after the first row, rejects this entry and
                                                // moves on to the next one.
                                                continue;
                                            }
                                            else if (!Infragistics.Documents.Excel.FormulaUtilities.FormulaParser.ParseRowAddressR1C1(
                                                    trimmedString, beginPosition + 1, format,
                                                    ref parsedCol, ref isError, out beginPosition) || isError)
                                            {
                                                // The text after ':' must also parse as a row
                                                // without error, or the entry is rejected.
                                                continue;
                                            }
                                        }
                                        // A single row or a complete row range was read, so BIFF8
                                        // is kept as preferred.
                                        return preferredFormat;
                                    }
                                }
                                else if (trimmedString.StartsWith("C", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    // Whole-column forms such as C3 or C3:C7 go through the same
                                    // steps as rows.
                                    short parsedKey = 0, parsedCol = 0;
                                    bool isError = false;
                                    int startPosition;

                                    if (Infragistics.Documents.Excel.FormulaUtilities.FormulaParser.ParseColumnAddressR1C1(trimmedString, 0, format,
                                            ref parsedKey, ref isError, out startPosition) && !isError)
                                    {
                                        if (trimmedString.Length == startPosition)
                                        {
                                            // This is a single column reference.
                                            parsedCol = parsedKey;
                                        }
                                        else
                                        {
                                            // This is a multi column reference.
                                            if (trimmedString.Length == (startPosition + 1) || trimmedString[startPosition] != ':')
                                            {
                                                continue;
                                            }
                                            else if (!Infragistics.Documents.Excel.FormulaUtilities.FormulaParser.ParseColumnAddressR1C1(trimmedString, startPosition + 1,
                                                    format, ref parsedCol, ref isError, out startPosition) || isError)
                                            {
                                                continue;
                                            }
                                        }
                                        return preferredFormat;
                                    }
                                }
                            }
                        }

                    }
                    // The link had entries but none of them parsed, so BIFF8 is not offered as
                    // preferred.
                    return null;
                }
            }

            return preferredFormat;
        }

        /// <summary>
        /// Returns false when BIFF8 data is absent or is not a Stream. Otherwise it loads the
        /// stream, passing along an external workbook reference or null.
        /// </summary>
        public override bool Load(WorkbookDataObjectLoadContext context)
        {
            if (context.GetDataPresent(Format))
            {
                Stream stream = context.GetData(Format) as Stream;
                if (stream != null)
                {
                    WorkbookReferenceBase workbookReference = null;
                    string link = context.GetDataAsString(LinkFormat);
                    if (!string.IsNullOrEmpty(link))
                    {
                        string[] parts = link.Split('\0');
                        // The second '\0'-separated entry is taken as the sheet reference. With
                        // fewer than two entries, no reference is resolved.
                        string sheetRef = parts.Length > 1 ? parts[1] : null;
                        if (!string.IsNullOrEmpty(sheetRef))
                        {
                            int bracketIndex = sheetRef.IndexOf('[');
                            int lastBracketIndex = sheetRef.LastIndexOf(']');
                            if (bracketIndex >= 0 && lastBracketIndex > bracketIndex)
                            {
                                // Requires a '[' followed later by a ']'. For example,
                                // "Dir\[Book1.xlsx]Sheet1" gives the name "Book1.xlsx", the path
                                // "Dir\", and the combined path "Dir\Book1.xlsx".
                                string workbookName = sheetRef.Substring(bracketIndex + 1, lastBracketIndex - bracketIndex - 1);
                                // A path is used only when '[' is at index 2 or later. With '[' at
                                // index 0 or 1, only the name is looked up.
                                string workbookPath = bracketIndex > 1 ? sheetRef.Substring(0, bracketIndex) : null;
                                string workbookReferencePath = workbookPath != null ? System.IO.Path.Combine(workbookPath, workbookName) : workbookName;
                                workbookReference = context.Workbook.GetWorkbookReference(workbookReferencePath);
                                if (workbookReference == context.Workbook.CurrentWorkbookReference)
                                {
                                    // Setting to null indicates the external references 
                                    // refer to the current workbook and should not be preserved.
                                    workbookReference = null;
                                }
                            }
                        }
                    }

                    // The Workbook read from the stream goes to the base LoadFromWorkbook together
                    // with the resolved reference, which may be null.
                    var wb = Infragistics.Documents.Excel.Workbook.Load(stream);
                    return this.LoadFromWorkbook(context, wb, true, workbookReference);
                }
            }

            return false;
        }

        public override bool Save(WorkbookDataObjectSaveContext context)
        {
            // This provider only loads, so every save request throws.
            throw new NotSupportedException();
        }
    }
}
