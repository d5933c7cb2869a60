/*
 * Measure group metadata that adds only a description to the element names.
 */
namespace Infragistics.Olap.Data
{
    public interface IMeasureGroup : IOlapElement
    {
        string Description { get; }
    }
}
