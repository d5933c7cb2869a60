// Stands in for CrystalDecisions.Shared of the Crystal Reports runtime: the export formats and the
// parameter collections that the viewers expose.

using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        NoFormat = 0,
        CrystalReport = 1,
        RichText = 2,
        WordForWindows = 3,
        Excel = 4,
        PortableDocFormat = 5,
        HTML32 = 6,
        HTML40 = 7,
        ExcelRecord = 8,
        Text = 9,
        CharacterSeparatedValues = 10,
        TabSeperatedText = 11,
        EditableRTF = 12,
        Xml = 13,
        RPTR = 14,
        ExcelWorkbook = 15
    }

    /// <summary>Valor discreto de un parámetro.</summary>
    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    /// <summary>Parámetro del informe con sus valores actuales.</summary>
    public class ParameterField
    {
        public string Name { get; set; }
        public string ReportName { get; set; } = "";
        public List<ParameterDiscreteValue> CurrentValues { get; } = new List<ParameterDiscreteValue>();
        public bool HasCurrentValue => CurrentValues.Count > 0;
    }

    public class ParameterFields : List<ParameterField>
    {
        public ParameterField this[string name]
            => Find(x => string.Equals(x.Name, name, System.StringComparison.OrdinalIgnoreCase));
    }
}
