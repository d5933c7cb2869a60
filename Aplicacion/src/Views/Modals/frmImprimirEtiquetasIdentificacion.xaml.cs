/*
 * Builds identification labels with a QR code for the chosen grid records and prints them. The
 * records must hold at least one item, because the first record's layout is read. Each named field
 * of that layout is offered twice: once as a part of the QR content and once as a part of the
 * label's text line. The constructor fills both option lists, applies computed defaults and then
 * any config saved under the grid name, and only then clears _loading so the preview is built
 * once. Every option change rebuilds the labels of all records. Printing validates the choices,
 * may ask for confirmation, prints, and saves the choices only on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Model;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views.Modals
{
    /// <summary>
    /// Diálogo para imprimir etiquetas de identificación con código QR,
    /// una etiqueta por registro seleccionado de un grid.
    /// </summary>
    public partial class frmImprimirEtiquetasIdentificacion : Window
    {
        /// <summary>
        /// This is only a warning threshold. Longer codes still print once the user confirms, and
        /// both the preview and the print button compare against it.
        /// </summary>
        private const int MaxBarcodeLength = 150;

        private static readonly string[] DescriptionFieldNames = new string[] { "Descripcion", "Nombre", "Denominacion" };
        /// <summary>
        /// The groups are tried in order, and a group counts only if every name in it is found,
        /// ignoring case. For example, a grid with Numero but no Serie falls through to Codigo.
        /// </summary>
        private static readonly string[][] KeyFieldNames = new string[][]
        {
            new string[] { "Serie", "Numero" },
            new string[] { "Codigo" },
            new string[] { "Id" }
        };

        private readonly string _gridName;
        private readonly List<DataRecord> _records;
        private readonly List<FieldOption> _barcodeOptions = new List<FieldOption>();
        private readonly List<FieldOption> _textOptions = new List<FieldOption>();
        /// <summary>
        /// This flag keeps RefreshPreview a no-op while the constructor sets controls whose change
        /// handlers may fire before both option lists and the defaults are in place.
        /// </summary>
        private bool _loading = true;

        public frmImprimirEtiquetasIdentificacion(List<DataRecord> records, string gridName, string defaultTitle, string defaultPrefix)
        {
            InitializeComponent();
            _gridName = gridName;

            // Only records sharing the first record's FieldLayout are kept, because the options
            // and cells are resolved against that layout's fields. The count shown in lblInfo is
            // the filtered count.
            FieldLayout layout = records[0].FieldLayout;
            _records = records.Where(r => r.FieldLayout == layout).ToList();

            // Visible fields come first, ordered by row and then column. Hidden fields come after
            // them and are tagged " (oculta)". Unnamed fields are skipped because options are
            // matched and saved by name.
            foreach (Field field in layout.Fields.OfType<Field>().Where(f => !string.IsNullOrEmpty(f.Name))
                .OrderBy(f => f.Visibility != Visibility.Visible ? 1 : 0)
                .ThenBy(f => f.ActualPosition.Row)
                .ThenBy(f => f.ActualPosition.Column).ToList())
            {
                string label = (field.Label ?? field.Name)?.ToString() ?? "";
                if (string.IsNullOrWhiteSpace(label))
                {
                    label = field.Name;
                }
                if (field.Visibility != Visibility.Visible)
                {
                    label += " (oculta)";
                }
                // Each field gets a separate FieldOption instance in each list, so its Selected
                // flag is independent for the code and for the text.
                _barcodeOptions.Add(new FieldOption { Field = field, Label = label });
                _textOptions.Add(new FieldOption { Field = field, Label = label });
            }

            lstCodigo.ItemsSource = _barcodeOptions;
            lstTexto.ItemsSource = _textOptions;
            lblInfo.Text = _records.Count == 1
                ? "Se imprimirá la etiqueta del registro seleccionado."
                : $"Se imprimirán las etiquetas de los {_records.Count} registros seleccionados.";

            ApplyDefaults(defaultTitle, defaultPrefix);
            // The saved config is applied after the defaults so that it overrides them field by
            // field.
            ApplyConfig(IdentificationLabelPrinter.LoadConfig(_gridName, _barcodeOptions.Select(o => o.Name).ToList()));

            _loading = false;
            RefreshPreview();
        }

        /// <summary>
        /// The match ignores case. A blank name yields null instead of matching anything.
        /// </summary>
        private static FieldOption FindField(List<FieldOption> options, string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }
            return options.FirstOrDefault(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Columnas por defecto del código: la combinación clave conocida del grid (Serie+Numero,
        /// Codigo o Id) o, si ninguna existe, la primera columna.
        /// </summary>
        private List<FieldOption> DefaultKeyFields()
        {
            foreach (string[] keys in KeyFieldNames)
            {
                List<FieldOption> encontrados = keys.Select(name => FindField(_barcodeOptions, name)).ToList();
                if (encontrados.All(f => f != null))
                {
                    return encontrados;
                }
            }
            // With no key group found, this returns the first option, which is the first visible
            // field by the constructor's ordering, or an empty list when the layout has no named
            // fields.
            return _barcodeOptions.Take(1).ToList();
        }

        private void ApplyDefaults(string defaultTitle, string defaultPrefix)
        {
            txtTitulo.Text = defaultTitle ?? "";
            txtPrefijo.Text = defaultPrefix ?? "";
            numCopias.Value = 1;

            // The same key fields start selected in both lists, so by default the key appears both
            // in the QR content and in the text line.
            List<Field> keyFields = DefaultKeyFields().Select(k => k.Field).ToList();
            foreach (FieldOption option in _barcodeOptions)
            {
                option.Selected = keyFields.Contains(option.Field);
            }
            foreach (FieldOption option in _textOptions)
            {
                option.Selected = keyFields.Contains(option.Field);
            }

            // Columna descriptiva: la primera no clave cuyo nombre contiene Descripcion/Nombre/Denominacion
            // o, si no hay ninguna, la primera columna visible tras la última clave.
            int ultimaClave = _textOptions.FindLastIndex(o => keyFields.Contains(o.Field));
            FieldOption descripcion = _textOptions.FirstOrDefault(o => !keyFields.Contains(o.Field)
                && DescriptionFieldNames.Any(n => o.Name.IndexOf(n, StringComparison.OrdinalIgnoreCase) >= 0))
                ?? _textOptions.Skip(ultimaClave + 1).FirstOrDefault(o => !keyFields.Contains(o.Field)
                && o.Field.Visibility == Visibility.Visible);
            if (descripcion != null)
            {
                descripcion.Selected = true;
            }

            // FieldOption raises no change notifications, so the ListBoxes only show the new
            // Selected values after an explicit Refresh.
            lstCodigo.Items.Refresh();
            lstTexto.Items.Refresh();
        }

        /// <summary>
        /// Aplica las opciones guardadas la última vez en este grid (si las hay). Los cambios
        /// de título, prefijo, copias y columnas seleccionadas se guardan al imprimir.
        /// </summary>
        private void ApplyConfig(IdentificationLabelConfig config)
        {
            if (config == null)
            {
                return;
            }
            // A blank saved title keeps the default, while a saved empty prefix still replaces the
            // default because only null is skipped. A saved copy count of zero or less is ignored.
            if (!string.IsNullOrWhiteSpace(config.Title))
            {
                txtTitulo.Text = config.Title;
            }
            if (config.Prefix != null)
            {
                txtPrefijo.Text = config.Prefix;
            }
            if (config.Copies > 0)
            {
                numCopias.Value = config.Copies;
            }
            ApplySelection(_barcodeOptions, config.BarcodeFields, lstCodigo);
            ApplySelection(_textOptions, config.TextFields, lstTexto);
        }

        /// <summary>
        /// Marca los campos guardados, pero solo si alguno de sus nombres existe en esta lista:
        /// así, al abrir el diálogo desde otro grid con columnas distintas, mantiene los valores
        /// por defecto calculados en vez de quedarse sin ninguna columna seleccionada.
        /// </summary>
        private static void ApplySelection(List<FieldOption> options, List<string> names, ListBox list)
        {
            if (names == null || !names.Any(n => FindField(options, n) != null))
            {
                return;
            }
            foreach (FieldOption option in options)
            {
                // Names are compared ignoring case, and any option not in the saved list is
                // cleared, so the saved selection replaces the defaults entirely.
                option.Selected = names.Contains(option.Name, StringComparer.OrdinalIgnoreCase);
            }
            list.Items.Refresh();
        }

        private void SaveConfig()
        {
            IdentificationLabelPrinter.SaveConfig(_gridName, new IdentificationLabelConfig
            {
                Title = txtTitulo.Text.Trim(),
                Prefix = txtPrefijo.Text.Trim(),
                BarcodeFields = _barcodeOptions.Where(o => o.Selected).Select(o => o.Name).ToList(),
                TextFields = _textOptions.Where(o => o.Selected).Select(o => o.Name).ToList(),
                Copies = Copies
            });
        }

        /// <summary>
        /// The value is clamped to at least 1. For example, 0 or a negative value gives 1, 3 gives
        /// 3, and a value that cannot be converted also gives 1.
        /// </summary>
        private int Copies
        {
            get
            {
                try
                {
                    int value = Convert.ToInt32(numCopias.Value);
                    return value < 1 ? 1 : value;
                }
                catch
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// The QR parts are name/raw-value pairs of the selected code fields in list order, passed
        /// with the untrimmed prefix to BuildBarcode. The text joins the formatted values of the
        /// selected text fields with " - " and drops empty ones, so the values "A12", "" and "Mesa"
        /// become "A12 - Mesa".
        /// </summary>
        private IdentificationLabel BuildLabel(DataRecord record)
        {
            string title = txtTitulo.Text.Trim();
            IEnumerable<KeyValuePair<string, object>> barcodeParts = _barcodeOptions.Where(o => o.Selected)
                .Select(o => new KeyValuePair<string, object>(o.Name, CellValue(record, o.Field)));
            string text = string.Join(" - ",
                _textOptions.Where(o => o.Selected).Select(o => CellText(record, o.Field)).Where(v => v.Length > 0));
            return new IdentificationLabel
            {
                Copies = Copies,
                Title = title,
                Text = text,
                Barcode = IdentificationLabelPrinter.BuildBarcode(txtPrefijo.Text, barcodeParts)
            };
        }

        /// <summary>
        /// Any exception while reading the cell yields null, which CellText shows as an empty
        /// string.
        /// </summary>
        private static object CellValue(DataRecord record, Field field)
        {
            try
            {
                return record.Cells[field].Value;
            }
            catch
            {
                return null;
            }
        }

        private static string CellText(DataRecord record, Field field)
        {
            object value = CellValue(record, field);
            if (value == null)
            {
                return "";
            }
            if (value is DateTime date)
            {
                // A value with a zero time of day prints as dd/MM/yyyy only, and any other value
                // also shows HH:mm.
                return date.TimeOfDay == TimeSpan.Zero ? date.ToString("dd/MM/yyyy") : date.ToString("dd/MM/yyyy HH:mm");
            }
            if (value is bool boolean)
            {
                return boolean ? "Sí" : "No";
            }
            return value.ToString().Trim();
        }

        private static bool IsBarcodeTooLong(IdentificationLabel label)
        {
            return (label.Barcode ?? "").Length > MaxBarcodeLength;
        }

        private void RefreshPreview()
        {
            if (_loading)
            {
                return;
            }
            // All labels are built so that the longest code can be found, but only the first label
            // is shown in the preview.
            List<IdentificationLabel> labels = _records.Select(BuildLabel).ToList();
            IdentificationLabel primera = labels[0];
            lblPreviewTitulo.Text = primera.Title;
            lblPreviewTexto.Text = primera.Text;
            lblPreviewCodigo.Text = $"Código QR ({primera.Barcode.Length} caracteres): {primera.Barcode}";

            int longitudMaxima = labels.Max(l => (l.Barcode ?? "").Length);
            lblAvisoQr.Visibility = longitudMaxima > MaxBarcodeLength ? Visibility.Visible : Visibility.Collapsed;
            lblAvisoQr.Text = $"El código QR de alguna etiqueta supera los {MaxBarcodeLength} caracteres (máx. {longitudMaxima}): puede costar de leer con la cámara del móvil. Marque menos columnas.";

            // Copies is the same for every label, so 4 records with 3 copies show "12 etiquetas".
            int total = _records.Count * primera.Copies;
            lblTotal.Text = total == 1 ? "1 etiqueta" : $"{total} etiquetas";
        }

        private void Opciones_Changed(object sender, RoutedEventArgs e)
        {
            RefreshPreview();
        }

        private void NumCopias_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            RefreshPreview();
        }

        private void BtnImprimir_Click(object sender, RoutedEventArgs e)
        {
            // Three checks run in turn: at least one code field must be marked, the user must
            // confirm when every record has only empty code fields, and the user must confirm when
            // any code is too long. Both questions default to No.
            List<Field> codeFields = _barcodeOptions.Where(o => o.Selected).Select(o => o.Field).ToList();
            if (codeFields.Count == 0)
            {
                MessageBox.Show("Marque al menos una columna para el contenido del código QR.", "Imprimir etiquetas", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (_records.All(r => codeFields.All(f => CellText(r, f).Length == 0))
                && MessageBox.Show("Ningún registro tiene valor en las columnas del código QR. ¿Imprimir igualmente?", "Imprimir etiquetas", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            }

            List<IdentificationLabel> labels = _records.Select(BuildLabel).ToList();
            if (labels.Any(IsBarcodeTooLong)
                && MessageBox.Show($"El código QR de alguna etiqueta supera los {MaxBarcodeLength} caracteres y puede costar de leer con la cámara del móvil. ¿Imprimir igualmente?", "Imprimir etiquetas", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            }

            // The button is disabled and the wait cursor shown while printing. The finally block
            // restores both even after the error return or an exception.
            btnImprimir.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // On failure the dialog stays open, shows the printer's message and saves nothing.
                if (!IdentificationLabelPrinter.Print(labels, out string error))
                {
                    MessageBox.Show(error, "Imprimir etiquetas", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The choices are saved only after a successful print, and setting DialogResult
                // then closes the dialog.
                SaveConfig();
                DialogResult = true;
            }
            finally
            {
                Mouse.OverrideCursor = null;
                btnImprimir.IsEnabled = true;
            }
        }

        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// This plain holder has no change notification, which is why the code calls Items.Refresh
        /// after changing Selected. Name is the field's own name and is used for matching and
        /// saving.
        /// </summary>
        private class FieldOption
        {
            public Field Field { get; set; }
            public string Name => Field.Name;
            public string Label { get; set; }
            public bool Selected { get; set; }
        }
    }
}
