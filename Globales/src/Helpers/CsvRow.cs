/*
 * Holds one parsed CSV line, with the fields as list items and the raw text in LineText.
 */
using System.Collections.Generic;

namespace Globales.Helpers
{
    public class CsvRow : List<string>
    {
        public string LineText { get; set; }
    }
}
