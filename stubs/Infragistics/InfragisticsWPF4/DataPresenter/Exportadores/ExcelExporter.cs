// Stands in for the Infragistics WPF data presenter Excel exporter (namespace
// Infragistics.Windows.DataPresenter.ExcelExporter): writes a grid's visible fields and records to a worksheet.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.Excel;

namespace Infragistics.Windows.DataPresenter.ExcelExporter
{
    public class ExportOptions
    {
        public bool ExcludeRecordFilters { get; set; }
        public bool ExcludeFieldLayoutSettings { get; set; }
        public bool ExcludeFieldSettings { get; set; }
    }

    /// <summary>Formato de las celdas exportadas.</summary>
    public class FormatSettings
    {
        public Color? BorderColor { get; set; }
        public CellBorderLineStyle BorderStyle { get; set; }
        public FillPatternStyle FillPattern { get; set; }
        public Color? FillPatternForegroundColor { get; set; }
        public Color? FontColor { get; set; }
        public FontFamily FontFamily { get; set; }
        public FontStyle? FontStyle { get; set; }
        public FontWeight? FontWeight { get; set; }
        public int? Indent { get; set; }
        public int? Rotation { get; set; }
        public ExcelDefaultableBoolean ShrinkToFit { get; set; }
        public ExcelDefaultableBoolean WrapText { get; set; }
        public HorizontalCellAlignment HorizontalAlignment { get; set; }
    }

    public class DataPresenterExcelExporter
    {
        public static readonly DependencyProperty ExcelCellFormatSettingsProperty = DependencyProperty.RegisterAttached(
            "ExcelCellFormatSettings", typeof(FormatSettings), typeof(DataPresenterExcelExporter));
        public static readonly DependencyProperty ExcelLabelFormatSettingsProperty = DependencyProperty.RegisterAttached(
            "ExcelLabelFormatSettings", typeof(FormatSettings), typeof(DataPresenterExcelExporter));

        /// <summary>
        /// These accessors only store and return the value, and no Export overload here reads
        /// either setting, while the library formats the exported cells and labels with them.
        /// </summary>
        public static FormatSettings GetExcelCellFormatSettings(DependencyObject d) => (FormatSettings)d.GetValue(ExcelCellFormatSettingsProperty);
        public static void SetExcelCellFormatSettings(DependencyObject d, FormatSettings value) => d.SetValue(ExcelCellFormatSettingsProperty, value);
        public static FormatSettings GetExcelLabelFormatSettings(DependencyObject d) => (FormatSettings)d.GetValue(ExcelLabelFormatSettingsProperty);
        public static void SetExcelLabelFormatSettings(DependencyObject d, FormatSettings value) => d.SetValue(ExcelLabelFormatSettingsProperty, value);

        /// <summary>Exporta la rejilla a un libro nuevo y lo guarda en el fichero.</summary>
        public void Export(DataPresenterBase dataPresenter, string fileName, WorkbookFormat workbookFormat, ExportOptions options)
        {
            var libro = new Workbook(workbookFormat);
            Export(dataPresenter, libro.Worksheets.Add("Hoja1"), options);
            libro.Save(fileName);
        }

        public void Export(DataPresenterBase dataPresenter, string fileName, WorkbookFormat workbookFormat) => Export(dataPresenter, fileName, workbookFormat, new ExportOptions());

        /// <summary>Escribe en la hoja una fila de títulos y una fila por registro (solo los no filtrados, salvo con ExcludeRecordFilters).</summary>
        public void Export(DataPresenterBase dataPresenter, Worksheet worksheet, ExportOptions options)
        {
            // Only ExcludeRecordFilters changes anything here, while ExcludeFieldLayoutSettings
            // and ExcludeFieldSettings are ignored. Only the default layout's top-level data
            // records are written, without the child records the library exports.
            options = options ?? new ExportOptions();
            var layout = dataPresenter.DefaultFieldLayout;
            if (layout == null) return;
            var campos = layout.Fields.Where(f => f.Visibility == Visibility.Visible && !f.IsExpandable).ToList();
            for (int c = 0; c < campos.Count; c++)
                worksheet.Rows[0].Cells[c].Value = Convert.ToString(campos[c].Label ?? campos[c].Name);
            var registros = options.ExcludeRecordFilters
                ? dataPresenter.Records.OfType<DataRecord>()
                : dataPresenter.ViewableRecords.OfType<DataRecord>();
            int fila = 1;
            foreach (var r in registros)
            {
                for (int c = 0; c < campos.Count; c++)
                    worksheet.Rows[fila].Cells[c].Value = r.GetCellValue(campos[c]);
                fila++;
            }
        }
    }
}
