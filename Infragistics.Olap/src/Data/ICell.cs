/*
 * Result cell whose value, formatted value and format are read-only and are replaced together
 * through SetValue.
 */
namespace Infragistics.Olap.Data
{
    public interface ICell
    {
        object Value { get; }
        string FormattedValue { get; }
        string DisplayFormat { get; }

        void SetValue(object value, string formattedValue, string displayFormat);
    }
}
