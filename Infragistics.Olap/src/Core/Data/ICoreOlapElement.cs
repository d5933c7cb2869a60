/*
 * Internal writable counterpart of the three read-only names in IOlapElement.
 */
namespace Infragistics.Olap.Core.Data
{
	internal interface ICoreOlapElement
	{
		string Name { get; set; }
		string UniqueName { get; set; }
		string Caption { get; set; }
	}
}
