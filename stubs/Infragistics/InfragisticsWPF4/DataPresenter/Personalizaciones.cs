// Stands in for the Infragistics WPF data presenter (namespace Infragistics.Windows.DataPresenter): the customizations
// the user makes on a grid (column widths, positions and visibility, sorting, summaries), saved to and loaded from xml,
// the selected data records, the autosizing of a field and the area where the summaries show.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>Clases de personalización de una rejilla.</summary>
    [Flags]
    public enum CustomizationType
    {
        None = 0,
        FieldExtent = 1,
        FieldPosition = 2,
        GroupingAndSorting = 4,
        Summaries = 8,
        All = FieldExtent | FieldPosition | GroupingAndSorting | Summaries
    }

    /// <summary>Zonas donde se muestran los resúmenes.</summary>
    [Flags]
    public enum SummaryDisplayAreas
    {
        None = 0,
        Top = 1,
        TopFixed = 2,
        Bottom = 4,
        BottomFixed = 8,
        InGroupByRecords = 16
    }

    public partial class FieldSettings
    {
        public static readonly DependencyProperty SummaryDisplayAreaProperty = DependencyProperty.Register("SummaryDisplayArea", typeof(SummaryDisplayAreas?), typeof(FieldSettings));

        public SummaryDisplayAreas? SummaryDisplayArea { get => (SummaryDisplayAreas?)GetValue(SummaryDisplayAreaProperty); set => SetValue(SummaryDisplayAreaProperty, value); }
    }

    public partial class Field
    {
        /// <summary>Ancho que el usuario ha dado a la columna (o que trae una personalización cargada).</summary>
        internal double? AnchoPersonalizado { get; set; }

        internal bool TienePosicion => _posicion.HasValue;

        internal void QuitarPosicion() { _posicion = null; Owner?.AvisarCambio(); }

        /// <summary>Ajusta el ancho de la columna a su contenido.</summary>
        public void PerformAutoSize()
        {
            AnchoPersonalizado = null;
            var columna = Owner?.DataPresenter?.ColumnaDe(this);
            if (columna == null) return;
            // A GridViewColumn measures its cells again when its width goes back to NaN (auto).
            columna.Width = 0;
            columna.Width = double.NaN;
        }
    }

    public partial class DataPresenterBase
    {
        /// <summary>Los registros de datos elegidos.</summary>
        public List<DataRecord> GetSelectedDataRecords() => SelectedItems.Records.OfType<DataRecord>().ToList();

        /// <summary>La columna de la vista que muestra el campo, o null si no se ve.</summary>
        internal GridViewColumn ColumnaDe(Field campo) =>
            (View as GridView)?.Columns.FirstOrDefault(c => c.Header is LabelPresenter lp && ReferenceEquals(lp.Field, campo));

        /// <summary>Guarda como xml las personalizaciones de todas las disposiciones de campos.</summary>
        public string SaveCustomizations()
        {
            var raiz = new XElement("xamDataPresenter", new XAttribute("version", "1"));
            var disposiciones = new XElement("fieldLayouts");
            raiz.Add(disposiciones);
            foreach (var layout in FieldLayouts)
            {
                var columnas = (View as GridView)?.Columns.Select(c => (c.Header as LabelPresenter)?.Field).ToList() ?? new List<Field>();
                var campos = new XElement("fields");
                foreach (var f in layout.Fields)
                {
                    var pos = f.ActualPosition;
                    // A column the user moved in the view keeps the place it has there.
                    int enVista = columnas.IndexOf(f);
                    var e = new XElement("field", new XAttribute("name", f.Name ?? ""),
                        new XAttribute("Row", pos.Row), new XAttribute("Column", enVista >= 0 && ReferenceEquals(layout, DefaultFieldLayout) ? enVista : pos.Column),
                        new XAttribute("RowSpan", pos.RowSpan), new XAttribute("ColumnSpan", pos.ColumnSpan));
                    if (f.Visibility != Visibility.Visible)
                        e.Add(new XAttribute("Visibility", f.Visibility.ToString()));
                    var col = ColumnaDe(f);
                    double ancho = col != null && !double.IsNaN(col.Width) ? col.Width : f.AnchoPersonalizado ?? double.NaN;
                    if (!double.IsNaN(ancho))
                        e.Add(new XAttribute("CellWidth", ancho.ToString(CultureInfo.InvariantCulture)));
                    campos.Add(e);
                }
                var orden = new XElement("sortedFields", layout.SortedFields.Select(s =>
                    new XElement("sortedField", new XAttribute("name", s.Nombre ?? ""), new XAttribute("direction", s.Direction.ToString()), new XAttribute("isGroupBy", s.IsGroupBy))));
                var resumenes = new XElement("summaryDefinitions", layout.SummaryDefinitions.Where(s => s.Calculator != null).Select(s =>
                    new XElement("summaryDefinition", new XAttribute("key", s.Key ?? ""), new XAttribute("sourceFieldName", s.SourceFieldName ?? ""),
                        new XAttribute("calculator", s.Calculator.Name), new XAttribute("stringFormat", s.StringFormat ?? ""))));
                disposiciones.Add(new XElement("fieldLayout", new XAttribute("key", layout.Key?.ToString() ?? ""),
                    new XAttribute("fieldList", string.Join(", ", layout.Fields.Select(f => f.Name))), campos, orden, resumenes));
            }
            return raiz.ToString();
        }

        /// <summary>Aplica todas las personalizaciones que guarda el xml.</summary>
        public void LoadCustomizations(string xml) => LoadCustomizations(xml, CustomizationType.All);

        /// <summary>
        /// Aplica las personalizaciones del xml de las clases dadas; None (el valor por omisión) aplica todas las que
        /// guarda. Cada disposición guardada va a la de la rejilla con su clave o, si ninguna la tiene, a la del mismo orden.
        /// </summary>
        public void LoadCustomizations(string xml, CustomizationType tipos)
        {
            if (string.IsNullOrWhiteSpace(xml)) return;
            if (tipos == CustomizationType.None) tipos = CustomizationType.All;
            var guardadas = XDocument.Parse(xml).Descendants("fieldLayout").ToList();
            for (int i = 0; i < guardadas.Count; i++)
            {
                var g = guardadas[i];
                string clave = (string)g.Attribute("key") ?? "";
                var layout = FieldLayouts.FirstOrDefault(l => (l.Key?.ToString() ?? "") == clave)
                    ?? (i < FieldLayouts.Count ? FieldLayouts[i] : null);
                if (layout != null) AplicarPersonalizacion(layout, g, tipos);
            }
            RehacerColumnas();
            AplicarOrdenYFiltro();
        }

        private static void AplicarPersonalizacion(FieldLayout layout, XElement guardada, CustomizationType tipos)
        {
            foreach (var e in guardada.Elements("fields").Elements("field"))
            {
                int i = layout.Fields.IndexOf((string)e.Attribute("name") ?? "");
                if (i < 0) continue;
                var f = layout.Fields[i];
                if (tipos.HasFlag(CustomizationType.FieldPosition))
                {
                    f.ActualPosition = new FieldPosition(Entero(e, "Column", f.ActualPosition.Column), Entero(e, "Row", 0), Entero(e, "ColumnSpan", 1), Entero(e, "RowSpan", 1));
                    f.Visibility = Enum.TryParse((string)e.Attribute("Visibility"), out Visibility v) ? v : Visibility.Visible;
                }
                if (tipos.HasFlag(CustomizationType.FieldExtent)
                    && double.TryParse((string)e.Attribute("CellWidth"), NumberStyles.Float, CultureInfo.InvariantCulture, out double ancho))
                    f.AnchoPersonalizado = ancho;
            }
            if (tipos.HasFlag(CustomizationType.GroupingAndSorting) && guardada.Element("sortedFields") != null)
            {
                layout.SortedFields.Clear();
                foreach (var s in guardada.Element("sortedFields").Elements("sortedField"))
                {
                    string nombre = (string)s.Attribute("name");
                    if (layout.Fields.IndexOf(nombre) < 0) continue;
                    Enum.TryParse((string)s.Attribute("direction"), out ListSortDirection dir);
                    layout.SortedFields.Add(new FieldSortDescription(nombre, dir, (bool?)s.Attribute("isGroupBy") ?? false));
                }
            }
            if (tipos.HasFlag(CustomizationType.Summaries) && guardada.Element("summaryDefinitions") != null)
            {
                layout.SummaryDefinitions.Clear();
                var conversor = new SummaryCalculatorConverter();
                foreach (var s in guardada.Element("summaryDefinitions").Elements("summaryDefinition"))
                {
                    SummaryCalculator calculo;
                    try { calculo = (SummaryCalculator)conversor.ConvertFrom((string)s.Attribute("calculator")); }
                    catch (NotSupportedException) { continue; }
                    string formato = (string)s.Attribute("stringFormat");
                    layout.SummaryDefinitions.Add(new SummaryDefinition
                    {
                        Key = (string)s.Attribute("key"),
                        SourceFieldName = (string)s.Attribute("sourceFieldName"),
                        Calculator = calculo,
                        StringFormat = string.IsNullOrEmpty(formato) ? null : formato
                    });
                }
            }
        }

        private static int Entero(XElement e, string atributo, int porDefecto) =>
            int.TryParse((string)e.Attribute(atributo), NumberStyles.Integer, CultureInfo.InvariantCulture, out int n) ? n : porDefecto;

        /// <summary>Quita las personalizaciones de las clases dadas: los campos vuelven a su ancho, posición y orden iniciales.</summary>
        public void ClearCustomizations(CustomizationType tipos)
        {
            foreach (var layout in FieldLayouts)
            {
                foreach (var f in layout.Fields)
                {
                    if (tipos.HasFlag(CustomizationType.FieldExtent)) f.AnchoPersonalizado = null;
                    if (tipos.HasFlag(CustomizationType.FieldPosition) && f.TienePosicion) f.QuitarPosicion();
                }
                if (tipos.HasFlag(CustomizationType.GroupingAndSorting)) layout.SortedFields.Clear();
            }
            RehacerColumnas();
        }
    }
}
