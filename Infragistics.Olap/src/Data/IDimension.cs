/*
 * Dimension metadata: a description and the hierarchies it contains.
 */
namespace Infragistics.Olap.Data
{
    public interface IDimension : IOlapElement
    {
        string Description { get; }
        OlapElementCollection<IHierarchy> Hierarchies { get; }
    }
}
