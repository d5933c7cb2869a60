using System;
using System.IO;

namespace Globales.Helpers
{
    public class csvReader
    {
        public csvReader()
        {
        }

        public class CsvFileReader : StreamReader
        {
            public CsvFileReader(Stream stream)
                : base(stream)
            {
            }

            public CsvFileReader(string filename)
                : base(filename)
            {
            }

            /// <summary>
            /// Reads a row of data from a CSV file
            /// </summary>
            /// <param name="row"></param>
            /// <returns></returns>
            public bool ReadRow(CsvRow row)
            {
                // ReadLine gives null at end of stream, and a blank line also ends reading, so
                // rows after an empty line are never reached.
                row.LineText = ReadLine();
                if (String.IsNullOrEmpty(row.LineText))
                    return false;

                int pos = 0;
                // Counts fields rather than rows; it indexes into the reused row list.
                int rows = 0;

                while (pos < row.LineText.Length)
                {
                    string value;

                    // Special handling for quoted field
                    if (row.LineText[pos] == '"')
                    {
                        // Skip initial quote
                        pos++;

                        // Parse quoted value
                        int start = pos;
                        while (pos < row.LineText.Length)
                        {
                            // Test for quote character
                            if (row.LineText[pos] == '"')
                            {
                                // Found one
                                pos++;

                                // If two quotes together, keep one
                                // Otherwise, indicates end of value
                                if (pos >= row.LineText.Length || row.LineText[pos] != '"')
                                {
                                    // Steps back onto the closing quote so the substring stops
                                    // before it.
                                    pos--;
                                    break;
                                }
                            }
                            pos++;
                        }
                        // A quoted field with no closing quote runs to the end of the line.
                        value = row.LineText.Substring(start, pos - start);
                        // Doubled quotes collapse to one, e.g. "a""b" becomes a"b.
                        value = value.Replace("\"\"", "\"");
                    }
                    else
                    {
                        // parse unquoted value
                        int start = pos;
                        // Only commas split fields; quotes inside an unquoted field are kept as
                        // text.
                        while (pos < row.LineText.Length && row.LineText[pos] != ',')
                            pos++;
                        value = row.LineText.Substring(start, pos - start);
                    }

                    // Add field to list
                    if (rows < row.Count)
                        row[rows] = value;
                    else
                        row.Add(value);
                    // Fields overwrite earlier entries so one CsvRow instance can be reused across
                    // calls without reallocating.
                    rows++;

                    // Eat up to and including next comma
                    while (pos < row.LineText.Length && row.LineText[pos] != ',')
                        pos++;
                    // Skips the comma itself; a trailing comma ends the loop, so an empty last
                    // field is added here.
                    if (pos < row.LineText.Length && ++pos == row.LineText.Length)
                    {
                        if (rows < row.Count)
                            row[rows] = String.Empty;
                        else
                            row.Add(String.Empty);
                        rows++;
                    }
                }
                // Delete any unused items
                while (row.Count > rows)
                    row.RemoveAt(rows);

                // Return true if any columns read
                return (row.Count > 0);
            }
        }
    }
}
