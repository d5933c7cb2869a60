/*
 * Builds the number-format categories for the format-cells dialog, each holding masks paired with
 * the preview text shown beside them. GetFormatCategories creates them in a fixed order: General,
 * Number, Currency, Accounting, Date, Time, Percentage, Fraction, Scientific, Text, Special, then
 * Custom. For Number, Currency, Accounting, Date and Time, each mask goes through GetPreviewText,
 * so the preview is the workbook formatter's own rendering of a sample value. Custom is built last
 * from the masks of every category after General plus the workbook's custom formats, so it depends
 * on the earlier categories already being in the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
    /// <summary>
    /// Keeps no state between calls; each call to GetFormatCategories returns a new list of newly
    /// created category and format objects.
    /// </summary>
    internal class SpreadsheetDialogFormatsService : ISpreadsheetDialogFormatsService
    {
        /// <summary>
        /// Formats one sample value with the given mask through the calc engine's ValueFormatter,
        /// using the workbook's resolved culture, and keeps only the Text of the result. Any colour
        /// the mask implies is therefore not returned, so callers supply it separately, as with the
        /// "#FF0000" entries below.
        /// </summary>
        private void GetPreviewText(Workbook workbook, string format, double value, string valueAsString, out string previewText)
        {
            // A new formatter is created on each call because the formatter is constructed for a
            // single mask.
            var formatter = new Infragistics.Documents.Excel.CalcEngine.ValueFormatter(workbook, format, workbook.CultureResolved);
            GetCellTextResult gct = formatter.FormatValue(value, valueAsString, value, 0, null, null, false, Infragistics.Documents.Excel.CalcEngine.ValueFormatterOptions.None);
            previewText = gct.Text;
        }

        public List<SpreadsheetDialogFormatCategory> GetFormatCategories(Workbook workbook)
        {
            // Wraps the resource lookup, passing null as its first argument, so every label and
            // mask list below is fetched by key alone.
            var resourceString = new Func<string, string>(s => SpreadsheetUtilities.GetResourceString(null, s));
            var formatCategories = new List<SpreadsheetDialogFormatCategory>();

            // General
            var generalCategory = new SpreadsheetDialogFormatCategory
            {
                CategoryName = resourceString.Invoke("FormatInfo_General"),
                DecimalPlaces = -1,
                AreFormatsVisible = false,
                Description = resourceString.Invoke("FormatInfo_General_NumberFormat_Description"),
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.General
            };
            // AddFormat(string) uses the mask as its own preview text. This entry must stay first
            // in the list: the Custom section skips index 0 and reinserts this exact object at the
            // head of its own list.
            generalCategory.AddFormat("General");
            formatCategories.Add(generalCategory);

            // Number
            var numberCategory = new SpreadsheetDialogFormatCategoryEx
            {
                CategoryName = resourceString.Invoke("FormatInfo_Number"),
                FormatsHeader = resourceString.Invoke("FormatInfo_FormatHeader_NegativeNumbers"),
                Description = resourceString.Invoke("FormatInfo_Number_NumberFormat_Description"),
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.Number
            };

            // Previews need a workbook for the formatter and for the date conversion, so a blank
            // Workbook is created when none is passed. The same instance is also where the custom
            // formats merged into Custom come from.
            Workbook wkb = workbook ?? new Workbook();
            String previewText = String.Empty;
            String format = String.Empty;
            double value = 0;

            // Every Number, Currency and Accounting preview formats this same negative sample, so
            // each list entry shows how its mask renders a negative number, matching the
            // negative-numbers header on those categories.
            value = -1234.1;
            format = "0.00";
            GetPreviewText(wkb, format, value, value.ToString(), out previewText);
            // The Number initializer does not set DecimalPlaces, and the base constructor set it
            // before the Ex subclass subscribed its handler. Adding formats therefore does not
            // trigger the decimal-places rewrite, which only runs when DecimalPlaces is changed
            // later.
            numberCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText));

            format = "0.00;[Red]0.00";
            GetPreviewText(wkb, format, value, value.ToString(), out previewText);
            // Masks whose negative section carries [Red] get the colour "#FF0000" explicitly; all
            // other entries keep the two-argument constructor's default colour.
            numberCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText, "#FF0000"));

            format = "0.00;(#.00)";
            GetPreviewText(wkb, format, value, value.ToString(), out previewText);
            numberCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText));
            format = "0.00;[Red](#.00)";
            GetPreviewText(wkb, format, value, value.ToString(), out previewText);
            numberCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText, "#FF0000"));
            formatCategories.Add(numberCategory);




            // Currency
            var currencyCategory = new SpreadsheetDialogFormatCategoryEx
            {
                CategoryName = resourceString.Invoke("FormatInfo_Currency"),
                FormatsHeader = resourceString.Invoke("FormatInfo_FormatHeader_NegativeNumbers"),
                Description = resourceString.Invoke("FormatInfo_Currency_NumberFormat_Description"),
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.Currency
            };
         
            // Currency repeats the Number pattern with four variants: plain, [Red], parenthesised,
            // and red parenthesised negatives. All four are previewed with the same -1234.1 value.
            format = "$#,##0.00";
            GetPreviewText(wkb, format, value, value.ToString(), out previewText);
            currencyCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText));
            format = "$#,##0.00;[Red]$#,##0.00";
            GetPreviewText(wkb, format, value, value.ToString(), out previewText);
            currencyCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText, "#FF0000"));
            format = "$#,##0.00_);($#,##0.00)";
            GetPreviewText(wkb, format, value, value.ToString(), out previewText);
            currencyCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText));
            format = "$#,##0.00_);[Red]($#,##0.00)";
            GetPreviewText(wkb, format, value, value.ToString(), out previewText);
            currencyCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText, "#FF0000"));

            formatCategories.Add(currencyCategory);

            // Accounting
            var accountingCategory = new SpreadsheetDialogFormatCategoryEx
            {
                CategoryName = resourceString.Invoke("FormatInfo_Accounting"),
                AreFormatsVisible = false,
                Description = resourceString.Invoke("FormatInfo_Accounting_NumberFormat_Description"),
                DecimalPlaces = 2,
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.Accounting
            };

            // Accounting offers one four-section mask and hides the format list. Its initializer
            // set DecimalPlaces to 2 while Formats was still empty, so the change handler had
            // nothing to rewrite and this mask is stored as written.
            format = @"_($* #,##0.00_);_($* (#,##0.00);_($* "" - ""??_);_(@_)";

            GetPreviewText(wkb, format, value, value.ToString(), out previewText);
            accountingCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText));
            formatCategories.Add(accountingCategory);


            // Date
            var dateCategory = new SpreadsheetDialogFormatCategory
            {
                CategoryName = resourceString.Invoke("FormatInfo_Date"),
                DecimalPlaces = -1,
                FormatsHeader = resourceString.Invoke("FormatInfo_FormatHeader_Type"),
                Description = resourceString.Invoke("FormatInfo_Date_NumberFormat_Description"),
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.Date
            };

            // Date masks come from a localized resource with one mask per line. Splitting on all
            // three line-break forms with RemoveEmptyEntries accepts any line-ending style and
            // skips blank lines.
            string[] dateFormatMasks = resourceString.Invoke("FormatCellsDialog_NumberTab_DateFormatMasks").Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            var dateValue = new DateTime(2012, 3, 14, 13, 30, 55);
            // Converts the sample date-time into the workbook's numeric value and overwrites
            // value. The Time section relies on this, because it formats that same number without
            // resetting it.
            Infragistics.Documents.Excel.Utilities.TryGetNumericValue(wkb, dateValue, out value);
            foreach (string thisFormat in dateFormatMasks)
            {
                format = thisFormat;
                GetPreviewText(wkb, format, value, value.ToString(), out previewText);
                // Masks containing either of these prefixes get an asterisk in front of their
                // preview, so a preview "X" becomes "*X". The mask itself is stored unchanged.
                if (thisFormat.Contains("[$-F800") || thisFormat.Contains("[$-F400"))
                {
                    previewText = "*" + previewText;
                }
                dateCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText));
            }
 
            formatCategories.Add(dateCategory);

            // Time
            var timeCategory = new SpreadsheetDialogFormatCategory
            {
                CategoryName = resourceString.Invoke("FormatInfo_Time"),
                DecimalPlaces = -1,
                FormatsHeader = resourceString.Invoke("FormatInfo_FormatHeader_Type"),
                Description = resourceString.Invoke("FormatInfo_Time_NumberFormat_Description"),
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.Time
            };

            // Time masks are read the same way and previewed against the number produced in the
            // Date section, so this section has to stay after it.
            string[] timeFormatMasks = resourceString.Invoke("FormatCellsDialog_NumberTab_TimeFormatMasks").Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string thisFormat in timeFormatMasks)
            {
                format = thisFormat;
                GetPreviewText(wkb, format, value, value.ToString(), out previewText);
                if (thisFormat.Contains("[$-F800") || thisFormat.Contains("[$-F400"))
                {
                    previewText = "*" + previewText;
                }
                timeCategory.Formats.Add(new SpreadsheetDialogFormat(format, previewText));
            }
            formatCategories.Add(timeCategory);


            // Percentage
            var percentageCategory = new SpreadsheetDialogFormatCategoryEx
            {
                CategoryName = resourceString.Invoke("FormatInfo_Percentage"),
                Description = resourceString.Invoke("FormatInfo_Percentage_NumberFormat_Description"),
                AreFormatsVisible = false,
                DecimalPlaces = 2,
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.Percentage
            };

            // Percentage stores "0.00%" as its own preview, without running the formatter. As with
            // Accounting, DecimalPlaces was set before this format existed.
            percentageCategory.AddFormat("0.00%");
            formatCategories.Add(percentageCategory);


            // Fraction
            var fractionCategory = new SpreadsheetDialogFormatCategory
            {
                CategoryName = resourceString.Invoke("FormatInfo_Fraction"),
                DecimalPlaces = -1,
                FormatsHeader = resourceString.Invoke("FormatInfo_FormatHeader_Type"),
                Description = "",
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.Fraction
            };
            // Fraction previews are localized labels rather than formatted samples, so these
            // entries do not depend on the workbook.
            fractionCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "# ?/?", previewText: resourceString.Invoke("FormatInfo_Fraction_OneDigit")));
            fractionCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "# ??/??", previewText: resourceString.Invoke("FormatInfo_Fraction_TwoDigits")));
            fractionCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "# ???/???", previewText: resourceString.Invoke("FormatInfo_Fraction_ThreeDigits")));
            fractionCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "# ?/2", previewText: resourceString.Invoke("FormatInfo_Fraction_Halves")));
            fractionCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "# ?/4", previewText: resourceString.Invoke("FormatInfo_Fraction_Quarters")));
            fractionCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "# ?/8", previewText: resourceString.Invoke("FormatInfo_Fraction_Eighths")));
            fractionCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "# ??/16", previewText: resourceString.Invoke("FormatInfo_Fraction_Sixteenths")));
            fractionCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "# ??/10", previewText: resourceString.Invoke("FormatInfo_Fraction_Tenths")));
            fractionCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "# ??/100", previewText: resourceString.Invoke("FormatInfo_Fraction_Hundreths")));
            formatCategories.Add(fractionCategory);

            // Scientific
            var scientificCategory = new SpreadsheetDialogFormatCategoryEx
            {
                CategoryName = resourceString.Invoke("FormatInfo_Scientific"),
                Description = "",
                AreFormatsVisible = false,
                DecimalPlaces = 2,
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.Scientific
            };
            // Scientific keeps "0.00E+00" as both mask and preview. The Ex category's split on E
            // only comes into play when DecimalPlaces is changed later.
            scientificCategory.AddFormat("0.00E+00");
            formatCategories.Add(scientificCategory);

            // Text
            var textCategory = new SpreadsheetDialogFormatCategory
            {
                CategoryName = resourceString.Invoke("FormatInfo_Text"),
                Description = resourceString.Invoke("FormatInfo_Text_NumberFormat_Description"),
                AreFormatsVisible = false,
                DecimalPlaces = -1,
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.Text
            };
            textCategory.AddFormat("@");
            formatCategories.Add(textCategory);

            // Special
            var specialCategory = new SpreadsheetDialogFormatCategory
            {
                CategoryName = resourceString.Invoke("FormatInfo_Special"),
                DecimalPlaces = -1,
                FormatsHeader = resourceString.Invoke("FormatInfo_FormatHeader_Type"),
                Description = resourceString.Invoke("FormatInfo_Special_NumberFormat_Description"),
                CategoryType = SpreadsheetDialogFormatCategory.FormatCategoryType.Special
            };
            // Special entries, like Fraction, pair a fixed mask with a localized label. The phone
            // mask uses a [<=9999999] condition to choose between its two sections.
            specialCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "00000", previewText: resourceString.Invoke("FormatInfo_Special_ZipCode")));
            specialCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "00000-0000", previewText: resourceString.Invoke("FormatInfo_Special_ZipCodePlus4")));
            specialCategory.Formats.Add(new SpreadsheetDialogFormat(mask: @"[<=9999999]###-####;(###) ###-####", previewText: resourceString.Invoke("FormatInfo_Special_PhoneNumber")));
            specialCategory.Formats.Add(new SpreadsheetDialogFormat(mask: "000-00-0000", previewText: resourceString.Invoke("FormatInfo_Special_SocialSecurityNumber")));
            formatCategories.Add(specialCategory);

            // Custom
            var customCategory = new SpreadsheetDialogFormatCategory
            {
                CategoryName = resourceString.Invoke("FormatInfo_Custom"),
                DecimalPlaces = -1,
                FormatsHeader = resourceString.Invoke("FormatInfo_FormatHeader_Type"),
                IsCustom = true,
                Description = resourceString.Invoke("FormatInfo_Custom_NumberFormat_Description"),
            };
            // Starting at 1 skips General, whose single format is put at the head after sorting.
            // Every other category's masks are copied as new format objects whose preview is the
            // mask, so a mask appearing in two categories appears twice here.
            for ( var i = 1; i < formatCategories.Count; i++ )
            {
                foreach ( var format1 in formatCategories[i].Formats )
                {
                    customCategory.AddFormat(format1.Mask);
                }
                
            }
            // Sorts by Mask with the default string ordering and replaces Formats with the new
            // list. The General format object is then inserted at position 0, so it stays first
            // whatever the sort order.
            customCategory.Formats = customCategory.Formats.Select(s => s).OrderBy(s => s.Mask).ToList();
            customCategory.Formats.Insert(0, formatCategories[0].Formats[0]);

            // take the list, sort it, then add in existing custom formats
            foreach ( int index in wkb.Formats.GetCustomFormatIndices() )
            {
                // Workbook custom formats are appended after the sorted block, in the workbook's
                // order. Each is added only if no existing entry has the same mask; this ==
                // comparison is case-sensitive, unlike FindFormat.
                string customMask = wkb.Formats[index];
                if ( customCategory.Formats.FirstOrDefault(f => f.Mask == customMask) == null )
                {
                    customCategory.AddFormat(customMask);
                }
            }
            // Custom is added last, so the returned list holds twelve categories in the order
            // built above.
            formatCategories.Add(customCategory);
            return formatCategories;
        }
    }
}
