/*
 * Schema root that exposes the collection of available cubes.
 */
namespace Infragistics.Olap.Data
{
    public interface ISchema
    {
        OlapElementCollection<ICube> Cubes { get; }
    }
}
