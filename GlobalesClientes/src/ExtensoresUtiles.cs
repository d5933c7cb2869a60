/*
 * Extension and helper methods for Infragistics XamDataGrid and XamTreeGrid controls. They expand
 * rows, find fields, filter and sort by column, and export grid contents to Excel, Word, XPS or a
 * Word mail merge. Generic LINQ, XML and DataContract serialization helpers are included too.
 * Every Excel-based export first calls a PreguntaSoloElementosFiltrados overload, whose answer,
 * negated, becomes the exporter's ExcludeRecordFilters option. Most exports then write to a
 * temp-folder file named through getFileName and open it with the shell. The styled Excel exports
 * store the cell and header styles from getFormatSettingsCells and getFormatSettingsHeader in the
 * grid's FieldSettings before exporting, so those values stay set on the grid afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;

namespace GlobalesClientes
{
    /// <summary>
    /// Holds no fields; every member is static and keeps no state between calls.
    /// </summary>
    public static class ExtensoresUtiles
    {

        /// <summary>
        /// Depth-first walk that sets IsExpanded on every viewable record at each level. It
        /// recurses into ViewableChildRecords only for records reporting HasChildren, so a leaf
        /// record costs a single assignment.
        /// </summary>
        public static void ExpandAllRows(ViewableRecordCollection vrc, bool expand)
        {
            foreach (var rvc in vrc)
            {
                rvc.IsExpanded = expand;
                if(rvc.HasChildren)
                    ExpandAllRows(rvc.ViewableChildRecords, expand);
            }
        }

        /// <summary>
        /// Looks up a field by name in the FieldLayouts entry at index layout, which must exist or
        /// the indexer throws. The Fields collection is tried first. Failing that, and only if
        /// FieldItems is non-empty, the first FieldItem with the same name is taken and cast to
        /// Field. Null comes back when neither collection has a match.
        /// </summary>
        public static Field Campo(this XamDataGrid grid, string nombre, int layout = 0)
        {
            if (grid.FieldLayouts[layout].Fields.Any(x => x.Name == nombre))
                return grid.FieldLayouts[layout].Fields[nombre];
            else if(grid.FieldLayouts[layout].FieldItems.Any())
                return (Field)grid.FieldLayouts[layout].FieldItems.FirstOrDefault(x => x.Name == nombre);

            // Si no se ha encontrado (por llave o por nombre)
            return null;
        }

        /// <summary>
        /// Expands every nested level, not only the top one, by passing the grid's top-level
        /// viewable records to ExpandAllRows.
        /// </summary>
        public static void ExpandirTodasLasFilas(this XamDataGrid grid)
        {
            ExpandAllRows(grid.ViewableRecords, true);
        }

        public static void ContraerTodasLasFilas(this XamDataGrid grid)
        {
            ExpandAllRows(grid.ViewableRecords, false);
        }

        /// <summary>
        /// Reads the edit box's text by walking the visual tree: the first child three levels down
        /// must be a Grid whose fifth child, at index 4, is a SpecializedTextBox. The control's
        /// template must already be applied, because GetChild needs those children to exist. If
        /// either type check fails, an empty string is returned.
        /// </summary>
        public static string Text(this XamMultiColumnComboEditor element)
        {
            if (VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(element, 0), 0), 0) is Grid gridMain)
            {
                if (gridMain.Children[4] is Infragistics.Controls.Editors.Primitives.SpecializedTextBox textBox)
                {
                    return textBox.Text;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Writes into the same internal SpecializedTextBox that Text reads, using the identical
        /// tree path and the same template precondition. It does nothing when the types do not
        /// match.
        /// </summary>
        public static void SetText(this XamMultiColumnComboEditor element, string text)
        {
            if (VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(element, 0), 0), 0) is Grid gridMain)
            {
                if (gridMain.Children[4] is Infragistics.Controls.Editors.Primitives.SpecializedTextBox textBox)
                {
                    textBox.Text = text;
                }
            }
        }


        /// <summary>
        /// Devuelve una lista de elementos donde el valor de la función lambda dada es única para todos los elementos
        /// <para>Ejemplo:</para>
        /// <para>subarticulos.DistinctBy(x => x.Identificador);</para>
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            // Keeps the first element seen for each key and does so lazily. HashSet.Add returns
            // false for a key already present, so for keys 1, 2, 1 only the first two elements are
            // yielded. Keys are compared with TKey's default equality comparer.
            HashSet<TKey> knownKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
            }
        }

        /// <summary>
        /// Linear search that stops at the first element of c whose own Equals accepts o, so c must
        /// not hold null elements. An empty c gives false.
        /// </summary>
        public static bool EstaEn(this object o, IEnumerable c)
        {
            foreach (var item in c)
            {
                if (item.Equals(o))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Clears the record filters of every layout in FieldLayouts and leaves sorting and field
        /// settings as they are.
        /// </summary>
        public static void ResetFiltros(this XamDataGrid Grid)
        {
            foreach (FieldLayout item in Grid.FieldLayouts)
            {
                item.RecordFilters.Clear();
            }
        }

        /// <summary>
        /// Shows the Yes/No question only when at least one data record is filtered out. It returns
        /// true only on Yes, and false both on No and when nothing is filtered. The export callers
        /// pass the negation to ExcludeRecordFilters, so true keeps the grid's filters in the
        /// export and false exports every record.
        /// </summary>
        public static bool PreguntaSoloElementosFiltrados(this XamDataGrid Grid)
        {
            var dataRIn = Grid.RecordManager.GetFilteredInDataRecords().ToList().Count();
            var dataROut = Grid.RecordManager.GetFilteredOutDataRecords().ToList().Count();
            var recordCount = dataRIn + dataROut;
            var filtered = Grid.RecordManager.GetFilteredOutDataRecords().ToList().Count() > 0; // Mirar contador elementos filtrados
            if (filtered)
            {
                MessageBoxResult result = MessageBox.Show(
                        "¿Exportar sólo la información filtrada en el grid?",
                        "Información",
                        MessageBoxButton.YesNo);

                if (result == MessageBoxResult.Yes)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }


        /// <summary>
        /// Same decision for a XamTreeGrid, based on its RecordManager's filtered-out data records.
        /// </summary>
        public static bool PreguntaSoloElementosFiltrados(this XamTreeGrid Grid)
        {
            var dataRIn = Grid.RecordManager.GetFilteredInDataRecords().ToList().Count();
            var dataROut = Grid.RecordManager.GetFilteredOutDataRecords().ToList().Count();
            var recordCount = dataRIn + dataROut;
            var filtered = Grid.RecordManager.GetFilteredOutDataRecords().ToList().Count() > 0; // Mirar contador elementos filtrados
            if (filtered)
            {
                MessageBoxResult result = MessageBox.Show(
                        "¿Exportar sólo la información filtrada en el grid?",
                        "Información",
                        MessageBoxButton.YesNo);

                if (result == MessageBoxResult.Yes)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }


        /// <summary>
        /// Asks a single question for the whole list. The dialog appears if any grid has at least
        /// one filtered-out record, and that one answer is then applied to every grid in the
        /// export. An empty list never shows the dialog and returns false.
        /// </summary>
        public static bool PreguntaSoloElementosFiltrados(this List<XamDataGrid> ListaGrids)
        {
            // Algún grid tiene filtrados los datos
            bool filtered = false;
            foreach (XamDataGrid Grid in ListaGrids)
            {
                if (Grid.RecordManager.GetFilteredOutDataRecords().ToList().Count() > 0)
                    filtered = true;
            }

            if (filtered)
            {
                MessageBoxResult result = MessageBox.Show(
                        "¿Exportar sólo la información filtrada los grid?",
                        "Información",
                        MessageBoxButton.YesNo);

                if (result == MessageBoxResult.Yes)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }


        /// <summary>
        /// Uses the base name ExportFile.xlsx. getFileName, in the main overload, adds a numeral
        /// when a file with that name is already in the temp folder.
        /// </summary>
        public static void ExportaExcel(this XamDataGrid Grid, ExcelOpciones opciones)
        {
            Grid.ExportaExcel("ExportFile.xlsx", opciones);
        }


        /// <summary>
        /// Tree-grid counterpart. Here opciones may be null, in which case the grid's existing
        /// export styles are left untouched.
        /// </summary>
        public static void ExportaExcel(this XamTreeGrid Grid, ExcelOpciones opciones)
        {
            Grid.ExportaExcel("ExportFile.xlsx", opciones);
        }


        /// <summary>
        /// For each field layout, ensures a RecordFilter exists for nombreColumna and then adds one
        /// comparison condition. With acumular false, the filter's earlier conditions are dropped
        /// first; with true they are kept. operadorLogico is written onto the whole condition
        /// group, so the last call decides how all accumulated conditions combine. Example:
        /// GreaterThan "18", then LessThan "65" with acumular true and And, yields both conditions
        /// joined by And.
        /// </summary>
        public static void AddFiltroColumna(this XamDataGrid Grid, string nombreColumna, ComparisonOperator comparador, string valor, bool acumular = false, LogicalOperator operadorLogico = LogicalOperator.And)
        {
            // Si no se indica la columna, no se hace nada
            if (Extensores.IsNullOrEmptyOrWhiteSpace(nombreColumna))
                return;

            // Añadir filtrado
            foreach (FieldLayout item in Grid.FieldLayouts)
            {
                if (!item.RecordFilters.Any(x=>x.FieldName == nombreColumna))
                {
                    // A filter created here is bound to a new Field built from the name, not to
                    // the layout's existing Field object.
                    item.RecordFilters.Add(new RecordFilter(new Field(nombreColumna)));                    
                }
                RecordFilter recordFilter = item.RecordFilters.FirstOrDefault(x => x.FieldName == nombreColumna);
                if (recordFilter != null)
                {
                    if (!acumular)
                        recordFilter.Conditions.Clear();

                    recordFilter.Conditions.Add(new ComparisonCondition(comparador, valor));
                    recordFilter.Conditions.LogicalOperator = operadorLogico;
                }
            }
        }

        /// <summary>
        /// Empties the conditions of every RecordFilter for nombreColumna in each layout but leaves
        /// the filter objects in RecordFilters, so a later AddFiltroColumna finds and reuses them.
        /// </summary>
        public static void EliminarFiltrosColumna(this XamDataGrid Grid, string nombreColumna)
        {
            // Si no se indica la columna, no se hace nada
            if (Extensores.IsNullOrEmptyOrWhiteSpace(nombreColumna))
                return;

            // Eliminar filtrado
            foreach (FieldLayout item in Grid.FieldLayouts)
            {
                if (item.RecordFilters.Any(x => x.FieldName == nombreColumna))
                {
                    foreach (RecordFilter filtro in item.RecordFilters.Where(x => x.FieldName == nombreColumna))
                        filtro.Conditions.Clear();
                }
            }
        }


        /// <summary>
        /// Replaces any existing sort in every field layout with a single ascending sort on
        /// nombreColumna. Layouts without that field end up with no sort at all, because
        /// SortedFields is cleared before the field check. RefreshSort at the end re-sorts the
        /// records with the new descriptions.
        /// </summary>
        public static void OrdenarPor(this XamDataGrid Grid, string nombreColumna)
        {
            // Si no se indica la columna, no se hace nada
            if (Extensores.IsNullOrEmptyOrWhiteSpace(nombreColumna))
                return;

            // Añadir ordenación
            foreach (FieldLayout item in Grid.FieldLayouts)
            {
                Funciones.DoEvents();
                item.SortedFields.Clear();
                if (item.Fields.Any(x => x.Name == nombreColumna ))
                {
                    var sortedField = new FieldSortDescription();
                    sortedField.FieldName = nombreColumna;
                    sortedField.Direction = System.ComponentModel.ListSortDirection.Ascending;
                    // IsGroupBy false makes this a plain sort rather than a grouping.
                    sortedField.IsGroupBy = false;
                    item.SortedFields.Add(sortedField);
                }
            }

            // Hacer un refresh para aplicar cambios
            Grid.Records.RefreshSort();
        }


        // Enumerable o no con filtrado
        public static IEnumerable ListaEnumerableConOSinFiltro(this XamDataGrid grid)
        {
            // Asks the filter question. On Yes, it returns a new list of the DataItem behind each
            // viewable DataRecord. On No, or when nothing is filtered, it returns the grid's
            // DataSource reference itself.
            bool NoExportarFiltrado = grid.PreguntaSoloElementosFiltrados();
            if (NoExportarFiltrado)
            {
                return grid.ViewableRecords
                    .OfType<DataRecord>()
                    .Select(dataRecord => dataRecord.DataItem)
                    .ToList();
            }
            else
                return grid.DataSource;

        }

        /// <summary>
        /// The order matters here. The question is asked before anything is written. The two
        /// FieldSettings values are set before Export, so the exporter picks up the styles. The
        /// file name is made unique before writing. The workbook is then saved in Excel 2007 format
        /// and opened with its registered application via Process.Start.
        /// </summary>
        public static void ExportaExcel(this XamDataGrid Grid, string Name, ExcelOpciones opciones)
        {
            bool NoExportarFiltrado = Grid.PreguntaSoloElementosFiltrados();
            Grid.FieldSettings.SetValue(Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter.ExcelCellFormatSettingsProperty, getFormatSettingsCells(opciones));
            Grid.FieldSettings.SetValue(Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter.ExcelLabelFormatSettingsProperty, getFormatSettingsHeader(opciones));
            // Name is appended straight to the temp path, so it must be a bare file name with
            // extension, such as ExportFile.xlsx.
            var File = Path.GetTempPath() + Name;
            File = getFileName(File);
            // Exportar a Excel
            var exporter = new Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter();
            exporter.Export(Grid, File, Infragistics.Documents.Excel.WorkbookFormat.Excel2007, new Infragistics.Windows.DataPresenter.ExcelExporter.ExportOptions()
            {
                ExcludeRecordFilters = !NoExportarFiltrado
            });

            // Abrir el archivo
            System.Diagnostics.Process.Start(File);
        }


        /// <summary>
        /// Tree-grid version of the export above; styles are applied only when opciones is given.
        /// </summary>
        public static void ExportaExcel(this XamTreeGrid Grid, string Name, ExcelOpciones opciones = null)
        {
            bool NoExportarFiltrado = Grid.PreguntaSoloElementosFiltrados();
            if (opciones != null)
            {
                Grid.FieldSettings.SetValue(Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter.ExcelCellFormatSettingsProperty, getFormatSettingsCells(opciones));
                Grid.FieldSettings.SetValue(Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter.ExcelLabelFormatSettingsProperty, getFormatSettingsHeader(opciones));
            }
            var File = Path.GetTempPath() + Name;
            File = getFileName(File);
            // Exportar a Excel
            var exporter = new Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter();
            exporter.Export(Grid, File, Infragistics.Documents.Excel.WorkbookFormat.Excel2007, new Infragistics.Windows.DataPresenter.ExcelExporter.ExportOptions()
            {
                ExcludeRecordFilters = !NoExportarFiltrado
            });

            // Abrir el archivo
            System.Diagnostics.Process.Start(File);
        }

        /// <summary>
        /// Exports the grid to an Excel file exactly as ExportaExcel does. It then starts Word
        /// through COM interop, adds an empty document, makes Word visible, and opens the exported
        /// workbook as that document's mail-merge data source. Unlike the other exports, the file
        /// itself is not opened with the shell.
        /// </summary>
        public static void ExportaCombinarWord(this XamDataGrid Grid, string Name, ExcelOpciones opciones)
        {
            bool NoExportarFiltrado = Grid.PreguntaSoloElementosFiltrados();
            Grid.FieldSettings.SetValue(Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter.ExcelCellFormatSettingsProperty, getFormatSettingsCells(opciones));
            Grid.FieldSettings.SetValue(Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter.ExcelLabelFormatSettingsProperty, getFormatSettingsHeader(opciones));
            var File = Path.GetTempPath() + Name;
            File = getFileName(File);
            // Exportar a Excel
            var exporter = new Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter();
            exporter.Export(Grid, File, Infragistics.Documents.Excel.WorkbookFormat.Excel2007, new Infragistics.Windows.DataPresenter.ExcelExporter.ExportOptions()
            {
                ExcludeRecordFilters = !NoExportarFiltrado
            });

            Funciones.DoEvents();

            // Missing.Value fills the optional COM parameters that stay at Word's defaults.
            // falseValue goes in as the third argument of OpenDataSource, which is
            // ConfirmConversions.
            object missing = System.Reflection.Missing.Value;
            object falseValue = false;
            object trueValue = true;

            object sqlString = "SELECT * FROM Hoja1$";

            Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
            Microsoft.Office.Interop.Word.Document doc = new Microsoft.Office.Interop.Word.Document();
            doc = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);

            wordApp.Visible = true;

            doc.MailMerge.OpenDataSource(File, ref missing, ref falseValue, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
        }


        /// <summary>
        /// Writes an Excel file without asking for a name or opening it. Columns tagged NoExportar
        /// in the first field layout are taken out, the grid is exported into one sheet called
        /// nombreHoja, and the columns are put back. The workbook is then saved, replacing any file
        /// with the same name.
        /// </summary>
        public static void ExportaParaBI(this XamDataGrid Grid, string path, string Name, string nombreHoja)
        {
            bool NoExportarFiltrado = Grid.PreguntaSoloElementosFiltrados();
            // Buscar si hay columnas que no se deban exportar y quitarlas
            var quitados = new List<KeyValuePair<int, Field>>();
            // Stores each removed field with its original position, i plus the count removed so
            // far. It also steps i back, so the field that slides into slot i still gets checked.
            // Example: fields A, B*, C, D*, with * marking tagged fields, give keys 1 and 3.
            // Reinserting in that ascending order rebuilds A, B, C, D.
            for (Int32 i = 0; i < Grid.FieldLayouts[0].Fields.Count; i++)
            {
                if (Grid.FieldLayouts[0].Fields[i].Tag != null && Grid.FieldLayouts[0].Fields[i].Tag.ToString() == "NoExportar")
                {
                    quitados.Add(new KeyValuePair<int, Field>(i + quitados.Count, Grid.FieldLayouts[0].Fields[i]));
                    Grid.FieldLayouts[0].Fields.Remove(Grid.FieldLayouts[0].Fields[i]);
                    i--;
                }
            }

            // An empty path leaves File as just Name, relative to the current directory. Otherwise
            // a trailing backslash is ensured before concatenation.
            if (Extensores.IsNullOrEmptyOrWhiteSpace(path) == false)
            {
                // Formatear el path
                if (Extensores.Right(path, 1) != "\\")
                {
                    path = path + "\\";
                }
            }

            // Exportar a Excel
            var File = path + Name;
            // Deletes an existing file first, so this export overwrites the file instead of
            // numbering the name.
            if (System.IO.File.Exists(File))
            {
                System.IO.File.Delete(File);
                Funciones.DoEvents();
            }

            var exporter = new Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter();
            Infragistics.Documents.Excel.Workbook w0rkbook = new Infragistics.Documents.Excel.Workbook(Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            w0rkbook.Worksheets.Add(nombreHoja);
            // Excludes layout-level and field-level settings, so the sheet gets the exporter's
            // plain formatting instead of the grid's Excel styles.
            exporter.Export(Grid, w0rkbook.Worksheets[nombreHoja], new Infragistics.Windows.DataPresenter.ExcelExporter.ExportOptions()
            {
                ExcludeRecordFilters = !NoExportarFiltrado,
                ExcludeFieldLayoutSettings = true,
                ExcludeFieldSettings = true
            });

            // Volver a poner en el grid las columnas quitadas para la exportación
            foreach (var quitado in quitados)
                Grid.FieldLayouts[0].Fields.Insert(quitado.Key, quitado.Value);

            w0rkbook.Save(File);
        }


        /// <summary>
        /// Exports several grids into one workbook, one sheet per grid in list order, after a
        /// single filter question for the whole list. Each sheet takes its name from the grid's Tag
        /// when that is a non-blank string. The name is passed through Funciones.Left with 31,
        /// which matches Excel's 31-character limit for sheet names.
        /// </summary>
        public static void ExportaExcel(this List<XamDataGrid> ListaGrids, string Name, ExcelOpciones opciones)
        {
            bool NoExportarFiltrado = ListaGrids.PreguntaSoloElementosFiltrados();
            // Creamos el Workbook y el fichero destino
            Infragistics.Documents.Excel.Workbook w0rkbook = new Infragistics.Documents.Excel.Workbook(Infragistics.Documents.Excel.WorkbookFormat.Excel2007);
            var File = Path.GetTempPath() + Name;
            File = getFileName(File);
            // Por cada uno de los grid, se exporta a su propia hoja (pestaña)
            for (Int32 i = 0; i < ListaGrids.Count; i++)
            {
                XamDataGrid Grid = ListaGrids[i];
                // A grid without a usable Tag is named by its 1-based position, so the third grid
                // in the list gets "Hoja 3".
                var nombreHoja = Extensores.IsNullOrEmptyOrWhiteSpace(Grid.Tag as string) ? $"Hoja {(i + 1)}" : Grid.Tag as string;
                var Worksheet = w0rkbook.Worksheets.Add(Funciones.Left(nombreHoja, 31));
                Grid.FieldSettings.SetValue(Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter.ExcelCellFormatSettingsProperty, getFormatSettingsCells(opciones));
                Grid.FieldSettings.SetValue(Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter.ExcelLabelFormatSettingsProperty, getFormatSettingsHeader(opciones));
                var exporter = new Infragistics.Windows.DataPresenter.ExcelExporter.DataPresenterExcelExporter();
                exporter.Export(Grid, Worksheet, new Infragistics.Windows.DataPresenter.ExcelExporter.ExportOptions()
                {
                    ExcludeRecordFilters = !NoExportarFiltrado
                });
            }

            // If saving throws and the path contains ".xls" but not ".xlsx", the save is retried
            // once with an "x" appended. For example, Informe.xls becomes Informe.xlsx, which
            // matches the workbook's Excel 2007 format. Other failures are caught without a retry.
            try
            {
                w0rkbook.Save(File);
            }
            catch (Exception)
            {
                if (File.Contains(".xls") && !File.Contains(".xlsx"))
                {
                    File = File + "x";
                    w0rkbook.Save(File);
                }
            }

            // Abrir el archivo
            System.Diagnostics.Process.Start(File);
        }

        /// <summary>
        /// Builds the cell style: thin borders in a fixed color, solid fill, normal-weight Arial,
        /// and no indent, rotation, shrinking or wrapping. The fill and font colors come from
        /// opciones as strings that ColorConverter must be able to parse, such as #AARRGGBB hex or
        /// a named color. An unparseable string throws, and opciones must not be null.
        /// </summary>
        public static Infragistics.Windows.DataPresenter.ExcelExporter.FormatSettings getFormatSettingsCells(ExcelOpciones opciones)
        {
            var FormatSettings = new Infragistics.Windows.DataPresenter.ExcelExporter.FormatSettings();
            FormatSettings.BorderColor = (Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF999999");
            FormatSettings.BorderStyle = Infragistics.Documents.Excel.CellBorderLineStyle.Thin;
            FormatSettings.FillPattern = Infragistics.Documents.Excel.FillPatternStyle.Solid;
            FormatSettings.FillPatternForegroundColor = (Color)System.Windows.Media.ColorConverter.ConvertFromString(opciones.ColorCeldasExcel);
            FormatSettings.FontColor = (Color)System.Windows.Media.ColorConverter.ConvertFromString(opciones.ColorFuenteCeldasExcel);
            FormatSettings.FontFamily = new FontFamily("Arial");
            FormatSettings.FontStyle = FontStyles.Normal;
            FormatSettings.FontWeight = FontWeights.Normal;
            FormatSettings.Indent = 0;
            FormatSettings.Rotation = 0;
            FormatSettings.ShrinkToFit = Infragistics.Documents.Excel.ExcelDefaultableBoolean.False;
            FormatSettings.WrapText = Infragistics.Documents.Excel.ExcelDefaultableBoolean.False;
            return FormatSettings;
        }

        /// <summary>
        /// Builds the header style with the same border and solid-fill scheme as the cells, in
        /// bold, right-aligned Arial. Its colors come from the header color strings of opciones.
        /// </summary>
        public static Infragistics.Windows.DataPresenter.ExcelExporter.FormatSettings getFormatSettingsHeader(ExcelOpciones opciones)
        {
            var FormatSettings = new Infragistics.Windows.DataPresenter.ExcelExporter.FormatSettings();
            FormatSettings.BorderColor = (Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF999999");
            FormatSettings.BorderStyle = Infragistics.Documents.Excel.CellBorderLineStyle.Thin;
            FormatSettings.FillPattern = Infragistics.Documents.Excel.FillPatternStyle.Solid;
            FormatSettings.FillPatternForegroundColor = (Color)System.Windows.Media.ColorConverter.ConvertFromString(opciones.ColorCabecerasExcel);
            FormatSettings.FontColor = (Color)System.Windows.Media.ColorConverter.ConvertFromString(opciones.ColorFuenteCabecerasExcel);
            FormatSettings.FontFamily = new FontFamily("Arial");
            FormatSettings.FontWeight = FontWeights.Bold;
            FormatSettings.HorizontalAlignment = Infragistics.Documents.Excel.HorizontalCellAlignment.Right;
            return FormatSettings;
        }

        /// <summary>
        /// Returns FileName unchanged when no such file exists. Otherwise it tries "name (1).ext",
        /// "name (2).ext" and so on in the same directory until a free name turns up. Example: with
        /// ExportFile.xlsx and ExportFile (1).xlsx present, the result is ExportFile (2).xlsx.
        /// </summary>
        public static string getFileName(string FileName)
        {
            // Si ya existe el archivo, añadirle el numeral
            var file = new FileInfo(FileName);
            var fileName = file.Name;
            if (Extensores.HasValue(file.Extension))
            {
                // Removes the extension from the name so the counter can be placed before it.
                fileName = file.Name.Replace(file.Extension, string.Empty);
            }
            int i = 1;
            while (file.Exists)
            {
                FileName = $"{file.DirectoryName}\\{fileName} ({i}){file.Extension}";
                file = new FileInfo(FileName);
                i++;
            }

            return FileName;
        }

        /// <summary>
        /// Renders the grid as displayed, through an embedded visual report section, into an XPS
        /// document in the temp folder, then opens it. The fixed name ExportFile.xps bypasses
        /// getFileName, so every call writes to the same path.
        /// </summary>
        public static void ExportaXPS(this XamDataGrid Grid)
        {
            var report = new Infragistics.Windows.Reporting.Report();

            // this will add only the DataGrid as a section to the XPS document.
            var reportSection = new Infragistics.Windows.Reporting.EmbeddedVisualReportSection(Grid);

            report.Sections.Add(reportSection);
            var File = Path.GetTempPath() + "ExportFile.xps";
            report.ReportSettings.FileName = File;
            report.Export(Infragistics.Windows.Reporting.OutputFormat.Xps);

            // Abrir el archivo
            System.Diagnostics.Process.Start(File);
        }

        /// <summary>
        /// Writes the grid to a Word document with the Infragistics Word writer at a unique temp
        /// path from getFileName, then opens it. Name must include the extension.
        /// </summary>
        public static void ExportaWord(this XamDataGrid Grid, string Name)
        {
            var File = Path.GetTempPath() + Name;
            File = getFileName(File);
            var writer = new Infragistics.Windows.DataPresenter.WordWriter.DataPresenterWordWriter();
            writer.Export(Grid, File);

            // Abrir el archivo
            System.Diagnostics.Process.Start(File);
        }

        /// <summary>
        /// Deserializes with an XmlSerializer for typeof(T), reading the string through a
        /// StringReader.
        /// </summary>
        public static T DeserializeFromXml<T>(this string xml)
        {
            T result;
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(T));
            using (TextReader tr = new StringReader(xml))
            {
                result = (T)ser.Deserialize(tr);
            }
            return result;
        }

        /// <summary>
        /// DataContract deserialization with an explicit root element name and namespace, for XML
        /// whose root differs from T's contract name. The string is first turned into UTF-8 bytes
        /// to feed the stream.
        /// </summary>
        public static T DeserializeFromXmlDataContract<T>(string xml, string rootName, string nameSpace)
        {
            T result;
            System.Runtime.Serialization.DataContractSerializer ser =
                new System.Runtime.Serialization.DataContractSerializer(typeof(T), rootName, nameSpace);
            using (MemoryStream tr = new MemoryStream(StringToUTF8ByteArray(xml)))
            {
                result = (T)ser.ReadObject(tr);
            }
            return result;
        }

        /// <summary>
        /// Same without a root override: the string is written as UTF-8 into a memory stream and
        /// read back as T.
        /// </summary>
        public static T DeserializeFromXmlDataContract_obj<T>(string xml)
        {
            using (Stream stream = new MemoryStream())
            {
                byte[] data = System.Text.Encoding.UTF8.GetBytes(xml);
                stream.Write(data, 0, data.Length);
                // Rewinds the stream after writing; without this, ReadObject would start at the
                // end of the stream.
                stream.Position = 0;
                var de = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
                return (T)de.ReadObject(stream);
            }
        }

        /// <summary>
        /// Loads the file through XDocument and passes its text form to
        /// DeserializeFromXmlDataContract_obj, so the file gets a full XML parse before
        /// deserialization.
        /// </summary>
        public static T DeSerializeFromXMLDataContract<T>(string filepath)
        {
            System.Xml.Linq.XDocument dom = System.Xml.Linq.XDocument.Load(filepath);
            return DeserializeFromXmlDataContract_obj<T>(dom.ToString());
        }

        /// <summary>
        /// Serializes using the runtime type of objeto rather than T, so a derived instance is
        /// written under its own contract; objeto must not be null. XmlWriter.Create overwrites any
        /// existing file.
        /// </summary>
        public static void SerializeToXMLDataContract<T>(string filepath, T objeto)
        {
            using (var writer = System.Xml.XmlWriter.Create(filepath))
            {
                System.Runtime.Serialization.DataContractSerializer dataCont = new System.Runtime.Serialization.DataContractSerializer(objeto.GetType());
                dataCont.WriteObject(writer, objeto);
            }
        }


        /// <summary>
        /// Método que serializa un archivo con los tipos conocidos pasados por parámetro.
        /// </summary>
        public static void SerializeToXMLDataContract<T>(string filepath, T objeto, List<Type> tipos)
                {
            // Same as the two-argument overload, plus tipos as known types, so members holding
            // those types can be written polymorphically.
            using (var writer = System.Xml.XmlWriter.Create(filepath))
            {
                System.Runtime.Serialization.DataContractSerializer dataCont = new System.Runtime.Serialization.DataContractSerializer(objeto.GetType(), tipos);
                dataCont.WriteObject(writer, objeto);
            }
        }

        /// <summary>
        /// XmlSerializer version keyed on the declared type T. The StreamWriter creates or
        /// overwrites the file and writes it as UTF-8.
        /// </summary>
        public static void SerializeToXML<T>(string filepath, T objeto)
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            TextWriter textWriter = new StreamWriter(filepath);
            serializer.Serialize(textWriter, objeto);
            textWriter.Close();
        }

        /// <summary>
        /// Serializes into a memory stream through a UTF-8 XmlTextWriter, then decodes the stream's
        /// bytes back into a string with UTF8ByteArrayToString.
        /// </summary>
        public static string SerializeToXmlString<T>(T ToSerialize)
        {
            string resultString = string.Empty;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter(memoryStream, Encoding.UTF8);
                xmlSerializer.Serialize(xmlTextWriter, ToSerialize);
                resultString = UTF8ByteArrayToString(((MemoryStream)xmlTextWriter.BaseStream).ToArray());
            }

            return resultString;
        }

        /// <summary>
        /// Deserializes T from the string's UTF-8 bytes. default(T) is only a starting value, since
        /// Deserialize either returns a result or throws.
        /// </summary>
        public static T DeserializeXmlString<T>(string XmlString)
        {
            T ObjectResult = default(T);
            using (MemoryStream memoryStream = new MemoryStream(StringToUTF8ByteArray(XmlString)))
            {
                System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter(memoryStream, Encoding.UTF8);
                ObjectResult = (T)xmlSerializer.Deserialize(memoryStream);
            }

            return ObjectResult;
        }

        /// <summary>
        /// A UTF8Encoding built with no arguments does not throw on invalid bytes; invalid
        /// sequences decode to the replacement character.
        /// </summary>
        public static String UTF8ByteArrayToString(Byte[] ArrBytes)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetString(ArrBytes);
        }

        /// <summary>
        /// Encodes the string as UTF-8 without a byte order mark. The string-based deserializers
        /// above use these bytes to build their input streams.
        /// </summary>
        public static Byte[] StringToUTF8ByteArray(String XmlString)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetBytes(XmlString);
        }
    }
}
