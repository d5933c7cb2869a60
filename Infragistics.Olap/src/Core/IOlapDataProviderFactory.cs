/*
 * Internal factory whose only method yields a discover data provider.
 */
namespace Infragistics.Olap.Core
{
	internal interface IOlapDataProviderFactory
	{
		IOlapDiscoverDataProvider CreateDataProvider();
	}
}
