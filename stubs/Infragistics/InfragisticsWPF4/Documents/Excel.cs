// Stands in for the Infragistics Excel document model (namespace Infragistics.Documents.Excel): a workbook of worksheets
// of cells, saved as an .xlsx file through the Open XML SDK.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Infragistics.Documents.Excel
{
    public enum WorkbookFormat { Excel97To2003, Excel2007, Excel2007MacroEnabled, Excel2007Template, Excel2007MacroEnabledTemplate, StrictOpenXml }
    public enum CellBorderLineStyle { Default, None, Thin, Medium, Dashed, Dotted, Thick, Double, Hair }
    public enum FillPatternStyle { Default, None, Solid, Gray50percent, Gray75percent, Gray25percent }
    public enum ExcelDefaultableBoolean { Default, True, False }
    public enum HorizontalCellAlignment { Default, General, Left, Center, Right, Fill, Justify, CenterAcrossSelection, Distributed }
    public enum VerticalCellAlignment { Default, Top, Center, Bottom, Justify, Distributed }

    /// <summary>Opciones de guardado (no hay ninguna que cambie el resultado).</summary>
    public class WorkbookSaveOptions { }

    public class Workbook
    {
        public Workbook() : this(WorkbookFormat.Excel2007) { }
        public Workbook(WorkbookFormat format) { CurrentFormat = format; Worksheets = new WorksheetCollection(this); }

        public WorkbookFormat CurrentFormat { get; private set; }
        public WorksheetCollection Worksheets { get; }

        /// <summary>
        /// This only records the format: every Save here writes an ordinary .xlsx package, even for
        /// Excel97To2003 or the template and macro-enabled formats. Infragistics writes the file in
        /// the current format.
        /// </summary>
        public void SetCurrentFormat(WorkbookFormat format) => CurrentFormat = format;

        public void Save(string fileName, WorkbookSaveOptions saveOptions) => Save(fileName);

        /// <summary>Guarda el libro en el flujo (como .xlsx).</summary>
        public void Save(System.IO.Stream stream, WorkbookSaveOptions saveOptions)
        {
            var tmp = System.IO.Path.GetTempFileName();
            try
            {
                Save(tmp);
                using (var f = System.IO.File.OpenRead(tmp)) f.CopyTo(stream);
            }
            finally { System.IO.File.Delete(tmp); }
        }

        public void Save(System.IO.Stream stream) => Save(stream, null);

        /// <summary>Guarda el libro como .xlsx: una hoja por Worksheet, con los valores de sus celdas.</summary>
        public void Save(string fileName)
        {
            using (var doc = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
            {
                var wbPart = doc.AddWorkbookPart();
                wbPart.Workbook = new X.Workbook();
                var sheets = wbPart.Workbook.AppendChild(new X.Sheets());
                uint id = 1;
                foreach (var ws in Worksheets)
                {
                    var wsPart = wbPart.AddNewPart<WorksheetPart>();
                    var datos = new X.SheetData();
                    foreach (var fila in ws.Rows.OrderBy(f => f.Index))
                    {
                        var row = new X.Row { RowIndex = (uint)fila.Index + 1 };
                        if (fila.Hidden) row.Hidden = true;
                        if (fila.OutlineLevel > 0) row.OutlineLevel = (byte)fila.OutlineLevel;
                        foreach (var celda in fila.Cells.OrderBy(c => c.ColumnIndex))
                        {
                            if (celda.Value == null) continue;
                            var c = new X.Cell { CellReference = Columna(celda.ColumnIndex) + (fila.Index + 1) };
                            if (celda.Value is IConvertible conv && EsNumero(celda.Value))
                            {
                                c.DataType = X.CellValues.Number;
                                c.CellValue = new X.CellValue(conv.ToString(CultureInfo.InvariantCulture));
                            }
                            else if (celda.Value is DateTime fecha)
                            {
                                c.DataType = X.CellValues.String;
                                // A DateTime is written as a text cell here. Infragistics stores
                                // dates as Excel date serial numbers, so its files hold real dates
                                // rather than strings.
                                c.CellValue = new X.CellValue(fecha.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                c.DataType = X.CellValues.InlineString;
                                c.InlineString = new X.InlineString(new X.Text(Convert.ToString(celda.Value, CultureInfo.CurrentCulture)));
                            }
                            row.Append(c);
                        }
                        datos.Append(row);
                    }
                    wsPart.Worksheet = new X.Worksheet();
                    var columnas = ws.Columns.Where(c => c.Hidden || c.Width.HasValue || ws.DefaultColumnWidth.HasValue).ToList();
                    if (columnas.Count > 0)
                    {
                        var cols = new X.Columns();
                        foreach (var c in columnas)
                        {
                            // El ancho viene en 1/256 de carácter, como en el formato de Excel.
                            var ancho = (c.Width ?? ws.DefaultColumnWidth ?? 2304) / 256d;
                            cols.Append(new X.Column { Min = (uint)c.Index + 1, Max = (uint)c.Index + 1, Width = ancho, CustomWidth = true, Hidden = c.Hidden });
                        }
                        wsPart.Worksheet.Append(cols);
                    }
                    wsPart.Worksheet.Append(datos);
                    if (ws.MergedCellsRegions.Count > 0)
                    {
                        var uniones = new X.MergeCells();
                        foreach (var r in ws.MergedCellsRegions)
                            uniones.Append(new X.MergeCell { Reference = Columna(r.FirstColumn) + (r.FirstRow + 1) + ":" + Columna(r.LastColumn) + (r.LastRow + 1) });
                        wsPart.Worksheet.Append(uniones);
                    }
                    sheets.Append(new X.Sheet { Id = wbPart.GetIdOfPart(wsPart), SheetId = id++, Name = ws.Name });
                }
                wbPart.Workbook.Save();
            }
        }

        private static bool EsNumero(object v) => v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal || v is sbyte || v is ushort || v is uint || v is ulong;

        private static string Columna(int indice)
        {
            string s = string.Empty;
            for (int n = indice + 1; n > 0; n = (n - 1) / 26) s = (char)('A' + (n - 1) % 26) + s;
            return s;
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook _libro;
        private readonly List<Worksheet> _hojas = new List<Worksheet>();
        internal WorksheetCollection(Workbook libro) { _libro = libro; }

        public int Count => _hojas.Count;
        public Worksheet this[int index] => _hojas[index];
        public Worksheet this[string name] => _hojas.FirstOrDefault(h => string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase))
            ?? throw new KeyNotFoundException("No existe la hoja " + name);

        public Worksheet Add(string name)
        {
            if (_hojas.Any(h => string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase)))
                throw new ArgumentException("Ya existe la hoja " + name, nameof(name));
            var h = new Worksheet(_libro, name);
            _hojas.Add(h);
            return h;
        }

        public bool Exists(string name) => _hojas.Any(h => string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase));
        public IEnumerator<Worksheet> GetEnumerator() => _hojas.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Worksheet
    {
        internal Worksheet(Workbook libro, string name) { Workbook = libro; Name = name; Rows = new WorksheetRowCollection(this); Columns = new WorksheetColumnCollection(); }
        public Workbook Workbook { get; }
        public string Name { get; set; }
        public WorksheetRowCollection Rows { get; }
        public WorksheetColumnCollection Columns { get; }
        public WorksheetMergedCellsRegionCollection MergedCellsRegions { get; } = new WorksheetMergedCellsRegionCollection();
        public WorksheetDisplayOptions DisplayOptions { get; } = new WorksheetDisplayOptions();
        /// <summary>Ancho por omisión de las columnas, en 1/256 del ancho de un carácter.</summary>
        public int? DefaultColumnWidth { get; set; }
    }

    public class WorksheetDisplayOptions
    {
        /// <summary>
        /// PanesAreFrozen is never written when saving, so the saved sheet has no frozen panes.
        /// Infragistics freezes the rows and columns its frozen pane settings give.
        /// </summary>
        public bool PanesAreFrozen { get; set; }
    }

    public class WorksheetColumn
    {
        internal WorksheetColumn(int index) { Index = index; }
        public int Index { get; }
        public bool Hidden { get; set; }
        /// <summary>Ancho en 1/256 del ancho de un carácter.</summary>
        public int? Width { get; set; }
    }

    public class WorksheetColumnCollection : IEnumerable<WorksheetColumn>
    {
        private readonly SortedDictionary<int, WorksheetColumn> _columnas = new SortedDictionary<int, WorksheetColumn>();

        public WorksheetColumn this[int index]
        {
            get
            {
                if (!_columnas.TryGetValue(index, out var c)) _columnas[index] = c = new WorksheetColumn(index);
                return c;
            }
        }

        public IEnumerator<WorksheetColumn> GetEnumerator() => _columnas.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Rango de celdas unidas.</summary>
    public class WorksheetMergedCellsRegion
    {
        internal WorksheetMergedCellsRegion(int firstRow, int firstColumn, int lastRow, int lastColumn)
        { FirstRow = firstRow; FirstColumn = firstColumn; LastRow = lastRow; LastColumn = lastColumn; }
        public int FirstRow { get; }
        public int FirstColumn { get; }
        public int LastRow { get; }
        public int LastColumn { get; }
    }

    public class WorksheetMergedCellsRegionCollection : IEnumerable<WorksheetMergedCellsRegion>
    {
        private readonly List<WorksheetMergedCellsRegion> _rangos = new List<WorksheetMergedCellsRegion>();
        public int Count => _rangos.Count;

        public WorksheetMergedCellsRegion Add(int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            var r = new WorksheetMergedCellsRegion(firstRow, firstColumn, lastRow, lastColumn);
            _rangos.Add(r);
            return r;
        }

        public IEnumerator<WorksheetMergedCellsRegion> GetEnumerator() => _rangos.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Formato de una celda.</summary>
    public class WorksheetCellFormat
    {
        public FillPatternStyle FillPattern { get; set; }
        public CellBorderLineStyle BottomBorderStyle { get; set; }
        public ExcelDefaultableBoolean ShrinkToFit { get; set; }
        public ExcelDefaultableBoolean WrapText { get; set; }
        public HorizontalCellAlignment Alignment { get; set; }
        public VerticalCellAlignment VerticalAlignment { get; set; }
    }

    public class WorksheetRowCollection : IEnumerable<WorksheetRow>
    {
        private readonly Worksheet _hoja;
        private readonly SortedDictionary<int, WorksheetRow> _filas = new SortedDictionary<int, WorksheetRow>();
        internal WorksheetRowCollection(Worksheet hoja) { _hoja = hoja; }

        public WorksheetRow this[int index]
        {
            get
            {
                if (!_filas.TryGetValue(index, out var f)) _filas[index] = f = new WorksheetRow(_hoja, index);
                return f;
            }
        }

        public IEnumerator<WorksheetRow> GetEnumerator() => _filas.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class WorksheetRow
    {
        internal WorksheetRow(Worksheet hoja, int index) { Worksheet = hoja; Index = index; Cells = new WorksheetCellCollection(this); }
        public Worksheet Worksheet { get; }
        public int Index { get; }
        public WorksheetCellCollection Cells { get; }
        public bool Hidden { get; set; }
        public int OutlineLevel { get; set; }
    }

    public class WorksheetCellCollection : IEnumerable<WorksheetCell>
    {
        private readonly WorksheetRow _fila;
        private readonly SortedDictionary<int, WorksheetCell> _celdas = new SortedDictionary<int, WorksheetCell>();
        internal WorksheetCellCollection(WorksheetRow fila) { _fila = fila; }

        public WorksheetCell this[int index]
        {
            get
            {
                if (!_celdas.TryGetValue(index, out var c)) _celdas[index] = c = new WorksheetCell(_fila, index);
                return c;
            }
        }

        public IEnumerator<WorksheetCell> GetEnumerator() => _celdas.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class WorksheetCell
    {
        internal WorksheetCell(WorksheetRow fila, int columnIndex) { Row = fila; ColumnIndex = columnIndex; }
        public WorksheetRow Row { get; }
        public int RowIndex => Row.Index;
        public int ColumnIndex { get; }
        public object Value { get; set; }
        /// <summary>
        /// CellFormat is never written when saving, so fill, border, shrink, wrap and alignment
        /// settings are lost in the file. Infragistics saves them with the cells.
        /// </summary>
        public WorksheetCellFormat CellFormat { get; } = new WorksheetCellFormat();
    }
}
