/*
 * Read-only name, unique name and caption shared by the metadata interfaces that extend it.
 */
namespace Infragistics.Olap.Data
{
	public interface IOlapElement
	{
		string Name { get; }
		string UniqueName { get; }
		string Caption { get; }
	}
}
